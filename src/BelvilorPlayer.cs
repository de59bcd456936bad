using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A player: the main character or one of the two captains. It holds money, diamonds, items,
/// goods, vehicles with their horses and ice boxes, peasants and specialists, its rank and where
/// it stands.
/// </summary>
public class BelvilorPlayer
{
	public const int MAX_CARTS = 10;

	// The rank each building needs.
	public const RankType RANK_REQUIRED_FOR_TOWNHALL = RankType.Citizen;
	public const RankType RANK_REQUIRED_FOR_SEAPORTS = RankType.Captain;
	public const RankType RANK_REQUIRED_FOR_AIRPORTS = RankType.Merchant;
	public const RankType RANK_REQUIRED_FOR_PALACE = RankType.Bourgeois;

	/// <summary>
	/// Cart capacity an ice box takes.
	/// </summary>
	public const int FRIDGE_WEIGHT = 100;
	/// <summary>
	/// Peasants one land wagon needs; ships need World.SEASHIP_CREW / AIRSHIP_CREW.
	/// </summary>
	public const int CART_CREW = 1;
	/// <summary>
	/// Speed gained when every wagon has a horse (1.0 is the speed without horses).
	/// </summary>
	public const float HORSE_SPEED_BONUS = 0.5f;

	private PlayerType m_Type;
	private RankType m_Rank = RankType.Beggar;
	private float m_Money;
	private int m_Diamonds;
	private List<Item> m_Items = new List<Item>();
	private Dictionary<GoodType, int> m_Goods = new Dictionary<GoodType, int>();
	private List<Vehicle> m_Vehicles = new List<Vehicle>();
	private int m_Horses;
	private Dictionary<FridgeType, int> m_Fridges = new Dictionary<FridgeType, int>();
	private int m_PeasantsAmount;
	private List<Specialist> m_Specialists = new List<Specialist>();
	private PlaceId m_CurrentPlaceId = PlaceId.UNDEFINED;
	private CycleState m_IsOnTheGo = CycleState.Stop;
	private Dictionary<PlaceId, int> m_LastVisitDays = new Dictionary<PlaceId, int>();
	private int m_ArrivalCount;

	public BelvilorPlayer(PlayerType type)
	{
		m_Type = type;
	}

	public PlayerType Type
	{
		get { return m_Type; }
	}

	#region Rank

	public RankType Rank
	{
		get { return m_Rank; }
		set { m_Rank = value; }
	}

	public bool IsRankGreaterOrEqual(RankType rank)
	{
		return m_Rank >= rank;
	}

	public bool HasRankRequiredForTownHall()
	{
		return IsRankGreaterOrEqual(RANK_REQUIRED_FOR_TOWNHALL);
	}

	public bool HasRankRequiredForSeaports()
	{
		return IsRankGreaterOrEqual(RANK_REQUIRED_FOR_SEAPORTS);
	}

	public bool HasRankRequiredForAirports()
	{
		return IsRankGreaterOrEqual(RANK_REQUIRED_FOR_AIRPORTS);
	}

	public bool HasRankRequiredForPalace()
	{
		return IsRankGreaterOrEqual(RANK_REQUIRED_FOR_PALACE);
	}

	#endregion

	#region Position

	public PlaceId CurrentPlaceId
	{
		get { return m_CurrentPlaceId; }
	}

	public Place CurrentPlace
	{
		get { return World.Instance.GetPlace(m_CurrentPlaceId); }
	}

	public CycleState IsOnTheGo
	{
		get { return m_IsOnTheGo; }
		set { m_IsOnTheGo = value; }
	}

	/// <summary>
	/// How many times the player has arrived anywhere; every arrival is a new visit.
	/// </summary>
	public int ArrivalCount
	{
		get { return m_ArrivalCount; }
	}

	/// <summary>
	/// Arrival at a place: records the day of the visit and lets the place react.
	/// </summary>
	public void SetCurrentPlace(PlaceId placeId)
	{
		m_CurrentPlaceId = placeId;
		m_LastVisitDays[placeId] = World.Instance.CurrentDay;
		m_ArrivalCount++;
		CurrentPlace.OnPlayerArrived(this);
	}

