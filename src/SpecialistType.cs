/// <summary>
/// Four specialist kinds; Guard is value 0 and so the enum's default.
/// </summary>
public enum SpecialistType
{
	Guard,
	Scout,
	Merchant,
	Navigator
}
