/*
 * Fills the stats tab of the comments panel with one saved game's details. StatsClick first
 * switches the panel objects to the stats view and writes the player's studio name. It then checks
 * the flags commentsOldNewBool[0] through [28] in order. For each index whose flag is true, it
 * calls commonStats with that index, then timerFunVLD, then copies that slot's saved strings from
 * PlayerPrefs into the name labels, icon sprite names and view, like and dislike counters. Each
 * key is a base name followed by the index. Because every check is a separate if, several set
 * flags each run in turn, and the highest set index decides what stays on screen.
 */
using System.Diagnostics.Contracts;
using System.Numerics;
using System.Net.Http.Headers;
using System.Xml.Serialization;
using System.Linq.Expressions;
using UnityEngine;
using UnityEngine.Advertisements;
using System.Xml.Schema;


public partial class GameManager : MonoBehaviour

{
  
    /// <summary>
    /// Click handler for the stats view. It takes no arguments, returns nothing, and only changes
    /// object visibility and UI fields; it calls no PlayerPrefs setter itself. Visibility is set
    /// first and unconditionally, so the stats panel opens even when no flag below is true. In that
    /// case every label keeps whatever text it held before this call.
    /// </summary>
    public void StatsClick()
    {
        // The common scroll view and the review-only panel are hidden so that only the combined
        // stats-and-review container shown next stays active out of these three.
        CommentsCommonScrollView.SetActive(false);
        CommentsReviewOnly.SetActive(false);
        CommentsStatsAndReview.SetActive(true);
        // The stats and review tabs are set as a pair, so after this call the stats tab is active
        // and the review tab is not, whatever state they were in before.
        StatsTab.SetActive(true);
        ReviewTab.SetActive(false);
        // StatsObject is enabled after the containers above and before any of the labels below are
        // written.
        StatsObject.SetActive(true);

        // The studio name is the same for every slot, so it is read once here rather than in each
        // block. If the "playername" key was never saved, GetString returns its empty default and
        // the label shows nothing.
        statsStudioName.text = PlayerPrefs.GetString("playername");

        // Slot 0. commentsOldNewBool is read by position, so it must hold at least 29 entries
        // (indices 0 to 28). Otherwise a lookup here or further down throws after the panels above
        // have already been switched. A true flag at index i selects the save slot whose
        // PlayerPrefs keys end in the same number; for example, index 0 reads
        // "newgameiconlabelnames0" for the game name.
        if (commentsOldNewBool[0] == true)
        {
            // commonStats gets the slot index, and timerFunVLD runs right after it, both before
            // any label in this block is set. If either of them writes to the same labels, the
            // assignments below replace that text.
            commonStats(0);
            timerFunVLD();

            // Text labels receive the stored strings exactly as saved, with no formatting. A key
            // that was never written gives an empty string and a blank label.
            statsGameName.text = PlayerPrefs.GetString("newgameiconlabelnames0");

            statsPlatformName.text = PlayerPrefs.GetString("newgamePlatformNames0");

            statsStoryName.text = PlayerPrefs.GetString("newgameStoryNames0");
            statsCategoryName.text = PlayerPrefs.GetString("newgameCategoryNames0");
            statsGraphicsName.text = PlayerPrefs.GetString("newgameGraphicsNames0");

            // These four reads feed sprite names, not display text. Each stored string becomes the
            // icon name for platform, story, category and graphics, so the icons follow the same
            // slot as the text labels above.
            statsPlatformNameSprite.spriteName = PlayerPrefs.GetString("newgamePlatformiconnames0");
            statsStoryNameSprite.spriteName = PlayerPrefs.GetString("newgameStoryiconnames0");
            statsCategoryNameSprite.spriteName = PlayerPrefs.GetString("newgameCategoryiconnames0");
            statsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("newgameGraphicsiconnames0");

            // Only the three counters go through Calculations. It receives the raw stored string
            // for this slot's views, likes or dislikes, and its return value is the text that is
            // shown.
            statsViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews0"));
            statsLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes0"));
            statsDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes0"));
        }

        // Slot 1, with the same steps and suffix 1. This is a separate if, not an else-if. When
        // flags 0 and 1 are both true, both blocks run and slot 1's values overwrite slot 0's on
        // every label.
        if (commentsOldNewBool[1] == true)
        {
            // With two flags set, commonStats and timerFunVLD each run twice in one click: once
            // from the earlier block and once here.
            commonStats(1);
            timerFunVLD();

            statsGameName.text = PlayerPrefs.GetString("newgameiconlabelnames1");

            statsPlatformName.text = PlayerPrefs.GetString("newgamePlatformNames1");

            statsStoryName.text = PlayerPrefs.GetString("newgameStoryNames1");
            statsCategoryName.text = PlayerPrefs.GetString("newgameCategoryNames1");
            statsGraphicsName.text = PlayerPrefs.GetString("newgameGraphicsNames1");

            statsPlatformNameSprite.spriteName = PlayerPrefs.GetString("newgamePlatformiconnames1");
            statsStoryNameSprite.spriteName = PlayerPrefs.GetString("newgameStoryiconnames1");
            statsCategoryNameSprite.spriteName = PlayerPrefs.GetString("newgameCategoryiconnames1");
            statsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("newgameGraphicsiconnames1");

            // Counter keys are built as "territoriesBenifitViews", "territoriesBenifitLikes" or
            // "territoriesBenifitDisLikes" plus the slot number. The lookup only finds values
            // saved under exactly that string, so any change to a key here has to match the code
            // that stores it.
            statsViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews1"));
            statsLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes1"));
            statsDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes1"));
        }

        // Slot 2. Because later blocks overwrite earlier ones, the game shown is the highest-index
        // slot whose flag is true. For example, with flags 0 and 2 true, slot 2's names, icons and
        // counts remain on screen.
        if (commentsOldNewBool[2] == true)
        {
            // Each call and key in a block uses the same literal index, so commonStats(2) pairs
            // with keys ending in 2. Editing one number without the others would mix data from two
            // slots.
            commonStats(2);
            timerFunVLD();

            statsGameName.text = PlayerPrefs.GetString("newgameiconlabelnames2");

            statsPlatformName.text = PlayerPrefs.GetString("newgamePlatformNames2");

            statsStoryName.text = PlayerPrefs.GetString("newgameStoryNames2");
            statsCategoryName.text = PlayerPrefs.GetString("newgameCategoryNames2");
            statsGraphicsName.text = PlayerPrefs.GetString("newgameGraphicsNames2");

            statsPlatformNameSprite.spriteName = PlayerPrefs.GetString("newgamePlatformiconnames2");
            statsStoryNameSprite.spriteName = PlayerPrefs.GetString("newgameStoryiconnames2");
            statsCategoryNameSprite.spriteName = PlayerPrefs.GetString("newgameCategoryiconnames2");
            statsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("newgameGraphicsiconnames2");

            statsViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews2"));
            statsLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes2"));
            statsDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes2"));
        }

        // Slot 3 has the same shape: twelve PlayerPrefs reads (five name labels, four icon names,
        // three counters), all with suffix 3.
        if (commentsOldNewBool[3] == true)
        {
            commonStats(3);
            timerFunVLD();

            statsGameName.text = PlayerPrefs.GetString("newgameiconlabelnames3");

            statsPlatformName.text = PlayerPrefs.GetString("newgamePlatformNames3");

            statsStoryName.text = PlayerPrefs.GetString("newgameStoryNames3");
            statsCategoryName.text = PlayerPrefs.GetString("newgameCategoryNames3");
            statsGraphicsName.text = PlayerPrefs.GetString("newgameGraphicsNames3");

            // Icon names come from keys containing "iconnames", separate from the "Names" keys
            // that feed the text labels. A slot can therefore show text with no icon, or the
            // reverse, if only one of the pair was saved.
            statsPlatformNameSprite.spriteName = PlayerPrefs.GetString("newgamePlatformiconnames3");
            statsStoryNameSprite.spriteName = PlayerPrefs.GetString("newgameStoryiconnames3");
            statsCategoryNameSprite.spriteName = PlayerPrefs.GetString("newgameCategoryiconnames3");
            statsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("newgameGraphicsiconnames3");

            statsViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews3"));
            statsLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes3"));
            statsDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes3"));
        }

        // Slot 4. With only this flag true, this block's twelve reads are the only ones that reach
        // the UI; the other 28 blocks stop at their flag check.
        if (commentsOldNewBool[4] == true)
        {
            commonStats(4);
            timerFunVLD();

            statsGameName.text = PlayerPrefs.GetString("newgameiconlabelnames4");

            statsPlatformName.text = PlayerPrefs.GetString("newgamePlatformNames4");

            statsStoryName.text = PlayerPrefs.GetString("newgameStoryNames4");
            statsCategoryName.text = PlayerPrefs.GetString("newgameCategoryNames4");
            statsGraphicsName.text = PlayerPrefs.GetString("newgameGraphicsNames4");

            statsPlatformNameSprite.spriteName = PlayerPrefs.GetString("newgamePlatformiconnames4");
            statsStoryNameSprite.spriteName = PlayerPrefs.GetString("newgameStoryiconnames4");
            statsCategoryNameSprite.spriteName = PlayerPrefs.GetString("newgameCategoryiconnames4");
            statsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("newgameGraphicsiconnames4");

            // The counters are filled in the order views, likes, dislikes. Each Calculations
            // result goes straight into one label, with no value shared between the three calls.
            statsViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews4"));
            statsLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes4"));
            statsDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes4"));
        }

        // Slot 5. Trace with flags 5 and 9 true: this block sets every label from the keys ending
        // in 5. Block 9 then replaces all twelve with the values ending in 9, and commonStats is
        // called with 5 first and 9 second.
        if (commentsOldNewBool[5] == true)
        {
            // The order within the block stays fixed: commonStats, then timerFunVLD, then the
            // label writes. Moving the calls after the writes would change which text is left on
            // any label they also touch.
            commonStats(5);
            timerFunVLD();

            statsGameName.text = PlayerPrefs.GetString("newgameiconlabelnames5");

            statsPlatformName.text = PlayerPrefs.GetString("newgamePlatformNames5");

            statsStoryName.text = PlayerPrefs.GetString("newgameStoryNames5");
            statsCategoryName.text = PlayerPrefs.GetString("newgameCategoryNames5");
            statsGraphicsName.text = PlayerPrefs.GetString("newgameGraphicsNames5");

            statsPlatformNameSprite.spriteName = PlayerPrefs.GetString("newgamePlatformiconnames5");
            statsStoryNameSprite.spriteName = PlayerPrefs.GetString("newgameStoryiconnames5");
            statsCategoryNameSprite.spriteName = PlayerPrefs.GetString("newgameCategoryiconnames5");
            statsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("newgameGraphicsiconnames5");

            statsViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews5"));
            statsLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes5"));
            statsDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes5"));
        }

        // Slot 6. The flag is compared with == true, which for a bool gives the same result as
        // testing the flag directly.
        if (commentsOldNewBool[6] == true)
        {
            // timerFunVLD takes no argument, unlike commonStats, so this block passes it nothing
            // about which slot is active.
            commonStats(6);
            timerFunVLD();

            statsGameName.text = PlayerPrefs.GetString("newgameiconlabelnames6");

            statsPlatformName.text = PlayerPrefs.GetString("newgamePlatformNames6");

            statsStoryName.text = PlayerPrefs.GetString("newgameStoryNames6");
            statsCategoryName.text = PlayerPrefs.GetString("newgameCategoryNames6");
            statsGraphicsName.text = PlayerPrefs.GetString("newgameGraphicsNames6");

            statsPlatformNameSprite.spriteName = PlayerPrefs.GetString("newgamePlatformiconnames6");
            statsStoryNameSprite.spriteName = PlayerPrefs.GetString("newgameStoryiconnames6");
            statsCategoryNameSprite.spriteName = PlayerPrefs.GetString("newgameCategoryiconnames6");
            statsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("newgameGraphicsiconnames6");

            statsViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews6"));
            statsLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes6"));
            statsDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes6"));
        }

        // Slot 7 reads keys ending in 7, for example "newgamePlatformNames7" for the platform text
        // and "newgamePlatformiconnames7" for its icon.
        if (commentsOldNewBool[7] == true)
        {
            commonStats(7);
            timerFunVLD();

            statsGameName.text = PlayerPrefs.GetString("newgameiconlabelnames7");

            statsPlatformName.text = PlayerPrefs.GetString("newgamePlatformNames7");

            statsStoryName.text = PlayerPrefs.GetString("newgameStoryNames7");
            statsCategoryName.text = PlayerPrefs.GetString("newgameCategoryNames7");
            statsGraphicsName.text = PlayerPrefs.GetString("newgameGraphicsNames7");

            // The four sprite assignments are independent, so an empty icon key for one category
            // does not affect the other three.
            statsPlatformNameSprite.spriteName = PlayerPrefs.GetString("newgamePlatformiconnames7");
            statsStoryNameSprite.spriteName = PlayerPrefs.GetString("newgameStoryiconnames7");
            statsCategoryNameSprite.spriteName = PlayerPrefs.GetString("newgameCategoryiconnames7");
            statsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("newgameGraphicsiconnames7");

            statsViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews7"));
            statsLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes7"));
            statsDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes7"));
        }

        // Slot 8. No value read here is checked for presence. A slot whose flag is set but whose
        // keys were never saved shows blank labels and sprite names, and passes empty strings to
        // Calculations.
        if (commentsOldNewBool[8] == true)
        {
            commonStats(8);
            timerFunVLD();

            statsGameName.text = PlayerPrefs.GetString("newgameiconlabelnames8");

            statsPlatformName.text = PlayerPrefs.GetString("newgamePlatformNames8");

            statsStoryName.text = PlayerPrefs.GetString("newgameStoryNames8");
            statsCategoryName.text = PlayerPrefs.GetString("newgameCategoryNames8");
            statsGraphicsName.text = PlayerPrefs.GetString("newgameGraphicsNames8");

            statsPlatformNameSprite.spriteName = PlayerPrefs.GetString("newgamePlatformiconnames8");
            statsStoryNameSprite.spriteName = PlayerPrefs.GetString("newgameStoryiconnames8");
            statsCategoryNameSprite.spriteName = PlayerPrefs.GetString("newgameCategoryiconnames8");
            statsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("newgameGraphicsiconnames8");

            // Whatever Calculations returns for the empty or stored input of slot 8 becomes the
            // counter text, with nothing else added.
            statsViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews8"));
            statsLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes8"));
            statsDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes8"));
        }

        // Slot 9, the last single-digit suffix. Its keys end in "9", such as
        // "newgameCategoryNames9" and "newgameCategoryiconnames9".
        if (commentsOldNewBool[9] == true)
        {
            commonStats(9);
            timerFunVLD();

            statsGameName.text = PlayerPrefs.GetString("newgameiconlabelnames9");

            statsPlatformName.text = PlayerPrefs.GetString("newgamePlatformNames9");

            statsStoryName.text = PlayerPrefs.GetString("newgameStoryNames9");
            statsCategoryName.text = PlayerPrefs.GetString("newgameCategoryNames9");
            statsGraphicsName.text = PlayerPrefs.GetString("newgameGraphicsNames9");

            statsPlatformNameSprite.spriteName = PlayerPrefs.GetString("newgamePlatformiconnames9");
            statsStoryNameSprite.spriteName = PlayerPrefs.GetString("newgameStoryiconnames9");
            statsCategoryNameSprite.spriteName = PlayerPrefs.GetString("newgameCategoryiconnames9");
            statsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("newgameGraphicsiconnames9");

            statsViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews9"));
            statsLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes9"));
            statsDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes9"));
        }

        // Slot 10. From here on the suffix has two digits, giving keys such as
        // "newgameStoryNames10". This is a different key from "newgameStoryNames1", so slots 1 and
        // 10 never read each other's values.
        if (commentsOldNewBool[10] == true)
        {
            // The literal 10 passed to commonStats matches the two-digit suffix used in every key
            // of this block.
            commonStats(10);
            timerFunVLD();

            statsGameName.text = PlayerPrefs.GetString("newgameiconlabelnames10");

            statsPlatformName.text = PlayerPrefs.GetString("newgamePlatformNames10");

            statsStoryName.text = PlayerPrefs.GetString("newgameStoryNames10");
            statsCategoryName.text = PlayerPrefs.GetString("newgameCategoryNames10");
            statsGraphicsName.text = PlayerPrefs.GetString("newgameGraphicsNames10");

            statsPlatformNameSprite.spriteName = PlayerPrefs.GetString("newgamePlatformiconnames10");
            statsStoryNameSprite.spriteName = PlayerPrefs.GetString("newgameStoryiconnames10");
            statsCategoryNameSprite.spriteName = PlayerPrefs.GetString("newgameCategoryiconnames10");
            statsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("newgameGraphicsiconnames10");

            statsViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews10"));
            statsLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes10"));
            statsDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes10"));
        }

        // Slot 11. The studio name set before the first block is not touched by any slot block, so
        // it stays the same whichever flags are true.
        if (commentsOldNewBool[11] == true)
        {
            commonStats(11);
            timerFunVLD();

            statsGameName.text = PlayerPrefs.GetString("newgameiconlabelnames11");

            statsPlatformName.text = PlayerPrefs.GetString("newgamePlatformNames11");

            statsStoryName.text = PlayerPrefs.GetString("newgameStoryNames11");
            statsCategoryName.text = PlayerPrefs.GetString("newgameCategoryNames11");
            statsGraphicsName.text = PlayerPrefs.GetString("newgameGraphicsNames11");

            statsPlatformNameSprite.spriteName = PlayerPrefs.GetString("newgamePlatformiconnames11");
            statsStoryNameSprite.spriteName = PlayerPrefs.GetString("newgameStoryiconnames11");
            statsCategoryNameSprite.spriteName = PlayerPrefs.GetString("newgameCategoryiconnames11");
            statsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("newgameGraphicsiconnames11");

            // Slot 11's counter strings are read fresh on each click, so a value saved since the
            // last click shows up the next time the stats tab is opened.
            statsViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews11"));
            statsLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes11"));
            statsDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes11"));
        }

        // Slot 12. Any earlier block that ran has already written all twelve fields. This block
        // overwrites each of them, so no field keeps a value from a lower slot.
        if (commentsOldNewBool[12] == true)
        {
            commonStats(12);
            timerFunVLD();

            statsGameName.text = PlayerPrefs.GetString("newgameiconlabelnames12");

            statsPlatformName.text = PlayerPrefs.GetString("newgamePlatformNames12");

            statsStoryName.text = PlayerPrefs.GetString("newgameStoryNames12");
            statsCategoryName.text = PlayerPrefs.GetString("newgameCategoryNames12");
            statsGraphicsName.text = PlayerPrefs.GetString("newgameGraphicsNames12");

            statsPlatformNameSprite.spriteName = PlayerPrefs.GetString("newgamePlatformiconnames12");
            statsStoryNameSprite.spriteName = PlayerPrefs.GetString("newgameStoryiconnames12");
            statsCategoryNameSprite.spriteName = PlayerPrefs.GetString("newgameCategoryiconnames12");
            statsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("newgameGraphicsiconnames12");

            statsViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews12"));
            statsLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes12"));
            statsDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes12"));
        }

        // Slot 13. The graphics name and graphics icon come from "newgameGraphicsNames13" and
        // "newgameGraphicsiconnames13"; the two keys are stored separately even though they
        // describe the same choice.
        if (commentsOldNewBool[13] == true)
        {
            commonStats(13);
            timerFunVLD();

            statsGameName.text = PlayerPrefs.GetString("newgameiconlabelnames13");

            statsPlatformName.text = PlayerPrefs.GetString("newgamePlatformNames13");

            statsStoryName.text = PlayerPrefs.GetString("newgameStoryNames13");
            statsCategoryName.text = PlayerPrefs.GetString("newgameCategoryNames13");
            statsGraphicsName.text = PlayerPrefs.GetString("newgameGraphicsNames13");

            statsPlatformNameSprite.spriteName = PlayerPrefs.GetString("newgamePlatformiconnames13");
            statsStoryNameSprite.spriteName = PlayerPrefs.GetString("newgameStoryiconnames13");
            statsCategoryNameSprite.spriteName = PlayerPrefs.GetString("newgameCategoryiconnames13");
            statsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("newgameGraphicsiconnames13");

            statsViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews13"));
            statsLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes13"));
            statsDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes13"));
        }

        // Slot 14. The game name label is filled from the "newgameiconlabelnames" key family, not
        // from a key containing "Names" after "newgame".
        if (commentsOldNewBool[14] == true)
        {
            commonStats(14);
            timerFunVLD();

            statsGameName.text = PlayerPrefs.GetString("newgameiconlabelnames14");

            statsPlatformName.text = PlayerPrefs.GetString("newgamePlatformNames14");

            statsStoryName.text = PlayerPrefs.GetString("newgameStoryNames14");
            statsCategoryName.text = PlayerPrefs.GetString("newgameCategoryNames14");
            statsGraphicsName.text = PlayerPrefs.GetString("newgameGraphicsNames14");

            statsPlatformNameSprite.spriteName = PlayerPrefs.GetString("newgamePlatformiconnames14");
            statsStoryNameSprite.spriteName = PlayerPrefs.GetString("newgameStoryiconnames14");
            statsCategoryNameSprite.spriteName = PlayerPrefs.GetString("newgameCategoryiconnames14");
            statsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("newgameGraphicsiconnames14");

            statsViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews14"));
            statsLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes14"));
            statsDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes14"));
        }

        // Slot 15. For example, if only flags 15 and 3 are true, block 3 runs first and block 15
        // second, so slot 15's data is what the user sees.
        if (commentsOldNewBool[15] == true)
        {
            // commonStats(15) runs even when a lower slot has already filled the panel, so its
            // effects from both slots happen in ascending index order.
            commonStats(15);
            timerFunVLD();

            statsGameName.text = PlayerPrefs.GetString("newgameiconlabelnames15");

            statsPlatformName.text = PlayerPrefs.GetString("newgamePlatformNames15");

            statsStoryName.text = PlayerPrefs.GetString("newgameStoryNames15");
            statsCategoryName.text = PlayerPrefs.GetString("newgameCategoryNames15");
            statsGraphicsName.text = PlayerPrefs.GetString("newgameGraphicsNames15");

            statsPlatformNameSprite.spriteName = PlayerPrefs.GetString("newgamePlatformiconnames15");
            statsStoryNameSprite.spriteName = PlayerPrefs.GetString("newgameStoryiconnames15");
            statsCategoryNameSprite.spriteName = PlayerPrefs.GetString("newgameCategoryiconnames15");
            statsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("newgameGraphicsiconnames15");

            statsViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews15"));
            statsLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes15"));
            statsDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes15"));
        }

        // Slot 16. Only the flag decides whether this block runs; the method does not check
        // whether any key for slot 16 exists.
        if (commentsOldNewBool[16] == true)
        {
            commonStats(16);
            timerFunVLD();

            statsGameName.text = PlayerPrefs.GetString("newgameiconlabelnames16");

            statsPlatformName.text = PlayerPrefs.GetString("newgamePlatformNames16");

            statsStoryName.text = PlayerPrefs.GetString("newgameStoryNames16");
            statsCategoryName.text = PlayerPrefs.GetString("newgameCategoryNames16");
            statsGraphicsName.text = PlayerPrefs.GetString("newgameGraphicsNames16");

            statsPlatformNameSprite.spriteName = PlayerPrefs.GetString("newgamePlatformiconnames16");
            statsStoryNameSprite.spriteName = PlayerPrefs.GetString("newgameStoryiconnames16");
            statsCategoryNameSprite.spriteName = PlayerPrefs.GetString("newgameCategoryiconnames16");
            statsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("newgameGraphicsiconnames16");

            // Slot 16's views, likes and dislikes are converted separately, so one empty key
            // leaves only its own counter affected.
            statsViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews16"));
            statsLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes16"));
            statsDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes16"));
        }

        // Slot 17. The story text and story icon come from "newgameStoryNames17" and
        // "newgameStoryiconnames17".
        if (commentsOldNewBool[17] == true)
        {
            commonStats(17);
            timerFunVLD();

            statsGameName.text = PlayerPrefs.GetString("newgameiconlabelnames17");

            statsPlatformName.text = PlayerPrefs.GetString("newgamePlatformNames17");

            statsStoryName.text = PlayerPrefs.GetString("newgameStoryNames17");
            statsCategoryName.text = PlayerPrefs.GetString("newgameCategoryNames17");
            statsGraphicsName.text = PlayerPrefs.GetString("newgameGraphicsNames17");

            statsPlatformNameSprite.spriteName = PlayerPrefs.GetString("newgamePlatformiconnames17");
            statsStoryNameSprite.spriteName = PlayerPrefs.GetString("newgameStoryiconnames17");
            statsCategoryNameSprite.spriteName = PlayerPrefs.GetString("newgameCategoryiconnames17");
            statsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("newgameGraphicsiconnames17");

            statsViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews17"));
            statsLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes17"));
            statsDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes17"));
        }

        // Slot 18. The category text and icon use "newgameCategoryNames18" and
        // "newgameCategoryiconnames18".
        if (commentsOldNewBool[18] == true)
        {
            commonStats(18);
            timerFunVLD();

            statsGameName.text = PlayerPrefs.GetString("newgameiconlabelnames18");

            statsPlatformName.text = PlayerPrefs.GetString("newgamePlatformNames18");

            statsStoryName.text = PlayerPrefs.GetString("newgameStoryNames18");
            statsCategoryName.text = PlayerPrefs.GetString("newgameCategoryNames18");
            statsGraphicsName.text = PlayerPrefs.GetString("newgameGraphicsNames18");

            statsPlatformNameSprite.spriteName = PlayerPrefs.GetString("newgamePlatformiconnames18");
            statsStoryNameSprite.spriteName = PlayerPrefs.GetString("newgameStoryiconnames18");
            statsCategoryNameSprite.spriteName = PlayerPrefs.GetString("newgameCategoryiconnames18");
            statsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("newgameGraphicsiconnames18");

            statsViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews18"));
            statsLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes18"));
            statsDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes18"));
        }

        // Slot 19. The flag lookup at index 19 needs the collection to reach at least this far, as
        // noted for slot 0.
        if (commentsOldNewBool[19] == true)
        {
            commonStats(19);
            timerFunVLD();

            statsGameName.text = PlayerPrefs.GetString("newgameiconlabelnames19");

            statsPlatformName.text = PlayerPrefs.GetString("newgamePlatformNames19");

            statsStoryName.text = PlayerPrefs.GetString("newgameStoryNames19");
            statsCategoryName.text = PlayerPrefs.GetString("newgameCategoryNames19");
            statsGraphicsName.text = PlayerPrefs.GetString("newgameGraphicsNames19");

            statsPlatformNameSprite.spriteName = PlayerPrefs.GetString("newgamePlatformiconnames19");
            statsStoryNameSprite.spriteName = PlayerPrefs.GetString("newgameStoryiconnames19");
            statsCategoryNameSprite.spriteName = PlayerPrefs.GetString("newgameCategoryiconnames19");
            statsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("newgameGraphicsiconnames19");

            statsViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews19"));
            statsLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes19"));
            statsDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes19"));
        }

        // Slot 20. The same twelve fields are written again, which keeps the rule that the highest
        // true index shown wins.
        if (commentsOldNewBool[20] == true)
        {
            commonStats(20);
            timerFunVLD();

            statsGameName.text = PlayerPrefs.GetString("newgameiconlabelnames20");

            statsPlatformName.text = PlayerPrefs.GetString("newgamePlatformNames20");

            statsStoryName.text = PlayerPrefs.GetString("newgameStoryNames20");
            statsCategoryName.text = PlayerPrefs.GetString("newgameCategoryNames20");
            statsGraphicsName.text = PlayerPrefs.GetString("newgameGraphicsNames20");

            statsPlatformNameSprite.spriteName = PlayerPrefs.GetString("newgamePlatformiconnames20");
            statsStoryNameSprite.spriteName = PlayerPrefs.GetString("newgameStoryiconnames20");
            statsCategoryNameSprite.spriteName = PlayerPrefs.GetString("newgameCategoryiconnames20");
            statsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("newgameGraphicsiconnames20");

            statsViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews20"));
            statsLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes20"));
            statsDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes20"));
        }

        // Slot 21. Views, likes and dislikes come from the three "territoriesBenifit" keys ending
        // in 21.
        if (commentsOldNewBool[21] == true)
        {
            commonStats(21);
            timerFunVLD();

            statsGameName.text = PlayerPrefs.GetString("newgameiconlabelnames21");

            statsPlatformName.text = PlayerPrefs.GetString("newgamePlatformNames21");

            statsStoryName.text = PlayerPrefs.GetString("newgameStoryNames21");
            statsCategoryName.text = PlayerPrefs.GetString("newgameCategoryNames21");
            statsGraphicsName.text = PlayerPrefs.GetString("newgameGraphicsNames21");

            statsPlatformNameSprite.spriteName = PlayerPrefs.GetString("newgamePlatformiconnames21");
            statsStoryNameSprite.spriteName = PlayerPrefs.GetString("newgameStoryiconnames21");
            statsCategoryNameSprite.spriteName = PlayerPrefs.GetString("newgameCategoryiconnames21");
            statsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("newgameGraphicsiconnames21");

            statsViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews21"));
            statsLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes21"));
            statsDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes21"));
        }

        // Slot 22. If this is the only true flag, commonStats and timerFunVLD run exactly once per
        // click.
        if (commentsOldNewBool[22] == true)
        {
            commonStats(22);
            timerFunVLD();

            statsGameName.text = PlayerPrefs.GetString("newgameiconlabelnames22");

            statsPlatformName.text = PlayerPrefs.GetString("newgamePlatformNames22");

            statsStoryName.text = PlayerPrefs.GetString("newgameStoryNames22");
            statsCategoryName.text = PlayerPrefs.GetString("newgameCategoryNames22");
            statsGraphicsName.text = PlayerPrefs.GetString("newgameGraphicsNames22");

            statsPlatformNameSprite.spriteName = PlayerPrefs.GetString("newgamePlatformiconnames22");
            statsStoryNameSprite.spriteName = PlayerPrefs.GetString("newgameStoryiconnames22");
            statsCategoryNameSprite.spriteName = PlayerPrefs.GetString("newgameCategoryiconnames22");
            statsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("newgameGraphicsiconnames22");

            statsViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews22"));
            statsLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes22"));
            statsDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes22"));
        }

        // Slot 23. The platform icon key "newgamePlatformiconnames23" supplies the sprite name for
        // the platform icon.
        if (commentsOldNewBool[23] == true)
        {
            commonStats(23);
            timerFunVLD();

            statsGameName.text = PlayerPrefs.GetString("newgameiconlabelnames23");

            statsPlatformName.text = PlayerPrefs.GetString("newgamePlatformNames23");

            statsStoryName.text = PlayerPrefs.GetString("newgameStoryNames23");
            statsCategoryName.text = PlayerPrefs.GetString("newgameCategoryNames23");
            statsGraphicsName.text = PlayerPrefs.GetString("newgameGraphicsNames23");

            statsPlatformNameSprite.spriteName = PlayerPrefs.GetString("newgamePlatformiconnames23");
            statsStoryNameSprite.spriteName = PlayerPrefs.GetString("newgameStoryiconnames23");
            statsCategoryNameSprite.spriteName = PlayerPrefs.GetString("newgameCategoryiconnames23");
            statsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("newgameGraphicsiconnames23");

            statsViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews23"));
            statsLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes23"));
            statsDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes23"));
        }

        // Slot 24. When several flags are set, the total number of commonStats calls in one click
        // equals the number of true flags from 0 to 28.
        if (commentsOldNewBool[24] == true)
        {
            commonStats(24);
            timerFunVLD();

            statsGameName.text = PlayerPrefs.GetString("newgameiconlabelnames24");

            statsPlatformName.text = PlayerPrefs.GetString("newgamePlatformNames24");

            statsStoryName.text = PlayerPrefs.GetString("newgameStoryNames24");
            statsCategoryName.text = PlayerPrefs.GetString("newgameCategoryNames24");
            statsGraphicsName.text = PlayerPrefs.GetString("newgameGraphicsNames24");

            statsPlatformNameSprite.spriteName = PlayerPrefs.GetString("newgamePlatformiconnames24");
            statsStoryNameSprite.spriteName = PlayerPrefs.GetString("newgameStoryiconnames24");
            statsCategoryNameSprite.spriteName = PlayerPrefs.GetString("newgameCategoryiconnames24");
            statsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("newgameGraphicsiconnames24");

            statsViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews24"));
            statsLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes24"));
            statsDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes24"));
        }

        // Slot 25. Its game name comes from "newgameiconlabelnames25", and its platform label from
        // "newgamePlatformNames25".
        if (commentsOldNewBool[25] == true)
        {
            commonStats(25);
            timerFunVLD();

            statsGameName.text = PlayerPrefs.GetString("newgameiconlabelnames25");

            statsPlatformName.text = PlayerPrefs.GetString("newgamePlatformNames25");

            statsStoryName.text = PlayerPrefs.GetString("newgameStoryNames25");
            statsCategoryName.text = PlayerPrefs.GetString("newgameCategoryNames25");
            statsGraphicsName.text = PlayerPrefs.GetString("newgameGraphicsNames25");

            statsPlatformNameSprite.spriteName = PlayerPrefs.GetString("newgamePlatformiconnames25");
            statsStoryNameSprite.spriteName = PlayerPrefs.GetString("newgameStoryiconnames25");
            statsCategoryNameSprite.spriteName = PlayerPrefs.GetString("newgameCategoryiconnames25");
            statsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("newgameGraphicsiconnames25");

            statsViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews25"));
            statsLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes25"));
            statsDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes25"));
        }

        // Slot 26. Like every other block, it sets the text labels before the icons and the icons
        // before the counters.
        if (commentsOldNewBool[26] == true)
        {
            commonStats(26);
            timerFunVLD();

            statsGameName.text = PlayerPrefs.GetString("newgameiconlabelnames26");

            statsPlatformName.text = PlayerPrefs.GetString("newgamePlatformNames26");

            statsStoryName.text = PlayerPrefs.GetString("newgameStoryNames26");
            statsCategoryName.text = PlayerPrefs.GetString("newgameCategoryNames26");
            statsGraphicsName.text = PlayerPrefs.GetString("newgameGraphicsNames26");

            statsPlatformNameSprite.spriteName = PlayerPrefs.GetString("newgamePlatformiconnames26");
            statsStoryNameSprite.spriteName = PlayerPrefs.GetString("newgameStoryiconnames26");
            statsCategoryNameSprite.spriteName = PlayerPrefs.GetString("newgameCategoryiconnames26");
            statsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("newgameGraphicsiconnames26");

            statsViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews26"));
            statsLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes26"));
            statsDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes26"));
        }

        // Slot 27, the second-to-last index checked, reading only keys that end in 27.
        if (commentsOldNewBool[27] == true)
        {
            commonStats(27);
            timerFunVLD();

            statsGameName.text = PlayerPrefs.GetString("newgameiconlabelnames27");

            statsPlatformName.text = PlayerPrefs.GetString("newgamePlatformNames27");

            statsStoryName.text = PlayerPrefs.GetString("newgameStoryNames27");
            statsCategoryName.text = PlayerPrefs.GetString("newgameCategoryNames27");
            statsGraphicsName.text = PlayerPrefs.GetString("newgameGraphicsNames27");

            statsPlatformNameSprite.spriteName = PlayerPrefs.GetString("newgamePlatformiconnames27");
            statsStoryNameSprite.spriteName = PlayerPrefs.GetString("newgameStoryiconnames27");
            statsCategoryNameSprite.spriteName = PlayerPrefs.GetString("newgameCategoryiconnames27");
            statsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("newgameGraphicsiconnames27");

            statsViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews27"));
            statsLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes27"));
            statsDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes27"));
        }

        // Slot 28 is the last index checked. A flag at index 29 or beyond is never read by this
        // method, so a slot past 28 cannot be shown here.
        if (commentsOldNewBool[28] == true)
        {
            // When flag 28 is true, its commonStats and timerFunVLD calls are the last ones this
            // click makes, so their effects follow those of every lower slot.
            commonStats(28);
            timerFunVLD();

            statsGameName.text = PlayerPrefs.GetString("newgameiconlabelnames28");

            statsPlatformName.text = PlayerPrefs.GetString("newgamePlatformNames28");

            statsStoryName.text = PlayerPrefs.GetString("newgameStoryNames28");
            statsCategoryName.text = PlayerPrefs.GetString("newgameCategoryNames28");
            statsGraphicsName.text = PlayerPrefs.GetString("newgameGraphicsNames28");

            statsPlatformNameSprite.spriteName = PlayerPrefs.GetString("newgamePlatformiconnames28");
            statsStoryNameSprite.spriteName = PlayerPrefs.GetString("newgameStoryiconnames28");
            statsCategoryNameSprite.spriteName = PlayerPrefs.GetString("newgameCategoryiconnames28");
            statsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("newgameGraphicsiconnames28");

            // These are the final writes of the method. When flag 28 is set, slot 28's counts are
            // what remain on the three counter labels.
            statsViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews28"));
            statsLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes28"));
            statsDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes28"));
        }
    }

}