	/// <summary>
	/// The day of the last arrival at the place; int.MinValue when never there.
	/// </summary>
	public int GetLastVisitDayAtPlace(PlaceId placeId)
	{
		int day;
		if (m_LastVisitDays.TryGetValue(placeId, out day))
		{
			return day;
		}
		return int.MinValue;
	}

	#endregion

	#region Money and diamonds

	public float Money
	{
		get { return m_Money; }
	}

	public void SetMoney(float money)
	{
		m_Money = money;
	}

	/// <summary>
	/// countInStatistics: the callers' flag; statistics are not kept here.
	/// </summary>
	public void AddMoney(float amount, bool countInStatistics)
	{
		m_Money += amount;
	}

	public void RemoveMoney(float amount, bool countInStatistics)
	{
		m_Money -= amount;
	}

	public int Diamonds
	{
		get { return m_Diamonds; }
	}

	public void AddDiamonds(int amount)
	{
		m_Diamonds += amount;
	}

	public void RemoveDiamonds(int amount)
	{
		m_Diamonds -= amount;
	}

	#endregion

	#region Items

	public List<Item> Items
	{
		get { return m_Items; }
	}

	public void AddItem(Item item, bool countInStatistics)
	{
		m_Items.Add(item);
	}

	public void RemoveItem(Item item)
	{
		m_Items.Remove(item);
	}

	public List<Item> GetUnidentifyItemsList()
	{
		return m_Items.FindAll(item => !item.Identified);
	}

	public List<Item> GetItemsListForSell()
	{
		return m_Items.FindAll(item => item.ForSale);
	}

	public List<Item> GetArmsPapersForTown(PlaceId placeId)
	{
		return m_Items.FindAll(item => item.Type == ItemType.ArmsPapers && item.TownId == placeId);
	}

	#endregion

	#region Goods

	public bool HasGood(GoodType type)
	{
		return GetGoodAmount(type) > 0;
	}

	public int GetGoodAmount(GoodType type)
	{
		int amount;
		if (m_Goods.TryGetValue(type, out amount))
		{
			return amount;
		}
		return 0;
	}

	public void AddGood(GoodType type, int amount)
	{
		m_Goods[type] = GetGoodAmount(type) + amount;
	}

	public void RemoveGood(GoodType type, int amount)
	{
		m_Goods[type] = GetGoodAmount(type) - amount;
	}

	/// <summary>
	/// The goods carried, one unit of weight per unit of a good.
	/// </summary>
	public int TotalWeight
	{
		get
		{
			int weight = 0;
			foreach (int amount in m_Goods.Values)
			{
				weight += amount;
			}
			return weight;
		}
	}

	#endregion

	#region Vehicles

	public void AddVehicle(Vehicle vehicle)
	{
		m_Vehicles.Add(vehicle);
	}

	/// <summary>
	/// Removes the first count vehicles of the type, in the order GetVehicleListOfType gives them.
	/// </summary>
	public void RemoveVehicles(VehicleType type, int count)
	{
		foreach (Vehicle vehicle in GetVehicleListOfType(type).GetRange(0, count))
		{
			m_Vehicles.Remove(vehicle);
		}
	}

	/// <summary>
	/// Repairs the first count broken vehicles of the type, in the order
	/// GetBrokenVehicleListOfType gives them.
	/// </summary>
	public void RepairVehicles(VehicleType type, int count)
	{
		foreach (Vehicle vehicle in GetBrokenVehicleListOfType(type).GetRange(0, count))
		{
			vehicle.SetBroken(false);
		}
	}

	public List<Vehicle> GetVehicleListOfType(VehicleType type)
	{
		return m_Vehicles.FindAll(vehicle => vehicle.Type == type);
	}

	public int GetVehicleNoOfType(VehicleType type)
	{
		return GetVehicleListOfType(type).Count;
	}

	public List<Vehicle> GetBrokenVehicleListOfType(VehicleType type)
	{
		return m_Vehicles.FindAll(vehicle => vehicle.Type == type && vehicle.IsBroken());
	}

