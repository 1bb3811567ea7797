/*
 * Toggles pause from a button in the top-right corner. When time is stopped, it resumes play and
 * hides the pause overlay and its two buttons. Otherwise it shows them and stops time.
 */
using System;
using UnityEngine;

[Serializable]
public class GUIMenuBtnJS : MonoBehaviour
{
	public virtual void OnGUI()
	{
		if (GUI.Button(new Rect(Screen.width - 145, 1f, 146f, 64f), string.Empty, this.customGuiStyle))
		{
			// All three objects are looked up by name on each click, so they must exist in the
			// scene.
			GUIPauseScreenJS guipauseScreenJS = (GUIPauseScreenJS)GameObject.Find("GUIPauseScreen").GetComponent(typeof(GUIPauseScreenJS));
			GUIQuitBtnJS guiquitBtnJS = (GUIQuitBtnJS)GameObject.Find("GUIQuitBtn").GetComponent(typeof(GUIQuitBtnJS));
			GUIResumeBtnJS guiresumeBtnJS = (GUIResumeBtnJS)GameObject.Find("GUIResumeBtn").GetComponent(typeof(GUIResumeBtnJS));
			// A time scale of zero is the only pause state, shared with the resume button.
			if (Time.timeScale == 0f)
			{
				Time.timeScale = 1f;
				guiquitBtnJS.enabled = false;
				guiresumeBtnJS.enabled = false;
				guipauseScreenJS.enabled = false;
				return;
			}
			guipauseScreenJS.enabled = true;
			guiquitBtnJS.enabled = true;
			guiresumeBtnJS.enabled = true;
			Time.timeScale = 0f;
		}
	}

	public GUIMenuBtnJS()
	{
	}

	public GUIStyle customGuiStyle;
}
