/*
 * Tests the layout of a money text: gold text, gold coin, silver text and silver coin, placed left
 * to right, moved by the anchor, wrapped in brackets when asked, and cut to gold only. The message
 * tests check that a price or percent sprite replaces a placeholder symbol in a SpriteText and is
 * moved there. The expected positions are traced from the metrics in the class comment, for a text
 * of size 1.
 */
using UnityEngine;
using Xunit;

// Plain metrics: a character is half its size wide, a coin 1.3333 times the text size, the gaps 5% of a coin.
public class PriceTextTests
{
	[Fact]
	public void CalculatorPriceShowsGoldAndSilverWithCoinsAfterTheirTexts()
	{
		Belvilor game = Game.Boot();
		MoneyText price = game.GetWorkShopCalculatorDialog.priceText;

		price.SetPriceText(12.34f, false, false);

		Assert.Equal("12", price.goldText.Text);
		Assert.Equal("34", price.silverText.Text);
		Assert.True(price.silverText.gameObject.activeSelf);
		// "12" is 1.0 wide and starts at −2.433, half of the 4.867 total to the left (center
		// anchor). After a gap, the coin center sits at −0.700, and another gap puts "34" at
		// 0.033. Its coin center follows at 1.767.
		Assert.Equal(-2.433f, price.goldText.transform.localPosition.x, 3);
		Assert.Equal(-0.700f, price.goldSprite.transform.localPosition.x, 3);
		Assert.Equal(0.033f, price.silverText.transform.localPosition.x, 3);
		Assert.Equal(1.767f, price.silverSprite.transform.localPosition.x, 3);
	}

	[Theory]
	[InlineData(PriceText.Anchor.Left, 0f)]
	[InlineData(PriceText.Anchor.Center, -0.5f)]
	[InlineData(PriceText.Anchor.Right, -1f)]
	public void AnchorPutsTheLeftEdge(PriceText.Anchor anchor, float edge)
	{
		// The total is two 1.0 texts, two 1.3333 coins and three gaps of 0.0667, which gives
		// 4.867. The left edge is that width times 0, −0.5 or −1.
		PriceText price = Game.Boot().GetTalkPopupDialog.hirePrice;
		price.anchor = anchor;

		price.SetPriceText(12.34f, false, false);

		Assert.Equal(4.867f, price.TextWidth, 3);
		Assert.Equal(edge * price.TextWidth, price.goldText.transform.localPosition.x, 3);
	}

	[Fact]
	public void BracketsShowAroundThePriceAndHideAgain()
	{
		PriceText price = Game.Boot().GetTalkPopupDialog.hirePrice;
		price.anchor = PriceText.Anchor.Left;
		price.leftBracket.Text = "(";
		price.rightBracket.Text = ")";

		// "(" is half a unit wide, so gold starts at 0.5. The right bracket sits one gap after the
		// 4.867 price, at 5.433.
		price.SetPriceText(12.34f, true, false);

		Assert.True(price.leftBracket.gameObject.activeSelf);
		Assert.True(price.rightBracket.gameObject.activeSelf);
		Assert.Equal(0f, price.leftBracket.transform.localPosition.x, 3);
		Assert.Equal(0.5f, price.goldText.transform.localPosition.x, 3);
		Assert.Equal(5.433f, price.rightBracket.transform.localPosition.x, 3);

		price.SetPriceText(12.34f, false, false);

		Assert.False(price.leftBracket.gameObject.activeSelf);
		Assert.False(price.rightBracket.gameObject.activeSelf);
		Assert.Equal(0f, price.goldText.transform.localPosition.x, 3);
	}

