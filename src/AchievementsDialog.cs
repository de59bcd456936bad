/// <summary>
/// A Dialog subclass with no members of its own; Dialog supplies all behaviour.
/// </summary>
public class AchievementsDialog : Dialog
{
}
