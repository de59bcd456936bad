/*
 * Serializable anchor choices for a collider, with Custom as the zero default.
 */
using System;

[Serializable]
public enum ColliderOrigin
{
	Custom,
	Top,
	Left,
	Right,
	Bottom,
	Center
}
