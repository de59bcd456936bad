/*
 * Place models one location on the world map. Each instance keeps its id, settlement, type,
 * ownership, terrain flags, building flags and a list of connections to other places. The
 * constructor creates the optional Market, Shrine, Cantor, Brothel and Storage objects only when
 * the matching flag is set, so those getters can return null. Building availability comes from
 * combining the stored flags with the current player's rank and type and with quest state. Static
 * helpers classify PlaceIds and map them to display names, texture prefixes and translated
 * descriptions. LoadParams fills the shared static market tuning values from a JSON resource, and
 * it must run before anything reads them.
 */
using System.Collections.Generic;
using System;
using SimpleJSON;
using UnityEngine;

public class Place
{
    /// <summary>
    /// Shared by every place, not stored per instance. It stays 0 until LoadParams copies it from
    /// Market.Price.priceDifference in the params JSON.
    /// </summary>
    public static float PRICE_DIFFERENCE;

    /// <summary>
    /// Price tuning values, all filled by LoadParams from the Market.Price object. PRICE_TREND is
    /// read from the maxChange key, and each of the others from the key next to it in LoadParams.
    /// </summary>
    public static float PRICE_TREND;
    public static float PRICE_MIN_TREND;
    public static float PRICE_MAX_TREND;
    public static float PRICE_CHANGE;
    public static float PRICE_OPPOSITE;
    public static float PRICE_MAXCAP;
    public static float PRICE_SEASON;

    /// <summary>
    /// The same set of tuning values as the price group, read from the Market.Amount object
    /// instead. They are also zero until LoadParams runs.
    /// </summary>
    public static float AMOUNT_TREND;
    public static float AMOUNT_MIN_TREND;
    public static float AMOUNT_MAX_TREND;
    public static float AMOUNT_CHANGE;
    public static float AMOUNT_OPPOSITE;
    public static float AMOUNT_MAXCAP;
    public static float AMOUNT_SEASON;

    public int knifeGameState;
    public int dayOfLastGame;

    /// <summary>
    /// Built in the constructor only when the place has a market. For any other place it stays
    /// null, and so does the GoodsMarketProperties getter.
    /// </summary>
    private Dictionary<GoodType, GoodMarketProperties> m_GoodsMarketProperties;

    /// <summary>
    /// Season window. A value of -1 for either day bound means that bound is not set. IsSeasonPlace
    /// treats any bound above -1, or any season other than ALWAYS, as marking a seasonal place.
    /// </summary>
    private PlaceExistSeason m_existSeason = PlaceExistSeason.ALWAYS;
    private int m_existDayMin = -1;
    private int m_existDayMax = -1;

    private PlaceId m_Id;

    private SettlementId s_Id;

    public string Name;

    public readonly PlaceType   Type;
    public readonly PlaceOwnership Ownership;
    /// <summary>
    /// Stays at the enum's default value until SetSchoolType is called. The constructors never set
    /// it.
    /// </summary>
    private SchoolType m_SchoolType;

    private List<Connection> m_Connections = new List<Connection>();

    /// <summary>
    /// Flags copied from the constructor. The brothel and storage constructor arguments are not
    /// stored here. They only decide whether m_Brothel and m_Storage are created, and HasBrothel
    /// and HasStorage test those objects instead.
    /// </summary>
    private bool market;
    private bool workshop;
    private bool tavern;
    private bool bank;
    private bool townhall;
    private bool palace;
    private bool magicshop;
    private bool airport;
    private bool seaport;
    private bool shrine;
    private bool school;
    /// <summary>
    /// Runtime availability for the current visit. These change in OnPlayerArrived or through their
    /// setters, and they are separate from whether the building exists.
    /// </summary>
    private bool brothelActive;
    private bool storageActive;

    /// <summary>
    /// Bit set of terrain and region flags, tested with masks in IsInMountains and the methods
    /// after it. It is zero, meaning no flags, unless the props constructor or SetProperties
    /// assigns it.
    /// </summary>
    private Props placeProperties;
    private Market m_Market;
    private Shrine m_Shrine;
    private Cantor m_Cantor;
    private Brothel m_Brothel;
    private Storage m_Storage;

    public int KnifeCooldownDays = 50;

    /// <summary>
    /// Overload that also takes terrain props. It chains to the main constructor with the ALWAYS
    /// season, then stores props, so this overload can't create a seasonal place. Its inn argument
    /// is passed on as the tavern flag.
    /// </summary>
    public Place(PlaceId id, SettlementId s_Id, string name,
                 PlaceType type, PlaceOwnership ownership,
                 bool inn, bool bank, bool townhall, bool magicshop,
                 bool market, bool airport, bool seaport, bool workshop, bool palace,
                 bool shrine, bool school, bool brothel, bool storage,
                 Props props) :
        this(id, s_Id, name, type, ownership, inn, bank, townhall, magicshop, market, airport, seaport, workshop, palace,
            shrine, school, brothel, storage, PlaceExistSeason.ALWAYS)
    {
        // Runs after the chained constructor has finished, so the props replace the default zero
        // value.
        placeProperties = props;
    }

