// Replacement for the vehicle package's car physics, only Move: steering turns the car while it
// moves, accel speeds it forward to a top speed, footbrake slows it and then reverses, and the
// car's Rigidbody velocity is set along the car's forward.
using UnityEngine;

namespace UnityStandardAssets.Vehicles.Car
{
	public class CarController : MonoBehaviour
	{
		const float TopSpeed = 25f, ReverseSpeed = 8f, Acceleration = 12.5f, Braking = 25f, Drag = 5f;
		/// <summary>The radius of the tightest turn, at full steering.</summary>
		const float TurnRadius = 10f;
		float speed;

		public void Move(float steering, float accel, float footbrake, float handbrake)
		{
			steering = Mathf.Clamp(steering, -1f, 1f);
			accel = Mathf.Clamp(accel, 0f, 1f);
			footbrake = -Mathf.Clamp(footbrake, -1f, 0f);
			float step = Time.deltaTime;
			if (accel > 0f) speed = Mathf.MoveTowards(speed, TopSpeed, accel * Acceleration * step);
			else if (footbrake > 0f) speed = Mathf.MoveTowards(speed, -ReverseSpeed, footbrake * (speed > 0f ? Braking : Acceleration) * step);
			else speed = Mathf.MoveTowards(speed, 0f, Drag * step);
			transform.RotateAround(transform.position, transform.up, steering * speed * step / TurnRadius * Mathf.Rad2Deg);
			GetComponent<Rigidbody>().velocity = transform.forward * speed;
		}
	}
}
