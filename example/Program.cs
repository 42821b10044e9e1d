// The start: plays the engine's part for one menu scene built in code.
using System;
using System.Collections.Generic;
using System.Linq;
using ObreDor;
using UnityEngine;

// Each object in this list gets the Awake, Start and FixedUpdate messages. Objects made outside
// Add, such as windows and lights, only record whether they are active.
var scene = new List<GameObject>();
// Each call makes a new object and registers it, starting with one component of type T.
T Add<T>() where T : Component, new()
{
	var gameObject = new GameObject();
	scene.Add(gameObject);
	return gameObject.AddComponent<T>();
}
GameObject[] Lights() => new[] { new GameObject() };

Camera.main = Add<Camera>();
Add<VideoManager>();
var windows = Add<Windows>();
windows.windows = new[] { new GameObject(), new GameObject() };
// The windows are indexed by WindowType, so [1] is the Shop window. It starts hidden so that the
// click later has something to show.
windows.windows[1].SetActive(false);
var shopButton = Add<ShowWindowOnClick>();
shopButton.windowType = Windows.WindowType.Shop;
var bonus = Add<BonusForOpenLink>();
bonus.playerPrefsKey = "LinkBonus";
var tips = Add<TipsLoading>();
tips.label = tips.gameObject.AddComponent<UILabel>();
tips.tipsKeys = new List<string> { "TIP_GOLD", "TIP_VIDEO" };
var road = Add<BezierSplineComponent>();
road.transform.position = new Vector3(0, 0, 20);
// These four points make one cubic curve, from (0,0,0) to (30,0,60) in the road's local space.
road.controlPoints = new[] { new Vector3(0, 0, 0), new Vector3(0, 0, 30), new Vector3(30, 0, 30), new Vector3(30, 0, 60) };
var traffic = Add<MenuTrafficGenerator>();
traffic.environment = GamePlayManager.EnvironmentSitation.NIGHT;
// There are two cars and two tracks, so carsPerTrack is 1 and i / 2 is 0. Start therefore places
// one car at the starting end of each track, and for the reversed track that end is the road's
// end.
traffic.tracks = new[] { new TrafficTrack { spline = road }, new TrafficTrack { spline = road, reversed = true } };
traffic.cars = new[] { Add<FakeMobCar>(), Add<FakeMobCar>() };
foreach (var car in traffic.cars)
{
	var visuals = car.visuals = car.gameObject.AddComponent<mobCarVisuals>();
	visuals.frontFlares = Lights();
	visuals.frontFlaresReflections = Lights();
	visuals.backFlares = Lights();
	visuals.backFlaresReflections = Lights();
	visuals.lightBeam = new GameObject();
	visuals.reflectionLOD = new GameObject();
}

// Every object gets Awake before any object gets Start.
foreach (var message in new[] { "Awake", "Start" })
	scene.ForEach(gameObject => gameObject.SendMessage(message));
Console.WriteLine("tip: " + tips.label.text);
// The printout counts 50 frames as one second, so it prints at frames 0, 50 and so on up to 250.
for (int frame = 0; frame <= 250; frame++)
{
	if (frame % 50 == 0)
		foreach (var car in traffic.cars)
			Console.WriteLine($"{frame / 50} s: car at {car.transform.position}, lights on: front {car.visuals.frontFlares[0].activeSelf}, "
				+ $"back {car.visuals.backFlares[0].activeSelf}, beam {car.visuals.lightBeam.activeSelf}");
	// Despawned cars are inactive and get no FixedUpdate. The generator's own FixedUpdate starts
	// them again.
	foreach (var active in scene.Where(gameObject => gameObject.activeSelf))
		active.SendMessage("FixedUpdate");
}

bonus.gameObject.SendMessage("OnClick");
// The second click should pay nothing, as LinkBonusIsPaidOnce expects.
bonus.gameObject.SendMessage("OnClick");
Console.WriteLine($"bonus clicked twice: gold {DataModel.PlayerInfo.Gold}");
shopButton.gameObject.SendMessage("OnClick");
Console.WriteLine($"shop button clicked: shop shown {windows.windows[1].activeSelf}");
// This shows one video per ready network until none is left.
while (VideoManager.CanShowVideo())
	VideoManager.ShowVideo(result => Console.WriteLine($"video: {result}, gold {DataModel.PlayerInfo.Gold}"));
