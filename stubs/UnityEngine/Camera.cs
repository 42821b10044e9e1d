// Unity engine stand-in: Camera. It sees the box of width and height ahead of
// its position along +z up to its far clip: no perspective, no rotation.
namespace UnityEngine;

public class Camera : Component
{
	public static Camera main;
	public float width = 100, height = 100, farClipPlane = 1000;
}
