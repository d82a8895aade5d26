using UnityEngine;

/// <summary>
/// Gameplay camera. RCC_CameraConfig sets its distance and height.
/// </summary>
public class RCC_Camera : MonoBehaviour {

	public float TPSDistance;	//  Distance between camera to target.
	public float TPSHeight;		//	Height of T-Head.

}
