using System.Collections.Generic;

/// <summary>
/// The state of a game: the map (places and connections), the three players, the day, and the
/// world's prices of items, vehicles, horses and ice boxes.
/// </summary>
public class World
{
	public const int DAYS_IN_YEAR = 360;
	public const int AIRSHIP_CREW = 4;
	public const int SEASHIP_CREW = 6;
	public const int BROTHEL_PERCENTAGE = 50;
	public const int STORAGE_PERCENTAGE = 50;

	public const float START_MONEY = 1000.0f;
	public const int START_PEASANTS = 3;
	public const float VEHICLE_SELL_FACTOR = 0.5f;
	public const float VEHICLE_REPAIR_PRICE = 40.0f;
	public const float HORSE_BUY_PRICE = 80.0f;
	public const float HORSE_SELL_PRICE = 40.0f;
	public const float SMALL_FRIDGE_BUY_PRICE = 150.0f;
	public const float BIG_FRIDGE_BUY_PRICE = 300.0f;
	public const float FRIDGE_SELL_FACTOR = 0.5f;

	private static World m_Instance;

	private List<Place> m_Places = new List<Place>();
	private Dictionary<PlaceId, Place> m_PlacesById = new Dictionary<PlaceId, Place>();
	private List<PlaceId> m_SeaportsIndependentByRank = new List<PlaceId>();
	private Dictionary<VehicleType, VehicleParams> m_VehicleParams = new Dictionary<VehicleType, VehicleParams>();

	private BelvilorPlayer m_MainCharacter;
	private BelvilorPlayer m_SeaCaptain;
	private BelvilorPlayer m_AirCaptain;
	private BelvilorPlayer m_CurrentPlayer;
	private bool m_SeaCaptainHired;
	private bool m_AirCaptainHired;

	private int m_CurrentDay;
	private int m_DayOfYear;

	public static World Instance
	{
		get { return m_Instance; }
	}

	/// <summary>
	/// Builds a new world: the map, then the players, the main character at Ovoros on day 0.
	/// </summary>
	public static void NewGame()
	{
		MineInfo.Reset();
		m_Instance = new World();
		m_Instance.BuildVehicleParams();
		m_Instance.BuildMap();
		m_Instance.BuildPlayers();
	}

	private void BuildVehicleParams()
	{
		m_VehicleParams[VehicleType.SimpleWagon] = new VehicleParams(300, BelvilorPlayer.CART_CREW, 100.0f);
		m_VehicleParams[VehicleType.Wagon] = new VehicleParams(500, BelvilorPlayer.CART_CREW, 250.0f);
		m_VehicleParams[VehicleType.CoveredWagon] = new VehicleParams(700, BelvilorPlayer.CART_CREW, 500.0f);
		m_VehicleParams[VehicleType.AirShip] = new VehicleParams(1000, AIRSHIP_CREW, 5000.0f);
		m_VehicleParams[VehicleType.SeaShip] = new VehicleParams(2000, SEASHIP_CREW, 3000.0f);
	}

