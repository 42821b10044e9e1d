// Unity engine stand-in: Renderer, its bounds a unit box around its object's position.
namespace UnityEngine;

public class Renderer : Component
{
	public Bounds bounds => new Bounds(transform.position, new Vector3(1, 1, 1));
}
