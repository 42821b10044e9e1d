// Unity engine stand-in: Vector3.
using System;

namespace UnityEngine;

public struct Vector3
{
	public float x, y, z;
	public static readonly Vector3 up = new Vector3(0, 1, 0);

	public Vector3(float x, float y, float z)
	{
		this.x = x;
		this.y = y;
		this.z = z;
	}

	public float magnitude => MathF.Sqrt(Dot(this, this));
	/// <summary>
	/// A zero vector gives NaN components here, unlike Unity, which returns zero.
	/// </summary>
	public Vector3 normalized => this * (1 / magnitude);

	public static float Dot(Vector3 a, Vector3 b) => a.x * b.x + a.y * b.y + a.z * b.z;
	public static Vector3 Cross(Vector3 a, Vector3 b) => new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
	public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
	public static Vector3 operator -(Vector3 a, Vector3 b) => a + b * -1;
	public static Vector3 operator *(Vector3 a, float f) => new Vector3(a.x * f, a.y * f, a.z * f);
	public override string ToString() => $"({x:F1}, {y:F1}, {z:F1})";
}
