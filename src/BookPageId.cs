/// <summary>
/// Identifies book pages; UNDEFINED holds zero, the value of an unset field.
/// </summary>
public enum BookPageId
{
	UNDEFINED,
	Hero,
	Goods,
	Carts,
	Investments,
	Quests,
	Amulets,
	Story,
	Achievements,
	Tips
}