	/// <summary>
	/// The starting map: the capital Ovoros with every building, the town Siltarra with a brothel
	/// and a storage, the village Dunlaar, the port town Yavli, the summer fair village Fresta, a
	/// mine and a ruin. The land road Siltarra - Dunlaar is closed.
	/// </summary>
	private void BuildMap()
	{
		//           id, settlement, name, type, ownership,
		//           tavern, bank, townhall, magicshop, market, airport, seaport, workshop, palace, shrine, school, brothel, storage
		Place ovoros = AddPlace(new Place(PlaceId.Ovoros, SettlementId.Ovoros, Place.GetPlaceName(PlaceId.Ovoros),
			PlaceType.Capital, PlaceOwnership.Ovoros,
			true, true, true, true, true, true, true, true, true, true, true, true, true,
			Props.IsSouth));
		ovoros.SetSchoolType(SchoolType.Trade);

		AddPlace(new Place(PlaceId.Siltarra, SettlementId.Siltarra, Place.GetPlaceName(PlaceId.Siltarra),
			PlaceType.Town, PlaceOwnership.Ovoros,
			true, false, true, true, true, false, false, true, false, true, false, true, true,
			Props.IsWooden));

		AddPlace(new Place(PlaceId.Dunlaar, SettlementId.Dunlaar, Place.GetPlaceName(PlaceId.Dunlaar),
			PlaceType.Village, PlaceOwnership.Independent,
			true, false, false, false, true, false, false, false, false, false, false, false, false,
			Props.IsMountain | Props.IsNorth));

		AddPlace(new Place(PlaceId.Yavli, SettlementId.Yavli, Place.GetPlaceName(PlaceId.Yavli),
			PlaceType.Town, PlaceOwnership.Independent,
			true, false, true, false, true, false, true, true, false, false, false, false, false,
			Props.IsSouth));
		m_SeaportsIndependentByRank.Add(PlaceId.Yavli);

		// The summer fair: Fresta exists only from day 90 to day 179 of the year.
		Place fresta = AddPlace(new Place(PlaceId.Fresta, SettlementId.Fresta, Place.GetPlaceName(PlaceId.Fresta),
			PlaceType.Village, PlaceOwnership.Independent,
			true, false, false, false, true, false, false, false, false, false, false, false, false,
			PlaceExistSeason.SUMMER));
		fresta.ExistDayMin = 90;
		fresta.ExistDayMax = 179;

		AddPlace(new Place(PlaceId.Mine_1, SettlementId.Dunlaar, Place.GetPlaceName(PlaceId.Mine_1),
			PlaceType.PlaceOfInterest, PlaceOwnership.Independent,
			false, false, false, false, false, false, false, false, false, false, false, false, false,
			Props.IsMountain | Props.IsNorth));

		AddPlace(new Place(PlaceId.RuinsA, SettlementId.Siltarra, Place.GetPlaceName(PlaceId.RuinsA),
			PlaceType.PlaceOfInterest, PlaceOwnership.Independent,
			false, false, false, false, false, false, false, false, false, false, false, false, false,
			Props.IsWooden));

		Connect(PlaceId.Ovoros, PlaceId.Siltarra, ConnectionType.Land, false);
		Connect(PlaceId.Ovoros, PlaceId.Dunlaar, ConnectionType.Land, false);
		Connect(PlaceId.Ovoros, PlaceId.Fresta, ConnectionType.Land, false);
		Connect(PlaceId.Siltarra, PlaceId.Dunlaar, ConnectionType.Land, true);
		Connect(PlaceId.Dunlaar, PlaceId.Mine_1, ConnectionType.Land, false);
		Connect(PlaceId.Siltarra, PlaceId.RuinsA, ConnectionType.Land, false);
		Connect(PlaceId.Ovoros, PlaceId.Yavli, ConnectionType.Water, false);
		Connect(PlaceId.Ovoros, PlaceId.Yavli, ConnectionType.Air, false);
		Connect(PlaceId.Siltarra, PlaceId.Yavli, ConnectionType.Air, false);
	}

	private Place AddPlace(Place place)
	{
		m_Places.Add(place);
		m_PlacesById[place.Id] = place;
		return place;
	}

	private void Connect(PlaceId idPlace0, PlaceId idPlace1, ConnectionType type, bool notAvible)
	{
		Connection connection = new Connection(idPlace0, idPlace1, type, notAvible);
		GetPlace(idPlace0).AddConnection(connection);
		GetPlace(idPlace1).AddConnection(connection);
	}

	/// <summary>
	/// The main character starts at Ovoros with money, a simple wagon, peasants and two
	/// specialists; the captains (not hired) wait with their ships at Yavli and Ovoros.
	/// </summary>
	private void BuildPlayers()
	{
		m_MainCharacter = new BelvilorPlayer(PlayerType.MainCharacter);
		m_MainCharacter.SetMoney(START_MONEY);
		m_MainCharacter.AddVehicle(new Vehicle(VehicleType.SimpleWagon));
		m_MainCharacter.AddPeasants(START_PEASANTS);
		m_MainCharacter.Specialists.Add(new Specialist(SpecialistType.Guard, 0));
		m_MainCharacter.Specialists.Add(new Specialist(SpecialistType.Scout, 1));
		m_MainCharacter.SetCurrentPlace(PlaceId.Ovoros);

		m_SeaCaptain = new BelvilorPlayer(PlayerType.SeaCaptain);
		m_SeaCaptain.AddVehicle(new Vehicle(VehicleType.SeaShip));
		m_SeaCaptain.AddPeasants(SEASHIP_CREW);
		m_SeaCaptain.SetCurrentPlace(PlaceId.Yavli);

		m_AirCaptain = new BelvilorPlayer(PlayerType.AirCaptain);
		m_AirCaptain.AddVehicle(new Vehicle(VehicleType.AirShip));
		m_AirCaptain.AddPeasants(AIRSHIP_CREW);
		m_AirCaptain.SetCurrentPlace(PlaceId.Ovoros);

		m_CurrentPlayer = m_MainCharacter;
	}

