/*
 * Holds one quest episode as a tree of episode elements and finds, one stop at a time, the next
 * element the game should handle. It also maps each episode type to a texture folder and file
 * name. The public traversal method moves the inherited curr pointer through a private recursive
 * walker. The walker resolves Condition nodes against the episode's player and Branches nodes by
 * random choice, and stops at actions or at dialog-like nodes depending on two flags.
 * ExecuteFirstAction uses the same walker from Root but leaves curr alone. Player must be assigned
 * before a walk reaches a Condition, because the check reads the player through the element's
 * Episode.
 */
using UnityEngine;

// Episode action in quest
public class Episode: SimpleTree
{
    /// <summary>
    /// Set only by the constructor and never changed afterwards in this class. It is exposed
    /// read-only through Type, and it is the kind of value GetTextureFolderAndName takes when
    /// looking up a texture pair.
    /// </summary>
    private EpisodeType m_Type;
    /// <summary>
    /// Reference to the owning Quest, stored and returned exactly as given by the Quest property.
    /// No method in this class reads it itself, so a null value causes nothing here.
    /// </summary>
    private Quest quest;
    /// <summary>
    /// Read only indirectly. A Condition node reaches it through its own Episode.Player and hands
    /// it to ConditionExecutor.CheckCondition. It therefore has to be assigned before any traversal
    /// passes a Condition node.
    /// </summary>
    private BelvilorPlayer player;
    /// <summary>
    /// Flag kept only for use through ExecutedAsInstant. No method in this class reads or sets it,
    /// so it stays at its default of false until it is assigned.
    /// </summary>
    private bool m_ExecutedAsInstant;
    /// <summary>
    /// Same pattern as the instant flag: stored for ExecutedAsSummary and never consulted by the
    /// traversal or texture code in this class.
    /// </summary>
    private bool m_ExecutedAsSummary;
    /// <summary>
    /// Starts at 0 and changes only through SetDay; GetDay returns it unchanged.
    /// </summary>
    private int m_Day;
    /// <summary>
    /// Defaults to true, so an episode counts as having an avatar until HasAvatar is set to false.
    /// Nothing in this class reads it.
    /// </summary>
    private bool m_HasAvatar = true;

    /// <summary>
    /// Takes only the type. Quest and Player stay null until assigned through their properties, so
    /// a Condition cannot be evaluated on a freshly built episode until Player is set.
    /// </summary>
    public Episode(EpisodeType type)
    {
        m_Type = type;
    }

    public bool HasAvatar
    {
        get { return m_HasAvatar; }
        set { m_HasAvatar = value; }
    }

    /// <summary>
    /// Plain get and set with no check, so assigning null is accepted and replaces any earlier
    /// quest.
    /// </summary>
    public Quest Quest
    {
        get { return quest; }
        set { quest = value; }
    }

    /// <summary>
    /// Assigning this is what makes Condition nodes evaluable. The walker reads the player off the
    /// element's Episode, not from a parameter, so there is no other way to supply it.
    /// </summary>
    public BelvilorPlayer Player
    {
        get { return player; }
        set { player = value; }
    }

    /// <summary>
    /// Inserts through the base tree first and only then inspects elem.parent. That order means the
    /// null-parent check sees the parent link as the base class left it. The extra step only writes
    /// a log line when Debugger.Episodes is on and does not change the tree.
    /// </summary>
    public override void AddElement(TreeElement elem)
    {
        base.AddElement (elem);

        // A null parent after insertion means the element was not attached under any other node,
        // which the message reports as a root.
        if(elem.parent == null)
        {
            // The as-cast gives the EpisodeElement view needed for ElementType in the message. It
            // is computed even when logging is off.
            EpisodeElement eelem = elem as EpisodeElement;
            if(Debugger.Episodes)
                Debug.Log("Tree element: " + eelem.ElementType.ToString() + " has not parent and is set as root!");
        }
    }

    #region Some visual stuff
    /// <summary>
    /// Read-only with no setter, so an episode's type can only be chosen when it is constructed.
    /// </summary>
    public EpisodeType Type
    {
        get { return m_Type; }
    }
    /// <summary>
    /// Returns the stored day with no adjustment; 0 until SetDay is called.
    /// </summary>
    public int GetDay()
    {
        return m_Day;
    }
    /// <summary>
    /// You don't really need this, because it will be overwritten upon quest completition.
    /// </summary>
    public void SetDay( int day ) // set during reconstruction from save file
    {
        // Stored as given with no range check, so 0 or negative values are kept exactly as passed.
        m_Day = day;
    }
    #endregion

    #region Tree operations
    /// <summary>
    /// Runs the first Action reachable from Root. Dialog-like elements are passed over along child
    /// 0, and conditions and random branches are resolved on the way. It neither reads nor moves
    /// curr, so the step-by-step walk driven by the public traversal method is unaffected. Nothing
    /// runs when no Action is reachable, when the element found is not a BelvilorAction (the as-cast
    /// yields null), or when it is already marked done.
    /// </summary>
    public void ExecuteFirstAction()
    {
        // Starting from Root means Condition and Branches choices are made again on every call.
        // Two calls can therefore reach different actions when a Branches node or a changing
        // condition lies on the path.
        BelvilorAction act = TraverseToNextExecutableElement(Root as EpisodeElement, false, true) as BelvilorAction;
        if(act != null && !act.IsDone())
        {
            // Done is called before DoAction. If DoAction leads back into ExecuteFirstAction, the
            // same action is already marked, and the IsDone test keeps it from running a second
            // time.
            act.Done();
            // The action's own Param is passed, so the executor receives exactly what the tree
            // element carries and nothing from the episode.
            ActionExecutor.DoAction(act, act.Param);
        }
    }
    /// <summary>
    /// Advances the inherited curr pointer, starting each search from the element the previous call
    /// returned. An Action or dialog-like element returns itself when its flag is true, so with
    /// unchanged flags two calls in a row return the same element. To progress, either move curr
    /// past that element or pass false for the matching flag, which sends the walk on along child
    /// 0.
    /// </summary>
    public EpisodeElement TraverseToNextExecutableElement(bool dialogAction = true, bool action = true)
    {
        // Once curr becomes null it stays null. The walker returns null for a null start, so every
        // later call also reports the tree as finished.
        curr = TraverseToNextExecutableElement(curr as EpisodeElement, dialogAction, action);
        // The two branches differ only in the log message. Both are gated on Debugger.Episodes and
        // leave curr exactly as the walker set it.
        if(curr != null)
        {
            if(Debugger.Episodes)
                Debug.Log(string.Format("Current tree element changed to: {0}", (curr as EpisodeElement).ToString()));
        }
        else
        {
            if(Debugger.Episodes)
                Debug.Log("Events tree finished!");
        }
        // Returns the same value just stored in curr, cast back to EpisodeElement. Null means no
        // further stop was found along the chosen path.
        return curr as EpisodeElement;
    }

