using System.Collections.Generic;

/// <summary>
/// The dialog of an episode step. Its text is the translation of the type's name, its options the
/// translations of "NAME_OPTION_0", "NAME_OPTION_1", ... up to the first key the table lacks (the
/// translator answers an unknown key with the key itself).
/// </summary>
public class DialogData
{
	private DialogDataType m_Type;
	private string m_Text;
	private List<string> m_Options = new List<string>();

	public DialogData(DialogDataType type)
	{
		m_Type = type;

		string name = type.ToString();
		m_Text = Translator.Translate(name);

		int i = 0;
		while (true)
		{
			string key = name + "_OPTION_" + i;
			string option = Translator.Translate(key);
			if (option == key)
			{
				break;
			}
			m_Options.Add(option);
			++i;
		}
	}

	public DialogDataType Type
	{
		get
		{
			return m_Type;
		}
	}

	public string Text
	{
		get
		{
			return m_Text;
		}
		internal set
		{
			m_Text = value;
		}
	}

	public int GetOptionsNo()
	{
		return m_Options.Count;
	}

	public string GetOption(int which)
	{
		return m_Options[which];
	}
}
