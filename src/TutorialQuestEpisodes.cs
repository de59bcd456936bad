using System.Collections.Generic;

// Stand-in: the tutorial quest scripts (the episode content of those quests) are not part of this game's
// sources. This class builds no episode and reports 0 episodes built.
public static class TutorialQuestEpisodes
{
	public static int BuildEpisodes_TutorialQuest(EpisodeTrigger trigger, ref List<Episode> episodes)
	{
		return 0;
	}
}
