/*
 * Sets up the game scene and runs the game's episodes. Awake first creates the world and the
 * adventure state. It then builds the cameras, the dialogs manager and two holder objects that
 * parent every prefab it loads, then the settlement view and one popup per PopupType, and
 * initialises them before showing the settlement. The typed popup getters all read the map that
 * InstantiatePopups fills, so they work only after Awake. Building and quest triggers go through
 * EpisodesFactory into RunEpisode, which keeps one episode current and queues the rest. Answers to
 * dialog steps come back through OnEpisodeTalkPopupDialogOptionClicked, OnYes or OnNo.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The game's main MonoBehaviour, the class the engine calls when the scene loads. Awake boots a
/// new game: the world, the quests, the dialogs and their popups. It also runs the episodes that
/// the game's triggers generate and shows their dialog steps.
/// </summary>
public class Belvilor : MonoBehaviour, IDecisionInterface
{
	/// <summary>
	/// Each value names one holder object and indexes m_Parents by its int value, so the values
	/// must stay zero-based and consecutive.
	/// </summary>
	public enum ParentType
	{
		Common,
		Popups
	}

	/// <summary>
	/// The class name of each popup, indexed by PopupType; the prefab is "Dialogs/" plus the name.
	/// </summary>
	private static readonly string[] PopupNames =
	{
		"MagicShopPopupDialog",
		"MagicShopBuyPopupDialog",
		"MagicShopSellPopupDialog",
		"TalkPopupDialog",
		"TavernPopupDialog",
		"TownHallPopupDialog",
		"TrainPopupDialog",
		"SchoolPopupDialog",
		"WorkshopPopupDialog",
		"WorkShopCalculatorDialog",
		"MarketPopupDialog",
		"StoryEventPopupDialog",
		"DecissionDialog",
		"DialogActionPopupDialog",
		"ItemInfoPopupDialog",
		"MapPopupDialog"
	};

	/// <summary>
	/// The dialog id the episode runner gives a message box, so its OK goes on with the episode.
	/// </summary>
	private const int EPISODE_MESSAGE_ID = 1000;

	/// <summary>
	/// Set in Awake; nothing in this class clears it.
	/// </summary>
	public static Belvilor Instance;

	public static bool AllowZoom = false;
	public static float CharacterSize = 1.0f;
	public static bool SocialServicesAutoLogin = true;

	/// <summary>
	/// Awake replaces any value given here with a newly created camera, and hands that camera to
	/// the hint body.
	/// </summary>
	public Camera cam2D;
	/// <summary>
	/// Also replaced in Awake, by a DialogsManager on a new game object.
	/// </summary>
	public DialogsManager dialogsManager;
	public SettlementDialog settlementDialog;
	public HintBody hintBody;
	/// <summary>
	/// When left empty, InstantiatePopups fills it with one entry per PopupNames item. A non-empty
	/// list is used as given, so a popup type it leaves out gets no entry in m_Popups, and that
	/// type's getter then throws.
	/// </summary>
	public List<PopupReference> popupReferences = new List<PopupReference>();

	/// <summary>
	/// One holder per ParentType, each parented under this component's transform.
	/// </summary>
	private GameObject[] m_Parents;
	/// <summary>
	/// Keyed by PopupType; a later reference of the same type overwrites the earlier popup.
	/// </summary>
	private Dictionary<PopupType, PopupDialog> m_Popups = new Dictionary<PopupType, PopupDialog>();
	private ItemSpritesFactory m_ItemSpritesFactory = new ItemSpritesFactory();

	/// <summary>
	/// The episode whose steps are showing, or null when none runs. While it is set, RunEpisode
	/// queues new episodes, and FinishEpisode clears it.
	/// </summary>
	private Episode m_CurrentEpisode;
	/// <summary>
	/// First in, first out: FinishEpisode always starts the entry at index 0.
	/// </summary>
	private List<Episode> m_PendingEpisodes = new List<Episode>();

	/// <summary>
	/// The order matters. The world must exist before the log line reads the main character. The
	/// holders must exist before InstantiateObject runs. No OnInitialize call comes until every
	/// popup is instantiated and linked to the others.
	/// </summary>
	void Awake()
	{
		Instance = this;
		Debug.Log("Belvilor: booting a new game");

		Place.LoadParams();
		World.NewGame();
		Adventure.NewGame();
		Debug.Log(string.Format("Belvilor: world of {0} places, {1} at {2}", World.Instance.GetPlaces().Count,
			World.Instance.MainCharacter.Type, World.Instance.MainCharacter.CurrentPlace.Name));

		new GameObject("SoundSystem").AddComponent<SoundSystem>();

		cam2D = new GameObject("Camera2D").AddComponent<Camera>();
		// The GUI camera object carries both a Camera and a TraceCollider. The manager keeps the
		// TraceCollider, and SwitchGuiCameraEnable reaches the Camera back through its game
		// object.
		GameObject guiCamera = new GameObject("GuiCamera");
		guiCamera.AddComponent<Camera>();
		dialogsManager = new GameObject("DialogsManager").AddComponent<DialogsManager>();
		dialogsManager.GuiCamera = guiCamera.AddComponent<TraceCollider>();
		dialogsManager.OnInitialize();

		// Sized from the enum, so a new ParentType value automatically gets its own holder.
		m_Parents = new GameObject[Enum.GetValues(typeof(ParentType)).Length];
		for (int i = 0; i < m_Parents.Length; i++)
		{
			// Each holder is named after its enum value, for example "Popups".
			m_Parents[i] = new GameObject(((ParentType)i).ToString());
			m_Parents[i].transform.parent = transform;
		}

		hintBody = InstantiateObject("HintBody", ParentType.Common).GetComponent<HintBody>();
		hintBody.cam2D = cam2D;
		// The hint starts hidden until a hint area is touched.
		HideHints();

		settlementDialog = InstantiateObject("Dialogs/SettlementDialog", ParentType.Common).GetComponent<SettlementDialog>();
		InstantiateObject("GooglePlayGamesButton", ParentType.Common);

		InstantiatePopups();

		// Runs after the popups exist, so the settlement view and each popup are initialised with
		// all the other popups already in place.
		settlementDialog.OnInitialize();
		foreach (PopupDialog popup in m_Popups.Values)
		{
			popup.OnInitialize();
		}
		settlementDialog.Show();
		Debug.Log(string.Format("Belvilor: {0} popups ready, day {1}", m_Popups.Count, World.Instance.CurrentDay));
	}

	/// <summary>
	/// Fills m_Popups first and then links popups that need each other. The links use the typed
	/// getters, so they must come after the loop.
	/// </summary>
	private void InstantiatePopups()
	{
		if (popupReferences.Count == 0)
		{
			// The index becomes the popup type: index 3 becomes (PopupType)3 and loads the prefab
			// Dialogs/TalkPopupDialog.
			for (int i = 0; i < PopupNames.Length; i++)
			{
				PopupReference reference = new PopupReference();
				reference.name = PopupNames[i];
				reference.popupType = (PopupType)i;
				reference.parentType = ParentType.Popups;
				popupReferences.Add(reference);
			}
		}

		foreach (PopupReference reference in popupReferences)
		{
			// Each prefab loads from Resources under "Dialogs/" and hangs under the holder that
			// its reference names.
			reference.objReference = InstantiateObject("Dialogs/" + reference.name, reference.parentType);
			m_Popups[reference.popupType] = reference.objReference.GetComponent<PopupDialog>();
			// Popups start inactive and appear only when activated later.
			reference.objReference.SetActive(false);
		}

		// References between objects of the scene, which the prefabs cannot hold.
		GetTrainPopupDialog.schoolDialog = GetSchoolPopupDialog;
		foreach (MarketHistoryTab tab in GetMarketPopupDialog.tabs)
		{
			tab.marketDialog = GetMarketPopupDialog;
		}
		TownHallPopupDialog townHall = GetTownHallPopupDialog;
		// The button array is indexed by ButtonId's int value. btnStorage keeps the button's game
		// object rather than the button itself.
		townHall.btnBuilding = townHall.button[(int)TownHallPopupDialog.ButtonId.Building];
		townHall.btnStorage = townHall.button[(int)TownHallPopupDialog.ButtonId.BuyStorage].gameObject;
	}

	/// <summary>
	/// Needs m_Parents from Awake. The loaded asset is cast with "as", so an asset that is not a
	/// GameObject leaves obj null and the next line throws.
	/// </summary>
	public GameObject InstantiateObject(string prefabPath, ParentType parent)
	{
		GameObject obj = Instantiate(Resources.Load(prefabPath)) as GameObject;
		obj.transform.parent = m_Parents[(int)parent].transform;
		return obj;
	}

	#region Money

	/// <summary>
	/// Treats the price as gold, with silver as hundredths. It is rounded to whole silver first,
	/// then integer division keeps the gold. For example, 7.25 gives 725, so 7 gold and 25 silver,
	/// and 2.999 rounds to 300, so 3 gold and 0 silver. A negative price truncates toward zero:
	/// -1.5 gives -1 gold and -50 silver.
	/// </summary>
	public static int GetGold(float price)
	{
		return (int)Math.Round(price * 100.0) / 100;
	}

	/// <summary>
	/// Same rounding as GetGold, so the two always split one amount: the remainder has the sign of
	/// the price.
	/// </summary>
	public static int GetSilver(float price)
	{
		return (int)Math.Round(price * 100.0) % 100;
	}

	#endregion

	#region Players and tutorial

	/// <summary>
	/// Reads World.Instance on every call, so it follows any player change made in the world.
	/// </summary>
	public BelvilorPlayer CurrentPlayer
	{
		get { return World.Instance.CurrentPlayer; }
	}

	public BelvilorPlayer GetCurrentPlayer()
	{
		return CurrentPlayer;
	}

	public bool IsTutorialFinished()
	{
		return Adventure.Instance.TutorialFinished;
	}

	public TutorialQuestType CurrentTutorialQuestType
	{
		get { return Adventure.Instance.CurrentTutorialQuest.Type; }
	}

	public int CurrentTutorialQuestStep
	{
		get { return Adventure.Instance.CurrentTutorialQuest.CurrentStep; }
	}

	#endregion

	#region Dialogs

	/// <summary>
	/// A type with no instantiated popup throws KeyNotFoundException here. The getters below cast
	/// the result, so a prefab whose PopupDialog is of another class throws InvalidCastException.
	/// </summary>
	public PopupDialog GetPopup(PopupType type)
	{
		return m_Popups[type];
	}

	public DecissionDialog GetDecissionDialog
	{
		get { return (DecissionDialog)GetPopup(PopupType.Decission); }
	}

	public ItemInfoPopupDialog GetItemInfoPopupDialog
	{
		get { return (ItemInfoPopupDialog)GetPopup(PopupType.ItemInfo); }
	}

	public ItemSpritesFactory GetItemSpritesFactory
	{
		get { return m_ItemSpritesFactory; }
	}

	public MagicShopBuyPopupDialog GetMagicShopBuyPopupDialog
	{
		get { return (MagicShopBuyPopupDialog)GetPopup(PopupType.MagicShopBuy); }
	}

	public MapPopupDialog GetMapPopupDialog
	{
		get { return (MapPopupDialog)GetPopup(PopupType.Map); }
	}

	public StoryEventPopupDialog GetStoryEventPopupDialog
	{
		get { return (StoryEventPopupDialog)GetPopup(PopupType.StoryEvent); }
	}

	public TavernPopupDialog GetTavernPopupDialog
	{
		get { return (TavernPopupDialog)GetPopup(PopupType.Tavern); }
	}

	public WorkshopPopupDialog GetWorkshopPopupDialog
	{
		get { return (WorkshopPopupDialog)GetPopup(PopupType.Workshop); }
	}

	public TalkPopupDialog GetTalkPopupDialog
	{
		get { return (TalkPopupDialog)GetPopup(PopupType.Talk); }
	}

	public TrainPopupDialog GetTrainPopupDialog
	{
		get { return (TrainPopupDialog)GetPopup(PopupType.Train); }
	}

	public SchoolPopupDialog GetSchoolPopupDialog
	{
		get { return (SchoolPopupDialog)GetPopup(PopupType.School); }
	}

	public MagicShopPopupDialog GetMagicShopPopupDialog
	{
		get { return (MagicShopPopupDialog)GetPopup(PopupType.MagicShop); }
	}

	public TownHallPopupDialog GetTownHallPopupDialog
	{
		get { return (TownHallPopupDialog)GetPopup(PopupType.TownHall); }
	}

	public MarketPopupDialog GetMarketPopupDialog
	{
		get { return (MarketPopupDialog)GetPopup(PopupType.Market); }
	}

	public DialogActionPopupDialog GetDialogActionPopupDialog
	{
		get { return (DialogActionPopupDialog)GetPopup(PopupType.DialogAction); }
	}

	public WorkShopCalculatorDialog GetWorkShopCalculatorDialog
	{
		get { return (WorkShopCalculatorDialog)GetPopup(PopupType.WorkShopCalculator); }
	}

	public void HideHints()
	{
		hintBody.HideHint();
	}

	/// <summary>
	/// Toggles the Camera that Awake added next to the TraceCollider.
	/// </summary>
	public void SwitchGuiCameraEnable(bool enable)
	{
		dialogsManager.GuiCamera.gameObject.camera.enabled = enable;
	}

	#endregion

	#region Episodes

	/// <summary>
	/// Raises the building's own enter trigger if EpisodeTrigger has one; otherwise it raises the
	/// general OnEnterBuilding.
	/// </summary>
	public void OnEnterBuilding(BuildingType building)
	{
		RaiseTrigger(GetBuildingTrigger("OnEnter", building, EpisodeTrigger.OnEnterBuilding));
	}

	public void OnLeaveBuilding(BuildingType building)
	{
		RaiseTrigger(GetBuildingTrigger("OnLeave", building, EpisodeTrigger.OnLeaveBuilding));
	}

	/// <summary>
	/// The building's own trigger (OnEnterMagicShop, OnLeaveTownHall, ...) where there is one.
	/// </summary>
	private static EpisodeTrigger GetBuildingTrigger(string prefix, BuildingType building, EpisodeTrigger general)
	{
		EpisodeTrigger trigger;
		// The name is matched ignoring case. When no member has that name, TryParse returns false
		// and the general trigger is used.
		if (Enum.TryParse(prefix + building, true, out trigger))
		{
			return trigger;
		}
		return general;
	}

	public void OnQuestClicked(PopupDialog dialog, EpisodeTrigger trigger, BelvilorPlayer player)
	{
		RaiseTrigger(trigger);
	}

	/// <summary>
	/// Gathers the current player's episodes first, then the world's, and runs them in that order.
	/// Any that arrive while another episode shows a dialog wait in m_PendingEpisodes, in the same
	/// order.
	/// </summary>
	private void RaiseTrigger(EpisodeTrigger trigger)
	{
		List<Episode> episodes = new List<Episode>();
		EpisodesFactory.GeneratePerCurrentPlayer(trigger, ref episodes);
		EpisodesFactory.GenerateOnWorld(trigger, ref episodes);
		foreach (Episode episode in episodes)
		{
			RunEpisode(episode);
		}
	}

	/// <summary>
	/// Runs an episode: its actions are executed and its dialog steps shown one after another. An
	/// episode raised while another runs waits for it to end.
	/// </summary>
	public void RunEpisode(Episode episode)
	{
		// The current player is filled in when the episode is run or queued, not when a queued
		// episode later starts.
		if (episode.Player == null)
		{
			episode.Player = GetCurrentPlayer();
		}
		if (m_CurrentEpisode != null)
		{
			m_PendingEpisodes.Add(episode);
			return;
		}
		// Set before the first step, so an episode raised by an action inside ContinueEpisode is
		// queued instead of interleaved.
		m_CurrentEpisode = episode;
		ContinueEpisode(episode.TraverseToNextExecutableElement());
	}

	/// <summary>
	/// Closes the option popup before moving on, because ContinueEpisode may activate the same
	/// popup again for the next step. The option index is the child taken from the current element.
	/// </summary>
	public void OnEpisodeTalkPopupDialogOptionClicked(Episode episode, int option)
	{
		GetDialogActionPopupDialog.Close();
		GoOnAlongChild(option);
	}

	/// <summary>
	/// Only the episode message box's id moves the episode on; answers from other dialogs are
	/// ignored. A message step has a single way on, child 0.
	/// </summary>
	public void OnYes(int dialogId)
	{
		if (dialogId == EPISODE_MESSAGE_ID)
		{
			GoOnAlongChild(0);
		}
	}

	/// <summary>
	/// No does the same as yes, so either answer continues along child 0.
	/// </summary>
	public void OnNo(int dialogId)
	{
		OnYes(dialogId);
	}

	/// <summary>
	/// Does nothing when no episode runs, for example after a late answer arrives once the episode
	/// has finished.
	/// </summary>
	private void GoOnAlongChild(int child)
	{
		if (m_CurrentEpisode == null)
		{
			return;
		}
		m_CurrentEpisode.curr = m_CurrentEpisode.curr.GetChild(child);
		ContinueEpisode(m_CurrentEpisode.TraverseToNextExecutableElement());
	}

	/// <summary>
	/// Runs consecutive actions, always following child 0, until it reaches a dialog step or the
	/// end. An action already marked done is not executed again but is still followed. It is marked
	/// done before it is executed.
	/// </summary>
	private void ContinueEpisode(EpisodeElement element)
	{
		BelvilorAction action = element as BelvilorAction;
		while (action != null)
		{
			if (!action.IsDone())
			{
				action.Done();
				ActionExecutor.DoAction(action, action.Param);
			}
			m_CurrentEpisode.curr = action.GetChild(0);
			element = m_CurrentEpisode.TraverseToNextExecutableElement();
			action = element as BelvilorAction;
		}

		// No executable element left means the episode is over.
		if (element == null)
		{
			FinishEpisode();
			return;
		}

		DialogData dialogData = GetDialogData(element);
		// A step with options opens the option popup. A step with no options, or with no dialog
		// data, uses the message box.
		if (dialogData != null && dialogData.GetOptionsNo() > 0)
		{
			DialogActionPopupDialog dialog = GetDialogActionPopupDialog;
			dialog.Episode = m_CurrentEpisode;
			dialog.DialogData = dialogData;
			// An option must be chosen: Escape would hide the dialog and leave the episode running.
			dialog.Escape = false;
			dialog.Activate();
		}
		else
		{
			StoryEventPopupDialog msgbox = GetStoryEventPopupDialog;
			msgbox.SetMessagesReceiver(this);
			msgbox.SetDialogId(EPISODE_MESSAGE_ID);
			// Without dialog data the box shows an empty message, and its OK still moves along
			// child 0.
			msgbox.SetMessage(dialogData != null ? dialogData.Text : string.Empty, null);
		}
	}

	/// <summary>
	/// Clears the current episode before starting the next, so RunEpisode does not queue it again.
	/// A queued episode with no dialog steps finishes at once and comes back here, so these calls
	/// nest once per such episode.
	/// </summary>
	private void FinishEpisode()
	{
		m_CurrentEpisode = null;
		if (m_PendingEpisodes.Count > 0)
		{
			Episode next = m_PendingEpisodes[0];
			m_PendingEpisodes.RemoveAt(0);
			RunEpisode(next);
		}
	}

	/// <summary>
	/// Checks the step types in this order. Any other element gives null, which ContinueEpisode
	/// shows as an empty message.
	/// </summary>
	private static DialogData GetDialogData(EpisodeElement element)
	{
		if (element is DialogAction)
			return (element as DialogAction).DialogData;
		if (element is TravelAction)
			return (element as TravelAction).DialogData;
		if (element is MessageAction)
			return (element as MessageAction).DialogData;
		if (element is QuestSummary)
			return (element as QuestSummary).DialogData;
		if (element is QuestFail)
			return (element as QuestFail).DialogData;
		if (element is TravelSmuggle)
			return (element as TravelSmuggle).DialogData;
		return null;
	}

	#endregion
}
