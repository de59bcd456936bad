/// <summary>
/// Holds the game's player-facing text as public const string fields and nothing else: goods
/// labels, rank identifiers, insurance terms, gossip and plague announcements, travel events, main,
/// tutorial and side quest dialogue, place and item descriptions, scenario endings, popup buttons,
/// episode lines and hints. There are no methods, instance fields or shared mutable state, so no
/// call order matters. Each value is a compile-time constant that C# copies into every call site
/// that references it, so another assembly sees an edit only after it is rebuilt. Related entries
/// are tied together only by name prefixes and suffixes such as _TITLE, _BEGIN, _END, _OPTION_0 and
/// _BOOK. Several substitution styles sit side by side in the values: positional {0} items, the
/// named {place} token, a caret marker, and the literal words XXX, YYY, yyy and zzz. Each style
/// needs its own substitution method.
/// </summary>
public class PL
{
	//bookgoods and resources starts
	public const string BG_FOOD="Jedzenie";
	/// <summary>
	/// Goods labels are single Polish words with no placeholders and can be shown unchanged. An ==
	/// comparison against them is ordinal and case-sensitive, so editing a label also changes which
	/// strings such a comparison accepts.
	/// </summary>
	public const string BG_OLIVE_OIL="Oliwa";
	public const string BG_CLOTHES="Ubrania";
	public const string BG_LIQUOR="Wino";
	/// <summary>
	/// Values like this one carry Polish diacritics. The file must keep its encoding when edited,
	/// because re-saving it in another code page changes the characters compiled into the string.
	/// </summary>
	public const string BG_HIDES="Skóry";
	public const string BG_TOOLS="Narzędzia";
	public const string BG_WOOD="Drewno";
	public const string BG_ORE="Minerały";
	public const string BG_CARPETS="Kobierce";
	public const string BG_ARMS="Zbroje";
	public const string BG_PORCELAIN="Porcelana";
	public const string BG_HILL_HERB="Zioła";
	public const string BG_SPICES="Przyprawy";
	public const string BG_JEWELRY="Ozdoby";
	public const string BG_ICE="Lód";
	/// <summary>
	/// BG_WEIGHT is a label prefix that ends in a colon with no trailing space, so appending the
	/// number 12 gives "Waga:12". A caller that wants a gap has to add it.
	/// </summary>
	public const string BG_WEIGHT="Waga:";
	//bookgoods and resources stops
	
	//ranks starts
	public const string RANK_BEGGAR="Beggar";
	/// <summary>
	/// Unlike the Polish display text around them, rank values are English identifiers without
	/// spaces. There are ten, listed from RANK_BEGGAR to RANK_NOBLEMAN. Const fields carry no order
	/// or numeric level, so any ranking between them has to be defined wherever they are used.
	/// </summary>
	public const string RANK_HAWKER="Hawker";
	public const string RANK_TRADER="Trader";
	public const string RANK_REGISTERED_TRADER="RegisteredTrader";
	public const string RANK_CITIZEN="Citizen";
	public const string RANK_CAPTAIN="Captain";
	/// <summary>
	/// The value is "GuildsMan" with a capital M, and an ordinal comparison against this constant
	/// requires that exact spelling, which differs from the field name.
	/// </summary>
	public const string RANK_GILDSMAN="GuildsMan";
	public const string RANK_MERCHANT="Merchant";
	public const string RANK_BOURGEOIS="Bourgeois";
	public const string RANK_NOBLEMAN="Nobleman";
	//ranks stops
	
	//Insurance starts
	public const string INSURANCE_ONE="For one journey";
	/// <summary>
	/// The journey counts exist here only as words in the label. No number is stored, so whatever
	/// coverage length is actually applied has to be kept in step with this text by hand.
	/// </summary>
	public const string INSURANCE_THREE="For three journeys";
	public const string INSURANCE_FIVE="For five journeys";
	//Insurance stops

	//Dialogs starts
	public const string GOSSIP_DANGER_DRAGON="Podobno w drodze do Ovoros widziano smoka...";
	/// <summary>
	/// Gossip lines are complete sentences with the town names written into them. There is no token
	/// to substitute, so pointing a rumour at another town means editing the literal.
	/// </summary>
	public const string GOSSIP_DANGER_BANDITS="Chodza plotki, że na drodze do Siltarry grasuja bandyci...";
	public const string GOSSIP_DANGER_PIRATES="Ponoć widziano piratów na morzach wokół Seetch...";
	public const string GOSSIP_GOODS_HIDES="Ponoć w Dunlaar można bardzo tanio kupić skóry...";
	public const string GOSSIP_GOODS_DIAMONDS="Słyszałem, że w kopalni na północy ktoś wydobywa diamenty...";
	
	/// <summary>
	/// Plague lines use the named token {place}, which is not a valid composite format item, so
	/// string.Format on these values throws FormatException. Substitute it with a literal replace
	/// instead: Replace("{place}", "Dunlaar") on DLG_PLAGUE_DROUGHT gives "W Dunlaar panuje susza."
	/// </summary>
	public const string DLG_PLAGUE_FOREST_FIRE="W {place} palą się okoliczne lasy.";
	public const string DLG_PLAGUE_DROUGHT="W {place} panuje susza.";
	public const string DLG_PLAGUE_RAT_PLAGUE="W {place} pojawiła się plaga szczurów.";
	public const string DLG_PLAGUE_VINE_PLAGUE="W {place} masowo więdną winorośla.";
	public const string DLG_PLAGUE_RINDERPEST="W {place} pada bydło.";
	public const string DLG_PLAGUE_PEASANTS_REVOLT="W {place} bunt podnieśli chłopi.";
	/// <summary>
	/// DLG_PLAGUE is the generic form of the lines above and follows the same {place} replace rule.
	/// </summary>
	public const string DLG_PLAGUE="Zaraza w {place}.";
	
	/// <summary>
	/// The season announcements share the EVENT_ prefix with the travel events further down, even
	/// though they sit in the dialog block. Every constant lives in one class, so a new name must
	/// not repeat an existing one, or the class will not compile.
	/// </summary>
	public const string EVENT_SPRING="Nastała wiosna";
	public const string EVENT_SUMMER="Nastało lato";
	public const string EVENT_AUTUMN="Nastała jesien";
	public const string EVENT_WINTER="Nastała zima";
	
