/*
 * Each Fire1 press toggles pause, showing the game-paused texture while time is stopped.
 */
using System;
using UnityEngine;

[Serializable]
public class pauseMenu : MonoBehaviour
{
	public virtual void Update()
	{
		// This lookup runs every frame, even without a press, so the named object must exist.
		GUITexture guitexture = (GUITexture)GameObject.Find("gamePaused").GetComponent(typeof(GUITexture));
		if (Input.GetButtonDown("Fire1"))
		{
			if (Time.timeScale == 0f)
			{
				Time.timeScale = 1f;
				guitexture.enabled = false;
				return;
			}
			guitexture.enabled = true;
			Time.timeScale = 0f;
		}
	}

	public pauseMenu()
	{
	}
}
