/// <summary>
/// Portrait lookup of the citizens: one folder, one picture per citizen named after it.
/// </summary>
public static class Citizen
{
	private const string TEXTURES_FOLDER = "Citizens";

	public static string GetTexturesFolder()
	{
		return TEXTURES_FOLDER;
	}

	public static string GetTextureName(CitizenType type)
	{
		return type.ToString();
	}
}
