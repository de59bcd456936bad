using UnityEngine;

/// <summary>
/// The view of the settlement the player stands in: a button for each building of the place whose
/// popup the game has (shown when the place has the building, enabled when the building is usable
/// for the player), and the brothel and storage once bought. Refreshed when shown and when it gets
/// the focus back.
/// </summary>
public class SettlementDialog : Dialog, IButtonMessagesReceiver
{
	// A setting of the game.
	private static bool s_BrothelFunctionalityEnabled = true;

	/// <summary>
	/// The buildings with a popup, and their popups; a building's button is the one of its index.
	/// </summary>
	private static readonly BuildingType[] BUILDINGS =
	{
		BuildingType.Market,
		BuildingType.Workshop,
		BuildingType.Tavern,
		BuildingType.Townhall,
		BuildingType.MagicShop,
		BuildingType.School
	};
	private static readonly PopupType[] POPUPS =
	{
		PopupType.Market,
		PopupType.Workshop,
		PopupType.Tavern,
		PopupType.TownHall,
		PopupType.MagicShop,
		PopupType.School
	};

	public Button[] buildingButtons;
	public GameObject brothelBuilding;
	public GameObject storageBuilding;

	public static bool IsBrothelFunctionalityEnabled()
	{
		return s_BrothelFunctionalityEnabled;
	}

	public override void OnInitialize()
	{
		base.OnInitialize();
		for (int i = 0; i < BUILDINGS.Length; i++)
		{
			buildingButtons[i].Id = i;
			buildingButtons[i].SetMessagesReceiver(this);
		}
	}

	/// <summary>
	/// The button of the building; null for a building without a popup.
	/// </summary>
	public Button GetBuildingButton(BuildingType building)
	{
		int index = System.Array.IndexOf(BUILDINGS, building);
		return index < 0 ? null : buildingButtons[index];
	}

	public override void Show()
	{
		base.Show();
		Refresh();
	}

	public override void Focus()
	{
		base.Focus();
		Refresh();
	}

	public void Refresh()
	{
		Place place = Belvilor.Instance.GetCurrentPlayer().CurrentPlace;
		for (int i = 0; i < BUILDINGS.Length; i++)
		{
			buildingButtons[i].SetActive(place.HasBuilding(BUILDINGS[i]));
			buildingButtons[i].SetEnable(place.IsBuildingActive(BUILDINGS[i]));
		}
		brothelBuilding.SetActive(s_BrothelFunctionalityEnabled && place.HasBrothel() && place.Brothel.Buyed);
		storageBuilding.SetActive(place.HasStorage() && place.Storage.IsBuyed);
	}

	public void OnBrothelBought()
	{
		brothelBuilding.SetActive(true);
	}

	public void OnStorageBought()
	{
		storageBuilding.SetActive(true);
	}

	public void OnButtonTouchDown(int id)
	{
	}

	public void OnButtonTouchUp(int id)
	{
		if (id >= 0 && id < POPUPS.Length)
		{
			Belvilor.Instance.GetPopup(POPUPS[id]).Activate();
		}
	}

	public void OnDragged(Vector3 pos)
	{
	}
}
