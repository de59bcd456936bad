/*
 * Tests the episode tree directly, without the dialog UI. Episodes are built by constructing
 * elements with their parent, walked with TraverseToNextExecutableElement and run with
 * ExecuteFirstAction. Each element attaches to its parent when constructed, so creation order
 * decides child order, and the first element built is where a fresh walk starts. The branch tests
 * reset episode.curr to the Branches node before each of 40 walks, which samples the random
 * choice. Other tests cover how a condition picks a child from the player's goods, how a null
 * child ends a walk and how the factory adds and removes such terminators, and the portrait
 * lookup.
 */
using UnityEngine;
using Xunit;

public class EpisodeTreeTests
{
	[Fact]
	public void HerbSellEpisodeIsWalkedToTheOfferAndItsActionSellsTheHerb()
	{
		Game.Boot();
		BelvilorPlayer player = Game.Player;
		player.AddGood(GoodType.HillHerb, 5);
		float money = player.Money;
		Random.seed = 2;

		Episode episode = EpisodesFactory.BuildOnPartyHerbSell(World.Instance.CurrentDay - 1);
		// The walk stops at the sale offer; ExecuteFirstAction then runs the sale without any
		// dialog. The price is taken from the offer itself so the asserts hold for any seed.
		TravelAction offer = episode.TraverseToNextExecutableElement() as TravelAction;
		int price = (int)offer.Param;
		episode.ExecuteFirstAction();

		Assert.True(price > 0);
		Assert.Contains(price.ToString(), offer.DialogData.Text);
		Assert.Equal(PL.OnPartyHerbSell_OPTION_1, offer.DialogData.GetOption(1));
		Assert.Equal(money + price, player.Money);
		Assert.Equal(0, player.GetGoodAmount(GoodType.HillHerb));
	}

	[Fact]
	public void ActionRunsOnlyOnce()
	{
		Game.Boot();
		BelvilorPlayer player = Game.Player;
		Episode episode = new Episode(EpisodeType.OnPartyHerbSell);
		episode.Player = player;
		// The constructor registers the action with the episode, so the next line's
		// ExecuteFirstAction finds it; 50 is the money the sale must add.
		new BelvilorAction(episode, ActionType.OnPartyHerbSell, null, 50);
		player.AddGood(GoodType.HillHerb, 1);
		float money = player.Money;

		episode.ExecuteFirstAction();
		// A herb is added between the two runs. It is still there at the end and the money grew
		// only once by 50, which proves the second call did nothing.
		player.AddGood(GoodType.HillHerb, 1);
		episode.ExecuteFirstAction();

		Assert.Equal(money + 50, player.Money);
		Assert.Equal(1, player.GetGoodAmount(GoodType.HillHerb));
	}

	[Fact]
	public void WeightedBranchFollowsTheWeightsAndEndsPastTheirSum()
	{
		Game.Boot();
		Episode episode = new Episode(EpisodeType.OnPartyHerbSell);
		Branches branches = new Branches(episode);
		// The weights are 0 and 60. The first child is never reached: every walk ends on the
		// second child or on null. The test requires both outcomes, with the second child more
		// frequent than the end.
		branches.AddWeight(0);
		branches.AddWeight(60);
		new DialogAction(episode, new DialogData(DialogDataType.FerryCross), branches);
		DialogAction second = new DialogAction(episode, new DialogData(DialogDataType.QuestSummary), branches);
		int seconds = 0;
		int ends = 0;

		for (int i = 0; i < 40; i++)
		{
			// Resetting curr makes each of the 40 walks start from the branch node rather than
			// from where the previous walk stopped.
			episode.curr = branches;
			EpisodeElement reached = episode.TraverseToNextExecutableElement();
			seconds += reached == second ? 1 : 0;
			ends += reached == null ? 1 : 0;
		}

		Assert.Equal(40, seconds + ends);
		Assert.True(seconds > ends && ends > 0);
	}

	[Fact]
	public void UniformBranchReachesEveryChild()
	{
		Game.Boot();
		Episode episode = new Episode(EpisodeType.OnPartyHerbSell);
		// No weights are added, so the choice is uniform, and 40 walks must reach both children.
		Branches branches = new Branches(episode);
		DialogAction first = new DialogAction(episode, new DialogData(DialogDataType.FerryCross), branches);
		DialogAction second = new DialogAction(episode, new DialogData(DialogDataType.QuestSummary), branches);
		int firsts = 0;
		int seconds = 0;

		for (int i = 0; i < 40; i++)
		{
			episode.curr = branches;
			EpisodeElement reached = episode.TraverseToNextExecutableElement();
			firsts += reached == first ? 1 : 0;
			seconds += reached == second ? 1 : 0;
		}

		Assert.Equal(40, firsts + seconds);
		Assert.True(firsts > 0 && seconds > 0);
	}