	/// <summary>
	/// The tavern action labels carry no placeholders. Any cost attached to these actions is not
	/// part of the text.
	/// </summary>
	public const string TAVERN_HIRE="Zatrudnij";
	public const string TAVERN_RECRUIT="Zwerbuj";
	public const string TAVERN_BEER="Postaw kolejkę";
	
	//Dialogs stops
	
	//Events list starts
	public const string EVENT_TRAVEL_MINIMUM="Aby podróżować potrzebujesz minimum 1-go wozu i pomocnika. Wóz możesz zakupić w warsztacie, pomocnika zatrudnisz w karczmie.";
	/// <summary>
	/// Event messages carry no numbers or placeholders. How much food or ice was lost, or what was
	/// taken, is never part of the text, so a caller that reports amounts has to compose them
	/// separately.
	/// </summary>
	public const string EVENT_FOOD_DAMAGE="Część żywności uległa zepsuciu od upału.";
	public const string EVENT_ICE_DAMAGE="Część lodu uległa roztopieniu od upału.";
	public const string EVENT_HILL_HERB_ON_TRACK="Na skraju drogi zauważyłeś kępkę górskiego ziela.";
	public const string EVENT_DIAMOND_ON_TRACT="Lucky you! Wypatrzyłeś leżący na gościńcu diament.";
	public const string EVENT_CART_DAMAGE_ON_TRACT="Ach te drogi. Uszkodziłeś wóz na wybojach.";
	public const string EVENT_CART_AXIS_BROKEN="Złamała się oś w wozie.";
	/// <summary>
	/// The one-day saving is only wording, and this class stores no travel time. Whatever
	/// shortening is applied is set elsewhere, and this text has to match it.
	/// </summary>
	public const string EVENT_ONE_DAY_LESS_TRAVEL="Dobry przewodnik to skarb! Droga zajęła o 1 dzień krócej.";
	public const string EVENT_MEETING_AND_HIRE_COMPANION="Wędrowiec prosi Cię o podwiezienie.";
	public const string EVENT_SPECIALIST_DISAPPEAR="Jeden z Twoich kompanionów gdzieś zniknął.";
	public const string EVENT_CARPETS_SOAKED="Źle zabezieczony ładunek. Kobierce nasiąkły morską wodą i wszystkie nadają się do wyrzucenia za burtę.";
	/// <summary>
	/// The two robber outcomes differ only in whether a veteran travels with the party. This class
	/// does not choose between them, and neither text names what was lost.
	/// </summary>
	public const string EVENT_ROBBERS_ATTACK_WITH_HERO="Drogę zagrodzili zbójcy i... rozpierzchli się w popłochu widząc weterana w twojej kompanii.";
	public const string EVENT_ROBBERS_ATTACK_WITHOUT_HERO="Drogę zagrodzili zbójcy i... zabrali Ci część dobytku. Udało Ci się uciec.";
	//Events list stops

	//Main_Quest starts
	
	public const string MAIN_QUEST_1_TITLE="Wynajmij woźnicę";
	/// <summary>
	/// Main quests come as _TITLE, _BEGIN and _END triples numbered 1 to 13; the title for quest 1
	/// sits just above. Only the shared number ties a triple together, so adding or renumbering a
	/// quest means keeping all three names aligned.
	/// </summary>
	public const string MAIN_QUEST_1_BEGIN="Aby podróżować potrzebujesz wozu, wożnicy i towarów. Zacznij od pomocników, służby. Do każdego wozu potrzebujesz co najmniej jednego pomocnika - woźnicę.";
	public const string MAIN_QUEST_1_END="Teraz udaj sie do warsztatu po wóz by tak jak twoi przodkowie, podróżując po Belvilor wzbogacić się na handlu.";
		
	public const string MAIN_QUEST_2_TITLE="Zakup wóz kupiecki";
	public const string MAIN_QUEST_2_BEGIN="Chcesz przewozić towary? Wybierz co potrzebujesz...";
	public const string MAIN_QUEST_2_END="Masz swój pierwszy wóz, którym będziesz wozić towary. Niech Ślepy Bóg Ci sprzyja.";
	
	public const string MAIN_QUEST_3_TITLE="Proste zamówienie";
	public const string MAIN_QUEST_3_BEGIN="Witaj kupcze. Badz tak laskaw i dostarcz mi 2 sztuki porcelany.";
	/// <summary>
	/// Reward sums such as 500 appear only inside the text, and nothing in this class stores them.
	/// A change to a reward amount has to be mirrored in the wording by hand.
	/// </summary>
	public const string MAIN_QUEST_3_END="Nie, ta porcelana mi sie nie podoba. Zatrzymaj ją sobie. Za fatyge masz 500 trigonow.";
	
	public const string MAIN_QUEST_4_TITLE="Chamberlain Abenrich";
	public const string MAIN_QUEST_4_BEGIN="Słyszałem, że udajesz sie do Dunlaar. Zabierz prosze chamberlain Abenrich na tamtejszy targ.";
	/// <summary>
	/// This ending stops at a colon with no trailing space, so appending 500 directly reads "Here's
	/// as reward:500" unless a space is added first.
	/// </summary>
	public const string MAIN_QUEST_4_END="Thank you. Here's as reward:";
	
	public const string MAIN_QUEST_5_TITLE="Crone Weeha.";
	public const string MAIN_QUEST_5_BEGIN="Zacny kupcze jeśli bedziesz przejeżdżać przez Alokai zajrzyj prosze do crone Weeha.";
	public const string MAIN_QUEST_5_END="Wiedziałam, że przyjedziesz...";
	
	public const string MAIN_QUEST_6_TITLE="Trefna przesyłka.";
	public const string MAIN_QUEST_6_BEGIN="Jedź do Orse. W karczmie ktoś da Ci przesyłke, którą musisz dostarczyć do Varerg.";
	public const string MAIN_QUEST_6_END="Quest 6 ukończony.";
	
	/// <summary>
	/// This title is the same literal as MAIN_QUEST_6_TITLE. C# interns identical string literals,
	/// so the two are equal and even the same reference. Code that looks a quest up by its title
	/// text cannot tell quests 6 and 7 apart.
	/// </summary>
	public const string MAIN_QUEST_7_TITLE="Trefna przesyłka.";
	public const string MAIN_QUEST_7_BEGIN="Oto 1000 trigonów. Drugie tyle czeka na ciebie w Varerg, jeżeli dostarczysz tam to gorskie ziele.";
	public const string MAIN_QUEST_7_END="Ha, moje górskie ziele. Oto 500 trigonów dla Ciebie.";
	
