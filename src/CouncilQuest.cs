/*
 * Models a council-category quest whose step count, translated title and translated book entries
 * all come from a CouncilQuestType chosen at construction. Each constructor looks up the step
 * count statically for the base Quest constructor, then stores the type, sets Title and appends
 * the book entries for that type. When a step's timer expires, OnCurrentStepTimePassed decides
 * whether the quest fails before deferring to the base. BuildCouncilQuestInfos is a separate
 * static table of per-type display info that reads no instance state. The per-type data in the
 * switches, the book branches and the table are kept by hand, so adding a quest type means editing
 * all of them.
 */
using System.Collections.Generic;
using UnityEngine;

public class CouncilQuest : Quest {
    /// <summary>
    /// Set once by every constructor and never reassigned; read through the CouncilQuestType
    /// property when choosing book entries and the timeout rule.
    /// </summary>
    CouncilQuestType m_CouncilQuestType;

    /// <summary>
    /// A new quest starts at step 0. GetStepsNo must be static because it runs in the
    /// base-constructor argument list, before the instance exists; Title is assigned only after the
    /// base constructor returns.
    /// </summary>
    public CouncilQuest(CouncilQuestType questType) : base(QuestCategory.CouncilQuest, GetStepsNo(questType), 0) {
        m_CouncilQuestType = questType;

        Title = GetCouncilQuestTitle(questType);

        // Passes this as the target, since ExtendByBookDescriptionFor only works on its argument.
        ExtendByBookDescriptionFor(this);
    }

    /// <summary>
    /// Same as the first constructor but starts at the given step; any timing values are left to
    /// what the three-argument base constructor sets.
    /// </summary>
    public CouncilQuest(CouncilQuestType questType, int currentStep) : base(QuestCategory.CouncilQuest, GetStepsNo(questType), currentStep) {
        m_CouncilQuestType = questType;

        Title = GetCouncilQuestTitle(questType);

        ExtendByBookDescriptionFor(this);
    }

    /// <summary>
    /// Forwards the start day, generated day and step duration unchanged to the base, then applies
    /// the same type-specific setup as the other constructors.
    /// </summary>
    public CouncilQuest(CouncilQuestType questType, int currentStep, int currentStepStartDay, int generatedDay, int stepDuraction)
        : base(QuestCategory.CouncilQuest, GetStepsNo(questType), currentStep, currentStepStartDay, generatedDay, stepDuraction) {

        m_CouncilQuestType = questType;

        Title = GetCouncilQuestTitle(questType);

        ExtendByBookDescriptionFor(this);
    }

    /// <summary>
    /// Maps a quest type to its number of steps, for example Neighbours gives 5 and ShoppingSpree
    /// gives 6. An unlisted enum value falls to default and yields 0, so such a quest is built with
    /// no steps. These counts match the step lists built in BuildCouncilQuestInfos.
    /// </summary>
    static int GetStepsNo(CouncilQuestType questType) {
        int stepsNo = 0;

        switch (questType) {
            case CouncilQuestType.FakeJewelry:              stepsNo = 3; break;
            case CouncilQuestType.ArrivalAtTheGates:        stepsNo = 2; break;
            case CouncilQuestType.MerchantsAndSmugglers:    stepsNo = 2; break;
            case CouncilQuestType.BarbaricMatter:           stepsNo = 3; break;
            case CouncilQuestType.ScammingThePirates:       stepsNo = 3; break;
            case CouncilQuestType.Neighbours:               stepsNo = 5; break;
            case CouncilQuestType.WineForTheCeasar:         stepsNo = 3; break;
            case CouncilQuestType.HowToTrainYourDragon:     stepsNo = 4; break;
            case CouncilQuestType.TheMermaidSong:           stepsNo = 5; break;
            case CouncilQuestType.ShoppingSpree:            stepsNo = 6; break;
            case CouncilQuestType.BetweenTheWolves:         stepsNo = 6; break;
            default:                                        break;
        }

        return stepsNo;
    }

