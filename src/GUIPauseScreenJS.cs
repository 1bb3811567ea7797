/*
 * Covers the whole screen with a styled box at GUI depth 0, behind the buttons drawn at depth -1.
 */
using System;
using UnityEngine;

[Serializable]
public class GUIPauseScreenJS : MonoBehaviour
{
	public virtual void OnGUI()
	{
		GUI.depth = 0;
		GUI.Box(new Rect(1f, 1f, Screen.width, Screen.height), string.Empty, this.customGuiStyle);
	}

	public GUIPauseScreenJS()
	{
	}

	public GUIStyle customGuiStyle;
}
