// Unity engine stand-in: Quaternion. All zero turns nothing, as identity does.
using System;

namespace UnityEngine;

public struct Quaternion
{
	public float x, y, z, w;

	public Quaternion(float x, float y, float z, float w)
	{
		this.x = x;
		this.y = y;
		this.z = z;
		this.w = w;
	}

	// Turns about the up axis only.
	public static Quaternion LookRotation(Vector3 forward, Vector3 upwards)
	{
		float half = MathF.Atan2(forward.x, forward.z) / 2;
		return new Quaternion(0, MathF.Sin(half), 0, MathF.Cos(half));
	}

	public static Vector3 operator *(Quaternion q, Vector3 v)
	{
		var axis = new Vector3(q.x, q.y, q.z);
		var t = Vector3.Cross(axis, v) * 2;
		return v + t * q.w + Vector3.Cross(axis, t);
	}
}
