/*
 * Builds the episodes offered for a trigger and appends them to the caller's list, and also holds
 * small helpers and a few fixed episodes. The quest generators pick one quest family in priority
 * order: each builder returns a count that is added to num, and the next builder runs only while
 * num is still zero. Trees are assembled by constructing each node with its parent, and each node
 * registers itself with its episode. A branch is closed by appending a null child, which
 * RemoveTerminator strips when a summary must follow.
 */
using System.Collections.Generic;

using UnityEngine;

public class EpisodesFactory
{
	// For MainCharacter player only
	public static void GenerateMainCharacterQuestEpisodes (EpisodeTrigger triggerType, ref List<Episode> episodesList) {
		if (!Belvilor.Instance.IsTutorialFinished()) {
			if (Debugger.Episodes)
				Debug.Log ("Generuje questy tutorialowe");
			TutorialQuestEpisodes.BuildEpisodes_TutorialQuest (triggerType, ref episodesList);
		}
		else {
			if (Debugger.Episodes)
				Debug.Log ("Generuje questy poza tutorialem");

			int num = 0;

			// najpierw starajmy się wygenerować questa fabularnego
			// jak się nie uda, to dopiero szukajmy innego questa

			// zrodlo quest 1
			num += StoryQuestEpisodes.BuildEpisodes_StoryQuest(triggerType, ref episodesList);
			
			// rank up quest 2
			if (num == 0) {
				num += RankUpQuestEpisodes.BuildEpisodes_RankUpQuest(triggerType, ref episodesList);
			}

			// council quest 3
			if (num == 0) {
				num += CouncilQuestEpisodes.BuildEpisodes_CouncilQuest(triggerType, ref episodesList);
			}

			// side quest 
			if (num == 0) {
				num += SideQuestEpisodes.BuildEpisodes_SideQuest(triggerType, ref episodesList);
			}
		}
	}

	/// <summary>
	/// Sea and air captain quests are built only once the tutorial is finished; until then the list
	/// is left untouched.
	/// </summary>
	public static void GenerateSeaCaptainQuestEpisodes (EpisodeTrigger triggerType, ref List<Episode> episodesList) {
		if (Belvilor.Instance.IsTutorialFinished()) {
			EpisodesSeaCaptainQuests.BuildEpisodes_SeaCaptainQuest(triggerType, ref episodesList);
		}
	}

	public static void GenerateAirCaptainQuestEpisodes (EpisodeTrigger triggerType, ref List<Episode> episodesList) {
		if (Belvilor.Instance.IsTutorialFinished()) {
			EpisodesAirCaptainQuests.BuildEpisodes_AirCaptainQuest(triggerType, ref episodesList);
		}
	}

	// For all players
	public static void GeneratePerCurrentPlayer (EpisodeTrigger triggerType, ref List<Episode> episodesList) {

		if (!Belvilor.Instance.IsTutorialFinished()) {
			if (Debugger.Episodes)
				Debug.Log ("Generuje questy tutorialowe");
			TutorialQuestEpisodes.BuildEpisodes_TutorialQuest (triggerType, ref episodesList);
		}
		else {
			if (Debugger.Episodes)
				Debug.Log ("Generuje questy poza tutorialem");

			int num = 0;

			// najpierw starajmy się wygenerować questa fabularnego
			// jak się nie uda, to dopiero szukajmy innego questa

			// zrodlo quest 1
			num += StoryQuestEpisodes.BuildEpisodes_StoryQuest(triggerType, ref episodesList);
			
			// rank up quest 2
			if (num == 0) {
				num += RankUpQuestEpisodes.BuildEpisodes_RankUpQuest(triggerType, ref episodesList);
			}

			// council quest 3
			if (num == 0) {
				num += CouncilQuestEpisodes.BuildEpisodes_CouncilQuest(triggerType, ref episodesList);
			}

			// side quest 
			if (num == 0) {
				num += SideQuestEpisodes.BuildEpisodes_SideQuest(triggerType, ref episodesList);
			}

			// sea captain quest 
			if (num == 0) {
				num += EpisodesSeaCaptainQuests.BuildEpisodes_SeaCaptainQuest(triggerType, ref episodesList);
			}
			
			// air captain quest 
			if (num == 0) {
				num += EpisodesAirCaptainQuests.BuildEpisodes_AirCaptainQuest(triggerType, ref episodesList);
			}

			// The on-enter-place episode is added whether or not a quest was built, but only
			// outside the tutorial and only for the OnEnterPlace trigger. A null result adds
			// nothing.
			Episode episodeOnEnterPlace = null;
			if (triggerType == EpisodeTrigger.OnEnterPlace)
			{
				episodeOnEnterPlace = EpisodesOnPlaceFactory.BuildEpisode_OnEnterPlace ();
				if (episodeOnEnterPlace != null)
				{
					episodesList.Add (episodeOnEnterPlace);
				}
			}
		}
	}

