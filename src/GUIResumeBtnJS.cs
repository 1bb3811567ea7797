/*
 * Draws a resume button below the quit button, above the pause overlay. It toggles pause exactly
 * as the menu button does.
 */
using System;
using UnityEngine;

[Serializable]
public class GUIResumeBtnJS : MonoBehaviour
{
	public virtual void OnGUI()
	{
		GUI.depth = -1;
		// The menu button enables this button only when it stops time. A click then takes the
		// first branch, which hides the overlay, the quit button and this button.
		if (GUI.Button(new Rect(Screen.width / 2 - 100, Screen.height / 2 + 104, 146f, 64f), string.Empty, this.customGuiStyle))
		{
			GUIPauseScreenJS guipauseScreenJS = (GUIPauseScreenJS)GameObject.Find("GUIPauseScreen").GetComponent(typeof(GUIPauseScreenJS));
			GUIQuitBtnJS guiquitBtnJS = (GUIQuitBtnJS)GameObject.Find("GUIQuitBtn").GetComponent(typeof(GUIQuitBtnJS));
			GUIResumeBtnJS guiresumeBtnJS = (GUIResumeBtnJS)GameObject.Find("GUIResumeBtn").GetComponent(typeof(GUIResumeBtnJS));
			if (Time.timeScale == 0f)
			{
				Time.timeScale = 1f;
				guipauseScreenJS.enabled = false;
				guiquitBtnJS.enabled = false;
				guiresumeBtnJS.enabled = false;
				return;
			}
			guipauseScreenJS.enabled = true;
			guiquitBtnJS.enabled = true;
			guiresumeBtnJS.enabled = true;
			Time.timeScale = 0f;
		}
	}

	public GUIResumeBtnJS()
	{
	}

	public GUIStyle customGuiStyle;
}
