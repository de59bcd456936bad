/// <summary>
/// Debug switches reached from the debug dialog.
/// </summary>
public class BelvilorDebug
{
	private static BelvilorDebug m_Instance;

	public static BelvilorDebug Instance
	{
		get
		{
			if (m_Instance == null)
			{
				m_Instance = new BelvilorDebug();
			}
			return m_Instance;
		}
	}

	/// <summary>
	/// 0 is the first day of the year and 1 the last.
	/// </summary>
	public void SetNormalizedDayOfYear(float normalizedDay)
	{
		World.Instance.DayOfYear = (int)(normalizedDay * (World.DAYS_IN_YEAR - 1));
	}
}
