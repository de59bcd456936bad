using UnityEngine;

/// <summary>
/// A portrait. The art is not part of the game's code: it stays a blank placeholder, and the image
/// keeps the texture name and folder it was asked to show.
/// </summary>
public class Image : MonoBehaviour
{
	private string m_TextureName = string.Empty;
	private string m_TextureFolder = string.Empty;

	public void LoadTexture(string textureName, string folder)
	{
		if (Debugger.Image)
		{
			Debug.Log("[Image] " + folder + "/" + textureName);
		}
		m_TextureName = textureName;
		m_TextureFolder = folder;
	}

	public string TextureName
	{
		get { return m_TextureName; }
	}

	public string TextureFolder
	{
		get { return m_TextureFolder; }
	}
}
