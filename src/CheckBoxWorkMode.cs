/// <summary>
/// Two checkbox working modes; CHECK_UNCHECK holds zero and is the default.
/// </summary>
public enum CheckBoxWorkMode
{
	CHECK_UNCHECK,
	CHECK_ONLY
}
