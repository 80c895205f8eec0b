/*
 * Fourteen click handlers, one for each moon category from 6 to 19, each choose between opening
 * the new-game popup and calling that category's own click method. Each handler reads its stored
 * territory level from PlayerPrefs as a BigInteger. If the level is above zero, it resets the
 * popup to its first page with the collection-videos type and empty titles, and marks its slot in
 * moonnewGamePopupBool. It also raises the no-value flags on the two countdown singletons and
 * saves the pending icon name, version and moonss_number to PlayerPrefs. Because all handlers
 * write the same fields and keys, the last popup opened decides those pending values.
 */
using System;
using System.Text;
using System.Numerics;  
using UnityEngine;
using System.Net.Mail;
using System.Net.Sockets;
using System.Net.NetworkInformation;

public partial class GameManager : MonoBehaviour
{

	/// <summary>
	/// Each handler shows index 0 and hides 1 to 4, so at least five pages are expected.
	/// </summary>
	/// <summary>
	/// Set to false each time a category popup opens.
	/// </summary>
	/// <summary>
	/// Indexed by category number 6 to 19, which the handlers set to true. Nothing in this file
	/// sets a slot back to false.
	/// </summary>
	/// <summary>
	/// The pending name and icon are written with the same values by every handler when its popup
	/// opens.
	/// </summary>

	//MOON CHANGE ICON

	public void moonNewGameIcon6Click()
	{
		// The level is stored as a string and compared as a BigInteger, so values larger than a
		// long still compare correctly. A stored string that does not parse as an integer makes
		// Parse throw before any UI changes. For example, a stored "3" opens the popup, while "0"
		// calls AnimalsOnMoonClick.
		if (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesLevel6")) > BigInteger.Parse("0")) {
			//NOW CREATE A NEW GAME
			moonnewGamePopup.SetActive(true);
			// Only page 0 stays visible, so the popup restarts at its first page whatever page was
			// left open the last time it closed.
			moonnewGamePopupPages[0].SetActive(true);
			moonnewGamePopupPages[1].SetActive(false);
			moonnewGamePopupPages[2].SetActive(false);
			moonnewGamePopupPages[3].SetActive(false);
			moonnewGamePopupPages[4].SetActive(false);
			// All overlays are hidden first and index 0 is shown afterwards, so exactly one
			// overlay ends up active. Reversing these two steps would leave every overlay hidden.
			for (int i = 0; i < moonnewGamePopupPageZeroTransperent.Length; i++) {
				moonnewGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
			}
			// Index 0 must exist in the overlay array, even though the loop above works with any
			// length including zero.
			moonnewGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
			// The type label is set together with the pending platform name and icon below, so the
			// visible text matches the pending values.
			moonnewGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
			// Clears the first title input, so text typed for an earlier game does not carry over
			// into this one.
			moonnewGamePopupTitleLabelUIn[0].value = String.Empty;
			moontempNewGamePlatformName = "COLLECTION VIDEOS";
			// Every handler writes these two pending values identically, so which category opened
			// the popup cannot be read from them.
			moontempNewGamePlatformIcon = "icon_collection_videos";
			// The loop runs to the array length, so every title label is emptied, not only the
			// first one.
			for (int i = 0; i < moonnewGamePopupTitleLabel.Length; i++) {
				moonnewGamePopupTitleLabel[i].text = String.Empty;
			}
			// Sets only slot 6 and leaves the other slots as they were. If category 7 was opened
			// earlier, slots 6 and 7 both read true after this.
			moonnewGamePopupBool[6] = true;
			// These flags are raised on every open. Each singleton's instance field must be
			// assigned before a click, or this member access throws a NullReferenceException and
			// the remaining steps do not run.
			moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
			CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
			moononeTimeCreateNewGame = false;
			// The action label is set to UPDATE on every open, overwriting any other text it held.
			moonnewGameUpdateNextLabel.text = "UPDATE";
			// The page button is shown after the pages are reset, so it appears together with page
			// 0.
			moonnewGamePopupPagesBtn.SetActive(true);
			// The pending icon name is copied from category 6's label-name key into a shared key
			// that all fourteen handlers overwrite.
			PlayerPrefs.SetString("moonnewgamenewiconname", PlayerPrefs.GetString("moonnewgameiconlabelnames6"));
			// The version saved is the same level string that passed the check above, stored
			// unchanged, so a level of "3" saves "3".
			PlayerPrefs.SetString("moonnewgameiconversion", PlayerPrefs.GetString("moonterritoriesLevel6"));
			// moonss_number is reset to 1 on each open, whatever value it held before.
			PlayerPrefs.SetInt("moonss_number", 1);
		} else {
			// When the level is zero or below, the popup and the PlayerPrefs keys are left
			// untouched and the category's own click method runs instead.
			AnimalsOnMoonClick();
		}
	}