    public CouncilQuestType CouncilQuestType { get { return m_CouncilQuestType; } }
    
    /// <summary>
    /// Runs when the current step's time runs out. For every type except BetweenTheWolves at
    /// CurrentStep 4, FailByTime is called first, and the base result is returned in every case.
    /// For example, BetweenTheWolves at step 3 fails by time, but at step 4 it skips FailByTime and
    /// only the base handling applies.
    /// </summary>
    public override bool OnCurrentStepTimePassed() {
        bool failByStep = this.CouncilQuestType == CouncilQuestType.BetweenTheWolves && CurrentStep == 4;
        if (!failByStep) {
            FailByTime();
        }

        // FailByTime runs before the base call, so the base logic sees the quest already marked as
        // failed.
        return base.OnCurrentStepTimePassed();
    }

    /// <summary>
    /// Appends translated book entries to the given quest in story order. The target is the
    /// argument, not this; the constructors pass this. Every listed type has a branch, and any
    /// other enum value adds nothing. Keys are translated at call time, so the entries are in the
    /// language active when the quest was built.
    /// </summary>
    public void ExtendByBookDescriptionFor(CouncilQuest quest) {
        if (quest.CouncilQuestType == CouncilQuestType.FakeJewelry) {
            quest.AddBookDescription(Translator.Translate("CQ_FAKE_JEWELRY_1_BOOK"));
            quest.AddBookDescription(Translator.Translate("CQ_FAKE_JEWELRY_2_BOOK"));
            quest.AddBookDescription(Translator.Translate("CQ_FAKE_JEWELRY_3_BOOK"));
        } else if (quest.CouncilQuestType == CouncilQuestType.ArrivalAtTheGates) {
            quest.AddBookDescription(Translator.Translate("CQ_ARRIVAL_AT_THE_GATES_1_BOOK"));
            quest.AddBookDescription(Translator.Translate("CQ_ARRIVAL_AT_THE_GATES_2_BOOK"));
        } else if (quest.CouncilQuestType == CouncilQuestType.BarbaricMatter) {
            quest.AddBookDescription(Translator.Translate("CQ_BARBARIC_MATTER_1_BOOK"));
            quest.AddBookDescription(Translator.Translate("CQ_BARBARIC_MATTER_2_BOOK"));
            quest.AddBookDescription(Translator.Translate("CQ_BARBARIC_MATTER_3_BOOK"));
        } else if (quest.CouncilQuestType == CouncilQuestType.BetweenTheWolves) {
            // This branch adds eleven entries although GetStepsNo gives this type six steps, so
            // book entries do not line up one to one with steps.
            quest.AddBookDescription(Translator.Translate("CQ_BETWEEN_THE_WOLVES_1_BOOK"));
            quest.AddBookDescription(Translator.Translate("CQ_BETWEEN_THE_WOLVES_2_BOOK"));
            quest.AddBookDescription(Translator.Translate("CQ_BETWEEN_THE_WOLVES_3_BOOK"));
            quest.AddBookDescription(Translator.Translate("CQ_BETWEEN_THE_WOLVES_4_BOOK"));
            quest.AddBookDescription(Translator.Translate("CQ_BETWEEN_THE_WOLVES_5_BOOK"));
            quest.AddBookDescription(Translator.Translate("CQ_BETWEEN_THE_WOLVES_6_BOOK"));
            quest.AddBookDescription(Translator.Translate("CQ_BETWEEN_THE_WOLVES_7_BOOK"));
            quest.AddBookDescription(Translator.Translate("CQ_BETWEEN_THE_WOLVES_8_BOOK"));
            quest.AddBookDescription(Translator.Translate("CQ_BETWEEN_THE_WOLVES_9_BOOK"));
            quest.AddBookDescription(Translator.Translate("CQ_BETWEEN_THE_WOLVES_10_BOOK"));
            quest.AddBookDescription(Translator.Translate("CQ_BETWEEN_THE_WOLVES_11_BOOK"));
        } else if (quest.CouncilQuestType == CouncilQuestType.HowToTrainYourDragon) {
            quest.AddBookDescription(Translator.Translate("CQ_HOW_TO_TRAIN_YOUR_DRAGON_1_BOOK"));
            quest.AddBookDescription(Translator.Translate("CQ_HOW_TO_TRAIN_YOUR_DRAGON_2_BOOK"));
            quest.AddBookDescription(Translator.Translate("CQ_HOW_TO_TRAIN_YOUR_DRAGON_3_BOOK"));
            quest.AddBookDescription(Translator.Translate("CQ_HOW_TO_TRAIN_YOUR_DRAGON_4_BOOK"));
        } else if (quest.CouncilQuestType == CouncilQuestType.MerchantsAndSmugglers) {
            quest.AddBookDescription(Translator.Translate("CQ_MERCHANTS_AND_SMUGGLERS_1_BOOK"));
            quest.AddBookDescription(Translator.Translate("CQ_MERCHANTS_AND_SMUGGLERS_2_BOOK"));
        } else if (quest.CouncilQuestType == CouncilQuestType.Neighbours) {
            quest.AddBookDescription(Translator.Translate("CQ_NEIGHBOURS_1_BOOK"));
            quest.AddBookDescription(Translator.Translate("CQ_NEIGHBOURS_2_BOOK"));
            quest.AddBookDescription(Translator.Translate("CQ_NEIGHBOURS_3_BOOK"));
            quest.AddBookDescription(Translator.Translate("CQ_NEIGHBOURS_4_BOOK"));
            quest.AddBookDescription(Translator.Translate("CQ_NEIGHBOURS_5_BOOK"));
        } else if (quest.CouncilQuestType == CouncilQuestType.ScammingThePirates) {
            quest.AddBookDescription(Translator.Translate("CQ_SCAMMING_THE_PIRATES_1_BOOK"));
            quest.AddBookDescription(Translator.Translate("CQ_SCAMMING_THE_PIRATES_2_BOOK"));
            quest.AddBookDescription(Translator.Translate("CQ_SCAMMING_THE_PIRATES_3_BOOK"));
        } else if (quest.CouncilQuestType == CouncilQuestType.ShoppingSpree) {
            quest.AddBookDescription(Translator.Translate("CQ_SHOPPING_SPREE_1_BOOK"));
            quest.AddBookDescription(Translator.Translate("CQ_SHOPPING_SPREE_2_BOOK"));
            quest.AddBookDescription(Translator.Translate("CQ_SHOPPING_SPREE_3_BOOK"));
            quest.AddBookDescription(Translator.Translate("CQ_SHOPPING_SPREE_4_BOOK"));
            // Step 5 has two variant entries, so this type gets seven entries for six steps, and
            // the entry for step 6 sits at the seventh position.
            quest.AddBookDescription(Translator.Translate("CQ_SHOPPING_SPREE_5_BOOK_VARIANT_1"));
            quest.AddBookDescription(Translator.Translate("CQ_SHOPPING_SPREE_5_BOOK_VARIANT_2"));
            quest.AddBookDescription(Translator.Translate("CQ_SHOPPING_SPREE_6_BOOK"));
        } else if (quest.CouncilQuestType == CouncilQuestType.TheMermaidSong) {
            quest.AddBookDescription(Translator.Translate("CQ_THE_MERMAID_SONG_1_BOOK"));
            quest.AddBookDescription(Translator.Translate("CQ_THE_MERMAID_SONG_2_BOOK"));
            quest.AddBookDescription(Translator.Translate("CQ_THE_MERMAID_SONG_3_BOOK"));
            // Step 4 has two variants here as well, which makes six entries for the five steps.
            quest.AddBookDescription(Translator.Translate("CQ_THE_MERMAID_SONG_4_BOOK_VARIANT_1"));
            quest.AddBookDescription(Translator.Translate("CQ_THE_MERMAID_SONG_4_BOOK_VARIANT_2"));
            quest.AddBookDescription(Translator.Translate("CQ_THE_MERMAID_SONG_5_BOOK"));
        } else if (quest.CouncilQuestType == CouncilQuestType.WineForTheCeasar) {
            quest.AddBookDescription(Translator.Translate("CQ_WINE_FOR_THE_CEASAR_1_BOOK"));
            quest.AddBookDescription(Translator.Translate("CQ_WINE_FOR_THE_CEASAR_2_BOOK"));
            quest.AddBookDescription(Translator.Translate("CQ_WINE_FOR_THE_CEASAR_3_BOOK"));
        }
    }
    
