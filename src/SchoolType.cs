/// <summary>
/// What a place's school teaches. UNDEFINED is the default of a place without SetSchoolType.
/// </summary>
public enum SchoolType
{
	UNDEFINED,
	Trade,
	Guard,
	Navigation
}
