/// <summary>
/// Numeric values are what gets stored and compared, so never renumber a member. Members after
/// EndInsurance = 105 take implicit values, so inserting one in the middle shifts every later
/// value.
/// </summary>
public enum EpisodeType
{
  /// <summary>
  /// UNDEFINED is 0, so default(EpisodeType) reads as no episode.
  /// </summary>
  UNDEFINED,
  
  // ID w sensownej kolejnosci. Nie zmienia sie. Pokazuje w jakiej kolejnosci dodawano kolejne eventy, nie pokazuje ich wagi dla progresji.
  
  // "Prawdziwe" eventy
  Tavern_OnDealWithSpecialist = 1,
  Tavern_OnBuyBeerToSpecialist= 2,
  Tavern_OnDealWithPeasant= 3,
  ScenarioFinal = 4,
  
  // Przygody
  RuinsAdventure = 5,
  MineAdventure = 6,
  
  // Te są wymagane
  FirstTravelEvent = 7,
  LastTravelEvent = 57,
  
  // Morze
  SeaWinter = 8,
  SeaRiver = 9,
  SeaPiratesAttack = 10,
  SeaKrakenAttack = 11,
  SeaStorm = 12,
  /// <summary>
  /// Numbered 59 because 58 was already taken when this was added. Its value is unrelated to its
  /// neighbours.
  /// </summary>
  SeaStormBroke = 59,
  SeaRocks = 13,
  SeaFog = 14,
  SeaSand = 15,
  SeaNoWind = 16,
  SeaRozbitek = 17,
  SeaWreck = 18,
  SeaRiverRalmon = 19,
  SeaRiverSwollen = 20,
  SeaRiverLow = 21,
  SeaRiverFrost = 22,
  /// <summary>
  /// 50 and 51 were added after the air and road values were assigned, so they sit out of numeric
  /// order.
  /// </summary>
  SeaShipBroke = 50,

  // Niebo
  AirDragonAttack = 23,
  AirDragonAttack_Win = 95,
  AirDragonAttack_Lose = 96,
  AirDragonAttack_Quest = 104,
  AirStorm = 24,
  AirStrongWind = 25,
  AirFog = 26,
  AirIce = 27,
  AirGasFlow = 28,
  AirShipBroke = 51,
  AirLanding = 58,

  // Droga
  RoadBanditsAttack = 29,
  RoadWheelBroke = 30,
  RoadSnow = 31,
  RoadMud = 32,
  RoadArmyMarch = 33,
  RoadRecruit = 34,
  RoadChest = 35,
  RoadDiamond = 36,
  RoadCoin = 37,
  RoadBearAttack = 38,
  RoadDragonAttack = 39,
  RoadJezoWaz = 40,
  RoadRockFall = 41,
  RoadTraderGame = 42,
  RoadMadrala = 43,
  RoadWomen = 44,
  RoadBobrosmrod = 45,
  RoadMerchant = 46,
  RoadBattlefield = 47,
  /// <summary>
  /// 103 sits out of sequence. RoadBattlefield is 47.
  /// </summary>
  RoadBattlefieldAfter = 103,
  RoadTraderRide = 48,
  RoadGuard = 49,
  RoadLicytacja = 52,
  RoadPolowanie = 53,
  RoadStadoCowhali = 54,
  RoadPijaki = 55,
  
  // Vegas
  SeaImpreza = 56,

  // ENDING: First Travel
  FirstTravelEndEvent = 60,
  
  // ENDING: Last Travel
  EndZepsuteJedzenie = 61,
  EndMoleHides = 62,
  EndMoleClothes = 63,
  EndMoleCarpets = 64,
  EndKornikiWood = 65,
  EndKornikiTools = 66,
  EndRoadThiefJewelry = 67,
  EndRoadThiefPorcelain = 68,
  EndRoadThiefArms = 69,
  EndRoadThiefSpices = 70,
  EndSeaThiefJewelry = 71,
  EndSeaThiefPorcelain = 72,
  EndSeaThiefArms = 73,
  EndSeaThiefSpices = 74,
  EndAirThiefJewelry = 75,
  EndAirThiefPorcelain = 76,
  EndAirThiefArms = 77,
  EndAirThiefSpices = 78,
  EndArms = 79,
  LastTravelEndEvent = 80,
  
