using UnityEngine;

public class WeaponCamera : MonoBehaviour {

	public Transform mainCamera;

	// Update is called once per frame
	void Update () {
        // Copies local pose, so this camera must share the main camera's parent space to stay
        // aligned.
        transform.localPosition = mainCamera.localPosition;
        transform.localRotation = mainCamera.localRotation;
	}
}
