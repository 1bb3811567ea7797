using System;
using UnityEngine;

[Serializable]
public class buttonMenu : MonoBehaviour
{
	public virtual void OnMouseDown()
	{
		GUITexture guitexture = (GUITexture)GameObject.Find("pauseScreen").GetComponent(typeof(GUITexture));
		GUITexture guitexture2 = (GUITexture)GameObject.Find("GUIQuitButton").GetComponent(typeof(GUITexture));
		GUITexture guitexture3 = (GUITexture)GameObject.Find("GUIPlayButton").GetComponent(typeof(GUITexture));
		// Zero time scale means paused, so a click resumes and hides the overlay, quit and play
		// textures.
		if (Time.timeScale == 0f)
		{
			Time.timeScale = 1f;
			guitexture.enabled = false;
			guitexture2.enabled = false;
			guitexture3.enabled = false;
			return;
		}
		guitexture.enabled = true;
		guitexture2.enabled = true;
		guitexture3.enabled = true;
		Time.timeScale = 0f;
	}

	public buttonMenu()
	{
	}
}
