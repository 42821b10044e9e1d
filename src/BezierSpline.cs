using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Cubic Bezier curves through control points given as point, handle, handle, point, handle, ...
/// </summary>
public class BezierSpline : BaseSpline {
	const int SamplesPerCurve = 16;

	public BezierSpline(Vector3[] controlPoints) : base(Sample(controlPoints)) {
	}

	static Vector3[] Sample(Vector3[] c) {
		var points = new List<Vector3> { c[0] };
		for(int i=0;i+3<c.Length;i+=3)
		{
			for(int k=1;k<=SamplesPerCurve;k++)
			{
				float t = (float)k / SamplesPerCurve, u = 1f - t;
				points.Add(c[i] * (u*u*u) + c[i+1] * (3f*u*u*t) + c[i+2] * (3f*u*t*t) + c[i+3] * (t*t*t));
			}
		}
		return points.ToArray();
	}
}