  EndZwietrzenie = 81,
  EndFake = 82,

  RoadLicytacjaNasza = 83,
  
  // dzialania czasowe / specjalne
  SeasonChange,
  IceDamage,
  Plague,
  
  // Decyzyje na podrozy
  BridgeCross,
  FerryCross,
  FerryCross_Fail,
  
  // Decyzje w kopalni i ruinie
  MineExploreAround,
  RuinExploreAround = 97,
  
  // Decyzje z wysypu
  KnifeGame = 91,
  KnifeGame_Win,
  KnifeGame_Lose,
  KnifeGame_Draw,
  
  // Przydatne przedmioty
  BlackCandleUse = 98,
  HorseEnhancerUse,
  PuzzleCubeUse,
  VaseUse,
  SmallPackageUse,
  /// <summary>
  /// 105 follows AirDragonAttack_Quest (104). Every member from here to the end is numbered
  /// implicitly: OnPartyHerbSell is 106, InvisiblePotionDrink 111, DiamondsMined 112.
  /// </summary>
  EndInsurance = 105,
  OnPartyHerbSell,
  OnItemLost,
  BatteredChestUse,
  MarshallGiftUse,
  DiplomaticChestUse,
  
  // Mikstury
  InvisiblePotionDrink,
  
  // Osiągnięcia
  DiamondsMined, // Za pracę w kopalni
  HidesCheaper, // Za odpoczynek dla ozdobnika
  SellRing0, // Sprzedaż pierścienia XDD
  SellRing1, // Sprzedaż pierścienia XDD
  HireCarter0,
  HireCarter1,
  BuyGoods0,
  BuyGoods1,
  FirstTravel0,
  FirstTravel1,
  FirstTravel2,
  TutorialHelperEvent,

  // Imperator - depesze
  DeliveryForTheBusiness0,
  /// <summary>
  /// The numbered steps of one quest are consecutive values, so appending a step inside a group
  /// renumbers every later member.
  /// </summary>
  DeliveryForTheBusiness0_FailedByTime,
  DeliveryForTheBusiness1,
  DeliveryForTheBusiness2,

  KnightErrant0,
  KnightErrant0_FailedByTime,
  KnightErrant1,
  KnightErrant2,
  KnightErrant2_FailedByTime,
  KnightErrant3,

  SuspiciousPackage0,
  SuspiciousPackage1,
  SuspiciousPackage2,
  SuspiciousPackageFail,

  MerchantWithoutTransport0,
  MerchantWithoutTransport1,
  MerchantWithoutTransport2,
  MerchantWithoutTransportFail,

  MageInNeed0,
  MageInNeed1,
  MageInNeed2,
  MageInNeed3,
  MageInNeed4,
  MageInNeed5,
  MageInNeed6,
  MageInNeed7,
  MageInNeed8,
  MageInNeed_FailedByTime,

  TheManAndThePaint0,	    // Artysta
  TheManAndThePaint1,
  TheManAndThePaint0_FailedByTime,

  FollowingTheVisions0,	  // Artysta
  FollowingTheVisions0_FailedByTime,
  FollowingTheVisions1,
  FollowingTheVisions2,
  FollowingTheVisions3,

  GoingHome0,	            // ARTYŚCI :/
  GoingHome0_FailedByTime,
  GoingHome1,

  KeepYourEyesOpen0,      // Artysta
  KeepYourEyesOpen0_FailedByTime,
  KeepYourEyesOpen1,
  KeepYourEyesOpen2,

  Dandy0,	                // Artysta
  Dandy1,

  RoadToCapitalFail,
  RoadToCapital0,	        // Artysta
  RoadToCapital1,	        // Artysta

  ThePilgrimFail,
  ThePilgrim0,
  ThePilgrim1,
  ThePilgrim2,

  FlagellantFail,
  Flagellant0,
  Flagellant1,

  // Kapitan
  MadmenOfScience0,
  MadmenOfScience1,
  MadmenOfScience1b,
  MadmenOfScience2,
  MadmenOfScience0_FailedByTime,

