/*
 * Clicking this object toggles pause with texture overlays. When time is stopped, it restarts time
 * and hides the pause screen, quit texture and play texture. Otherwise it shows them and stops
 * time.
 */
using System;
using UnityEngine;

[Serializable]
public class buttonMenu : MonoBehaviour
{
	public virtual void OnMouseDown()
	{
		// The three lookups run by object name on each click.
		GUITexture pauseScreen = (GUITexture)GameObject.Find("pauseScreen").GetComponent(typeof(GUITexture));
		GUITexture quitButton = (GUITexture)GameObject.Find("GUIQuitButton").GetComponent(typeof(GUITexture));
		GUITexture playButton = (GUITexture)GameObject.Find("GUIPlayButton").GetComponent(typeof(GUITexture));
		if (Time.timeScale == 0f)
		{
			Time.timeScale = 1f;
			pauseScreen.enabled = false;
			quitButton.enabled = false;
			playButton.enabled = false;
			return;
		}
		pauseScreen.enabled = true;
		quitButton.enabled = true;
		playButton.enabled = true;
		Time.timeScale = 0f;
	}

	public buttonMenu()
	{
	}
}