    /// <summary>
    /// Recursive descent that returns the first element where the walk should stop, or null. An
    /// Action stops the walk when action is true; the six dialog-like kinds stop it when
    /// dialogAction is true; otherwise either kind passes on to child 0. A Condition picks child 0
    /// or 1, and Branches picks one branch at random. Any other ElementType leaves the result null.
    /// Example: Condition(true) to DialogAction to Action, with dialogAction false and action true,
    /// returns the Action.
    /// </summary>
    private EpisodeElement TraverseToNextExecutableElement(EpisodeElement _from, bool dialogAction = true, bool action = true)
    {
        // Starting at null is what makes a null start, an unhandled element type, or an absent
        // child all end the walk with null.
        EpisodeElement outElem = null;

        if(_from != null)
        {
            // The branch is chosen by the ElementType value, not the runtime class. The as-casts
            // to Condition and Branches below depend on the two agreeing.
            EpisodeElementType elementType = _from.ElementType;

            if(elementType == EpisodeElementType.Action)
            {
                // jezel zaczynamy od akcji, to execute/skip zwroci tylko tą jedną akcję, co nastąpi dalej załatwi główna pętla synchro
                outElem = _from;

                // With action false, an Action behaves as a pass-through node. The walk continues
                // into its first child with the same flags, and an absent child 0 ends it with
                // null.
                if(action)
                    outElem = _from;
                else
                    outElem = TraverseToNextExecutableElement(_from.GetChild(0) as EpisodeElement, dialogAction, action);
            }
            else if(elementType == EpisodeElementType.DialogAction
                || elementType == EpisodeElementType.TravelAction
                || elementType == EpisodeElementType.QuestSummary
                || elementType == EpisodeElementType.MessageAction
                || elementType == EpisodeElementType.QuestFail
                || elementType == EpisodeElementType.TravelSmuggle)  // tzw elements which are not actions, but also finishes branch
            {
                // These six kinds share one rule: stop here when dialogAction is true, otherwise
                // continue along child 0 exactly like a skipped Action. A new kind that should
                // behave this way has to be added to this condition, or it will fall through to
                // the null result.
                if(dialogAction)
                    outElem = _from;
                else
                    outElem = TraverseToNextExecutableElement(_from.GetChild(0) as EpisodeElement, dialogAction, action);
            }                
            else if(elementType == EpisodeElementType.Condition)
            {
                // The check uses the player of the episode the element points to. That element's
                // Episode and that episode's Player must both be set for the call to have a player
                // to test.
                Condition cond = _from as Condition;
                // True continues into child 0 and false into child 1, with the same flags, so a
                // Condition never stops the walk itself. Example: a false check whose child 1 is
                // an Action, with action true, returns that Action.
                if(ConditionExecutor.CheckCondition(cond.Type, _from.Episode.Player))
                    outElem = TraverseToNextExecutableElement(_from.GetChild(0) as EpisodeElement, dialogAction, action);
                else
                    outElem = TraverseToNextExecutableElement(_from.GetChild(1) as EpisodeElement, dialogAction, action);
            }
            else if(elementType == EpisodeElementType.Branches)
            {
                // GetRandomBranch decides which child to follow. Nothing records the pick, so
                // walking the same Branches node again, even from ExecuteFirstAction, can take a
                // different path.
                Branches branches = _from as Branches;
                EpisodeElement branch = branches.GetRandomBranch();
                // A null branch ends the walk with null, the same as any null start.
                outElem = TraverseToNextExecutableElement(branch, dialogAction, action);
            }
        }

        return outElem;
    }

    /// <summary>
    /// Prints the tree depth-first in pre-order, one line per node, as the depth, a closing
    /// parenthesis and the ElementType. Called with no arguments, it starts at Root at level 0.
    /// Example: Root with children A and B, where A has child C, prints 0) Root, 1) A, 2) C, 1) B.
    /// </summary>
    public void DebugLog(TreeElement te = null, int treeLevel = 0)
    {
        if(te == null) te = Root;
        Debug.Log( treeLevel.ToString() + ") " + (te as EpisodeElement).ElementType.ToString() );
        // Visits every child slot by index up to GetChildsNo. A slot holding null is counted in
        // the loop but produces no line and no descent.
        for(int i = 0; i < te.GetChildsNo(); ++i)
        {
            TreeElement c = te.GetChild( i );
            if(c != null)
                DebugLog(c, treeLevel + 1);
        }
    }

    /// <summary>
    /// Plain flag with no side effects. Nothing in this class reads it, so whoever assigns it
    /// decides its meaning.
    /// </summary>
    public bool ExecutedAsInstant
    {
        get { return m_ExecutedAsInstant; }
        set { m_ExecutedAsInstant = value; }
    }
    /// <summary>
    /// Same as the instant flag: a stored boolean that the traversal and texture lookup never
    /// consult.
    /// </summary>
    public bool ExecutedAsSummary
    {
        get { return m_ExecutedAsSummary; }
        set { m_ExecutedAsSummary = value; }
    }

    #endregion