	public const string MAIN_QUEST_8_TITLE="Maestro.";
	public const string MAIN_QUEST_8_BEGIN="I strongly demand to escort me to Siltarra in 5 days.";
	public const string MAIN_QUEST_8_END="Take these 2 diamonds as a reward.";
	
	public const string MAIN_QUEST_9_TITLE="In vino veritas.";
	public const string MAIN_QUEST_9_BEGIN="Przewieź te 100 butelek przedniego wina do Urgune dla wielmożnego Ukeana, a otrzymasz 2000 trigonów.";
	public const string MAIN_QUEST_9_END="Oto 2000 obiecanych trigonów za wino.";
	
	public const string MAIN_QUEST_10_TITLE="Maestro again.";
	public const string MAIN_QUEST_10_BEGIN="I strongly demand  to take me back to Ovoros. Here is some money za fatygę.";
	public const string MAIN_QUEST_10_END="Thank you my friend.";
	
	public const string MAIN_QUEST_11_TITLE="Claw of Clawworm.";
	public const string MAIN_QUEST_11_BEGIN="Take that valuable claw of Clawworm and deliver it to Vanitz Coren in Fresta. You will be rewarded.";
	public const string MAIN_QUEST_11_END="Good job merchant. 2500 trigons for you for this precious Clawworm's claw.";

	/// <summary>
	/// This is the same literal as MAIN_QUEST_5_TITLE, so quests 5 and 12 share one interned title
	/// string and cannot be told apart by that text.
	/// </summary>
	public const string MAIN_QUEST_12_TITLE="Crone Weeha.";
	public const string MAIN_QUEST_12_BEGIN="Wróć do Neboro do Ignatiusa. I weź to dla niego.";
	public const string MAIN_QUEST_12_END="1000 trigonów dla Ciebie za fatygę zacny kupcze.";
	
	public const string MAIN_QUEST_13_TITLE="Portret of księżniczki Eeeka.";
	public const string MAIN_QUEST_13_BEGIN="Sowicie cie wynagrodzę jeżeli dostarczysz ten portret do Nar dla nobleman Eusebius Gakavaaz.";
	public const string MAIN_QUEST_13_END="Quest 13 ukończony.";
	
	//Main_Quest ends

	//Tutorial_Quest starts
	
	public const string TQ_HIRE_CARTER_1="[EN] Aby podróżować potrzebujesz wóz, wożnice i towary. Zacznij od pomocników, służby. Do każdego wozu potrzebujesz co najmniej jednego pomocnika - woźnice.";
	/// <summary>
	/// Tutorial prompts pair with their _OPTION_ answers through a shared stem, and each prompt
	/// here offers only OPTION_0. The prompt text is its own literal, separate from the similar
	/// MAIN_QUEST_1 texts, so editing one does not change the other.
	/// </summary>
	public const string TQ_HIRE_CARTER_1_OPTION_0="Tak, od tego zaczne.";
	public const string TQ_HIRE_CARTER_2="[EN] Teraz udaj sie do warsztatu po wóz by tak jak twoi przodkowie, podróżując po Belvilor wzbogacić się na handlu.";
	public const string TQ_HIRE_CARTER_2_OPTION_0="Ide do warsztatu.";
	
	/// <summary>
	/// As with the carter prompts, TQ_BUY_CART_1 and _2 repeat the MAIN_QUEST_2 dialogue as
	/// separate literals. Changing that dialogue everywhere means editing both sets.
	/// </summary>
	public const string TQ_BUY_CART_1="[EN] Chcesz przewozić towary? Wybierz co potrzebujesz...";
	public const string TQ_BUY_CART_1_OPTION_0="Przyda mi sie dobry wóz!";
	public const string TQ_BUY_CART_2="[EN] Masz swój pierwszy wóz, którym będziesz wozić towary. Niech Slepy Bóg Ci sprzyja.";
	public const string TQ_BUY_CART_2_OPTION_0="Moge teraz zaczac handlować.";
	
	//Tutorial_Quest ends

	//SQ_DELIVERY_FOR_THE_BUSINESS start
	public const string SQ_DELIVERY_FOR_THE_BUSINESS_1="My dear fellow, I heard you travel a lot. Well, it seems that my servant left a small chest behind when visiting XXX recently. So, would you be a good chap and pick it up for me? I'll be glad to support you with some gold.";
	/// <summary>
	/// This side quest runs in three steps numbered _1 to _3. Where a choice exists, OPTION_0
	/// accepts and OPTION_1 declines, and each _BOOK line is the matching journal entry. XXX in the
	/// prompt above is a literal marker for a place. It must be replaced as plain text, for example
	/// with String.Replace, which matches case-sensitively and replaces every occurrence.
	/// </summary>
	public const string SQ_DELIVERY_FOR_THE_BUSINESS_1_OPTION_0="Owszem, czemu nie...";
	public const string SQ_DELIVERY_FOR_THE_BUSINESS_1_OPTION_1="Nie jestem zainteresowany.";
	/// <summary>
	/// This journal line uses YYY, while the other lines of the quest use XXX. They are different
	/// literal markers, so replacing "XXX" leaves YYY untouched, and each marker needs its own
	/// replacement.
	/// </summary>
	public const string SQ_DELIVERY_FOR_THE_BUSINESS_1_BOOK="Weź z YYY przesyłke dla właściciela kantoru.";
	
	public const string SQ_DELIVERY_FOR_THE_BUSINESS_2="So, you came back for the Duke's chest? Be careful with it. He's very fond of it.";
	public const string SQ_DELIVERY_FOR_THE_BUSINESS_2_OPTION_0="Bede na nią uważał.";
	public const string SQ_DELIVERY_FOR_THE_BUSINESS_2_OPTION_1="Nie wezmę za nią odpowiedzialności, nie wiem co to jest.";
	public const string SQ_DELIVERY_FOR_THE_BUSINESS_2_BOOK="Zawieź przesyłke do właściciela kantoru w XXX.";
	
	public const string SQ_DELIVERY_FOR_THE_BUSINESS_3="Splendid. You can't imagine how helpful you were. Here, take this for the trouble.";
	/// <summary>
	/// The final step offers a single OPTION_0 and no decline, and its _BOOK line again carries
	/// XXX.
	/// </summary>
	public const string SQ_DELIVERY_FOR_THE_BUSINESS_3_OPTION_0="Ok";
	public const string SQ_DELIVERY_FOR_THE_BUSINESS_3_BOOK="Dostarczyłeś zapomnianą przesyłke właścicielowi kantoru w XXX.";
	
