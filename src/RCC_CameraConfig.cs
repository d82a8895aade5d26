using UnityEngine;

/// <summary>
/// Automatically setups T-Head locations, field of view and distance for attached prefab to RCC camera.
/// </summary>
[AddComponentMenu("ValvoLor Games/Realistic Car Controller/Camera/Auto Camera Config")]
public class RCC_CameraConfig : MonoBehaviour {

	private Bounds combinedBounds;      //  Bounds for cars colliders.
	public bool automatic = true;       //	Automatic mode - Calculates extents from attached mesh renderers.
	public float distance = 10f;	    //  Distance between camera to target.
	public float height = 5f;		    //	Height of T-Head.

	private void Awake() {

		//	If automatic mode is enabled, calculate proper distance and height.
		if (automatic) {

			Quaternion savedRot = transform.rotation;			//	Saving rotation of the vehicle.
			transform.rotation = Quaternion.identity;			//	Setting vehicle rotation to 0.

			// Rotation is zeroed first because Renderer.bounds are world-axis-aligned, so a turned
			// vehicle would report inflated extents. Example: largest half-size 2.5 gives distance
			// 6 and height 1.25.
			distance = MaxBoundsExtent(transform) * 2.4f;
			height = MaxBoundsExtent(transform) * .5f;

			// Height is floored at one unit so small props still get a usable camera height.
			if (height < 1f)
				height = 1f;

			transform.rotation = savedRot;                      //	Restoring the rotation of the vehicle.

		}

	}

	/// <summary>
	/// Only the first RCC_Camera found in the scene is updated.
	/// </summary>
	public void SetCameraSettings() {

		RCC_Camera RCCCamera = FindObjectOfType(typeof(RCC_Camera)) as RCC_Camera;      //  Finding gameplay camera.
        
        //  If RCC camera is not attached to game scene, return.
		if (!RCCCamera)
			return;

		RCCCamera.TPSDistance = distance;       //  Setting distance.
		RCCCamera.TPSHeight = height;       //  Setting height.

	}

    public static float MaxBoundsExtent(Transform obj) {

        var renders = obj.GetComponentsInChildren<Renderer>();
        var combinedBounds = new Bounds();
        bool haveBounds = false;

        foreach (var render in renders) {

            // Trails and particles are skipped so effects that reach beyond the body don't inflate
            // the extent.
            if (render is TrailRenderer || render is ParticleRenderer || render is ParticleSystemRenderer)
                continue;

            if (!haveBounds) {
                haveBounds = true;
                combinedBounds = render.bounds;
            } else {
                combinedBounds.Encapsulate(render.bounds);
            }
        }

        // With no renderers counted, the default Bounds has zero extents, so this returns 0.
        return Mathf.Max(combinedBounds.extents.x, combinedBounds.extents.y, combinedBounds.extents.z);

    }

}
