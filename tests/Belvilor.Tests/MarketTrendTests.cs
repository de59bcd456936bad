/*
 * Tests the market's daily price and stock series and the trend grapher in the market popup.
 * OpenGrapher boots, opens the market and runs a frame, then clears the GL line recorder so that
 * only the trend's lines are counted. ShowTrend(good, days, price) draws either priceTrend or
 * amountTrend over the last days. AssertShown recomputes labels and line heights from the recorded
 * series, so the expected values follow whatever the simulation produced.
 */
using System.Collections.Generic;
using System.Linq;
using PelsaRel.Statistics;
using UnityEngine;
using Xunit;

public class MarketTrendTests
{
	[Fact]
	public void PriceTrendOfTheLastDaysIsLabelledAndDrawn()
	{
		PriceTrendGrapher grapher = OpenGrapher();
		NextDays(10);

		grapher.ShowTrend(GoodType.Food, 5, true);
		Host.RunFrame();

		AssertShown(grapher, Last(GetMarket().priceTrend[GoodType.Food], 5));
	}

	[Fact]
	public void DaysAreClampedToTheRecordedCount()
	{
		PriceTrendGrapher grapher = OpenGrapher();
		NextDays(3);

		grapher.ShowTrend(GoodType.Tools, 30, true);
		Host.RunFrame();

		// Three days after boot the series holds 4 values, the boot day included, so a request for
		// 30 days shows 4.
		AssertShown(grapher, Last(GetMarket().priceTrend[GoodType.Tools], 4));
	}

	[Fact]
	public void AmountTrendIsDrawnFromTheStock()
	{
		PriceTrendGrapher grapher = OpenGrapher();
		NextDays(10);

		grapher.ShowTrend(GoodType.Food, 8, false);
		Host.RunFrame();

		AssertShown(grapher, Last(GetMarket().amountTrend[GoodType.Food], 8));
	}

	[Fact]
	public void FlatTrendIsDrawnAtItsOwnHeight()
	{
		PriceTrendGrapher grapher = OpenGrapher();
		Game.Player.CurrentPlace.EnableLowestPrice(GoodType.Food, true);
		NextDays(3);

		grapher.ShowTrend(GoodType.Food, 2, true);
		Host.RunFrame();

		// Two values plus the min, max and average lines make 5. Min equals max here, yet every
		// line must be horizontal at a finite height, with no division by a zero range.
		Assert.Equal(5, GL.RecordedLines.Count);
		Assert.All(GL.RecordedLines, line => Assert.True(float.IsFinite(line.from.y) && line.from.y == line.to.y));
	}

	[Fact]
	public void HideTouchHidesTheTrendAndNothingIsDrawnWhileHidden()
	{
		PriceTrendGrapher grapher = OpenGrapher();
		NextDays(2);
		Host.RunFrame();
		Assert.Empty(GL.RecordedLines);

		grapher.ShowTrend(GoodType.Food, 2, true);
		Assert.True(grapher.bkg.activeSelf);
		Host.Touch(grapher.hideButton);
		Host.RunFrame();

		Assert.False(grapher.bkg.activeSelf);
		Assert.Empty(GL.RecordedLines);
	}

	[Fact]
	public void LowestPriceHoldsWhileEnabled()
	{
		Game.Boot();
		Place ovoros = World.Instance.GetPlace(PlaceId.Ovoros);
		Series food = ovoros.Market.priceTrend[GoodType.Food];

		ovoros.EnableLowestPrice(GoodType.Food, true);
		NextDays(1);
		Assert.Equal(ovoros.Market.GetMinPrice(GoodType.Food), food.Value(1));
		// While lowest price is enabled, the next day's food price equals the market minimum, 8.
		Assert.Equal(8f, food.Value(1), 3);

		ovoros.EnableLowestPrice(GoodType.Food, false);
		NextDays(1);
		// Once disabled, the next day's price rises above 8.5.
		Assert.True(food.Value(2) > 8.5f);
	}

	[Fact]
	public void DailyMovesStayWithinTheTuning()
	{
		Game.Boot();
		// 300 days plus the boot day give 301 values per good. The first value must equal the base
		// price and all values stay within ±20% of it, with 0.001 slack for rounding. Each day
		// moves by at most about 5%, stocks stay within the place limits, and the distinct counts
		// show the series really move.
		NextDays(300);
		Place dunlaar = World.Instance.GetPlace(PlaceId.Dunlaar);

		foreach (KeyValuePair<GoodType, GoodMarketProperties> good in dunlaar.GoodsMarketProperties)
		{
			float[] prices = Last(dunlaar.Market.priceTrend[good.Key], 301);
			float[] amounts = Last(dunlaar.Market.amountTrend[good.Key], 301);
			Assert.Equal(good.Value.BasePrice, prices[0]);
			Assert.All(prices, p => Assert.InRange(p, good.Value.BasePrice * 0.8f - 0.001f, good.Value.BasePrice * 1.2f + 0.001f));
			Assert.All(amounts, a => Assert.InRange(a, Place._MIN_STOCK_QTY, Place._MAX_STOCK_QTY));
			for (int i = 1; i < prices.Length; i++)
			{
				Assert.InRange(prices[i] / prices[i - 1], 0.9499f, 1.0501f);
			}
			Assert.True(prices.Distinct().Count() > 100);
			Assert.True(amounts.Distinct().Count() > 10);
		}
	}

	private static PriceTrendGrapher OpenGrapher()
	{
		Belvilor game = Game.Boot();
		Host.Touch(game.settlementDialog.GetBuildingButton(BuildingType.Market));
		Host.RunFrame();
		GL.ClearRecorded();
		return game.GetMarketPopupDialog.trendGrapher;
	}

	private static Market GetMarket()
	{
		return Game.Player.CurrentPlace.Market;
	}

	private static float[] Last(Series series, int count)
	{
		// Takes indices GetCount − count to GetCount − 1; a count above GetCount would start at a
		// negative index.
		return Enumerable.Range(series.GetCount - count, count).Select(series.Value).ToArray();
	}

	/// <summary>
	/// The labels name the lowest, highest and middle value; one line per value, then the min,
	/// max and average lines, each value drawn at its height between the min and max lines.
	/// </summary>
	private static void AssertShown(PriceTrendGrapher grapher, float[] values)
	{
		float min = values.Min();
		float max = values.Max();
		Assert.Equal(Label("Min", min), grapher.minText.Text);
		Assert.Equal(Label("Max", max), grapher.maxText.Text);
		Assert.Equal(Label("Avg", (min + max) / 2), grapher.avgText.Text);

		IReadOnlyList<GL.Line> lines = GL.RecordedLines;
		// The lines come in order: one per value, then the min, max and average lines. For
		// example, values 8, 10, 9 with bottom 0 and top 2 draw the 9 at height 1.
		Assert.Equal(values.Length + 3, lines.Count);
		float bottom = lines[values.Length].from.y;
		float top = lines[values.Length + 1].from.y;
		Assert.Equal((bottom + top) / 2, lines[values.Length + 2].from.y, 4);
		for (int i = 0; i < values.Length; i++)
		{
			Assert.Equal(bottom + (values[i] - min) / (max - min) * (top - bottom), lines[i].to.y, 4);
		}
	}

	private static string Label(string name, float value)
	{
		// The label is the gold part, a dot, then the silver part of the value.
		return string.Format("{0}: {1}.{2}", name, Belvilor.GetGold(value), Belvilor.GetSilver(value));
	}

	private static void NextDays(int days)
	{
		for (int i = 0; i < days; i++)
		{
			World.Instance.NextDay();
		}
	}
}