    /// <summary>
    /// Main constructor. It copies the flags and builds the optional sub-objects. If the season
    /// argument is omitted, the place exists all year and both day bounds stay at -1.
    /// </summary>
    public Place(PlaceId id, SettlementId s_Id, string name,
                 PlaceType type, PlaceOwnership ownership,
                 bool tavern, bool bank, bool townhall, bool magicshop,
                 bool market, bool airport, bool seaport, bool workshop, 
                 bool palace, bool shrine, bool school, bool brothel, bool storage, PlaceExistSeason m_exist = PlaceExistSeason.ALWAYS)
    {
        m_Id = id;
        this.s_Id = s_Id;
        m_existSeason = m_exist;
        Name = name;
        Type = type;
        Ownership = ownership;
        this.tavern = tavern;
        this.shrine = shrine;
        this.bank = bank;
        this.townhall = townhall;
        this.magicshop = magicshop;
        this.market = market;
        this.airport = airport;
        this.seaport = seaport;
        this.workshop = workshop;
        this.palace = palace;
        this.school = school;

        // The goods properties are assigned before the Market is created, because the Market is
        // given this place and the dictionary is then already in place. Towns and capitals get the
        // town variant through IsTown(type).
        if (market)
        {
            m_GoodsMarketProperties = WorldBuilderGoods.BuildGoodsMarketProperties(IsTown(type), id);
            m_Market = new Market(this); 
        }

        if (shrine)
        {
            m_Shrine = new Shrine(this);
        }

        if (magicshop)
        {
            m_Cantor = new Cantor(this);
        }

        if (brothel)
        {
            // Unlike the market, shrine, Cantor and storage objects, the Brothel is constructed
            // without a reference to this place.
            m_Brothel = new Brothel();
        }

        if (storage)
        {
            m_Storage = new Storage(this);
        }
    }

    /// <summary>
    /// Stock quantity constants shared by all places: 200, 10 and 40 as a starting amount.
    /// </summary>
    public static readonly int _MAX_STOCK_QTY = 200;
    public static readonly int _MIN_STOCK_QTY = 10;
    public static readonly int _STOCK_START_QTY = 40;
    /// <summary>
    /// Path relative to a Unity Resources folder, without the file extension. LoadJSON uses it.
    /// </summary>
    private static readonly string PARAMS_PATH = "Params/Global/Params";

    /// <summary>
    /// A place counts as seasonal if its season is anything other than ALWAYS or if either day
    /// bound has been set above -1.
    /// </summary>
    public bool IsSeasonPlace()
    {
        return ExistSeason != PlaceExistSeason.ALWAYS || m_existDayMin > -1 || m_existDayMax > -1;
    }

    /**
     * returns True if season place is exist on current day of year.
     * Don't use for short-stay location like: inn, magic shop and etc.
     */ 
    public bool IsExistingOnDayOfYear(int day)
    {
        // A place that isn't seasonal exists on every day, so the day bounds are never consulted
        // for it.
        if (!IsSeasonPlace())
        {
            return true;
        }

        // Both bounds are inclusive. For example, with min 100 and max 150, day 100 and day 150
        // give true, while day 99 and day 151 give false.
        return day >= m_existDayMin && day <= m_existDayMax;
    }

    /// <summary>
    /// Read-only after construction. Only the main constructor's season argument can set it.
    /// </summary>
    public PlaceExistSeason ExistSeason
    {
        get { return m_existSeason; }
    }

    /// <summary>
    /// These setters let the window be assigned after construction. Setting either bound above -1
    /// makes IsSeasonPlace return true.
    /// </summary>
    public int ExistDayMin
    {
        get => m_existDayMin;
        set => m_existDayMin = value;
    }
    
    public int ExistDayMax
    {
        get => m_existDayMax;
        set => m_existDayMax = value;
    }

    public PlaceId Id
    {
        get { return m_Id; }
    }

    public SettlementId SettlementId
    {
        get { return s_Id; }
    }

    public SchoolType SchoolType
    {
        get { return m_SchoolType; }
    }

    public Market Market
    {
        get { return m_Market; }
    }

    public Shrine Shrine
    {
        get { return m_Shrine; }
    }

    public Cantor Cantor
    {
        get { return m_Cantor; }
    }

    public Brothel Brothel
    {
        get { return m_Brothel; }
    }

    public Storage Storage
    {
        get { return m_Storage; }
    }

    /// <summary>
    /// Null for places built without a market.
    /// </summary>
    public Dictionary<GoodType, GoodMarketProperties> GoodsMarketProperties
    {
        get { return m_GoodsMarketProperties; }
    }

    /// <summary>
    /// Only valid for places with a market, because Market is null otherwise.
    /// </summary>
    public int GetGoodAmount(GoodType type)
    {
        return Market.GetGoodAmount(type);
    }

    
    /// <summary>
    /// Cleared by Reset. Otherwise it is changed only through the Explored setter.
    /// </summary>
    private bool m_Explored;

    public bool Explored
    {
        get { return m_Explored; }
        set { m_Explored = value; }
    }

    public bool HasTavern()
    {
        return tavern;
    }

    public bool HasBank()
    {
        return bank;
    }

    public bool HasTownHall()
    {
        return townhall;
    }

    public bool HasMagicShop()
    {
        return magicshop;
    }
    public bool HasMarket()
    {
        return market;
    }
    public bool HasWorkshop()
    {
        return workshop;
    }

    public bool HasPalace()
    {
        return palace;
    }

    public bool HasShrine()
    {
        return shrine;
    }
    public bool HasAirport()
    {
        return airport;
    }

    public bool HasSchool()
    {
        return school;
    }

    /// <summary>
    /// Tests the object rather than a flag. This gives the same answer, since the constructor
    /// creates the object exactly when the brothel argument is true.
    /// </summary>
    public bool HasBrothel()
    {
        return m_Brothel != null;
    }

    public bool HasStorage()
    {
        return m_Storage != null;
    }

    public bool HasSeaport()
    {
        return seaport;
    }

    /// <summary>
    /// ovoros merchant guild has some additional functions
    /// </summary>
    /// <returns></returns>
    public bool HasMerchantGuild()
    {
        // Only Ovoros reports a merchant guild. No constructor flag controls this.
        return m_Id == PlaceId.Ovoros;
    }

    public void SetSchoolType(SchoolType schoolType)
    {
        m_SchoolType = schoolType;
    }
	
