using System.Collections.Generic;
using System.Reflection;

/// <summary>
/// The text lookup of the game: the current language table is PL, whose constants are the texts
/// and whose constant names are the keys. An unknown key comes back as itself.
/// </summary>
public static class Translator
{
	private static Dictionary<string, string> m_Texts;

	public static string Translate(string key)
	{
		if (m_Texts == null)
		{
			m_Texts = new Dictionary<string, string>();
			foreach (FieldInfo field in typeof(PL).GetFields(BindingFlags.Public | BindingFlags.Static))
			{
				if (field.IsLiteral && field.FieldType == typeof(string))
				{
					m_Texts[field.Name] = (string)field.GetRawConstantValue();
				}
			}
		}

		string text;
		if (m_Texts.TryGetValue(key, out text))
		{
			return text;
		}
		return key;
	}
}
