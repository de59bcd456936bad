using UnityEngine;

/// <summary>
/// A portrait. The art is not part of the game's code: it stays a blank placeholder, and the image
/// keeps the name of the texture it was asked to show.
/// </summary>
public class Image : MonoBehaviour
{
	private string m_TextureName = string.Empty;

	public void LoadTexture(string textureName, string folder)
	{
		if (Debugger.Image)
		{
			Debug.Log("[Image] " + folder + "/" + textureName);
		}
		m_TextureName = textureName;
	}

	public string TextureName
	{
		get { return m_TextureName; }
	}
}