	public static void GenerateOnTravelPerPlayer (EpisodeTrigger triggerType, ref List<Episode> episodesList, BelvilorPlayer player) {

		EpisodesOnTravelFactory.BuildEpisodes_OnTravel (triggerType, ref episodesList, player);
	}

	public static void GenerateOnWorld (EpisodeTrigger triggerType, ref List<Episode> episodesList)
	{
		EpisodesOnWorldFactory.BuildEpisodes_OnWorld (triggerType, ref episodesList);
	}

	#region Helpers

	// Usuwanie koncowki - stosowac tylko gdy nie chcemy przechodzic do podsumowania
	public static void RemoveTerminator (BelvilorAction action) {
		// Only a null at index 0 is removed; if the first child is a real element, nothing
		// changes.
		if (action.GetChildsNo() > 0 && action.GetChild (0) == null) {
			action.RemoveChild (0);
		}
	}

	public static void RemoveTerminator (TravelAction action) {
		if (action.GetChildsNo() > 0 && action.GetChild (0) == null) {
			action.RemoveChild (0);
		}
	}

	/// <summary>
	/// The summary is created as a child of action, in place of the removed null child. With
	/// addChildNull true it gets its own null child, so the branch still ends in one. Its reward
	/// parameter is left null.
	/// </summary>
	public static QuestSummary BuildQuestSummary (BelvilorAction action, BelvilorPlayer player, bool addChildNull = true) {
		// Usunac ostatni element, jesli jest nullen
		if (action != null) {
			RemoveTerminator (action);
		}

		DialogData dd = DialogDataFactory.Build (player, DialogDataType.QuestSummary);
		QuestSummary questSummary = new QuestSummary (action.Episode, dd, action);

		if (addChildNull) {
			questSummary.AddChild (null);
		}

		return questSummary;
	}

	#endregion Helpers

	#region ActionsFactory

	/// <summary>
	/// Wraps the message in a BelvilorAction of the given type, both carrying the same param; the
	/// message is returned, not the action.
	/// </summary>
	public static MessageAction BuildMessageAction (Episode episode, ActionType actionType, EpisodeElement parent, DialogData dialogData, System.Object dataParam = null) {
		// Neither node gets a null child here, unlike in BuildQuestFail.
		BelvilorAction action = new BelvilorAction (episode, actionType, parent, dataParam);
		MessageAction msgAction = new MessageAction(episode, dialogData, action, dataParam);
		return msgAction;
	}

	/// <summary>
	/// The action's children end up as the QuestFail followed by a null child; the returned
	/// QuestFail itself has no children.
	/// </summary>
	public static QuestFail BuildQuestFail (Episode episode, ActionType actionType, EpisodeElement parent, DialogData dlgData, System.Object dataParam = null) {
		BelvilorAction action = new BelvilorAction (episode, actionType, parent, dataParam);
		QuestFail questFail = new QuestFail (action.Episode, dlgData, action, dataParam);
		action.AddChild (null);
		return questFail;
	}

	#endregion ActionsFactory

	#region Other

	/// <summary>
	/// The TravelAction's constructor registers it with the episode, so only the episode is
	/// returned. Its single child is null.
	/// </summary>
	public static Episode BuildScenarioFinal () {
		Episode episode = new Episode(EpisodeType.ScenarioFinal);
		DialogData dd = new DialogData(DialogDataType.ScenarioFinal);
		TravelAction action = new TravelAction(episode, dd);
		action.AddChild(null);
		return episode;
	}

