using UnityEngine;

public class MenuTrafficGenerator : MonoBehaviour {
	public static MenuTrafficGenerator instance;

	public GamePlayManager.EnvironmentSitation environment;
	public TrafficTrack[] tracks;
	// The pool: a despawned car waits inactive until FixedUpdate starts it again.
	public FakeMobCar[] cars;

	void Awake () {
		instance = this;
	}

	// Puts each car on a track, the tracks in turn, spaced evenly along it.
	void Start () {
		int carsPerTrack = (cars.Length + tracks.Length - 1) / tracks.Length;
		for(int i=0;i<cars.Length;i++)
		{
			TrafficTrack track = tracks[i % tracks.Length];
			Spawn(cars[i], track, track.spline.Spline.Length * (i / tracks.Length) / carsPerTrack);
		}
	}

	void FixedUpdate () {
		foreach(FakeMobCar car in cars)
		{
			if(!car.gameObject.activeSelf)
			{
				Spawn(car, car.myTrack, 0f);
			}
		}
	}

	// The distance is counted from the end the track starts at.
	void Spawn(FakeMobCar car, TrafficTrack track, float distance) {
		car.myTrack = track;
		car.gameObject.SetActive(true);
		car.init();
		car.setupVisuals(environment, track.reversed);
		car.reposition(track.spline, track.reversed ? track.spline.Spline.Length - distance : distance, track.reversed);
	}

	public void DespawnEnd(FakeMobCar car) {
		car.gameObject.SetActive(false);
	}
}
