public static class ItemsFactory
{
	/// <summary>
	/// secondType is the type an unidentified item turns into; UNDEFINED builds an identified item.
	/// </summary>
	public static Item BuildItem(ItemType type, ItemType secondType)
	{
		return new Item(type, secondType);
	}
}
