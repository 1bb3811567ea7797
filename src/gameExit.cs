/*
 * Releasing a click on this object resets the time scale and quits the application.
 */
using System;
using UnityEngine;

[Serializable]
public class gameExit : MonoBehaviour
{
	public virtual void OnMouseUp()
	{
		Time.timeScale = 1f;
		Application.Quit();
	}

	public gameExit()
	{
	}
}
