/*
 * Drives the school's training flow through the UI the way a player would. Each test boots a fresh
 * game, touches the settlement's school button and then a specialist button, and inspects the
 * train popup that opens. Accepting must charge the shown price, start the training and hand focus
 * back to the school popup. Cancelling, or having too little money, must leave money and training
 * untouched. The star and price test appends its own Merchant so that the rank is known.
 */
using UnityEngine;
using Xunit;

public class SchoolTests
{
	// Opens the booted game's school and the training of the player's specialist at index.
	private static TrainPopupDialog OpenTraining(Belvilor game, int index)
	{
		Host.Touch(game.settlementDialog.GetBuildingButton(BuildingType.School));
		// The specialist buttons follow the order of Player.Specialists, so a specialist appended
		// to the list sits at index Count - 1.
		Host.Touch(game.GetSchoolPopupDialog.specialistButtons[index]);
		return game.GetTrainPopupDialog;
	}

	[Fact]
	public void TrainingASpecialistInTheBootedSchoolPaysThePriceAndStartsTheTraining()
	{
		Belvilor game = Game.Boot();
		Specialist specialist = Game.Player.Specialists[1];
		float money = Game.Player.Money;

		TrainPopupDialog train = OpenTraining(game, 1);
		// The price is read after opening, from the same School the popup shows, so the charge is
		// compared with the price actually offered.
		float price = game.GetSchoolPopupDialog.School.GetTrainPrice(specialist);
		Host.Touch(train.buttonAccept);

		Assert.Equal(money - price, Game.Player.Money);
		Assert.True(specialist.IsTraining);
		Assert.False(train.IsVisible());
		// Accepting closes the train popup and returns focus to the school, and the button of the
		// specialist now in training is disabled.
		Assert.True(game.GetSchoolPopupDialog.HasFocus);
		Assert.False(game.GetSchoolPopupDialog.specialistButtons[1].IsEnabled);
	}

	[Theory]
	[InlineData(0, 200)]
	[InlineData(1, 500)]
	[InlineData(2, 1000)]
	public void StarsAndPriceFollowTheRankLevel(int rankLevel, int price)
	{
		Belvilor game = Game.Boot();
		Game.Player.Specialists.Add(new Specialist(SpecialistType.Merchant, rankLevel));

		TrainPopupDialog train = OpenTraining(game, Game.Player.Specialists.Count - 1);

		for (int i = 0; i < 3; i++)
		{
			// Star i is white exactly when i <= rankLevel, so rank 0 lights one star and rank 2
			// lights all three.
			Assert.Equal(i <= rankLevel, train.starSprite[i].color.Equals(Color.white));
		}
		Assert.Equal(price.ToString(), train.trainPrice.goldText.Text);
		Assert.Equal(Specialist.GetSpecialistName(SpecialistType.Merchant), train.nameText.Text);
	}

	[Theory]
	[InlineData(-0.01f, false)]
	[InlineData(0.0f, true)]
	public void AcceptIsEnabledOnlyFromThePrice(float moneyOverPrice, bool enabled)
	{
		Belvilor game = Game.Boot();
		Specialist specialist = Game.Player.Specialists[0];
		// An offset of -0.01 leaves the player one hundredth short of the price, while 0 gives
		// exactly the price, which must be enough.
		Game.Player.SetMoney(new School(Game.Player.CurrentPlace).GetTrainPrice(specialist) + moneyOverPrice);

		TrainPopupDialog train = OpenTraining(game, 0);
		// Accept is touched in both cases, because a disabled accept must not start the training.
		Host.Touch(train.buttonAccept);

		Assert.Equal(enabled, train.buttonAccept.IsEnabled);
		Assert.Equal(enabled, specialist.IsTraining);
	}

	[Fact]
	public void CancelChangesNothing()
	{
		Belvilor game = Game.Boot();
		Specialist specialist = Game.Player.Specialists[0];
		float money = Game.Player.Money;

		TrainPopupDialog train = OpenTraining(game, 0);
		Host.Touch(train.cancelArea);

		Assert.Equal(money, Game.Player.Money);
		Assert.False(specialist.IsTraining);
		Assert.False(train.IsVisible());
		// Cancelling closes only the train popup and leaves the school open, with the specialist's
		// button still enabled.
		Assert.True(game.GetSchoolPopupDialog.IsVisible());
		Assert.True(game.GetSchoolPopupDialog.specialistButtons[0].IsEnabled);
	}
}