  CaravanOfFools0,
  CaravanOfFools1,
  CaravanOfFools2,
  CaravanOfFools3,
  CaravanOfFools4,
  CaravanOfFools_FailedByTime,

  NetworkOfDebt0,
  NetworkOfDebt1,
  NetworkOfDebt2,
  NetworkOfDebt3,
  NetworkOfDebt4,
  NetworkOfDebt_FailedByTime,

  BottledDreams0,
  BottledDreams1,
  BottledDreams2,
  BottledDreams3,
  BottledDreams4,
  BottledDreams_FailedByTime,

  HolyLove0,
  HolyLove1,
  HolyLove2,
  HolyLove_FailedByTime,

  WineForBlood0,
  WineForBlood1,
  WineForBlood2,
  WineForBlood3,
  WineForBlood_FailedByTime,

  InDireNeed0,	// Kapitan - w locie
  InDireNeed1,
  InDireNeed_FailedByTime,

  HidingTracks0, // Kapitan - w rejsie
  HidingTracks1, // Kapitan - w rejsie
  HidingTracks_FailedByTime,

  DogsOfWar0, // Kapitan - w rejsie
  DogsOfWar1, // Kapitan - w rejsie
  DogsOfWar2, // Kapitan - w rejsie
  DogsOfWar_FailedByTime,

  AdventerousStudent0, // Kapitan - lot
  AdventerousStudent1,
  AdventerousStudent_FailedByTime,

  MatterOfTrust0, // Kapitan rejs
  MatterOfTrust1, // Kapitan rejs
  MatterOfTrust2, // Kapitan rejs
  MatterOfTrust_FailedByTime,
  MatterOfTrust_FailedBySellingItem,

  BrokenHeart0, // Kapitan - rejs
  BrokenHeart1,
  BrokenHeart2,
  BrokenHeart_FailedByTime,

  ForFriend0, // Kapitan - w lp
  ForFriend1,
  ForFriend2,
  ForFriend_FailedByTime,
  ForFriend_FailedBySellingItem,

  UnclesFromAbroad0, // Kapitan - rejs
  UnclesFromAbroad1,
  UnclesFromAbroad2,
  UnclesFromAbroad3,
  UnclesFromAbroad_FailedByTime,

  MerchantsWhispers0, // Kapitan - rejs
  MerchantsWhispers1,
  MerchantsWhispers2,
  MerchantsWhispers_FailedByTime,

  GiftsForWarlord0, // Kapitan - w porcie
  GiftsForWarlord1,
  GiftsForWarlord2,
  GiftsForWarlord3,
  GiftsForWarlord_FailedByTime,

  Smugglers0, // Kapitan - rejs
  Smugglers1,
  Smugglers2,
  Smugglers3,
  Smugglers3_FailedByTime,

  EyeOfTheWarlord0,	// Kapitan - w porcie
  EyeOfTheWarlord1,
  EyeOfTheWarlord2,
  EyeOfTheWarlord3,
  EyeOfTheWarlord_FailedByTime,

  TravellingCopist0, // Czeladnik
  TravellingCopist1,
  TravellingCopist2,
  TravellingCopist3,
  TravellingCopist_FailedByTime,

  Blacksmith0,	// Kowal -- w podrozy
  Blacksmith1,
  Blacksmith2,
  Blacksmith3,
  Blacksmith_FailedByTime,

  WonderfulFishOfAsmor0, // Czeladnik -- w podrozy
  WonderfulFishOfAsmor1,
  WonderfulFishOfAsmor2,
  WonderfulFishOfAsmor3,
  WonderfulFishOfAsmor_FailedByTime,

  ClenchedIronFist0, //	Czeladnik -- w porcie -> stonewall
  ClenchedIronFist1,
  ClenchedIronFist2,
  ClenchedIronFist3,
  ClenchedIronFist_FailedByTime,

  OnTheRun0, // Czeladnik -- w porcie
  OnTheRun1,
  OnTheRun2,
  OnTheRun3,
  OnTheRun4,
  OnTheRun_FailedByTime,

  HalfHeart0, // Czeladnik -- w porcie
  HalfHeart1,
  HalfHeart2,
  HalfHeart3,
  HalfHeart4,
  HalfHeart_FailedByTime,

