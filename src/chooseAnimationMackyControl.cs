using System;
using UnityEngine;

[Serializable]
public class chooseAnimationMackyControl : MonoBehaviour
{
	public virtual void Update()
	{
		Vector3 vector = ((CharacterController)GameObject.Find("Macky Controller").GetComponent("CharacterController")).velocity;
		float x = ((CharacterController)GameObject.Find("Macky Controller").GetComponent("CharacterController")).velocity.x;
		float y = 0f;
		Vector3 velocity = ((CharacterController)GameObject.Find("Macky Controller").GetComponent("CharacterController")).velocity;
		// Horizontal speed ignores vertical velocity, so falling alone never counts as running.
		vector = new Vector3(x, y, velocity.z);
		float magnitude = vector.magnitude;
		float y2 = ((CharacterController)GameObject.Find("Macky Controller").GetComponent("CharacterController")).velocity.y;
		// The checks run in order so jump wins last, and speeds between 0 and 1 keep the current
		// animation.
		if (magnitude > 1f)
		{
			animation.CrossFade("run");
		}
		if (magnitude == 0f)
		{
			animation.CrossFade("idle");
		}
		if (y2 > 1f)
		{
			animation.CrossFade("jump");
		}
	}

	public chooseAnimationMackyControl()
	{
	}
}