    /// <summary>
    /// Static lookup from an episode type to a pair: First is a texture folder and Second a texture
    /// name. Most cases use Citizen's folder with Citizen.GetTextureName for one CitizenType. A few
    /// use literal names in the Episodes folder, Guy's folders, or literal names in Citizen's
    /// folder. Unlisted types and the explicit empty cases return two empty strings. Example:
    /// SellRing0 gives Episodes and BloodlineRing.
    /// </summary>
    static public Pair<string, string> GetTextureFolderAndName( EpisodeType episodeType)
    {
        // A fresh pair is built on every call, so a caller that changes the returned pair does not
        // affect later lookups.
        Pair<string, string> textureFolderPair = new Pair<string,string>();
        // Both halves start as string.Empty, so a type with no case still returns a pair of
        // non-null strings. Testing First or Second for empty is enough to detect that no texture
        // was assigned.
        textureFolderPair.First = textureFolderPair.Second = string.Empty;
        // Cases are grouped in regions by plot. Some enum values share one body by stacking case
        // labels; others repeat an identical two-line body separately. Editing a separate body
        // changes only its own value, while editing a shared body changes every stacked label.
        switch(episodeType)
        {
            // Both SellRing steps read from the fixed Episodes folder rather than a citizen
            // folder. SellRing0 yields Episodes and BloodlineRing, and SellRing1 yields Episodes
            // and Cantor. The names are used exactly as written.
            case EpisodeType.SellRing0:
                textureFolderPair.First = "Episodes";
                textureFolderPair.Second = "BloodlineRing";
                break;
            case EpisodeType.SellRing1:
                textureFolderPair.First = "Episodes";
                textureFolderPair.Second = "Cantor";
                break;
            // HireCarter0 and HireCarter1 share one body through stacked labels. Both take
            // whatever folder and name Guy reports for a peasant at the moment of the call. Giving
            // one step a different texture needs its own case.
            case EpisodeType.HireCarter0:
            case EpisodeType.HireCarter1:
                textureFolderPair.First = Guy.GetPeasantTextureFolder();
                textureFolderPair.Second = Guy.GetPeasantTextureName();
                break;
            // FirstTravel0 is one of the few steps with a literal Episodes-folder name, giving
            // Episodes and Map, so it does not depend on Citizen or Guy.
            case EpisodeType.FirstTravel0:
                textureFolderPair.First = "Episodes";
                textureFolderPair.Second = "Map";
                break;
            // BuyGoods0 and LikeFish4 both resolve to Episodes and Goods through separate case
            // bodies. The shared name is repeated in each, not linked, so renaming it means
            // editing both.
            case EpisodeType.BuyGoods0:
                textureFolderPair.First = "Episodes";
                textureFolderPair.Second = "Goods";
                break;
            // MerchantGuild0 writes empty strings explicitly. The result equals the default for an
            // unlisted type, so a caller cannot tell the two paths apart.
            case EpisodeType.MerchantGuild0:
                textureFolderPair.First = string.Empty;
                textureFolderPair.Second = string.Empty;
                break;
            // The later MerchantGuild steps share the Mudd texture from Citizen's folder through
            // stacked labels. Mudd is also used by NoMoneyLimit, Halt, PackageForFriend2 and all
            // four TheGrandBanquet steps.
            case EpisodeType.MerchantGuild1:
            case EpisodeType.MerchantGuild2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Mudd );
                break;
            // Enemy0 mixes sources: the folder comes from Guy.GetSpecialistTextureFolder and the
            // name from Citizen.GetTextureName. It differs from SuccessTask, which uses the same
            // Olivean name with Citizen's folder, unless the two folder methods return the same
            // string.
            case EpisodeType.Enemy0:
                textureFolderPair.First = Guy.GetSpecialistTextureFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Olivean );
                break;
            // Enemy1 and Enemy4 share a body through stacked labels, while Enemy2 and Enemy3 are
            // separate cases. Clatus is also the name used by all four GiftPutToGoodUse steps.
            case EpisodeType.Enemy1:
            case EpisodeType.Enemy4:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Clatus );
                break;
            // Enemy2 returns the same empty pair as an unlisted type, matching MerchantGuild0.
            case EpisodeType.Enemy2:
                textureFolderPair.First = string.Empty;
                textureFolderPair.Second = string.Empty;
                break;
            // Enemy3 uses the same CitizenType as the three BlueSkyBlueSea cases further down, so
            // all four resolve to the same name from Citizen's folder.
            case EpisodeType.Enemy3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.PriestNortifore );
                break;
            // The three PathOfTheRighteousMan steps each name a different CitizenType, so the
            // texture changes from step to step within that plot.
            case EpisodeType.PathOfTheRighteousMan0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.TomFlounder );
                break;
            case EpisodeType.PathOfTheRighteousMan1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.ThimoteasLorne );
                break;
            case EpisodeType.PathOfTheRighteousMan2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.TimFin );
                break;
            case EpisodeType.MackiSiegajaAzTutaj0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Hagan );
                break;
            // TimFin here is shared with PathOfTheRighteousMan2, BottledDreams1 and 3, all four
            // Blacksmith steps and others. Each call asks Citizen.GetTextureName, so a change to
            // the name Citizen returns reaches every one of these cases.
            case EpisodeType.MackiSiegajaAzTutaj1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.TimFin );
                break;
            // FishermanJurist0 and FishermanJurist2 return Hinc through separate bodies, while
            // step 1 uses Jerod. Several later plots likewise return to the CitizenType of their
            // first step.
            case EpisodeType.FishermanJurist0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Hinc );
                break;
            case EpisodeType.FishermanJurist1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Jerod );
                break;
            case EpisodeType.FishermanJurist2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Hinc );
                break;
            // GoldenGem0 and GoldenGem1 share a body through stacked labels; steps 2 and 3 each
            // take their own CitizenType.
            case EpisodeType.GoldenGem0:
            case EpisodeType.GoldenGem1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Harg );
                break;
            case EpisodeType.GoldenGem2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.MarissaDeSanti );
                break;
            case EpisodeType.GoldenGem3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Jerod );
                break;
            // SheepAndWolves0 and SheepAndWolves1 are two cases with identical Vorgan bodies.
            // Stacking their labels would not change any result. Vorgan is also used by both
            // SeaOfLove steps.
            case EpisodeType.SheepAndWolves0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Vorgan );
                break;
            case EpisodeType.SheepAndWolves1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Vorgan );
                break;
            case EpisodeType.SheepAndWolves2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Vic );
                break;
            case EpisodeType.BloodyPirate0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Hagan );
                break;
            // Of the five SuspiciousTransports steps, 2 and 3 share SabeusDeSanti through stacked
            // labels. The others have their own bodies with Mierskin, Vic and Jerod.
            case EpisodeType.SuspiciousTransports0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Mierskin );
                break;
            case EpisodeType.SuspiciousTransports1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Vic );
                break;
            case EpisodeType.SuspiciousTransports2:
            case EpisodeType.SuspiciousTransports3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.SabeusDeSanti );
                break;
            case EpisodeType.SuspiciousTransports4:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Jerod );
                break;
            // LikeFish1, 3 and 5 each return Jerod through separate bodies, and LikeFish0 and 2
            // use GrimyBoy and Lovegold. LikeFish4 breaks the pattern with the literal Episodes
            // and Goods pair.
            case EpisodeType.LikeFish0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.GrimyBoy );
                break;
            case EpisodeType.LikeFish1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Jerod );
                break;
            case EpisodeType.LikeFish2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Lovegold );
                break;
            case EpisodeType.LikeFish3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Jerod );
                break;
            case EpisodeType.LikeFish4:
                textureFolderPair.First = "Episodes";
                textureFolderPair.Second = "Goods";
                break;
            case EpisodeType.LikeFish5:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Jerod );
                break;
            // RestartQuest, SuccessTask, NoMoneyLimit and Halt are not tied to one plot by name.
            // They still use Citizen's folder, with Lassus, Olivean and Mudd respectively.
            case EpisodeType.RestartQuest:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Lassus );
                break;
            case EpisodeType.SuccessTask:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Olivean );
                break;            
            // NoMoneyLimit and Halt share one body through stacked labels, so they cannot be given
            // different textures without splitting the case.
            case EpisodeType.NoMoneyLimit:
            case EpisodeType.Halt:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Mudd );
                break;
            // From Beggar0 through Nobleman_Finish most cases return Lassus from Citizen's folder.
            // Only Nobleman1, with Bourchelain, and Nobleman2, with PirateKing, differ.
            case EpisodeType.Beggar0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Lassus );
                break;
            case EpisodeType.Hawker0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Lassus );
                break;
            // Each role group from Trader to Bourgeois stacks its 0, 1 and OnFail labels on one
            // body. The failure step of each role therefore always gets the same texture as its
            // regular steps.
            case EpisodeType.Trader0:
            case EpisodeType.Trader1:
            case EpisodeType.TraderOnFail:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Lassus );
                break;
            case EpisodeType.RegisteredTrader0:
            case EpisodeType.RegisteredTrader1:
            case EpisodeType.RegisteredTraderOnFail:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Lassus );
                break;
            case EpisodeType.Citizen0:
            case EpisodeType.Citizen1:
            case EpisodeType.CitizenOnFail:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Lassus );
                break;
            case EpisodeType.Captain0:
            case EpisodeType.Captain1:
            case EpisodeType.CaptainOnFail:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Lassus );
                break;
            case EpisodeType.GuildsMan0:
            case EpisodeType.GuildsMan1:
            case EpisodeType.GuildsManOnFail:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Lassus );
                break;
            case EpisodeType.Merchant0:
            case EpisodeType.Merchant1:
            case EpisodeType.MerchantOnFail:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Lassus );
                break;
            case EpisodeType.Bourgeois0:
            case EpisodeType.Bourgeois1:
            case EpisodeType.BourgeoisOnFail:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Lassus );
                break;
            // Nobleman0, Nobleman3 and Nobleman_Finish repeat the Lassus body separately instead
            // of sharing labels, so each can be changed alone.
            case EpisodeType.Nobleman0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Lassus );
                break;
            case EpisodeType.Nobleman1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Bourchelain );
                break;
            case EpisodeType.Nobleman2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.PirateKing );
                break;
            case EpisodeType.Nobleman3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Lassus );
                break;
            case EpisodeType.Nobleman_Finish:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Lassus );
                break;
            #region Fortified Guild Plots
            // DeliveryForTheBusiness alternates Merchant, Innkeeper, Merchant across its three
            // steps, so steps 0 and 2 give the same pair.
            case EpisodeType.DeliveryForTheBusiness0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Merchant );
                break;
            case EpisodeType.DeliveryForTheBusiness1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Innkeeper );
                break;
            case EpisodeType.DeliveryForTheBusiness2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Merchant );
                break;
            // KnightErrant uses Knight for steps 0, 1 and 3 and Merchant2 for step 2. Knight is
            // also used by all four DogsOfWar cases.
            case EpisodeType.KnightErrant0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Knight );
                break;
            case EpisodeType.KnightErrant1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Knight );
                break;
            case EpisodeType.KnightErrant2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Merchant2 );
                break;
            case EpisodeType.KnightErrant3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Knight );
                break;
            // SuspiciousPackage returns Cwaniaczek for steps 0 and 2 and Innkeeper for step 1,
            // again through three separate bodies.
            case EpisodeType.SuspiciousPackage0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Cwaniaczek );
                break;
            case EpisodeType.SuspiciousPackage1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Innkeeper );
                break;
            case EpisodeType.SuspiciousPackage2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Cwaniaczek );
                break;
            // All four MerchantWithoutTransport cases, including the Fail step, return Rubaszny
            // through separate identical bodies. TheIsleOfPlenty1 uses the same name.
            case EpisodeType.MerchantWithoutTransport0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Rubaszny );
                break;
            case EpisodeType.MerchantWithoutTransport1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Rubaszny );
                break;
            case EpisodeType.MerchantWithoutTransport2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Rubaszny );
                break;
            case EpisodeType.MerchantWithoutTransportFail:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Rubaszny );
                break;
            #endregion
            #region Way Of Magus Plots
            // Six MageInNeed steps (0, 1, 2, 3, 5 and 8) share the Apprentice body through stacked
            // labels. Steps 4, 6 and 7 each name a different CitizenType below. A MageInNeed value
            // with no label here would get the empty pair.
            case EpisodeType.MageInNeed0:
            case EpisodeType.MageInNeed1:
            case EpisodeType.MageInNeed2:
            case EpisodeType.MageInNeed3:
            case EpisodeType.MageInNeed5:
            case EpisodeType.MageInNeed8:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Apprentice );
                break;
            // MageInNeed4 uses Cogglor, the same name the NetworkOfDebt plot uses for its first,
            // last and time-failure steps.
            case EpisodeType.MageInNeed4:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Cogglor );
                break;
            case EpisodeType.MageInNeed6:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Lesskar );
                break;
            case EpisodeType.MageInNeed7:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Kirpichov );
                break;
            // Both TheManAndThePaint steps use citizen_7. ProdigalSon4, DiplomaticPaths1 and 6,
            // and PlanOfRetribution1 use it too.
            case EpisodeType.TheManAndThePaint0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_7 );
                break;
            case EpisodeType.TheManAndThePaint1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_7 );
                break;
            // All four FollowingTheVisions steps return Votradamus, the only cases that use that
            // CitizenType.
            case EpisodeType.FollowingTheVisions0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Votradamus );
                break;
            case EpisodeType.FollowingTheVisions1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Votradamus );
                break;
            case EpisodeType.FollowingTheVisions2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Votradamus );
                break;
            case EpisodeType.FollowingTheVisions3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Votradamus );
                break;
            // Both GoingHome steps use Hakalat. So do all five PlansOfTheWarlord steps and
            // ShoppingSpree1 and 4.
            case EpisodeType.GoingHome0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Hakalat );
                break;
            case EpisodeType.GoingHome1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Hakalat );
                break;
            // KeepYourEyesOpen uses Arcobalt for steps 0 and 2 and Cwaniaczek for step 1. Arcobalt
            // reappears only in SpareASpy0.
            case EpisodeType.KeepYourEyesOpen0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Arcobalt );
                break;
            case EpisodeType.KeepYourEyesOpen1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Cwaniaczek );
                break;
            case EpisodeType.KeepYourEyesOpen2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Arcobalt );
                break;
            #endregion
            #region Way Of Poet Plots
            // Both Dandy steps use citizen_11, which is the name most often repeated in the later
            // panopticon plots.
            case EpisodeType.Dandy0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_11 );
                break;
            case EpisodeType.Dandy1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_11 );
                break;
            // RoadToCapital lists its Fail step with its own body, and all three cases return
            // Obcokrajowiec.
            case EpisodeType.RoadToCapital0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Obcokrajowiec );
                break;
            case EpisodeType.RoadToCapital1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Obcokrajowiec );
                break;
            case EpisodeType.RoadToCapitalFail:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Obcokrajowiec );
                break;
            // ThePilgrimFail is listed before ThePilgrim0. Case order inside a switch does not
            // affect which body runs, so this ordering is only for reading.
            case EpisodeType.ThePilgrimFail:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Pilgrim );
                break;
            case EpisodeType.ThePilgrim0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Pilgrim );
                break;
            case EpisodeType.ThePilgrim1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Pilgrim );
                break;
            case EpisodeType.ThePilgrim2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Pilgrim );
                break;
            // Flagellant0 and Flagellant1 share a body and use the same Pilgrim name as every
            // ThePilgrim case.
            case EpisodeType.Flagellant0:
            case EpisodeType.Flagellant1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Pilgrim );
                break;
            #endregion
            #region Way Of Trade Plots
            // DiscreetServices returns FenceInicus for steps 0 and 2 and Merchant for step 1;
            // FenceInicus appears nowhere else.
            case EpisodeType.DiscreetServices0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.FenceInicus );
                break;
            case EpisodeType.DiscreetServices1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Merchant );
                break;
            case EpisodeType.DiscreetServices2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.FenceInicus );
                break;
            // MonasteryOfComfortableRetreat alternates AristocratShasnal, BishopOcco,
            // AristocratShasnal across its three steps.
            case EpisodeType.MonasteryOfComfortableRetreat0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.AristocratShasnal );
                break;
            case EpisodeType.MonasteryOfComfortableRetreat1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.BishopOcco );
                break;
            case EpisodeType.MonasteryOfComfortableRetreat2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.AristocratShasnal );
                break;
            // All four OfCourseHesNotSpy steps use SpyDonPedro, and MatterOfTrust1 uses the same
            // name.
            case EpisodeType.OfCourseHesNotSpy0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.SpyDonPedro );
                break;
            case EpisodeType.OfCourseHesNotSpy1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.SpyDonPedro );
                break;
            case EpisodeType.OfCourseHesNotSpy2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.SpyDonPedro );
                break;
            case EpisodeType.OfCourseHesNotSpy3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.SpyDonPedro );
                break;
            // MadmenOfScience gives PilgrimTerrvion for steps 0 and 2 and Merchant for step 1.
            case EpisodeType.MadmenOfScience0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.PilgrimTerrvion );
                break;
            case EpisodeType.MadmenOfScience1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Merchant );
                break;
            case EpisodeType.MadmenOfScience2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.PilgrimTerrvion );
                break;
            // CaravanOfFools is symmetric across five steps: Mierskin, BishopOcco, citizen_18,
            // BishopOcco, Mierskin. Step 2 is the only case that uses citizen_18.
            case EpisodeType.CaravanOfFools0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Mierskin );
                break;
            case EpisodeType.CaravanOfFools1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.BishopOcco );
                break;
            case EpisodeType.CaravanOfFools2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_18 );
                break;
            case EpisodeType.CaravanOfFools3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.BishopOcco );
                break;
            case EpisodeType.CaravanOfFools4:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Mierskin );
                break;
            // NetworkOfDebt's _FailedByTime step reuses Cogglor, the name of steps 0 and 4, while
            // steps 1 to 3 use Merchant and Merchant2.
            case EpisodeType.NetworkOfDebt0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Cogglor );
                break;
            case EpisodeType.NetworkOfDebt1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Merchant );
                break;
            case EpisodeType.NetworkOfDebt2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Merchant2 );
                break;
            case EpisodeType.NetworkOfDebt3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Merchant );
                break;
            case EpisodeType.NetworkOfDebt4:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Cogglor );
                break;
            case EpisodeType.NetworkOfDebt_FailedByTime:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Cogglor );
                break;
            #endregion
            #region Plots from panopticon
            // Every _FailedByTime case in this region returns the same CitizenType as step 0 of
            // its plot, through a separate body. Changing a plot's step-0 texture does not carry
            // over to its failure step.
            case EpisodeType.BottledDreams0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Lovegold );
                break;
            case EpisodeType.BottledDreams1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.TimFin );
                break;
            // BottledDreams2 is the only case that asks for citizen_8. Its neighbours use TimFin
            // for steps 1 and 3 and Lovegold for 0 and 4.
            case EpisodeType.BottledDreams2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_8 );
                break;
            case EpisodeType.BottledDreams3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.TimFin );
                break;
            case EpisodeType.BottledDreams4:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Lovegold );
                break;
            // HolyLove uses citizen_17 for all three steps and the time failure; ForeignMetal6
            // uses it too.
            case EpisodeType.HolyLove0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_17 );
                break;
            case EpisodeType.HolyLove1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_17 );
                break;
            case EpisodeType.HolyLove2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_17 );
                break;
            case EpisodeType.HolyLove_FailedByTime:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_17 );
                break;
            // WineForBlood returns citizen_11 for steps 0 to 3 and for its time failure, five
            // separate bodies with one result.
            case EpisodeType.WineForBlood0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_11 );
                break;
            case EpisodeType.WineForBlood1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_11 );
                break;
            case EpisodeType.WineForBlood2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_11 );
                break;
            case EpisodeType.WineForBlood3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_11 );
                break;
            case EpisodeType.WineForBlood_FailedByTime:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_11 );
                break;
            // InDireNeed uses citizen_21 for both steps and the time failure, the same name as the
            // BrokenHeart plot.
            case EpisodeType.InDireNeed0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_21 );
                break;
            case EpisodeType.InDireNeed1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_21 );
                break;
            case EpisodeType.InDireNeed_FailedByTime:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_21 );
                break;
            // HidingTracks returns Cwaniaczek for both steps and the failure, one of the most
            // reused names in this switch.
            case EpisodeType.HidingTracks0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Cwaniaczek );
                break;
            case EpisodeType.HidingTracks1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Cwaniaczek );
                break;
            case EpisodeType.HidingTracks_FailedByTime:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Cwaniaczek );
                break;
            // DogsOfWar repeats Knight in four separate bodies, matching three of the four
            // KnightErrant steps.
            case EpisodeType.DogsOfWar0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Knight );
                break;
            case EpisodeType.DogsOfWar1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Knight );
                break;
            case EpisodeType.DogsOfWar2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Knight );
                break;
            case EpisodeType.DogsOfWar_FailedByTime:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Knight );
                break;
            // AdventerousStudent is spelled as in the enum. It returns citizen_11 for both steps
            // and the time failure.
            case EpisodeType.AdventerousStudent0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_11 );
                break;
            case EpisodeType.AdventerousStudent1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_11 );
                break;
            case EpisodeType.AdventerousStudent_FailedByTime:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_11 );
                break;
            // MatterOfTrust has two failure steps, by time and by selling an item, and both return
            // Merchant2 like steps 0 and 2. Step 1 alone uses SpyDonPedro.
            case EpisodeType.MatterOfTrust0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Merchant2 );
                break;
            case EpisodeType.MatterOfTrust1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.SpyDonPedro );
                break;
            case EpisodeType.MatterOfTrust2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Merchant2 );
                break;
            case EpisodeType.MatterOfTrust_FailedByTime:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Merchant2 );
                break;
            case EpisodeType.MatterOfTrust_FailedBySellingItem:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Merchant2 );
                break;
            // BrokenHeart returns citizen_21 for all three steps and the time failure.
            case EpisodeType.BrokenHeart0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_21 );
                break;
            case EpisodeType.BrokenHeart1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_21 );
                break;
            case EpisodeType.BrokenHeart2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_21 );
                break;
            case EpisodeType.BrokenHeart_FailedByTime:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_21 );
                break;
            // ForFriend uses Merchant for steps 0 and 2 and for the failure, and citizen_5 for
            // step 1, the only use of citizen_5.
            case EpisodeType.ForFriend0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Merchant );
                break;
            case EpisodeType.ForFriend1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_5 );
                break;
            case EpisodeType.ForFriend2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Merchant );
                break;
            case EpisodeType.ForFriend_FailedByTime:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Merchant );
                break;
            // UnclesFromAbroad returns citizen_11 for four steps and the time failure, five bodies
            // with one result.
            case EpisodeType.UnclesFromAbroad0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_11 );
                break;
            case EpisodeType.UnclesFromAbroad1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_11 );
                break;
            case EpisodeType.UnclesFromAbroad2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_11 );
                break;
            case EpisodeType.UnclesFromAbroad3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_11 );
                break;
            case EpisodeType.UnclesFromAbroad_FailedByTime:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_11 );
                break;
            // MerchantsWhispers alternates Merchant_crafty, Merchant2, Merchant_crafty.
            // Merchant_crafty is also used by TheyAreNoGood0 and 2 and HighFencing1.
            case EpisodeType.MerchantsWhispers0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Merchant_crafty );
                break;
            case EpisodeType.MerchantsWhispers1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Merchant2 );
                break;
            case EpisodeType.MerchantsWhispers2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Merchant_crafty );
                break;
            // All four GiftsForWarlord steps use Merchant_barbaric, also used by HighFencing2.
            case EpisodeType.GiftsForWarlord0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Merchant_barbaric );
                break;
            case EpisodeType.GiftsForWarlord1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Merchant_barbaric );
                break;
            case EpisodeType.GiftsForWarlord2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Merchant_barbaric );
                break;
            case EpisodeType.GiftsForWarlord3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Merchant_barbaric );
                break;
            // FistsOfRetribution uses Formus for all four steps. So do TheProphecy3, all
            // SeafullOfMonsters and PiratePolitics steps, and HowToTrainYourDragon1.
            case EpisodeType.FistsOfRetribution0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Formus );
                break;
            case EpisodeType.FistsOfRetribution1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Formus );
                break;
            case EpisodeType.FistsOfRetribution2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Formus );
                break;
            case EpisodeType.FistsOfRetribution3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Formus );
                break;
            // Smugglers names its failure case after step 3 (Smugglers3_FailedByTime). Like steps
            // 0 to 3, it returns Papusha.
            case EpisodeType.Smugglers0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Papusha );
                break;
            case EpisodeType.Smugglers1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Papusha );
                break;
            case EpisodeType.Smugglers2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Papusha );
                break;
            case EpisodeType.Smugglers3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Papusha );
                break;
            case EpisodeType.Smugglers3_FailedByTime:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Papusha );
                break;
            // All four EyeOfTheWarlord steps use Sova, which no other case uses.
            case EpisodeType.EyeOfTheWarlord0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Sova );
                break;
            case EpisodeType.EyeOfTheWarlord1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Sova );
                break;
            case EpisodeType.EyeOfTheWarlord2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Sova );
                break;
            case EpisodeType.EyeOfTheWarlord3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Sova );
                break;
            // TravellingCopist uses Scribe for all four steps. LittleCursedBox3 and
            // Nightsky2Smugllers1 use it as well.
            case EpisodeType.TravellingCopist0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Scribe );
                break;
            case EpisodeType.TravellingCopist1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Scribe );
                break;
            case EpisodeType.TravellingCopist2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Scribe );
                break;
            case EpisodeType.TravellingCopist3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Scribe );
                break;
            // All four Blacksmith steps return TimFin through separate bodies.
            case EpisodeType.Blacksmith0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.TimFin );
                break;
            case EpisodeType.Blacksmith1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.TimFin );
                break;
            case EpisodeType.Blacksmith2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.TimFin );
                break;
            case EpisodeType.Blacksmith3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.TimFin );
                break;
            // WonderfulFishOfAsmor is symmetric: Squidd, Merchant2, Merchant2, Squidd. Squidd also
            // appears in Neighbours2.
            case EpisodeType.WonderfulFishOfAsmor0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Squidd );
                break;
            case EpisodeType.WonderfulFishOfAsmor1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Merchant2 );
                break;
            case EpisodeType.WonderfulFishOfAsmor2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Merchant2 );
                break;
            case EpisodeType.WonderfulFishOfAsmor3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Squidd );
                break;
            // ClenchedIronFist returns Mierskin for all four steps; the ShadowOfTheLaw plot does
            // the same.
            case EpisodeType.ClenchedIronFist0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Mierskin );
                break;
            case EpisodeType.ClenchedIronFist1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Mierskin );
                break;
            case EpisodeType.ClenchedIronFist2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Mierskin );
                break;
            case EpisodeType.ClenchedIronFist3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Mierskin );
                break;
            // All five OnTheRun steps use ImperialLawyer, also used by PackageForFriend4,
            // HouseWithNoRootsInTheGround1, MerchantsAndSmugglers1 and LeavingAllBehind.
            case EpisodeType.OnTheRun0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.ImperialLawyer );
                break;
            case EpisodeType.OnTheRun1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.ImperialLawyer );
                break;
            case EpisodeType.OnTheRun2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.ImperialLawyer );
                break;
            case EpisodeType.OnTheRun3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.ImperialLawyer );
                break;
            case EpisodeType.OnTheRun4:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.ImperialLawyer );
                break;
            // HalfHeart changes name at almost every step: citizen_11, Innkeeper, citizen_13,
            // citizen_21, then citizen_11 again. Step 2 is the only use of citizen_13.
            case EpisodeType.HalfHeart0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_11 );
                break;
            case EpisodeType.HalfHeart1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Innkeeper );
                break;
            case EpisodeType.HalfHeart2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_13 );
                break;
            case EpisodeType.HalfHeart3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_21 );
                break;
            case EpisodeType.HalfHeart4:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_11 );
                break;
            // All five PlansOfTheWarlord steps return Hakalat through separate bodies.
            case EpisodeType.PlansOfTheWarlord0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Hakalat );
                break;
            case EpisodeType.PlansOfTheWarlord1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Hakalat );
                break;
            case EpisodeType.PlansOfTheWarlord2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Hakalat );
                break;
            case EpisodeType.PlansOfTheWarlord3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Hakalat );
                break;
            case EpisodeType.PlansOfTheWarlord4:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Hakalat );
                break;
            // TheLateHerald returns Lassus for all five steps, the same name as most of the role
            // cases above.
            case EpisodeType.TheLateHerald0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Lassus );
                break;
            case EpisodeType.TheLateHerald1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Lassus );
                break;
            case EpisodeType.TheLateHerald2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Lassus );
                break;
            case EpisodeType.TheLateHerald3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Lassus );
                break;
            case EpisodeType.TheLateHerald4:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Lassus );
                break;
            // SeriousAccountancy has seven steps, 0 to 6, all returning Bourchelain through
            // separate bodies.
            case EpisodeType.SeriousAccountancy0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Bourchelain );
                break;
            case EpisodeType.SeriousAccountancy1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Bourchelain );
                break;
            case EpisodeType.SeriousAccountancy2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Bourchelain );
                break;
            case EpisodeType.SeriousAccountancy3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Bourchelain );
                break;
            case EpisodeType.SeriousAccountancy4:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Bourchelain );
                break;
            case EpisodeType.SeriousAccountancy5:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Bourchelain );
                break;
            case EpisodeType.SeriousAccountancy6:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Bourchelain );
                break;
            // ProdigalSon moves through citizen_21, Cwaniaczek, Merchant, Cwaniaczek and
            // citizen_7, then back to citizen_21 at step 5.
            case EpisodeType.ProdigalSon0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_21 );
                break;
            case EpisodeType.ProdigalSon1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Cwaniaczek );
                break;
            case EpisodeType.ProdigalSon2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Merchant );
                break;
            case EpisodeType.ProdigalSon3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Cwaniaczek );
                break;
            case EpisodeType.ProdigalSon4:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_7 );
                break;
            case EpisodeType.ProdigalSon5:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_21 );
                break;
            // ForeignMetal has eight steps, with PilgrimTerrvion at 0, 5 and 7, ThanisMan at 2 and
            // 4, and single uses of TimFin, Merchant_fashionable and citizen_17.
            case EpisodeType.ForeignMetal0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.PilgrimTerrvion );
                break;
            case EpisodeType.ForeignMetal1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.TimFin );
                break;
            case EpisodeType.ForeignMetal2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.ThanisMan );
                break;
            case EpisodeType.ForeignMetal3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Merchant_fashionable );
                break;
            case EpisodeType.ForeignMetal4:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.ThanisMan );
                break;
            case EpisodeType.ForeignMetal5:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.PilgrimTerrvion );
                break;
            case EpisodeType.ForeignMetal6:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_17 );
                break;
            case EpisodeType.ForeignMetal7:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.PilgrimTerrvion );
                break;
            // DiplomaticPaths has eight steps. Bourchelain starts and ends it, and citizen_7,
            // AristocratShasnal, TimFin and SabeusDeSanti fill the middle.
            case EpisodeType.DiplomaticPaths0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Bourchelain );
                break;
            case EpisodeType.DiplomaticPaths1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_7 );
                break;
            case EpisodeType.DiplomaticPaths2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.AristocratShasnal );
                break;
            case EpisodeType.DiplomaticPaths3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.TimFin );
                break;
            case EpisodeType.DiplomaticPaths4:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.AristocratShasnal );
                break;
            case EpisodeType.DiplomaticPaths5:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.SabeusDeSanti );
                break;
            case EpisodeType.DiplomaticPaths6:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_7 );
                break;
            case EpisodeType.DiplomaticPaths7:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Bourchelain );
                break;
            // TheyAreNoGood uses Merchant_crafty for steps 0 and 2 and TimFin for step 1.
            case EpisodeType.TheyAreNoGood0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Merchant_crafty );
                break;
            case EpisodeType.TheyAreNoGood1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.TimFin );
                break;
            case EpisodeType.TheyAreNoGood2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Merchant_crafty );
                break;
            // All three MagesWithoutBorders steps use Kirpichov. The same name appears in
            // MageInNeed7, SuchACharmingYoungMan, LittleCursedBox0, AtheisticExperiment and
            // BreathOfFlame.
            case EpisodeType.MagesWithoutBorders0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Kirpichov );
                break;
            case EpisodeType.MagesWithoutBorders1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Kirpichov );
                break;
            case EpisodeType.MagesWithoutBorders2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Kirpichov );
                break;
            // All four TickingTinkerer steps return PilgrimTerrvion.
            case EpisodeType.TickingTinkerer0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.PilgrimTerrvion );
                break;
            case EpisodeType.TickingTinkerer1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.PilgrimTerrvion );
                break;
            case EpisodeType.TickingTinkerer2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.PilgrimTerrvion );
                break;
            case EpisodeType.TickingTinkerer3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.PilgrimTerrvion );
                break;
            // GiftPutToGoodUse uses Clatus for all four steps, the same name as Enemy1 and Enemy4.
            case EpisodeType.GiftPutToGoodUse0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Clatus );
                break;
            case EpisodeType.GiftPutToGoodUse1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Clatus );
                break;
            case EpisodeType.GiftPutToGoodUse2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Clatus );
                break;
            case EpisodeType.GiftPutToGoodUse3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Clatus );
                break;
            // TheIsleOfPlenty uses AristocratShasnal at both ends, with Rubaszny and
            // Merchant_choosy between. Merchant_choosy appears only at step 2.
            case EpisodeType.TheIsleOfPlenty0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.AristocratShasnal );
                break;
            case EpisodeType.TheIsleOfPlenty1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Rubaszny );
                break;
            case EpisodeType.TheIsleOfPlenty2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Merchant_choosy );
                break;
            case EpisodeType.TheIsleOfPlenty3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.AristocratShasnal );
                break;
            // Gossipmonger uses Cwaniaczek for steps 0 and 4 and Merchant for steps 1 to 3.
            case EpisodeType.Gossipmonger0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Cwaniaczek );
                break;
            case EpisodeType.Gossipmonger1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Merchant );
                break;
            case EpisodeType.Gossipmonger2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Merchant );
                break;
            case EpisodeType.Gossipmonger3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Merchant );
                break;
            case EpisodeType.Gossipmonger4:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Cwaniaczek );
                break;
            // TheSharpJewel and DiamondsAreGirlsBestFriends all use Bonnie, five cases with one
            // result.
            case EpisodeType.TheSharpJewel0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Bonnie );
                break;
            case EpisodeType.TheSharpJewel1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Bonnie );
                break;
            case EpisodeType.DiamondsAreGirlsBestFriends0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Bonnie );
                break;
            case EpisodeType.DiamondsAreGirlsBestFriends1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Bonnie );
                break;
            case EpisodeType.DiamondsAreGirlsBestFriends2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Bonnie );
                break;
            // All five SuchACharmingYoungMan steps use Kirpichov through separate bodies.
            case EpisodeType.SuchACharmingYoungMan0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Kirpichov );
                break;
            case EpisodeType.SuchACharmingYoungMan1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Kirpichov );
                break;
            case EpisodeType.SuchACharmingYoungMan2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Kirpichov );
                break;
            case EpisodeType.SuchACharmingYoungMan3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Kirpichov );
                break;
            case EpisodeType.SuchACharmingYoungMan4:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Kirpichov );
                break;
            // ISpyWithMyLittleEye has six steps, 0 to 5, all returning Vic.
            case EpisodeType.ISpyWithMyLittleEye0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Vic );
                break;
            case EpisodeType.ISpyWithMyLittleEye1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Vic );
                break;
            case EpisodeType.ISpyWithMyLittleEye2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Vic );
                break;
            case EpisodeType.ISpyWithMyLittleEye3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Vic );
                break;
            case EpisodeType.ISpyWithMyLittleEye4:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Vic );
                break;
            case EpisodeType.ISpyWithMyLittleEye5:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Vic );
                break;
            // JewelOfBeauty has a single listed step, using Bourchelain.
            case EpisodeType.JewelOfBeauty0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Bourchelain );
                break;
            // LittleCursedBox uses a different name for each of its five steps: Kirpichov,
            // Bourchelain, Merkus, Scribe and citizen_21.
            case EpisodeType.LittleCursedBox0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Kirpichov );
                break;
            case EpisodeType.LittleCursedBox1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Bourchelain );
                break;
            case EpisodeType.LittleCursedBox2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Merkus );
                break;
            case EpisodeType.LittleCursedBox3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Scribe );
                break;
            case EpisodeType.LittleCursedBox4:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_21 );
                break;
            // TheProphecy has six steps and starts and ends on Bourchelain, with Cogglor,
            // citizen_21, Formus and BishopOcco between.
            case EpisodeType.TheProphecy0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Bourchelain );
                break;
            case EpisodeType.TheProphecy1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Cogglor );
                break;
            case EpisodeType.TheProphecy2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_21 );
                break;
            case EpisodeType.TheProphecy3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Formus );
                break;
            case EpisodeType.TheProphecy4:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.BishopOcco );
                break;
            case EpisodeType.TheProphecy5:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Bourchelain );
                break;
            // Osmosis uses Cwaniaczek for steps 0 and 3 and Rizevind for steps 1 and 2; Rizevind
            // appears nowhere else.
            case EpisodeType.Osmosis0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Cwaniaczek );
                break;
            case EpisodeType.Osmosis1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Rizevind );
                break;
            case EpisodeType.Osmosis2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Rizevind );
                break;
            case EpisodeType.Osmosis3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Cwaniaczek );
                break;
            // PackageForFriend opens and closes on citizen_9. Innkeeper appears at steps 1 and 3,
            // with Mudd and ImperialLawyer at 2 and 4.
            case EpisodeType.PackageForFriend0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_9 );
                break;
            case EpisodeType.PackageForFriend1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Innkeeper );
                break;
            case EpisodeType.PackageForFriend2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Mudd );
                break;
            case EpisodeType.PackageForFriend3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Innkeeper );
                break;
            case EpisodeType.PackageForFriend4:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.ImperialLawyer );
                break;
            case EpisodeType.PackageForFriend5:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_9 );
                break;
            // Both OnTheSolidIce steps use Kadashar, the only cases with that name.
            case EpisodeType.OnTheSolidIce0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Kadashar );
                break;
            case EpisodeType.OnTheSolidIce1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Kadashar );
                break;
            // HouseWithNoRootsInTheGround uses Merchant for step 0 and ImperialLawyer for step 1.
            case EpisodeType.HouseWithNoRootsInTheGround0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Merchant );
                break;
            case EpisodeType.HouseWithNoRootsInTheGround1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.ImperialLawyer );
                break;
            // The four PartnerShip cases keep Citizen's folder but pass a literal file name
            // instead of calling Citizen.GetTextureName. Renaming those textures means editing
            // these strings, not anything in Citizen.
            case EpisodeType.PartnerShipSea_1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = "Partnership_Sea1";
                break;
            case EpisodeType.PartnerShipSea_2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = "Partnership_Sea2";
                break;
            case EpisodeType.PartnerShipAir_1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = "Partnership_Air1";
                break;
            case EpisodeType.PartnerShipAir_2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = "Partnership_Air2";
                break;
            // UrgentMessage uses citizen_9 for step 0 and Merchant2 for step 1.
            case EpisodeType.UrgentMessage0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_9 );;
                break;
            case EpisodeType.UrgentMessage1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Merchant2 );
                break;
            // Both SeaOfLove steps use Vorgan, like the first two SheepAndWolves steps.
            case EpisodeType.SeaOfLove0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Vorgan );
                break;
            case EpisodeType.SeaOfLove1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Vorgan );
                break;
            // Both PirateIMayBe steps return Ikk, which Neighbours1 and 3 also use.
            case EpisodeType.PirateIMayBe0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Ikk );
                break;
            case EpisodeType.PirateIMayBe1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Ikk );
                break;
            // Both BeyondLaw steps use Lovegold, also the name of BottledDreams0 and 4 and
            // LikeFish2.
            case EpisodeType.BeyondLaw0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Lovegold );
                break;
            case EpisodeType.BeyondLaw1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Lovegold );
                break;
            // Both SeaAwayFromHome steps return PirateKing, as do Nobleman2 and SpareASpy1 and 2.
            case EpisodeType.SeaAwayFromHome0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.PirateKing );
                break;
            case EpisodeType.SeaAwayFromHome1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.PirateKing );
                break;
            // Both AtheisticExperiment steps use Kirpichov.
            case EpisodeType.AtheisticExperiment0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Kirpichov );
                break;
            case EpisodeType.AtheisticExperiment1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Kirpichov );
                break;
            // PlanOfRetribution uses Liqus for steps 0 and 2 and citizen_7 for step 1.
            case EpisodeType.PlanOfRetribution0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Liqus );
                break;
            case EpisodeType.PlanOfRetribution1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_7 );
                break;
            case EpisodeType.PlanOfRetribution2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Liqus );
                break;
            // All three SeafullOfMonsters steps return Formus.
            case EpisodeType.SeafullOfMonsters0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Formus );
                break;
            case EpisodeType.SeafullOfMonsters1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Formus );
                break;
            case EpisodeType.SeafullOfMonsters2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Formus );
                break;
            // SpareASpy uses Arcobalt for step 0 and PirateKing for steps 1 and 2.
            case EpisodeType.SpareASpy0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Arcobalt );
                break;
            case EpisodeType.SpareASpy1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.PirateKing );
                break;
            case EpisodeType.SpareASpy2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.PirateKing );
                break;
            // All four PiratePolitics steps return Formus through separate bodies.
            case EpisodeType.PiratePolitics0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Formus );
                break;
            case EpisodeType.PiratePolitics1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Formus );
                break;
            case EpisodeType.PiratePolitics2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Formus );
                break;
            case EpisodeType.PiratePolitics3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Formus );
                break;
            // All four LocalStandard steps use citizen_11.
            case EpisodeType.LocalStandard0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_11 );
                break;
            case EpisodeType.LocalStandard1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_11 );
                break;
            case EpisodeType.LocalStandard2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_11 );
                break;
            case EpisodeType.LocalStandard3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_11 );
                break;
            // PiratesAmongUs returns Pirate_simple for all five steps, the only cases with that
            // name.
            case EpisodeType.PiratesAmongUs0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Pirate_simple );
                break;
            case EpisodeType.PiratesAmongUs1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Pirate_simple );
                break;
            case EpisodeType.PiratesAmongUs2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Pirate_simple );
                break;
            case EpisodeType.PiratesAmongUs3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Pirate_simple );
                break;
            case EpisodeType.PiratesAmongUs4:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Pirate_simple );
                break;
            // LeavingAllBehind returns ImperialLawyer for both steps and the time failure.
            case EpisodeType.LeavingAllBehind0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.ImperialLawyer );
                break;
            case EpisodeType.LeavingAllBehind1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.ImperialLawyer );
                break;
            case EpisodeType.LeavingAllBehind_FailedByTime:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.ImperialLawyer );
                break;
            // LeapOfFaith returns PilgrimTerrvion for both steps and the time failure.
            case EpisodeType.LeapOfFaith0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.PilgrimTerrvion );
                break;
            case EpisodeType.LeapOfFaith1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.PilgrimTerrvion );
                break;
            case EpisodeType.LeapOfFaith_FailedByTime:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.PilgrimTerrvion );
                break;
            // Only steps 0 and 4 of BreathOfFlame have cases here, plus the time failure, all
            // using Kirpichov. Any other BreathOfFlame value gets the empty pair.
            case EpisodeType.BreathOfFlame0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Kirpichov );
                break;
            case EpisodeType.BreathOfFlame4:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Kirpichov );
                break;
            case EpisodeType.BreathOfFlame_FailedByTime:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Kirpichov );
                break;
            // BlueSkyBlueSea returns PriestNortifore for both steps and the failure, matching
            // Enemy3.
            case EpisodeType.BlueSkyBlueSea0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.PriestNortifore );
                break;
            case EpisodeType.BlueSkyBlueSea1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.PriestNortifore );
                break;
            case EpisodeType.BlueSkyBlueSea_FailedByTime:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.PriestNortifore );
                break;
            // ShadowOfTheLaw returns Mierskin for its three steps and the time failure.
            case EpisodeType.ShadowOfTheLaw0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Mierskin );
                break;
            case EpisodeType.ShadowOfTheLaw1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Mierskin );
                break;
            case EpisodeType.ShadowOfTheLaw2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Mierskin );
                break;
            case EpisodeType.ShadowOfTheLaw_FailedByTime:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Mierskin );
                break;
            // HighFencing uses three different names: citizen_9, Merchant_crafty and
            // Merchant_barbaric.
            case EpisodeType.HighFencing0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.citizen_9 );
                break;
            case EpisodeType.HighFencing1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Merchant_crafty );
                break;
            case EpisodeType.HighFencing2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Merchant_barbaric );
                break;
            // NightskySmugllers, spelled as in the enum, uses Merchant_fashionable, then
            // Soldier_1, then Soldier_4. The two Soldier names appear only here.
            case EpisodeType.NightskySmugllers0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Merchant_fashionable );
                break;
            case EpisodeType.NightskySmugllers1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Soldier_1 );
                break;
            case EpisodeType.NightskySmugllers2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Soldier_4 );
                break;
            // All four TasteTheClouds steps use Liqus, also used by both ArrivalAtTheGates steps.
            case EpisodeType.TasteTheClouds0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Liqus );
                break;
            case EpisodeType.TasteTheClouds1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Liqus );
                break;
            case EpisodeType.TasteTheClouds2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Liqus );
                break;
            case EpisodeType.TasteTheClouds3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Liqus );
                break;
            // Nightsky2Smugllers gives each of its four steps a different name: Merchant, Scribe,
            // TimFin and Lesskar.
            case EpisodeType.Nightsky2Smugllers0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Merchant );
                break;
            case EpisodeType.Nightsky2Smugllers1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Scribe );
                break;
            case EpisodeType.Nightsky2Smugllers2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.TimFin );
                break;
            case EpisodeType.Nightsky2Smugllers3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Lesskar );
                break;
            // All four TheGrandBanquet steps return Mudd.
            case EpisodeType.TheGrandBanquet0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Mudd );
                break;
            case EpisodeType.TheGrandBanquet1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Mudd );
                break;
            case EpisodeType.TheGrandBanquet2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Mudd );
                break;
            case EpisodeType.TheGrandBanquet3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Mudd );
                break;
            // All five TheMechanicalHeart steps return PilgrimTerrvion.
            case EpisodeType.TheMechanicalHeart0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.PilgrimTerrvion );
                break;
            case EpisodeType.TheMechanicalHeart1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.PilgrimTerrvion );
                break;
            case EpisodeType.TheMechanicalHeart2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.PilgrimTerrvion );
                break;
            case EpisodeType.TheMechanicalHeart3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.PilgrimTerrvion );
                break;
            case EpisodeType.TheMechanicalHeart4:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.PilgrimTerrvion );
                break;
            // All five SkyIsTheLimit steps return AristocratShasnal.
            case EpisodeType.SkyIsTheLimit0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.AristocratShasnal );
                break;
            case EpisodeType.SkyIsTheLimit1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.AristocratShasnal );
                break;
            case EpisodeType.SkyIsTheLimit2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.AristocratShasnal );
                break;
            case EpisodeType.SkyIsTheLimit3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.AristocratShasnal );
                break;
            case EpisodeType.SkyIsTheLimit4:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.AristocratShasnal );
                break;
            // FakeJewelry uses Qilinn for step 0 and Spallin for steps 1 and 2.
            case EpisodeType.FakeJewelry0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Qilinn );
                break;
            case EpisodeType.FakeJewelry1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Spallin );
                break;
            case EpisodeType.FakeJewelry2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Spallin );
                break;
            // Both ArrivalAtTheGates steps use Liqus.
            case EpisodeType.ArrivalAtTheGates0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Liqus );
                break;
            case EpisodeType.ArrivalAtTheGates1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Liqus );
                break;
            // MerchantsAndSmugglers uses Qilinn for step 0 and ImperialLawyer for step 1.
            case EpisodeType.MerchantsAndSmugglers0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Qilinn );
                break;
            case EpisodeType.MerchantsAndSmugglers1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.ImperialLawyer );
                break;
            // BarbaricMatter0 and 2 share Qilinn through stacked labels, and step 1 uses Shaman,
            // the only use of that name.
            case EpisodeType.BarbaricMatter0:
            case EpisodeType.BarbaricMatter2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Qilinn );
                break;
            case EpisodeType.BarbaricMatter1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Shaman );
                break;
            // Only steps 0 and 2 of ScammingThePirates are listed, sharing Spallin through stacked
            // labels. Any other step of that plot returns the empty pair.
            case EpisodeType.ScammingThePirates0:
            case EpisodeType.ScammingThePirates2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Spallin );
                break;
            // Neighbours is symmetric across five steps: Qilinn, Ikk, Squidd, Ikk, Qilinn.
            case EpisodeType.Neighbours0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Qilinn );
                break;
            case EpisodeType.Neighbours1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Ikk );
                break;
            case EpisodeType.Neighbours2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Squidd );
                break;
            case EpisodeType.Neighbours3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Ikk );
                break;
            case EpisodeType.Neighbours4:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Qilinn );
                break;
            // WineForTheCeasar, spelled as in the enum, uses Spallin for steps 0 and 2 and Nollin
            // for step 1.
            case EpisodeType.WineForTheCeasar0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Spallin );
                break;
            case EpisodeType.WineForTheCeasar1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Nollin );
                break;
            case EpisodeType.WineForTheCeasar2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Spallin );
                break;
            // HowToTrainYourDragon uses Qilinn, then Formus, then Spallin for steps 2 and 3.
            case EpisodeType.HowToTrainYourDragon0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Qilinn );
                break;
            case EpisodeType.HowToTrainYourDragon1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Formus );
                break;
            case EpisodeType.HowToTrainYourDragon2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Spallin );
                break;
            case EpisodeType.HowToTrainYourDragon3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Spallin );
                break;
            // TheMermaidSong uses Qilinn, Spallin, CancelorDeViradieu twice, then Spallin again.
            case EpisodeType.TheMermaidSong0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Qilinn );
                break;
            case EpisodeType.TheMermaidSong1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Spallin );
                break;
            case EpisodeType.TheMermaidSong2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.CancelorDeViradieu );
                break;
            case EpisodeType.TheMermaidSong3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.CancelorDeViradieu );
                break;
            case EpisodeType.TheMermaidSong4:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Spallin );
                break;
            // ShoppingSpree1 and 4 share Hakalat through stacked labels. Steps 0 and 5 repeat
            // Spallin in separate bodies, step 2 uses Qilinn, and no case names step 3.
            case EpisodeType.ShoppingSpree0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Spallin );
                break;
            case EpisodeType.ShoppingSpree1:
            case EpisodeType.ShoppingSpree4:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Hakalat );
                break;
            case EpisodeType.ShoppingSpree2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Qilinn );
                break;
            case EpisodeType.ShoppingSpree5:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Spallin );
                break;
            // BetweenTheWolves has eleven steps, 0 to 10, mostly alternating Thanis and Merkus.
            // Single uses of ThanisMan, FrodirMercanery, KlatosMercanery, MerkusMan and Kososs
            // fall between them.
            case EpisodeType.BetweenTheWolves0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Thanis );
                break;
            case EpisodeType.BetweenTheWolves1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Merkus );
                break;
            case EpisodeType.BetweenTheWolves2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.ThanisMan );
                break;
            case EpisodeType.BetweenTheWolves3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.FrodirMercanery );
                break;
            case EpisodeType.BetweenTheWolves4:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.KlatosMercanery );
                break;
            case EpisodeType.BetweenTheWolves5:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.MerkusMan );
                break;
            case EpisodeType.BetweenTheWolves6:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Merkus );
                break;
            case EpisodeType.BetweenTheWolves7:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Thanis );
                break;
            case EpisodeType.BetweenTheWolves8:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Merkus );
                break;
            case EpisodeType.BetweenTheWolves9:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Thanis );
                break;
            case EpisodeType.BetweenTheWolves10:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Kososs );
                break;
            // The ExtraSlot_Jeden steps use KupiecOlaf everywhere except step 3, which uses Pijak.
            case EpisodeType.ExtraSlot_Jeden_0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.KupiecOlaf );
                break;
            case EpisodeType.ExtraSlot_Jeden_1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.KupiecOlaf );
                break;
            case EpisodeType.ExtraSlot_Jeden_2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.KupiecOlaf );
                break;
            case EpisodeType.ExtraSlot_Jeden_3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Pijak );
                break;
            case EpisodeType.ExtraSlot_Jeden_4:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.KupiecOlaf );
                break;
            // The Dwa group has two extra labels after step 5, _5_B and _5_B_2. Each is its own
            // case, so all three map independently.
            case EpisodeType.ExtraSlot_Dwa_0:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Harrsmitdt );
                break;
            case EpisodeType.ExtraSlot_Dwa_1:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Wueller );
                break;
            case EpisodeType.ExtraSlot_Dwa_2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.CorkaDiuka );
                break;
            case EpisodeType.ExtraSlot_Dwa_3:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.JakisChloptas );
                break;
            case EpisodeType.ExtraSlot_Dwa_4:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Wueller );
                break;
            case EpisodeType.ExtraSlot_Dwa_5:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Archibald );
                break;
            case EpisodeType.ExtraSlot_Dwa_5_B:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.KrolewskiUrzednik );
                break;
            case EpisodeType.ExtraSlot_Dwa_5_B_2:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.WyzszyKrolewskiUrzednik );
                break;
            case EpisodeType.ExtraSlot_Dwa_6:
                textureFolderPair.First = Citizen.GetTexturesFolder();
                textureFolderPair.Second = Citizen.GetTextureName( CitizenType.Harrsmitdt );
                break;
            #endregion
        }
        // Every listed case breaks out of the switch to this return, so the pair is returned once,
        // either filled or still holding the two empty strings.
        return textureFolderPair;
    }

    /// <summary>
    /// Returns the constant folder that the literal-name cases above also use. The result of the
    /// Citizen call is discarded, so the call is kept only for its side effect, and removing it
    /// would drop that effect.
    /// </summary>
    static public string GetTexturesFolder()
    {
        Citizen.GetTexturesFolder(); // just to append Independent zips
        return "Episodes";
    }
}