  PlansOfTheWarlord0, //	Czeladnik --	w porcie
  PlansOfTheWarlord1,
  PlansOfTheWarlord2,
  PlansOfTheWarlord3,
  PlansOfTheWarlord4,
  PlansOfTheWarlord_FailedByTime,

  TheLateHerald0, // Czeladnik -- w porcie
  TheLateHerald1,
  TheLateHerald2,
  TheLateHerald3,
  TheLateHerald4,
  TheLateHerald_FailedByTime,

  SeriousAccountancy0, // Czeladnik -- w porcie
  SeriousAccountancy1, // Czeladnik -- w porcie
  SeriousAccountancy2, // Czeladnik -- w porcie
  SeriousAccountancy3, // Czeladnik -- w porcie
  SeriousAccountancy4, // Czeladnik -- w porcie
  SeriousAccountancy5, // Czeladnik -- w porcie
  SeriousAccountancy6, // Czeladnik -- w porcie
  SeriousAccountancy_FailedByTime,

  ProdigalSon0, // Czeladnik -- w porcie
  ProdigalSon1, // Czeladnik -- w porcie
  ProdigalSon2, // Czeladnik -- w porcie
  ProdigalSon3, // Czeladnik -- w porcie
  ProdigalSon4, // Czeladnik -- w porcie
  ProdigalSon5, // Czeladnik -- w porcie
  ProdigalSon_FailedByTime,

  ForeignMetal0,	// Mistrz
  ForeignMetal1,
  ForeignMetal2,
  ForeignMetal3,
  ForeignMetal4,
  ForeignMetal5,
  ForeignMetal6,
  ForeignMetal7,
  ForeignMetal_FailedByTime,
  ForeignMetal_FailedBySellingItem,

  DiplomaticPaths0, // Mistrz
  DiplomaticPaths1,
  DiplomaticPaths2,
  DiplomaticPaths3,
  DiplomaticPaths4,
  DiplomaticPaths5,
  DiplomaticPaths6,
  DiplomaticPaths7,
  DiplomaticPaths_FailedByTime,

  TheSharpJewel0, // Mistrz
  TheSharpJewel1,
  TheSharpJewel_FailedByTime,

  DiamondsAreGirlsBestFriends0, // Mistrz
  DiamondsAreGirlsBestFriends1, // Mistrz
  DiamondsAreGirlsBestFriends2, // Mistrzs
  DiamondsAreGirlsBestFriends_FailedByTime,

  TheyAreNoGood0, // Mistrz
  TheyAreNoGood1, // Mistrz
  TheyAreNoGood2, // Mistrz
  TheyAreNoGood_FailedByTime,

  MagesWithoutBorders0,	// Mistrzs
  MagesWithoutBorders1,
  MagesWithoutBorders2,
  MagesWithoutBorders_FailedByTime,

  TickingTinkerer0, // Mistrz podróż z P
  TickingTinkerer1, // Mistrz podróż z P
  TickingTinkerer2, // Mistrz podróż z P
  TickingTinkerer3, // Mistrz podróż z P
  TickingTinkerer_FailedByTime,

  GiftPutToGoodUse0, // Mistrz
  GiftPutToGoodUse1,
  GiftPutToGoodUse2,
  GiftPutToGoodUse3,
  GiftPutToGoodUse_FailedByTime,

  TheIsleOfPlenty0, // Mistrz
  TheIsleOfPlenty1,
  TheIsleOfPlenty2,
  TheIsleOfPlenty3,
  TheIsleOfPlenty_FailedByTime,

  Gossipmonger0, // Mistrz
  Gossipmonger1, // Mistrz
  Gossipmonger2, // Mistrz
  Gossipmonger3, // Mistrz
  Gossipmonger4,
  Gossipmonger_FailedByTime,

  SuchACharmingYoungMan0, // Mistrz
  SuchACharmingYoungMan1, // Mistrz
  SuchACharmingYoungMan2, //	Mistrz
  SuchACharmingYoungMan3,
  SuchACharmingYoungMan4, // Mistrz
  SuchACharmingYoungMan_FailedByTime,