	/// <summary>
	/// Follows the category 6 handler step for step. Only the number changes, here 7, in the level
	/// key, the label-name key and the moonnewGamePopupBool slot, and the fallback is
	/// HousesOnMoonClick.
	/// </summary>
	public void moonNewGameIcon7Click()
	{
		// A level string of "1" or more opens the popup for category 7, while "0" or a negative
		// value calls HousesOnMoonClick.
		if (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesLevel7")) > BigInteger.Parse("0")) {
			//NOW CREATE A NEW GAME
			moonnewGamePopup.SetActive(true);
			moonnewGamePopupPages[0].SetActive(true);
			moonnewGamePopupPages[1].SetActive(false);
			moonnewGamePopupPages[2].SetActive(false);
			moonnewGamePopupPages[3].SetActive(false);
			moonnewGamePopupPages[4].SetActive(false);
			for (int i = 0; i < moonnewGamePopupPageZeroTransperent.Length; i++) {
				moonnewGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
			}
			moonnewGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
			moonnewGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
			moonnewGamePopupTitleLabelUIn[0].value = String.Empty;
			moontempNewGamePlatformName = "COLLECTION VIDEOS";
			moontempNewGamePlatformIcon = "icon_collection_videos";
			for (int i = 0; i < moonnewGamePopupTitleLabel.Length; i++) {
				moonnewGamePopupTitleLabel[i].text = String.Empty;
			}
			moonnewGamePopupBool[7] = true;
			moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
			CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
			moononeTimeCreateNewGame = false;
			moonnewGameUpdateNextLabel.text = "UPDATE";
			moonnewGamePopupPagesBtn.SetActive(true);
			PlayerPrefs.SetString("moonnewgamenewiconname", PlayerPrefs.GetString("moonnewgameiconlabelnames7"));
			PlayerPrefs.SetString("moonnewgameiconversion", PlayerPrefs.GetString("moonterritoriesLevel7"));
			PlayerPrefs.SetInt("moonss_number", 1);
		} else {
			HousesOnMoonClick();
		}
	}

