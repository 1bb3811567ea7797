/*
 * Swaps the attached GUI texture to the hover image while the pointer is over it, and back to the
 * normal image on exit.
 */
using System;
using UnityEngine;

[Serializable]
public class hoverButton : MonoBehaviour
{
	public virtual void OnMouseEnter()
	{
		guiTexture.texture = hoverTex;
	}

	public virtual void OnMouseExit()
	{
		guiTexture.texture = normalTex;
	}

	public hoverButton()
	{
	}

	public Texture2D normalTex;

	public Texture2D hoverTex;
}