  ISpyWithMyLittleEye0, // Mistrz
  ISpyWithMyLittleEye1, // Mistrz
  ISpyWithMyLittleEye2, // Mistrz
  ISpyWithMyLittleEye3, // Mistrz
  ISpyWithMyLittleEye4, // Mistrz
  ISpyWithMyLittleEye5, // Mistrz
  ISpyWithMyLittleEye_FailedByTime,

  JewelOfBeauty0, // Mistrz

  LittleCursedBox0,	// Mistrz
  LittleCursedBox1,
  LittleCursedBox2,
  LittleCursedBox3,
  LittleCursedBox4,
  LittleCursedBox_FailedByTime,

  Osmosis0, // Mistrz
  Osmosis1,
  Osmosis2,
  Osmosis3,
  Osmosis_FailedByTime,

  TheProphecy0, // Mistrz
  TheProphecy1,
  TheProphecy2,
  TheProphecy3,
  TheProphecy4,
  TheProphecy5,
  TheProphecy_FailedByTime,

  FistsOfRetribution0, // Mistrz
  FistsOfRetribution1, // Mistrz
  FistsOfRetribution2, // Mistrz
  FistsOfRetribution3, // Mistrz
  FistsOfRetribution_FailedByTime,

  PackageForFriend0, // Mistrz
  PackageForFriend1, // Mistrz
  PackageForFriend2, // Mistrz
  PackageForFriend3, // Mistrz
  PackageForFriend4, // Mistrz
  PackageForFriend5, // Mistrz
  PackageForFriend_FailedByTime,

  DiscreetServices0, // Mistrz
  DiscreetServices1, // Mistrz
  DiscreetServices2, // Mistrz
  DiscreetServices_FailedByTime,
  DiscreetServices_FailedBySellingItem,

  MonasteryOfComfortableRetreat0, // Mistrz
  MonasteryOfComfortableRetreat_FailedByTime,
  MonasteryOfComfortableRetreat1, // Mistrz
  MonasteryOfComfortableRetreat2, // Mistrz

  OfCourseHesNotSpy0,	//	Mistrz
  OfCourseHesNotSpy1,
  OfCourseHesNotSpy2,
  OfCourseHesNotSpy3,

  OnTheSolidIce0, // Mistrz
  OnTheSolidIce1, // Mistrz
  OnTheSolidIce_FailedByTime,

  HouseWithNoRootsInTheGround0, // Mistrz
  HouseWithNoRootsInTheGround1, // Mistrz
  HouseWithNoRootsInTheGround_FailedByTime,

  UrgentMessage0, // Mistrz
  UrgentMessage1, // Mistrz
  UrgentMessage_FailedByTime,

  SeaOfLove0, // Mistrz
  SeaOfLove1, // Mistrz
  SeaOfLove_FailedByTime,

  PirateIMayBe0, // Mistrz
  PirateIMayBe1, // Mistrz
  PirateIMayBe_FailedByTime,

  BeyondLaw0, // Mistrz
  BeyondLaw1, // Mistrz
  BeyondLaw_FailedByTime,

  SeaAwayFromHome0,	// Mistrz
  SeaAwayFromHome1,
  SeaAwayFromHome_FailedByTime,

  AtheisticExperiment0, // Mistrz
  AtheisticExperiment1, // Mistrz
  AtheisticExperiment_FailedByTime,

  PlanOfRetribution0, // Mistrz
  PlanOfRetribution1, // Mistrz
  PlanOfRetribution2, // Mistrz
  PlanOfRetribution_FailedByTime,

  SeafullOfMonsters0, // Mistrz
  SeafullOfMonsters1, // Mistrz
  SeafullOfMonsters2, // Mistrz
  SeafullOfMonsters_FailedByTime,

  SpareASpy0, // Mistrz
  SpareASpy1, // Mistrz
  SpareASpy2, // Mistrz
  SpareASpy_FailedByTime,

  PiratePolitics0, // Mistrz
  PiratePolitics1, // Mistrz
  PiratePolitics2, // Mistrz
  PiratePolitics3, // Mistrz
  PiratePolitics_FailedByTime,

  LocalStandard0, // Mistrz
  LocalStandard1, // Mistrz
  LocalStandard2, // Mistrz
  LocalStandard3, // Mistrz
  LocalStandard_FailedByTime,

