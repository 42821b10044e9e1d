using UnityEngine;

/// <summary>
/// Offsets are distances from the spline's start, measured on its sampled points.
/// </summary>
public abstract class BaseSpline {
	readonly Vector3[] points;
	readonly float[] offsets;

	protected BaseSpline(Vector3[] points) {
		this.points = points;
		offsets = new float[points.Length];
		for(int i=1;i<points.Length;i++)
			offsets[i] = offsets[i-1] + (points[i] - points[i-1]).magnitude;
	}

	public float Length {
		get { return offsets[offsets.Length - 1]; }
	}

	// The sampled point that ends the stretch holding the offset.
	int Segment(float offset) {
		int i = 1;
		while(i < offsets.Length - 1 && offsets[i] < offset)
			i++;
		return i;
	}

	public Vector3 GetPosition(float offset) {
		int i = Segment(offset);
		return points[i-1] + (points[i] - points[i-1]) * ((offset - offsets[i-1]) / (offsets[i] - offsets[i-1]));
	}

	public Vector3 GetTangent(float offset) {
		int i = Segment(offset);
		return (points[i] - points[i-1]).normalized;
	}

	public SplineIterator GetIterator() {
		return new SplineIterator { spline = this };
	}

	public SplineIterator GetReverseIterator() {
		return new SplineIterator { spline = this, reversed = true };
	}

	public class SplineIterator {
		internal BaseSpline spline;
		internal bool reversed;
		Transform transform;
		float offset;

		public void SetTransform(Transform transform) {
			this.transform = transform;
		}

		public void SetOffset(float offset) {
			this.offset = offset;
		}

		public float GetOffset() {
			return offset;
		}

		// Moves toward the end it heads for; true once past that end.
		public bool Iterate(float step) {
			offset += reversed ? -step : step;
			return reversed ? offset < 0f : offset > spline.Length;
		}

		public Vector3 GetPosition() {
			return transform.TransformPoint(spline.GetPosition(offset));
		}

		public Vector3 GetTangent() {
			return transform.TransformDirection(spline.GetTangent(offset) * (reversed ? -1f : 1f));
		}
	}
}