	//SQ_DELIVERY_FOR_THE_BUSINESS end

	//SQ_KNIGHT_ERRANT start
	
	public const string SQ_KNIGHT_ERRANT_1="Stop right there! You shall not pass! Eh, never mind, I'm too weak to stop you anyway. I was wounded in the battle of Crimish. I got slashed with a poisonous sword and I am slowly dying in agony here. None of the medics have the antidote to the poison. Please, I need your assistance. Help me reach yyy, my home town. Either to be healed, or to die in my ancestors' home. Can you help me?";
	/// <summary>
	/// The knight prompt above uses a lowercase yyy, and later steps use zzz. An ordinal replace is
	/// case-sensitive, so Replace("YYY", town) on that text changes nothing; the lowercase marker
	/// has to be matched exactly.
	/// </summary>
	public const string SQ_KNIGHT_ERRANT_1_OPTION_0="Na wozie starczy miejsca dla weterana w potrzebie.";
	public const string SQ_KNIGHT_ERRANT_1_OPTION_1="Wyglądasz mi panie, raczej na przegranego w licznych potyczkach z trunkiem. Znajdź sobie inny transport.";
	
	public const string SQ_KNIGHT_ERRANT_2="Thank you for your help. It delights my heart to see the place of my birth. It has changed so much since I last came here. It seems that I shall come to rest here. None of the sages help. Alas. It takes  time, but everyone meets his end one day. But there is one last thing that could help - if you pass through zzz, they have a special liquor that can cure any poison. Maybe you could bring me a bottle?";
	/// <summary>
	/// The options follow the same pattern as the delivery quest: OPTION_0 agrees to the next
	/// favour, and OPTION_1 asks for payment instead of further favours.
	/// </summary>
	public const string SQ_KNIGHT_ERRANT_2_OPTION_0="Przysługom zdaje sie nie być konca, ale czemu by nie, weteranom trzeba pomagać.";
	public const string SQ_KNIGHT_ERRANT_2_OPTION_1="Daj palec to i ręke chce. Daj trochę grosza za dotychczasową fatyge i starczy już kolejnych przysług.";
	/// <summary>
	/// zzz occurs twice in this value. String.Replace substitutes every occurrence, so one call
	/// fills both with the same town name.
	/// </summary>
	public const string SQ_KNIGHT_ERRANT_3="A dying knight from zzz requested a bottle of my best liquor? Are you joking? zzz is full of thieves! There's no honest man in the whole city! But if what you say is a lie, it's one of the most deceiving I've heard in a long time! Ha! Take this bottle and be gone!";
	public const string SQ_KNIGHT_ERRANT_3_OPTION_0="Ok";
	/// <summary>
	/// Steps 3 and 4 each offer only an OPTION_0 of "Ok", so this chain presents no refusal after
	/// step 2.
	/// </summary>
	public const string SQ_KNIGHT_ERRANT_4="My dear friend, thank you. The tale was true, this liquor is a miracle! Soon I will get better! And I can try to bring order to my home town at last. Please, accept this little token of my gratitude!";
	public const string SQ_KNIGHT_ERRANT_4_OPTION_0="Ok";
	
	//SQ_KNIGHT_ERRANT end

	//PLACES start
	
	public const string PLACE_RUINS_A="Latarnia morska na przylądku Lidd to zdecydowanie nieprzyjemne miejsce. Nocą nikt nie odważy się przejechać między wioskami Maali i Laanti. Żeglarze opływający przylądek nie raz widzieli błyski kolorowego światła w ruinach, a w czasie bezwietrznych nocy słychać od strony latarni niepokojące jęki i zawodzenia.";
	/// <summary>
	/// Ruin descriptions are lettered A to F and carry no placeholders, so they are shown exactly
	/// as written.
	/// </summary>
	public const string PLACE_RUINS_B="Kamienne schody nad urwiskiem nieopodal Parnu. Nie wiadomo dokąd prowadziły bo budowlę zabrało morze. Wokół schodów zalega sporo kamiennego gruzu, a pod nim znajdują się fragmenty piwnic. Podobno kto zbyt długo przebywa w pobliżu schodów zaczyna ślepnąć. Tak mówią.";
	public const string PLACE_RUINS_C="Monumentalne ruiny starej twierdzy morskiej. Poczerniałe mury widać przy dobrej pogodzie nawet z Giry. Podobno ruiny to teraz piracka kryjówka, ale nikt w Vorbo nie zechce z tobą o tym rozmawiać. Chcesz robić interesy w Vorbo, to rozmawiaj o cenach ryb.";
	public const string PLACE_RUINS_D="Prastary kamienny krąg na uroczysku. Jakąż lekkomyślnością było poprowadzenie szlaku handlowego nieopodal tego nawiedzonego miejsca! Kiedyś pięciu mieszkańców Neboro podróżujących do Urgunte chciało zanocować w kręgu, ale zaginął po nich wszelki ślad.";
	public const string PLACE_RUINS_E="Spalony skład win z olbrzymimi zasypanymi piwnicami, do których kiedyś można było wjechać wozem. Miejsce owiane złą sławą za sprawą właściciela, który mordował podróżnych, a ich krew dodawał do wina. Pić się odechciewa.";
	public const string PLACE_RUINS_F="Nad prawą odnogą rzeki Kretsy (the rightdc arm of the Kretsa river) wznosi się opuszczona wieża strażnicza zwana przez okolicznych mieszkańców Morową wieżą. Od kiedy tajemnicza zaraza wybiła jednego dnia całą załogę, nikt nie ma ochoty zbliżać się w jej okolice. Ustawiono nawet znaki ostrzegawcze.";
	