  PiratesAmongUs0,	// Mistrz
  PiratesAmongUs1,   // Mistrz
  PiratesAmongUs2,   // Mistrz
  PiratesAmongUs3,   // Mistrz
  PiratesAmongUs4,   // Mistrz
  PiratesAmongUs_FailedByTime,

  LeavingAllBehind0, // Mistrz
  LeavingAllBehind1, // Mistrz
  LeavingAllBehind_FailedByTime,

  LeapOfFaith0, // Mistrz
  LeapOfFaith1, // Mistrz
  LeapOfFaith_FailedByTime,

  BreathOfFlame0, // Mistrz
  BreathOfFlame1, // Mistrz
  BreathOfFlame2, // Mistrz
  BreathOfFlame3, // Mistrz
  BreathOfFlame4, // Mistrz
  BreathOfFlame_FailedByTime,

  BlueSkyBlueSea0, // Mistrz
  BlueSkyBlueSea1, // Mistrz
  BlueSkyBlueSea_FailedByTime,

  ShadowOfTheLaw0, // Mistrz
  ShadowOfTheLaw1, // Mistrz
  ShadowOfTheLaw2, // Mistrz
  ShadowOfTheLaw_FailedByTime,

  HighFencing0, // Mistrz
  HighFencing1, // Mistrz
  HighFencing2, // Mistrz
  HighFencing_FailedByTime,

  NightskySmugllers0, // Mistrz
  NightskySmugllers1, // Mistrz
  NightskySmugllers2, // Mistrz
  NightskySmugllers_FailedByTime,

  TasteTheClouds0, // Czeladnik
  TasteTheClouds1, // Czeladnik
  TasteTheClouds2, // Czeladnik
  TasteTheClouds3, // Czeladnik
  TasteTheClouds_FailedByTime,

  Nightsky2Smugllers0, // Czeladnik
  Nightsky2Smugllers1, // Czeladnik
  Nightsky2Smugllers2, // Czeladnik
  Nightsky2Smugllers3, // Czeladnik
  Nightsky2Smugllers_FailedByTime,

  TheGrandBanquet0, // Czeladnik
  TheGrandBanquet1, // Czeladnik
  TheGrandBanquet2, // Czeladnik
  TheGrandBanquet3, // Czeladnik
  TheGrandBanquet_FailedByTime,

  TheMechanicalHeart0, // Czeladnik
  TheMechanicalHeart1, // Czeladnik
  TheMechanicalHeart2, // Czeladnik
  TheMechanicalHeart3, // Czeladnik
  TheMechanicalHeart4, // Czeladnik
  TheMechanicalHeart_FailedByTime,

  SkyIsTheLimit0, // Czeladnik
  SkyIsTheLimit1, // Czeladnik
  SkyIsTheLimit2, // Czeladnik
  SkyIsTheLimit3, // Czeladnik
  SkyIsTheLimit4, // Czeladnik
  SkyIsTheLimit_FailedByTime,

  FakeJewelry0,
  FakeJewelry0_FailedByTime,
  FakeJewelry1,
  FakeJewelry1_FailedByAbandon,
  FakeJewelry2,

  ArrivalAtTheGates0, // Rycerz
  ArrivalAtTheGates1,

  MerchantsAndSmugglers0,	//	Rycerz -- Czeladnik
  MerchantsAndSmugglers1,

  BarbaricMatter0, // Rycerz
  BarbaricMatter1,
  BarbaricMatter2,

  ScammingThePirates0_Failed, // Pirat
  ScammingThePirates0, // Pirat
  ScammingThePirates1, // Pirat
  ScammingThePirates2, // Pirat
  
  // Wasale
  Neighbours_Failed,
  Neighbours0,
  Neighbours1,
  Neighbours2,
  Neighbours3,
  Neighbours4,
  
  // Rycerz
  WineForTheCeasar_Failed,
  WineForTheCeasar0,
  WineForTheCeasar1,
  WineForTheCeasar2,
  
  // Kowal	diamenty
  HowToTrainYourDragon0,
  HowToTrainYourDragon1,
  HowToTrainYourDragon2,
  HowToTrainYourDragon3,
  
