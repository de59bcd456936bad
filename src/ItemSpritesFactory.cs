using UnityEngine;

/// <summary>
/// Makes the sprites of items. The art is missing, so a sprite is a blank object named after its
/// item.
/// </summary>
public class ItemSpritesFactory
{
	public GameObject InstantiateBigSprite(ItemType type, Transform parent)
	{
		GameObject sprite = new GameObject(type.ToString());
		if (parent != null)
		{
			sprite.transform.parent = parent;
		}
		return sprite;
	}
}
