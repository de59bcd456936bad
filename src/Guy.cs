/// <summary>
/// A character shown with a portrait: its type and the texture of the portrait.
/// </summary>
public class Guy
{
	private const string PEASANT_TEXTURE_FOLDER = "Peasants";
	private const string PEASANT_TEXTURE_NAME = "Peasant";
	private const string SPECIALIST_TEXTURE_FOLDER = "Specialists";
	private const string CITIZEN_TEXTURE_FOLDER = "Citizens";

	/// <summary>
	/// Both fields are set once, in the constructor.
	/// </summary>
	private GuyType m_Type;
	private string m_TextureName;

	public Guy(GuyType type)
	{
		m_Type = type;
		// All peasants share one texture name, "Peasant". Every other type uses its enum name, so
		// a Specialist's texture is "Specialist".
		m_TextureName = type == GuyType.Peasant ? PEASANT_TEXTURE_NAME : type.ToString();
	}

	public GuyType Type
	{
		get { return m_Type; }
	}

	public string TextureName
	{
		get { return GetTextureName(); }
	}

	public string GetTextureName()
	{
		return m_TextureName;
	}

	/// <summary>
	/// Peasants and specialists have their own folders; every other type falls back to the
	/// citizens' folder.
	/// </summary>
	public string GetTextureFolder()
	{
		switch (m_Type)
		{
			case GuyType.Peasant:
				return GetPeasantTextureFolder();
			case GuyType.Specialist:
				return GetSpecialistTextureFolder();
		}
		return CITIZEN_TEXTURE_FOLDER;
	}

	public static string GetPeasantTextureFolder()
	{
		return PEASANT_TEXTURE_FOLDER;
	}

	public static string GetPeasantTextureName()
	{
		return PEASANT_TEXTURE_NAME;
	}

	public static string GetSpecialistTextureFolder()
	{
		return SPECIALIST_TEXTURE_FOLDER;
	}
}
