/*
 * Each frame, picks the run, idle or jump animation from the named character controller's
 * velocity.
 */
using System;
using UnityEngine;

[Serializable]
public class chooseAnimationMackyControl : MonoBehaviour
{
	public virtual void Update()
	{
		Vector3 velocity = ((CharacterController)GameObject.Find("Macky Controller").GetComponent("CharacterController")).velocity;
		float magnitude = new Vector3(velocity.x, 0f, velocity.z).magnitude;
		// Horizontal speeds between 0 and 1 match neither check, so the current animation keeps
		// playing.
		if (magnitude > 1f)
		{
			animation.CrossFade("run");
		}
		if (magnitude == 0f)
		{
			animation.CrossFade("idle");
		}
		// Jump is checked last, so rising faster than 1 overrides run or idle.
		if (velocity.y > 1f)
		{
			animation.CrossFade("jump");
		}
	}

	public chooseAnimationMackyControl()
	{
	}
}