	[Fact]
	public void GoldOnlyHidesSilver()
	{
		PriceText price = Game.Boot().GetTalkPopupDialog.dailyPrice;

		// "1234" is 2.0 wide. With a width of 3.533 centered, the text starts at −1.767; a gap and
		// half a coin put the coin center at 0.967.
		price.SetPriceTextGoldOnly(1234);

		Assert.Equal("1234", price.goldText.Text);
		Assert.False(price.silverText.gameObject.activeSelf);
		Assert.False(price.silverSprite.gameObject.activeSelf);
		Assert.Equal(3.533f, price.TextWidth, 3);
		Assert.Equal(0.967f, price.goldSprite.transform.localPosition.x, 3);

		// With the gold-only flag, 1234.56 drops its fraction and gets the same layout as the
		// gold-only call.
		price.SetPriceText(1234.56f, false, true);

		Assert.Equal("1234", price.goldText.Text);
		Assert.False(price.silverText.gameObject.activeSelf);
		Assert.False(price.silverSprite.gameObject.activeSelf);
		Assert.Equal(3.533f, price.TextWidth, 3);
	}

	[Fact]
	public void MessagePriceFillsTheSymbolAndMovesTheLabelThere()
	{
		Belvilor game = Game.Boot();
		StoryEventPopupDialog box = game.GetStoryEventPopupDialog;

		// The ^ placeholder becomes pipes in Text and spaces in DrawnText, and exception-character
		// checks are switched off. The price center lands at 4 + 2.433: "You owe " is 8 characters
		// of 0.5, plus half the price width.
		box.SetMessageWithPrice("You owe ^ to the guild", 12.34f, null);

		Assert.True(box.IsVisible());
		Assert.Equal("You owe ||||||||| to the guild", box.Message.Text);
		Assert.Equal("You owe           to the guild", box.Message.DrawnText);
		Assert.False(box.Message.CheckExceptionChar);
		Vector3 position = box.priceText.transform.position;
		Assert.Equal(4f + 2.433f, position.x, 3);
		Assert.Equal(-1f + 0.25f, position.y, 3);
	}

	[Fact]
	public void NumberBetweenAtSignsIsTheMessagePrice()
	{
		StoryEventPopupDialog box = Game.Boot().GetStoryEventPopupDialog;

		// The number between the @ signs becomes the price, and its silver part is always two
		// digits, so 7.5 shows as 7 and 50.
		box.priceText.PutMeInTheSpriteText(box.Message, "Pay @7.5@^ now");

		Assert.Equal("7", box.priceText.goldText.Text);
		Assert.Equal("50", box.priceText.silverText.Text);
		Assert.Equal("Pay |||||||| now", box.Message.Text);
		Assert.Equal(4.183f, box.priceText.transform.position.x, 3);
	}

	[Fact]
	public void PercentSpriteFillsTheSymbolAndMovesThere()
	{
		Game.Boot();
		ProcentText procent = ((GameObject)Object.Instantiate(Resources.Load("ProcentText"))).GetComponent<ProcentText>();
		SpriteText text = new GameObject("Tax").AddComponent<SpriteText>();

		// "Tax 15" is 6 characters of 0.5, so the sprite center sits at 3 plus 0.665.
		procent.PutMeInTheSpriteText(text, "Tax 15% today");

		Assert.Equal("Tax 15|| today", text.Text);
		Assert.Equal("Tax 15   today", text.DrawnText);
		Assert.Equal(3f + 0.665f, procent.transform.position.x, 3);
		Assert.Equal(-1f + 0.665f, procent.transform.position.y, 3);
	}

	[Fact]
	public void ColourAndSizeChangeEveryPart()
	{
		PriceText price = Game.Boot().GetTalkPopupDialog.priceText;
		price.SetPriceText(12.34f, false, false);

		price.ChangeColor(new Color32(255, 0, 0, 255));
		price.SetCharacterSizePercent(0.5f);
		// The size percent applies to the current size, so two calls of 0.5 leave 0.25. The coins
		// scale the same way: 1.3333 × 0.25.
		price.SetCharacterSizePercent(0.5f);

		Assert.Equal(new Color(1f, 0f, 0f, 1f), price.silverText.renderer.material.color);
		Assert.Equal(new Color(1f, 0f, 0f, 1f), price.rightBracket.renderer.material.color);
		Assert.Equal(0.25f, price.goldText.characterSize, 3);
		Assert.Equal(0.25f, price.leftBracket.characterSize, 3);
		Assert.Equal(1.3333f * 0.25f, price.silverSprite.transform.localScale.x, 3);
	}
}
