/*
 * Sways this object's local rotation each frame from look and move input: the mouse axes give
 * pitch and yaw, sideways input gives roll once the controller's rigidbody moves fast enough, and
 * with no input it eases back to no tilt. Each axis is input times angle, clamped to plus or minus
 * maxTiltAngle.
 */
using UnityEngine;
using ControlFreak2;

public class WeaponTilt : MonoBehaviour {

    public MoveController controller;
    public float smooth = 4;
    public float angle = 5;
    public float maxTiltAngle = 15;


	void Update () {
		if(CF2Input.GetAxis("Mouse X") != 0 || CF2Input.GetAxis("Mouse Y") != 0 || controller.GetInput() != Vector2.zero)
        {
            float xRot = Mathf.Clamp(CF2Input.GetAxis("Mouse X") * -angle,-maxTiltAngle,maxTiltAngle);
            float yRot = Mathf.Clamp(CF2Input.GetAxis("Mouse Y") * angle, -maxTiltAngle, maxTiltAngle);
            // Roll applies only at 80% of crouchSpeed or faster, e.g. crouchSpeed 5 needs speed 4.
            float sideRot = controller.GetComponent<Rigidbody>().velocity.magnitude >= controller.crouchSpeed * 0.8f ? Mathf.Clamp(controller.GetInput().x * -angle, -maxTiltAngle, maxTiltAngle) : 0;
            Quaternion newRot = Quaternion.Euler(yRot, xRot, sideRot);
            // At 60 fps with smooth 4, each frame covers about 7% of the remaining angle.
            transform.localRotation = Quaternion.Slerp(transform.localRotation, newRot, Time.deltaTime * smooth);
        }else
        {
            transform.localRotation = Quaternion.Slerp(transform.localRotation, Quaternion.identity, Time.deltaTime * smooth);
        }
	}
}
