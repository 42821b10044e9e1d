// Unity engine stand-in: Time.
namespace UnityEngine;

public static class Time
{
	public static float deltaTime = 0.02f;
}
