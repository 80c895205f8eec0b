/*
 * Advances the first three steps of a five-page popup and closes a separate popup. Each Next
 * handler copies a pending pair of strings (story, then category, then graphics, each a name plus
 * an icon name) into PlayerPrefs. The keys end in every slot index from 0 to 28 whose flag in
 * moonnewGamePopupBool is true. The handler then shows the next page object and hides the other
 * four. The first two handlers also fill the pending pair that the following handler saves, so a
 * page left at its default still stores SHORT/icon_short or 720/icon_720. The handlers are meant
 * to run in order, since each reads temporary fields the previous one filled, and the third ends
 * by calling moonnewGamePopupCommon.
 */
using UnityEngine;
public partial class GameManager : MonoBehaviour
{   

    /// <summary>
    /// Only hides the popup object; no PlayerPrefs key or temporary field is touched, so whatever
    /// was pending before stays pending.
    /// </summary>
    public void moonnewGameNoLabelPopUpClose()
    {
        moonnewGameNoLabelPopUp.SetActive(false);
    }
    /// <summary>
    /// Saves the pending story name and icon for each flagged slot, then moves to page index 2 with
    /// a default already chosen. The temporary story fields must be set before this runs, because
    /// nothing here checks them; a null or empty value is passed on as it stands.
    /// </summary>
    public void moonnewGamePopupPage1NextClick()
    {
        // Each of the 29 blocks below tests one flag and writes two keys built from a fixed prefix
        // and the slot number. For example, with only flags 3 and 7 true, moonnewgameStoryNames3,
        // moonnewgameStoryiconnames3, moonnewgameStoryNames7 and moonnewgameStoryiconnames7 get
        // the same two values, and every other slot keeps what it held. With no flag true nothing
        // is saved, but the page still advances. The flag array needs at least 29 entries;
        // otherwise indexing throws IndexOutOfRangeException partway through, after earlier slots
        // are written and before any page changes.
        if (moonnewGamePopupBool[0])
        {
            // PlayerPrefs.SetString keeps the value in memory; it reaches storage when
            // PlayerPrefs.Save is called or the application quits normally.
            PlayerPrefs.SetString("moonnewgameStoryNames0", moontempNewGameStoryName);
            PlayerPrefs.SetString("moonnewgameStoryiconnames0", moontempNewGameStoryIcon);
        }
        // Keys are matched as exact strings, so code that reads these values back must use the
        // same spelling, including the lowercase "iconnames" part.
        if (moonnewGamePopupBool[1])
        {
            PlayerPrefs.SetString("moonnewgameStoryNames1", moontempNewGameStoryName);
            PlayerPrefs.SetString("moonnewgameStoryiconnames1", moontempNewGameStoryIcon);
        }
        if (moonnewGamePopupBool[2])
        {
            PlayerPrefs.SetString("moonnewgameStoryNames2", moontempNewGameStoryName);
            PlayerPrefs.SetString("moonnewgameStoryiconnames2", moontempNewGameStoryIcon);
        }
        if (moonnewGamePopupBool[3])
        {
            PlayerPrefs.SetString("moonnewgameStoryNames3", moontempNewGameStoryName);
            PlayerPrefs.SetString("moonnewgameStoryiconnames3", moontempNewGameStoryIcon);
        }
        if (moonnewGamePopupBool[4])
        {
            PlayerPrefs.SetString("moonnewgameStoryNames4", moontempNewGameStoryName);
            PlayerPrefs.SetString("moonnewgameStoryiconnames4", moontempNewGameStoryIcon);
        }
        if (moonnewGamePopupBool[5])
        {
            PlayerPrefs.SetString("moonnewgameStoryNames5", moontempNewGameStoryName);
            PlayerPrefs.SetString("moonnewgameStoryiconnames5", moontempNewGameStoryIcon);
        }
        if (moonnewGamePopupBool[6])
        {
            PlayerPrefs.SetString("moonnewgameStoryNames6", moontempNewGameStoryName);
            PlayerPrefs.SetString("moonnewgameStoryiconnames6", moontempNewGameStoryIcon);
        }
        if (moonnewGamePopupBool[7])
        {
            PlayerPrefs.SetString("moonnewgameStoryNames7", moontempNewGameStoryName);
            PlayerPrefs.SetString("moonnewgameStoryiconnames7", moontempNewGameStoryIcon);
        }
        if (moonnewGamePopupBool[8])
        {
            PlayerPrefs.SetString("moonnewgameStoryNames8", moontempNewGameStoryName);
            PlayerPrefs.SetString("moonnewgameStoryiconnames8", moontempNewGameStoryIcon);
        }
        if (moonnewGamePopupBool[9])
        {
            PlayerPrefs.SetString("moonnewgameStoryNames9", moontempNewGameStoryName);
            PlayerPrefs.SetString("moonnewgameStoryiconnames9", moontempNewGameStoryIcon);
        }
        if (moonnewGamePopupBool[10])
        {
            PlayerPrefs.SetString("moonnewgameStoryNames10", moontempNewGameStoryName);
            PlayerPrefs.SetString("moonnewgameStoryiconnames10", moontempNewGameStoryIcon);
        }
        if (moonnewGamePopupBool[11])
        {
            PlayerPrefs.SetString("moonnewgameStoryNames11", moontempNewGameStoryName);
            PlayerPrefs.SetString("moonnewgameStoryiconnames11", moontempNewGameStoryIcon);
        }
        if (moonnewGamePopupBool[12])
        {
            PlayerPrefs.SetString("moonnewgameStoryNames12", moontempNewGameStoryName);
            PlayerPrefs.SetString("moonnewgameStoryiconnames12", moontempNewGameStoryIcon);
        }
        if (moonnewGamePopupBool[13])
        {
            PlayerPrefs.SetString("moonnewgameStoryNames13", moontempNewGameStoryName);
            PlayerPrefs.SetString("moonnewgameStoryiconnames13", moontempNewGameStoryIcon);
        }
        if (moonnewGamePopupBool[14])
        {
            PlayerPrefs.SetString("moonnewgameStoryNames14", moontempNewGameStoryName);
            PlayerPrefs.SetString("moonnewgameStoryiconnames14", moontempNewGameStoryIcon);
        }
        if (moonnewGamePopupBool[15])
        {
            PlayerPrefs.SetString("moonnewgameStoryNames15", moontempNewGameStoryName);
            PlayerPrefs.SetString("moonnewgameStoryiconnames15", moontempNewGameStoryIcon);
        }
        if (moonnewGamePopupBool[16])
        {
            PlayerPrefs.SetString("moonnewgameStoryNames16", moontempNewGameStoryName);
            PlayerPrefs.SetString("moonnewgameStoryiconnames16", moontempNewGameStoryIcon);
        }
        if (moonnewGamePopupBool[17])
        {
            PlayerPrefs.SetString("moonnewgameStoryNames17", moontempNewGameStoryName);
            PlayerPrefs.SetString("moonnewgameStoryiconnames17", moontempNewGameStoryIcon);
        }
        if (moonnewGamePopupBool[18])
        {
            PlayerPrefs.SetString("moonnewgameStoryNames18", moontempNewGameStoryName);
            PlayerPrefs.SetString("moonnewgameStoryiconnames18", moontempNewGameStoryIcon);
        }
         
        // Slots 19 to 28 follow the same pattern. Adding a slot means adding a block here and
        // matching blocks in the two handlers below, since the three lists are written out
        // separately.
        if (moonnewGamePopupBool[19])
        {
            PlayerPrefs.SetString("moonnewgameStoryNames19", moontempNewGameStoryName);
            PlayerPrefs.SetString("moonnewgameStoryiconnames19", moontempNewGameStoryIcon);
        }
        if (moonnewGamePopupBool[20])
        {
            PlayerPrefs.SetString("moonnewgameStoryNames20", moontempNewGameStoryName);
            PlayerPrefs.SetString("moonnewgameStoryiconnames20", moontempNewGameStoryIcon);
        }
        if (moonnewGamePopupBool[21])
        {
            PlayerPrefs.SetString("moonnewgameStoryNames21", moontempNewGameStoryName);
            PlayerPrefs.SetString("moonnewgameStoryiconnames21", moontempNewGameStoryIcon);
        }
        if (moonnewGamePopupBool[22])
        {
            PlayerPrefs.SetString("moonnewgameStoryNames22", moontempNewGameStoryName);
            PlayerPrefs.SetString("moonnewgameStoryiconnames22", moontempNewGameStoryIcon);
        }
        if (moonnewGamePopupBool[23])
        {
            PlayerPrefs.SetString("moonnewgameStoryNames23", moontempNewGameStoryName);
            PlayerPrefs.SetString("moonnewgameStoryiconnames23", moontempNewGameStoryIcon);
        }
        if (moonnewGamePopupBool[24])
        {
            PlayerPrefs.SetString("moonnewgameStoryNames24", moontempNewGameStoryName);
            PlayerPrefs.SetString("moonnewgameStoryiconnames24", moontempNewGameStoryIcon);
        }
        if (moonnewGamePopupBool[25])
        {
            PlayerPrefs.SetString("moonnewgameStoryNames25", moontempNewGameStoryName);
            PlayerPrefs.SetString("moonnewgameStoryiconnames25", moontempNewGameStoryIcon);
        }
        if (moonnewGamePopupBool[26])
        {
            PlayerPrefs.SetString("moonnewgameStoryNames26", moontempNewGameStoryName);
            PlayerPrefs.SetString("moonnewgameStoryiconnames26", moontempNewGameStoryIcon);
        }
        if (moonnewGamePopupBool[27])
        {
            PlayerPrefs.SetString("moonnewgameStoryNames27", moontempNewGameStoryName);
            PlayerPrefs.SetString("moonnewgameStoryiconnames27", moontempNewGameStoryIcon);
        }
        if (moonnewGamePopupBool[28])
        {
            PlayerPrefs.SetString("moonnewgameStoryNames28", moontempNewGameStoryName);
            PlayerPrefs.SetString("moonnewgameStoryiconnames28", moontempNewGameStoryIcon);
        }
        // Sets all five page objects explicitly instead of toggling two, so the result is the same
        // whichever page was visible before. The pages array needs at least five entries.
        moonnewGamePopupPages[0].SetActive(false);
        moonnewGamePopupPages[1].SetActive(false);
        moonnewGamePopupPages[2].SetActive(true);
        moonnewGamePopupPages[3].SetActive(false);
       moonnewGamePopupPages[4].SetActive(false);

        // Every overlay in the page-two set is switched off first, so after the next line exactly
        // one of them is active, whatever was active earlier.
        for (int i = 0; i < moonnewGamePopupPagesTwoTransperent.Length; i++)
        {
            moonnewGamePopupPagesTwoTransperent[i].gameObject.SetActive(false);
        }
        // Index 2 is lit alongside the SHORT default set below. If the default changes, this
        // index, the label text and both temporary fields need to change together. The array needs
        // at least three entries.
        moonnewGamePopupPagesTwoTransperent[2].gameObject.SetActive(true);
        // The label at index 2 pairs with page index 2 shown above. It is set here because a UI
        // text component would otherwise keep whatever text it last held.
        moonnewGamePopupLabel[2].text = "VIDEO LENGTH : SHORT";
        // These two fields are what moonnewGamePopupPage2NextClick saves. If the user presses Next
        // on page index 2 without choosing anything, SHORT and icon_short are stored for each
        // flagged slot.
        moontempNewGameCategoryName = "SHORT";
        moontempNewGameCategoryIcon = "icon_short";

        // Both singletons are reached through their static instance fields, so both objects must
        // already exist; otherwise this throws NullReferenceException. These two flags are cleared
        // only on this step, not on the later ones.
        moonCountDownTimer.instance.moonnewGamePopupNoValue = false;
        CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = false;
    }
    /// <summary>
    /// Follows the previous handler's pattern for the category pair, then moves to page index 3 and
    /// fills in the graphics pair.
    /// </summary>
    public void moonnewGamePopupPage2NextClick()
    {
        // Uses the same 29 flags as the story step. If a slot's flag changes between the two
        // clicks, that slot ends up with a story but no category, or a category but no story.
        if (moonnewGamePopupBool[0])
        {
            PlayerPrefs.SetString("moonnewgameCategoryNames0", moontempNewGameCategoryName);
            PlayerPrefs.SetString("moonnewgameCategoryiconnames0", moontempNewGameCategoryIcon);
        }
        if (moonnewGamePopupBool[1])
        {
            PlayerPrefs.SetString("moonnewgameCategoryNames1", moontempNewGameCategoryName);
            PlayerPrefs.SetString("moonnewgameCategoryiconnames1", moontempNewGameCategoryIcon);
        }
        if (moonnewGamePopupBool[2])
        {
            PlayerPrefs.SetString("moonnewgameCategoryNames2", moontempNewGameCategoryName);
            PlayerPrefs.SetString("moonnewgameCategoryiconnames2", moontempNewGameCategoryIcon);
        }
        if (moonnewGamePopupBool[3])
        {
            PlayerPrefs.SetString("moonnewgameCategoryNames3", moontempNewGameCategoryName);
            PlayerPrefs.SetString("moonnewgameCategoryiconnames3", moontempNewGameCategoryIcon);
        }
        if (moonnewGamePopupBool[4])
        {
            PlayerPrefs.SetString("moonnewgameCategoryNames4", moontempNewGameCategoryName);
            PlayerPrefs.SetString("moonnewgameCategoryiconnames4", moontempNewGameCategoryIcon);
        }
        if (moonnewGamePopupBool[5])
        {
            PlayerPrefs.SetString("moonnewgameCategoryNames5", moontempNewGameCategoryName);
            PlayerPrefs.SetString("moonnewgameCategoryiconnames5", moontempNewGameCategoryIcon);
        }
        if (moonnewGamePopupBool[6])
        {
            PlayerPrefs.SetString("moonnewgameCategoryNames6", moontempNewGameCategoryName);
            PlayerPrefs.SetString("moonnewgameCategoryiconnames6", moontempNewGameCategoryIcon);
        }
        if (moonnewGamePopupBool[7])
        {
            PlayerPrefs.SetString("moonnewgameCategoryNames7", moontempNewGameCategoryName);
            PlayerPrefs.SetString("moonnewgameCategoryiconnames7", moontempNewGameCategoryIcon);
        }
        if (moonnewGamePopupBool[8])
        {
            PlayerPrefs.SetString("moonnewgameCategoryNames8", moontempNewGameCategoryName);
            PlayerPrefs.SetString("moonnewgameCategoryiconnames8", moontempNewGameCategoryIcon);
        }
        if (moonnewGamePopupBool[9])
        {
            PlayerPrefs.SetString("moonnewgameCategoryNames9", moontempNewGameCategoryName);
            PlayerPrefs.SetString("moonnewgameCategoryiconnames9", moontempNewGameCategoryIcon);
        }
        if (moonnewGamePopupBool[10])
        {
            PlayerPrefs.SetString("moonnewgameCategoryNames10", moontempNewGameCategoryName);
            PlayerPrefs.SetString("moonnewgameCategoryiconnames10", moontempNewGameCategoryIcon);
        }
        if (moonnewGamePopupBool[11])
        {
            PlayerPrefs.SetString("moonnewgameCategoryNames11", moontempNewGameCategoryName);
            PlayerPrefs.SetString("moonnewgameCategoryiconnames11", moontempNewGameCategoryIcon);
        }
        if (moonnewGamePopupBool[12])
        {
            PlayerPrefs.SetString("moonnewgameCategoryNames12", moontempNewGameCategoryName);
            PlayerPrefs.SetString("moonnewgameCategoryiconnames12", moontempNewGameCategoryIcon);
        }
        if (moonnewGamePopupBool[13])
        {
            PlayerPrefs.SetString("moonnewgameCategoryNames13", moontempNewGameCategoryName);
            PlayerPrefs.SetString("moonnewgameCategoryiconnames13", moontempNewGameCategoryIcon);
        }
        if (moonnewGamePopupBool[14])
        {
            PlayerPrefs.SetString("moonnewgameCategoryNames14", moontempNewGameCategoryName);
            PlayerPrefs.SetString("moonnewgameCategoryiconnames14", moontempNewGameCategoryIcon);
        }
        if (moonnewGamePopupBool[15])
        {
            PlayerPrefs.SetString("moonnewgameCategoryNames15", moontempNewGameCategoryName);
            PlayerPrefs.SetString("moonnewgameCategoryiconnames15", moontempNewGameCategoryIcon);
        }
        if (moonnewGamePopupBool[16])
        {
            PlayerPrefs.SetString("moonnewgameCategoryNames16", moontempNewGameCategoryName);
            PlayerPrefs.SetString("moonnewgameCategoryiconnames16", moontempNewGameCategoryIcon);
        }
        if (moonnewGamePopupBool[17])
        {
            PlayerPrefs.SetString("moonnewgameCategoryNames17", moontempNewGameCategoryName);
            PlayerPrefs.SetString("moonnewgameCategoryiconnames17", moontempNewGameCategoryIcon);
        }
        if (moonnewGamePopupBool[18])
        {
            PlayerPrefs.SetString("moonnewgameCategoryNames18", moontempNewGameCategoryName);
            PlayerPrefs.SetString("moonnewgameCategoryiconnames18", moontempNewGameCategoryIcon);
        }
        
        // Like the story list, this runs through slot 28 with the Category prefix, and each slot
        // gets both keys or neither.
        if (moonnewGamePopupBool[19])
        {
            PlayerPrefs.SetString("moonnewgameCategoryNames19", moontempNewGameCategoryName);
            PlayerPrefs.SetString("moonnewgameCategoryiconnames19", moontempNewGameCategoryIcon);
        }
        if (moonnewGamePopupBool[20])
        {
            PlayerPrefs.SetString("moonnewgameCategoryNames20", moontempNewGameCategoryName);
            PlayerPrefs.SetString("moonnewgameCategoryiconnames20", moontempNewGameCategoryIcon);
        }
        if (moonnewGamePopupBool[21])
        {
            PlayerPrefs.SetString("moonnewgameCategoryNames21", moontempNewGameCategoryName);
            PlayerPrefs.SetString("moonnewgameCategoryiconnames21", moontempNewGameCategoryIcon);
        }
        if (moonnewGamePopupBool[22])
        {
            PlayerPrefs.SetString("moonnewgameCategoryNames22", moontempNewGameCategoryName);
            PlayerPrefs.SetString("moonnewgameCategoryiconnames22", moontempNewGameCategoryIcon);
        }
        if (moonnewGamePopupBool[23])
        {
            PlayerPrefs.SetString("moonnewgameCategoryNames23", moontempNewGameCategoryName);
            PlayerPrefs.SetString("moonnewgameCategoryiconnames23", moontempNewGameCategoryIcon);
        }
        if (moonnewGamePopupBool[24])
        {
            PlayerPrefs.SetString("moonnewgameCategoryNames24", moontempNewGameCategoryName);
            PlayerPrefs.SetString("moonnewgameCategoryiconnames24", moontempNewGameCategoryIcon);
        }
        if (moonnewGamePopupBool[25])
        {
            PlayerPrefs.SetString("moonnewgameCategoryNames25", moontempNewGameCategoryName);
            PlayerPrefs.SetString("moonnewgameCategoryiconnames25", moontempNewGameCategoryIcon);
        }
        if (moonnewGamePopupBool[26])
        {
            PlayerPrefs.SetString("moonnewgameCategoryNames26", moontempNewGameCategoryName);
            PlayerPrefs.SetString("moonnewgameCategoryiconnames26", moontempNewGameCategoryIcon);
        }
        if (moonnewGamePopupBool[27])
        {
            PlayerPrefs.SetString("moonnewgameCategoryNames27", moontempNewGameCategoryName);
            PlayerPrefs.SetString("moonnewgameCategoryiconnames27", moontempNewGameCategoryIcon);
        }
        if (moonnewGamePopupBool[28])
        {
            PlayerPrefs.SetString("moonnewgameCategoryNames28", moontempNewGameCategoryName);
            PlayerPrefs.SetString("moonnewgameCategoryiconnames28", moontempNewGameCategoryIcon);
        }
        // Shows only page index 3. The page-three overlays are reset next in the same way as for
        // page two.
        moonnewGamePopupPages[0].SetActive(false);
        moonnewGamePopupPages[1].SetActive(false);
        moonnewGamePopupPages[2].SetActive(false);
        moonnewGamePopupPages[3].SetActive(true);
        moonnewGamePopupPages[4].SetActive(false);
        // Clearing every entry before enabling one keeps a single highlight even if the array
        // length changes in the scene.
        for (int i = 0; i < moonnewGamePopupPagesThreeTransperent.Length; i++)
        {
            moonnewGamePopupPagesThreeTransperent[i].gameObject.SetActive(false);
        }
        // Index 1 here, not 2, is lit with the 720 default. The array needs at least two entries,
        // and the index, label and fields below must be edited together.
        moonnewGamePopupPagesThreeTransperent[1].gameObject.SetActive(true);
        // Label index 3 pairs with page index 3 made visible above, just as label 2 paired with
        // page 2 in the first handler.
        moonnewGamePopupLabel[3].text = "VIDEO QUALITY : 720";
        // moonnewGamePopupPage3NextClick saves these two fields, so 720 and icon_720 are stored
        // when the user leaves page index 3 without choosing. Unlike the first handler, this one
        // resets no countdown flags.
        moontempNewGameGraphicsName = "720";
        moontempNewGameGraphicsIcon = "icon_720";

    }
    /// <summary>
    /// Saves the graphics pair for each flagged slot and opens page index 4. It sets no defaults of
    /// its own and leaves the rest to moonnewGamePopupCommon.
    /// </summary>
    public void moonnewGamePopupPage3NextClick()
    {
        // Third copy of the slot list, with the Graphics prefix. If moonnewGamePopupBool is
        // shorter than 29 entries, the handler stops partway with some slots saved and the page
        // not advanced.
        if (moonnewGamePopupBool[0])
        {
            PlayerPrefs.SetString("moonnewgameGraphicsNames0", moontempNewGameGraphicsName);
            PlayerPrefs.SetString("moonnewgameGraphicsiconnames0", moontempNewGameGraphicsIcon);
        }
        if (moonnewGamePopupBool[1])
        {
            PlayerPrefs.SetString("moonnewgameGraphicsNames1", moontempNewGameGraphicsName);
            PlayerPrefs.SetString("moonnewgameGraphicsiconnames1", moontempNewGameGraphicsIcon);
        }
        if (moonnewGamePopupBool[2])
        {
            PlayerPrefs.SetString("moonnewgameGraphicsNames2", moontempNewGameGraphicsName);
            PlayerPrefs.SetString("moonnewgameGraphicsiconnames2", moontempNewGameGraphicsIcon);
        }
        if (moonnewGamePopupBool[3])
        {
            PlayerPrefs.SetString("moonnewgameGraphicsNames3", moontempNewGameGraphicsName);
            PlayerPrefs.SetString("moonnewgameGraphicsiconnames3", moontempNewGameGraphicsIcon);
        }
        if (moonnewGamePopupBool[4])
        {
            PlayerPrefs.SetString("moonnewgameGraphicsNames4", moontempNewGameGraphicsName);
            PlayerPrefs.SetString("moonnewgameGraphicsiconnames4", moontempNewGameGraphicsIcon);
        }
        if (moonnewGamePopupBool[5])
        {
            PlayerPrefs.SetString("moonnewgameGraphicsNames5", moontempNewGameGraphicsName);
            PlayerPrefs.SetString("moonnewgameGraphicsiconnames5", moontempNewGameGraphicsIcon);
        }
        if (moonnewGamePopupBool[6])
        {
            PlayerPrefs.SetString("moonnewgameGraphicsNames6", moontempNewGameGraphicsName);
            PlayerPrefs.SetString("moonnewgameGraphicsiconnames6", moontempNewGameGraphicsIcon);
        }
        if (moonnewGamePopupBool[7])
        {
            PlayerPrefs.SetString("moonnewgameGraphicsNames7", moontempNewGameGraphicsName);
            PlayerPrefs.SetString("moonnewgameGraphicsiconnames7", moontempNewGameGraphicsIcon);
        }
        if (moonnewGamePopupBool[8])
        {
            PlayerPrefs.SetString("moonnewgameGraphicsNames8", moontempNewGameGraphicsName);
            PlayerPrefs.SetString("moonnewgameGraphicsiconnames8", moontempNewGameGraphicsIcon);
        }
        if (moonnewGamePopupBool[9])
        {
            PlayerPrefs.SetString("moonnewgameGraphicsNames9", moontempNewGameGraphicsName);
            PlayerPrefs.SetString("moonnewgameGraphicsiconnames9", moontempNewGameGraphicsIcon);
        }
        if (moonnewGamePopupBool[10])
        {
            PlayerPrefs.SetString("moonnewgameGraphicsNames10", moontempNewGameGraphicsName);
            PlayerPrefs.SetString("moonnewgameGraphicsiconnames10", moontempNewGameGraphicsIcon);
        }
        if (moonnewGamePopupBool[11])
        {
            PlayerPrefs.SetString("moonnewgameGraphicsNames11", moontempNewGameGraphicsName);
            PlayerPrefs.SetString("moonnewgameGraphicsiconnames11", moontempNewGameGraphicsIcon);
        }
        if (moonnewGamePopupBool[12])
        {
            PlayerPrefs.SetString("moonnewgameGraphicsNames12", moontempNewGameGraphicsName);
            PlayerPrefs.SetString("moonnewgameGraphicsiconnames12", moontempNewGameGraphicsIcon);
        }
        if (moonnewGamePopupBool[13])
        {
            PlayerPrefs.SetString("moonnewgameGraphicsNames13", moontempNewGameGraphicsName);
            PlayerPrefs.SetString("moonnewgameGraphicsiconnames13", moontempNewGameGraphicsIcon);
        }
        if (moonnewGamePopupBool[14])
        {
            PlayerPrefs.SetString("moonnewgameGraphicsNames14", moontempNewGameGraphicsName);
            PlayerPrefs.SetString("moonnewgameGraphicsiconnames14", moontempNewGameGraphicsIcon);
        }
        if (moonnewGamePopupBool[15])
        {
            PlayerPrefs.SetString("moonnewgameGraphicsNames15", moontempNewGameGraphicsName);
            PlayerPrefs.SetString("moonnewgameGraphicsiconnames15", moontempNewGameGraphicsIcon);
        }
        if (moonnewGamePopupBool[16])
        {
            PlayerPrefs.SetString("moonnewgameGraphicsNames16", moontempNewGameGraphicsName);
            PlayerPrefs.SetString("moonnewgameGraphicsiconnames16", moontempNewGameGraphicsIcon);
        }
        if (moonnewGamePopupBool[17])
        {
            PlayerPrefs.SetString("moonnewgameGraphicsNames17", moontempNewGameGraphicsName);
            PlayerPrefs.SetString("moonnewgameGraphicsiconnames17", moontempNewGameGraphicsIcon);
        }
        if (moonnewGamePopupBool[18])
        {
            PlayerPrefs.SetString("moonnewgameGraphicsNames18", moontempNewGameGraphicsName);
            PlayerPrefs.SetString("moonnewgameGraphicsiconnames18", moontempNewGameGraphicsIcon);
        }
       
        // Slots 19 to 28. Each slot's keys are written only if its flag is true at the moment of
        // this click.
        if (moonnewGamePopupBool[19])
        {
            PlayerPrefs.SetString("moonnewgameGraphicsNames19", moontempNewGameGraphicsName);
            PlayerPrefs.SetString("moonnewgameGraphicsiconnames19", moontempNewGameGraphicsIcon);
        }
        if (moonnewGamePopupBool[20])
        {
            PlayerPrefs.SetString("moonnewgameGraphicsNames20", moontempNewGameGraphicsName);
            PlayerPrefs.SetString("moonnewgameGraphicsiconnames20", moontempNewGameGraphicsIcon);
        }
        if (moonnewGamePopupBool[21])
        {
            PlayerPrefs.SetString("moonnewgameGraphicsNames21", moontempNewGameGraphicsName);
            PlayerPrefs.SetString("moonnewgameGraphicsiconnames21", moontempNewGameGraphicsIcon);
        }
        if (moonnewGamePopupBool[22])
        {
            PlayerPrefs.SetString("moonnewgameGraphicsNames22", moontempNewGameGraphicsName);
            PlayerPrefs.SetString("moonnewgameGraphicsiconnames22", moontempNewGameGraphicsIcon);
        }
        if (moonnewGamePopupBool[23])
        {
            PlayerPrefs.SetString("moonnewgameGraphicsNames23", moontempNewGameGraphicsName);
            PlayerPrefs.SetString("moonnewgameGraphicsiconnames23", moontempNewGameGraphicsIcon);
        }
        if (moonnewGamePopupBool[24])
        {
            PlayerPrefs.SetString("moonnewgameGraphicsNames24", moontempNewGameGraphicsName);
            PlayerPrefs.SetString("moonnewgameGraphicsiconnames24", moontempNewGameGraphicsIcon);
        }
        if (moonnewGamePopupBool[25])
        {
            PlayerPrefs.SetString("moonnewgameGraphicsNames25", moontempNewGameGraphicsName);
            PlayerPrefs.SetString("moonnewgameGraphicsiconnames25", moontempNewGameGraphicsIcon);
        }
        if (moonnewGamePopupBool[26])
        {
            PlayerPrefs.SetString("moonnewgameGraphicsNames26", moontempNewGameGraphicsName);
            PlayerPrefs.SetString("moonnewgameGraphicsiconnames26", moontempNewGameGraphicsIcon);
        }
        if (moonnewGamePopupBool[27])
        {
            PlayerPrefs.SetString("moonnewgameGraphicsNames27", moontempNewGameGraphicsName);
            PlayerPrefs.SetString("moonnewgameGraphicsiconnames27", moontempNewGameGraphicsIcon);
        }
        if (moonnewGamePopupBool[28])
        {
            PlayerPrefs.SetString("moonnewgameGraphicsNames28", moontempNewGameGraphicsName);
            PlayerPrefs.SetString("moonnewgameGraphicsiconnames28", moontempNewGameGraphicsIcon);
        }
        // Page index 4 is made visible before moonnewGamePopupCommon runs, so anything that method
        // does to that page happens while the page is already shown.
        moonnewGamePopupPages[0].SetActive(false);
        moonnewGamePopupPages[1].SetActive(false);
        moonnewGamePopupPages[2].SetActive(false);
        moonnewGamePopupPages[3].SetActive(false);
        moonnewGamePopupPages[4].SetActive(true);
        // Called last, so all graphics keys are already written and the pages already switched
        // when it starts.
        moonnewGamePopupCommon();
    }
}
