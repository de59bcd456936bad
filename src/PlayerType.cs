/// <summary>
/// Three player kinds; MainCharacter is value 0, so it is default(PlayerType).
/// </summary>
public enum PlayerType
{
	MainCharacter,
	SeaCaptain,
	AirCaptain
}
