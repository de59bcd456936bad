public class Mine
{
	private int m_Id;

	/// <summary>
	/// Set once the mine has been emptied; the place's description turns to its _AFTER text.
	/// </summary>
	public bool isLooted;

	public Mine(int id)
	{
		m_Id = id;
	}

	public int Id
	{
		get { return m_Id; }
	}
}
