/*
 * Every frame, writes the shared score from GUIDisplayScoreJS into a named GUI text.
 */
using System;
using UnityEngine;

[Serializable]
public class pointManager : MonoBehaviour
{
	public virtual void Update()
	{
		GUIText guitext = (GUIText)GameObject.Find("goldFishPointsGUIText").GetComponent(typeof(GUIText));
		// D4 pads to four digits, so 250 becomes 0250 and larger totals show in full.
		string str = string.Format("{0:D4}", GUIDisplayScoreJS.goldFishCount);
		guitext.text = "Score: " + str;
	}

	public pointManager()
	{
	}

	public static int goldFishCount;
}
