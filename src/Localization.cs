/// <summary>
/// The dialogs' front-end to the same lookup as Translator.
/// </summary>
public class Localization
{
	public static Localization current = new Localization();

	public string GetMessage(string key)
	{
		return Translator.Translate(key);
	}
}