	public int GetBrokenVehicleNoOfType(VehicleType type)
	{
		return GetBrokenVehicleListOfType(type).Count;
	}

	/// <summary>
	/// Land wagons of every kind.
	/// </summary>
	public int GetCartsNo()
	{
		return GetVehicleNoOfType(VehicleType.SimpleWagon) + GetVehicleNoOfType(VehicleType.Wagon)
			+ GetVehicleNoOfType(VehicleType.CoveredWagon);
	}

	public int GetSeaShipsNo()
	{
		return GetVehicleNoOfType(VehicleType.SeaShip);
	}

	public int GetAirShipsNo()
	{
		return GetVehicleNoOfType(VehicleType.AirShip);
	}

	/// <summary>
	/// What the vehicles carry, less the room the ice boxes take.
	/// </summary>
	public int TotalCapacity
	{
		get
		{
			int capacity = 0;
			foreach (Vehicle vehicle in m_Vehicles)
			{
				capacity += vehicle.Capacity;
			}
			return capacity - FRIDGE_WEIGHT * (GetFridgeNoOfType(FridgeType.Small) + GetFridgeNoOfType(FridgeType.Big));
		}
	}

	#endregion

	#region Horses and ice boxes

	public int GetHorseCount()
	{
		return m_Horses;
	}

	public void AddHorses(int count)
	{
		m_Horses += count;
	}

	public void RemoveHorses(int count)
	{
		m_Horses -= count;
	}

	/// <summary>
	/// The travel speed factor with horseCount horses: 1.0 without horses, growing with the horses
	/// per wagon up to 1 + HORSE_SPEED_BONUS when every wagon has one.
	/// </summary>
	public float GetHorseTravelSpeed(int horseCount)
	{
		int carts = GetCartsNo();
		if (carts == 0 || horseCount <= 0)
		{
			return 1.0f;
		}
		return 1.0f + HORSE_SPEED_BONUS * Mathf.Min((float)horseCount / carts, 1.0f);
	}

	public int GetFridgeNoOfType(FridgeType type)
	{
		int count;
		if (m_Fridges.TryGetValue(type, out count))
		{
			return count;
		}
		return 0;
	}

	public void AddFridges(FridgeType type, int count)
	{
		m_Fridges[type] = GetFridgeNoOfType(type) + count;
	}

	public void RemoveFridges(FridgeType type, int count)
	{
		m_Fridges[type] = GetFridgeNoOfType(type) - count;
	}

	/// <summary>
	/// What the ice boxes keep cold: a small box a wagon's capacity less 100, a big box a covered
	/// wagon's less 200.
	/// </summary>
	public int GetIceCapacity()
	{
		int small = World.Instance.GetVehicleParams(VehicleType.Wagon).FactoryCapacity - 100;
		int big = World.Instance.GetVehicleParams(VehicleType.CoveredWagon).FactoryCapacity - 200;
		return GetFridgeNoOfType(FridgeType.Small) * small + GetFridgeNoOfType(FridgeType.Big) * big;
	}

	#endregion

	#region Crew

	public int PeasantsAmount
	{
		get { return m_PeasantsAmount; }
	}

	public void AddPeasants(int count)
	{
		m_PeasantsAmount += count;
	}

	public List<Specialist> Specialists
	{
		get { return m_Specialists; }
	}

	/// <summary>
	/// The crew one vehicle of this player's kind needs: a wagon for the main character, a sea
	/// ship for the sea captain, an air ship for the air captain.
	/// </summary>
	public int GetCrewNeeded()
	{
		switch (m_Type)
		{
			case PlayerType.SeaCaptain:
				return World.SEASHIP_CREW;
			case PlayerType.AirCaptain:
				return World.AIRSHIP_CREW;
		}
		return CART_CREW;
	}

	/// <summary>
	/// The peasants the player's vehicles use now.
	/// </summary>
	public int GetCrewUsedAmount()
	{
		return GetCartsNo() * CART_CREW + GetSeaShipsNo() * World.SEASHIP_CREW + GetAirShipsNo() * World.AIRSHIP_CREW;
	}

	#endregion
}