	/// <summary>
	/// Mine descriptions are numbered 1 to 5 and likewise contain no substitution markers.
	/// </summary>
	public const string PLACE_MINES_1="Opuszczona kopalnia diamentów. Złoże się wyczerpało więc nikt tam już nie zagląda. Okoliczni mieszkańcy narzekają, że zalęgło się tam za to mnóstwo plugawych paskudztw.";
	public const string PLACE_MINES_2="Góry L’ain słyną z rzadkich i ciekawych minerałów, więc do tej kopalni chętnie zaglądają magowie z Nortifore.";
	public const string PLACE_MINES_3="Rozległe kopalnie w górach Deszczowych przyciągają poszukiwaczy z całego Belvilor. To tu znaleziono największy diament “Gwiazdę Belvilor”";
	public const string PLACE_MINES_4="NO DESCRIPTION Mine 4";
	public const string PLACE_MINES_5="NO DESCRIPTION Mine 5";
	
	/// <summary>
	/// Town descriptions take one constant per settlement, named after the town, with no
	/// placeholders. A double space inside a value is part of the string and counts in its length.
	/// </summary>
	public const string PLACE_OVOROS="Ovoros jest stolicą Republiki i siedzibą Dukes of Merchants Council.  Położone na 12 wyspach jest najpiękniejszym miastem na całym Belvilor. Kto raz ujrzał jego piękno zawsze będzie już chciał tu powrócić.";
	public const string PLACE_VERGOTTO="Vergotto jest jednym z najważniejszych ośrodków handlowych Republiki. Koniecznie obejrzyjcie olbrzymi, tętniący życiem port i skosztujcie cierpkich podpłomyków z esahh.";
	public const string PLACE_SILTARRA="Położona na wyspie Siltarra spięta jest dwoma zabudowanymi sklepami mostami. Nad miastem góruje monumentalna wieża; Siltarra to znaczy Biała Wieża.";
	public const string PLACE_DUNLAAR="Spokojne typowo rolnicze Dunlaar położone jest pośród kolorowych pól i gajów oliwnych. Słynie z wyśmienitej kuchni, zwłaszcza drobiu i serów.";
	public const string PLACE_VANEHOZ="Niezwykłe Vane Hoz zawieszone jest na stoku dymiącego krateru. Wokół miasta rozciągają się uprawy oliwek i winnice i to z okolic Vane Hoz pochodzi najlepsze wino.";
	public const string PLACE_NAR="Wybudowana przed wiekami, aby strzec rubieży imperium twierdza Nar, to dziś olbrzymia ruina. Miasto żyje w zasadzie tylko dzięki handlowi z Aath.";
	public const string PLACE_TUNENGANN="'Miasto siedmiu śluz' przez które przepływa rzeka Fluta. Tunengann jest kolorowe i zadbane, ale tamtejsi mieszkańcy są dziwnie małomówni, a ulice świecą pustkami.";
	/// <summary>
	/// The \t escape puts one tab character into the value, between a leading name and the
	/// description. Splitting this value on '\t' gives two parts, and PLACE_URGUNE below has the
	/// same layout.
	/// </summary>
	public const string PLACE_NORTIFORE="Cosma Anatolus \tStary klasztor na stokach gór Nortifore to obecnie siedziba Uniwersytetu i Wysokiej Rady Kapłanów - ustawodawczej władzy Republiki.";
	public const string PLACE_ASMOR="Asmor to z jednej strony typowe miasto portowe, ale drugiego takiego nie ma na Belvilor. Słynie ze wspaniałych sklepów, pełnych karczm i niesamowitej atmosfery nieustającej zabawy.";
	public const string PLACE_URGUNE="C'elianee de Calinn\tGórnicze miasto położone w górach Deszczowych. Okoliczne kopalnie dostarczają większość rudy i diamentów, żyje się więc tam dostatnio. Pogoda tylko wciąż pod psem.";
	public const string PLACE_AYAV="City Ayav like the entire island Ayava is ruled with an iron fist of Coren brothers . Ayav belongs to an older one Shyrr. Ayav słynie z przepięknych wzorzystych kobierców.";
	public const string PLACE_FRESTA="Fresta mimo, że położona nad morzem jest raczej ośrodkiem rolniczym. Wszystko dzięki żyznym glebom między Frestą, a wsią Gira. Oczywiście rybę też tam dobrą dostaniesz.";
	/// <summary>
	/// This value ends with a space, as do PLACE_TIMIVA and PLACE_ROCHTY. Trim removes it, but an
	/// ordinal comparison between a trimmed and an untrimmed copy then fails.
	/// </summary>
	public const string PLACE_VARERG="Dobrze zorganizowane i prężnie zarządzane. Można je śmiało stawiać za wzór.  Nic dziwnego, że aspiruje do tego, by stać się nową stolicą Empire. ";
	public const string PLACE_NARHEYM="Narheym is a nominalna capital of chylącego się ku upadkowi starego Empire. Sąsiedztwo kwitnącego Vergotto zdecydowanie źle wpływa na interesy tamtejszych kupców i kondycję miasta.";
	public const string PLACE_RESHUN="Aath zdołali stworzyć coś na kształt miasta. Mają nawet karczmę, ale to co można w niej wypić, to chyba szczochy LLayaków.";
	public const string PLACE_SEETCH="Seetch to grupa wysokich skał dwa dni rejsu na północ od Narheym. Otoczona mieliznami i mniejszymi skałkami zdradliwie sterczącymi z morza tworzy  twierdzę praktycznie nie do zdobycia. Piraci już to wykorzystali.";
	public const string PLACE_SHARSUUN="O ile można to nazwać osadą, w Sharsuun pomieszkują te stwory Aath. Wyobraź sobie, że mają nawet warsztat naprawczy.";
	public const string PLACE_AFVUNG="Niby to Empire, ale w Afvung wszędzie nieporządek jakby nie było gospodarza. Poza tym okropnie tam cuchnie. Wszystko przez te skóry.";
	public const string PLACE_IRGENDVUNG="Z położonej wśród lasów wieś Irgendvung spławia się Kretsą drewno do Vergotto.";
	public const string PLACE_SATIO="Położone u ponóża gór L'ain Satio, choć na to nie wygląda, jest bardzo zamożną osadą.";
	public const string PLACE_FASBAM="Ci głupcy z Fasbam chyba się pozamieniali na głowy z Aath. Mogliby robić takie dobre interesy na winie.";
	public const string PLACE_GONOT="Gonot warto odwiedzić szczególnie tuż po zakończeniu winobrania. Mieszkańcy urządzają Winne Święto które trwa 10 dni, a bywało i dłużej.";
	public const string PLACE_ANOBATTA="Nie dajcie się zwieźć uśmiechniętym twarzom mieszkańców Ano Batta. Są chytrzy jak czerwone smoki.";
	public const string PLACE_NEBORO="Kto zna imię wielebnego Ignatiusa, ten słyszał o Neboro, gdzie wielebny osiadł. Pewnie nie wiecie, ale kiedyś był kupcem tak jak my.";
	public const string PLACE_ROSUVIO="Jedyne co można powiedzieć o Rosuvio to to, że żyją tam najbrzydsi ludzie w Republice. Popatrzcie na kobiety i mężczyzn w Rosuvio. Nie powinni wychodzić z domów za dnia.";
	public const string PLACE_LETARI="Na południe od Letari znajdują się gorące źródła. Polecam strudzonym w drodze jednodniowy tam odpoczynek.";
	public const string PLACE_TIMIVA="W lesie opodal Timiva znajduje się najgrubsze drzewo jakie widziałem w życiu. Koniecznie je obejrzyjcie. Za 50 trigonów każdy was do niego zaprowadzi. ";
	public const string PLACE_DALKA="Dalka to wieczne problemy. Myto na każdym moście. Opłaty postojowe. Każdy tam rodzoną matkę sprzeda za trigony.";
	public const string PLACE_RANTA="Dobrze utrzymane drogi to wizytówka  Ranta settlement.";
	public const string PLACE_ORSE="W porze wylęgu rzecznych muszek lepiej nie zbliżać się do Orse. Jak oni mogą tu mieszkać?";
	public const string PLACE_ROCHTY="O mieszkańcach Rochty mówią, że pasjonują się wyścigami bezfutrych królików. ";
	public const string PLACE_ALOKAI="Do Alokai przyjeżdżają z daleka nie dla pięknych widoków. To tu można zasięgnąć rady witch Weeha.";
	public const string PLACE_VORBO="Bliskie sąsiedztwo z niesławnym Seetch każe mi przypuszczać, że w Vorbo niewiele osób ma czyste ręce.";
	public const string PLACE_VERNO="Verno to osada położona u podnóża wygasłego wulkanu. na jego szczycie nocami pali się ogień ostrzegający żeglarzy przed zdradliwymi skałami wokół wyspy.";
	public const string PLACE_GIRA="In Gira mają bardzo smaczną wodę. To niby nic takiego, ale smak jest nie do opisania. Dlatego po drodze zawsze zatrzymuję się w Gira.";
	public const string PLACE_LAANTI="Najdalej na północ wysunięta osada Republiki. Powstała, gdy przybyli tu poszukiwacze diamentów.";
	public const string PLACE_MAALI="W Maali mieszkańcy są bardzo gościnni, a czas płynie powoli. Sztuka tkania kobierców przekazywana jest tu z matki na córkę, a ceny zwykle niższe niż w Ayav.";
	public const string PLACE_YAVLI="Przez nieduże Yavli przechodzi cały transport między Asmor a Ayav. Droga jest przez to w fatalnym stanie, a ludzie nieuprzejmi i opryskliwi.";
	public const string PLACE_PARNU="Na Ślepego Boga, tam naprawdę nie ma kompletnie nic ciekawego dla kupca. Od razu ruszaj dalej do Zamco.";
	public const string PLACE_ZAMCO="Zamco słynie z jednego. Nie ma lepszych i bardziej aromatycznych przypraw, niż te z Zamco. Receptura jest pilnie strzeżoną tajemnicą, wiadomo, że część roślin hodowanych jest w jaskiniach pod osadą.";
	//PLACES end