	public static Episode BuildOnPartyHerbSell(int lastDay)
	{
		BelvilorPlayer player = World.Instance.MainCharacter;
		
		Episode episode = new Episode(EpisodeType.OnPartyHerbSell);
		
		if (lastDay == World.Instance.CurrentDay)
		{
			DialogData dd = DialogDataFactory.Build(player, DialogDataType.OnPartyHerbSell_Time);
			TravelAction actionFirst = new TravelAction(episode, dd);
			actionFirst.AddChild(null);
		}
		else
		{
			// Random.value lies between 0 and 1, so fm runs from -200 to 300. A value of 0.5 gives
			// 50, which leads to the sale branch, while 0.3 gives -50 and the OnPartyHerbSell_No
			// dialog; zero also takes that path.
			int fm = Mathf.RoundToInt(Random.value*500f-200f);	// od -200 do 300 funtow
			
			if (fm > 0)
			{
				DialogData dd = DialogDataFactory.Build(player, DialogDataType.OnPartyHerbSell, fm);
				TravelAction actionFirst = new TravelAction(episode, dd, null, fm);
				
				// With HillHerb in stock, the follow-up is an OnPartyHerbSell action carrying fm;
				// otherwise it is a NoHerb dialog. In both cases the closing null child sits under
				// the follow-up, not under actionFirst.
				if (player.HasGood(GoodType.HillHerb))
				{
					BelvilorAction actionQ = new BelvilorAction(episode, ActionType.OnPartyHerbSell, actionFirst, fm);
					actionQ.AddChild(null);
				}
				else
				{
					DialogData ddQ = DialogDataFactory.Build(player, DialogDataType.OnPartyHerbSell_NoHerb);
					TravelAction actionQ = new TravelAction(episode, ddQ, actionFirst);
					actionQ.AddChild(null);
				}
			}
			else
			{
				DialogData dd = DialogDataFactory.Build(player, DialogDataType.OnPartyHerbSell_No);
				TravelAction actionFirst = new TravelAction(episode, dd);
				actionFirst.AddChild(null);
			}
		}
		
		if (episode != null)
		{
			episode.Player = player;
		}
		return episode;
	}

	#endregion Other

}

/// <summary>
/// Plain data holders with no behaviour. Structs are copied on assignment, and storing one in an
/// object field boxes a copy, so later edits to the original do not reach the stored value. Their
/// Dictionary and List fields are still shared references.
/// </summary>
public class ParamsStructures
{
	public struct WreckTreasure
	{
		public int Diamonds;
		public System.Collections.Generic.Dictionary<GoodType, int> Goods;
		public float Money;
		public List<Item> Items;
	}

	public struct MinesTreasure
	{
		public int Diamonds;
		public int Ore;
		public int Ice;
	}

	public class ChestTreasure
	{
		public int Diamonds;
		public GoodType goodType;
		public int goodAmount;
		public Item item;
	}

	public class MineExploreAround
	{
		public int diamonds;
		public int mineId;
		public int goodAmount;
		public Item item;
	}

	public struct CowhallLoot
	{
		public int hides;
		public int food;
	}

	public struct Battlefield
	{
		public float money;
		public Item item;
		public bool diamond;
		public float bribeMoney;
		public System.Collections.Generic.Dictionary<GoodType, int> goodsLost;
	}

	public struct BeastBattleLost
	{
		public int crewLost;
		public int daysLost;
		public System.Collections.Generic.Dictionary<GoodType, int> goodsLost;
	}

	public struct RoadHunting
	{
		public int foodAmount;
		public float foodPrice;
		public int liquorAmount;
		public float liquorPrice;
	}

	public struct KnifeGame
	{
		public PlayerType playerType;
		public float money;
		public int count;
	}
	
	public class GoodLost
	{
		public System.Collections.Generic.Dictionary<GoodType, int> Goods;
		public int Days;
	}
	
	public class GoodChange
	{
		public GoodType goodTypeA;
		public int goodAmountA;
		public GoodType goodTypeB;
		public int goodAmountB;
	}

	public struct BanditsBattleLost
	{
		public int crewLost;
		public float moneyLost;
		public int diamondsLost;
		public System.Collections.Generic.Dictionary<GoodType, int> goodsLost;
		public Specialist specLost;
		public int daysLost;
	}

	public struct LicWin
	{
		public GoodType goodType;
		public int amount;
		public float money;
	}
}
