using System.Collections.Generic;

// Stand-in: the world event scripts are not part of this game's sources. The one episode built
// here is the scenario's end, which EpisodesFactory.BuildScenarioFinal provides: it is added when
// OnScenarioFinalConditions is raised. Every other trigger builds no episode.
public static class EpisodesOnWorldFactory
{
	public static void BuildEpisodes_OnWorld(EpisodeTrigger trigger, ref List<Episode> episodes)
	{
		if (trigger == EpisodeTrigger.OnScenarioFinalConditions)
		{
			episodes.Add(EpisodesFactory.BuildScenarioFinal());
		}
	}
}