	//ITEMS start
		
	public const string ITEM_TOOLBOX="Skrzynka narzędzi do naprawy i konserwacji wozu kupieckiego.";
	/// <summary>
	/// ITEM_ constants hold the longer descriptions and the ITEM_NAME_ block below holds the short
	/// names. The two are paired only by their shared suffix, for example ITEM_TOOLBOX with
	/// ITEM_NAME_TOOLBOX, so a new item needs both.
	/// </summary>
	public const string ITEM_RUINS_MAP="mapa skrytek w ruinach.";
	public const string ITEM_PRICKLY_TURNIP="kolczasta rzepa kaidańska - smoki nie cierpią jej zapachu.";
	public const string ITEM_MONSTER_SEEKER="wykrywacz potworów - widłak.";
	/// <summary>
	/// The limit of 9 encounters is written only into the description. No count is stored here, so
	/// whatever limit is enforced lives elsewhere and must match this text.
	/// </summary>
	public const string ITEM_BANDITS_FRIEND="zbójcom brat - na 9 'Spotkań' ze zbójcami.";
	public const string ITEM_PIRATE_COMPANION="Kompan piratów.";
	public const string ITEM_GUILD_OF_HOODS="znak 'Kapturów' tj. gildii złodziejskiej / szpiegowskiej.";
	public const string ITEM_AATH_IDOL="barbar. dają 'swoim' dużo niższe ceny.";
	public const string ITEM_FRIDGE_FRIDGE="przewóz lodu latem.";
	public const string ITEM_MINE_MAP="mapa kopalni.";
	public const string ITEM_LETTER_OF_SAFE_CONDUCT="list żelazny  chroni przed kontrolą.";
	public const string ITEM_WEATHER_CRANE="prognoza pogody.";
	public const string ITEM_LLAYAK_FODDER="mieszanka paszowa/obrok  -   - skraca czas przejazdu.";
	public const string ITEM_LUCKY_PICKAXE="kilof szczęścia.";
	public const string ITEM_HORN="róg - jako naczynie do picia.";
	public const string ITEM_VASE="waza - taka a la z dynastii Ming.";
	public const string ITEM_PUZZLEBOX="puzzlebox - szkatułka, z zagadkowym systemem otwierania.";
	/// <summary>
	/// The value starts with a space, so concatenating it after other text supplies that space, and
	/// code that trims before comparing must trim both sides. ITEM_BLUE_SALT and ITEM_NAME_CLAW
	/// start the same way.
	/// </summary>
	public const string ITEM_CLAW=" pazury pazurzycy.";
	public const string ITEM_ANTIDOTUM="fiolka z antidotum.";
	public const string ITEM_MEMUAR="Memuar - pamiętnik, nieduża książeczka oprawna w zieloną skórę.";
	public const string ITEM_WEED="woreczek z ziołami.";
	public const string ITEM_BLUE_SALT=" rzeźba z błękitnej soli - kunsztowna ozdoba, przedmiot zbytku.";
	public const string ITEM_UEDA_PODMERA="'Ueda podmera' dosł. 'woniejący garnek' potrawa z mięsa, jarzyn i mleka.";
	public const string ITEM_BAAHA="Rzadki gatunek ryby wykorz. w medycynie lud i mega przysmak kulinarny.";
	public const string ITEM_LIQUOR="drogie wino.";
	public const string ITEM_VIAL="flakon perfum z wydzieliny młodych fok Umka  dla bogatej elegantki.";
	public const string ITEM_PHIAL2="niepozorna zalakowana buteleczka - zawiera trujący gaz, otruta nim zostanie Weeha.";
	public const string ITEM_SIGNET="drogocenny sygnet rodowy głównego bohatera - jakiś herb na nim.";
	public const string ITEM_KONTERFEKT="konterfekt mieszczańskiej córki - potencjalnej żony dla barona Shyrra Corena.";
	public const string ITEM_WEECRUX="wykrzyż.";
	public const string ITEM_MUUGNU="poroże Muugnu - parzystokopytne skrzyżowanie antylopy gnu z łosiem i krabem.";
	
