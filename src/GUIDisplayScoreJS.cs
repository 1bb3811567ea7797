/*
 * Draws the shared gold fish total as a five-digit score box in the top-left corner on every GUI
 * pass.
 */
using System;
using UnityEngine;

[Serializable]
public class GUIDisplayScoreJS : MonoBehaviour
{
	public virtual void OnGUI()
	{
		// D5 pads with leading zeros, so a total of 250 shows as 00250.
		string str = string.Format("{0:D5}", GUIDisplayScoreJS.goldFishCount);
		string text = "Score: " + str;
		GUI.Box(new Rect(1f, 1f, 310f, 64f), text, this.customGuiStyle);
	}

	public GUIDisplayScoreJS()
	{
	}

	public GUIStyle customGuiStyle;

	public static int goldFishCount;
}