    /// <summary>
    /// Linear search of the world's list of place ids. It returns true at the first entry equal to
    /// this place's Id.
    /// </summary>
    public bool HasSeaportIndependentOfRank()
    {
        for (int i = 0; i < World.Instance.SeaportsIndependentByRank.Count; i++)
        {
            if (World.Instance.SeaportsIndependentByRank[i] == Id)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Unlike HasBuilding, this also applies conditions on the current player. Airport, workshop,
    /// palace, town hall and merchant guild need the main character, palace and town hall also need
    /// a rank and a related quest, and the port warehouse needs a non-main player. Mine, ruins and
    /// merchant guild are answered only here. Any building type without a case returns false.
    /// </summary>
    public bool IsBuildingActive(BuildingType buildingType)
    {
        var isBuildingActive = false;
        switch (buildingType)
        {
            case BuildingType.Airport:
                // The current player is fetched separately in each case that needs it. Cases that
                // depend only on flags never touch Belvilor.
                BelvilorPlayer airportPlayer = Belvilor.Instance.GetCurrentPlayer();
                isBuildingActive = (airportPlayer.HasRankRequiredForAirports() && HasAirport() && airportPlayer.Type == PlayerType.MainCharacter);
                break;

            case BuildingType.Seaport:
                BelvilorPlayer seaportPlayer = Belvilor.Instance.GetCurrentPlayer();
                // The seaport rank requirement is waived while the current player's location is
                // Yavli. The seaport flag and the main-character check still apply.
                isBuildingActive = ((seaportPlayer.HasRankRequiredForSeaports() || seaportPlayer.CurrentPlaceId == PlaceId.Yavli) && HasSeaport() && seaportPlayer.Type == PlayerType.MainCharacter);
                break;

            case BuildingType.Bank:
                isBuildingActive = HasBank();
                break;

            case BuildingType.Workshop:
                BelvilorPlayer workshopPlayer = Belvilor.Instance.GetCurrentPlayer();
                isBuildingActive = HasWorkshop() && workshopPlayer.Type == PlayerType.MainCharacter;
                break;
                
            case BuildingType.PortWareHouse:
                BelvilorPlayer portWarehousePlayer = Belvilor.Instance.GetCurrentPlayer();
                // The port warehouse reuses the workshop flag but needs the opposite player type.
                // At a workshop town, the main character sees the workshop and any other player
                // sees the warehouse.
                isBuildingActive = HasWorkshop() && portWarehousePlayer.Type != PlayerType.MainCharacter;
                break;

            case BuildingType.MagicShop:
                isBuildingActive = HasMagicShop();
                break;

            case BuildingType.Market:
                isBuildingActive = HasMarket();
                break;

            case BuildingType.Palace:
                BelvilorPlayer palacePlayer = Belvilor.Instance.GetCurrentPlayer();
                isBuildingActive = palacePlayer.HasRankRequiredForPalace()
                        && HasPalace() && Adventure.Instance.QuestRelatedToPalaceExists(Id)
                        && palacePlayer.Type == PlayerType.MainCharacter;
                break;

            case BuildingType.Townhall:
                BelvilorPlayer townHallPlayer = Belvilor.Instance.GetCurrentPlayer();
                isBuildingActive = townHallPlayer.HasRankRequiredForTownHall()
                        && HasTownHall() && Adventure.Instance.QuestRelatedToTownHallExists(Id)
                        && townHallPlayer.Type == PlayerType.MainCharacter;
                break;

            case BuildingType.Shrine:
                isBuildingActive = HasShrine();
                break;

            case BuildingType.Tavern:
                isBuildingActive = HasTavern();
                break;

            case BuildingType.School:
                isBuildingActive = HasSchool();
                break;

            case BuildingType.Brothel:
                isBuildingActive = HasBrothel();
                break;

            case BuildingType.Storage:
                isBuildingActive = HasStorage();
                break;

            case BuildingType.MerchantGuild:
                BelvilorPlayer merchantGuildPlayer = Belvilor.Instance.GetCurrentPlayer();
                isBuildingActive = HasMerchantGuild() && merchantGuildPlayer.Type == PlayerType.MainCharacter;
                break;
            
            case BuildingType.Mine:
                isBuildingActive = IsMine();
                break;

            case BuildingType.Ruins:
                isBuildingActive = IsRuins();
                break;
        }

        return isBuildingActive;
    }
    
    /// <summary>
    /// Checks only the stored building flags, with no player or quest conditions. MerchantGuild,
    /// PortWareHouse, Mine, Ruins and any other unlisted type return false.
    /// </summary>
    public bool HasBuilding(BuildingType buildingType)
    {
        switch (buildingType)
        {
            case BuildingType.Airport:
                return HasAirport();

            case BuildingType.Seaport:
                return HasSeaport();

            case BuildingType.Bank:
                return HasBank();

            case BuildingType.Workshop:
                return HasWorkshop();

            case BuildingType.MagicShop:
                return HasMagicShop();

            case BuildingType.Market:
                return HasMarket();

            case BuildingType.Palace:
                return HasPalace();

            case BuildingType.Townhall:
                return HasTownHall();

            case BuildingType.Shrine:
                return HasShrine();

            case BuildingType.Tavern:
                return HasTavern();

            case BuildingType.School:
                return HasSchool();

            case BuildingType.Brothel:
                return HasBrothel();

            case BuildingType.Storage:
                return HasStorage();
        }

        return false;
    }

    #region Connection

    /// <summary>
    /// Returns the live list, not a copy, so anything a caller adds or removes changes this place's
    /// connections.
    /// </summary>
    public List<Connection> Connections { get { return m_Connections; } }

    /// <summary>
    /// For each land connection, the endpoints that differ from the given place are collected.
    /// Connection availability is not checked here. The place must not be null. Example: this place
    /// A has connections A–B (land) and A–C (water). Called with A, it returns [B]. If a land
    /// connection doesn't involve the given place, both of its endpoints are added. Two land
    /// connections to the same neighbour add it twice.
    /// </summary>
    public List<Place> GetListOfPlacesConnectedByLandWith(Place place)
    {
        List<Place> r = new List<Place>();
        foreach (var connection in m_Connections)
        {
            if (connection.IsLand())
            {
                if (connection.idPlace0 != place.Id)
                {
                    r.Add(World.Instance.GetPlace(connection.idPlace0));
                }

                if (connection.idPlace1 != place.Id)
                {
                    r.Add(World.Instance.GetPlace(connection.idPlace1));
                }
            }
        }

        return r;
    }

    #endregion

    #region Varie Typologie

    /// <summary>
    /// Instance form that applies the static PlaceId check to this place's own Id.
    /// </summary>
    public bool IsRuinsOrMine()
    {
        return IsRuins() || IsMine();
    }

    public static bool IsRuinsOrMine(PlaceId placeId)
    {
        return IsRuins(placeId) || IsMine(placeId);
    }

    
    public bool IsRuins()
    {
        return IsRuins(Id);
    }

    /// <summary>
    /// Exactly the six ids RuinsA to RuinsF count as ruins.
    /// </summary>
    public static bool IsRuins(PlaceId placeId)
    {
        return placeId == PlaceId.RuinsA ||
                placeId == PlaceId.RuinsB ||
                placeId == PlaceId.RuinsC ||
                placeId == PlaceId.RuinsD ||
                placeId == PlaceId.RuinsE ||
                placeId == PlaceId.RuinsF;
    }

    public bool IsMine()
    {
        return IsMine(Id);
    }

    /// <summary>
    /// Exactly the five ids Mine_1 to Mine_5 count as mines.
    /// </summary>
    public static bool IsMine(PlaceId placeId)
    {
        return placeId == PlaceId.Mine_1 ||
                placeId == PlaceId.Mine_2 ||
                placeId == PlaceId.Mine_3 ||
                placeId == PlaceId.Mine_4 ||
                placeId == PlaceId.Mine_5;
    }

    /// <summary>
    /// Uses this instance's Type. The static overload below asks World for the type instead, so the
    /// world must already be built before it is called.
    /// </summary>
    public bool IsVillage()
    {
        return Type == PlaceType.Village ? true : false;
    }

    public static bool IsVillage(PlaceId placeId)
    {
        return World.Instance.GetPlaceType(placeId) == PlaceType.Village ? true : false;
    }

    /// <summary>
    /// Capitals count as towns, so IsTown and IsSettlement are also true for a capital.
    /// </summary>
    public bool IsTown()
    {
        return (Type == PlaceType.Town || Type == PlaceType.Capital) ? true : false;
    }

    public bool IsSettlement()
    {
        return IsTown() || IsVillage();
    }

    public static bool IsTown(PlaceType placeType)
    {
        return (placeType == PlaceType.Town || placeType == PlaceType.Capital) ? true : false;
    }

    /// <summary>
    /// Looks the type up in World, twice in one expression.
    /// </summary>
    public static bool IsTown(PlaceId placeId)
    {
        return (World.Instance.GetPlaceType(placeId) == PlaceType.Town || World.Instance.GetPlaceType(placeId) == PlaceType.Capital) ? true : false;
    }

    public static bool IsCapital(PlaceId placeId)
    {
        return World.Instance.GetPlaceType(placeId) == PlaceType.Capital;
    }

    public static bool IsSettlement(PlaceId placeId)
    {
        return IsTown(placeId) || IsVillage(placeId);
    }

    #endregion

    /// <summary>
    /// Replaces the whole flag set instead of adding to it.
    /// </summary>
    public void SetProperties(Props props)
    {
        placeProperties = props;
    }

    /// <summary>
    /// Masking with one flag gives a non-zero result exactly when that bit is set in
    /// placeProperties.
    /// </summary>
    public bool IsInMountains()
    {
        return (placeProperties & Props.IsMountain) != 0;
    }

    public bool IsInWoods()
    {
        return (placeProperties & Props.IsWooden) != 0;
    }

    public bool IsInNorth()
    {
        return (placeProperties & Props.IsNorth) != 0;
    }

    public bool IsInSouth()
    {
        return (placeProperties & Props.IsSouth) != 0;
    }

    public void UpdateLogic()
    {
    }

    /// <summary>
    /// dumps itself, for debugging information 
    /// </summary>
    public void Dump()
    {
        // The id is logged as its integer value. The ownership is formatted through its ToString.
        Debug.Log(
            String.Format("id: {0}, name: {1}, type: {2}, owner: {3}.",
                          (int)Id,
                          Name,
                          Type.ToString(),
                          Ownership
            )
        );

        if (m_Connections.Count == 0)
        {
            Debug.Log("connections empty");
        }
    }

    /// <summary>
    /// Only the explored flag is cleared. Connections, the season window and the brothel and
    /// storage active flags keep their values.
    /// </summary>
    public void Reset()
    {
        m_Explored = false;
    }

    /// <summary>
    /// converts place id to string readable in ui
    /// </summary>
    /// <param name="placeId"></param>
    /// <returns></returns>
    public static string GetPlaceName(PlaceId placeId)
    {
        // The default branch covers every id without its own case, so "ERROR" is always
        // overwritten. Unlisted places show their enum member name. For example, Ovoros gives
        // "Ovoros", while RuinsA gives "Lighthouse".
        string name = "ERROR";

        switch (placeId)
        {
            case PlaceId.VaneHoz:
                name = "Vane Hoz";
                break;

            case PlaceId.AnoBatta:
                name = "Ano Batta";
                break;

            case PlaceId.RuinsA:
                name = "Lighthouse";
                break;

            case PlaceId.RuinsB:
                name = "Wine storage";
                break;

            case PlaceId.RuinsC:
                name = "Sea fortress";
                break;

            case PlaceId.RuinsD:
                name = "Abandoned tower";
                break;

            case PlaceId.RuinsE:
                name = "Cromlech";
                break;

            case PlaceId.RuinsF:
                name = "Stone temple";
                break;

            case PlaceId.Mine_1:
                name = "Mine Yerguli";
                break;

            case PlaceId.Mine_2:
                name = "Crystal Mine";
                break;

            case PlaceId.Mine_3:
                name = "Muddy Mine";
                break;

            case PlaceId.Mine_4:
                name = "Mines of Klashr";
                break;

            case PlaceId.Mine_5:
                name = "Dwarfen Mine";
                break;

            default:
                name = placeId.ToString();
                break;
        }

        return name;
    }

    #region Settlement

    public string GetSettlementName()
    {
        return Name;
    }

    /// <summary>
    /// Counts the members declared in the SettlementId enum, not the Place instances that exist at
    /// runtime.
    /// </summary>
    public static int GetSettlementCount()
    {
        var values = Enum.GetValues(typeof(SettlementId));
        return values.Length;
    }

    #endregion

    /// <summary>
    /// creates filename for a place based on it's id name 
    /// </summary>
    /// <param name="placeId"></param>
    /// <returns></returns>
    public static string GetTextureFilename(PlaceId placeId)
    {
        // Returns "UNKNOWN" for any id without a case. Mine_2 and Mine_3 share the prefix "Mine",
        // while Mine_1, Mine_4 and Mine_5 each have their own.
        string prefix = "UNKNOWN";

        switch (placeId)
        {
            case PlaceId.Ovoros:
                prefix = "Ovoros";
                break;

            case PlaceId.Vergotto:
                prefix = "Vergotto";
                break;

            case PlaceId.Siltarra:
                prefix = "Siltarra";
                break;

            case PlaceId.Dunlaar:
                prefix = "Dunlaar";
                break;

            case PlaceId.VaneHoz:
                prefix = "VaneHoz";
                break;

            case PlaceId.Nar:
                prefix = "Nar";
                break;

            case PlaceId.Tunengann:
                prefix = "Tunengann";
                break;

            case PlaceId.Nortifore:
                prefix = "Nortifore";
                break;

            case PlaceId.Asmor:
                prefix = "Asmor";
                break;

            case PlaceId.Urgune:
                prefix = "Urgune";
                break;

            case PlaceId.Ayav:
                prefix = "Ayav";
                break;

            case PlaceId.Fresta:
                prefix = "Fresta";
                break;

            case PlaceId.Varerg:
                prefix = "Varerg";
                break;

            case PlaceId.Narheym:
                prefix = "Narheym";
                break;

            case PlaceId.Reshun:
                prefix = "Reshun";
                break;

            case PlaceId.Seetch:
                prefix = "Seetch";
                break;

            case PlaceId.Sharsuun:
                prefix = "Sharsuun";
                break;

            case PlaceId.Afvung:
                prefix = "Afvung";
                break;

            case PlaceId.Irgendvung:
                prefix = "Irgendvung";
                break;

            case PlaceId.Satio:
                prefix = "Satio";
                break;

            case PlaceId.Fasbam:
                prefix = "Fasbam";
                break;

            case PlaceId.Gonot:
                prefix = "Gonot";
                break;

            case PlaceId.AnoBatta:
                prefix = "AnoBatta";
                break;

            case PlaceId.Neboro:
                prefix = "Neboro";
                break;

            case PlaceId.Rosuvio:
                prefix = "Rosuvio";
                break;

            case PlaceId.Letari:
                prefix = "Letari";
                break;

            case PlaceId.Timiva:
                prefix = "Timiva";
                break;

            case PlaceId.Dalka:
                prefix = "Dalka";
                break;

            case PlaceId.Ranta:
                prefix = "Ranta";
                break;

            case PlaceId.Orse:
                prefix = "Orse";
                break;

            case PlaceId.Rochty:
                prefix = "Rochty";
                break;

            case PlaceId.Alokai:
                prefix = "Alokai";
                break;

            case PlaceId.Vorbo:
                prefix = "Vorbo";
                break;

            case PlaceId.Verno:
                prefix = "Verno";
                break;

            case PlaceId.Gira:
                prefix = "Gira";
                break;

            case PlaceId.Laanti:
                prefix = "Laanti";
                break;

            case PlaceId.Maali:
                prefix = "Maali";
                break;

            case PlaceId.Yavli:
                prefix = "Yavli";
                break;

            case PlaceId.Parnu:
                prefix = "Parnu";
                break;

            case PlaceId.Zamco:
                prefix = "Zamco";
                break;

            case PlaceId.Magnus:
                prefix = "Magnus";
                break;

            case PlaceId.Mine_1:
                prefix = "Mine1";
                break;

            case PlaceId.Mine_2:
                prefix = "Mine";
                break;

            case PlaceId.Mine_3:
                prefix = "Mine";
                break;

            case PlaceId.Mine_4:
                prefix = "Mine4";
                break;
                
            case PlaceId.Mine_5:
                prefix = "Mine5";
                break;

            case PlaceId.RuinsA:
                prefix = "RuinsA";
                break;

            case PlaceId.RuinsB:
                prefix = "RuinsB";
                break;

            case PlaceId.RuinsC:
                prefix = "RuinsC";
                break;

            case PlaceId.RuinsD:
                prefix = "RuinsD";
                break;

            case PlaceId.RuinsE:
                prefix = "RuinsE";
                break;
                
            case PlaceId.RuinsF:
                prefix = "RuinsF";
                break;
        }

        return prefix;
    }

    /// <summary>
    /// converts place id to readable description of place for ui
    /// </summary>
    /// <param name="placeId"></param>
    /// <returns></returns>
    public static string GetPlaceDescription(PlaceId placeId)
    {
        // Picks a translation key for the id and then translates it. Any id without a case keeps
        // the empty string and gets an empty description.
        string name = string.Empty;

        switch (placeId)
        {
            //----------------
            //capitals
            case PlaceId.Ovoros:
                name = "PLACE_OVOROS";
                break;

            case PlaceId.Vergotto:
                name = "PLACE_VERGOTTO";
                break;

                //----------------
                //towns
            case PlaceId.Siltarra:
                name = "PLACE_SILTARRA";
                break;

            case PlaceId.Dunlaar:
                name = "PLACE_DUNLAAR";
                break;

            case PlaceId.VaneHoz:
                name = "PLACE_VANEHOZ";
                break;

            case PlaceId.Nar:
                name = "PLACE_NAR";
                break;

            case PlaceId.Tunengann:
                name = "PLACE_TUNENGANN";
                break;

            case PlaceId.Nortifore:
                name = "PLACE_NORTIFORE";
                break;

            case PlaceId.Asmor:
                name = "PLACE_ASMOR";
                break;

            case PlaceId.Urgune:
                name = "PLACE_URGUNE";
                break;

            case PlaceId.Ayav:
                name = "PLACE_AYAV";
                break;

            case PlaceId.Fresta:
                name = "PLACE_FRESTA";
                break;

            case PlaceId.Varerg:
                name = "PLACE_VARERG";
                break;

            case PlaceId.Narheym:
                name = "PLACE_NARHEYM";
                break;

            case PlaceId.Reshun:
                name = "PLACE_RESHUN";
                break;

            case PlaceId.Seetch:
                name = "PLACE_SEETCH";
                break;

            case PlaceId.Sharsuun:
                name = "PLACE_SHARSUUN";
                break;

            case PlaceId.Afvung:
                name = "PLACE_AFVUNG";
                break;

            case PlaceId.Irgendvung:
                name = "PLACE_IRGENDVUNG";
                break;

            case PlaceId.Satio:
                name = "PLACE_SATIO";
                break;

            case PlaceId.Fasbam:
                name = "PLACE_FASBAM";
                break;

            case PlaceId.Gonot:
                name = "PLACE_GONOT";
                break;

            case PlaceId.AnoBatta:
                name = "PLACE_ANOBATTA";
                break;

            case PlaceId.Neboro:
                name = "PLACE_NEBORO";
                break;

            case PlaceId.Rosuvio:
                name = "PLACE_ROSUVIO";
                break;

            case PlaceId.Letari:
                name = "PLACE_LETARI";
                break;

            case PlaceId.Timiva:
                name = "PLACE_TIMIVA";
                break;

            case PlaceId.Dalka:
                name = "PLACE_DALKA";
                break;

            case PlaceId.Ranta:
                name = "PLACE_RANTA";
                break;

            case PlaceId.Orse:
                name = "PLACE_ORSE";
                break;

            case PlaceId.Rochty:
                name = "PLACE_ROCHTY";
                break;

            case PlaceId.Alokai:
                name = "PLACE_ALOKAI";
                break;

            case PlaceId.Vorbo:
                name = "PLACE_VORBO";
                break;

            case PlaceId.Verno:
                name = "PLACE_VERNO";
                break;

            case PlaceId.Gira:
                name = "PLACE_GIRA";
                break;

            case PlaceId.Laanti:
                name = "PLACE_LAANTI";
                break;

            case PlaceId.Maali:
                name = "PLACE_MAALI";
                break;

            case PlaceId.Yavli:
                name = "PLACE_YAVLI";
                break;

            case PlaceId.Parnu:
                name = "PLACE_PARNU";
                break;

            case PlaceId.Zamco:
                name = "PLACE_ZAMCO";
                break;

            case PlaceId.Magnus:
                name = "PLACE_MAGNUS";
                break;

            //----------------
            //places of interes
                case PlaceId.RuinsA:
                    name = "PLACE_RUINS_A";
                    break;

                case PlaceId.RuinsB:
                    name = "PLACE_RUINS_B";
                    break;

                case PlaceId.RuinsC:
                    name = "PLACE_RUINS_C";
                    break;

                case PlaceId.RuinsD:
                    name = "PLACE_RUINS_D";
                    break;

                case PlaceId.RuinsE:
                    name = "PLACE_RUINS_E";
                    break;

                case PlaceId.RuinsF:
                    name = "PLACE_RUINS_F";
                    break;
                
                case PlaceId.Mine_1:
                {
                    // Mine descriptions change once the mine is looted. The Mine object is looked
                    // up through MineInfo each time, so the text follows its current isLooted
                    // state.
                    int mineId = MineInfo.GetMineId(PlaceId.Mine_1);
                    Mine mine = MineInfo.GetMine(mineId);
                    if (!mine.isLooted)
                    {
                        name = "PLACE_MINES_1";
                    }
                    else
                    {
                        name = "PLACE_MINES_1_AFTER";
                    }
                    break;
                }
                case PlaceId.Mine_2:
                {
                    int mineId = MineInfo.GetMineId(PlaceId.Mine_2);
                    Mine mine = MineInfo.GetMine(mineId);
                    if (mine.isLooted == false)
                    {
                        name = "PLACE_MINES_2";
                    }
                    else
                    {
                        name = "PLACE_MINES_2_AFTER";
                    }
                    break;
                }
                case PlaceId.Mine_3:
                {
                    int mineId = MineInfo.GetMineId(PlaceId.Mine_3);
                    Mine mine = MineInfo.GetMine(mineId);
                    if (mine.isLooted == false)
                    {
                        name = "PLACE_MINES_3";
                    }
                    else
                    {
                        name = "PLACE_MINES_3_AFTER";
                    }
                    break;
                }
                case PlaceId.Mine_4:
                {
                    int mineId = MineInfo.GetMineId(PlaceId.Mine_4);
                    Mine mine = MineInfo.GetMine(mineId);
                    if (mine.isLooted == false)
                    {
                        name = "PLACE_MINES_4";
                    }
                    else
                    {
                        name = "PLACE_MINES_4_AFTER";
                    }
                    break;
                }
                case PlaceId.Mine_5:
                {
                    int mineId = MineInfo.GetMineId(PlaceId.Mine_5);
                    Mine mine = MineInfo.GetMine(mineId);
                    if (mine.isLooted == false)
                    {
                        name = "PLACE_MINES_5";
                    }
                    else
                    {
                        name = "PLACE_MINES_5_AFTER";
                    }
                    break;
                }
        }
        
        string description = string.Empty;
        // The translator is called only when a key was chosen. Unknown ids skip it and return
        // string.Empty.
        if (name != string.Empty)
        {
            description = Translator.Translate(name);
        }

        return description;
    }

    /// <summary>
    /// Parses a name into a PlaceId, ignoring case. For example, "ovoros" gives PlaceId.Ovoros.
    /// Null, empty or unknown names make Enum.Parse throw, and the empty catch turns that into
    /// UNDEFINED.
    /// </summary>
    public static PlaceId GetPlaceId(string PlaceName)
    {
        PlaceId id = PlaceId.UNDEFINED;

        try
        {
            id = (PlaceId) Enum.Parse(typeof (PlaceId), PlaceName, true);
            // Enum.Parse also accepts numeric strings, including numbers with no matching member.
            // This range check keeps only values from 0 to the member count minus one. For
            // example, "9999" becomes UNDEFINED when the enum is smaller than that.
            if ((int) id > Enum.GetValues(typeof(PlaceId)).Length - 1 || (int) id < 0)
            {
                id = PlaceId.UNDEFINED;
            }
        }
        catch
        {
        }

        return id;
    }

    /// <summary>
    /// True if any connection touching the given place is currently available, whatever its type.
    /// The search stops at the first such connection.
    /// </summary>
    public bool IsConnectedTo(PlaceId placeId)
    {
        foreach (var connection in m_Connections)
        {
            if (connection.idPlace0 == placeId || connection.idPlace1 == placeId)
            {
                if (!connection.IsNotAvible())
                {
                    return true;
                }
            }
        }

        return false;
    }
    
    /// <summary>
    /// Same search, but land connections are skipped, so only non-land connections can match.
    /// </summary>
    public bool IsConnectedToExcludingLand(PlaceId placeId)
    {
        foreach (var connection in m_Connections)
        {
            if (!connection.IsLand())
            {
                if (connection.idPlace0 == placeId || connection.idPlace1 == placeId)
                {
                    if (!connection.IsNotAvible())
                    {
                        return true;
                    }
                }
            }
        }

        return false;
    }

    /// <summary>
    /// Same search, but water connections are skipped.
    /// </summary>
    public bool IsConnectedToExcludingWater(PlaceId placeId)
    {
        foreach (var connection in m_Connections)
        {
            if (!connection.IsWater())
            {
                if (connection.idPlace0 == placeId || connection.idPlace1 == placeId)
                {
                    if (!connection.IsNotAvible())
                    {
                        return true;
                    }
                }
            }
        }

        return false;
    }

    /// <summary>
    /// Same search, but air connections are skipped.
    /// </summary>
    public bool IsConnectedToExcludingAir(PlaceId placeId)
    {
        foreach (var connection in m_Connections)
        {
            if (!connection.IsAir())
            {
                if (connection.idPlace0 == placeId || connection.idPlace1 == placeId)
                {
                    if (!connection.IsNotAvible())
                    {
                        return true;
                    }
                }
            }
        }

        return false;
    }

    /// <summary>
    /// Only land connections that are currently available can match.
    /// </summary>
    public bool IsConnectedByLand(PlaceId placeId)
    {
        foreach (var connection in m_Connections)
        {
            if (connection.IsLand())
            {
                if (connection.idPlace0 == placeId || connection.idPlace1 == placeId)
                {
                    if (!connection.IsNotAvible())
                    {
                        return true;
                    }
                }
            }
        }

        return false;
    }

    public bool IsConnectedByWater(PlaceId placeId)
    {
        foreach (var connection in m_Connections)
        {
            if (connection.IsWater())
            {
                if (connection.idPlace0 == placeId || connection.idPlace1 == placeId)
                {
                    if (!connection.IsNotAvible())
                    {
                        return true;
                    }
                }
            }
        }

        return false;
    }

    public bool IsConnectedByAir(PlaceId placeId)
    {
        foreach (var connection in m_Connections)
        {
            if (connection.IsAir())
            {
                if (connection.idPlace0 == placeId || connection.idPlace1 == placeId)
                {
                    if (!connection.IsNotAvible())
                    {
                        return true;
                    }
                }
            }
        }

        return false;
    }

    /// <summary>
    /// Returns the first available connection to the place in list order. UNDEFINED accepts any
    /// type, and any other type must match exactly. Returns null if no connection qualifies, so
    /// callers must check the result.
    /// </summary>
    public Connection GetConnectionTo(PlaceId placeId, ConnectionType connectionType = ConnectionType.UNDEFINED)
    {
        foreach (Connection connection in m_Connections)
        {
            if (connection.idPlace0 == placeId || connection.idPlace1 == placeId)
            {
                if (!connection.IsNotAvible())
                {
                    if (connectionType == ConnectionType.UNDEFINED || connectionType == connection.Type)
                    {
                        return connection;
                    }
                }
            }
        }
        return null;
    }

    public int GetConnectionsNo()
    {
        return m_Connections.Count;
    }

    /// <summary>
    /// Indexes the list directly. Valid indexes run from 0 to GetConnectionsNo() minus one, and
    /// anything else throws ArgumentOutOfRangeException.
    /// </summary>
    public Connection GetConnection(int which)
    {
        return m_Connections[which];
    }

    /// <summary>
    /// Appends without checking for duplicates. The other end's Place is not updated here.
    /// </summary>
    public void AddConnection(Connection c)
    {
        m_Connections.Add(c);
    }

    public static JSONNode LoadJSON()
    {
        // Resources.Load finds nothing when the asset is missing, and the cast gives null when the
        // asset isn't text. The asset must therefore exist as a TextAsset for the next line to
        // work.
        TextAsset data = Resources.Load(PARAMS_PATH) as TextAsset;
        return JSON.Parse(data.text);
    }

    /// <summary>
    /// Fills all fifteen static market parameters in one pass. It must run before any code reads
    /// them, otherwise they stay at 0.
    /// </summary>
    public static void LoadParams()
    {
        var json = LoadJSON();

        PRICE_DIFFERENCE = json["Market"]["Price"]["priceDifference"].AsFloat;

        PRICE_TREND = json["Market"]["Price"]["maxChange"].AsFloat;
        PRICE_MAX_TREND = json["Market"]["Price"]["maxTrend"].AsFloat;
        PRICE_MIN_TREND = json["Market"]["Price"]["minTrend"].AsFloat;
        PRICE_CHANGE = json["Market"]["Price"]["trendChangeChance"].AsFloat;
        PRICE_OPPOSITE = json["Market"]["Price"]["trendOppositeChance"].AsFloat;
        PRICE_MAXCAP = json["Market"]["Price"]["maxRandomCap"].AsFloat;
        PRICE_SEASON = json["Market"]["Price"]["smoothSeasonChange"].AsFloat;
        
        AMOUNT_TREND = json["Market"]["Amount"]["maxChange"].AsFloat;
        AMOUNT_MAX_TREND = json["Market"]["Amount"]["maxTrend"].AsFloat;
        AMOUNT_MIN_TREND = json["Market"]["Amount"]["minTrend"].AsFloat;
        AMOUNT_CHANGE = json["Market"]["Amount"]["trendChangeChance"].AsFloat;
        AMOUNT_OPPOSITE = json["Market"]["Amount"]["trendOppositeChance"].AsFloat;
        AMOUNT_MAXCAP = json["Market"]["Amount"]["maxRandomCap"].AsFloat;
        AMOUNT_SEASON = json["Market"]["Amount"]["smoothSeasonChange"].AsFloat;
    }

    /// <summary>
    /// Does nothing at places without a market, so callers don't need to check HasMarket first.
    /// </summary>
    public void EnableLowestPrice(GoodType goodType, bool enable)
    {
        if (m_Market != null)
        {
            m_Market.EnableLowestPrice(goodType, enable);
        }
    }

    /// <summary>
    /// Lists the players standing at this place who are not moving, in the order main character,
    /// sea captain, air captain. Captains are considered only while hired. The result can be empty.
    /// </summary>
    public List<BelvilorPlayer> GetPlayers()
    {
        List<BelvilorPlayer> players = new List<BelvilorPlayer>();
        BelvilorPlayer player = World.Instance.MainCharacter;

        if (player.CurrentPlaceId == Id && player.IsOnTheGo == CycleState.Stop)
        {
            players.Add(player);
        }
        if (World.Instance.IsSeaCaptainHired())
        {
            player = World.Instance.SeaCaptain;
            if (player.CurrentPlaceId == Id && player.IsOnTheGo == CycleState.Stop)
            {
                players.Add(player);
            }
        }
        
        if (World.Instance.IsAirCaptainHired())
        {
            player = World.Instance.AirCaptain;
            if (player.CurrentPlaceId == Id && player.IsOnTheGo == CycleState.Stop)
            {
                players.Add(player);
            }
        }

        return players;
    }

    public int GetPlayersNo()
    {
        return GetPlayers().Count;
    }

    /// <summary>
    /// Returns int.MinValue when none of the tracked players has a recorded visit. Otherwise it
    /// keeps the smallest recorded day. Example: main 10, sea 5, air not hired gives 5. Main never
    /// visited, sea 8, air 3 gives 3.
    /// </summary>
    public int GetLastVisitDay()
    {
        int mainLast = World.Instance.MainCharacter.GetLastVisitDayAtPlace(Id);
        int sailorLast = int.MinValue;
        if (World.Instance.IsSeaCaptainHired())
        {
            sailorLast = World.Instance.SeaCaptain.GetLastVisitDayAtPlace(Id);
        }
        int airLast = int.MinValue;
        if (World.Instance.IsAirCaptainHired())
        {
            airLast = World.Instance.AirCaptain.GetLastVisitDayAtPlace(Id);
        }
 
        // A missing main value is replaced by the sea captain's value. A recorded smaller sea
        // value also replaces it. int.MinValue from the sea captain never overwrites a real day.
        if (mainLast == int.MinValue || (sailorLast != int.MinValue && sailorLast < mainLast))
        {
            mainLast = sailorLast;
        }
        if (mainLast == int.MinValue || (airLast != int.MinValue && airLast < mainLast))
        {
            mainLast = airLast;
        }
        return mainLast;
    }

    /// <summary>
    /// Reflects the last value set by OnPlayerArrived or SetBrothelActive. Reset does not clear it.
    /// </summary>
    public bool IsBrothelActive()
    {
        return brothelActive;
    }

    public void SetBrothelActive(bool active)
    {
        brothelActive = active;
    }

    public bool IsStorageActive()
    {
        return storageActive;
    }

    public void SetStorageActive(bool active)
    {
        storageActive = active;
    }

    public void OnEnter()
    {
    }

    public void OnLeave()
    {
    }

    /// <summary>
    /// Only players of Citizen rank or above change the active flags. For lower ranks, both flags
    /// keep their previous values.
    /// </summary>
    public void OnPlayerArrived(BelvilorPlayer player)
    {
        if (player.IsRankGreaterOrEqual(RankType.Citizen))
        {
            // HasBrothel is checked first because Brothel is null at places without one.
            if (HasBrothel())
            {
                if (Brothel.Buyed)//Дом куплен
                {
                    brothelActive = true;
                }
                else
                {
                    // When the brothel isn't owned, whether it is available is rolled again on
                    // every qualifying arrival, using World.BROTHEL_PERCENTAGE.
                    brothelActive = Adventure.Instance.Percent(World.BROTHEL_PERCENTAGE);
                }
            }

            if (HasStorage())
            {
                // Storage works the same way: it is always active once bought, and otherwise it is
                // rolled with World.STORAGE_PERCENTAGE on each qualifying arrival.
                if (Storage.IsBuyed)
                {
                    storageActive = true;
                }
                else
                {
                    storageActive = Adventure.Instance.Percent(World.STORAGE_PERCENTAGE);
                }
            }
        }
    }

    /// <summary>
    /// True once any tracked player has a recorded visit day here, since GetLastVisitDay returns
    /// int.MinValue only when none has.
    /// </summary>
    public bool WasVisited()
    {
        return GetLastVisitDay() == int.MinValue ? false : true;
    }
}
