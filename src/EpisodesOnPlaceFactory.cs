// Stand-in: the scripts of the episodes met on entering a place are not part of this game's
// sources. This class builds no episode (returns null).
public static class EpisodesOnPlaceFactory
{
	public static Episode BuildEpisode_OnEnterPlace()
	{
		return null;
	}
}
