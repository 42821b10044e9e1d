// Unity engine stand-in: Transform, without scale.
namespace UnityEngine;

public class Transform
{
	public Vector3 position;
	public Quaternion rotation;

	public Vector3 TransformPoint(Vector3 point) => position + rotation * point;
	public Vector3 TransformDirection(Vector3 direction) => rotation * direction;
}
