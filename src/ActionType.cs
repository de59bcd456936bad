/// <summary>
/// What a BelvilorAction does when ActionExecutor runs it. UNDEFINED does nothing.
/// </summary>
public enum ActionType
{
	UNDEFINED,
	OnPartyHerbSell
}
