/*
 * Plays the on-party herb sale episode through the game's real dialogs with a simulated host. Each
 * test checks which popup appears, what each button does to the player's money and herb stock, and
 * that the event-dialog flag clears when the episode ends. RunHerbSell fixes Random.seed just
 * before the episode is built, so a given seed and day offset always take the same branch and
 * price. The pairs used here lead to the sale offer, the no-bid message or the same-day message.
 * The last test checks that an episode started while another is open waits until that one closes.
 */
using UnityEngine;
using Xunit;

public class EpisodeDialogTests
{
	/// <summary>
	/// Herbs are added before the episode is built, and the seed is set immediately before
	/// BuildOnPartyHerbSell so nothing else draws from Random in between. daysAgo is subtracted
	/// from the current day, so 0 means the same day.
	/// </summary>
	private static Episode RunHerbSell(Belvilor game, int herb, int seed, int daysAgo)
	{
		Game.Player.AddGood(GoodType.HillHerb, herb);
		Random.seed = seed;
		Episode episode = EpisodesFactory.BuildOnPartyHerbSell(World.Instance.CurrentDay - daysAgo);
		game.RunEpisode(episode);
		return episode;
	}

	[Fact]
	public void HerbOfferIsShownAndTheFirstOptionSellsTheHerb()
	{
		Belvilor game = Game.Boot();
		float money = Game.Player.Money;
		Episode episode = RunHerbSell(game, 5, 2, 1);
		// The offered price is read back from the root TravelAction's Param, so the expected text
		// and money follow whatever price the seed produced.
		int price = (int)((TravelAction)episode.Root).Param;
		DialogActionPopupDialog dialog = game.GetDialogActionPopupDialog;

		Assert.True(dialog.IsVisible());
		Assert.True(game.dialogsManager.EventDialogVisible());
		Assert.Equal(string.Format(PL.OnPartyHerbSell, price), dialog.Text.Text);
		Assert.Equal(PL.OnPartyHerbSell_OPTION_0, dialog.Options[0].Text);
		// Only the accept and refuse buttons are active; the third slot stays hidden.
		Assert.True(dialog.Buttons[1].gameObject.activeSelf);
		Assert.False(dialog.Buttons[2].gameObject.activeSelf);

		Host.Touch(dialog.Buttons[0]);

		Assert.True(price > 0);
		// The whole stock of 5 herbs goes in one sale, and the money grows by exactly the offered
		// price.
		Assert.Equal(money + price, Game.Player.Money);
		Assert.Equal(0, Game.Player.GetGoodAmount(GoodType.HillHerb));
		Assert.False(dialog.IsVisible());
		Assert.False(game.dialogsManager.EventDialogVisible());
	}

	[Fact]
	public void RefusingLeavesMoneyAndHerb()
	{
		Belvilor game = Game.Boot();
		float money = Game.Player.Money;
		RunHerbSell(game, 5, 2, 1);

		Host.Touch(game.GetDialogActionPopupDialog.Buttons[1]);

		Assert.Equal(money, Game.Player.Money);
		Assert.Equal(5, Game.Player.GetGoodAmount(GoodType.HillHerb));
		Assert.False(game.dialogsManager.EventDialogVisible());
	}

	[Fact]
	public void EscapeDoesNotDismissTheOffer()
	{
		Belvilor game = Game.Boot();
		RunHerbSell(game, 5, 2, 1);

		// Escape is released and one frame is run; the offer must stay open, so this dialog
		// ignores Escape.
		Host.ReleaseKey(KeyCode.Escape);
		Host.RunFrame();

		Assert.True(game.GetDialogActionPopupDialog.IsVisible());
		Assert.True(game.dialogsManager.EventDialogVisible());
	}

	[Fact]
	public void WithoutHerbTheOfferLeadsToTheNoHerbMessage()
	{
		Belvilor game = Game.Boot();
		RunHerbSell(game, 0, 2, 1);

		// With no herbs the offer is still shown and can be accepted, but accepting leads to the
		// no-herb message instead of a sale.
		Host.Touch(game.GetDialogActionPopupDialog.Buttons[0]);
		StoryEventPopupDialog message = game.GetStoryEventPopupDialog;

		Assert.True(message.IsVisible());
		Assert.Equal(PL.OnPartyHerbSell_NoHerb, message.Message.Text);
		Host.Touch(message.buttonAccept);
		Assert.False(game.dialogsManager.EventDialogVisible());
	}

	/// <summary>
	/// Seed 2 on the same day gives the same-day message; seed 1 one day later gives the no-bid
	/// message. In neither case does the offer dialog appear or the money change.
	/// </summary>
	[Theory]
	[InlineData(2, 0, PL.OnPartyHerbSell_Time)]
	[InlineData(1, 1, PL.OnPartyHerbSell_No)]
	public void SameDayOrNoBidGivesAMessageThatOkCloses(int seed, int daysAgo, string text)
	{
		Belvilor game = Game.Boot();
		float money = Game.Player.Money;
		RunHerbSell(game, 5, seed, daysAgo);
		StoryEventPopupDialog message = game.GetStoryEventPopupDialog;

		Assert.False(game.GetDialogActionPopupDialog.IsVisible());
		Assert.Equal(text, message.Message.Text);
		Host.Touch(message.buttonAccept);

		Assert.False(message.IsVisible());
		Assert.Equal(money, Game.Player.Money);
		Assert.False(game.dialogsManager.EventDialogVisible());
	}

	[Fact]
	public void ScenarioFinalConditionsShowTheFinalMessage()
	{
		Belvilor game = Game.Boot();

		// Raising the final-conditions trigger directly, with no sender, is enough to open the
		// story popup.
		game.OnQuestClicked(null, EpisodeTrigger.OnScenarioFinalConditions, Game.Player);

		Assert.True(game.dialogsManager.EventDialogVisible());
		Assert.Equal(PL.ScenarioFinal, game.GetStoryEventPopupDialog.Message.Text);
	}

	[Fact]
	public void EpisodeRaisedDuringAnotherWaitsForItsEnd()
	{
		Belvilor game = Game.Boot();
		RunHerbSell(game, 5, 2, 1);
		// The scenario-final episode is started while the herb offer is still open; its message
		// must stay hidden until the offer is refused.
		game.RunEpisode(EpisodesFactory.BuildScenarioFinal());

		Assert.False(game.GetStoryEventPopupDialog.IsVisible());
		Host.Touch(game.GetDialogActionPopupDialog.Buttons[1]);

		Assert.Equal(PL.ScenarioFinal, game.GetStoryEventPopupDialog.Message.Text);
		Assert.True(game.GetStoryEventPopupDialog.IsVisible());
	}
}