	/// <summary>
	/// Category 8 handler: it does the same popup reset as category 6, reads moonterritoriesLevel8
	/// and moonnewgameiconlabelnames8, and calls GreatLeadersOfSpaceClick when the level is not
	/// positive.
	/// </summary>
	public void moonNewGameIcon8Click()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesLevel8")) > BigInteger.Parse("0")) {
			//NOW CREATE A NEW GAME
			moonnewGamePopup.SetActive(true);
			moonnewGamePopupPages[0].SetActive(true);
			moonnewGamePopupPages[1].SetActive(false);
			moonnewGamePopupPages[2].SetActive(false);
			moonnewGamePopupPages[3].SetActive(false);
			moonnewGamePopupPages[4].SetActive(false);
			for (int i = 0; i < moonnewGamePopupPageZeroTransperent.Length; i++) {
				moonnewGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
			}
			moonnewGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
			moonnewGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
			moonnewGamePopupTitleLabelUIn[0].value = String.Empty;
			moontempNewGamePlatformName = "COLLECTION VIDEOS";
			moontempNewGamePlatformIcon = "icon_collection_videos";
			for (int i = 0; i < moonnewGamePopupTitleLabel.Length; i++) {
				moonnewGamePopupTitleLabel[i].text = String.Empty;
			}
			// Slot 8 is set without clearing the others, so after categories 6 and then 8 are
			// opened, slots 6 and 8 both read true.
			moonnewGamePopupBool[8] = true;
			moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
			CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
			moononeTimeCreateNewGame = false;
			moonnewGameUpdateNextLabel.text = "UPDATE";
			moonnewGamePopupPagesBtn.SetActive(true);
			PlayerPrefs.SetString("moonnewgamenewiconname", PlayerPrefs.GetString("moonnewgameiconlabelnames8"));
			PlayerPrefs.SetString("moonnewgameiconversion", PlayerPrefs.GetString("moonterritoriesLevel8"));
			PlayerPrefs.SetInt("moonss_number", 1);
		} else {
			GreatLeadersOfSpaceClick();
		}
	}

	/// <summary>
	/// Category 9 handler: it repeats the same steps with the number 9 and falls back to
	/// MineralsOnMoonClick.
	/// </summary>
	public void moonNewGameIcon9Click()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesLevel9")) > BigInteger.Parse("0")) {
			//NOW CREATE A NEW GAME
			moonnewGamePopup.SetActive(true);
			moonnewGamePopupPages[0].SetActive(true);
			moonnewGamePopupPages[1].SetActive(false);
			moonnewGamePopupPages[2].SetActive(false);
			moonnewGamePopupPages[3].SetActive(false);
			moonnewGamePopupPages[4].SetActive(false);
			for (int i = 0; i < moonnewGamePopupPageZeroTransperent.Length; i++) {
				moonnewGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
			}
			moonnewGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
			moonnewGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
			moonnewGamePopupTitleLabelUIn[0].value = String.Empty;
			moontempNewGamePlatformName = "COLLECTION VIDEOS";
			moontempNewGamePlatformIcon = "icon_collection_videos";
			for (int i = 0; i < moonnewGamePopupTitleLabel.Length; i++) {
				moonnewGamePopupTitleLabel[i].text = String.Empty;
			}
			moonnewGamePopupBool[9] = true;
			moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
			CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
			moononeTimeCreateNewGame = false;
			moonnewGameUpdateNextLabel.text = "UPDATE";
			moonnewGamePopupPagesBtn.SetActive(true);
			PlayerPrefs.SetString("moonnewgamenewiconname", PlayerPrefs.GetString("moonnewgameiconlabelnames9"));
			// The version key receives the exact string that passed the positive check, for
			// example "12" when level 9 holds 12.
			PlayerPrefs.SetString("moonnewgameiconversion", PlayerPrefs.GetString("moonterritoriesLevel9"));
			PlayerPrefs.SetInt("moonss_number", 1);
		} else {
			MineralsOnMoonClick();
		}
	}

	/// <summary>
	/// Category 10 handler: it uses 10 for the level key, the label-name key and the flag slot, and
	/// calls AlienGadgetsShowClick when the level is zero or below.
	/// </summary>
	public void moonNewGameIcon10Click()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesLevel10")) > BigInteger.Parse("0")) {
			//NOW CREATE A NEW GAME
			moonnewGamePopup.SetActive(true);
			// Only indexes 0 to 4 are touched, so any page at index 5 or above keeps whatever
			// active state it had before.
			moonnewGamePopupPages[0].SetActive(true);
			moonnewGamePopupPages[1].SetActive(false);
			moonnewGamePopupPages[2].SetActive(false);
			moonnewGamePopupPages[3].SetActive(false);
			moonnewGamePopupPages[4].SetActive(false);
			for (int i = 0; i < moonnewGamePopupPageZeroTransperent.Length; i++) {
				moonnewGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
			}
			moonnewGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
			moonnewGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
			moonnewGamePopupTitleLabelUIn[0].value = String.Empty;
			moontempNewGamePlatformName = "COLLECTION VIDEOS";
			moontempNewGamePlatformIcon = "icon_collection_videos";
			for (int i = 0; i < moonnewGamePopupTitleLabel.Length; i++) {
				moonnewGamePopupTitleLabel[i].text = String.Empty;
			}
			moonnewGamePopupBool[10] = true;
			moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
			CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
			moononeTimeCreateNewGame = false;
			moonnewGameUpdateNextLabel.text = "UPDATE";
			moonnewGamePopupPagesBtn.SetActive(true);
			PlayerPrefs.SetString("moonnewgamenewiconname", PlayerPrefs.GetString("moonnewgameiconlabelnames10"));
			PlayerPrefs.SetString("moonnewgameiconversion", PlayerPrefs.GetString("moonterritoriesLevel10"));
			PlayerPrefs.SetInt("moonss_number", 1);
		} else {
			AlienGadgetsShowClick();
		}
	}

	/// <summary>
	/// Category 11 handler: it does the same reset with the number 11 and falls back to
	/// AlienPetVideosClick.
	/// </summary>
	public void moonNewGameIcon11Click()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesLevel11")) > BigInteger.Parse("0")) {
			//NOW CREATE A NEW GAME
			moonnewGamePopup.SetActive(true);
			moonnewGamePopupPages[0].SetActive(true);
			moonnewGamePopupPages[1].SetActive(false);
			moonnewGamePopupPages[2].SetActive(false);
			moonnewGamePopupPages[3].SetActive(false);
			moonnewGamePopupPages[4].SetActive(false);
			// The overlay loop takes the array's own length, so it works with however many
			// overlays are assigned, but the line after it still needs index 0.
			for (int i = 0; i < moonnewGamePopupPageZeroTransperent.Length; i++) {
				moonnewGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
			}
			moonnewGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
			moonnewGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
			moonnewGamePopupTitleLabelUIn[0].value = String.Empty;
			moontempNewGamePlatformName = "COLLECTION VIDEOS";
			moontempNewGamePlatformIcon = "icon_collection_videos";
			for (int i = 0; i < moonnewGamePopupTitleLabel.Length; i++) {
				moonnewGamePopupTitleLabel[i].text = String.Empty;
			}
			moonnewGamePopupBool[11] = true;
			moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
			CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
			moononeTimeCreateNewGame = false;
			moonnewGameUpdateNextLabel.text = "UPDATE";
			moonnewGamePopupPagesBtn.SetActive(true);
			PlayerPrefs.SetString("moonnewgamenewiconname", PlayerPrefs.GetString("moonnewgameiconlabelnames11"));
			PlayerPrefs.SetString("moonnewgameiconversion", PlayerPrefs.GetString("moonterritoriesLevel11"));
			PlayerPrefs.SetInt("moonss_number", 1);
		} else {
			AlienPetVideosClick();
		}
	}

	/// <summary>
	/// Category 12 handler: it uses the number 12 and falls back to AlienCookingShowClick.
	/// </summary>
	public void moonNewGameIcon12Click()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesLevel12")) > BigInteger.Parse("0")) {
			//NOW CREATE A NEW GAME
			moonnewGamePopup.SetActive(true);
			moonnewGamePopupPages[0].SetActive(true);
			moonnewGamePopupPages[1].SetActive(false);
			moonnewGamePopupPages[2].SetActive(false);
			moonnewGamePopupPages[3].SetActive(false);
			moonnewGamePopupPages[4].SetActive(false);
			for (int i = 0; i < moonnewGamePopupPageZeroTransperent.Length; i++) {
				moonnewGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
			}
			moonnewGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
			moonnewGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
			moonnewGamePopupTitleLabelUIn[0].value = String.Empty;
			moontempNewGamePlatformName = "COLLECTION VIDEOS";
			moontempNewGamePlatformIcon = "icon_collection_videos";
			for (int i = 0; i < moonnewGamePopupTitleLabel.Length; i++) {
				moonnewGamePopupTitleLabel[i].text = String.Empty;
			}
			// Slot 12 must exist in moonnewGamePopupBool, or this assignment throws an
			// IndexOutOfRangeException after the popup is already shown.
			moonnewGamePopupBool[12] = true;
			moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
			CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
			moononeTimeCreateNewGame = false;
			moonnewGameUpdateNextLabel.text = "UPDATE";
			moonnewGamePopupPagesBtn.SetActive(true);
			PlayerPrefs.SetString("moonnewgamenewiconname", PlayerPrefs.GetString("moonnewgameiconlabelnames12"));
			PlayerPrefs.SetString("moonnewgameiconversion", PlayerPrefs.GetString("moonterritoriesLevel12"));
			PlayerPrefs.SetInt("moonss_number", 1);
		} else {
			AlienCookingShowClick();
		}
	}

	/// <summary>
	/// Category 13 handler: it uses the number 13 and falls back to AlienWeaponsShowClick.
	/// </summary>
	public void moonNewGameIcon13Click()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesLevel13")) > BigInteger.Parse("0")) {
			//NOW CREATE A NEW GAME
			moonnewGamePopup.SetActive(true);
			moonnewGamePopupPages[0].SetActive(true);
			moonnewGamePopupPages[1].SetActive(false);
			moonnewGamePopupPages[2].SetActive(false);
			moonnewGamePopupPages[3].SetActive(false);
			moonnewGamePopupPages[4].SetActive(false);
			for (int i = 0; i < moonnewGamePopupPageZeroTransperent.Length; i++) {
				moonnewGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
			}
			moonnewGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
			moonnewGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
			moonnewGamePopupTitleLabelUIn[0].value = String.Empty;
			moontempNewGamePlatformName = "COLLECTION VIDEOS";
			moontempNewGamePlatformIcon = "icon_collection_videos";
			for (int i = 0; i < moonnewGamePopupTitleLabel.Length; i++) {
				moonnewGamePopupTitleLabel[i].text = String.Empty;
			}
			moonnewGamePopupBool[13] = true;
			moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
			CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
			moononeTimeCreateNewGame = false;
			moonnewGameUpdateNextLabel.text = "UPDATE";
			moonnewGamePopupPagesBtn.SetActive(true);
			PlayerPrefs.SetString("moonnewgamenewiconname", PlayerPrefs.GetString("moonnewgameiconlabelnames13"));
			PlayerPrefs.SetString("moonnewgameiconversion", PlayerPrefs.GetString("moonterritoriesLevel13"));
			PlayerPrefs.SetInt("moonss_number", 1);
		} else {
			AlienWeaponsShowClick();
		}
	}

	/// <summary>
	/// Category 14 handler: it uses the number 14 and falls back to AlienFashionShowClick.
	/// </summary>
	public void moonNewGameIcon14Click()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesLevel14")) > BigInteger.Parse("0")) {
			//NOW CREATE A NEW GAME
			moonnewGamePopup.SetActive(true);
			moonnewGamePopupPages[0].SetActive(true);
			moonnewGamePopupPages[1].SetActive(false);
			moonnewGamePopupPages[2].SetActive(false);
			moonnewGamePopupPages[3].SetActive(false);
			moonnewGamePopupPages[4].SetActive(false);
			for (int i = 0; i < moonnewGamePopupPageZeroTransperent.Length; i++) {
				moonnewGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
			}
			moonnewGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
			moonnewGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
			moonnewGamePopupTitleLabelUIn[0].value = String.Empty;
			moontempNewGamePlatformName = "COLLECTION VIDEOS";
			moontempNewGamePlatformIcon = "icon_collection_videos";
			for (int i = 0; i < moonnewGamePopupTitleLabel.Length; i++) {
				moonnewGamePopupTitleLabel[i].text = String.Empty;
			}
			moonnewGamePopupBool[14] = true;
			moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
			CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
			moononeTimeCreateNewGame = false;
			moonnewGameUpdateNextLabel.text = "UPDATE";
			moonnewGamePopupPagesBtn.SetActive(true);
			// Only the label-name key and the level key depend on the category number. The
			// destination keys are shared with every other handler here.
			PlayerPrefs.SetString("moonnewgamenewiconname", PlayerPrefs.GetString("moonnewgameiconlabelnames14"));
			PlayerPrefs.SetString("moonnewgameiconversion", PlayerPrefs.GetString("moonterritoriesLevel14"));
			PlayerPrefs.SetInt("moonss_number", 1);
		} else {
			AlienFashionShowClick();
		}
	}

	/// <summary>
	/// Category 15 handler: it uses the number 15 and falls back to VideoGamesOnMoonClick.
	/// </summary>
	public void moonNewGameIcon15Click()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesLevel15")) > BigInteger.Parse("0")) {
			//NOW CREATE A NEW GAME
			moonnewGamePopup.SetActive(true);
			moonnewGamePopupPages[0].SetActive(true);
			moonnewGamePopupPages[1].SetActive(false);
			moonnewGamePopupPages[2].SetActive(false);
			moonnewGamePopupPages[3].SetActive(false);
			moonnewGamePopupPages[4].SetActive(false);
			for (int i = 0; i < moonnewGamePopupPageZeroTransperent.Length; i++) {
				moonnewGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
			}
			moonnewGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
			moonnewGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
			moonnewGamePopupTitleLabelUIn[0].value = String.Empty;
			moontempNewGamePlatformName = "COLLECTION VIDEOS";
			moontempNewGamePlatformIcon = "icon_collection_videos";
			for (int i = 0; i < moonnewGamePopupTitleLabel.Length; i++) {
				moonnewGamePopupTitleLabel[i].text = String.Empty;
			}
			moonnewGamePopupBool[15] = true;
			moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
			CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
			moononeTimeCreateNewGame = false;
			moonnewGameUpdateNextLabel.text = "UPDATE";
			moonnewGamePopupPagesBtn.SetActive(true);
			PlayerPrefs.SetString("moonnewgamenewiconname", PlayerPrefs.GetString("moonnewgameiconlabelnames15"));
			PlayerPrefs.SetString("moonnewgameiconversion", PlayerPrefs.GetString("moonterritoriesLevel15"));
			// Every handler writes the same moonss_number of 1, so this value does not tell the
			// categories apart. The category is carried by the moonnewGamePopupBool slot and the
			// copied keys.
			PlayerPrefs.SetInt("moonss_number", 1);
		} else {
			VideoGamesOnMoonClick();
		}
	}

	/// <summary>
	/// Category 16 handler: it uses the number 16 and falls back to AlienComedyShowClick.
	/// </summary>
	public void moonNewGameIcon16Click()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesLevel16")) > BigInteger.Parse("0")) {
			//NOW CREATE A NEW GAME
			moonnewGamePopup.SetActive(true);
			moonnewGamePopupPages[0].SetActive(true);
			moonnewGamePopupPages[1].SetActive(false);
			moonnewGamePopupPages[2].SetActive(false);
			moonnewGamePopupPages[3].SetActive(false);
			moonnewGamePopupPages[4].SetActive(false);
			for (int i = 0; i < moonnewGamePopupPageZeroTransperent.Length; i++) {
				moonnewGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
			}
			moonnewGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
			moonnewGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
			moonnewGamePopupTitleLabelUIn[0].value = String.Empty;
			moontempNewGamePlatformName = "COLLECTION VIDEOS";
			moontempNewGamePlatformIcon = "icon_collection_videos";
			for (int i = 0; i < moonnewGamePopupTitleLabel.Length; i++) {
				moonnewGamePopupTitleLabel[i].text = String.Empty;
			}
			moonnewGamePopupBool[16] = true;
			moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
			CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
			moononeTimeCreateNewGame = false;
			moonnewGameUpdateNextLabel.text = "UPDATE";
			moonnewGamePopupPagesBtn.SetActive(true);
			PlayerPrefs.SetString("moonnewgamenewiconname", PlayerPrefs.GetString("moonnewgameiconlabelnames16"));
			PlayerPrefs.SetString("moonnewgameiconversion", PlayerPrefs.GetString("moonterritoriesLevel16"));
			PlayerPrefs.SetInt("moonss_number", 1);
		} else {
			AlienComedyShowClick();
		}
	}

	/// <summary>
	/// Category 17 handler: it uses the number 17 and falls back to AlienWinfreyShowClick.
	/// </summary>
	public void moonNewGameIcon17Click()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesLevel17")) > BigInteger.Parse("0")) {
			//NOW CREATE A NEW GAME
			moonnewGamePopup.SetActive(true);
			moonnewGamePopupPages[0].SetActive(true);
			moonnewGamePopupPages[1].SetActive(false);
			moonnewGamePopupPages[2].SetActive(false);
			moonnewGamePopupPages[3].SetActive(false);
			moonnewGamePopupPages[4].SetActive(false);
			for (int i = 0; i < moonnewGamePopupPageZeroTransperent.Length; i++) {
				moonnewGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
			}
			moonnewGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
			moonnewGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
			moonnewGamePopupTitleLabelUIn[0].value = String.Empty;
			moontempNewGamePlatformName = "COLLECTION VIDEOS";
			moontempNewGamePlatformIcon = "icon_collection_videos";
			for (int i = 0; i < moonnewGamePopupTitleLabel.Length; i++) {
				moonnewGamePopupTitleLabel[i].text = String.Empty;
			}
			moonnewGamePopupBool[17] = true;
			moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
			CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
			moononeTimeCreateNewGame = false;
			moonnewGameUpdateNextLabel.text = "UPDATE";
			moonnewGamePopupPagesBtn.SetActive(true);
			PlayerPrefs.SetString("moonnewgamenewiconname", PlayerPrefs.GetString("moonnewgameiconlabelnames17"));
			PlayerPrefs.SetString("moonnewgameiconversion", PlayerPrefs.GetString("moonterritoriesLevel17"));
			PlayerPrefs.SetInt("moonss_number", 1);
		} else {
			AlienWinfreyShowClick();
		}
	}

	/// <summary>
	/// Category 18 handler: it uses the number 18 and falls back to HistoryOfMoonClick.
	/// </summary>
	public void moonNewGameIcon18Click()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesLevel18")) > BigInteger.Parse("0")) {
			//NOW CREATE A NEW GAME
			moonnewGamePopup.SetActive(true);
			moonnewGamePopupPages[0].SetActive(true);
			moonnewGamePopupPages[1].SetActive(false);
			moonnewGamePopupPages[2].SetActive(false);
			moonnewGamePopupPages[3].SetActive(false);
			moonnewGamePopupPages[4].SetActive(false);
			for (int i = 0; i < moonnewGamePopupPageZeroTransperent.Length; i++) {
				moonnewGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
			}
			moonnewGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
			moonnewGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
			moonnewGamePopupTitleLabelUIn[0].value = String.Empty;
			moontempNewGamePlatformName = "COLLECTION VIDEOS";
			moontempNewGamePlatformIcon = "icon_collection_videos";
			for (int i = 0; i < moonnewGamePopupTitleLabel.Length; i++) {
				moonnewGamePopupTitleLabel[i].text = String.Empty;
			}
			moonnewGamePopupBool[18] = true;
			moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
			CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
			moononeTimeCreateNewGame = false;
			moonnewGameUpdateNextLabel.text = "UPDATE";
			moonnewGamePopupPagesBtn.SetActive(true);
			PlayerPrefs.SetString("moonnewgamenewiconname", PlayerPrefs.GetString("moonnewgameiconlabelnames18"));
			PlayerPrefs.SetString("moonnewgameiconversion", PlayerPrefs.GetString("moonterritoriesLevel18"));
			PlayerPrefs.SetInt("moonss_number", 1);
		} else {
			HistoryOfMoonClick();
		}
	}

	/// <summary>
	/// Category 19 handler, the last one here: it uses the number 19 and falls back to
	/// LostCittiesOfMoonClick.
	/// </summary>
	public void moonNewGameIcon19Click()
	{
		// 19 is the highest slot written by these handlers, so moonnewGamePopupBool must hold at
		// least 20 elements for the flag assignment below.
		if (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesLevel19")) > BigInteger.Parse("0")) {
			//NOW CREATE A NEW GAME
			moonnewGamePopup.SetActive(true);
			moonnewGamePopupPages[0].SetActive(true);
			moonnewGamePopupPages[1].SetActive(false);
			moonnewGamePopupPages[2].SetActive(false);
			moonnewGamePopupPages[3].SetActive(false);
			moonnewGamePopupPages[4].SetActive(false);
			for (int i = 0; i < moonnewGamePopupPageZeroTransperent.Length; i++) {
				moonnewGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
			}
			moonnewGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
			moonnewGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
			moonnewGamePopupTitleLabelUIn[0].value = String.Empty;
			moontempNewGamePlatformName = "COLLECTION VIDEOS";
			moontempNewGamePlatformIcon = "icon_collection_videos";
			for (int i = 0; i < moonnewGamePopupTitleLabel.Length; i++) {
				moonnewGamePopupTitleLabel[i].text = String.Empty;
			}
			moonnewGamePopupBool[19] = true;
			moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
			CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
			moononeTimeCreateNewGame = false;
			moonnewGameUpdateNextLabel.text = "UPDATE";
			moonnewGamePopupPagesBtn.SetActive(true);
			PlayerPrefs.SetString("moonnewgamenewiconname", PlayerPrefs.GetString("moonnewgameiconlabelnames19"));
			PlayerPrefs.SetString("moonnewgameiconversion", PlayerPrefs.GetString("moonterritoriesLevel19"));
			PlayerPrefs.SetInt("moonss_number", 1);
		} else {
			// As in every handler here, the fallback runs only when the level is not positive, and
			// no popup state or PlayerPrefs key is changed on this path.
			LostCittiesOfMoonClick();
		}
	}
}
