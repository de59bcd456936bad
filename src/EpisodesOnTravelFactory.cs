using System.Collections.Generic;

// Stand-in: the travel event scripts (road, sea and air hazards) are not part of this game's
// sources. This class builds no episode.
public static class EpisodesOnTravelFactory
{
	public static void BuildEpisodes_OnTravel(EpisodeTrigger trigger, ref List<Episode> episodes, BelvilorPlayer player)
	{
	}
}
