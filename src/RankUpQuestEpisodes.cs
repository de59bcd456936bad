using System.Collections.Generic;

// Stand-in: the rank-up quest scripts (the episode content of those quests) are not part of this game's
// sources. This class builds no episode and reports 0 episodes built.
public static class RankUpQuestEpisodes
{
	public static int BuildEpisodes_RankUpQuest(EpisodeTrigger trigger, ref List<Episode> episodes)
	{
		return 0;
	}
}