	/// <summary>
	/// With three Wood, EndKornikiWood picks its first child; with three Tools it picks the second.
	/// SeaStorm with three Wood also picks the second.
	/// </summary>
	[Theory]
	[InlineData(ConditionType.EndKornikiWood, GoodType.Wood, 0)]
	[InlineData(ConditionType.EndKornikiWood, GoodType.Tools, 1)]
	[InlineData(ConditionType.SeaStorm, GoodType.Wood, 1)]
	public void ConditionChoosesChildByWhatThePlayerCarries(ConditionType type, GoodType carried, int expected)
	{
		Game.Boot();
		Game.Player.AddGood(carried, 3);
		Episode episode = new Episode(EpisodeType.OnPartyHerbSell);
		episode.Player = Game.Player;
		Condition condition = new Condition(episode, type);
		DialogAction yes = new DialogAction(episode, new DialogData(DialogDataType.FerryCross), condition);
		DialogAction no = new DialogAction(episode, new DialogData(DialogDataType.QuestSummary), condition);

		EpisodeElement reached = episode.TraverseToNextExecutableElement();

		Assert.Same(expected == 0 ? yes : no, reached);
	}

	[Fact]
	public void TerminatorEndsTheWalkAndRemoveTerminatorDropsOnlyIt()
	{
		Game.Boot();
		Episode episode = new Episode(EpisodeType.OnPartyHerbSell);
		BelvilorAction action = new BelvilorAction(episode, ActionType.UNDEFINED);
		// A null child is a terminator: the walk ends there.
		action.AddChild(null);
		BelvilorAction chained = new BelvilorAction(episode, ActionType.UNDEFINED);
		new DialogAction(episode, new DialogData(DialogDataType.FerryCross), chained);

		// The walk returns null at the terminator. RemoveTerminator then drops only the null child
		// and leaves the chained action's real child in place.
		Assert.Null(episode.TraverseToNextExecutableElement(true, false));
		Assert.Equal(1, action.GetChildsNo());
		EpisodesFactory.RemoveTerminator(action);
		EpisodesFactory.RemoveTerminator(chained);

		Assert.Equal(0, action.GetChildsNo());
		Assert.Equal(1, chained.GetChildsNo());
	}

	[Fact]
	public void QuestSummaryReplacesTheTerminatorAndQuestFailLeavesOne()
	{
		Game.Boot();
		Episode episode = new Episode(EpisodeType.OnPartyHerbSell);
		BelvilorAction action = new BelvilorAction(episode, ActionType.UNDEFINED);
		action.AddChild(null);

		// The first summary takes the terminator's slot as child 0 and keeps a null child of its
		// own, so the walk ends after it. The summary built with false is appended as child 1.
		// BuildQuestFail hangs a new action under that open summary, with the fail as its first
		// child and a terminator as its second.
		QuestSummary summary = EpisodesFactory.BuildQuestSummary(action, Game.Player);
		QuestSummary open = EpisodesFactory.BuildQuestSummary(action, Game.Player, false);
		QuestFail fail = EpisodesFactory.BuildQuestFail(episode, ActionType.UNDEFINED, open, new DialogData(DialogDataType.FerryCross));
		BelvilorAction failAction = (BelvilorAction)fail.parent;

		Assert.Same(summary, action.GetChild(0));
		Assert.Same(open, action.GetChild(1));
		Assert.Equal(PL.QuestSummary, summary.DialogData.Text);
		Assert.Equal(1, summary.GetChildsNo());
		Assert.Null(summary.GetChild(0));
		Assert.Same(failAction, open.GetChild(0));
		Assert.Same(fail, failAction.GetChild(0));
		Assert.Null(failAction.GetChild(1));
		Assert.Equal(2, failAction.GetChildsNo());
		Assert.Equal(0, fail.GetChildsNo());
	}

	[Fact]
	public void PortraitLookupGivesFolderAndCitizenName()
	{
		// Each episode type maps to a texture folder and a file name; the citizen name depends on
		// the type, not on a shared default.
		Pair<string, string> peasant = Episode.GetTextureFolderAndName(EpisodeType.HireCarter0);
		Pair<string, string> citizen = Episode.GetTextureFolderAndName(EpisodeType.MerchantGuild1);
		Pair<string, string> enemy = Episode.GetTextureFolderAndName(EpisodeType.Enemy0);

		Assert.Equal(new[] { "Peasants", "Peasant" }, new[] { peasant.First, peasant.Second });
		Assert.Equal(new[] { "Citizens", "Mudd" }, new[] { citizen.First, citizen.Second });
		Assert.Equal(new[] { "Specialists", "Olivean" }, new[] { enemy.First, enemy.Second });
	}
}
