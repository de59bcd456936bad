/// <summary>
/// Four cycle states; Moving holds zero and is the default.
/// </summary>
public enum CycleState
{
	Moving,
	Waiting,
	Stop,
	IsPlayerPilot
}