  // Rycerz
  TheMermaidSong_Failed,
  TheMermaidSong0,
  TheMermaidSong1,
  TheMermaidSong2,
  TheMermaidSong3,
  TheMermaidSong4,
  
  // Kupiec
  ShoppingSpree_Failed,
  ShoppingSpree0,
  ShoppingSpree1,
  ShoppingSpree2,
  ShoppingSpree3,
  ShoppingSpree4,
  ShoppingSpree5,
  
  // Rycerz
  BetweenTheWolves_Failed,
  BetweenTheWolves0,
  BetweenTheWolves1,
  BetweenTheWolves2,
  BetweenTheWolves3,
  BetweenTheWolves4,
  BetweenTheWolves5,
  BetweenTheWolves6,
  BetweenTheWolves7,
  BetweenTheWolves8,
  BetweenTheWolves9,
  BetweenTheWolves10,
  
  // Ludzie neutralni (Citizen)
  MerchantGuild0,
  MerchantGuild1,
  MerchantGuild2,
  Enemy0,
  Enemy1,
  Enemy2,
  Enemy3,
  Enemy4,
  EnemyFail,
  PathOfTheRighteousMan0,
  PathOfTheRighteousMan1,
  PathOfTheRighteousMan2,
  
  // Chłopi + Plasuzący (Peasant)
  MackiSiegajaAzTutaj0,
  MackiSiegajaAzTutaj1,
  FishermanJurist0,
  FishermanJurist1,
  FishermanJurist2,
  
  // Kowal
  GoldenGem0,
  GoldenGem1,
  GoldenGem2,
  GoldenGem3,
  
  // Kupiec / Rycerz
  SheepAndWolves0,
  SheepAndWolves1,
  SheepAndWolves2,
  
  // Pirat
  BloodyPirate0,
  
  // Kapitan
  SuspiciousTransports0,
  SuspiciousTransports1,
  SuspiciousTransports2,
  SuspiciousTransports3,
  SuspiciousTransports4,
  
  // Kupiec
  LikeFish0,
  LikeFish1,
  LikeFish2,
  LikeFish3,
  LikeFish4,
  LikeFish5,
  
  /// <summary>
  /// These are numbered implicitly like the quests above them, so they shift too if anything is
  /// inserted earlier.
  /// </summary>
  RestartQuest,
  SuccessTask,
  Halt,
  NoMoneyLimit,
  
  Beggar0,
  
  Hawker0,
  
  Trader0,
  Trader1,
  
  RegisteredTrader0,
  RegisteredTrader1,
  
  Citizen0,
  Citizen1,
  
  Captain0,
  Captain1,
  
  GuildsMan0,
  GuildsMan1,
  
  Merchant0,
  Merchant1,
  
  Bourgeois0,
  Bourgeois1,
  
  Nobleman0,
  Nobleman1,
  Nobleman2,
  Nobleman3,
  Nobleman_Finish,
  
  TraderOnFail,
  RegisteredTraderOnFail,
  CitizenOnFail,
  CaptainOnFail,
  GuildsManOnFail,
  MerchantOnFail,
  BourgeoisOnFail,
  
  PartnerShipSea_1, // Sea
  PartnerShipSea_2,  // Sea
  PartnerShipAir_1, // Air
  PartnerShipAir_2, // Air

	/// <summary>
	/// Tab-indented, but numbered in sequence the same as the space-indented members.
	/// </summary>
	ExtraSlot_Jeden_0,
	ExtraSlot_Jeden_1,
	ExtraSlot_Jeden_2,
	ExtraSlot_Jeden_3,
	ExtraSlot_Jeden_4,
	ExtraSlot_Jeden_Fail,
	ExtraSlot_Dwa_0,
	ExtraSlot_Dwa_1,
	ExtraSlot_Dwa_2,
	ExtraSlot_Dwa_3,
	ExtraSlot_Dwa_4,
	ExtraSlot_Dwa_5,
	ExtraSlot_Dwa_5_B,
	ExtraSlot_Dwa_5_B_2,
	ExtraSlot_Dwa_6,
	ExtraSlot_Dwa_Fail,
  
  WorkshopQuestFail
}
