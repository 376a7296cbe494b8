/*
 * Combines the Horizontal and Vertical input axes into one movement input vector.
 */
using UnityEngine;
using ControlFreak2;

public class MoveController : MonoBehaviour {

	public float crouchSpeed = 5;

	public Vector2 GetInput () {
		return new Vector2(CF2Input.GetAxis("Horizontal"), CF2Input.GetAxis("Vertical"));
	}
}
