using System;
using UnityEngine;

[Serializable]
public class chooseAnimationMackyTiltControls : MonoBehaviour
{
	public virtual void Update()
	{
		// Find with a slash looks up Player as a child of Macky Tilt Controls.
		Vector3 vector = ((CharacterController)GameObject.Find("Macky Tilt Controls/Player").GetComponent("CharacterController")).velocity;
		float x = ((CharacterController)GameObject.Find("Macky Tilt Controls/Player").GetComponent("CharacterController")).velocity.x;
		float y = 0f;
		Vector3 velocity = ((CharacterController)GameObject.Find("Macky Tilt Controls/Player").GetComponent("CharacterController")).velocity;
		vector = new Vector3(x, y, velocity.z);
		float magnitude = vector.magnitude;
		float y2 = ((CharacterController)GameObject.Find("Macky Tilt Controls/Player").GetComponent("CharacterController")).velocity.y;
		// Checks run in order so jump overrides run or idle; speeds between 0 and 1 leave the
		// animation unchanged.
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

	public chooseAnimationMackyTiltControls()
	{
	}
}
