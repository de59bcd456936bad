public partial class BelvilorSaves
{
	public partial class Chunks
	{
		/// <summary>
		/// Each tag here comes as a pair: a four-character string and a number holding the same
		/// four ASCII characters packed into 32 bits, with the first character in the highest byte.
		/// Edit both members of a pair together, or the string and the number will name different
		/// tags.
		/// </summary>
		public const string SHORT_SAVE_STRING = "SSST";

		/// <summary>
		/// Worked example: 'S' is 0x53 and 'T' is 0x54, so "SSST" packs to 0x53535354, which is
		/// 83×16777216 + 83×65536 + 83×256 + 84 = 1397969748. These are const fields, so C# copies
		/// the value into every compiled use site. Code in another assembly keeps the old number
		/// until that assembly is rebuilt.
		/// </summary>
		public const uint SHORT_SAVE = 1397969748u;

		public const string DATE_TIME_STRING = "DTTI";

		/// <summary>
		/// "DTTI" works out the same way: 68×16777216 + 84×65536 + 84×256 + 73 = 1146377289. If a
		/// number here were changed, data already written with the old number would no longer match
		/// this constant.
		/// </summary>
		public const uint DATE_TIME = 1146377289u;

		public const string ACHIEVEMENT_HEADER_STRING = "AHED";

		/// <summary>
		/// The first character sits in the top byte, so sorting these numbers gives the same order
		/// as an ordinal comparison of their strings. For example, "AHED" (1095255364) is 260 below
		/// "AHFH" (1095255624): E to F in the third letter adds 256, and D to H in the last letter
		/// adds 4.
		/// </summary>
		public const uint ACHIEVEMENT_HEADER = 1095255364u;

		public const string HAS_TRAVEL_HELPER_STRING = "HELP";

		public const uint HAS_TRAVEL_HELPER = 1212501072u;

		public const string ACHIEVEMENT_MULTITRADE_HEADER_STRING = "AMHD";

		/// <summary>
		/// The four multitrade tags share the prefix "AM" and so differ only in their low two
		/// bytes. In numeric order they run AMBU 1095582293, AMHD 1095583812, AMSE 1095586629 and
		/// AMTY 1095586905, which is also the alphabetical order of the strings.
		/// </summary>
		public const uint ACHIEVEMENT_MULTITRADE_HEADER = 1095583812u;

		public const string ACHIEVEMENT_MULTITRADE_TYPE_STRING = "AMTY";

		public const uint ACHIEVEMENT_MULTITRADE_TYPE = 1095586905u;

		public const string ACHIEVEMENT_MULTITRADE_SELL_STRING = "AMSE";

		public const uint ACHIEVEMENT_MULTITRADE_SELL = 1095586629u;

		public const string ACHIEVEMENT_MULTITRADE_BUY_STRING = "AMBU";

		public const uint ACHIEVEMENT_MULTITRADE_BUY = 1095582293u;

		public const string ACHIEVEMENT_FREQUENTFLYER_HEADER_STRING = "AFHD";

		/// <summary>
		/// The frequent-flyer header "AFHD" and count "AFCO" share their first two letters with the
		/// double-money fortune tag "AFOR". All three values stay distinct because their last two
		/// letters differ.
		/// </summary>
		public const uint ACHIEVEMENT_FREQUENTFLYER_HEADER = 1095125060u;

		public const string ACHIEVEMENT_FREQUENTFLYER_COUNT_STRING = "AFCO";

		public const uint ACHIEVEMENT_FREQUENTFLYER_COUNT = 1095123791u;

		public const string ACHIEVEMENT_LUCKY_JINX_HEADER_STRING = "ALJH";

		public const uint ACHIEVEMENT_LUCKY_JINX_HEADER = 1095518792u;

		public const string ACHIEVEMENT_LUCKY_JINX_COUNT_STRING = "ALJC";

		/// <summary>
		/// The lucky-jinx pair differs only in its last letter, H (72) against C (67), so the two
		/// values are exactly 5 apart: 1095518792 and 1095518787.
		/// </summary>
		public const uint ACHIEVEMENT_LUCKY_JINX_COUNT = 1095518787u;

		public const string ACHIEVEMENT_CARELESS_HEADER_STRING = "ACHD";

		/// <summary>
		/// In the careless group, "ACFL" (1094927948) and "ACHD" (1094928452) are 504 apart. The
		/// third letter rises from F to H, adding 512, and the last letter falls from L to D,
		/// taking away 8.
		/// </summary>
		public const uint ACHIEVEMENT_CARELESS_HEADER = 1094928452u;

		public const string ACHIEVEMENT_CARELESS_FAILED_STRING = "ACFL";

		public const uint ACHIEVEMENT_CARELESS_FAILED = 1094927948u;

		public const string ACHIEVEMENT_CARELESS_PLACEID_STRING = "ACPL";

		public const uint ACHIEVEMENT_CARELESS_PLACEID = 1094930508u;

		public const string ACHIEVEMENT_DOUBLE_MONEY_HEADER_STRING = "ADMH";

		public const uint ACHIEVEMENT_DOUBLE_MONEY_HEADER = 1094995272u;

		public const string ACHIEVEMENT_DOUBLE_MONEY_FORTUNE_STRING = "AFOR";

		/// <summary>
		/// The fortune tag is "AFOR", not an "ADM…" tag like its header "ADMH". Tags in one group
		/// need not share a prefix, so the prefix alone does not tell which group a tag belongs to.
		/// </summary>
		public const uint ACHIEVEMENT_DOUBLE_MONEY_FORTUNE = 1095126866u;

		public const string ACHIEVEMENT_INTERNATIONAL_TRADER_HEADER_STRING = "AITH";

		public const uint ACHIEVEMENT_INTERNATIONAL_TRADER_HEADER = 1095324744u;

		public const string ACHIEVEMENT_INTERNATIONAL_TRADER_COUNTER_BARBARIANS_STRING = "AITB";

		/// <summary>
		/// The international-trader counters differ only in their last letter: B, E and R give
		/// 1095324738, 1095324741 and 1095324754, and the header's H gives 1095324744. The airquest
		/// tags "AITA" (1095324737) and "AITY" (1095324761) share the same "AIT" prefix and sit
		/// right beside these values.
		/// </summary>
		public const uint ACHIEVEMENT_INTERNATIONAL_TRADER_COUNTER_BARBARIANS = 1095324738u;

		public const string ACHIEVEMENT_INTERNATIONAL_TRADER_COUNTER_EMPIRE_STRING = "AITE";

		public const uint ACHIEVEMENT_INTERNATIONAL_TRADER_COUNTER_EMPIRE = 1095324741u;

		public const string ACHIEVEMENT_INTERNATIONAL_TRADER_COUNTER_REPUBLIC_STRING = "AITR";

		public const uint ACHIEVEMENT_INTERNATIONAL_TRADER_COUNTER_REPUBLIC = 1095324754u;

		public const string ACHIEVEMENT_HIGH_FREQUENCY_TRADER_HEADER_STRING = "AHFH";

		/// <summary>
		/// "AHFH" and "AHFC" differ by 5 (H is 72, C is 67), at 1095255624 and 1095255619.
		/// </summary>
		public const uint ACHIEVEMENT_HIGH_FREQUENCY_TRADER_HEADER = 1095255624u;

		public const string ACHIEVEMENT_HIGH_FREQUENCY_TRADER_COUNTER_STRING = "AHFC";

		public const uint ACHIEVEMENT_HIGH_FREQUENCY_TRADER_COUNTER = 1095255619u;

		public const string PARTNERSHIP_STRING = "PART";

		public const uint PARTNERSHIP = 1346458196u;

		public const string PartnerShipSea_1_State_STRING = "PSEA";

		/// <summary>
		/// The partnership state tags step by one in their last letter. "PSEA" and "PSEB" are
		/// 1347634497 and 1347634498, and the air pair "PAIA" and "PAIB" are 1346455873 and
		/// 1346455874.
		/// </summary>
		public const uint PartnerShipSea_1_State = 1347634497u;

		public const string PartnerShipSea_2_State_STRING = "PSEB";

		public const uint PartnerShipSea_2_State = 1347634498u;

		public const string PartnerShipAir_1_State_STRING = "PAIA";

		public const uint PartnerShipAir_1_State = 1346455873u;

		public const string PartnerShipAir_2_State_STRING = "PAIB";

		public const uint PartnerShipAir_2_State = 1346455874u;

		/// <summary>
		/// "THCA" shares "TH" with the town-hall dictionary "THDI" and the travel-history tags
		/// "THPH" and "THPT". Only the last two letters keep these values apart.
		/// </summary>
		public const string TAVERN_HASCAPTAIN_STRING = "THCA";

		public const uint TAVERN_HASCAPTAIN = 1414021953u;

		public const string SCENARIO_STRING = "SCEN";

		public const uint SCENARIO = 1396917582u;

		public const string SCENARIO_TYPE_STRING = "SCTY";

		public const uint SCENARIO_TYPE = 1396921433u;

		public const string SCENARIO_FINISHED_STRING = "SCFI";

		public const uint SCENARIO_FINISHED = 1396917833u;

		public const string TUTORIAL_ENABLED_STRING = "TUTE";

		public const uint TUTORIAL_ENABLED = 1414878277u;

		public const string EASYMODE_ENABLED_STRING = "SCEM";

		/// <summary>
		/// EASYMODE_ENABLED uses "SCEM", one letter below SCENARIO's "SCEN". The two values are
		/// therefore adjacent: 1396917581 and 1396917582.
		/// </summary>
		public const uint EASYMODE_ENABLED = 1396917581u;

		public const string CONFIG_STRING = "CONF";

		public const uint CONFIG = 1129270854u;

		public const string HISTORY_CHECK_STRING = "CFHI";

		public const uint HISTORY_CHECK = 1128679497u;

		public const string STORYQUEST_CHECK_STRING = "CFSQ";

		/// <summary>
		/// "CFSQ" (1128682321) and "CFSD" (1128682308) differ by 13, because Q is 81 and D is 68.
		/// "CFRQ" is exactly 256 below "CFSQ" because only the third letter changes, from S to R.
		/// </summary>
		public const uint STORYQUEST_CHECK = 1128682321u;

		public const string COUNCILQUEST_CHECK_STRING = "CFCQ";

		public const uint COUNCILQUEST_CHECK = 1128678225u;

		public const string SIDEQUEST_CHECK_STRING = "CFSD";

		public const uint SIDEQUEST_CHECK = 1128682308u;

		public const string RANKUPQUEST_CHECK_STRING = "CFRQ";

		public const uint RANKUPQUEST_CHECK = 1128682065u;

		public const string CURRENT_QUEST_CHECK_STRING = "CQCS";

		public const uint CURRENT_QUEST_CHECK = 1129399123u;

		public const string TRAVEL_SPEED_FACTOR_STRING = "TSFA";

		public const uint TRAVEL_SPEED_FACTOR = 1414743617u;

		/// <summary>
		/// The trader visit tags change mostly in their third letter, and each step there moves the
		/// value by 256. For example, "TRAV" to "TRNV" is 13 steps (A is 65, N is 78): 1414676822 +
		/// 3328 = 1414680150.
		/// </summary>
		public const string TRADER0_VERGOTTO_VISITS_STRING = "TRVV";

		public const uint TRADER0_VERGOTTO_VISITS = 1414682198u;

		public const string TRADER0_ASMOR_VISITS_STRING = "TRAV";

		public const uint TRADER0_ASMOR_VISITS = 1414676822u;

		public const string TRADER0_NORTIFORE_VISITS_STRING = "TRNV";

		public const uint TRADER0_NORTIFORE_VISITS = 1414680150u;

		public const string TRADER0_TUNNENGAN_VISITS_STRING = "TRTV";

		public const uint TRADER0_TUNNENGAN_VISITS = 1414681686u;

		public const string TRADER0_URGUNE_VISITS_STRING = "TRUV";

		public const uint TRADER0_URGUNE_VISITS = 1414681942u;

		public const string TRADER0_DUNLAAR_VISITS_STRING = "TRDU";

		public const uint TRADER0_DUNLAAR_VISITS = 1414677589u;

		public const string TRADER0_KINGDOM_LEFT_STRING = "TRKL";

		public const uint TRADER0_KINGDOM_LEFT = 1414679372u;

		public const string TRADER0_MONEY_AT_START_STRING = "TRMS";

		public const uint TRADER0_MONEY_AT_START = 1414679891u;

		public const string CITYZEN_MONEY_AT_START_STRING = "CZMS";

		public const uint CITYZEN_MONEY_AT_START = 1129991507u;

		public const string REGISTERED_BOUGTHKINGDOM_TYPE_STRING = "RBKT";

		public const uint REGISTERED_BOUGTHKINGDOM_TYPE = 1380076372u;

		public const string REGISTERED_BOUGTHKINGDOM_INT_STRING = "RBKI";

		public const uint REGISTERED_BOUGTHKINGDOM_INT = 1380076361u;

		public const string REGISTERED_BOUGTHKINGDOM_PRICE_TYPE_STRING = "RBPT";

		public const uint REGISTERED_BOUGTHKINGDOM_PRICE_TYPE = 1380077652u;

		public const string REGISTERED_BOUGTHKINGDOM_PRICE_FLOAT_STRING = "RBPF";

		public const uint REGISTERED_BOUGTHKINGDOM_PRICE_FLOAT = 1380077638u;

		public const string REGISTERED_HASSOLD_KINGDOM_STRING = "RHSK";

		public const uint REGISTERED_HASSOLD_KINGDOM = 1380471627u;

		public const string REGISTERED_HASSOLD_OUTSIDEKINGDOM_STRING = "RHSO";

		public const uint REGISTERED_HASSOLD_OUTSIDEKINGDOM = 1380471631u;

		public const string REGISTERED_OUT_BOUGTHKINGDOM_TYPE_STRING = "ROBT";

		public const uint REGISTERED_OUT_BOUGTHKINGDOM_TYPE = 1380926036u;

		public const string REGISTERED_OUT_BOUGTHKINGDOM_INT_STRING = "ROBI";

		public const uint REGISTERED_OUT_BOUGTHKINGDOM_INT = 1380926025u;

		public const string REGISTERED_OUT_BOUGTHKINGDOM_PRICE_TYPE_STRING = "ROPT";

		public const uint REGISTERED_OUT_BOUGTHKINGDOM_PRICE_TYPE = 1380929620u;

		public const string REGISTERED_OUT_BOUGTHKINGDOM_PRICE_FLOAT_STRING = "ROPF";

		public const uint REGISTERED_OUT_BOUGTHKINGDOM_PRICE_FLOAT = 1380929606u;

		public const string REGISTERED_HASSOLD_KINGDOM_EMPIRE_STRING = "RSOE";

		public const uint REGISTERED_HASSOLD_KINGDOM_EMPIRE = 1381191493u;

		public const string REGISTERED_HASSOLD_OUTSIDEKINGDOM_EMPIRE_STRING = "RSAE";

		public const uint REGISTERED_HASSOLD_OUTSIDEKINGDOM_EMPIRE = 1381187909u;

		/// <summary>
		/// The empire variants of the OUT group begin with T ("TOBT", "TOBI", "TOPT", "TOPF"),
		/// while the other REGISTERED tags begin with R. These four therefore sort among the T
		/// tags, near 1414480468, rather than near 1380926036.
		/// </summary>
		public const string REGISTERED_OUT_BOUGTHKINGDOM_EMPIRE_TYPE_STRING = "TOBT";

		public const uint REGISTERED_OUT_BOUGTHKINGDOM_EMPIRE_TYPE = 1414480468u;

		public const string REGISTERED_OUT_BOUGTHKINGDOM_EMPIRE_INT_STRING = "TOBI";

		public const uint REGISTERED_OUT_BOUGTHKINGDOM_EMPIRE_INT = 1414480457u;

		public const string REGISTERED_OUT_BOUGTHKINGDOM_EMPIRE_PRICE_TYPE_STRING = "TOPT";

		public const uint REGISTERED_OUT_BOUGTHKINGDOM_EMPIRE_PRICE_TYPE = 1414484052u;

		public const string REGISTERED_OUT_BOUGTHKINGDOM_EMPIRE_PRICE_FLOAT_STRING = "TOPF";

		public const uint REGISTERED_OUT_BOUGTHKINGDOM_EMPIRE_PRICE_FLOAT = 1414484038u;

		/// <summary>
		/// In the EXTRA_JEDEN tags the third letter is R for ore and O for olive. Each ore tag is
		/// therefore 3×256 = 768 above its olive partner, for example "EJRP" 1162498640 against
		/// "EJOP" 1162497872.
		/// </summary>
		public const string EXTRA_JEDEN_ORE_PROFIT_STRING = "EJRP";

		public const uint EXTRA_JEDEN_ORE_PROFIT = 1162498640u;

		public const string EXTRA_JEDEN_OLIVE_PROFIT_STRING = "EJOP";

		public const uint EXTRA_JEDEN_OLIVE_PROFIT = 1162497872u;

		public const string EXTRA_JEDEN_ORE_BOUGHT_STRING = "EJRB";

		public const uint EXTRA_JEDEN_ORE_BOUGHT = 1162498626u;

		public const string EXTRA_JEDEN_OLIVE_BOUGHT_STRING = "EJOB";

		public const uint EXTRA_JEDEN_OLIVE_BOUGHT = 1162497858u;

		public const string EXTRA_JEDEN_ORE_SOLD_STRING = "EJRS";

		public const uint EXTRA_JEDEN_ORE_SOLD = 1162498643u;

		public const string EXTRA_JEDEN_OLIVE_SOLD_STRING = "EJOS";

		public const uint EXTRA_JEDEN_OLIVE_SOLD = 1162497875u;

		public const string EXTRA_JEDEN_ORE_AVG_STRING = "EJRA";

		public const uint EXTRA_JEDEN_ORE_AVG = 1162498625u;

		public const string EXTRA_JEDEN_OLIVE_AVG_STRING = "EJOA";

		public const uint EXTRA_JEDEN_OLIVE_AVG = 1162497857u;

		public const string LIKE_FISH_BARRELS_BOUGHT_STRING = "QBAB";

		/// <summary>
		/// These tags are declared int rather than uint. Their first letter is below 0x80, so the
		/// packed value stays below int.MaxValue; "QBAB" gives 1363296578. C# compares an int with
		/// a uint by widening both to long, and an in-range int constant converts implicitly to
		/// uint. Equality checks and switch labels over a uint therefore still match these tags.
		/// </summary>
		public const int LIKE_FISH_BARRELS_BOUGHT = 1363296578;

		public const string LIKE_FISH_BARRELS_SOLD_STRING = "QBAS";

		public const int LIKE_FISH_BARRELS_SOLD = 1363296595;

		public const string FRIEND_BARRELS_BOUGHT_STRING = "QEBO";

		public const int FRIEND_BARRELS_BOUGHT = 1363493455;

		public const string FRIEND_BARRELS_SOLD_STRING = "QEBS";

		public const int FRIEND_BARRELS_SOLD = 1363493459;

		public const string SILVER_MEDALION_QUESTS_NO_STRING = "SMQN";

		public const int SILVER_MEDALION_QUESTS_NO = 1397576014;

		public const string GOLD_MEDALION_QUESTS_NO_STRING = "GMQN";

		public const int GOLD_MEDALION_QUESTS_NO = 1196249422;

		public const string PLAYER_LEAVE_TOWN_STRING = "PLTO";

		public const int PLAYER_LEAVE_TOWN = 1347179599;

		public const string RUGS_BOUGHT_STRING = "RUBO";

		public const int RUGS_BOUGHT = 1381319247;

		public const string WOLVES_STEP_3_STRING = "WOSC";

		/// <summary>
		/// "WOSC" and "WOST" differ only in the last letter, C (67) and T (84), which puts them 17
		/// apart: 1464816451 and 1464816468.
		/// </summary>
		public const int WOLVES_STEP_3 = 1464816451;

		public const string WOLVES_STEP_4_STRING = "WOST";

		public const int WOLVES_STEP_4 = 1464816468;

		public const string QUEST_STRING = "QUES";

		/// <summary>
		/// "QUES" packs to 81×16777216 + 85×65536 + 69×256 + 83 = 1364542803. The int tags above
		/// also begin with Q, but their second letters (B and E) are not used by any quest tag
		/// here, so the values cannot collide.
		/// </summary>
		public const uint QUEST = 1364542803u;

		public const string QUEST_CATEGORY_STRING = "QCAT";

		public const uint QUEST_CATEGORY = 1363362132u;

		public const string QUEST_TYPE_STRING = "QSTT";

		public const uint QUEST_TYPE = 1364415572u;

		public const string QUEST_FAIL_STEP_STRING = "QSFS";

		public const uint QUEST_FAIL_STEP = 1364411987u;

		public const string QUEST_CURRENT_STEP_STRING = "QCST";

		/// <summary>
		/// "QCST" and "QCSS" are adjacent values, 1363366740 and 1363366739, because T and S are
		/// neighbouring letters. The generated-day tag "QCGN" and duration tag "QCDU" share the
		/// same "QC" prefix.
		/// </summary>
		public const uint QUEST_CURRENT_STEP = 1363366740u;

		public const string QUEST_CURRENT_STEP_START_DAY_STRING = "QCSS";

		public const uint QUEST_CURRENT_STEP_START_DAY = 1363366739u;

		public const string QUEST_GENERATED_DAY_STRING = "QCGN";

		public const uint QUEST_GENERATED_DAY = 1363363662u;

		public const string QUEST_STEP_DURATION_STRING = "QCDU";

		public const uint QUEST_STEP_DURATION = 1363362901u;

		public const string QUEST_SKIP_STEPS_STRING = "QSSS";

		public const uint QUEST_SKIP_STEPS = 1364415315u;

		public const string QUEST_STEP_SKIPPED_STRING = "QSSO";

		/// <summary>
		/// "QSSS" and "QSSO" are 4 apart (S is 83, O is 79), at 1364415315 and 1364415311.
		/// </summary>
		public const uint QUEST_STEP_SKIPPED = 1364415311u;

		public const string QUEST_DURATION_HEADER_STRING = "QDHS";

		public const uint QUEST_DURATION_HEADER = 1363429459u;

		public const string QUEST_FINISH_HEADER_STRING = "QFHS";

		public const uint QUEST_FINISH_HEADER = 1363560531u;

		public const string QUEST_FAIL_IN_PREVIOUS_STEP_HEADER_STRING = "QFPS";

		/// <summary>
		/// "QFPS" is 2048 above "QFHS". Only the third letter changes, from H (72) to P (80), and
		/// each step in that position is worth 256.
		/// </summary>
		public const uint QUEST_FAIL_IN_PREVIOUS_STEP_HEADER = 1363562579u;

		public const string SIDEQUESTS_COOLDOWN_HEADER_STRING = "SQHE";

		/// <summary>
		/// The string constant is named SIDEQUESTS_COOLDOWN_HEADER_STRING, but its numeric partner
		/// is SIDEQUESTS_HEADER_COOLDOWN. The airquest and seaquest headers split their names the
		/// same way, so a search for one name will not find the other.
		/// </summary>
		public const uint SIDEQUESTS_HEADER_COOLDOWN = 1397835845u;

		public const string SIDEQUEST_TYPE_STRING = "SQTY";

		public const uint SIDEQUEST_TYPE = 1397838937u;

		public const string SIDEQUEST_COOLDOWN_STRING = "SQCO";

		public const uint SIDEQUEST_COOLDOWN = 1397834575u;

		public const string AIRQUEST_COOLDOWN_HEADER_STRING = "AIHE";

		public const uint AIRQUEST_HEADER_COOLDOWN = 1095321669u;

		public const string AIRQUEST_TYPE_STRING = "AITY";

		public const uint AIRQUEST_TYPE = 1095324761u;

		public const string AIRQUEST_COOLDOWN_STRING = "AICO";

		public const uint AIRQUEST_COOLDOWN = 1095320399u;

		public const string AIRQUEST_TAKENQUEST_STRING = "AITA";

		public const uint AIRQUEST_TAKENQUEST = 1095324737u;

		public const string SEAQUEST_COOLDOWN_HEADER_STRING = "SEHE";

		public const uint SEAQUEST_HEADER_COOLDOWN = 1397049413u;

		public const string SEAQUEST_TYPE_STRING = "SETY";

		/// <summary>
		/// The seaquest group mirrors the sidequest layout with the suffixes HE, TY, CO and TA.
		/// "SETY" (1397052505) minus "SECO" (1397048143) is 4362, which is 17×256 for T over C in
		/// the third letter plus 10 for Y over O in the last.
		/// </summary>
		public const uint SEAQUEST_TYPE = 1397052505u;

		public const string SEAQUEST_COOLDOWN_STRING = "SECO";

		public const uint SEAQUEST_COOLDOWN = 1397048143u;

		public const string SEAQUEST_TAKENQUEST_STRING = "SETA";

		public const uint SEAQUEST_TAKENQUEST = 1397052481u;

		public const string STAT_STRING = "STAT";

		/// <summary>
		/// "STAT" and "STAV" are 2 apart. The stock average-price tag "STAP" is 4 below "STAT", at
		/// 1398030672. The stat type "STTP" and stock type "STTY" are 9 apart, so tags from
		/// different groups sit very close together in value.
		/// </summary>
		public const uint STAT = 1398030676u;

		public const string STAT_TYPE_STRING = "STTP";

		public const uint STAT_TYPE = 1398035536u;

		public const string STAT_VALUE_STRING = "STAV";

		public const uint STAT_VALUE = 1398030678u;

		public const string CANTOR_DICT_STRING = "CADI";

		/// <summary>
		/// The five dictionary tags all end in "DI". CANTOR_DICT "CADI" (1128350793) is 8 above
		/// CANTOR_DIAMONDS "CADA" (1128350785), since only their last letters differ.
		/// </summary>
		public const uint CANTOR_DICT = 1128350793u;

		public const string SCHOOL_DICT_STRING = "SCDI";

		public const uint SCHOOL_DICT = 1396917321u;

		public const string TOWNHALL_DICT_STRING = "THDI";

		public const uint TOWNHALL_DICT = 1414022217u;

		public const string WORKSHOP_DICT_STRING = "WODI";

		public const uint WORKSHOP_DICT = 1464812617u;

		public const string SHIPYARD_DICT_STRING = "SHDI";

		public const uint SHIPYARD_DICT = 1397245001u;

		public const string PLAYER_MERCHANT_TRANSACTION_COUNT_STRING = "PMTC";

		public const uint PLAYER_MERCHANT_TRANSACTION_COUNT = 1347245123u;

		public const string PLAYER_CARTS_IN_CARGO_STRING = "PCIC";

		public const uint PLAYER_CARTS_IN_CARGO = 1346586947u;

		public const string PLACE_PRICE_HISTORY_HEADER_STRING = "PPHH";

		public const uint PLACE_PRICE_HISTORY_HEADER = 1347438664u;

		public const string PLACE_PRICE_PLACEID_STRING = "PPPI";

		public const uint PLACE_PRICE_PLACEID = 1347440713u;

		public const string PLACE_PRICE_VISITDAY_STRING = "PPVD";

		public const uint PLACE_PRICE_VISITDAY = 1347442244u;

		public const string PLACE_PRICE_SELL_TYPE_STRING = "PPST";

		/// <summary>
		/// The place-price tags begin with "PP". Each type/value pair differs only in its last
		/// letter, T (84) against V (86), so "PPST"/"PPSV" and "PPBT"/"PPBV" are each 2 apart.
		/// </summary>
		public const uint PLACE_PRICE_SELL_TYPE = 1347441492u;

		public const string PLACE_PRICE_SELL_VALUE_STRING = "PPSV";

		public const uint PLACE_PRICE_SELL_VALUE = 1347441494u;

		public const string PLACE_PRICE_BUY_TYPE_STRING = "PPBT";

		public const uint PLACE_PRICE_BUY_TYPE = 1347437140u;

		public const string PLACE_PRICE_BUY_VALUE_STRING = "PPBV";

		public const uint PLACE_PRICE_BUY_VALUE = 1347437142u;

		public const string MINE_MAP_PLACE_ID_STRING = "MINM";

		public const uint MINE_MAP_PLACE_ID = 1296649805u;

		public const string RUINS_MAP_PLACE_ID_STRING = "RUIM";

		public const uint RUINS_MAP_PLACE_ID = 1381321037u;

		public const string TRAVEL_CARD_STRING = "TRCA";

		public const uint TRAVEL_CARD = 1414677313u;

		public const string TRAVEL_CARD_TYPE_STRING = "TCTY";

		public const uint TRAVEL_CARD_TYPE = 1413698649u;

		public const string ITEM_STRING = "ITEM";

		/// <summary>
		/// "ITEM" packs to 73×16777216 + 84×65536 + 69×256 + 77 = 1230259533. "ITTY", "ITTC" and
		/// "ITTE" differ only in the last letter, giving 1230263385, 1230263363 and 1230263365.
		/// </summary>
		public const uint ITEM = 1230259533u;

		public const string ITEM_TYPE_STRING = "ITTY";

		public const uint ITEM_TYPE = 1230263385u;

		public const string ITEM_TYPE_CONVERTIBLE_STRING = "ITTC";

		public const uint ITEM_TYPE_CONVERTIBLE = 1230263363u;

		public const string ITEM_PRICE_STRING = "ITPR";

		public const uint ITEM_PRICE = 1230262354u;

		public const string ITEM_TRAVEL_COUNT_STRING = "ITCO";

		public const uint ITEM_TRAVEL_COUNT = 1230259023u;

		public const string ITEM_DURRABILITY_COUNT_STRING = "ITDU";

		public const uint ITEM_DURRABILITY_COUNT = 1230259285u;

		public const string ITEM_ACTIVITY_STRING = "ITAC";

		public const uint ITEM_ACTIVITY = 1230258499u;

		public const string ITEM_IRON_LETTER_PLACE_ID_STRING = "ITPI";

		public const uint ITEM_IRON_LETTER_PLACE_ID = 1230262345u;

		public const string ITEM_IRON_LETTER_TERRITORY_STRING = "ITTE";

		public const uint ITEM_IRON_LETTER_TERRITORY = 1230263365u;

		public const string ITEM_CHARGES_LEFT_STRING = "ICLS";

		/// <summary>
		/// ITEM_CHARGES_LEFT uses "ICLS" rather than an "IT" prefix, and the coupon and
		/// confiscation tags use "IK" and "IA". Their first byte is still I, so they sort just
		/// below the IT tags.
		/// </summary>
		public const uint ITEM_CHARGES_LEFT = 1229147219u;

		public const string KUPON_PLACEID_STRING = "IKPI";

		public const uint KUPON_PLACEID = 1229672521u;

		public const string KUPON_GOODTYPE_STRING = "IKGT";

		public const uint KUPON_GOODTYPE = 1229670228u;

		public const string KUPON_ISLOWPRICE_STRING = "IKLP";

		public const uint KUPON_ISLOWPRICE = 1229671504u;

		public const string ARMS_CONFISCATED_STRING = "IACO";

		public const uint ARMS_CONFISCATED = 1229013839u;

		public const string HERB_BOOST_STRING = "HERB";

		/// <summary>
		/// HERB and HELP share "HE", and 1212502594 − 1212501072 = 1522. That is +6×256 for L to R
		/// in the third letter and −14 for P to B in the last.
		/// </summary>
		public const uint HERB_BOOST = 1212502594u;

		public const string LAST_VISIT_STRING = "LAVI";

		public const uint LAST_VISIT = 1279350345u;

		public const string LAST_VISIT_PLACE_ID_STRING = "LVPI";

		public const uint LAST_VISIT_PLACE_ID = 1280725065u;

		public const string LAST_VISIT_DAY_STRING = "LVDA";

		/// <summary>
		/// The last-visit field tags "LVPI" and "LVDA" use an "LV" prefix, while their group tag is
		/// "LAVI". Their values are 1280725065 and 1280721985.
		/// </summary>
		public const uint LAST_VISIT_DAY = 1280721985u;

		public const string SPECIALIST_TYPE_STRING = "SPTY";

		public const uint SPECIALIST_TYPE = 1397773401u;

		public const string SPECIALIST_STRING = "SPEC";

		public const uint SPECIALIST = 1397769539u;

		public const string SPECIALIST_RANK_STRING = "SPRA";

		public const uint SPECIALIST_RANK = 1397772865u;

		public const string SPECIALIST_TRAINDAY_STRING = "SPTD";

		/// <summary>
		/// "SPTD", "SPTT" and "SPTY" differ only in the last letter (D is 68, T is 84, Y is 89),
		/// giving 1397773380, 1397773396 and 1397773401.
		/// </summary>
		public const uint SPECIALIST_TRAINDAY = 1397773380u;

		public const string SPECIALIST_TRAINTIME_STRING = "SPTT";

		public const uint SPECIALIST_TRAINTIME = 1397773396u;

		public const string SPECIALIST_SLOTS_COUNT_STRING = "PSSC";

		/// <summary>
		/// SPECIALIST_SLOTS_COUNT is spelled "PSSC", so it sorts among the P tags rather than
		/// beside the SP specialist tags.
		/// </summary>
		public const uint SPECIALIST_SLOTS_COUNT = 1347638083u;

		public const string PEASANT_HEADER_STRING = "PEHE";

		/// <summary>
		/// "PEHE" and "PEHC" are 2 apart. PEASANTS_COUNT's "PEAS" also starts with "PE"; at
		/// 1346715987 it lies below every tag in this peasant group.
		/// </summary>
		public const uint PEASANT_HEADER = 1346717765u;

		public const string PEASANT_INDEX_STRING = "PEID";

		public const uint PEASANT_INDEX = 1346718020u;

		public const string PEASANT_SALARY_STRING = "PESA";

		public const uint PEASANT_SALARY = 1346720577u;

		public const string PEASANT_THIEF_STRING = "PETH";

		public const uint PEASANT_THIEF = 1346720840u;

		public const string PEASANT_HIRECOST_STRING = "PEHC";

		public const uint PEASANT_HIRECOST = 1346717763u;

		public const string PEASANT_NOPAYDAYS_STRING = "PENP";

		public const uint PEASANT_NOPAYDAYS = 1346719312u;

		public const string FAKEGOOD_HEADER_STRING = "FGHE";

		/// <summary>
		/// The fake-good and fake-good-check groups differ only in their second letter, G (71)
		/// against C (67). "FGHE" minus "FCHE" is therefore 4×65536 = 262144 (1179076677 −
		/// 1178814533), and the same gap separates "FGTY"/"FCTY" and "FGCH"/"FCCH".
		/// </summary>
		public const uint FAKEGOOD_HEADER = 1179076677u;

		public const string FAKEGOOD_TYPE_STRING = "FGTY";

		public const uint FAKEGOOD_TYPE = 1179079769u;

		public const string FAKEGOOD_CHANCE_STRING = "FGCH";

		public const uint FAKEGOOD_CHANCE = 1179075400u;

		public const string FAKEGOOD_CHECK_HEADER_STRING = "FCHE";

		public const uint FAKEGOOD_CHECK_HEADER = 1178814533u;

		public const string FAKEGOOD_CHECK_TYPE_STRING = "FCTY";

		public const uint FAKEGOOD_CHECK_TYPE = 1178817625u;

		public const string FAKEGOOD_CHECK_CHANCE_STRING = "FCCH";

		public const uint FAKEGOOD_CHECK_CHANCE = 1178813256u;

		public const string TRAVEL_EVENT_TYPE_STRING = "TETY";

		public const uint TRAVEL_EVENT_TYPE = 1413829721u;

		public const string TRAVEL_EVENT_BOOL_STRING = "TEBO";

		public const uint TRAVEL_EVENT_BOOL = 1413825103u;

		public const string TRAVEL_HISTORY_PLAYERTYPE_HEADER_STRING = "THPH";

		public const uint TRAVEL_HISTORY_PLAYERTYPE_HEADER = 1414025288u;

		public const string TRAVEL_HISTORY_PLAYERTYPE_STRING = "THPT";

		public const uint TRAVEL_HISTORY_PLAYERTYPE = 1414025300u;

		public const string PLAYER_STRING = "PLAY";

		/// <summary>
		/// "PLAY" and "PLAC" (PLACE) differ only in the last letter, 22 apart (Y is 89, C is 67):
		/// 1347174745 and 1347174723.
		/// </summary>
		public const uint PLAYER = 1347174745u;

		public const string PLAYER_TYPE_STRING = "PLTY";

		/// <summary>
		/// PLAYER_TYPE "PLTY" has the same string and value, 1347179609, as PLAGUES_TYPE. C#
		/// rejects two case labels with the same constant in one switch, so a switch on these
		/// values cannot handle both names as separate cases. PLAYER_LEAVE_TOWN's "PLTO" is 10
		/// below them.
		/// </summary>
		public const uint PLAYER_TYPE = 1347179609u;

		public const string PEASANTS_COUNT_STRING = "PEAS";

		public const uint PEASANTS_COUNT = 1346715987u;

		public const string MONEY_STRING = "MNEY";

		public const uint MONEY = 1296975193u;

		public const string DIAMONDS_STRING = "DMDS";

		public const uint DIAMONDS = 1145914451u;

		public const string LUCK_STRING = "LUCK";

		public const uint LUCK = 1280656203u;

		public const string PLAYER_PLACE_STRING = "PLCE";

		public const uint PLAYER_PLACE = 1347175237u;

		public const string DAILYCOST_STRING = "PDCO";

		public const uint DAILYCOST = 1346650959u;

		public const string SCHEMATIC_WARNING_COUNT_STRING = "PSWC";

		public const uint SCHEMATIC_WARNING_COUNT = 1347639107u;

		public const string SCHEMATIC_COUNT_STRING = "PSCO";

		public const uint SCHEMATIC_COUNT = 1347633999u;

		public const string DRUNK_LEVEL_STRING = "PDRU";

		public const uint DRUNK_LEVEL = 1346654805u;

		public const string MARKET_PLACE_STRING = "MPLC";

		public const uint MARKET_PLACE = 1297108035u;

		public const string INSURANCE_STRING = "INCE";

		public const uint INSURANCE = 1229865797u;

		public const string LOAN_STRING = "LOAN";

		/// <summary>
		/// LOAN (1280262478) and LOCA (1280262977) are 499 apart. That is +2×256 for A to C in the
		/// third letter and −13 for N to A in the last.
		/// </summary>
		public const uint LOAN = 1280262478u;

		public const string RANK_STRING = "RANK";

		public const uint RANK = 1380011595u;

		public const string LOCATION_STRING = "LOCA";

		public const uint LOCATION = 1280262977u;

		public const string HORSES_COUNT_STRING = "HORS";

		public const uint HORSES_COUNT = 1213157971u;

		public const string HAD_TRAVELEVENT_STRING = "HTEV";

		public const uint HAD_TRAVELEVENT = 1213482326u;

		public const string HAD_GOOD_TRAVELEVENT_STRING = "HGTE";

		public const uint HAD_GOOD_TRAVELEVENT = 1212634181u;

		public const string KNIFEGAME_COUNT_STRING = "KNGA";

		public const uint KNIFEGAME_COUNT = 1263421249u;

		public const string CAPTAIN_INDEX_STRING = "CAPI";

		/// <summary>
		/// CAPTAIN_INDEX "CAPI" is 3 below CANTOR_PLACE "CAPL" (1128353868), again because only the
		/// last letter differs.
		/// </summary>
		public const uint CAPTAIN_INDEX = 1128353865u;

		public const string PLACE_HISTORY_STRING = "PLHI";

		public const uint PLACE_HISTORY = 1347176521u;

		public const string PLACE_HISTORY_ID_STRING = "PLHD";

		public const uint PLACE_HISTORY_ID = 1347176516u;

		public const string INVISIBLE_POTION_STRING = "INVI";

		public const uint INVISIBLE_POTION = 1229870665u;

		public const string HAS_MOTHPOWDER_STRING = "HMOP";

		public const uint HAS_MOTHPOWDER = 1213026128u;

		public const string HAS_WOODWORMPOWDER_STRING = "HWDP";

		/// <summary>
		/// "HWDP" shares "HW" with the woodworm hint "HWPO", which is 3071 above it (1213681743 −
		/// 1213678672). That is +12×256 for D to P in the third letter and −1 for P to O in the
		/// last.
		/// </summary>
		public const uint HAS_WOODWORMPOWDER = 1213678672u;

		public const string CART_STRING = "CART";

		/// <summary>
		/// "CART" (1128354388) and "CATY" (1128354905) differ by 517, which is 2×256 + 5. "CAGE"
		/// also sits under CA, while the type and broken tags use CT.
		/// </summary>
		public const uint CART = 1128354388u;

		public const string CART_TYPE_STRING = "CTTY";

		public const uint CART_TYPE = 1129600089u;

		public const string CART_BROKEN_STRING = "CTBR";

		public const uint CART_BROKEN = 1129595474u;

		public const string CART_AGE_STRING = "CAGE";

		public const uint CART_AGE = 1128351557u;

		public const string CART_CAPACITY_STRING = "CATY";

		public const uint CART_CAPACITY = 1128354905u;

		public const string SMALL_FRIDGE_STRING = "FRIS";

		/// <summary>
		/// "FRIS" and "FRIB" are 17 apart (S is 83, B is 66): 1179797843 and 1179797826.
		/// </summary>
		public const uint SMALL_FRIDGE = 1179797843u;

		public const string BIG_FRIDGE_STRING = "FRIB";

		public const uint BIG_FRIDGE = 1179797826u;

		public const string AIRSHIP_STRING = "AIRS";

		/// <summary>
		/// The airship and seaship tags use the same last letters, S, B, A and C. In each family
		/// the base tag is 18 above its age tag: 1095324243 − 1095324225 and 1397047635 −
		/// 1397047617. "AIRA" is also 512 below the airquest tag "AITA".
		/// </summary>
		public const uint AIRSHIP = 1095324243u;

		public const string AIRSHIP_BROKEN_STRING = "AIRB";

		public const uint AIRSHIP_BROKEN = 1095324226u;

		public const string AIRSHIP_AGE_STRING = "AIRA";

		public const uint AIRSHIP_AGE = 1095324225u;

		public const string AIRSHIP_CAPACITY_STRING = "AIRC";

		public const uint AIRSHIP_CAPACITY = 1095324227u;

		public const string SEASHIP_STRING = "SEAS";

		public const uint SEASHIP = 1397047635u;

		public const string SEASHIP_BROKEN_STRING = "SEAB";

		public const uint SEASHIP_BROKEN = 1397047618u;

		public const string SEASHIP_AGE_STRING = "SEAA";

		public const uint SEASHIP_AGE = 1397047617u;

		public const string SEASHIP_CAPACITY_STRING = "SEAC";

		public const uint SEASHIP_CAPACITY = 1397047619u;

		public const string STOCK_STRING = "STOC";

		/// <summary>
		/// "STQY" (1398034777) is 534 above "STOC" (1398034243). That is +2×256 for O to Q in the
		/// third letter and +22 for C to Y in the last.
		/// </summary>
		public const uint STOCK = 1398034243u;

		public const string STOCK_TYPE_STRING = "STTY";

		public const uint STOCK_TYPE = 1398035545u;

		public const string STOCK_QUANTITY_STRING = "STQY";

		public const uint STOCK_QUANTITY = 1398034777u;

		public const string STOCK_AVGPRICE_STRING = "STAP";

		public const uint STOCK_AVGPRICE = 1398030672u;

		public const string LOG_STRING = "TLOG";

		/// <summary>
		/// The group tag is "TLOG", while its fields use "LOGD" and "LOGM". The fields are 9 apart
		/// (D is 68, M is 77): 1280264004 and 1280264013.
		/// </summary>
		public const uint LOG = 1414287175u;

		public const string LOG_DAY_STRING = "LOGD";

		public const uint LOG_DAY = 1280264004u;

		public const string LOG_MESSAGE_STRING = "LOGM";

		public const uint LOG_MESSAGE = 1280264013u;

		public const string LONG_LOG_STRING = "TLLO";

		public const uint LONG_LOG = 1414286415u;

		public const string LONG_LOG_DAYS_STRING = "LLOD";

		/// <summary>
		/// The long-log field tags step through the letter codes B 66, D 68, F 70, H 72 and L 76,
		/// giving 1280069442, 1280069444, 1280069446, 1280069448 and 1280069452.
		/// </summary>
		public const uint LONG_LOG_DAYS = 1280069444u;

		public const string LONG_LOG_HEADER_STRING = "LLOH";

		public const uint LONG_LOG_HEADER = 1280069448u;

		public const string LONG_LOG_BOTTOM_STRING = "LLOB";

		public const uint LONG_LOG_BOTTOM = 1280069442u;

		public const string LONG_LOG_FIRST_STRING = "LLOF";

		public const uint LONG_LOG_FIRST = 1280069446u;

		public const string LONG_LOG_LAST_STRING = "LLOL";

		public const uint LONG_LOG_LAST = 1280069452u;

		public const string TRAVEL_MOVE_STATE_STRING = "TMSS";

		public const uint TRAVEL_MOVE_STATE = 1414353747u;

		public const string TRAVEL_PROGRESS_CURRENT_STRING = "TPCS";

		/// <summary>
		/// "TPCS", "TPLS" and "TPSS" change only the third letter, C, L and S (67, 76, 83). Their
		/// values 1414546259, 1414548563 and 1414550355 are 9×256 and then 7×256 apart.
		/// </summary>
		public const uint TRAVEL_PROGRESS_CURRENT = 1414546259u;

		public const string TRAVEL_PROGRESS_LAST_STRING = "TPLS";

		public const uint TRAVEL_PROGRESS_LAST = 1414548563u;

		public const string TRAVEL_START_DAY_STRING = "TSDS";

		public const uint TRAVEL_START_DAY = 1414743123u;

		public const string TRAVEL_ADDITIONAL_DAY_STRING = "TADS";

		public const uint TRAVEL_ADDITIONAL_DAY = 1413563475u;

		public const string TRAVEL_STUND_CURR_STRING = "TSDC";

		/// <summary>
		/// "TSDC" is 16 below "TSDS" (C is 67, S is 83), at 1414743107. The speed-factor tag "TSFA"
		/// is nearby at 1414743617.
		/// </summary>
		public const uint TRAVEL_STUND_CURR = 1414743107u;

		public const string TRAVEL_STUND_START_STRING = "TSSS";

		public const uint TRAVEL_STUND_START = 1414746963u;

		public const string TRAVEL_PLACE_STRING = "TPSS";

		public const uint TRAVEL_PLACE = 1414550355u;

		public const string TRAVEL_TYPE_STRING = "TTSS";

		public const uint TRAVEL_TYPE = 1414812499u;

		public const string TRAVEL_CARGO_CAPITAN_STRING = "TCCS";

		public const uint TRAVEL_CARGO_CAPITAN = 1413694291u;

		public const string TRAVEL_BRIEF_STRING = "TBRI";

		public const uint TRAVEL_BRIEF = 1413632585u;

		public const string TRAVEL_BRIEF_GOOD_TYPE_STRING = "TBGT";

		public const uint TRAVEL_BRIEF_GOOD_TYPE = 1413629780u;

		public const string TRAVEL_BRIEF_GOOD_INT_STRING = "TBGI";

		public const uint TRAVEL_BRIEF_GOOD_INT = 1413629769u;

		public const string TRAVEL_BRIEF_MONEY_STRING = "TBMO";

		public const uint TRAVEL_BRIEF_MONEY = 1413631311u;

		public const string TRAVEL_BRIEF_CREW_STRING = "TBCR";

		public const uint TRAVEL_BRIEF_CREW = 1413628754u;

		public const string PALACE_VISIT_STRING = "PAVI";

		public const uint PALACE_VISIT = 1346459209u;

		public const string ITEM_AUTO_USE_STRING = "IAUS";

		public const uint ITEM_AUTO_USE = 1229018451u;

		public const string MARKET_STRING = "MARK";

		public const uint MARKET = 1296126539u;

		public const string MARKET_STOCK_STRING = "MSTC";

		public const uint MARKET_STOCK = 1297306691u;

		public const string MARKET_STOCK_TYPE_STRING = "MSTY";

		public const uint MARKET_STOCK_TYPE = 1297306713u;

		public const string MARKET_STOCK_QUANTITY_STRING = "MSTQ";

		public const uint MARKET_STOCK_QUANTITY = 1297306705u;

		public const string MARKET_STOCK_SELLPRICE_STRING = "MSSP";

		public const uint MARKET_STOCK_SELLPRICE = 1297306448u;

		public const string MARKET_STOCK_BUYPRICE_STRING = "MSBP";

		public const uint MARKET_STOCK_BUYPRICE = 1297302096u;

		public const string MARKET_PRICE_TREND_STRING = "MPTS";

		/// <summary>
		/// The market group mixes the prefixes "MS", "MP" and "MA". "MPTS"/"MPTV" and "MATS"/"MATV"
		/// are each 3 apart (S is 83, V is 86).
		/// </summary>
		public const uint MARKET_PRICE_TREND = 1297110099u;

		public const string MARKET_PRICE_TRENDVALUE_STRING = "MPTV";

		public const uint MARKET_PRICE_TRENDVALUE = 1297110102u;

		public const string MARKET_AMAOUNT_TREND_STRING = "MATS";

		/// <summary>
		/// The string MARKET_AMAOUNT_TREND_STRING pairs with MARKET_AMOUNT_TREND, and
		/// MARKET_AMAOUNT_STRING pairs with MARKET_AMOUNT. A search for one name of a pair will not
		/// find the other.
		/// </summary>
		public const uint MARKET_AMOUNT_TREND = 1296127059u;

		public const string MARKET_AMOUNT_TRENDVALUE_STRING = "MATV";

		public const uint MARKET_AMOUNT_TRENDVALUE = 1296127062u;

		public const string MARKET_AMAOUNT_STRING = "MASS";

		public const uint MARKET_AMOUNT = 1296126803u;

		public const string MARKET_PRICE_STRING = "MPSS";

		/// <summary>
		/// MARKET_PRICE "MPSS" (1297109843) is 1808 above MARKET_PLACE "MPLC" (1297108035). That is
		/// 7×256 for L to S in the third letter plus 16 for C to S in the last.
		/// </summary>
		public const uint MARKET_PRICE = 1297109843u;

		public const string MARKET_LOWESTPRICE_STRING = "MALO";

		public const uint MARKET_LOWESTPRICE = 1296125007u;

		public const string MARKET_DISCOUNT_HEADER_STRING = "MADH";

		/// <summary>
		/// The discount tags all begin with "MAD" and end in H, P, G, B, S or T. Their values run
		/// from 1296122946 ("MADB") to 1296122964 ("MADT").
		/// </summary>
		public const uint MARKET_DISCOUNT_HEADER = 1296122952u;

		public const string MARKET_DISCOUNT_PLAYER_HEADER_STRING = "MADP";

		public const uint MARKET_DISCOUNT_PLAYER_HEADER = 1296122960u;

		public const string MARKET_DISCOUNT_GOODTYPE_STRING = "MADG";

		public const uint MARKET_DISCOUNT_GOODTYPE = 1296122951u;

		public const string MARKET_DISCOUNT_BUY_STRING = "MADB";

		public const uint MARKET_DISCOUNT_BUY = 1296122946u;

		public const string MARKET_DISCOUNT_SELL_STRING = "MADS";

		public const uint MARKET_DISCOUNT_SELL = 1296122963u;

		public const string MARKET_DISCOUNT_TYPE_STRING = "MADT";

		public const uint MARKET_DISCOUNT_TYPE = 1296122964u;

		public const string MARKET_LAST_HEADER_STRING = "MALH";

		public const uint MARKET_LAST_HEADER = 1296125000u;

		public const string MARKET_LASTGOOD_STRING = "MALG";

		public const uint MARKET_LASTGOOD = 1296124999u;

		public const string MARKET_LASTAMOUNT_STRING = "MALA";

		public const uint MARKET_LASTAMOUNT = 1296124993u;

		public const string MARKET_LASTDEAL_STRING = "MADE";

		/// <summary>
		/// LASTDEAL uses "MADE", which shares the "MAD" prefix of the discount tags rather than the
		/// "MAL" prefix of its neighbours. Its value, 1296122949, lies between "MADB" and "MADG".
		/// </summary>
		public const uint MARKET_LASTDEAL = 1296122949u;

		public const string MARKET_LASTVISIT_DAY_STRING = "MALD";

		public const uint MARKET_LASTVISIT_DAY = 1296124996u;

		public const string SHRINE_STRING = "SHRI";

		/// <summary>
		/// The shrine tag "SHRI" shares "SH" with the shipyard dictionary "SHDI" and the shrine's
		/// own place and last-visit tags.
		/// </summary>
		public const uint SHRINE = 1397248585u;

		public const string SHRINE_PLACE_STRING = "SHPL";

		public const uint SHRINE_PLACE = 1397248076u;

		public const string SHRINE_LASTVIS_STRING = "SHLV";

		public const uint SHRINE_LASTVIS = 1397247062u;

		public const string BROTHEL_STRING = "BROT";

		public const uint BROTHEL = 1112690516u;

		public const string BROTHEL_PLACE_STRING = "BRPL";

		/// <summary>
		/// "BRPL" and "BRPD" are 8 apart (L is 76, D is 68). The blackmail pair "BBJT" and "BBJR"
		/// are 2 apart.
		/// </summary>
		public const uint BROTHEL_PLACE = 1112690764u;

		public const string BROTHEL_BLACKMAIL_JOB_TAKEN_STRING = "BBJT";

		public const uint BROTHEL_BLACKMAIL_JOB_TAKEN = 1111640660u;

		public const string BROTHEL_BLACKMAIL_JOB_READY_STRING = "BBJR";

		public const uint BROTHEL_BLACKMAIL_JOB_READY = 1111640658u;

		public const string BROTHEL_BUYED_STRING = "BRBU";

		public const uint BROTHEL_BUYED = 1112687189u;

		public const string BROTHEL_PROFIT_DAYS_STRING = "BRPD";

		public const uint BROTHEL_PROFIT_DAYS = 1112690756u;

		public const string BROTHEL_ITEM_TYPE_STRING = "BRIT";

		public const uint BROTHEL_ITEM_TYPE = 1112688980u;

		public const string STORAGE_STRING = "STOS";

		public const uint STORAGE = 1398034259u;

		public const string STORAGE_PLACE_STRING = "STPL";

		public const uint STORAGE_PLACE = 1398034508u;

		public const string STORAGE_BUYED_STRING = "STBU";

		public const uint STORAGE_BUYED = 1398030933u;

		public const string STORAGE_STOCK_STRING = "STSO";

		/// <summary>
		/// "STSO", "STSQ" and "STST" are 1398035279, 1398035281 and 1398035284, separated by the
		/// letter gaps from O to Q to T.
		/// </summary>
		public const uint STORAGE_STOCK = 1398035279u;

		public const string STORAGE_STOCK_TYPE_STRING = "STST";

		public const uint STORAGE_STOCK_TYPE = 1398035284u;

		public const string STORAGE_STOCK_QUANTITY_STRING = "STSQ";

		public const uint STORAGE_STOCK_QUANTITY = 1398035281u;

		public const string CANTOR_STRING = "CANT";

		public const uint CANTOR = 1128353364u;

		public const string CANTOR_PLACE_STRING = "CAPL";

		public const uint CANTOR_PLACE = 1128353868u;

		public const string CANTOR_LASTVISIT_STRING = "CALV";

		/// <summary>
		/// "CALV" and "CAPL" share "CA" with the cart, captain and cantor dictionary tags. Only the
		/// last two letters separate these values.
		/// </summary>
		public const uint CANTOR_LASTVISIT = 1128352854u;

		public const string CANTOR_DIAMONDS_STRING = "CADA";

		public const uint CANTOR_DIAMONDS = 1128350785u;

		public const string CANTOR_SELL_STRING = "CASE";

		public const uint CANTOR_SELL = 1128354629u;

		public const string CANTOR_BUY_STRING = "CABU";

		public const uint CANTOR_BUY = 1128350293u;

		public const string TRAVEL_INSURANCE_STRING = "INSU";

		/// <summary>
		/// "INSU", "INST", "INSP" and "INSE" differ only in the last letter: 1229869909,
		/// 1229869908, 1229869904 and 1229869893. INSURANCE's "INCE" and INVISIBLE_POTION's "INVI"
		/// also begin with "IN".
		/// </summary>
		public const uint TRAVEL_INSURANCE = 1229869909u;

		public const string TRAVEL_INSURANCE_NEEDPAY_STRING = "INNP";

		public const uint TRAVEL_INSURANCE_NEEDPAY = 1229868624u;

		public const string TRAVEL_INSURANCE_AUTORENEW_STRING = "INAR";

		public const uint TRAVEL_INSURANCE_AUTORENEW = 1229865298u;

		public const string TRAVEL_INSURANCE_PERIOD_STRING = "INSP";

		public const uint TRAVEL_INSURANCE_PERIOD = 1229869904u;

		public const string TRAVEL_INSURANCE_EXPIRE_STRING = "INSE";

		public const uint TRAVEL_INSURANCE_EXPIRE = 1229869893u;

		public const string TRAVEL_INSURANCE_TRAVELS_STRING = "INST";

		public const uint TRAVEL_INSURANCE_TRAVELS = 1229869908u;

		public const string TRAVEL_INSURANCE_POLICY_STRING = "INPO";

		public const uint TRAVEL_INSURANCE_POLICY = 1229869135u;

		public const string TRAVEL_INSURANCE_RANGE_STRING = "INRA";

		public const uint TRAVEL_INSURANCE_RANGE = 1229869633u;

		public const string TRAVEL_INSURANCE_FULLCOST_STRING = "INFC";

		public const uint TRAVEL_INSURANCE_FULLCOST = 1229866563u;

		public const string TRAVEL_INSURANCE_HAPPENED_STRING = "INHA";

		public const uint TRAVEL_INSURANCE_HAPPENED = 1229867073u;

		public const string TRAVEL_INSURANCE_LOSTS_STRING = "INLO";

		public const uint TRAVEL_INSURANCE_LOSTS = 1229868111u;

		public const string TRAVEL_INSURANCE_LOST_CLASS_STRING = "INLC";

		/// <summary>
		/// The lost-item tags "INLC", "INLO", "INLT" and "INLU" are 1229868099, 1229868111,
		/// 1229868116 and 1229868117.
		/// </summary>
		public const uint TRAVEL_INSURANCE_LOST_CLASS = 1229868099u;

		public const string TRAVEL_INSURANCE_LOST_TYPE_STRING = "INLT";

		public const uint TRAVEL_INSURANCE_LOST_TYPE = 1229868116u;

		public const string TRAVEL_INSURANCE_LOST_UNITS_STRING = "INLU";

		public const uint TRAVEL_INSURANCE_LOST_UNITS = 1229868117u;

		public const string TIME_STRING = "TIME";

		public const uint TIME = 1414090053u;

		public const string TIME_CURR_DAY_OF_YEAR_STRING = "CDAY";

		/// <summary>
		/// "CDAY" and "CDAT" are 5 apart (Y is 89, T is 84). The year tag "CYEA" differs from them
		/// in its second letter.
		/// </summary>
		public const uint TIME_CURR_DAY_OF_YEAR = 1128546649u;

		public const string TIME_CURR_DAY_OF_TRAVEL_STRING = "CDAT";

		public const uint TIME_CURR_DAY_OF_TRAVEL = 1128546644u;

		public const string TIME_CURR_YEAR_STRING = "CYEA";

		public const uint TIME_CURR_YEAR = 1129923905u;

		public const string SEA_CAPTAIN_HIRED_STRING = "SCHI";

		public const uint SEA_CAPTAIN_HIRED = 1396918345u;

		public const string AIR_CAPTAIN_HIRED_STRING = "ACHI";

		public const uint AIR_CAPTAIN_HIRED = 1094928457u;

		public const string WAS_SEA_CAPTAIN_HIRED_STRING = "SCHW";

		public const uint WAS_SEA_CAPTAIN_HIRED = 1396918359u;

		public const string WAS_AIR_CAPTAIN_HIRED_STRING = "ACHW";

		public const uint WAS_AIR_CAPTAIN_HIRED = 1094928471u;

		public const string CURRENT_PLAYER_INDEX_STRING = "CPIN";

		public const uint CURRENT_PLAYER_INDEX = 1129335118u;

		public const string FIRST_MINE_VISIT_DAY_STRING = "FMVD";

		/// <summary>
		/// "FMVD" and "FSVD" differ only in their second letter, M against S. Their gap is
		/// therefore 6×65536 = 393216 (1179866692 − 1179473476).
		/// </summary>
		public const uint FIRST_MINE_VISIT_DAY = 1179473476u;

		public const string FIRST_SEAPORT_VISIT_DAY_STRING = "FSVD";

		public const uint FIRST_SEAPORT_VISIT_DAY = 1179866692u;

		public const string WORKSHOP_STRING = "WORK";

		/// <summary>
		/// The workshop tags begin with W. "WORK" (1464816203) shares "WO" with "WOSC", "WOST" and
		/// "WODI" and differs from them from the third letter on.
		/// </summary>
		public const uint WORKSHOP = 1464816203u;

		public const string WORKSHOP_INDEX_STRING = "WIDX";

		public const uint WORKSHOP_INDEX = 1464419416u;

		public const string WORKSHOP_TYPE_STRING = "WTYP";

		public const uint WORKSHOP_TYPE = 1465145680u;

		public const string WORKSHOP_PRICE_STRING = "WPRI";

		public const uint WORKSHOP_PRICE = 1464881737u;

		public const string WORKSHOP_REPAIR_STRING = "WREP";

		public const uint WORKSHOP_REPAIR = 1465009488u;

		public const string WORKSHOP_PLACE_STRING = "WPLA";

		public const uint WORKSHOP_PLACE = 1464880193u;

		public const string WORKSHOP_SIMPLE_STRING = "WSIM";

		public const uint WORKSHOP_SIMPLE = 1465076045u;

		public const string WORKSHOP_WAGON_STRING = "WWAG";

		public const uint WORKSHOP_WAGON = 1465336135u;

		public const string WORKSHOP_COVERED_STRING = "WCOV";

		public const uint WORKSHOP_COVERED = 1464029014u;

		public const string WORKSHOP_HORSES_STRING = "WHOR";

		public const uint WORKSHOP_HORSES = 1464356690u;

		public const string WORKSHOP_FRIDGE_STRING = "WFRI";

		public const uint WORKSHOP_FRIDGE = 1464226377u;

		public const string WORKSHOP_BIGFRIDGE_STRING = "WBFR";

		public const uint WORKSHOP_BIGFRIDGE = 1463961170u;

		public const string MARKER_STRING = "XARK";

		/// <summary>
		/// "XARK" packs to 88×16777216 + 65×65536 + 82×256 + 75 = 1480675915. The position tags
		/// "XAPX", "XAPY" and "XAPZ" are consecutive values (1480675416 to 1480675418), as are
		/// "XADD" and "XADE".
		/// </summary>
		public const uint MARKER = 1480675915u;

		public const string MARKER_TYPE_STRING = "XATY";

		public const uint MARKER_TYPE = 1480676441u;

		public const string MARKER_DURATION_DAYS_STRING = "XADD";

		public const uint MARKER_DURATION_DAYS = 1480672324u;

		public const string MARKER_DAYS_TO_EXPIRE_STRING = "XADE";

		public const uint MARKER_DAYS_TO_EXPIRE = 1480672325u;

		public const string MARKER_NOTE_STRING = "XANO";

		public const uint MARKER_NOTE = 1480674895u;

		public const string MARKER_POSITION_X_STRING = "XAPX";

		public const uint MARKER_POSITION_X = 1480675416u;

		public const string MARKER_POSITION_Y_STRING = "XAPY";

		public const uint MARKER_POSITION_Y = 1480675417u;

		public const string MARKER_POSITION_Z_STRING = "XAPZ";

		public const uint MARKER_POSITION_Z = 1480675418u;

		public const string ACHIEVEMENT_STRING = "ACVT";

		public const uint ACHIEVEMENT = 1094932052u;

		public const string ACHIEVEMENT_TYPE_STRING = "ACTT";

		/// <summary>
		/// "ACTT" and "ACST" are 256 apart because only the third letter differs, T against S.
		/// </summary>
		public const uint ACHIEVEMENT_TYPE = 1094931540u;

		public const string ACHIEVEMENT_STATE_STRING = "ACST";

		public const uint ACHIEVEMENT_STATE = 1094931284u;

		public const string PLAGUES_STRING = "PLST";

		public const uint PLAGUES = 1347179348u;

		public const string PLAGUES_PLACE_STRING = "PLPL";

		public const uint PLAGUES_PLACE = 1347178572u;

		public const string PLAGUES_TYPE_STRING = "PLTY";

		/// <summary>
		/// This is the same tag as PLAYER_TYPE, so the value 1347179609 on its own does not say
		/// which of the two names it stands for.
		/// </summary>
		public const uint PLAGUES_TYPE = 1347179609u;

		public const string PLAGUES_DURACTION_STRING = "PLDU";

		public const uint PLAGUES_DURACTION = 1347175509u;

		public const string PLAGUES_DAY_STRING = "PLDA";

		public const uint PLAGUES_DAY = 1347175489u;

		public const string PLACE_STRING = "PLAC";

		/// <summary>
		/// "PLBA" (1347174977) is 254 above "PLAC". That is +256 for A to B in the third letter and
		/// −2 for C to A in the last.
		/// </summary>
		public const uint PLACE = 1347174723u;

		public const string PLACE_ID_STRING = "PLID";

		public const uint PLACE_ID = 1347176772u;

		public const string PLACE_LAST_KNIFE_GAME_DAY_STRING = "LKGD";

		public const uint PLACE_LAST_KNIFE_GAME_DAY = 1280001860u;

		public const string PLACE_KNIFE_GAME_STATE_STRING = "KGST";

		public const uint PLACE_KNIFE_GAME_STATE = 1262965588u;

		public const string PLACE_BROTHEL_ACTIVE_STRING = "PLBA";

		public const uint PLACE_BROTHEL_ACTIVE = 1347174977u;

		public const string PLACE_STORAGE_ACTIVE_STRING = "PSTO";

		public const uint PLACE_STORAGE_ACTIVE = 1347638351u;

		public const string GOOD_STRING = "GOOD";

		public const uint GOOD = 1196379972u;

		public const string GOOD_TYPE_STRING = "GDTY";

		/// <summary>
		/// "GDTY" and "GDQY" are 768 apart, because only the third letter differs, T against Q.
		/// </summary>
		public const uint GOOD_TYPE = 1195660377u;

		public const string GOOD_QUANTITY_STRING = "GDQY";

		public const uint GOOD_QUANTITY = 1195659609u;

		public const string BOOK_INVESTMENT_HEAD_STRING = "BIHS";

		/// <summary>
		/// "BIIS" is 256 above "BIHS", and "BITS" is a further 11×256 = 2816 above "BIIS", at
		/// 1112101971. Only the third letter changes across the three.
		/// </summary>
		public const uint BOOK_INVESTMENT_HEAD = 1112098899u;

		public const string BOOK_INVESTMENT_IDX_STRING = "BIIS";

		public const uint BOOK_INVESTMENT_IDX = 1112099155u;

		public const string BOOK_INVESTMENT_TYPE_STRING = "BITS";

		public const uint BOOK_INVESTMENT_TYPE = 1112101971u;

		public const string HINTS_STRING = "HINT";

		/// <summary>
		/// "HIVA" is 2029 above "HINT". That is +8×256 for N to V in the third letter and −19 for T
		/// to A in the last.
		/// </summary>
		public const uint HINTS = 1212763732u;

		public const string HINTS_VALUES_STRING = "HIVA";

		public const uint HINTS_VALUES = 1212765761u;

		public const string HINTS_ENABLED_STRING = "HIEN";

		public const uint HINTS_ENABLED = 1212761422u;

		public const string HINT_BUY_AVERGE_PRICE_STRING = "HBAP";

		public const uint HINT_BUY_AVERGE_PRICE = 1212301648u;

		public const string HINT_GOSSIP_STRING = "HGOS";

		public const uint HINT_GOSSIP = 1212632915u;

		public const string HINT_CUSTOMS_DUTY_STRING = "HCUD";

		public const uint HINT_CUSTOMS_DUTY = 1212372292u;

		public const string HINT_CLOTH_MOTH_POWDER_STRING = "HCMP";

		public const uint HINT_CLOTH_MOTH_POWDER = 1212370256u;

		public const string HINT_WOODWORM_POWDER_STRING = "HWPO";

		public const uint HINT_WOODWORM_POWDER = 1213681743u;

		public const string HINT_FALSE_JEWLERY_STRING = "HFJE";

		public const uint HINT_FALSE_JEWLERY = 1212566085u;

		public const string HINT_THIEFS_STRING = "HTHI";

		/// <summary>
		/// "HTHI" (1213483081) is 755 above HAD_TRAVELEVENT's "HTEV". The hint tags share the
		/// leading H with the HAS and HAD tags, so the first letter alone does not mark a tag as a
		/// hint.
		/// </summary>
		public const uint HINT_THIEFS = 1213483081u;

		public const string HINT_ARMS_SEIZURE_STRING = "HASE";

		public const uint HINT_ARMS_SEIZURE = 1212240709u;

		public const string HINT_REGIONAL_PECUILARY_STRING = "HRPE";

		public const uint HINT_REGIONAL_PECUILARY = 1213354053u;

		public const string HINT_QUESTS_STRING = "HQUE";

		public const uint HINT_QUESTS = 1213289797u;

		public const string HINT_SEASONS_STRING = "HSEA";

		public const uint HINT_SEASONS = 1213416769u;

		public const string HINT_DARK_COUNCIL_STRING = "HDCO";

		public const uint HINT_DARK_COUNCIL = 1212433231u;

		public const string HINT_SOCIAL_RANK_STRING = "HSRA";

		public const uint HINT_SOCIAL_RANK = 1213420097u;

		public const string HINT_LEECHALIONS_STRING = "HLEC";

		/// <summary>
		/// "HLEC" packs to 72×16777216 + 76×65536 + 69×256 + 67 = 1212958019.
		/// </summary>
		public const uint HINT_LEECHALIONS = 1212958019u;
	}
}