    /// <summary>
    /// Returns the translated title for a type. An unlisted value leaves title as string.Empty and
    /// passes that to Translator.Translate. This method uses the same title keys as the table in
    /// BuildCouncilQuestInfos.
    /// </summary>
    public static string GetCouncilQuestTitle(CouncilQuestType questType) {
        string title = string.Empty;
        switch (questType) {
            case CouncilQuestType.FakeJewelry:              title = "CQ_FAKE_JEWELRY_TITLE"; break;
            case CouncilQuestType.ArrivalAtTheGates:        title = "CQ_ARRIVAL_AT_THE_GATES_TITLE"; break;
            case CouncilQuestType.MerchantsAndSmugglers:    title = "CQ_MERCHANTS_AND_SMUGGLERS_TITLE"; break;
            case CouncilQuestType.BarbaricMatter:           title = "CQ_BARBARIC_MATTER_TITLE"; break;
            case CouncilQuestType.ScammingThePirates:       title = "CQ_SCAMMING_THE_PIRATES_TITLE"; break;
            case CouncilQuestType.Neighbours:               title = "CQ_NEIGHBOURS_TITLE"; break;
            case CouncilQuestType.WineForTheCeasar:         title = "CQ_WINE_FOR_THE_CEASAR_TITLE"; break;
            case CouncilQuestType.HowToTrainYourDragon:     title = "CQ_HOW_TO_TRAIN_YOUR_DRAGON_TITLE"; break;
            case CouncilQuestType.TheMermaidSong:           title = "CQ_THE_MERMAID_SONG_TITLE"; break;
            case CouncilQuestType.ShoppingSpree:            title = "CQ_SHOPPING_SPREE_TITLE"; break;
            case CouncilQuestType.BetweenTheWolves:         title = "CQ_BETWEEN_THE_WOLVES_TITLE"; break;
        }
        
        return Translator.Translate(title);
    }

