/// <summary>
/// Four ball states named as they stand; Schowany holds zero and is the default.
/// </summary>
public enum BallState
{
	Schowany,
	Zbieraj,
	Strzelaj,
	Wybuchaj
}
