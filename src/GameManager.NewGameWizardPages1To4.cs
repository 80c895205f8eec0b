/*
 * Runs the Next and Back buttons of a five-page new-game popup whose page objects sit in
 * newGamePopupPages, indices 0 to 4. Each Next handler copies one pending choice, held in temp
 * fields, into PlayerPrefs under an indexed key for every slot whose newGamePopupBool flag is set.
 * It then shows the following page and, for the first two steps, seeds that page's default choice.
 * The forward order is story, then category, then graphics, then name: the handler for page index
 * N shows index N+1, and the page-4 handler closes the popup and clears the slot flags. Back
 * handlers only change which page is visible, plus two countdown flags.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
















	/// <summary>
	/// Hides newGameNoLabelPopUp and changes no other state, so calling it while the popup is
	/// already hidden does nothing.
	/// </summary>
	public void newGameNoLabelPopUpClose()
	{
		newGameNoLabelPopUp.SetActive(false);
	}

	/// <summary>
	/// Commits tempNewGameStoryName and tempNewGameStoryIcon to every flagged slot, then moves from
	/// page index 1 to index 2. Slots are written independently: with flags 3 and 7 set, the same
	/// pair is stored under "newgameStoryNames3"/"newgameStoryiconnames3" and
	/// "newgameStoryNames7"/"newgameStoryiconnames7". With no flag set, nothing is stored, yet the
	/// page still advances.
	/// </summary>
	public void newGamePopupPage1NextClick()
	{
		// Indices 0 through 28 are read explicitly, so newGamePopupBool needs at least 29 entries.
		// If it has fewer, this throws partway through, after the lower slots have been written
		// and before the page switch. The same holds for the other three Next handlers.
		if (newGamePopupBool[0])
		{
			PlayerPrefs.SetString("newgameStoryNames0", tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames0", tempNewGameStoryIcon);
		}
		if (newGamePopupBool[1])
		{
			PlayerPrefs.SetString("newgameStoryNames1", tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames1", tempNewGameStoryIcon);
		}
		if (newGamePopupBool[2])
		{
			PlayerPrefs.SetString("newgameStoryNames2", tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames2", tempNewGameStoryIcon);
		}
		if (newGamePopupBool[3])
		{
			PlayerPrefs.SetString("newgameStoryNames3", tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames3", tempNewGameStoryIcon);
		}
		if (newGamePopupBool[4])
		{
			PlayerPrefs.SetString("newgameStoryNames4", tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames4", tempNewGameStoryIcon);
		}
		if (newGamePopupBool[5])
		{
			PlayerPrefs.SetString("newgameStoryNames5", tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames5", tempNewGameStoryIcon);
		}
		if (newGamePopupBool[6])
		{
			PlayerPrefs.SetString("newgameStoryNames6", tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames6", tempNewGameStoryIcon);
		}
		if (newGamePopupBool[7])
		{
			PlayerPrefs.SetString("newgameStoryNames7", tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames7", tempNewGameStoryIcon);
		}
		if (newGamePopupBool[8])
		{
			PlayerPrefs.SetString("newgameStoryNames8", tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames8", tempNewGameStoryIcon);
		}
		if (newGamePopupBool[9])
		{
			PlayerPrefs.SetString("newgameStoryNames9", tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames9", tempNewGameStoryIcon);
		}
		if (newGamePopupBool[10])
		{
			PlayerPrefs.SetString("newgameStoryNames10", tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames10", tempNewGameStoryIcon);
		}
		if (newGamePopupBool[11])
		{
			PlayerPrefs.SetString("newgameStoryNames11", tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames11", tempNewGameStoryIcon);
		}
		if (newGamePopupBool[12])
		{
			PlayerPrefs.SetString("newgameStoryNames12", tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames12", tempNewGameStoryIcon);
		}
		if (newGamePopupBool[13])
		{
			PlayerPrefs.SetString("newgameStoryNames13", tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames13", tempNewGameStoryIcon);
		}
		if (newGamePopupBool[14])
		{
			PlayerPrefs.SetString("newgameStoryNames14", tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames14", tempNewGameStoryIcon);
		}
		if (newGamePopupBool[15])
		{
			PlayerPrefs.SetString("newgameStoryNames15", tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames15", tempNewGameStoryIcon);
		}
		if (newGamePopupBool[16])
		{
			PlayerPrefs.SetString("newgameStoryNames16", tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames16", tempNewGameStoryIcon);
		}
		if (newGamePopupBool[17])
		{
			PlayerPrefs.SetString("newgameStoryNames17", tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames17", tempNewGameStoryIcon);
		}
		if (newGamePopupBool[18])
		{
			PlayerPrefs.SetString("newgameStoryNames18", tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames18", tempNewGameStoryIcon);
		}
		if (newGamePopupBool[19])
		{
			PlayerPrefs.SetString("newgameStoryNames19", tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames19", tempNewGameStoryIcon);
		}
		if (newGamePopupBool[20])
		{
			PlayerPrefs.SetString("newgameStoryNames20", tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames20", tempNewGameStoryIcon);
		}
		if (newGamePopupBool[21])
		{
			PlayerPrefs.SetString("newgameStoryNames21", tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames21", tempNewGameStoryIcon);
		}
		if (newGamePopupBool[22])
		{
			PlayerPrefs.SetString("newgameStoryNames22", tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames22", tempNewGameStoryIcon);
		}
		if (newGamePopupBool[23])
		{
			PlayerPrefs.SetString("newgameStoryNames23", tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames23", tempNewGameStoryIcon);
		}
		if (newGamePopupBool[24])
		{
			PlayerPrefs.SetString("newgameStoryNames24", tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames24", tempNewGameStoryIcon);
		}
		if (newGamePopupBool[25])
		{
			PlayerPrefs.SetString("newgameStoryNames25", tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames25", tempNewGameStoryIcon);
		}
		if (newGamePopupBool[26])
		{
			PlayerPrefs.SetString("newgameStoryNames26", tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames26", tempNewGameStoryIcon);
		}
		if (newGamePopupBool[27])
		{
			PlayerPrefs.SetString("newgameStoryNames27", tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames27", tempNewGameStoryIcon);
		}
		if (newGamePopupBool[28])
		{
			PlayerPrefs.SetString("newgameStoryNames28", tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames28", tempNewGameStoryIcon);
		}
		// Each handler sets all five page objects, so whichever page was showing is hidden and
		// exactly one stays active. newGamePopupPages must have at least five entries.
		newGamePopupPages[0].SetActive(false);
		newGamePopupPages[1].SetActive(false);
		newGamePopupPages[2].SetActive(true);
		newGamePopupPages[3].SetActive(false);
		newGamePopupPages[4].SetActive(false);
		// Clears every highlight in the page-2 set, then marks entry 2 as preselected, matching
		// the SHORT default seeded below. The array needs at least three entries.
		for (int i = 0; i < newGamePopupPagesTwoTransperent.Length; i++)
		{
			newGamePopupPagesTwoTransperent[i].gameObject.SetActive(false);
		}
		newGamePopupPagesTwoTransperent[2].gameObject.SetActive(true);
		// Seeds the category page with a default. Unless a selection replaces these temp values
		// first, pressing Next on page index 2 stores "SHORT" and "icon_short" for each flagged
		// slot.
		newGamePopupLabel[2].text = "VIDEO LENGTH : SHORT";
		tempNewGameCategoryName = "SHORT";
		tempNewGameCategoryIcon = "icon_short";
		// Both flags are set to false here and back to true in newGamePopupPage1BackClick, which
		// returns to page index 0; moving between the later pages leaves them as they are. Both
		// singleton instances must exist when this runs.
		CountDownTimer.instance.newGamePopupNoValue = false;
		CountDownTimerComment.instance.newGamePopupNoValueComment = false;
	}

	/// <summary>
	/// Uses the same per-slot commit as the story step, writing tempNewGameCategoryName and
	/// tempNewGameCategoryIcon under the newgameCategory keys, then advances from page index 2 to
	/// 3. It stores whatever the category temps hold at that moment: the SHORT default seeded by
	/// newGamePopupPage1NextClick, or a value set after it.
	/// </summary>
	public void newGamePopupPage2NextClick()
	{
		if (newGamePopupBool[0])
		{
			PlayerPrefs.SetString("newgameCategoryNames0", tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames0", tempNewGameCategoryIcon);
		}
		if (newGamePopupBool[1])
		{
			PlayerPrefs.SetString("newgameCategoryNames1", tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames1", tempNewGameCategoryIcon);
		}
		if (newGamePopupBool[2])
		{
			PlayerPrefs.SetString("newgameCategoryNames2", tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames2", tempNewGameCategoryIcon);
		}
		if (newGamePopupBool[3])
		{
			PlayerPrefs.SetString("newgameCategoryNames3", tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames3", tempNewGameCategoryIcon);
		}
		if (newGamePopupBool[4])
		{
			PlayerPrefs.SetString("newgameCategoryNames4", tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames4", tempNewGameCategoryIcon);
		}
		if (newGamePopupBool[5])
		{
			PlayerPrefs.SetString("newgameCategoryNames5", tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames5", tempNewGameCategoryIcon);
		}
		if (newGamePopupBool[6])
		{
			PlayerPrefs.SetString("newgameCategoryNames6", tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames6", tempNewGameCategoryIcon);
		}
		if (newGamePopupBool[7])
		{
			PlayerPrefs.SetString("newgameCategoryNames7", tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames7", tempNewGameCategoryIcon);
		}
		if (newGamePopupBool[8])
		{
			PlayerPrefs.SetString("newgameCategoryNames8", tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames8", tempNewGameCategoryIcon);
		}
		if (newGamePopupBool[9])
		{
			PlayerPrefs.SetString("newgameCategoryNames9", tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames9", tempNewGameCategoryIcon);
		}
		if (newGamePopupBool[10])
		{
			PlayerPrefs.SetString("newgameCategoryNames10", tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames10", tempNewGameCategoryIcon);
		}
		if (newGamePopupBool[11])
		{
			PlayerPrefs.SetString("newgameCategoryNames11", tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames11", tempNewGameCategoryIcon);
		}
		if (newGamePopupBool[12])
		{
			PlayerPrefs.SetString("newgameCategoryNames12", tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames12", tempNewGameCategoryIcon);
		}
		if (newGamePopupBool[13])
		{
			PlayerPrefs.SetString("newgameCategoryNames13", tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames13", tempNewGameCategoryIcon);
		}
		if (newGamePopupBool[14])
		{
			PlayerPrefs.SetString("newgameCategoryNames14", tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames14", tempNewGameCategoryIcon);
		}
		if (newGamePopupBool[15])
		{
			PlayerPrefs.SetString("newgameCategoryNames15", tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames15", tempNewGameCategoryIcon);
		}
		if (newGamePopupBool[16])
		{
			PlayerPrefs.SetString("newgameCategoryNames16", tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames16", tempNewGameCategoryIcon);
		}
		if (newGamePopupBool[17])
		{
			PlayerPrefs.SetString("newgameCategoryNames17", tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames17", tempNewGameCategoryIcon);
		}
		if (newGamePopupBool[18])
		{
			PlayerPrefs.SetString("newgameCategoryNames18", tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames18", tempNewGameCategoryIcon);
		}
		if (newGamePopupBool[19])
		{
			PlayerPrefs.SetString("newgameCategoryNames19", tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames19", tempNewGameCategoryIcon);
		}
		if (newGamePopupBool[20])
		{
			PlayerPrefs.SetString("newgameCategoryNames20", tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames20", tempNewGameCategoryIcon);
		}
		if (newGamePopupBool[21])
		{
			PlayerPrefs.SetString("newgameCategoryNames21", tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames21", tempNewGameCategoryIcon);
		}
		if (newGamePopupBool[22])
		{
			PlayerPrefs.SetString("newgameCategoryNames22", tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames22", tempNewGameCategoryIcon);
		}
		if (newGamePopupBool[23])
		{
			PlayerPrefs.SetString("newgameCategoryNames23", tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames23", tempNewGameCategoryIcon);
		}
		if (newGamePopupBool[24])
		{
			PlayerPrefs.SetString("newgameCategoryNames24", tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames24", tempNewGameCategoryIcon);
		}
		if (newGamePopupBool[25])
		{
			PlayerPrefs.SetString("newgameCategoryNames25", tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames25", tempNewGameCategoryIcon);
		}
		if (newGamePopupBool[26])
		{
			PlayerPrefs.SetString("newgameCategoryNames26", tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames26", tempNewGameCategoryIcon);
		}
		if (newGamePopupBool[27])
		{
			PlayerPrefs.SetString("newgameCategoryNames27", tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames27", tempNewGameCategoryIcon);
		}
		if (newGamePopupBool[28])
		{
			PlayerPrefs.SetString("newgameCategoryNames28", tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames28", tempNewGameCategoryIcon);
		}
		// Only page index 3 is left visible after this block.
		newGamePopupPages[0].SetActive(false);
		newGamePopupPages[1].SetActive(false);
		newGamePopupPages[2].SetActive(false);
		newGamePopupPages[3].SetActive(true);
		newGamePopupPages[4].SetActive(false);
		// Resets the page-3 highlights and marks entry 1, which goes with the "720" default seeded
		// below. The array needs at least two entries.
		for (int i = 0; i < newGamePopupPagesThreeTransperent.Length; i++)
		{
			newGamePopupPagesThreeTransperent[i].gameObject.SetActive(false);
		}
		newGamePopupPagesThreeTransperent[1].gameObject.SetActive(true);
		// Seeds the graphics default; the next Next click stores it for every flagged slot unless
		// it is replaced first. Label index 3 belongs to the page being opened here.
		newGamePopupLabel[3].text = "VIDEO QUALITY : 720";
		tempNewGameGraphicsName = "720";
		tempNewGameGraphicsIcon = "icon_720";
	}

	/// <summary>
	/// Commits tempNewGameGraphicsName and tempNewGameGraphicsIcon under the newgameGraphics keys
	/// for each flagged slot, then opens page index 4. Unlike the two earlier steps, it seeds no
	/// default for tempNewGameName, so the final step stores whatever that field holds when its
	/// Next is pressed.
	/// </summary>
	public void newGamePopupPage3NextClick()
	{
		if (newGamePopupBool[0])
		{
			PlayerPrefs.SetString("newgameGraphicsNames0", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames0", tempNewGameGraphicsIcon);
		}
		if (newGamePopupBool[1])
		{
			PlayerPrefs.SetString("newgameGraphicsNames1", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames1", tempNewGameGraphicsIcon);
		}
		if (newGamePopupBool[2])
		{
			PlayerPrefs.SetString("newgameGraphicsNames2", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames2", tempNewGameGraphicsIcon);
		}
		if (newGamePopupBool[3])
		{
			PlayerPrefs.SetString("newgameGraphicsNames3", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames3", tempNewGameGraphicsIcon);
		}
		if (newGamePopupBool[4])
		{
			PlayerPrefs.SetString("newgameGraphicsNames4", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames4", tempNewGameGraphicsIcon);
		}
		if (newGamePopupBool[5])
		{
			PlayerPrefs.SetString("newgameGraphicsNames5", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames5", tempNewGameGraphicsIcon);
		}
		if (newGamePopupBool[6])
		{
			PlayerPrefs.SetString("newgameGraphicsNames6", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames6", tempNewGameGraphicsIcon);
		}
		if (newGamePopupBool[7])
		{
			PlayerPrefs.SetString("newgameGraphicsNames7", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames7", tempNewGameGraphicsIcon);
		}
		if (newGamePopupBool[8])
		{
			PlayerPrefs.SetString("newgameGraphicsNames8", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames8", tempNewGameGraphicsIcon);
		}
		if (newGamePopupBool[9])
		{
			PlayerPrefs.SetString("newgameGraphicsNames9", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames9", tempNewGameGraphicsIcon);
		}
		if (newGamePopupBool[10])
		{
			PlayerPrefs.SetString("newgameGraphicsNames10", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames10", tempNewGameGraphicsIcon);
		}
		if (newGamePopupBool[11])
		{
			PlayerPrefs.SetString("newgameGraphicsNames11", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames11", tempNewGameGraphicsIcon);
		}
		if (newGamePopupBool[12])
		{
			PlayerPrefs.SetString("newgameGraphicsNames12", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames12", tempNewGameGraphicsIcon);
		}
		if (newGamePopupBool[13])
		{
			PlayerPrefs.SetString("newgameGraphicsNames13", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames13", tempNewGameGraphicsIcon);
		}
		if (newGamePopupBool[14])
		{
			PlayerPrefs.SetString("newgameGraphicsNames14", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames14", tempNewGameGraphicsIcon);
		}
		if (newGamePopupBool[15])
		{
			PlayerPrefs.SetString("newgameGraphicsNames15", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames15", tempNewGameGraphicsIcon);
		}
		if (newGamePopupBool[16])
		{
			PlayerPrefs.SetString("newgameGraphicsNames16", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames16", tempNewGameGraphicsIcon);
		}
		if (newGamePopupBool[17])
		{
			PlayerPrefs.SetString("newgameGraphicsNames17", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames17", tempNewGameGraphicsIcon);
		}
		if (newGamePopupBool[18])
		{
			PlayerPrefs.SetString("newgameGraphicsNames18", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames18", tempNewGameGraphicsIcon);
		}
		if (newGamePopupBool[19])
		{
			PlayerPrefs.SetString("newgameGraphicsNames19", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames19", tempNewGameGraphicsIcon);
		}
		if (newGamePopupBool[20])
		{
			PlayerPrefs.SetString("newgameGraphicsNames20", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames20", tempNewGameGraphicsIcon);
		}
		if (newGamePopupBool[21])
		{
			PlayerPrefs.SetString("newgameGraphicsNames21", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames21", tempNewGameGraphicsIcon);
		}
		if (newGamePopupBool[22])
		{
			PlayerPrefs.SetString("newgameGraphicsNames22", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames22", tempNewGameGraphicsIcon);
		}
		if (newGamePopupBool[23])
		{
			PlayerPrefs.SetString("newgameGraphicsNames23", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames23", tempNewGameGraphicsIcon);
		}
		if (newGamePopupBool[24])
		{
			PlayerPrefs.SetString("newgameGraphicsNames24", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames24", tempNewGameGraphicsIcon);
		}
		if (newGamePopupBool[25])
		{
			PlayerPrefs.SetString("newgameGraphicsNames25", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames25", tempNewGameGraphicsIcon);
		}
		if (newGamePopupBool[26])
		{
			PlayerPrefs.SetString("newgameGraphicsNames26", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames26", tempNewGameGraphicsIcon);
		}
		if (newGamePopupBool[27])
		{
			PlayerPrefs.SetString("newgameGraphicsNames27", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames27", tempNewGameGraphicsIcon);
		}
		if (newGamePopupBool[28])
		{
			PlayerPrefs.SetString("newgameGraphicsNames28", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames28", tempNewGameGraphicsIcon);
		}
		newGamePopupPages[0].SetActive(false);
		newGamePopupPages[1].SetActive(false);
		newGamePopupPages[2].SetActive(false);
		newGamePopupPages[3].SetActive(false);
		newGamePopupPages[4].SetActive(true);
		// Called last, after page index 4 has been made active and the graphics keys have been
		// written.
		newGamePopupCommon();
	}

	/// <summary>
	/// The final step stores tempNewGameName alone under "newgameiconnames" plus the slot number,
	/// with no paired second key. It then closes the wizard and resets its selection state. For
	/// example, with only flag 12 set, the only key written is "newgameiconnames12".
	/// </summary>
	public void newGamePopupPage4NextClick()
	{
		if (newGamePopupBool[0])
		{
			PlayerPrefs.SetString("newgameiconnames0", tempNewGameName);
		}
		if (newGamePopupBool[1])
		{
			PlayerPrefs.SetString("newgameiconnames1", tempNewGameName);
		}
		if (newGamePopupBool[2])
		{
			PlayerPrefs.SetString("newgameiconnames2", tempNewGameName);
		}
		if (newGamePopupBool[3])
		{
			PlayerPrefs.SetString("newgameiconnames3", tempNewGameName);
		}
		if (newGamePopupBool[4])
		{
			PlayerPrefs.SetString("newgameiconnames4", tempNewGameName);
		}
		if (newGamePopupBool[5])
		{
			PlayerPrefs.SetString("newgameiconnames5", tempNewGameName);
		}
		if (newGamePopupBool[6])
		{
			PlayerPrefs.SetString("newgameiconnames6", tempNewGameName);
		}
		if (newGamePopupBool[7])
		{
			PlayerPrefs.SetString("newgameiconnames7", tempNewGameName);
		}
		if (newGamePopupBool[8])
		{
			PlayerPrefs.SetString("newgameiconnames8", tempNewGameName);
		}
		if (newGamePopupBool[9])
		{
			PlayerPrefs.SetString("newgameiconnames9", tempNewGameName);
		}
		if (newGamePopupBool[10])
		{
			PlayerPrefs.SetString("newgameiconnames10", tempNewGameName);
		}
		if (newGamePopupBool[11])
		{
			PlayerPrefs.SetString("newgameiconnames11", tempNewGameName);
		}
		if (newGamePopupBool[12])
		{
			PlayerPrefs.SetString("newgameiconnames12", tempNewGameName);
		}
		if (newGamePopupBool[13])
		{
			PlayerPrefs.SetString("newgameiconnames13", tempNewGameName);
		}
		if (newGamePopupBool[14])
		{
			PlayerPrefs.SetString("newgameiconnames14", tempNewGameName);
		}
		if (newGamePopupBool[15])
		{
			PlayerPrefs.SetString("newgameiconnames15", tempNewGameName);
		}
		if (newGamePopupBool[16])
		{
			PlayerPrefs.SetString("newgameiconnames16", tempNewGameName);
		}
		if (newGamePopupBool[17])
		{
			PlayerPrefs.SetString("newgameiconnames17", tempNewGameName);
		}
		if (newGamePopupBool[18])
		{
			PlayerPrefs.SetString("newgameiconnames18", tempNewGameName);
		}
		if (newGamePopupBool[19])
		{
			PlayerPrefs.SetString("newgameiconnames19", tempNewGameName);
		}
		if (newGamePopupBool[20])
		{
			PlayerPrefs.SetString("newgameiconnames20", tempNewGameName);
		}
		if (newGamePopupBool[21])
		{
			PlayerPrefs.SetString("newgameiconnames21", tempNewGameName);
		}
		if (newGamePopupBool[22])
		{
			PlayerPrefs.SetString("newgameiconnames22", tempNewGameName);
		}
		if (newGamePopupBool[23])
		{
			PlayerPrefs.SetString("newgameiconnames23", tempNewGameName);
		}
		if (newGamePopupBool[24])
		{
			PlayerPrefs.SetString("newgameiconnames24", tempNewGameName);
		}
		if (newGamePopupBool[25])
		{
			PlayerPrefs.SetString("newgameiconnames25", tempNewGameName);
		}
		if (newGamePopupBool[26])
		{
			PlayerPrefs.SetString("newgameiconnames26", tempNewGameName);
		}
		if (newGamePopupBool[27])
		{
			PlayerPrefs.SetString("newgameiconnames27", tempNewGameName);
		}
		if (newGamePopupBool[28])
		{
			PlayerPrefs.SetString("newgameiconnames28", tempNewGameName);
		}
		// All five pages are hidden, including index 4, because the popup itself is closed below
		// rather than moved to another page.
		newGamePopupPages[0].SetActive(false);
		newGamePopupPages[1].SetActive(false);
		newGamePopupPages[2].SetActive(false);
		newGamePopupPages[3].SetActive(false);
		newGamePopupPages[4].SetActive(false);
		// The flags are cleared only after the writes above; clearing them first would make every
		// write in this method skip. After this loop, the next pass through the wizard starts with
		// no slots selected. The same index i is used on newGamePopupTerritoriesLabel, so that
		// array must be at least as long as newGamePopupBool.
		for (int i = 0; i < newGamePopupBool.Length; i++)
		{
			newGamePopupBool[i] = false;
			// Each label is refreshed from the string stored under "newgameiconlabelnames" plus i.
			// PlayerPrefs.GetString falls back to its default value when a key does not exist.
			newGamePopupTerritoriesLabel[i].text = PlayerPrefs.GetString("newgameiconlabelnames" + i);
		}
		// The popup is deactivated before TeritoryTabClick runs.
		newGamePopup.SetActive(false);
		TeritoryTabClick();
		// oneTimeCreateNewGame decides which confirmation appears. On the first completion it
		// shows createNewGamePopUp and clears the flag, so later completions show
		// newGameUpdateIconPopUp, unless something sets the flag again.
		if (oneTimeCreateNewGame)
		{
			createNewGamePopUp.SetActive(true);
			oneTimeCreateNewGame = false;
		}
		else
		{
			newGameUpdateIconPopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Hides the popup opened by the else branch of newGamePopupPage4NextClick.
	/// </summary>
	public void newGameUpdateIconPopUpClose()
	{
		newGameUpdateIconPopUp.SetActive(false);
	}

	/// <summary>
	/// Returns from page index 1 to index 0 and sets both countdown flags back to true, undoing the
	/// false set by newGamePopupPage1NextClick. Back handlers remove no PlayerPrefs keys, so values
	/// stored by earlier Next clicks stay in place.
	/// </summary>
	public void newGamePopupPage1BackClick()
	{
		newGamePopupPages[0].SetActive(true);
		newGamePopupPages[1].SetActive(false);
		newGamePopupPages[2].SetActive(false);
		newGamePopupPages[3].SetActive(false);
		newGamePopupPages[4].SetActive(false);
		// CountDownTimer.instance and CountDownTimerComment.instance must be non-null here, as in
		// newGamePopupPage1NextClick, or a NullReferenceException stops the handler after the page
		// switch.
		CountDownTimer.instance.newGamePopupNoValue = true;
		CountDownTimerComment.instance.newGamePopupNoValueComment = true;
	}

	/// <summary>
	/// Returns from page index 2 to index 1. Unlike the page-1 back handler, it leaves the
	/// countdown flags alone, so they stay false as newGamePopupPage1NextClick left them. The
	/// category temps keep their current values, and pressing Next on page index 1 again reseeds
	/// them to SHORT.
	/// </summary>
	public void newGamePopupPage2BackClick()
	{
		newGamePopupPages[0].SetActive(false);
		newGamePopupPages[1].SetActive(true);
		newGamePopupPages[2].SetActive(false);
		newGamePopupPages[3].SetActive(false);
		newGamePopupPages[4].SetActive(false);
	}
}
