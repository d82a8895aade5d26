using System.Globalization;
using UnityEngine;

// The engine's part: a camera, and a vehicle with a child renderer per argument.
CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
var camera = new GameObject().AddComponent<RCC_Camera>();
var vehicle = new GameObject();
foreach (var arg in args) {
	var v = Array.ConvertAll(arg.Split(','), float.Parse);
	var child = new GameObject();
	child.transform.parent = vehicle.transform;
	child.AddComponent<Renderer>().bounds = new(new(v[0], v[1], v[2]), new(v[3], v[4], v[5]));
}
vehicle.AddComponent<RCC_CameraConfig>().SetCameraSettings();
Console.WriteLine($"distance {camera.TPSDistance} height {camera.TPSHeight}");
