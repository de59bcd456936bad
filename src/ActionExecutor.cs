using UnityEngine;

/// <summary>
/// Runs the actions of episode trees.
/// </summary>
public static class ActionExecutor
{
	public static void DoAction(BelvilorAction action, object param)
	{
		if (Debugger.ActionExecutor)
			Debug.Log("Executing action: " + action.Type.ToString());

		BelvilorPlayer player = GetPlayer(action);

		switch (action.Type)
		{
			case ActionType.OnPartyHerbSell:
				// param is the offered price (EpisodesFactory.BuildOnPartyHerbSell passes an int)
				SellAllGood(player, GoodType.HillHerb, System.Convert.ToSingle(param));
				break;
			default:
				break;
		}
	}

	/// <summary>
	/// The player of the action's episode; an action without one acts for the current player.
	/// </summary>
	private static BelvilorPlayer GetPlayer(BelvilorAction action)
	{
		if (action.Episode != null && action.Episode.Player != null)
		{
			return action.Episode.Player;
		}
		return Belvilor.Instance.GetCurrentPlayer();
	}

	/// <summary>
	/// Removes the player's whole amount of the good and adds the price; nothing happens when the
	/// player no longer carries it.
	/// </summary>
	private static void SellAllGood(BelvilorPlayer player, GoodType good, float price)
	{
		int amount = player.GetGoodAmount(good);
		if (amount <= 0)
			return;

		player.RemoveGood(good, amount);
		player.AddMoney(price, true);
	}
}
