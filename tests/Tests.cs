/*
 * Checks RCC_CameraConfig against the stub engine: fitting distance and height to a vehicle's
 * renderers when the component is added, copying those values into a camera, and measuring
 * renderer extents.
 */
using UnityEngine;
using Xunit;

public class Tests {

	[Fact]
	public void AwakeFitsSmallRotatedVehicleAndKeepsItsRotation() {
		var vehicle = new GameObject();
		var rotation = new Quaternion(0, 1, 0, 0);
		vehicle.transform.rotation = rotation;
		// In the stub, bounds from the origin to (1,0,0) have extents (0.5,0,0).
		vehicle.AddComponent<Renderer>().bounds = new(default, new(1, 0, 0));
		var config = vehicle.AddComponent<RCC_CameraConfig>();
		Assert.Equal((1.2f, 1f, rotation), (config.distance, config.height, vehicle.transform.rotation));
	}

	[Fact]
	public void SetCameraSettingsSetsOnlyTheFirstCamera() {
		var config = new GameObject().AddComponent<RCC_CameraConfig>();
		config.distance = 3;
		config.SetCameraSettings();
		var first = new GameObject().AddComponent<RCC_Camera>();
		var second = new GameObject().AddComponent<RCC_Camera>();
		// The earlier call ran before any camera existed, so only this call can touch the cameras.
		config.SetCameraSettings();
		Assert.Equal((3f, 1f, 0f, 0f), (first.TPSDistance, first.TPSHeight, second.TPSDistance, second.TPSHeight));
	}

	[Fact]
	public void MaxBoundsExtentCombinesRenderersButTrailsAndParticles() {
		var vehicle = new GameObject();
		Assert.Equal(0, RCC_CameraConfig.MaxBoundsExtent(vehicle.transform));
		vehicle.AddComponent<Renderer>().bounds = new(default, new(2, 0, 0));
		vehicle.AddComponent<Renderer>().bounds = new(new(3, 0, 0), new(4, 0, 0));
		vehicle.AddComponent<TrailRenderer>().bounds = new(default, new(9, 0, 0));
		// With stub extents, the two renderers merged span 0 to 4, giving 2. Taken apart they
		// would give 1 and 0.5, and the trail's 0 to 9 would give 4.5.
		Assert.Equal(2, RCC_CameraConfig.MaxBoundsExtent(vehicle.transform));
	}
}
