/*
 * Serializable data record linking a popup name and types to its GameObject.
 */
using static Belvilor;
using System;
using UnityEngine;

[Serializable]
public class PopupReference
{
	public string name;
	public PopupType popupType;
	public ParentType parentType;
	public GameObject objReference;

	public PopupReference()
	{
	}
}
