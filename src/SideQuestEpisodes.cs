using System.Collections.Generic;

// Stand-in: the side quest scripts (the episode content of those quests) are not part of this game's
// sources. This class builds no episode and reports 0 episodes built.
public static class SideQuestEpisodes
{
	public static int BuildEpisodes_SideQuest(EpisodeTrigger trigger, ref List<Episode> episodes)
	{
		return 0;
	}
}