	/// <summary>
	/// Some short names end with a period and some do not. The period is part of the value, so
	/// "puzzlebox." and "puzzlebox" never compare equal.
	/// </summary>
	public const string ITEM_NAME_TOOLBOX="Skrzynka narzędzi";
	public const string ITEM_NAME_RUINS_MAP="mapa skrytek w ruinach";
	public const string ITEM_NAME_PRICKLY_TURNIP="kolczasta rzepa kaidańska";
	public const string ITEM_NAME_MONSTER_SEEKER="wykrywacz potworów";
	public const string ITEM_NAME_BANDITS_FRIEND="zbójcom brat";
	public const string ITEM_NAME_PIRATE_COMPANION="Kompan piratów";
	public const string ITEM_NAME_GUILD_OF_HOODS="znak 'Kapturów'";
	public const string ITEM_NAME_AATH_IDOL="Aaath idol.";
	public const string ITEM_NAME_FRIDGE_FRIDGE="przewóz lodu latem";
	public const string ITEM_NAME_MINE_MAP="mapa kopalni";
	public const string ITEM_NAME_LETTER_OF_SAFE_CONDUCT="list żelazny";
	public const string ITEM_NAME_WEATHER_CRANE="prognoza pogody";
	public const string ITEM_NAME_LLAYAK_FODDER="mieszanka paszowa";
	public const string ITEM_NAME_LUCKY_PICKAXE="kilof szczęścia.";
	public const string ITEM_NAME_HORN="róg";
	public const string ITEM_NAME_VASE="waza";
	public const string ITEM_NAME_PUZZLEBOX="puzzlebox.";
	/// <summary>
	/// ITEM_NAME_CLAW is the same literal as ITEM_CLAW, just as ITEM_NAME_LIQUOR is as ITEM_LIQUOR.
	/// In those two cases the name and the description show the same text and are the same interned
	/// reference.
	/// </summary>
	public const string ITEM_NAME_CLAW=" pazury pazurzycy.";
	public const string ITEM_NAME_ANTIDOTUM="antidotum.";
	public const string ITEM_NAME_MEMUAR="Memuar.";
	public const string ITEM_NAME_WEED="Weed.";
	public const string ITEM_NAME_BLUE_SALT="Blue salt.";
	public const string ITEM_NAME_UEDA_PODMERA="'Ueda podmera";
	public const string ITEM_NAME_BAAHA="Baaha.";
	public const string ITEM_NAME_LIQUOR="drogie wino.";
	public const string ITEM_NAME_VIAL="flakon perfum z wydzieliny młodych fok Umka.";
	public const string ITEM_NAME_PHIAL2="niepozorna zalakowana buteleczka";
	public const string ITEM_NAME_SIGNET="drogocenny sygnet rodowy głównego bohatera";
	public const string ITEM_NAME_KONTERFEKT="konterfekt mieszczańskiej córki";
	public const string ITEM_NAME_WEECRUX="wykrzyż";
	public const string ITEM_NAME_MUUGNU="poroże Muugnu";
	//ITEMS end

	//SCENARIOS LIST starts

	public const string SCENARIO_FINAL_OLLIVEAN_DE_CALINN="[PL] GRATULACJE! Ukończyłeś wszystkie zadania i zebrałeś 40000 trygonów!!! Scenariusz został ukończony.";
	/// <summary>
	/// Scenario endings state their targets, such as trygon totals and diamond counts, only as
	/// words; the conditions that finish a scenario are not stored here. The bracketed prefix is
	/// part of the value and is displayed unless a caller removes it.
	/// </summary>
	public const string SCENARIO_FINAL_BIG_ADVENTURE="[PL] Gratulacje kupcu! Ukończyłeś wszystkie zadania i zebrałeś 10 diamentów!!! Scenariusz został ukończony.";
	public const string SCENARIO_FINAL_MERCHANTS_DREAM="[PL] Wspaniale kupcu! Zebrałeś 100000 trygonów oraz 25 diamentów! Niesamowity wyczyn! Scenariusz został ukończony.";
	//SCENARIOS LIST ends

