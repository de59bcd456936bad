/*
 * xUnit checks of CouncilQuest. They cover the stage count and journal keys of a new quest, which
 * stages fail on a time-out, and how the constructors taking a stage, or a stage with saved days
 * and duration, restore a quest. They also check that BuildCouncilQuestInfos has every quest type
 * with its stage count and special stages. All but the infos test boot the game first.
 */
using System.Collections.Generic;
using Xunit;

public class CouncilQuestTests
{
	[Fact]
	public void NewBetweenTheWolvesHasSixStagesAndElevenJournalEntries()
	{
		Game.Boot();

		CouncilQuest quest = new CouncilQuest(CouncilQuestType.BetweenTheWolves);

		Assert.Equal(QuestCategory.CouncilQuest, quest.Category);
		Assert.Equal("CQ_BETWEEN_THE_WOLVES_TITLE", quest.Title);
		Assert.Equal(6, quest.StepsNo);
		Assert.Equal(0, quest.CurrentStep);
		Assert.Equal(11, quest.BookDescriptions.Count);
		// Journal keys are numbered from 1, so entry i holds key i + 1: entry 0 is the _1_ key and
		// entry 10 the _11_ key.
		for (int i = 0; i < 11; i++)
		{
			Assert.Equal("CQ_BETWEEN_THE_WOLVES_" + (i + 1) + "_BOOK", quest.BookDescriptions[i]);
		}
	}

	/// <summary>
	/// Steps are zero-based, so step 4 of BetweenTheWolves is its fifth stage, the only listed case
	/// that survives a time-out. The return value and IsFailed must agree.
	/// </summary>
	[Theory]
	[InlineData(CouncilQuestType.BetweenTheWolves, 4, false)]
	[InlineData(CouncilQuestType.BetweenTheWolves, 3, true)]
	[InlineData(CouncilQuestType.Neighbours, 4, true)]
	public void TimeOutFailsEveryStageButTheWolvesFifth(CouncilQuestType type, int step, bool failed)
	{
		Game.Boot();
		CouncilQuest quest = new CouncilQuest(type, step);

		Assert.Equal(failed, quest.OnCurrentStepTimePassed());
		Assert.Equal(failed, quest.IsFailed);
	}

	[Fact]
	public void RestoredQuestsKeepTheirStageAndDays()
	{
		Game.Boot();
		// The two day advances make the expected start and generated days the day current at
		// construction, after the advance.
		World.Instance.NextDay();
		World.Instance.NextDay();
		int today = World.Instance.CurrentDay;

		CouncilQuest partway = new CouncilQuest(CouncilQuestType.ShoppingSpree, 3);
		// The numbers after the type are read back as current step 2, step start day 5, generated
		// day 4 and duration 10.
		CouncilQuest restored = new CouncilQuest(CouncilQuestType.FakeJewelry, 2, 5, 4, 10);

		Assert.Equal(new[] { 3, today, today, 0 }, new[] { partway.CurrentStep, partway.CurrentStepStartDay, partway.GeneratedDay, partway.StepDuration });
		Assert.Equal(7, partway.BookDescriptions.Count);
		Assert.Equal(new[] { 2, 5, 4, 10 }, new[] { restored.CurrentStep, restored.CurrentStepStartDay, restored.GeneratedDay, restored.StepDuration });
		// Index 2 holds the third journal key, _3_, following the one-based numbering.
		Assert.Equal("CQ_FAKE_JEWELRY_3_BOOK", restored.BookDescriptions[2]);
		Assert.False(restored.IsFinished());
	}

	[Fact]
	public void QuestInfosHaveEveryTypeWithItsStagesAndSpecialFlags()
	{
		// Each value lists the indexes of special stages as digits in ascending order. For
		// example, "34" means stages 3 and 4 of ShoppingSpree are special; types not listed have
		// none.
		Dictionary<CouncilQuestType, string> special = new Dictionary<CouncilQuestType, string>
		{
			{ CouncilQuestType.FakeJewelry, "2" },
			{ CouncilQuestType.ArrivalAtTheGates, "01" },
			{ CouncilQuestType.ScammingThePirates, "1" },
			{ CouncilQuestType.HowToTrainYourDragon, "2" },
			{ CouncilQuestType.TheMermaidSong, "2" },
			{ CouncilQuestType.ShoppingSpree, "34" }
		};

		Dictionary<CouncilQuestType, QuestInfo> infos = CouncilQuest.BuildCouncilQuestInfos();

		Assert.Equal(11, infos.Count);
		foreach (KeyValuePair<CouncilQuestType, QuestInfo> info in infos)
		{
			string flags = string.Empty;
			for (int i = 0; i < info.Value.steps.Count; i++)
			{
				// Builds the same digit string from the flags, which works only while stage
				// indexes stay below 10.
				flags += info.Value.steps[i].isSpecial ? i.ToString() : string.Empty;
			}
			Assert.Equal(new CouncilQuest(info.Key).StepsNo, info.Value.steps.Count);
			Assert.Equal(special.ContainsKey(info.Key) ? special[info.Key] : string.Empty, flags);
		}
		// steps[1] is the second stage, so its key uses _2_.
		Assert.Equal("CQ_SCAMMING_THE_PIRATES_2_IMAGE_TITLE", infos[CouncilQuestType.ScammingThePirates].steps[1].imageTitle);
	}
}
