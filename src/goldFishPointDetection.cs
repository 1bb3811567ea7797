/*
 * Any collider entering this trigger adds the point value to the shared score, then destroys this
 * pickup.
 */
using System;
using UnityEngine;

[Serializable]
public class goldFishPointDetection : MonoBehaviour
{
	public virtual void OnTriggerEnter(Collider other)
	{
		// The float sum is truncated, so 100.7 points adds 100. The checked cast throws if the
		// result exceeds the int range.
		GUIDisplayScoreJS.goldFishCount = checked((int)(GUIDisplayScoreJS.goldFishCount + goldFishPoints));
		UnityEngine.Object.Destroy(gameObject);
	}

	public goldFishPointDetection()
	{
		goldFishPoints = 100f;
	}

	public float goldFishPoints;
}
