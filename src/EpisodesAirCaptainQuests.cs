using System.Collections.Generic;

// Stand-in: the air captain quest scripts (the episode content of those quests) are not part of this game's
// sources. This class builds no episode and reports 0 episodes built.
public static class EpisodesAirCaptainQuests
{
	public static int BuildEpisodes_AirCaptainQuest(EpisodeTrigger trigger, ref List<Episode> episodes)
	{
		return 0;
	}
}
