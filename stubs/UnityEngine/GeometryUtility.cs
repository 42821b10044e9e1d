// Unity engine stand-in: GeometryUtility, for the box that Camera sees, with Plane and Bounds.
using System;

namespace UnityEngine;

public static class GeometryUtility
{
	public static Plane[] CalculateFrustumPlanes(Camera camera)
	{
		Vector3 p = camera.transform.position, x = new Vector3(camera.width / 2, 0, 0), y = new Vector3(0, camera.height / 2, 0),
			z = new Vector3(0, 0, camera.farClipPlane);
		return new[] { new Plane(x, p - x), new Plane(x * -1, p + x), new Plane(y, p - y), new Plane(y * -1, p + y), new Plane(z, p), new Plane(z * -1, p + z) };
	}

	// A box is outside once it lies wholly behind one plane.
	public static bool TestPlanesAABB(Plane[] planes, Bounds bounds)
	{
		Vector3 e = bounds.extents;
		foreach (var plane in planes)
		{
			Vector3 n = plane.normal;
			if (Vector3.Dot(n, bounds.center) + plane.distance + Math.Abs(n.x) * e.x + Math.Abs(n.y) * e.y + Math.Abs(n.z) * e.z < 0)
				return false;
		}
		return true;
	}
}

public struct Plane
{
	public Vector3 normal;
	public float distance;

	public Plane(Vector3 inNormal, Vector3 inPoint)
	{
		normal = inNormal.normalized;
		distance = -Vector3.Dot(normal, inPoint);
	}
}

public struct Bounds
{
	public Vector3 center, size;

	public Bounds(Vector3 center, Vector3 size)
	{
		this.center = center;
		this.size = size;
	}

	public Vector3 extents => size * 0.5f;
}
