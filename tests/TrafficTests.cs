using UnityEngine;
using Xunit;
using static GamePlayManager.EnvironmentSitation;

public class TrafficTests
{
	// A straight road from the origin along +z.
	static BezierSplineComponent Road(float length)
	{
		var road = new GameObject().AddComponent<BezierSplineComponent>();
		// The handles sit at one third and two thirds, so the cubic moves at an even pace. The
		// sampled offsets then equal z.
		road.controlPoints = new[] { new Vector3(0, 0, 0), new Vector3(0, 0, length / 3), new Vector3(0, 0, length * 2 / 3), new Vector3(0, 0, length) };
		return road;
	}

	static GameObject[] Lights() => new[] { new GameObject() };

	/// <summary>
	/// Every visuals slot is filled because setupVisuals is expected to switch all of them.
	/// </summary>
	static FakeMobCar Car()
	{
		var car = new GameObject().AddComponent<FakeMobCar>();
		var visuals = car.visuals = car.gameObject.AddComponent<mobCarVisuals>();
		visuals.frontFlares = Lights();
		visuals.frontFlaresReflections = Lights();
		visuals.backFlares = Lights();
		visuals.backFlaresReflections = Lights();
		visuals.lightBeam = new GameObject();
		visuals.reflectionLOD = new GameObject();
		return car;
	}

	[Fact]
	public void CarsDriveTheRoadAndStartOverAfterItsEnd()
	{
		// This is cleared because the despawn tests leave a player at 1000 in the static instance.
		PlayerControl.instance = null;
		var traffic = new GameObject().AddComponent<MenuTrafficGenerator>();
		var car = Car();
		traffic.tracks = new[] { new TrafficTrack { spline = Road(30) } };
		traffic.cars = new[] { car };
		// Awake goes first so that the generator's static instance is set before any Start.
		traffic.gameObject.SendMessage("Awake");
		car.gameObject.SendMessage("Start");
		// With one car and one track, carsPerTrack is 1 and the distance is 30 * 0 / 1 = 0, so the
		// car starts at z 0.
		traffic.gameObject.SendMessage("Start");

		float farthest = 0;
		for (int frame = 0; frame < 90; frame++)
		{
			// The car moves before the generator runs. If the car despawns in a frame, it respawns
			// at distance 0 in that same frame.
			car.gameObject.SendMessage("FixedUpdate");
			traffic.gameObject.SendMessage("FixedUpdate");
			farthest = System.Math.Max(farthest, car.transform.position.z);
		}

		// The car reached the end at 30, then wrapped back near the start.
		Assert.True(farthest > 29.5f);
		Assert.InRange(car.transform.position.z, 0f, 10f);
	}

	[Fact]
	public void ReverseIteratorRunsFromTheEndToTheStart()
	{
		var iterator = Road(30).Spline.GetReverseIterator();
		iterator.SetTransform(new Transform { position = new Vector3(5, 0, 0) });
		// An offset of 30 puts the iterator at the end of the 30-long road.
		iterator.SetOffset(30);

		// 30 - 10 = 20 is still above 0, so the iterator is not yet past the start.
		Assert.False(iterator.Iterate(10));
		Assert.Equal(20, iterator.GetOffset());
		// Local (0,0,20) plus the transform's (5,0,0) gives this point, because the default
		// rotation turns nothing. F1 formatting hides any float rounding in the summed offsets.
		Assert.Equal("(5.0, 0.0, 20.0)", iterator.GetPosition().ToString());
		// The road runs along +z, and reversed flips the tangent to -z.
		Assert.Equal(-1, iterator.GetTangent().z, 3);
		// 20 - 20.5 = -0.5 is below 0, so the iterator reports that it is past the start.
		Assert.True(iterator.Iterate(20.5f));
	}

	/// <summary>
	/// Each row gives the environment, whether the track is reversed, and the expected front, back
	/// and reflection states. By these rows, at NIGHT a forward car shows back lights and a
	/// reversed car shows front lights.
	/// </summary>
	[Theory]
	[InlineData(DAY, false, false, false, false)]
	[InlineData(SUN_RAIN, false, false, false, true)]
	[InlineData(NIGHT, false, false, true, false)]
	[InlineData(NIGHT, true, true, false, false)]
	public void LightsFollowEnvironmentAndDirection(GamePlayManager.EnvironmentSitation environment, bool reversed, bool front, bool back, bool reflection)
	{
		var car = Car();
		car.setupVisuals(environment, reversed);

		var visuals = car.visuals;
		// Each flare's reflection follows that flare, and the beam is on whenever any flare is on.
		Assert.Equal(new[] { front, front, back, back, front || back, reflection }, new[] { visuals.frontFlares[0].activeSelf,
			visuals.frontFlaresReflections[0].activeSelf, visuals.backFlares[0].activeSelf, visuals.backFlaresReflections[0].activeSelf,
			visuals.lightBeam.activeSelf, visuals.reflectionLOD.activeSelf });
	}

	// The player is at 1000; the camera sees from 950 to 1050.
	[Theory]
	[InlineData(800, true, false)]
	[InlineData(1000, true, true)]
	[InlineData(1300, true, false)]
	[InlineData(1000, false, true)]
	[InlineData(1200, false, false)]
	public void CarDespawnsOutsideThePlayersWindowOrOnceDeadAndUnseen(float offset, bool alive, bool kept)
	{
		Camera.main = new GameObject().AddComponent<Camera>();
		Camera.main.transform.position = new Vector3(0, 0, 950);
		Camera.main.farClipPlane = 100;
		var player = new GameObject().AddComponent<PlayerControl>();
		player.carDistance = 1000;
		player.gameObject.SendMessage("Awake");
		// The generator is awakened so that MenuTrafficGenerator.instance is set for the car.
		new GameObject().AddComponent<MenuTrafficGenerator>().gameObject.SendMessage("Awake");
		var car = Car();
		// The Renderer supplies the unit box that is tested against the camera's planes.
		car.gameObject.AddComponent<Renderer>();
		car.gameObject.SendMessage("Start");
		// The road runs straight along +z from the origin, so the offset becomes the car's z. For
		// example, 1200 lies outside the seen 950 to 1050, so a dead car there is expected to
		// despawn.
		car.reposition(Road(2000), offset);
		car.isAlive = alive;

		car.gameObject.SendMessage("FixedUpdate");

		Assert.Equal(kept, car.gameObject.activeSelf);
	}
}
