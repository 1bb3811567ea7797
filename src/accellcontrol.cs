/*
 * Moves the object across the horizontal plane from device tilt. The negated acceleration y drives
 * x, and acceleration x drives z.
 */
using System;
using UnityEngine;

[Serializable]
public class accellcontrol : MonoBehaviour
{
	public virtual void Update()
	{
		Vector3 vector = Vector3.zero;
		vector.x = -Input.acceleration.y;
		vector.z = Input.acceleration.x;
		// Caps the length at 1. A tilt of (0.9, 0.9) has a squared length of 1.62, so it is
		// normalized and moves at most speed units per second.
		if (vector.sqrMagnitude > 1f)
		{
			vector.Normalize();
		}
		vector *= Time.deltaTime;
		transform.Translate(vector * speed);
	}

	public accellcontrol()
	{
		speed = 10f;
	}

	public float speed;
}