	#region Players

	public BelvilorPlayer MainCharacter
	{
		get { return m_MainCharacter; }
	}

	public BelvilorPlayer SeaCaptain
	{
		get { return m_SeaCaptain; }
	}

	public BelvilorPlayer AirCaptain
	{
		get { return m_AirCaptain; }
	}

	/// <summary>
	/// The player being played now.
	/// </summary>
	public BelvilorPlayer CurrentPlayer
	{
		get { return m_CurrentPlayer; }
	}

	public void SetCurrentPlayer(BelvilorPlayer player)
	{
		m_CurrentPlayer = player;
	}

	public bool IsSeaCaptainHired()
	{
		return m_SeaCaptainHired;
	}

	public bool IsAirCaptainHired()
	{
		return m_AirCaptainHired;
	}

	public void SetSeaCaptainHired(bool hired)
	{
		m_SeaCaptainHired = hired;
	}

	public void SetAirCaptainHired(bool hired)
	{
		m_AirCaptainHired = hired;
	}

	#endregion

	#region Time

	public int CurrentDay
	{
		get { return m_CurrentDay; }
	}

	/// <summary>
	/// 0 .. DAYS_IN_YEAR - 1.
	/// </summary>
	public int DayOfYear
	{
		get { return m_DayOfYear; }
		set { m_DayOfYear = value; }
	}

	/// <summary>
	/// The day advance: the next day of the year, and every market moves.
	/// </summary>
	public void NextDay()
	{
		m_CurrentDay++;
		m_DayOfYear = (m_DayOfYear + 1) % DAYS_IN_YEAR;
		foreach (Place place in m_Places)
		{
			if (place.Market != null)
			{
				place.Market.OnNewDay();
			}
		}
	}

	#endregion

	#region Places

	public List<Place> GetPlaces()
	{
		return m_Places;
	}

	/// <summary>
	/// null for an id that is not on the map.
	/// </summary>
	public Place GetPlace(PlaceId id)
	{
		Place place;
		m_PlacesById.TryGetValue(id, out place);
		return place;
	}

	public PlaceType GetPlaceType(PlaceId id)
	{
		Place place = GetPlace(id);
		if (place == null)
		{
			return PlaceType.UNDEFINED;
		}
		return place.Type;
	}

	/// <summary>
	/// Seaports any player may use whatever his rank.
	/// </summary>
	public List<PlaceId> SeaportsIndependentByRank
	{
		get { return m_SeaportsIndependentByRank; }
	}

	#endregion

	#region Prices

	public float GetItemBuyPrice(ItemType itemType)
	{
		switch (itemType)
		{
			case ItemType.UNDEFINED:
			case ItemType.ArmsPapers:
				return 0.0f;
			case ItemType.MineMap_1:
			case ItemType.MineMap_2:
			case ItemType.MineMap_3:
			case ItemType.MineMap_4:
			case ItemType.MineMap_5:
				return 1000.0f;
			case ItemType.RuinsMap:
				return 800.0f;
			case ItemType.PirateDebt:
				return 500.0f;
			case ItemType.BanditDebt:
				return 400.0f;
			case ItemType.BloodlineRing:
				return 150.0f;
			case ItemType.Toolbox:
			case ItemType.FridgeFridge:
			case ItemType.LlayakFodder:
				return 200.0f;
		}
		return 300.0f;
	}

	public float GetFridgeBuyPriceOfType(FridgeType type)
	{
		return type == FridgeType.Big ? BIG_FRIDGE_BUY_PRICE : SMALL_FRIDGE_BUY_PRICE;
	}

	public float GetFridgeSellPriceOfType(FridgeType type)
	{
		return GetFridgeBuyPriceOfType(type) * FRIDGE_SELL_FACTOR;
	}

	public float GetHorseBuyPrice()
	{
		return HORSE_BUY_PRICE;
	}

	public float GetHorseSellPrice()
	{
		return HORSE_SELL_PRICE;
	}

	public VehicleParams GetVehicleParams(VehicleType type)
	{
		return m_VehicleParams[type];
	}

	public float GetVehicleBuyPrice(VehicleType type)
	{
		return m_VehicleParams[type].BuyPrice;
	}

	public float GetVehicleSellPrice(VehicleType type)
	{
		return GetVehicleBuyPrice(type) * VEHICLE_SELL_FACTOR;
	}

	/// <summary>
	/// The price of repairing one vehicle.
	/// </summary>
	public float GetVehicleRepairPrice()
	{
		return VEHICLE_REPAIR_PRICE;
	}

	#endregion
}
