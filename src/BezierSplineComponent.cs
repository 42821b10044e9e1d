using UnityEngine;

public class BezierSplineComponent : MonoBehaviour {
	public Vector3[] controlPoints;
	BezierSpline spline;

	/// <summary>
	/// Built once from controlPoints, in the component's local space.
	/// </summary>
	public BezierSpline Spline {
		get {
			if(spline == null)
			{
				spline = new BezierSpline(controlPoints);
			}
			return spline;
		}
	}
}
