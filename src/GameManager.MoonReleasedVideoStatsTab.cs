/*
 * Shows saved per-slot data on a stats tab. A click switches six panel objects, writes the player
 * name, then checks slots 0 to 28 of mooncommentsOldNewBool in order. For each slot whose flag is
 * true, it calls mooncommonStats with the slot number and then timerFunmoonVLD. It then copies
 * that slot's stored names, icon names and view, like and dislike counts from PlayerPrefs into one
 * shared set of labels and sprites. The checks are separate ifs, so every true slot runs and
 * overwrites the same widgets, and the last true slot's data stays on screen.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Reads only PlayerPrefs and mooncommentsOldNewBool and does not itself write to either.
    /// mooncommentsOldNewBool needs at least 29 entries. A shorter array throws
    /// IndexOutOfRangeException at the first missing index, after the earlier slots have already
    /// updated the widgets. If no flag is true, only the panel switch and the player name happen,
    /// and every slot label keeps whatever it showed before the click.
    /// </summary>
    public void moonStatsClick()
    {
        // moonCommentsStatsAndReview, moonStatsTab and moonStatsObject are turned on, while
        // moonCommentsCommonScrollView, moonCommentsReviewOnly and moonReviewTab are turned off.
        // This runs before any slot is read, so the stats objects are active even when no flag is
        // true or a later read throws.
        moonCommentsCommonScrollView.SetActive(false); moonCommentsReviewOnly.SetActive(false); moonCommentsStatsAndReview.SetActive(true); moonStatsTab.SetActive(true); moonReviewTab.SetActive(false); moonStatsObject.SetActive(true);
        // Read once from "moonplayername", outside the slot checks, so this label does not depend
        // on which slot is shown and no block below overwrites it.
        moonstatsStudioName.text = PlayerPrefs.GetString("moonplayername");
        // Slot 0: every key below is a base name plus the literal "0", so
        // "moonnewgamePlatformNames" + "0" reads "moonnewgamePlatformNames0". The flag index, the
        // mooncommonStats argument and the key suffix are the same number in this and every later
        // block.
        if (mooncommentsOldNewBool[0])
        {
            // mooncommonStats gets the slot as an int, while PlayerPrefs gets it as text. Both
            // calls in a block run before any label of that slot is written.
            mooncommonStats(0);
            timerFunmoonVLD();
            moonstatsGameName.text = PlayerPrefs.GetString("moonnewgameiconlabelnames" + "0");
            moonstatsPlatformName.text = PlayerPrefs.GetString("moonnewgamePlatformNames" + "0");
            moonstatsStoryName.text = PlayerPrefs.GetString("moonnewgameStoryNames" + "0");
            moonstatsCategoryName.text = PlayerPrefs.GetString("moonnewgameCategoryNames" + "0");
            moonstatsGraphicsName.text = PlayerPrefs.GetString("moonnewgameGraphicsNames" + "0");
            moonstatsPlatformNameSprite.spriteName = PlayerPrefs.GetString("moonnewgamePlatformiconnames" + "0");
            moonstatsStoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameStoryiconnames" + "0");
            moonstatsCategoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameCategoryiconnames" + "0");
            moonstatsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameGraphicsiconnames" + "0");
            // Counts are stored as strings under the "moonterritoriesBenifit" keys and passed to
            // Calculations. Its returned string is what the label shows. Keys must be spelt
            // exactly as stored, including "Benifit".
            moonstatsViews.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitViews" + "0"));
            moonstatsLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitLikes" + "0"));
            moonstatsDisLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes" + "0"));
        }
        // Slot 1 is not an else branch. If flags 0 and 1 are both true, slot 0's calls and writes
        // run first, then slot 1 replaces every text and sprite name, so the labels end on slot 1.
        if (mooncommentsOldNewBool[1])
        {
            mooncommonStats(1);
            timerFunmoonVLD();
            moonstatsGameName.text = PlayerPrefs.GetString("moonnewgameiconlabelnames" + "1");
            moonstatsPlatformName.text = PlayerPrefs.GetString("moonnewgamePlatformNames" + "1");
            moonstatsStoryName.text = PlayerPrefs.GetString("moonnewgameStoryNames" + "1");
            moonstatsCategoryName.text = PlayerPrefs.GetString("moonnewgameCategoryNames" + "1");
            moonstatsGraphicsName.text = PlayerPrefs.GetString("moonnewgameGraphicsNames" + "1");
            // The four sprite widgets take values from the "...iconnames" keys. Assigning
            // spriteName changes the icon by name, so the stored value must be a sprite name, not
            // the label text kept under the matching "...Names" key.
            moonstatsPlatformNameSprite.spriteName = PlayerPrefs.GetString("moonnewgamePlatformiconnames" + "1");
            moonstatsStoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameStoryiconnames" + "1");
            moonstatsCategoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameCategoryiconnames" + "1");
            moonstatsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameGraphicsiconnames" + "1");
            moonstatsViews.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitViews" + "1"));
            moonstatsLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitLikes" + "1"));
            moonstatsDisLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes" + "1"));
        }
        // Slot 2: keys end in "2", for example "moonnewgameStoryNames2". Adding or moving a slot
        // means changing the flag index, the call argument and all twelve key suffixes together.
        if (mooncommentsOldNewBool[2])
        {
            // Runs only when flag 2 is true. If flags 0, 1 and 2 are all true, mooncommonStats has
            // been called with 0, 1 and 2, in that order, by the time this returns.
            mooncommonStats(2);
            timerFunmoonVLD();
            moonstatsGameName.text = PlayerPrefs.GetString("moonnewgameiconlabelnames" + "2");
            moonstatsPlatformName.text = PlayerPrefs.GetString("moonnewgamePlatformNames" + "2");
            moonstatsStoryName.text = PlayerPrefs.GetString("moonnewgameStoryNames" + "2");
            moonstatsCategoryName.text = PlayerPrefs.GetString("moonnewgameCategoryNames" + "2");
            moonstatsGraphicsName.text = PlayerPrefs.GetString("moonnewgameGraphicsNames" + "2");
            moonstatsPlatformNameSprite.spriteName = PlayerPrefs.GetString("moonnewgamePlatformiconnames" + "2");
            moonstatsStoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameStoryiconnames" + "2");
            moonstatsCategoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameCategoryiconnames" + "2");
            moonstatsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameGraphicsiconnames" + "2");
            moonstatsViews.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitViews" + "2"));
            moonstatsLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitLikes" + "2"));
            moonstatsDisLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes" + "2"));
        }
        // Slot 3: timerFunmoonVLD runs once for each true flag, so with flags 0, 3 and 7 true it
        // is called three times in one click.
        if (mooncommentsOldNewBool[3])
        {
            mooncommonStats(3);
            timerFunmoonVLD();
            moonstatsGameName.text = PlayerPrefs.GetString("moonnewgameiconlabelnames" + "3");
            moonstatsPlatformName.text = PlayerPrefs.GetString("moonnewgamePlatformNames" + "3");
            moonstatsStoryName.text = PlayerPrefs.GetString("moonnewgameStoryNames" + "3");
            moonstatsCategoryName.text = PlayerPrefs.GetString("moonnewgameCategoryNames" + "3");
            moonstatsGraphicsName.text = PlayerPrefs.GetString("moonnewgameGraphicsNames" + "3");
            moonstatsPlatformNameSprite.spriteName = PlayerPrefs.GetString("moonnewgamePlatformiconnames" + "3");
            moonstatsStoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameStoryiconnames" + "3");
            moonstatsCategoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameCategoryiconnames" + "3");
            moonstatsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameGraphicsiconnames" + "3");
            // Slot 3 views come from "moonterritoriesBenifitViews3"; likes and dislikes follow on
            // the next two lines from their own keys.
            moonstatsViews.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitViews" + "3"));
            moonstatsLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitLikes" + "3"));
            moonstatsDisLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes" + "3"));
        }
        // Slot 4: all slots share these widgets, so no field from an earlier slot survives this
        // block. Each of the twelve writes below replaces the previous value.
        if (mooncommentsOldNewBool[4])
        {
            mooncommonStats(4);
            timerFunmoonVLD();
            moonstatsGameName.text = PlayerPrefs.GetString("moonnewgameiconlabelnames" + "4");
            moonstatsPlatformName.text = PlayerPrefs.GetString("moonnewgamePlatformNames" + "4");
            moonstatsStoryName.text = PlayerPrefs.GetString("moonnewgameStoryNames" + "4");
            moonstatsCategoryName.text = PlayerPrefs.GetString("moonnewgameCategoryNames" + "4");
            moonstatsGraphicsName.text = PlayerPrefs.GetString("moonnewgameGraphicsNames" + "4");
            // The platform icon key is "moonnewgamePlatformiconnames4", separate from the platform
            // text key just above, so the two can disagree if only one was saved for slot 4.
            moonstatsPlatformNameSprite.spriteName = PlayerPrefs.GetString("moonnewgamePlatformiconnames" + "4");
            moonstatsStoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameStoryiconnames" + "4");
            moonstatsCategoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameCategoryiconnames" + "4");
            moonstatsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameGraphicsiconnames" + "4");
            moonstatsViews.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitViews" + "4"));
            moonstatsLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitLikes" + "4"));
            moonstatsDisLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes" + "4"));
        }
        // Slot 5: when flag 5 is false the whole block is skipped, including both calls. Nothing
        // clears the labels, so they keep the last true slot below 5 or the values from before the
        // click.
        if (mooncommentsOldNewBool[5])
        {
            // The argument 5 must stay equal to the flag index above, or the call would handle a
            // different slot from the one whose data is displayed.
            mooncommonStats(5);
            timerFunmoonVLD();
            moonstatsGameName.text = PlayerPrefs.GetString("moonnewgameiconlabelnames" + "5");
            moonstatsPlatformName.text = PlayerPrefs.GetString("moonnewgamePlatformNames" + "5");
            moonstatsStoryName.text = PlayerPrefs.GetString("moonnewgameStoryNames" + "5");
            moonstatsCategoryName.text = PlayerPrefs.GetString("moonnewgameCategoryNames" + "5");
            moonstatsGraphicsName.text = PlayerPrefs.GetString("moonnewgameGraphicsNames" + "5");
            moonstatsPlatformNameSprite.spriteName = PlayerPrefs.GetString("moonnewgamePlatformiconnames" + "5");
            moonstatsStoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameStoryiconnames" + "5");
            moonstatsCategoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameCategoryiconnames" + "5");
            moonstatsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameGraphicsiconnames" + "5");
            moonstatsViews.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitViews" + "5"));
            moonstatsLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitLikes" + "5"));
            moonstatsDisLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes" + "5"));
        }
        // Slot 6 uses the same write order as every block: five text labels, four sprite names,
        // then three counts. Because the counts come last, if a Calculations call throws here,
        // slot 6's names and icons are already shown.
        if (mooncommentsOldNewBool[6])
        {
            mooncommonStats(6);
            timerFunmoonVLD();
            // The game name comes from "moonnewgameiconlabelnames6" and goes into
            // moonstatsGameName.
            moonstatsGameName.text = PlayerPrefs.GetString("moonnewgameiconlabelnames" + "6");
            moonstatsPlatformName.text = PlayerPrefs.GetString("moonnewgamePlatformNames" + "6");
            moonstatsStoryName.text = PlayerPrefs.GetString("moonnewgameStoryNames" + "6");
            moonstatsCategoryName.text = PlayerPrefs.GetString("moonnewgameCategoryNames" + "6");
            moonstatsGraphicsName.text = PlayerPrefs.GetString("moonnewgameGraphicsNames" + "6");
            moonstatsPlatformNameSprite.spriteName = PlayerPrefs.GetString("moonnewgamePlatformiconnames" + "6");
            moonstatsStoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameStoryiconnames" + "6");
            moonstatsCategoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameCategoryiconnames" + "6");
            moonstatsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameGraphicsiconnames" + "6");
            moonstatsViews.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitViews" + "6"));
            moonstatsLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitLikes" + "6"));
            moonstatsDisLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes" + "6"));
        }
        // Slot 7: for example, "moonnewgameCategoryiconnames" + "7" reads
        // "moonnewgameCategoryiconnames7" into moonstatsCategoryNameSprite.
        if (mooncommentsOldNewBool[7])
        {
            // Called before the slot 7 writes, like the matching call in every other true block.
            mooncommonStats(7);
            timerFunmoonVLD();
            moonstatsGameName.text = PlayerPrefs.GetString("moonnewgameiconlabelnames" + "7");
            moonstatsPlatformName.text = PlayerPrefs.GetString("moonnewgamePlatformNames" + "7");
            moonstatsStoryName.text = PlayerPrefs.GetString("moonnewgameStoryNames" + "7");
            moonstatsCategoryName.text = PlayerPrefs.GetString("moonnewgameCategoryNames" + "7");
            moonstatsGraphicsName.text = PlayerPrefs.GetString("moonnewgameGraphicsNames" + "7");
            moonstatsPlatformNameSprite.spriteName = PlayerPrefs.GetString("moonnewgamePlatformiconnames" + "7");
            moonstatsStoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameStoryiconnames" + "7");
            moonstatsCategoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameCategoryiconnames" + "7");
            moonstatsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameGraphicsiconnames" + "7");
            moonstatsViews.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitViews" + "7"));
            moonstatsLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitLikes" + "7"));
            moonstatsDisLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes" + "7"));
        }
        // Slot 8: block order alone decides precedence. With flags 2 and 8 true, slot 8 overwrites
        // slot 2 because it runs later, not because of any comparison of the stored data.
        if (mooncommentsOldNewBool[8])
        {
            mooncommonStats(8);
            timerFunmoonVLD();
            moonstatsGameName.text = PlayerPrefs.GetString("moonnewgameiconlabelnames" + "8");
            moonstatsPlatformName.text = PlayerPrefs.GetString("moonnewgamePlatformNames" + "8");
            moonstatsStoryName.text = PlayerPrefs.GetString("moonnewgameStoryNames" + "8");
            moonstatsCategoryName.text = PlayerPrefs.GetString("moonnewgameCategoryNames" + "8");
            moonstatsGraphicsName.text = PlayerPrefs.GetString("moonnewgameGraphicsNames" + "8");
            moonstatsPlatformNameSprite.spriteName = PlayerPrefs.GetString("moonnewgamePlatformiconnames" + "8");
            moonstatsStoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameStoryiconnames" + "8");
            moonstatsCategoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameCategoryiconnames" + "8");
            moonstatsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameGraphicsiconnames" + "8");
            // Views for slot 8 go through Calculations before display, exactly as for the other
            // slots.
            moonstatsViews.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitViews" + "8"));
            moonstatsLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitLikes" + "8"));
            moonstatsDisLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes" + "8"));
        }
        // Slot 9 is the last single-digit suffix. From slot 10 on the suffix has two characters,
        // as in "moonnewgameGraphicsNames9" versus "moonnewgameGraphicsNames10".
        if (mooncommentsOldNewBool[9])
        {
            mooncommonStats(9);
            timerFunmoonVLD();
            moonstatsGameName.text = PlayerPrefs.GetString("moonnewgameiconlabelnames" + "9");
            moonstatsPlatformName.text = PlayerPrefs.GetString("moonnewgamePlatformNames" + "9");
            moonstatsStoryName.text = PlayerPrefs.GetString("moonnewgameStoryNames" + "9");
            moonstatsCategoryName.text = PlayerPrefs.GetString("moonnewgameCategoryNames" + "9");
            // Graphics text comes from "moonnewgameGraphicsNames9"; the matching icon is read two
            // lines below from the "...iconnames" key.
            moonstatsGraphicsName.text = PlayerPrefs.GetString("moonnewgameGraphicsNames" + "9");
            moonstatsPlatformNameSprite.spriteName = PlayerPrefs.GetString("moonnewgamePlatformiconnames" + "9");
            moonstatsStoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameStoryiconnames" + "9");
            moonstatsCategoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameCategoryiconnames" + "9");
            moonstatsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameGraphicsiconnames" + "9");
            moonstatsViews.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitViews" + "9"));
            moonstatsLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitLikes" + "9"));
            moonstatsDisLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes" + "9"));
        }
        // Slot 10: keys use plain concatenation with no padding or separator, so this reads
        // "moonnewgameStoryNames10", not a zero-padded form.
        if (mooncommentsOldNewBool[10])
        {
            // The int argument 10 and the string suffix "10" are written separately, so a change
            // to one needs the same change to the other.
            mooncommonStats(10);
            timerFunmoonVLD();
            moonstatsGameName.text = PlayerPrefs.GetString("moonnewgameiconlabelnames" + "10");
            moonstatsPlatformName.text = PlayerPrefs.GetString("moonnewgamePlatformNames" + "10");
            moonstatsStoryName.text = PlayerPrefs.GetString("moonnewgameStoryNames" + "10");
            moonstatsCategoryName.text = PlayerPrefs.GetString("moonnewgameCategoryNames" + "10");
            moonstatsGraphicsName.text = PlayerPrefs.GetString("moonnewgameGraphicsNames" + "10");
            moonstatsPlatformNameSprite.spriteName = PlayerPrefs.GetString("moonnewgamePlatformiconnames" + "10");
            moonstatsStoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameStoryiconnames" + "10");
            moonstatsCategoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameCategoryiconnames" + "10");
            moonstatsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameGraphicsiconnames" + "10");
            moonstatsViews.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitViews" + "10"));
            moonstatsLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitLikes" + "10"));
            moonstatsDisLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes" + "10"));
        }
        // Slot 11: timerFunmoonVLD receives no slot number, so that call is identical in every
        // block; only mooncommonStats is told which slot is being processed.
        if (mooncommentsOldNewBool[11])
        {
            mooncommonStats(11);
            timerFunmoonVLD();
            moonstatsGameName.text = PlayerPrefs.GetString("moonnewgameiconlabelnames" + "11");
            moonstatsPlatformName.text = PlayerPrefs.GetString("moonnewgamePlatformNames" + "11");
            moonstatsStoryName.text = PlayerPrefs.GetString("moonnewgameStoryNames" + "11");
            moonstatsCategoryName.text = PlayerPrefs.GetString("moonnewgameCategoryNames" + "11");
            moonstatsGraphicsName.text = PlayerPrefs.GetString("moonnewgameGraphicsNames" + "11");
            moonstatsPlatformNameSprite.spriteName = PlayerPrefs.GetString("moonnewgamePlatformiconnames" + "11");
            moonstatsStoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameStoryiconnames" + "11");
            moonstatsCategoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameCategoryiconnames" + "11");
            moonstatsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameGraphicsiconnames" + "11");
            // Each true slot makes three Calculations calls, one each for views, likes and
            // dislikes.
            moonstatsViews.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitViews" + "11"));
            moonstatsLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitLikes" + "11"));
            moonstatsDisLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes" + "11"));
        }
        // Slot 12: views, likes and dislikes are three separate keys per slot, for example
        // "moonterritoriesBenifitLikes12", each formatted by its own Calculations call.
        if (mooncommentsOldNewBool[12])
        {
            mooncommonStats(12);
            timerFunmoonVLD();
            // The game name label takes "moonnewgameiconlabelnames12".
            moonstatsGameName.text = PlayerPrefs.GetString("moonnewgameiconlabelnames" + "12");
            moonstatsPlatformName.text = PlayerPrefs.GetString("moonnewgamePlatformNames" + "12");
            moonstatsStoryName.text = PlayerPrefs.GetString("moonnewgameStoryNames" + "12");
            moonstatsCategoryName.text = PlayerPrefs.GetString("moonnewgameCategoryNames" + "12");
            moonstatsGraphicsName.text = PlayerPrefs.GetString("moonnewgameGraphicsNames" + "12");
            moonstatsPlatformNameSprite.spriteName = PlayerPrefs.GetString("moonnewgamePlatformiconnames" + "12");
            moonstatsStoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameStoryiconnames" + "12");
            moonstatsCategoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameCategoryiconnames" + "12");
            moonstatsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameGraphicsiconnames" + "12");
            moonstatsViews.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitViews" + "12"));
            moonstatsLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitLikes" + "12"));
            moonstatsDisLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes" + "12"));
        }
        // Slot 13: the platform name text and platform icon come from separate keys,
        // "moonnewgamePlatformNames13" and "moonnewgamePlatformiconnames13", each read
        // independently.
        if (mooncommentsOldNewBool[13])
        {
            // Runs only if flag 13 is true; a false flag skips this call and timerFunmoonVLD for
            // the slot.
            mooncommonStats(13);
            timerFunmoonVLD();
            moonstatsGameName.text = PlayerPrefs.GetString("moonnewgameiconlabelnames" + "13");
            moonstatsPlatformName.text = PlayerPrefs.GetString("moonnewgamePlatformNames" + "13");
            moonstatsStoryName.text = PlayerPrefs.GetString("moonnewgameStoryNames" + "13");
            moonstatsCategoryName.text = PlayerPrefs.GetString("moonnewgameCategoryNames" + "13");
            moonstatsGraphicsName.text = PlayerPrefs.GetString("moonnewgameGraphicsNames" + "13");
            moonstatsPlatformNameSprite.spriteName = PlayerPrefs.GetString("moonnewgamePlatformiconnames" + "13");
            moonstatsStoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameStoryiconnames" + "13");
            moonstatsCategoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameCategoryiconnames" + "13");
            moonstatsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameGraphicsiconnames" + "13");
            moonstatsViews.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitViews" + "13"));
            moonstatsLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitLikes" + "13"));
            moonstatsDisLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes" + "13"));
        }
        // Slot 14: only the flag chooses whether the slot runs. No stored key is checked first, so
        // a true flag for a slot with nothing saved still runs both calls and writes whatever
        // PlayerPrefs returns for absent keys.
        if (mooncommentsOldNewBool[14])
        {
            mooncommonStats(14);
            timerFunmoonVLD();
            moonstatsGameName.text = PlayerPrefs.GetString("moonnewgameiconlabelnames" + "14");
            moonstatsPlatformName.text = PlayerPrefs.GetString("moonnewgamePlatformNames" + "14");
            moonstatsStoryName.text = PlayerPrefs.GetString("moonnewgameStoryNames" + "14");
            moonstatsCategoryName.text = PlayerPrefs.GetString("moonnewgameCategoryNames" + "14");
            moonstatsGraphicsName.text = PlayerPrefs.GetString("moonnewgameGraphicsNames" + "14");
            moonstatsPlatformNameSprite.spriteName = PlayerPrefs.GetString("moonnewgamePlatformiconnames" + "14");
            moonstatsStoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameStoryiconnames" + "14");
            moonstatsCategoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameCategoryiconnames" + "14");
            moonstatsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameGraphicsiconnames" + "14");
            // Slot 14 views are read from "moonterritoriesBenifitViews14".
            moonstatsViews.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitViews" + "14"));
            moonstatsLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitLikes" + "14"));
            moonstatsDisLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes" + "14"));
        }
        // Slot 15: the story name key "moonnewgameStoryNames15" and the icon key
        // "moonnewgameStoryiconnames15" differ only in "Names" versus "iconnames". Swapping them
        // would put an icon name into a text label.
        if (mooncommentsOldNewBool[15])
        {
            mooncommonStats(15);
            timerFunmoonVLD();
            moonstatsGameName.text = PlayerPrefs.GetString("moonnewgameiconlabelnames" + "15");
            moonstatsPlatformName.text = PlayerPrefs.GetString("moonnewgamePlatformNames" + "15");
            moonstatsStoryName.text = PlayerPrefs.GetString("moonnewgameStoryNames" + "15");
            moonstatsCategoryName.text = PlayerPrefs.GetString("moonnewgameCategoryNames" + "15");
            moonstatsGraphicsName.text = PlayerPrefs.GetString("moonnewgameGraphicsNames" + "15");
            moonstatsPlatformNameSprite.spriteName = PlayerPrefs.GetString("moonnewgamePlatformiconnames" + "15");
            // The story sprite reads the "iconnames" key, not the "Names" key used for the text
            // two lines above.
            moonstatsStoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameStoryiconnames" + "15");
            moonstatsCategoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameCategoryiconnames" + "15");
            moonstatsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameGraphicsiconnames" + "15");
            moonstatsViews.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitViews" + "15"));
            moonstatsLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitLikes" + "15"));
            moonstatsDisLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes" + "15"));
        }
        // Slot 16: the player name set before the slot checks is untouched here and in every other
        // block, whichever slot wins.
        if (mooncommentsOldNewBool[16])
        {
            mooncommonStats(16);
            timerFunmoonVLD();
            // The game name for slot 16 comes from "moonnewgameiconlabelnames16".
            moonstatsGameName.text = PlayerPrefs.GetString("moonnewgameiconlabelnames" + "16");
            moonstatsPlatformName.text = PlayerPrefs.GetString("moonnewgamePlatformNames" + "16");
            moonstatsStoryName.text = PlayerPrefs.GetString("moonnewgameStoryNames" + "16");
            moonstatsCategoryName.text = PlayerPrefs.GetString("moonnewgameCategoryNames" + "16");
            moonstatsGraphicsName.text = PlayerPrefs.GetString("moonnewgameGraphicsNames" + "16");
            moonstatsPlatformNameSprite.spriteName = PlayerPrefs.GetString("moonnewgamePlatformiconnames" + "16");
            moonstatsStoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameStoryiconnames" + "16");
            moonstatsCategoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameCategoryiconnames" + "16");
            moonstatsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameGraphicsiconnames" + "16");
            moonstatsViews.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitViews" + "16"));
            moonstatsLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitLikes" + "16"));
            moonstatsDisLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes" + "16"));
        }
        // Slot 17: "moonterritoriesBenifitDisLikes17" feeds moonstatsDisLikes. PlayerPrefs keys
        // match exactly, so the capital L in "DisLikes" must be kept.
        if (mooncommentsOldNewBool[17])
        {
            // Called with 17 before any slot 17 label is written.
            mooncommonStats(17);
            timerFunmoonVLD();
            moonstatsGameName.text = PlayerPrefs.GetString("moonnewgameiconlabelnames" + "17");
            moonstatsPlatformName.text = PlayerPrefs.GetString("moonnewgamePlatformNames" + "17");
            moonstatsStoryName.text = PlayerPrefs.GetString("moonnewgameStoryNames" + "17");
            moonstatsCategoryName.text = PlayerPrefs.GetString("moonnewgameCategoryNames" + "17");
            moonstatsGraphicsName.text = PlayerPrefs.GetString("moonnewgameGraphicsNames" + "17");
            moonstatsPlatformNameSprite.spriteName = PlayerPrefs.GetString("moonnewgamePlatformiconnames" + "17");
            moonstatsStoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameStoryiconnames" + "17");
            moonstatsCategoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameCategoryiconnames" + "17");
            moonstatsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameGraphicsiconnames" + "17");
            moonstatsViews.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitViews" + "17"));
            moonstatsLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitLikes" + "17"));
            moonstatsDisLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes" + "17"));
        }
        // Slot 18: if flags 18 and 25 are both true, the screen ends on slot 25's names and
        // counts, while mooncommonStats has been called for 18 and then 25, in that order.
        if (mooncommentsOldNewBool[18])
        {
            mooncommonStats(18);
            timerFunmoonVLD();
            // This text is replaced by any later true slot, so it stays visible only if no flag
            // above 18 is true.
            moonstatsGameName.text = PlayerPrefs.GetString("moonnewgameiconlabelnames" + "18");
            moonstatsPlatformName.text = PlayerPrefs.GetString("moonnewgamePlatformNames" + "18");
            moonstatsStoryName.text = PlayerPrefs.GetString("moonnewgameStoryNames" + "18");
            moonstatsCategoryName.text = PlayerPrefs.GetString("moonnewgameCategoryNames" + "18");
            moonstatsGraphicsName.text = PlayerPrefs.GetString("moonnewgameGraphicsNames" + "18");
            moonstatsPlatformNameSprite.spriteName = PlayerPrefs.GetString("moonnewgamePlatformiconnames" + "18");
            moonstatsStoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameStoryiconnames" + "18");
            moonstatsCategoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameCategoryiconnames" + "18");
            moonstatsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameGraphicsiconnames" + "18");
            moonstatsViews.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitViews" + "18"));
            moonstatsLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitLikes" + "18"));
            moonstatsDisLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes" + "18"));
        }
        // Slot 19: graphics text and icon both use suffix "19". moonstatsGraphicsName gets text
        // and moonstatsGraphicsNameSprite gets a sprite name.
        if (mooncommentsOldNewBool[19])
        {
            mooncommonStats(19);
            timerFunmoonVLD();
            moonstatsGameName.text = PlayerPrefs.GetString("moonnewgameiconlabelnames" + "19");
            moonstatsPlatformName.text = PlayerPrefs.GetString("moonnewgamePlatformNames" + "19");
            moonstatsStoryName.text = PlayerPrefs.GetString("moonnewgameStoryNames" + "19");
            moonstatsCategoryName.text = PlayerPrefs.GetString("moonnewgameCategoryNames" + "19");
            moonstatsGraphicsName.text = PlayerPrefs.GetString("moonnewgameGraphicsNames" + "19");
            moonstatsPlatformNameSprite.spriteName = PlayerPrefs.GetString("moonnewgamePlatformiconnames" + "19");
            moonstatsStoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameStoryiconnames" + "19");
            moonstatsCategoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameCategoryiconnames" + "19");
            moonstatsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameGraphicsiconnames" + "19");
            // Views for slot 19 come from "moonterritoriesBenifitViews19".
            moonstatsViews.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitViews" + "19"));
            moonstatsLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitLikes" + "19"));
            moonstatsDisLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes" + "19"));
        }
        // Slot 20: each true slot makes twelve PlayerPrefs reads. All 29 flags true give 348
        // reads, plus one for the player name, in a single click.
        if (mooncommentsOldNewBool[20])
        {
            mooncommonStats(20);
            timerFunmoonVLD();
            // The slot 20 game name comes from "moonnewgameiconlabelnames20".
            moonstatsGameName.text = PlayerPrefs.GetString("moonnewgameiconlabelnames" + "20");
            moonstatsPlatformName.text = PlayerPrefs.GetString("moonnewgamePlatformNames" + "20");
            moonstatsStoryName.text = PlayerPrefs.GetString("moonnewgameStoryNames" + "20");
            moonstatsCategoryName.text = PlayerPrefs.GetString("moonnewgameCategoryNames" + "20");
            moonstatsGraphicsName.text = PlayerPrefs.GetString("moonnewgameGraphicsNames" + "20");
            moonstatsPlatformNameSprite.spriteName = PlayerPrefs.GetString("moonnewgamePlatformiconnames" + "20");
            moonstatsStoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameStoryiconnames" + "20");
            moonstatsCategoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameCategoryiconnames" + "20");
            moonstatsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameGraphicsiconnames" + "20");
            moonstatsViews.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitViews" + "20"));
            moonstatsLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitLikes" + "20"));
            moonstatsDisLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes" + "20"));
        }
        // Slot 21: for example, the game name reads "moonnewgameiconlabelnames21" into
        // moonstatsGameName, following the same pattern as the other slots.
        if (mooncommentsOldNewBool[21])
        {
            mooncommonStats(21);
            timerFunmoonVLD();
            moonstatsGameName.text = PlayerPrefs.GetString("moonnewgameiconlabelnames" + "21");
            // The platform text comes from "moonnewgamePlatformNames21"; the matching icon key is
            // read a few lines below.
            moonstatsPlatformName.text = PlayerPrefs.GetString("moonnewgamePlatformNames" + "21");
            moonstatsStoryName.text = PlayerPrefs.GetString("moonnewgameStoryNames" + "21");
            moonstatsCategoryName.text = PlayerPrefs.GetString("moonnewgameCategoryNames" + "21");
            moonstatsGraphicsName.text = PlayerPrefs.GetString("moonnewgameGraphicsNames" + "21");
            moonstatsPlatformNameSprite.spriteName = PlayerPrefs.GetString("moonnewgamePlatformiconnames" + "21");
            moonstatsStoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameStoryiconnames" + "21");
            moonstatsCategoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameCategoryiconnames" + "21");
            moonstatsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameGraphicsiconnames" + "21");
            moonstatsViews.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitViews" + "21"));
            moonstatsLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitLikes" + "21"));
            moonstatsDisLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes" + "21"));
        }
        // Slot 22: Calculations receives the raw stored string, not a parsed number, so any
        // conversion of the count happens inside that call.
        if (mooncommentsOldNewBool[22])
        {
            mooncommonStats(22);
            timerFunmoonVLD();
            moonstatsGameName.text = PlayerPrefs.GetString("moonnewgameiconlabelnames" + "22");
            moonstatsPlatformName.text = PlayerPrefs.GetString("moonnewgamePlatformNames" + "22");
            moonstatsStoryName.text = PlayerPrefs.GetString("moonnewgameStoryNames" + "22");
            moonstatsCategoryName.text = PlayerPrefs.GetString("moonnewgameCategoryNames" + "22");
            moonstatsGraphicsName.text = PlayerPrefs.GetString("moonnewgameGraphicsNames" + "22");
            moonstatsPlatformNameSprite.spriteName = PlayerPrefs.GetString("moonnewgamePlatformiconnames" + "22");
            moonstatsStoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameStoryiconnames" + "22");
            moonstatsCategoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameCategoryiconnames" + "22");
            moonstatsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameGraphicsiconnames" + "22");
            // Views, then likes, then dislikes: the same order as every block, each from its own
            // key with suffix "22".
            moonstatsViews.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitViews" + "22"));
            moonstatsLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitLikes" + "22"));
            moonstatsDisLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes" + "22"));
        }
        // Slot 23: the category name key "moonnewgameCategoryNames23" and icon key
        // "moonnewgameCategoryiconnames23" must both be saved under 23 for the label and icon to
        // belong to this slot.
        if (mooncommentsOldNewBool[23])
        {
            // Receives 23, matching the flag index and the key suffix in this block.
            mooncommonStats(23);
            timerFunmoonVLD();
            moonstatsGameName.text = PlayerPrefs.GetString("moonnewgameiconlabelnames" + "23");
            moonstatsPlatformName.text = PlayerPrefs.GetString("moonnewgamePlatformNames" + "23");
            moonstatsStoryName.text = PlayerPrefs.GetString("moonnewgameStoryNames" + "23");
            moonstatsCategoryName.text = PlayerPrefs.GetString("moonnewgameCategoryNames" + "23");
            moonstatsGraphicsName.text = PlayerPrefs.GetString("moonnewgameGraphicsNames" + "23");
            moonstatsPlatformNameSprite.spriteName = PlayerPrefs.GetString("moonnewgamePlatformiconnames" + "23");
            moonstatsStoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameStoryiconnames" + "23");
            moonstatsCategoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameCategoryiconnames" + "23");
            moonstatsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameGraphicsiconnames" + "23");
            moonstatsViews.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitViews" + "23"));
            moonstatsLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitLikes" + "23"));
            moonstatsDisLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes" + "23"));
        }
        // Slot 24: this method only reads the flags and never sets or clears them, so the slot
        // shown is decided by mooncommentsOldNewBool before the click.
        if (mooncommentsOldNewBool[24])
        {
            mooncommonStats(24);
            timerFunmoonVLD();
            moonstatsGameName.text = PlayerPrefs.GetString("moonnewgameiconlabelnames" + "24");
            moonstatsPlatformName.text = PlayerPrefs.GetString("moonnewgamePlatformNames" + "24");
            moonstatsStoryName.text = PlayerPrefs.GetString("moonnewgameStoryNames" + "24");
            moonstatsCategoryName.text = PlayerPrefs.GetString("moonnewgameCategoryNames" + "24");
            moonstatsGraphicsName.text = PlayerPrefs.GetString("moonnewgameGraphicsNames" + "24");
            moonstatsPlatformNameSprite.spriteName = PlayerPrefs.GetString("moonnewgamePlatformiconnames" + "24");
            moonstatsStoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameStoryiconnames" + "24");
            moonstatsCategoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameCategoryiconnames" + "24");
            moonstatsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameGraphicsiconnames" + "24");
            // The slot 24 views key is "moonterritoriesBenifitViews24".
            moonstatsViews.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitViews" + "24"));
            moonstatsLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitLikes" + "24"));
            moonstatsDisLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes" + "24"));
        }
        // Slot 25: views, likes and dislikes shown after a click always belong to one slot. All
        // three are written together in the same block, so they are never mixed across slots.
        if (mooncommentsOldNewBool[25])
        {
            // mooncommonStats gets 25; timerFunmoonVLD then runs with no argument.
            mooncommonStats(25);
            timerFunmoonVLD();
            moonstatsGameName.text = PlayerPrefs.GetString("moonnewgameiconlabelnames" + "25");
            moonstatsPlatformName.text = PlayerPrefs.GetString("moonnewgamePlatformNames" + "25");
            moonstatsStoryName.text = PlayerPrefs.GetString("moonnewgameStoryNames" + "25");
            moonstatsCategoryName.text = PlayerPrefs.GetString("moonnewgameCategoryNames" + "25");
            moonstatsGraphicsName.text = PlayerPrefs.GetString("moonnewgameGraphicsNames" + "25");
            moonstatsPlatformNameSprite.spriteName = PlayerPrefs.GetString("moonnewgamePlatformiconnames" + "25");
            moonstatsStoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameStoryiconnames" + "25");
            moonstatsCategoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameCategoryiconnames" + "25");
            moonstatsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameGraphicsiconnames" + "25");
            moonstatsViews.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitViews" + "25"));
            moonstatsLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitLikes" + "25"));
            moonstatsDisLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes" + "25"));
        }
        // Slot 26: only a true flag at 27 or 28 can replace what this block writes, since those
        // are the only blocks after it.
        if (mooncommentsOldNewBool[26])
        {
            mooncommonStats(26);
            timerFunmoonVLD();
            moonstatsGameName.text = PlayerPrefs.GetString("moonnewgameiconlabelnames" + "26");
            moonstatsPlatformName.text = PlayerPrefs.GetString("moonnewgamePlatformNames" + "26");
            moonstatsStoryName.text = PlayerPrefs.GetString("moonnewgameStoryNames" + "26");
            moonstatsCategoryName.text = PlayerPrefs.GetString("moonnewgameCategoryNames" + "26");
            moonstatsGraphicsName.text = PlayerPrefs.GetString("moonnewgameGraphicsNames" + "26");
            moonstatsPlatformNameSprite.spriteName = PlayerPrefs.GetString("moonnewgamePlatformiconnames" + "26");
            moonstatsStoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameStoryiconnames" + "26");
            moonstatsCategoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameCategoryiconnames" + "26");
            moonstatsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameGraphicsiconnames" + "26");
            // Slot 26 views are read from "moonterritoriesBenifitViews26"; likes and dislikes
            // follow from their own keys.
            moonstatsViews.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitViews" + "26"));
            moonstatsLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitLikes" + "26"));
            moonstatsDisLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes" + "26"));
        }
        // Slot 27: only slot 28 can overwrite this block's writes, and only when flag 28 is true.
        if (mooncommentsOldNewBool[27])
        {
            mooncommonStats(27);
            timerFunmoonVLD();
            // The game name for slot 27 comes from "moonnewgameiconlabelnames27".
            moonstatsGameName.text = PlayerPrefs.GetString("moonnewgameiconlabelnames" + "27");
            moonstatsPlatformName.text = PlayerPrefs.GetString("moonnewgamePlatformNames" + "27");
            moonstatsStoryName.text = PlayerPrefs.GetString("moonnewgameStoryNames" + "27");
            moonstatsCategoryName.text = PlayerPrefs.GetString("moonnewgameCategoryNames" + "27");
            moonstatsGraphicsName.text = PlayerPrefs.GetString("moonnewgameGraphicsNames" + "27");
            moonstatsPlatformNameSprite.spriteName = PlayerPrefs.GetString("moonnewgamePlatformiconnames" + "27");
            moonstatsStoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameStoryiconnames" + "27");
            moonstatsCategoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameCategoryiconnames" + "27");
            moonstatsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameGraphicsiconnames" + "27");
            moonstatsViews.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitViews" + "27"));
            moonstatsLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitLikes" + "27"));
            moonstatsDisLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes" + "27"));
        }
        // Slot 28 is the highest index read. Flags at index 29 or above are ignored, and because
        // this is the last block, a true flag 28 means its data is what remains shown.
        if (mooncommentsOldNewBool[28])
        {
            // The last mooncommonStats call of the click when flag 28 is true. After it, no
            // further calls or writes occur once the dislikes label is set.
            mooncommonStats(28);
            timerFunmoonVLD();
            moonstatsGameName.text = PlayerPrefs.GetString("moonnewgameiconlabelnames" + "28");
            moonstatsPlatformName.text = PlayerPrefs.GetString("moonnewgamePlatformNames" + "28");
            moonstatsStoryName.text = PlayerPrefs.GetString("moonnewgameStoryNames" + "28");
            moonstatsCategoryName.text = PlayerPrefs.GetString("moonnewgameCategoryNames" + "28");
            moonstatsGraphicsName.text = PlayerPrefs.GetString("moonnewgameGraphicsNames" + "28");
            moonstatsPlatformNameSprite.spriteName = PlayerPrefs.GetString("moonnewgamePlatformiconnames" + "28");
            moonstatsStoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameStoryiconnames" + "28");
            moonstatsCategoryNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameCategoryiconnames" + "28");
            moonstatsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameGraphicsiconnames" + "28");
            moonstatsViews.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitViews" + "28"));
            moonstatsLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitLikes" + "28"));
            // The final write of the method: the dislikes count for slot 28, read from
            // "moonterritoriesBenifitDisLikes28" and passed through Calculations.
            moonstatsDisLikes.text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes" + "28"));
        }
    }
}
