/// <summary>
/// A reversed track is driven from its spline's end to its start.
/// </summary>
[System.Serializable]
public class TrafficTrack {
	public BezierSplineComponent spline;
	public bool reversed;
}
