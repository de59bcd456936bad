/// <summary>
/// A specialist of a player's company, trained at schools from rank level 0 up to the last level that a school prices.
/// </summary>
public class Specialist
{
	private SpecialistType m_SpecialistType;
	private int m_RankLevel;
	private bool m_IsTraining;

	public Specialist(SpecialistType type, int rankLevel)
	{
		m_SpecialistType = type;
		m_RankLevel = rankLevel;
	}

	public SpecialistType SpecialistType
	{
		get { return m_SpecialistType; }
	}

	public int RankLevel
	{
		get { return m_RankLevel; }
	}

	public bool IsTraining
	{
		get { return m_IsTraining; }
	}

	/// <summary>
	/// Training to the next level begins; the rank level rises only when it is over, so the train
	/// price read right after this call is still the one paid.
	/// </summary>
	public void StartTrain()
	{
		m_IsTraining = true;
	}

	/// <summary>
	/// The PL text SPECIALIST_&lt;TYPE&gt; when the table has one, else the type's name.
	/// </summary>
	public static string GetSpecialistName(SpecialistType type)
	{
		string key = "SPECIALIST_" + type.ToString().ToUpperInvariant();
		string name = Translator.Translate(key);
		if (name == key)
		{
			return type.ToString();
		}
		return name;
	}
}
