public enum HeroActionType
{
	/// <summary>
	/// None is -1, so Walk is 0 and also the default value.
	/// </summary>
	None = -1,

	Walk,
	Rotate,
	Wait,
	Repair,
	StartFake,
	Repair_Bar,
	Repair_Pit,
	RepairFinished,

	HeroReturned,
	TakeOnTorch,
	HideTorch,

	CheckDirection,
	CameraFollow,
	WaitTime,
	UpdateDestination,
	
	/// <summary>
	/// These are appended last, so the earlier action values stay unchanged.
	/// </summary>
	UpdateFollowers, // Nasi towarzysze / gracz jest teraz w środku karawany
	WalkToLeader // Idziemy do karawany, zaraz gracz będzie ziomkiem
}
