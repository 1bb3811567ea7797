/*
 * At start, tints the attached GUI text's material with the chosen colour, which is white by
 * default.
 */
using System;
using UnityEngine;

[Serializable]
public class guiTextColor : MonoBehaviour
{
	public virtual void Start()
	{
		guiText.material.color = TextColor;
	}

	public guiTextColor()
	{
		TextColor = Color.white;
	}

	public Color TextColor;
}