	//POPUPS starts
	public const string CALCULATOR_SELL="Sprzedaj";
	/// <summary>
	/// CALCULATOR_BUY, WORKSHOP_BUY and M_Buy all hold "Kup", and the sell and repair labels repeat
	/// the same way. They are separate constants so each screen's label can change on its own, but
	/// today their values are equal and interned to one reference.
	/// </summary>
	public const string CALCULATOR_BUY="Kup";
	public const string WORKSHOP_BUY="Kup";
	public const string WORKSHOP_SELL="Sprzedaj";
	public const string WORKSHOP_REPAIR="Napraw";
	//POPUPS Finish
	//Episodes starts
	public const string OnPartyHerbSell="Na zabawie w gospodzie jeden z biesiadników wypytuje o górskie ziele. Za całe, które wieziesz, oferuje {0} trigonów.";
	/// <summary>
	/// OnPartyHerbSell above uses a positional {0} item, so string.Format(OnPartyHerbSell, 750)
	/// ends "...oferuje 750 trigonów." Calling string.Format with no argument throws
	/// FormatException, and any literal brace added to this text would have to be doubled.
	/// </summary>
	public const string OnPartyHerbSell_OPTION_0="Sprzedaję.";
	public const string OnPartyHerbSell_OPTION_1="Nie sprzedam.";
	/// <summary>
	/// The three follow-ups cover guests who ask but will not pay, carrying no herb, and a second
	/// visit on the same day. None of them has a placeholder.
	/// </summary>
	public const string OnPartyHerbSell_No="Biesiadnicy wypytywali o górskie ziele, ale nikt nie chciał za nie zapłacić.";
	public const string OnPartyHerbSell_NoHerb="Nie masz przy sobie górskiego ziela. Biesiadnik odchodzi zawiedziony.";
	public const string OnPartyHerbSell_Time="Dziś już bawiłeś się w gospodzie. Wróć innego dnia.";
	/// <summary>
	/// ScenarioFinal is a generic ending that names no targets. It is separate from the three
	/// SCENARIO_FINAL_ texts above.
	/// </summary>
	public const string ScenarioFinal="Gratulacje kupcu! Scenariusz został ukończony.";
	public const string QuestSummary="Zadanie ukończone.";
	public const string FerryCross="Przeprawiasz się promem na drugi brzeg rzeki.";
	//Episodes stops
	//Buildings, calculators and items starts
	public const string BUILDING_BUY_NO_MONEY="Masz tylko {0} trygonów, a ten budynek kosztuje {1} trygonów.";
	/// <summary>
	/// Building messages use positional format items. BUILDING_BUY_NO_MONEY above needs two
	/// arguments: string.Format with 300 and 1200 gives "Masz tylko 300 trygonów, a ten budynek
	/// kosztuje 1200 trygonów." Passing only one argument throws FormatException, because {1} then
	/// has no value.
	/// </summary>
	public const string BUILDING_BUY_QUESTION="Czy chcesz kupić ten budynek za {0} trygonów?";
	public const string BUILDING_BUY_STORAGE_QUESTION="Czy chcesz kupić magazyn za {0} trygonów?";
	/// <summary>
	/// The caret is not a format item, so string.Format leaves it in place. The amount has to go in
	/// through a literal replace: Replace("^", "120") turns the trailing caret into "120".
	/// GOSSIP_ITEM_MINE_MAP uses the same marker.
	/// </summary>
	public const string Item_ArmsConfiscateMsg="Urzędnik zwrócił Ci równowartość skonfiskowanej broni: ^";
	public const string Tavern_PeasantHire="Szukam pracy, panie. Mogę powozić Twoim wozem, jeśli uczciwie zapłacisz.";
	public const string GOSSIP_ITEM_MINE_MAP="Mam mapę tej kopalni. Oddam ją za ^.";
	public const string M_Buy="Kup";
	public const string M_Sell="Sprzedaj";
	public const string M_Repair="Napraw";
	/// <summary>
	/// The three slots are independent, and the text does no arithmetic, so {2} is whatever the
	/// caller passes. string.Format(Calculator_NoCrew, 2, 4, 1) gives "Do 2 nowych pojazdów
	/// potrzebujesz 4 ludzi. Brakuje Ci 1 ludzi."
	/// </summary>
	public const string Calculator_NoCrew="Do {0} nowych pojazdów potrzebujesz {1} ludzi. Brakuje Ci {2} ludzi.";
	/// <summary>
	/// {1} sits directly before "kg" with no space, so an argument of 150 renders as "150kg". The
	/// {0} count and the shortfall come from separate arguments.
	/// </summary>
	public const string Calculator_NoCapacity="Po sprzedaży {0} pojazdów zabraknie {1}kg miejsca na Twoje towary.";
	public const string Calculator_NoCapacity2="Po zamontowaniu {0} lodówek zabraknie {1}kg miejsca na Twoje towary.";
	/// <summary>
	/// These three refusals carry no placeholders and differ only in the kind of vehicle they name.
	/// </summary>
	public const string Calculator_NoWagons="Nie możesz sprzedać wszystkich wozów.";
	public const string Calculator_NoSeaShips="Nie możesz sprzedać wszystkich statków.";
	public const string Calculator_NoAirShips="Nie możesz sprzedać wszystkich sterowców.";
	/// <summary>
	/// Fridge messages take a single {0}, the number of fridges. The rule of one fridge per wagon
	/// appears only in the wording and is not encoded here.
	/// </summary>
	public const string Calculator_FridgeNoWagons="Masz za mało wozów na {0} lodówek. Na jednym wozie mieści się jedna lodówka.";
	public const string Calculator_FridgeNoBigWagons="Masz za mało krytych wozów na {0} dużych lodówek. Na jednym wozie mieści się jedna lodówka.";
	/// <summary>
	/// These item descriptions and short names sit outside the ITEMS block but keep the ITEM_ and
	/// ITEM_NAME_ pairing, for example ITEM_PIRATE_DEBT with ITEM_NAME_PIRATE_DEBT.
	/// </summary>
	public const string ITEM_PIRATE_DEBT="weksel dłużny pirata - można go spieniężyć.";
	public const string ITEM_BANDIT_DEBT="weksel dłużny zbójcy - można go spieniężyć.";
	public const string ITEM_ARMS_PAPERS="pokwitowanie za skonfiskowaną broń - ratusz miasta wypłaca jej równowartość.";
	public const string ITEM_BLOODLINE_RING="rodowy pierścień - pamiątka po przodkach.";
	public const string ITEM_NAME_PIRATE_DEBT="dług pirata";
	public const string ITEM_NAME_BANDIT_DEBT="dług zbójcy";
	public const string ITEM_NAME_ARMS_PAPERS="pokwitowanie za broń";
	public const string ITEM_NAME_BLOODLINE_RING="rodowy pierścień";
	//Buildings, calculators and items stops
	//Hints starts
	public const string HINT_BUY_AVERGE_PRICE="Średnia cena, po której kupiłeś ten towar.";
	/// <summary>
	/// Hint texts are complete sentences with no placeholders and can be shown unchanged.
	/// </summary>
	public const string HINT_CUSTOMS_DUTY="Cło, które płacisz przy wwozie towarów do miasta.";
	public const string HINT_QUESTS="Zadania, które teraz wykonujesz.";
	/// <summary>
	/// The season hint describes effects on prices and roads that nothing in this class computes;
	/// it is descriptive text only.
	/// </summary>
	public const string HINT_SEASONS="Pora roku zmienia ceny towarów i stan dróg.";
	public const string HINT_SOCIAL_RANK="Twoja pozycja społeczna otwiera przed Tobą kolejne budynki.";
	//Hints stops
}
