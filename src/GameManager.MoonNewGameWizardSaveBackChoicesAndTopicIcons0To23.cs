/*
 * Drives a five-page new-game popup in which the player picks a video type, style, length, quality
 * and topic icon, then saves the topic for each flagged territory. Each selection handler clears
 * the highlights on its own array, turns one on, and writes a name and icon pair into shared temp
 * fields; label slots 0 to 3 show the current pick. Back handlers only switch which page is active
 * and leave picks, labels and territory flags alone. The page 4 Next handler reads
 * moontempNewGameName and moonnewGamePopupBool, writes PlayerPrefs keys, resets flags and labels,
 * hides the popup and opens the create or update popup. A topic icon must be clicked before Next
 * for the stored name to be the current pick.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Stores the chosen topic name for every territory whose flag is set, then resets the popup
	/// and opens the next one. Indices 0 to 28 are written out by hand, so moonnewGamePopupBool
	/// must have at least 29 entries or this throws. Any entries past 28 are still cleared by the
	/// loop below without being saved.
	/// </summary>
	public void moonnewGamePopupPage4NextClick()
	{
		// Flag index i maps to the key suffix i. For example, if flags 3 and 7 are true, the same
		// name is written under "moonnewgameiconnames3" and "moonnewgameiconnames7". Every flagged
		// territory gets the one current topic name, not a name of its own.
		if (moonnewGamePopupBool[0])
		{
			// If no topic icon was clicked since the last save, moontempNewGameName still holds
			// the earlier pick, and that earlier name is what gets stored.
			PlayerPrefs.SetString("moonnewgameiconnames0", moontempNewGameName);
		}
		if (moonnewGamePopupBool[1])
		{
			PlayerPrefs.SetString("moonnewgameiconnames1", moontempNewGameName);
		}
		if (moonnewGamePopupBool[2])
		{
			PlayerPrefs.SetString("moonnewgameiconnames2", moontempNewGameName);
		}
		if (moonnewGamePopupBool[3])
		{
			PlayerPrefs.SetString("moonnewgameiconnames3", moontempNewGameName);
		}
		if (moonnewGamePopupBool[4])
		{
			PlayerPrefs.SetString("moonnewgameiconnames4", moontempNewGameName);
		}
		if (moonnewGamePopupBool[5])
		{
			PlayerPrefs.SetString("moonnewgameiconnames5", moontempNewGameName);
		}
		if (moonnewGamePopupBool[6])
		{
			PlayerPrefs.SetString("moonnewgameiconnames6", moontempNewGameName);
		}
		if (moonnewGamePopupBool[7])
		{
			PlayerPrefs.SetString("moonnewgameiconnames7", moontempNewGameName);
		}
		if (moonnewGamePopupBool[8])
		{
			PlayerPrefs.SetString("moonnewgameiconnames8", moontempNewGameName);
		}
		if (moonnewGamePopupBool[9])
		{
			PlayerPrefs.SetString("moonnewgameiconnames9", moontempNewGameName);
		}
		if (moonnewGamePopupBool[10])
		{
			// From index 10 on, the suffix is two digits written as literal text, so index 10
			// becomes "moonnewgameiconnames10" with no zero padding. Any code that reads these
			// keys must build them the same way.
			PlayerPrefs.SetString("moonnewgameiconnames10", moontempNewGameName);
		}
		if (moonnewGamePopupBool[11])
		{
			PlayerPrefs.SetString("moonnewgameiconnames11", moontempNewGameName);
		}
		if (moonnewGamePopupBool[12])
		{
			PlayerPrefs.SetString("moonnewgameiconnames12", moontempNewGameName);
		}
		if (moonnewGamePopupBool[13])
		{
			PlayerPrefs.SetString("moonnewgameiconnames13", moontempNewGameName);
		}
		if (moonnewGamePopupBool[14])
		{
			PlayerPrefs.SetString("moonnewgameiconnames14", moontempNewGameName);
		}
		if (moonnewGamePopupBool[15])
		{
			PlayerPrefs.SetString("moonnewgameiconnames15", moontempNewGameName);
		}
		if (moonnewGamePopupBool[16])
		{
			PlayerPrefs.SetString("moonnewgameiconnames16", moontempNewGameName);
		}
		if (moonnewGamePopupBool[17])
		{
			PlayerPrefs.SetString("moonnewgameiconnames17", moontempNewGameName);
		}
		if (moonnewGamePopupBool[18])
		{
			PlayerPrefs.SetString("moonnewgameiconnames18", moontempNewGameName);
		}
		if (moonnewGamePopupBool[19])
		{
			PlayerPrefs.SetString("moonnewgameiconnames19", moontempNewGameName);
		}
		if (moonnewGamePopupBool[20])
		{
			PlayerPrefs.SetString("moonnewgameiconnames20", moontempNewGameName);
		}
		if (moonnewGamePopupBool[21])
		{
			PlayerPrefs.SetString("moonnewgameiconnames21", moontempNewGameName);
		}
		if (moonnewGamePopupBool[22])
		{
			PlayerPrefs.SetString("moonnewgameiconnames22", moontempNewGameName);
		}
		if (moonnewGamePopupBool[23])
		{
			PlayerPrefs.SetString("moonnewgameiconnames23", moontempNewGameName);
		}
		if (moonnewGamePopupBool[24])
		{
			PlayerPrefs.SetString("moonnewgameiconnames24", moontempNewGameName);
		}
		if (moonnewGamePopupBool[25])
		{
			PlayerPrefs.SetString("moonnewgameiconnames25", moontempNewGameName);
		}
		if (moonnewGamePopupBool[26])
		{
			PlayerPrefs.SetString("moonnewgameiconnames26", moontempNewGameName);
		}
		if (moonnewGamePopupBool[27])
		{
			PlayerPrefs.SetString("moonnewgameiconnames27", moontempNewGameName);
		}
		// A flag that is false leaves its key untouched. A territory saved on an earlier pass
		// keeps its earlier topic unless it is flagged again.
		if (moonnewGamePopupBool[28])
		{
			PlayerPrefs.SetString("moonnewgameiconnames28", moontempNewGameName);
		}
		// Hides all five pages so the popup opens cleanly next time. moonnewGamePopupPages needs
		// at least 5 entries.
		moonnewGamePopupPages[0].SetActive(value: false);
		moonnewGamePopupPages[1].SetActive(value: false);
		moonnewGamePopupPages[2].SetActive(value: false);
		moonnewGamePopupPages[3].SetActive(value: false);
		moonnewGamePopupPages[4].SetActive(value: false);
		// This reset must come after the saves above. Clearing the flags first would make every
		// check fail, so nothing would be stored. moonnewGamePopupTerritoriesLabel must be at
		// least as long as moonnewGamePopupBool, because the loop indexes both with the same i.
		for (int i = 0; i < moonnewGamePopupBool.Length; i++)
		{
			// After this, no territory is selected. A later pass through page 4 stores nothing for
			// a territory until its flag is set again.
			moonnewGamePopupBool[i] = false;
			// The label reads the "moonnewgameiconlabelnames" key, not the "moonnewgameiconnames"
			// key written above. The name just saved only shows here if something else has written
			// that label key.
			moonnewGamePopupTerritoriesLabel[i].text = PlayerPrefs.GetString("moonnewgameiconlabelnames" + i);
		}
		// The whole popup is hidden only after its pages and labels are reset.
		moonnewGamePopup.SetActive(value: false);
		// This runs after the popup is hidden, so the territories tab refreshes with the flags
		// already cleared and the labels already reloaded.
		moonTerrotriesTabClick();
		// The first completion opens the create popup and clears the flag. Every later completion
		// opens the update popup instead. The flag is never set back to true here.
		if (moononeTimeCreateNewGame)
		{
			// This opens only after the wizard popup has been hidden, so this method never leaves
			// the two popups showing together.
			mooncreateNewGamePopUp.SetActive(value: true);
			// The flag is cleared right after the popup opens. Any second Next click, even in the
			// same session, takes the else branch.
			moononeTimeCreateNewGame = false;
		}
		else
		{
			// This is reached whenever moononeTimeCreateNewGame is already false. The popup stays
			// open until moonnewGameUpdateIconPopUpClose hides it.
			moonnewGameUpdateIconPopUp.SetActive(value: true);
		}
	}

	/// <summary>
	/// Closes only the update popup. The create popup is opened separately and is not closed here.
	/// </summary>
	public void moonnewGameUpdateIconPopUpClose()
	{
		// Only visibility changes. The names saved and the flags cleared by the Next handler are
		// left exactly as they were.
		moonnewGameUpdateIconPopUp.SetActive(value: false);
	}

	/// <summary>
	/// Only this back handler sets the no-value flags on the two timer singletons. Going back to
	/// page 0 is the one step that raises them.
	/// </summary>
	public void moonnewGamePopupPage1BackClick()
	{
		// All five pages are set explicitly, so the result is the same whichever page was showing
		// before. Index 0 becomes the only active page.
		moonnewGamePopupPages[0].SetActive(value: true);
		moonnewGamePopupPages[1].SetActive(value: false);
		moonnewGamePopupPages[2].SetActive(value: false);
		moonnewGamePopupPages[3].SetActive(value: false);
		moonnewGamePopupPages[4].SetActive(value: false);
		// The instances are read without a null check, so both singletons must already exist when
		// this button is pressed.
		moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
		// Both flags are only ever set to true in this file. Nothing here sets either one back to
		// false.
		CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
	}

	/// <summary>
	/// Back handlers turn on exactly one page and turn off the other four, so only one page is ever
	/// visible.
	/// </summary>
	public void moonnewGamePopupPage2BackClick()
	{
		// Going back does not reset the highlights or the temp fields, so the earlier pick on that
		// page is still shown and still held.
		moonnewGamePopupPages[0].SetActive(value: false);
		moonnewGamePopupPages[1].SetActive(value: true);
		moonnewGamePopupPages[2].SetActive(value: false);
		moonnewGamePopupPages[3].SetActive(value: false);
		moonnewGamePopupPages[4].SetActive(value: false);
	}

	/// <summary>
	/// This shows page index 2. Like every back handler, it leaves the labels and temp fields as
	/// they were, so picks made on later pages survive going back.
	/// </summary>
	public void moonnewGamePopupPage3BackClick()
	{
		moonnewGamePopupPages[0].SetActive(value: false);
		moonnewGamePopupPages[1].SetActive(value: false);
		moonnewGamePopupPages[2].SetActive(value: true);
		moonnewGamePopupPages[3].SetActive(value: false);
		moonnewGamePopupPages[4].SetActive(value: false);
	}

	/// <summary>
	/// This shows page index 3. No back handler touches moonnewGamePopupBool, so territory flags
	/// set before going back are still there when the page 4 Next handler runs.
	/// </summary>
	public void moonnewGamePopupPage4BackClick()
	{
		moonnewGamePopupPages[0].SetActive(value: false);
		moonnewGamePopupPages[1].SetActive(value: false);
		moonnewGamePopupPages[2].SetActive(value: false);
		moonnewGamePopupPages[3].SetActive(value: true);
		moonnewGamePopupPages[4].SetActive(value: false);
	}

	/// <summary>
	/// Each selection handler turns off every highlight on its page and then turns on the one
	/// clicked. This keeps a single highlight per page. The index used must be below the array's
	/// Length.
	/// </summary>
	public void moonnewGamePopupPlatform0Click()
	{
		// The loop clears every highlight first, including the one about to be turned on. If the
		// array is empty the loop does nothing.
		for (int i = 0; i < moonnewGamePopupPageZeroTransperent.Length; i++)
		{
			moonnewGamePopupPageZeroTransperent[i].gameObject.SetActive(value: false);
		}
		// The highlight is turned on after the clear, so exactly one entry ends up active. For
		// example, clicking option 3 and then option 0 leaves only entry 0 on.
		moonnewGamePopupPageZeroTransperent[0].gameObject.SetActive(value: true);
		// Label slot 0 belongs to the video type page. Style uses slot 1, length slot 2 and
		// quality slot 3, so moonnewGamePopupLabel needs at least 4 entries.
		moonnewGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
		// The video type, style, length and quality handlers each write their own two temp fields.
		moontempNewGamePlatformName = "COLLECTION VIDEOS";
		// The name and icon are always written together in the same click, so the icon string
		// matches the name shown in the label.
		moontempNewGamePlatformIcon = "icon_collection_videos";
	}

	/// <summary>
	/// This follows the same pattern as option 0. Only the highlight index, the label text and the
	/// two strings differ.
	/// </summary>
	public void moonnewGamePopupPlatform1Click()
	{
		for (int i = 0; i < moonnewGamePopupPageZeroTransperent.Length; i++)
		{
			moonnewGamePopupPageZeroTransperent[i].gameObject.SetActive(value: false);
		}
		moonnewGamePopupPageZeroTransperent[1].gameObject.SetActive(value: true);
		moonnewGamePopupLabel[0].text = "VIDEO TYPE : COMEDY";
		moontempNewGamePlatformName = "COMEDY";
		moontempNewGamePlatformIcon = "icon_comedy";
	}

	public void moonnewGamePopupPlatform2Click()
	{
		for (int i = 0; i < moonnewGamePopupPageZeroTransperent.Length; i++)
		{
			moonnewGamePopupPageZeroTransperent[i].gameObject.SetActive(value: false);
		}
		moonnewGamePopupPageZeroTransperent[2].gameObject.SetActive(value: true);
		moonnewGamePopupLabel[0].text = "VIDEO TYPE : EDUCATIONAL";
		moontempNewGamePlatformName = "EDUCATIONAL";
		moontempNewGamePlatformIcon = "icon_educational";
	}

	public void moonnewGamePopupPlatform3Click()
	{
		for (int i = 0; i < moonnewGamePopupPageZeroTransperent.Length; i++)
		{
			moonnewGamePopupPageZeroTransperent[i].gameObject.SetActive(value: false);
		}
		moonnewGamePopupPageZeroTransperent[3].gameObject.SetActive(value: true);
		moonnewGamePopupLabel[0].text = "VIDEO TYPE : GAMING";
		moontempNewGamePlatformName = "GAMING";
		moontempNewGamePlatformIcon = "icon_gaming";
	}

	public void moonnewGamePopupPlatform4Click()
	{
		for (int i = 0; i < moonnewGamePopupPageZeroTransperent.Length; i++)
		{
			moonnewGamePopupPageZeroTransperent[i].gameObject.SetActive(value: false);
		}
		// Each video type pick overwrites both temp fields. The last option clicked before leaving
		// the page is the one that is held.
		moonnewGamePopupPageZeroTransperent[4].gameObject.SetActive(value: true);
		moonnewGamePopupLabel[0].text = "VIDEO TYPE : HAUL";
		moontempNewGamePlatformName = "HAUL";
		moontempNewGamePlatformIcon = "icon_haul";
	}

	public void moonnewGamePopupPlatform5Click()
	{
		for (int i = 0; i < moonnewGamePopupPageZeroTransperent.Length; i++)
		{
			moonnewGamePopupPageZeroTransperent[i].gameObject.SetActive(value: false);
		}
		moonnewGamePopupPageZeroTransperent[5].gameObject.SetActive(value: true);
		moonnewGamePopupLabel[0].text = "VIDEO TYPE : HOW TO";
		moontempNewGamePlatformName = "HOW TO";
		moontempNewGamePlatformIcon = "icon_how_to";
	}

	public void moonnewGamePopupPlatform6Click()
	{
		for (int i = 0; i < moonnewGamePopupPageZeroTransperent.Length; i++)
		{
			moonnewGamePopupPageZeroTransperent[i].gameObject.SetActive(value: false);
		}
		moonnewGamePopupPageZeroTransperent[6].gameObject.SetActive(value: true);
		moonnewGamePopupLabel[0].text = "VIDEO TYPE : MEME";
		moontempNewGamePlatformName = "MEME";
		moontempNewGamePlatformIcon = "icon_meme";
	}

	public void moonnewGamePopupPlatform7Click()
	{
		for (int i = 0; i < moonnewGamePopupPageZeroTransperent.Length; i++)
		{
			moonnewGamePopupPageZeroTransperent[i].gameObject.SetActive(value: false);
		}
		moonnewGamePopupPageZeroTransperent[7].gameObject.SetActive(value: true);
		moonnewGamePopupLabel[0].text = "VIDEO TYPE : PRANK CALLS";
		moontempNewGamePlatformName = "PRANK CALLS";
		moontempNewGamePlatformIcon = "icon_prank_calls";
	}

	public void moonnewGamePopupPlatform8Click()
	{
		for (int i = 0; i < moonnewGamePopupPageZeroTransperent.Length; i++)
		{
			moonnewGamePopupPageZeroTransperent[i].gameObject.SetActive(value: false);
		}
		moonnewGamePopupPageZeroTransperent[8].gameObject.SetActive(value: true);
		moonnewGamePopupLabel[0].text = "VIDEO TYPE : PRODUCT REVIEW";
		moontempNewGamePlatformName = "PRODUCT REVIEW";
		moontempNewGamePlatformIcon = "icon_product_review";
	}

	public void moonnewGamePopupPlatform9Click()
	{
		for (int i = 0; i < moonnewGamePopupPageZeroTransperent.Length; i++)
		{
			moonnewGamePopupPageZeroTransperent[i].gameObject.SetActive(value: false);
		}
		moonnewGamePopupPageZeroTransperent[9].gameObject.SetActive(value: true);
		moonnewGamePopupLabel[0].text = "VIDEO TYPE : Q AND A";
		moontempNewGamePlatformName = "Q AND A";
		moontempNewGamePlatformIcon = "icon_QandA";
	}

	public void moonnewGamePopupPlatform10Click()
	{
		for (int i = 0; i < moonnewGamePopupPageZeroTransperent.Length; i++)
		{
			moonnewGamePopupPageZeroTransperent[i].gameObject.SetActive(value: false);
		}
		// Index 10 is the highest video type option, so moonnewGamePopupPageZeroTransperent needs
		// at least 11 entries for this handler.
		moonnewGamePopupPageZeroTransperent[10].gameObject.SetActive(value: true);
		moonnewGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION";
		moontempNewGamePlatformName = "COLLECTION";
		moontempNewGamePlatformIcon = "icon_unboxing";
	}

	/// <summary>
	/// Style picks set moontempNewGameStoryName and moontempNewGameStoryIcon, saved by the page 1
	/// Next handler.
	/// </summary>
	public void moonnewGamePopupStory0Click()
	{
		// This uses the same single-highlight pattern on moonnewGamePopupPagesOneTransperent.
		// Label slot 1 is replaced with the full "VIDEO STYLE : ..." text on each click.
		for (int i = 0; i < moonnewGamePopupPagesOneTransperent.Length; i++)
		{
			moonnewGamePopupPagesOneTransperent[i].gameObject.SetActive(value: false);
		}
		moonnewGamePopupPagesOneTransperent[0].gameObject.SetActive(value: true);
		moonnewGamePopupLabel[1].text = "VIDEO STYLE : 2D ANIMATION";
		moontempNewGameStoryName = "2D ANIMATION";
		moontempNewGameStoryIcon = "icon_2D_animation";
	}

	public void moonnewGamePopupStory1Click()
	{
		for (int i = 0; i < moonnewGamePopupPagesOneTransperent.Length; i++)
		{
			moonnewGamePopupPagesOneTransperent[i].gameObject.SetActive(value: false);
		}
		moonnewGamePopupPagesOneTransperent[1].gameObject.SetActive(value: true);
		moonnewGamePopupLabel[1].text = "VIDEO STYLE : 3D ANIMATION";
		moontempNewGameStoryName = "3D ANIMATION";
		moontempNewGameStoryIcon = "icon_3D_animation";
	}

	public void moonnewGamePopupStory2Click()
	{
		for (int i = 0; i < moonnewGamePopupPagesOneTransperent.Length; i++)
		{
			moonnewGamePopupPagesOneTransperent[i].gameObject.SetActive(value: false);
		}
		// The icon string here does not repeat the name. "VFX" pairs with "icon_effects", so the
		// name cannot be used to work out the icon.
		moonnewGamePopupPagesOneTransperent[2].gameObject.SetActive(value: true);
		moonnewGamePopupLabel[1].text = "VIDEO STYLE : VFX";
		moontempNewGameStoryName = "VFX";
		moontempNewGameStoryIcon = "icon_effects";
	}

	public void moonnewGamePopupStory3Click()
	{
		for (int i = 0; i < moonnewGamePopupPagesOneTransperent.Length; i++)
		{
			moonnewGamePopupPagesOneTransperent[i].gameObject.SetActive(value: false);
		}
		// Index 3 is the last style option, so moonnewGamePopupPagesOneTransperent needs at least
		// 4 entries.
		moonnewGamePopupPagesOneTransperent[3].gameObject.SetActive(value: true);
		moonnewGamePopupLabel[1].text = "VIDEO STYLE : LIVE ACTION";
		moontempNewGameStoryName = "LIVE ACTION";
		moontempNewGameStoryIcon = "icon_live_action";
	}

	/// <summary>
	/// Length picks set moontempNewGameCategoryName and moontempNewGameCategoryIcon.
	/// </summary>
	public void moonnewGamePopupCategory0Click()
	{
		// Length picks work on moonnewGamePopupPagesTwoTransperent and label slot 2. They leave
		// the style and quality fields untouched.
		for (int i = 0; i < moonnewGamePopupPagesTwoTransperent.Length; i++)
		{
			moonnewGamePopupPagesTwoTransperent[i].gameObject.SetActive(value: false);
		}
		moonnewGamePopupPagesTwoTransperent[0].gameObject.SetActive(value: true);
		moonnewGamePopupLabel[2].text = "VIDEO LENGTH : LONG";
		moontempNewGameCategoryName = "LONG";
		moontempNewGameCategoryIcon = "icon_long";
	}

	public void moonnewGamePopupCategory1Click()
	{
		for (int i = 0; i < moonnewGamePopupPagesTwoTransperent.Length; i++)
		{
			moonnewGamePopupPagesTwoTransperent[i].gameObject.SetActive(value: false);
		}
		moonnewGamePopupPagesTwoTransperent[1].gameObject.SetActive(value: true);
		moonnewGamePopupLabel[2].text = "VIDEO LENGTH : MEDIUM";
		moontempNewGameCategoryName = "MEDIUM";
		moontempNewGameCategoryIcon = "icon_medium";
	}

	public void moonnewGamePopupCategory2Click()
	{
		for (int i = 0; i < moonnewGamePopupPagesTwoTransperent.Length; i++)
		{
			moonnewGamePopupPagesTwoTransperent[i].gameObject.SetActive(value: false);
		}
		// Index 2 is the last length option, so moonnewGamePopupPagesTwoTransperent needs at least
		// 3 entries.
		moonnewGamePopupPagesTwoTransperent[2].gameObject.SetActive(value: true);
		moonnewGamePopupLabel[2].text = "VIDEO LENGTH : SHORT";
		moontempNewGameCategoryName = "SHORT";
		moontempNewGameCategoryIcon = "icon_short";
	}

	/// <summary>
	/// Quality picks set moontempNewGameGraphicsName and moontempNewGameGraphicsIcon.
	/// </summary>
	public void moonnewGamePopupGraphics0Click()
	{
		// Quality picks work on moonnewGamePopupPagesThreeTransperent and label slot 3, following
		// the same clear-then-set order.
		for (int i = 0; i < moonnewGamePopupPagesThreeTransperent.Length; i++)
		{
			moonnewGamePopupPagesThreeTransperent[i].gameObject.SetActive(value: false);
		}
		moonnewGamePopupPagesThreeTransperent[0].gameObject.SetActive(value: true);
		moonnewGamePopupLabel[3].text = "VIDEO QUALITY : 4K";
		// Values such as "4K" and "720" are held as strings, not numbers, so any comparison
		// against them is a text comparison.
		moontempNewGameGraphicsName = "4K";
		moontempNewGameGraphicsIcon = "icon_4k";
	}

	public void moonnewGamePopupGraphics1Click()
	{
		for (int i = 0; i < moonnewGamePopupPagesThreeTransperent.Length; i++)
		{
			moonnewGamePopupPagesThreeTransperent[i].gameObject.SetActive(value: false);
		}
		moonnewGamePopupPagesThreeTransperent[1].gameObject.SetActive(value: true);
		moonnewGamePopupLabel[3].text = "VIDEO QUALITY : 720";
		moontempNewGameGraphicsName = "720";
		moontempNewGameGraphicsIcon = "icon_720";
	}

	public void moonnewGamePopupGraphics2Click()
	{
		for (int i = 0; i < moonnewGamePopupPagesThreeTransperent.Length; i++)
		{
			moonnewGamePopupPagesThreeTransperent[i].gameObject.SetActive(value: false);
		}
		moonnewGamePopupPagesThreeTransperent[2].gameObject.SetActive(value: true);
		moonnewGamePopupLabel[3].text = "VIDEO QUALITY : 1080";
		moontempNewGameGraphicsName = "1080";
		moontempNewGameGraphicsIcon = "icon_1080";
	}

	public void moonnewGamePopupGraphics3Click()
	{
		for (int i = 0; i < moonnewGamePopupPagesThreeTransperent.Length; i++)
		{
			moonnewGamePopupPagesThreeTransperent[i].gameObject.SetActive(value: false);
		}
		// Index 3 is the last quality option, so moonnewGamePopupPagesThreeTransperent needs at
		// least 4 entries.
		moonnewGamePopupPagesThreeTransperent[3].gameObject.SetActive(value: true);
		moonnewGamePopupLabel[3].text = "VIDEO QUALITY : HD";
		moontempNewGameGraphicsName = "HD";
		moontempNewGameGraphicsIcon = "icon_HD";
	}

	/// <summary>
	/// Topic icon handlers set only moontempNewGameName, which is the value the page 4 Next handler
	/// saves per territory. They leave the platform fields untouched.
	/// </summary>
	public void moonnewGamePopupIcon0Click()
	{
		// Topic highlights live in moonnewGamePopupPagesFourTransperent. The loop clears all of
		// them before one is turned on.
		for (int i = 0; i < moonnewGamePopupPagesFourTransperent.Length; i++)
		{
			moonnewGamePopupPagesFourTransperent[i].gameObject.SetActive(value: false);
		}
		// The highlight is switched before moonnewGamePopupCommon runs, so that call already sees
		// entry 0 as the active highlight.
		moonnewGamePopupPagesFourTransperent[0].gameObject.SetActive(value: true);
		// moonnewGamePopupCommon runs before the name below is assigned. Anything it reads from
		// moontempNewGameName is still the previous pick.
		moonnewGamePopupCommon();
		// This string is stored unchanged in PlayerPrefs, so renaming it changes what existing and
		// future saves contain.
		moontempNewGameName = "alien_celebrity_interview";
	}

	public void moonnewGamePopupIcon1Click()
	{
		for (int i = 0; i < moonnewGamePopupPagesFourTransperent.Length; i++)
		{
			moonnewGamePopupPagesFourTransperent[i].gameObject.SetActive(value: false);
		}
		moonnewGamePopupPagesFourTransperent[1].gameObject.SetActive(value: true);
		moonnewGamePopupCommon();
		// Each topic handler runs the same steps in the same order: clear the highlights, turn one
		// on, call moonnewGamePopupCommon, then set the name.
		moontempNewGameName = "alien_comedy_show";
	}

	public void moonnewGamePopupIcon2Click()
	{
		for (int i = 0; i < moonnewGamePopupPagesFourTransperent.Length; i++)
		{
			moonnewGamePopupPagesFourTransperent[i].gameObject.SetActive(value: false);
		}
		moonnewGamePopupPagesFourTransperent[2].gameObject.SetActive(value: true);
		moonnewGamePopupCommon();
		moontempNewGameName = "alien_cooking_show";
	}

	public void moonnewGamePopupIcon3Click()
	{
		for (int i = 0; i < moonnewGamePopupPagesFourTransperent.Length; i++)
		{
			moonnewGamePopupPagesFourTransperent[i].gameObject.SetActive(value: false);
		}
		moonnewGamePopupPagesFourTransperent[3].gameObject.SetActive(value: true);
		moonnewGamePopupCommon();
		moontempNewGameName = "alien_fashion";
	}

	public void moonnewGamePopupIcon4Click()
	{
		for (int i = 0; i < moonnewGamePopupPagesFourTransperent.Length; i++)
		{
			moonnewGamePopupPagesFourTransperent[i].gameObject.SetActive(value: false);
		}
		moonnewGamePopupPagesFourTransperent[4].gameObject.SetActive(value: true);
		moonnewGamePopupCommon();
		moontempNewGameName = "alien_gadget_show";
	}

	public void moonnewGamePopupIcon5Click()
	{
		for (int i = 0; i < moonnewGamePopupPagesFourTransperent.Length; i++)
		{
			moonnewGamePopupPagesFourTransperent[i].gameObject.SetActive(value: false);
		}
		moonnewGamePopupPagesFourTransperent[5].gameObject.SetActive(value: true);
		// No label slot is written for a topic pick. The chosen topic is shown only through the
		// active highlight.
		moonnewGamePopupCommon();
		moontempNewGameName = "alien_lifestyle";
	}

	public void moonnewGamePopupIcon6Click()
	{
		for (int i = 0; i < moonnewGamePopupPagesFourTransperent.Length; i++)
		{
			moonnewGamePopupPagesFourTransperent[i].gameObject.SetActive(value: false);
		}
		moonnewGamePopupPagesFourTransperent[6].gameObject.SetActive(value: true);
		moonnewGamePopupCommon();
		moontempNewGameName = "alien_pet_videos";
	}

	public void moonnewGamePopupIcon7Click()
	{
		for (int i = 0; i < moonnewGamePopupPagesFourTransperent.Length; i++)
		{
			moonnewGamePopupPagesFourTransperent[i].gameObject.SetActive(value: false);
		}
		moonnewGamePopupPagesFourTransperent[7].gameObject.SetActive(value: true);
		moonnewGamePopupCommon();
		moontempNewGameName = "alien_planets_reveal";
	}

	public void moonnewGamePopupIcon8Click()
	{
		for (int i = 0; i < moonnewGamePopupPagesFourTransperent.Length; i++)
		{
			moonnewGamePopupPagesFourTransperent[i].gameObject.SetActive(value: false);
		}
		moonnewGamePopupPagesFourTransperent[8].gameObject.SetActive(value: true);
		moonnewGamePopupCommon();
		moontempNewGameName = "alien_weapon_show";
	}

	public void moonnewGamePopupIcon9Click()
	{
		for (int i = 0; i < moonnewGamePopupPagesFourTransperent.Length; i++)
		{
			moonnewGamePopupPagesFourTransperent[i].gameObject.SetActive(value: false);
		}
		moonnewGamePopupPagesFourTransperent[9].gameObject.SetActive(value: true);
		moonnewGamePopupCommon();
		moontempNewGameName = "alien_winfrey_show";
	}

	public void moonnewGamePopupIcon10Click()
	{
		for (int i = 0; i < moonnewGamePopupPagesFourTransperent.Length; i++)
		{
			moonnewGamePopupPagesFourTransperent[i].gameObject.SetActive(value: false);
		}
		moonnewGamePopupPagesFourTransperent[10].gameObject.SetActive(value: true);
		moonnewGamePopupCommon();
		// For example, clicking this icon and then Next with territory 2 flagged writes
		// "animals_on_moon" under "moonnewgameiconnames2".
		moontempNewGameName = "animals_on_moon";
	}

	public void moonnewGamePopupIcon11Click()
	{
		for (int i = 0; i < moonnewGamePopupPagesFourTransperent.Length; i++)
		{
			moonnewGamePopupPagesFourTransperent[i].gameObject.SetActive(value: false);
		}
		moonnewGamePopupPagesFourTransperent[11].gameObject.SetActive(value: true);
		moonnewGamePopupCommon();
		moontempNewGameName = "cow_abduction_videos";
	}

	public void moonnewGamePopupIcon12Click()
	{
		for (int i = 0; i < moonnewGamePopupPagesFourTransperent.Length; i++)
		{
			moonnewGamePopupPagesFourTransperent[i].gameObject.SetActive(value: false);
		}
		moonnewGamePopupPagesFourTransperent[12].gameObject.SetActive(value: true);
		moonnewGamePopupCommon();
		moontempNewGameName = "crop_circles";
	}

	public void moonnewGamePopupIcon13Click()
	{
		for (int i = 0; i < moonnewGamePopupPagesFourTransperent.Length; i++)
		{
			moonnewGamePopupPagesFourTransperent[i].gameObject.SetActive(value: false);
		}
		moonnewGamePopupPagesFourTransperent[13].gameObject.SetActive(value: true);
		moonnewGamePopupCommon();
		// Clicking the same icon twice repeats the same steps and leaves the same single highlight
		// and name.
		moontempNewGameName = "funny_interactions_aliens";
	}

	public void moonnewGamePopupIcon14Click()
	{
		for (int i = 0; i < moonnewGamePopupPagesFourTransperent.Length; i++)
		{
			moonnewGamePopupPagesFourTransperent[i].gameObject.SetActive(value: false);
		}
		moonnewGamePopupPagesFourTransperent[14].gameObject.SetActive(value: true);
		moonnewGamePopupCommon();
		moontempNewGameName = "great_leaders_of_space";
	}

	public void moonnewGamePopupIcon15Click()
	{
		for (int i = 0; i < moonnewGamePopupPagesFourTransperent.Length; i++)
		{
			moonnewGamePopupPagesFourTransperent[i].gameObject.SetActive(value: false);
		}
		moonnewGamePopupPagesFourTransperent[15].gameObject.SetActive(value: true);
		moonnewGamePopupCommon();
		moontempNewGameName = "history_of_moon";
	}

	public void moonnewGamePopupIcon16Click()
	{
		for (int i = 0; i < moonnewGamePopupPagesFourTransperent.Length; i++)
		{
			moonnewGamePopupPagesFourTransperent[i].gameObject.SetActive(value: false);
		}
		moonnewGamePopupPagesFourTransperent[16].gameObject.SetActive(value: true);
		moonnewGamePopupCommon();
		moontempNewGameName = "house_on_moon";
	}

	public void moonnewGamePopupIcon17Click()
	{
		for (int i = 0; i < moonnewGamePopupPagesFourTransperent.Length; i++)
		{
			moonnewGamePopupPagesFourTransperent[i].gameObject.SetActive(value: false);
		}
		moonnewGamePopupPagesFourTransperent[17].gameObject.SetActive(value: true);
		moonnewGamePopupCommon();
		moontempNewGameName = "local_food_adventures";
	}

	public void moonnewGamePopupIcon18Click()
	{
		for (int i = 0; i < moonnewGamePopupPagesFourTransperent.Length; i++)
		{
			moonnewGamePopupPagesFourTransperent[i].gameObject.SetActive(value: false);
		}
		moonnewGamePopupPagesFourTransperent[18].gameObject.SetActive(value: true);
		moonnewGamePopupCommon();
		// A later icon click before Next replaces this name. Only the last pick before Next is
		// stored.
		moontempNewGameName = "lost_cities_of_moon";
	}

	public void moonnewGamePopupIcon19Click()
	{
		for (int i = 0; i < moonnewGamePopupPagesFourTransperent.Length; i++)
		{
			moonnewGamePopupPagesFourTransperent[i].gameObject.SetActive(value: false);
		}
		moonnewGamePopupPagesFourTransperent[19].gameObject.SetActive(value: true);
		moonnewGamePopupCommon();
		moontempNewGameName = "minerals_on_moon";
	}

	public void moonnewGamePopupIcon20Click()
	{
		for (int i = 0; i < moonnewGamePopupPagesFourTransperent.Length; i++)
		{
			moonnewGamePopupPagesFourTransperent[i].gameObject.SetActive(value: false);
		}
		moonnewGamePopupPagesFourTransperent[20].gameObject.SetActive(value: true);
		moonnewGamePopupCommon();
		moontempNewGameName = "moon_theme_park";
	}

	public void moonnewGamePopupIcon21Click()
	{
		for (int i = 0; i < moonnewGamePopupPagesFourTransperent.Length; i++)
		{
			moonnewGamePopupPagesFourTransperent[i].gameObject.SetActive(value: false);
		}
		moonnewGamePopupPagesFourTransperent[21].gameObject.SetActive(value: true);
		moonnewGamePopupCommon();
		moontempNewGameName = "moon_tourism";
	}

	public void moonnewGamePopupIcon22Click()
	{
		for (int i = 0; i < moonnewGamePopupPagesFourTransperent.Length; i++)
		{
			moonnewGamePopupPagesFourTransperent[i].gameObject.SetActive(value: false);
		}
		moonnewGamePopupPagesFourTransperent[22].gameObject.SetActive(value: true);
		moonnewGamePopupCommon();
		// No topic handler writes an icon field, so moontempNewGameName is the only value a topic
		// pick changes apart from the highlight and whatever moonnewGamePopupCommon does.
		moontempNewGameName = "olympics_on_moon";
	}

	public void moonnewGamePopupIcon23Click()
	{
		for (int i = 0; i < moonnewGamePopupPagesFourTransperent.Length; i++)
		{
			moonnewGamePopupPagesFourTransperent[i].gameObject.SetActive(value: false);
		}
		moonnewGamePopupPagesFourTransperent[23].gameObject.SetActive(value: true);
		moonnewGamePopupCommon();
		// The highest icon index handled here is 23. moonnewGamePopupPagesFourTransperent must
		// have at least 24 entries for every handler to run.
		moontempNewGameName = "pyramids_revealed";
	}
}
