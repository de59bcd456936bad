using System.Collections.Generic;

// Stand-in: the story quest scripts (the episode content of those quests) are not part of this game's
// sources. This class builds no episode and reports 0 episodes built.
public static class StoryQuestEpisodes
{
	public static int BuildEpisodes_StoryQuest(EpisodeTrigger trigger, ref List<Episode> episodes)
	{
		return 0;
	}
}
