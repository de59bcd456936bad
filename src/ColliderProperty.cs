/*
 * Serializable choice among position, rotation and scale, each in plain and local form.
 */
using System;

[Serializable]
public enum ColliderProperty
{
	Position,
	Rotation,
	Scale,
	LocalPosition,
	LocalRotation,
	LocalScale
}