    /// <summary>
    /// Builds a new dictionary on every call, with one entry per quest type whose steps list holds
    /// one QuestStepInfo per step, in step order. All translation happens at build time.
    /// Dictionary.Add throws on a repeated key, so each type must appear exactly once. Every step
    /// count here matches GetStepsNo.
    /// </summary>
    public static Dictionary<CouncilQuestType, QuestInfo> BuildCouncilQuestInfos() {
        Dictionary<CouncilQuestType, QuestInfo> result = new Dictionary<CouncilQuestType, QuestInfo>();

        // Both locals are reused for each quest. Each title is set before its entry is added, and
        // steps are then appended through qi.steps.
        QuestInfo qi;
        QuestStepInfo qsi;

        // Fake Jewelry
        qi = new QuestInfo();
        qi.title = Translator.Translate("CQ_FAKE_JEWELRY_TITLE");
        result.Add(CouncilQuestType.FakeJewelry, qi);

        // Only the last of the three steps in this quest is built with isSpecial set.
        qsi = new QuestStepInfo(isSpecial: false);
        qsi.imageTitle = Translator.Translate("CQ_FAKE_JEWELRY_1_IMAGE_TITLE");
        qi.steps.Add(qsi);

        qsi = new QuestStepInfo(isSpecial: false);
        qsi.imageTitle = Translator.Translate("CQ_FAKE_JEWELRY_2_IMAGE_TITLE");
        qi.steps.Add(qsi);

        qsi = new QuestStepInfo(isSpecial: true);
        qsi.imageTitle = Translator.Translate("CQ_FAKE_JEWELRY_3_IMAGE_TITLE");
        qi.steps.Add(qsi);

        // Arrival at the gates
        qi = new QuestInfo();
        qi.title = Translator.Translate("CQ_ARRIVAL_AT_THE_GATES_TITLE");
        result.Add(CouncilQuestType.ArrivalAtTheGates, qi);

        // Both steps of this quest are flagged special, and both get image titles.
        qsi = new QuestStepInfo(isSpecial: true);
        qsi.imageTitle = Translator.Translate("CQ_ARRIVAL_AT_THE_GATES_1_IMAGE_TITLE");
        qi.steps.Add(qsi);

        qsi = new QuestStepInfo(isSpecial: true);
        qsi.imageTitle = Translator.Translate("CQ_ARRIVAL_AT_THE_GATES_2_IMAGE_TITLE");
        qi.steps.Add(qsi);

        // Merchants and Smugglers
        qi = new QuestInfo();
        // No title or image titles are set for this type, so they stay at the QuestInfo and
        // QuestStepInfo defaults; the same holds for every entry built after Scamming the pirates.
        result.Add(CouncilQuestType.MerchantsAndSmugglers, qi);

        qsi = new QuestStepInfo(isSpecial: false);
        qi.steps.Add(qsi);

        qsi = new QuestStepInfo(isSpecial: false);
        qi.steps.Add(qsi);

        // Neighbours
        qi = new QuestInfo();
        // Five unflagged steps, matching the count of 5 in GetStepsNo.
        result.Add(CouncilQuestType.Neighbours, qi);

        qsi = new QuestStepInfo(isSpecial: false);
        qi.steps.Add(qsi);

        qsi = new QuestStepInfo(isSpecial: false);
        qi.steps.Add(qsi);

        qsi = new QuestStepInfo(isSpecial: false);
        qi.steps.Add(qsi);

        qsi = new QuestStepInfo(isSpecial: false);
        qi.steps.Add(qsi);

        qsi = new QuestStepInfo(isSpecial: false);
        qi.steps.Add(qsi);

        // Wine for the Cesar
        qi = new QuestInfo();
        result.Add(CouncilQuestType.WineForTheCeasar, qi);

        qsi = new QuestStepInfo(isSpecial: false);
        qi.steps.Add(qsi);

        qsi = new QuestStepInfo(isSpecial: false);
        qi.steps.Add(qsi);

        qsi = new QuestStepInfo(isSpecial: false);
        qi.steps.Add(qsi);

        // Barbaric matter
        qi = new QuestInfo();
        // Title and per-step image titles are set, with no step flagged special.
        qi.title = Translator.Translate("CQ_BARBARIC_MATTER_TITLE");
        result.Add(CouncilQuestType.BarbaricMatter, qi);

        qsi = new QuestStepInfo(isSpecial: false);
        qsi.imageTitle = Translator.Translate("CQ_BARBARIC_MATTER_1_IMAGE_TITLE");
        qi.steps.Add(qsi);

        qsi = new QuestStepInfo(isSpecial: false);
        qsi.imageTitle = Translator.Translate("CQ_BARBARIC_MATTER_2_IMAGE_TITLE");
        qi.steps.Add(qsi);

        qsi = new QuestStepInfo(isSpecial: false);
        qsi.imageTitle = Translator.Translate("CQ_BARBARIC_MATTER_3_IMAGE_TITLE");
        qi.steps.Add(qsi);

        // Scamming the pirates
        qi = new QuestInfo();
        qi.title = Translator.Translate("CQ_SCAMMING_THE_PIRATES_TITLE");
        result.Add(CouncilQuestType.ScammingThePirates, qi);

        qsi = new QuestStepInfo(isSpecial: false);
        qsi.imageTitle = Translator.Translate("CQ_SCAMMING_THE_PIRATES_1_IMAGE_TITLE");
        qi.steps.Add(qsi);

        // Only the middle of the three steps is flagged.
        qsi = new QuestStepInfo(isSpecial: true);
        qsi.imageTitle = Translator.Translate("CQ_SCAMMING_THE_PIRATES_2_IMAGE_TITLE");
        qi.steps.Add(qsi);

        qsi = new QuestStepInfo(isSpecial: false);
        qsi.imageTitle = Translator.Translate("CQ_SCAMMING_THE_PIRATES_3_IMAGE_TITLE");
        qi.steps.Add(qsi);

        // How to train your dragon
        qi = new QuestInfo();
        result.Add(CouncilQuestType.HowToTrainYourDragon, qi);

        qsi = new QuestStepInfo(isSpecial: false);
        qi.steps.Add(qsi);

        qsi = new QuestStepInfo(isSpecial: false);
        qi.steps.Add(qsi);

        // The third of four steps is flagged.
        qsi = new QuestStepInfo(isSpecial: true);
        qi.steps.Add(qsi);

        qsi = new QuestStepInfo(isSpecial: false);
        qi.steps.Add(qsi);

        // The Mermaid Song
        qi = new QuestInfo();
        result.Add(CouncilQuestType.TheMermaidSong, qi);

        qsi = new QuestStepInfo(isSpecial: false);
        qi.steps.Add(qsi);

        qsi = new QuestStepInfo(isSpecial: false);
        qi.steps.Add(qsi);

        // The third of five steps is flagged.
        qsi = new QuestStepInfo(isSpecial: true);
        qi.steps.Add(qsi);

        qsi = new QuestStepInfo(isSpecial: false);
        qi.steps.Add(qsi);

        qsi = new QuestStepInfo(isSpecial: false);
        qi.steps.Add(qsi);

        // Shopping spree
        qi = new QuestInfo();
        result.Add(CouncilQuestType.ShoppingSpree, qi);

        qsi = new QuestStepInfo(isSpecial: false);
        qi.steps.Add(qsi);

        qsi = new QuestStepInfo(isSpecial: false);
        qi.steps.Add(qsi);

        qsi = new QuestStepInfo(isSpecial: false);
        qi.steps.Add(qsi);

        // The fourth and fifth steps are flagged; the other four are not.
        qsi = new QuestStepInfo(isSpecial: true);
        qi.steps.Add(qsi);

        qsi = new QuestStepInfo(isSpecial: true);
        qi.steps.Add(qsi);

        qsi = new QuestStepInfo(isSpecial: false);
        qi.steps.Add(qsi);

        // Between The Wolves
        qi = new QuestInfo();
        // None of the six steps is flagged special.
        result.Add(CouncilQuestType.BetweenTheWolves, qi);

        qsi = new QuestStepInfo(isSpecial: false);
        qi.steps.Add(qsi);

        qsi = new QuestStepInfo(isSpecial: false);
        qi.steps.Add(qsi);

        qsi = new QuestStepInfo(isSpecial: false);
        qi.steps.Add(qsi);

        qsi = new QuestStepInfo(isSpecial: false);
        qi.steps.Add(qsi);

        qsi = new QuestStepInfo(isSpecial: false);
        qi.steps.Add(qsi);

        qsi = new QuestStepInfo(isSpecial: false);
        qi.steps.Add(qsi);

        // The map covers the eleven types listed in GetStepsNo; any other enum value has no key,
        // so an indexer lookup for it would throw KeyNotFoundException.
        return result;
    }
}
