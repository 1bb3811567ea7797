/*
 * Clicking this object toggles time between stopped and running. The pause screen texture shows
 * while time is stopped and hides when play resumes.
 */
using System;
using UnityEngine;

[Serializable]
public class buttonPlay : MonoBehaviour
{
	public virtual void OnMouseDown()
	{
		GUITexture pauseScreen = (GUITexture)GameObject.Find("pauseScreen").GetComponent(typeof(GUITexture));
		if (Time.timeScale == 0f)
		{
			Time.timeScale = 1f;
			pauseScreen.enabled = false;
			return;
		}
		pauseScreen.enabled = true;
		Time.timeScale = 0f;
	}

	public buttonPlay()
	{
	}
}
