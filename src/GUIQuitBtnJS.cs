/*
 * Draws a quit button below the screen centre, above the pause overlay. A click restores normal
 * time and exits the application.
 */
using System;
using UnityEngine;

[Serializable]
public class GUIQuitBtnJS : MonoBehaviour
{
	public virtual void OnGUI()
	{
		GUI.depth = -1;
		// The +34 offset places it 70 pixels above the resume button.
		if (GUI.Button(new Rect(Screen.width / 2 - 100, Screen.height / 2 + 34, 146f, 64f), string.Empty, this.customGuiStyle))
		{
			Time.timeScale = 1f;
			Application.Quit();
		}
	}

	public GUIQuitBtnJS()
	{
	}

	public GUIStyle customGuiStyle;
}
