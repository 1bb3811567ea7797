/*
 * Each frame, picks the run, idle or jump animation from the tilt-controlled player's velocity.
 */
using System;
using UnityEngine;

[Serializable]
public class chooseAnimationMackyTiltControls : MonoBehaviour
{
	public virtual void Update()
	{
		// The slash makes the lookup follow the hierarchy path to the Player child.
		Vector3 velocity = ((CharacterController)GameObject.Find("Macky Tilt Controls/Player").GetComponent("CharacterController")).velocity;
		float magnitude = new Vector3(velocity.x, 0f, velocity.z).magnitude;
		if (magnitude > 1f)
		{
			animation.CrossFade("run");
		}
		if (magnitude == 0f)
		{
			animation.CrossFade("idle");
		}
		if (velocity.y > 1f)
		{
			animation.CrossFade("jump");
		}
	}

	public chooseAnimationMackyTiltControls()
	{
	}
}
