/*
 * Handles taps on Earth icons 20 through 28 and Moon icons 0 through 5. Each handler parses the
 * icon's stored level from PlayerPrefs as a BigInteger. When the level is above zero, it opens the
 * matching new-game popup on its first page with empty title fields. Earth handlers touch the
 * newGamePopup fields, the CountDownTimer and CountDownTimerComment singletons and the unprefixed
 * PlayerPrefs keys, while Moon handlers use the moon-prefixed fields, singletons and keys. An
 * opening handler finishes by copying its icon's label name and level into shared keys and setting
 * a counter to 1, overwriting what the last opened icon stored. A level of zero or below sends
 * control to a per-icon click method instead.
 */
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
/* COLLECTION VIDEOS */
    public void NewGameIcon20Click(){
		// The stored level must parse as a decimal integer, or BigInteger.Parse throws
		// FormatException and none of the setup below runs. BigInteger lets levels grow past the
		// long range without overflow. The test is strictly greater than zero: a stored "0" or
		// "-4" takes the else branch, while "1" or "250" opens the popup.
		if(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel20"))>BigInteger.Parse("0"))
    {
            // The popup root is made visible before any page is touched. If newGamePopupPages has
            // fewer than five entries, indexes 0 to 4 fail with IndexOutOfRangeException and the
            // handler stops with the popup already showing.
            newGamePopup.SetActive(true);
            newGamePopupPages[0].SetActive(true);
            // Pages 1 to 4 are switched off one by one, so whichever page was active when the
            // popup was last used, only page 0 is active now.
            newGamePopupPages[1].SetActive(false);
            newGamePopupPages[2].SetActive(false);
            newGamePopupPages[3].SetActive(false);
            newGamePopupPages[4].SetActive(false);
            // Every transparent overlay of page zero is hidden first and then only the first is
            // re-enabled, so exactly one is active however many the array holds. The line after
            // the loop needs at least one element.
            for(int p = 0; p < newGamePopupPageZeroTransperent.Length; p++) {
                newGamePopupPageZeroTransperent[p].gameObject.SetActive(false);
            }
            newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
            // The first label, the temporary platform name and the icon name get the
            // collection-videos values. Every handler here uses the same three strings, so the
            // popups differ only in the index and keys used further down.
            newGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
			// The first input's value and every title label are emptied, so text entered while
			// another icon's popup was open does not carry over.
			newGamePopupTitleLabelUIn[0].value = string.Empty;
            tempNewGamePlatformName = "COLLECTION VIDEOS";
            tempNewGamePlatformIcon = "icon_collection_videos";
            for(int l = 0; l < newGamePopupTitleLabel.Length; l++) {
                newGamePopupTitleLabel[l].text = string.Empty;
            }
            // This marks icon 20 as the open one. Only index 20 is written and other entries keep
            // their earlier values, so the array needs at least 29 entries.
            newGamePopupBool[20] = true;
            // Both timer singletons must already hold an instance, or a NullReferenceException is
            // thrown here after the popup is visible but before the PlayerPrefs keys below are
            // written.
            CountDownTimer.instance.newGamePopupNoValue = true;
            CountDownTimerComment.instance.newGamePopupNoValueComment = true;
            // The one-time creation flag is cleared and the next button reads UPDATE before the
            // page button is shown, so the controls start in the same state on every opening.
            oneTimeCreateNewGame = false;
            newGameUpdateNextLabel.text = "UPDATE";
            newGamePopupPagesBtn.SetActive(true);
            // The generic keys get icon 20's stored label name and level, so any later read of
            // newgamenewiconname or newgameiconversion sees icon 20 until another icon opens. The
            // level is copied as the stored string, not the parsed number, so a value like "007"
            // is kept as written.
            PlayerPrefs.SetString("newgamenewiconname",PlayerPrefs.GetString("newgameiconlabelnames20"));
            PlayerPrefs.SetString("newgameiconversion",PlayerPrefs.GetString("territoriesLevel20"));
            // PlayerPrefs writes stay in memory until PlayerPrefs.Save runs or the application
            // quits.
            PlayerPrefs.SetInt("ss_number",1);
        } else {
            // Reached only when the level is zero or negative. In that case the popup, the flags
            // and the shared keys are not touched.
            KathmanduNepalClick();
        }
    }
    /// <summary>
    /// Runs the icon 20 sequence keyed to 21: territoriesLevel21 decides the branch, index 21 is
    /// flagged and newgameiconlabelnames21 is copied.
    /// </summary>
    public void NewGameIcon21Click(){
		// Example: with territoriesLevel21 holding "2", 2 > 0 and the popup opens. With "0" the
		// comparison is false and the else branch runs.
		if(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel21"))>BigInteger.Parse("0"))
    {
            // Page and overlay arrays are shared by every Earth handler, so opening icon 21
            // overwrites whatever icon 20 or any other handler left showing.
            newGamePopup.SetActive(true);
            newGamePopupPages[0].SetActive(true);
            newGamePopupPages[1].SetActive(false);
            newGamePopupPages[2].SetActive(false);
            newGamePopupPages[3].SetActive(false);
            newGamePopupPages[4].SetActive(false);
            for(int p = 0; p < newGamePopupPageZeroTransperent.Length; p++) {
                newGamePopupPageZeroTransperent[p].gameObject.SetActive(false);
            }
            newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
            newGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
			newGamePopupTitleLabelUIn[0].value = string.Empty;
            tempNewGamePlatformName = "COLLECTION VIDEOS";
            tempNewGamePlatformIcon = "icon_collection_videos";
            for(int l = 0; l < newGamePopupTitleLabel.Length; l++) {
                newGamePopupTitleLabel[l].text = string.Empty;
            }
            // Needs newGamePopupBool to reach index 21. An entry set by an earlier icon, for
            // example 20, stays true alongside this one.
            newGamePopupBool[21] = true;
            CountDownTimer.instance.newGamePopupNoValue = true;
            CountDownTimerComment.instance.newGamePopupNoValueComment = true;
            oneTimeCreateNewGame = false;
            newGameUpdateNextLabel.text = "UPDATE";
            newGamePopupPagesBtn.SetActive(true);
            // Both generic keys are overwritten with icon 21's values, replacing those of any icon
            // opened before.
            PlayerPrefs.SetString("newgamenewiconname",PlayerPrefs.GetString("newgameiconlabelnames21"));
            PlayerPrefs.SetString("newgameiconversion",PlayerPrefs.GetString("territoriesLevel21"));
            PlayerPrefs.SetInt("ss_number",1);
        } else {
			KarachiPakistanClick();
        }
    }
    /// <summary>
    /// Same steps as the other Earth handlers, gated by territoriesLevel22 and copying
    /// newgameiconlabelnames22.
    /// </summary>
    public void NewGameIcon22Click(){
		// A level string such as "5" passes, while an unparsable one throws before any UI changes.
		if(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel22"))>BigInteger.Parse("0"))
    {
            newGamePopup.SetActive(true);
            newGamePopupPages[0].SetActive(true);
            newGamePopupPages[1].SetActive(false);
            newGamePopupPages[2].SetActive(false);
            newGamePopupPages[3].SetActive(false);
            newGamePopupPages[4].SetActive(false);
            for(int p = 0; p < newGamePopupPageZeroTransperent.Length; p++) {
                newGamePopupPageZeroTransperent[p].gameObject.SetActive(false);
            }
            // Only the first overlay is visible after this line, whatever the array length.
            newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
            newGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
			newGamePopupTitleLabelUIn[0].value = string.Empty;
            tempNewGamePlatformName = "COLLECTION VIDEOS";
            tempNewGamePlatformIcon = "icon_collection_videos";
            for(int l = 0; l < newGamePopupTitleLabel.Length; l++) {
                newGamePopupTitleLabel[l].text = string.Empty;
            }
            // Index 22 marks this icon and requires the array to have at least 23 entries.
            newGamePopupBool[22] = true;
            CountDownTimer.instance.newGamePopupNoValue = true;
            CountDownTimerComment.instance.newGamePopupNoValueComment = true;
            oneTimeCreateNewGame = false;
            newGameUpdateNextLabel.text = "UPDATE";
            newGamePopupPagesBtn.SetActive(true);
            // The key reads happen at click time, so a label name stored after an earlier click is
            // picked up here.
            PlayerPrefs.SetString("newgamenewiconname",PlayerPrefs.GetString("newgameiconlabelnames22"));
            PlayerPrefs.SetString("newgameiconversion",PlayerPrefs.GetString("territoriesLevel22"));
            PlayerPrefs.SetInt("ss_number",1);
        } else {
            // Taken for a level at or below zero.
            GranadaSpainClick();
        }
    }
    /// <summary>
    /// Icon 23 follows the same path, reading territoriesLevel23 and newgameiconlabelnames23.
    /// </summary>
    public void NewGameIcon23Click(){
		// The right-hand side is BigInteger zero, so the check is a plain sign test on the parsed
		// level.
		if(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel23"))>BigInteger.Parse("0"))
    {
            newGamePopup.SetActive(true);
            newGamePopupPages[0].SetActive(true);
            newGamePopupPages[1].SetActive(false);
            newGamePopupPages[2].SetActive(false);
            newGamePopupPages[3].SetActive(false);
            newGamePopupPages[4].SetActive(false);
            for(int p = 0; p < newGamePopupPageZeroTransperent.Length; p++) {
                newGamePopupPageZeroTransperent[p].gameObject.SetActive(false);
            }
            newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
            newGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
			// The first input is cleared separately from the title labels looped over below,
			// because it is set through value rather than text.
			newGamePopupTitleLabelUIn[0].value = string.Empty;
            tempNewGamePlatformName = "COLLECTION VIDEOS";
            tempNewGamePlatformIcon = "icon_collection_videos";
            for(int l = 0; l < newGamePopupTitleLabel.Length; l++) {
                newGamePopupTitleLabel[l].text = string.Empty;
            }
            // Sets entry 23 of the shared flag array. The array is never cleared in this handler.
            newGamePopupBool[23] = true;
            CountDownTimer.instance.newGamePopupNoValue = true;
            CountDownTimerComment.instance.newGamePopupNoValueComment = true;
            oneTimeCreateNewGame = false;
            newGameUpdateNextLabel.text = "UPDATE";
            newGamePopupPagesBtn.SetActive(true);
            // Copies icon 23's values into the generic keys, so only the most recently opened
            // Earth icon is recorded there.
            PlayerPrefs.SetString("newgamenewiconname",PlayerPrefs.GetString("newgameiconlabelnames23"));
            PlayerPrefs.SetString("newgameiconversion",PlayerPrefs.GetString("territoriesLevel23"));
            PlayerPrefs.SetInt("ss_number",1);
        } else {
            PhuketThailandClick();
        }
    }
    /// <summary>
    /// Icon 24 uses territoriesLevel24 for the branch and newgameiconlabelnames24 for the copied
    /// name.
    /// </summary>
    public void NewGameIcon24Click(){
		if(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel24"))>BigInteger.Parse("0"))
    {
            // Opening the popup is the first step, so an exception in any later line leaves it
            // visible but partly set up.
            newGamePopup.SetActive(true);
            newGamePopupPages[0].SetActive(true);
            newGamePopupPages[1].SetActive(false);
            newGamePopupPages[2].SetActive(false);
            newGamePopupPages[3].SetActive(false);
            newGamePopupPages[4].SetActive(false);
            for(int p = 0; p < newGamePopupPageZeroTransperent.Length; p++) {
                newGamePopupPageZeroTransperent[p].gameObject.SetActive(false);
            }
            newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
            newGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
			newGamePopupTitleLabelUIn[0].value = string.Empty;
            tempNewGamePlatformName = "COLLECTION VIDEOS";
            tempNewGamePlatformIcon = "icon_collection_videos";
            for(int l = 0; l < newGamePopupTitleLabel.Length; l++) {
                newGamePopupTitleLabel[l].text = string.Empty;
            }
            // Index 24 is flagged. The array must hold at least 25 entries.
            newGamePopupBool[24] = true;
            // These singleton flags are shared by every Earth handler, so opening any icon sets
            // them to the same value.
            CountDownTimer.instance.newGamePopupNoValue = true;
            CountDownTimerComment.instance.newGamePopupNoValueComment = true;
            oneTimeCreateNewGame = false;
            newGameUpdateNextLabel.text = "UPDATE";
            newGamePopupPagesBtn.SetActive(true);
            // Icon 24's stored name and level go into the generic keys, replacing the previous
            // icon's.
            PlayerPrefs.SetString("newgamenewiconname",PlayerPrefs.GetString("newgameiconlabelnames24"));
            PlayerPrefs.SetString("newgameiconversion",PlayerPrefs.GetString("territoriesLevel24"));
            PlayerPrefs.SetInt("ss_number",1);
        } else {
            // Runs for a level of zero or below, leaving all popup state as it was.
            CairoEgyptClick();
        }
    }
    /// <summary>
    /// Icon 25 repeats the sequence with territoriesLevel25 and newgameiconlabelnames25.
    /// </summary>
    public void NewGameIcon25Click(){
		// Example: "12" parses to 12, which is greater than 0, so the popup branch runs.
		if(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel25"))>BigInteger.Parse("0"))
    {
            newGamePopup.SetActive(true);
            newGamePopupPages[0].SetActive(true);
            newGamePopupPages[1].SetActive(false);
            newGamePopupPages[2].SetActive(false);
            newGamePopupPages[3].SetActive(false);
            newGamePopupPages[4].SetActive(false);
            for(int p = 0; p < newGamePopupPageZeroTransperent.Length; p++) {
                newGamePopupPageZeroTransperent[p].gameObject.SetActive(false);
            }
            // After the loop has hidden every overlay, only index 0 is turned back on.
            newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
            newGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
			newGamePopupTitleLabelUIn[0].value = string.Empty;
            tempNewGamePlatformName = "COLLECTION VIDEOS";
            tempNewGamePlatformIcon = "icon_collection_videos";
            for(int l = 0; l < newGamePopupTitleLabel.Length; l++) {
                newGamePopupTitleLabel[l].text = string.Empty;
            }
            // Needs newGamePopupBool to reach index 25.
            newGamePopupBool[25] = true;
            CountDownTimer.instance.newGamePopupNoValue = true;
            CountDownTimerComment.instance.newGamePopupNoValueComment = true;
            oneTimeCreateNewGame = false;
            newGameUpdateNextLabel.text = "UPDATE";
            newGamePopupPagesBtn.SetActive(true);
            // The generic keys now describe icon 25 until another icon's popup opens.
            PlayerPrefs.SetString("newgamenewiconname",PlayerPrefs.GetString("newgameiconlabelnames25"));
            PlayerPrefs.SetString("newgameiconversion",PlayerPrefs.GetString("territoriesLevel25"));
            PlayerPrefs.SetInt("ss_number",1);
        } else {
            CavitePhillipinesClick();
        }
    }
    /// <summary>
    /// Icon 26 uses territoriesLevel26 and newgameiconlabelnames26 and flags index 26.
    /// </summary>
    public void NewGameIcon26Click(){
		// Both a zero level and an empty-looking level that fails to parse keep the popup closed:
		// the first through the else branch, the second through the exception.
		if(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel26"))>BigInteger.Parse("0"))
    {
            newGamePopup.SetActive(true);
            newGamePopupPages[0].SetActive(true);
            newGamePopupPages[1].SetActive(false);
            newGamePopupPages[2].SetActive(false);
            newGamePopupPages[3].SetActive(false);
            newGamePopupPages[4].SetActive(false);
            for(int p = 0; p < newGamePopupPageZeroTransperent.Length; p++) {
                newGamePopupPageZeroTransperent[p].gameObject.SetActive(false);
            }
            newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
            newGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
			newGamePopupTitleLabelUIn[0].value = string.Empty;
            tempNewGamePlatformName = "COLLECTION VIDEOS";
            tempNewGamePlatformIcon = "icon_collection_videos";
            for(int l = 0; l < newGamePopupTitleLabel.Length; l++) {
                newGamePopupTitleLabel[l].text = string.Empty;
            }
            // Index 26 needs an array of at least 27 entries.
            newGamePopupBool[26] = true;
            CountDownTimer.instance.newGamePopupNoValue = true;
            CountDownTimerComment.instance.newGamePopupNoValueComment = true;
            oneTimeCreateNewGame = false;
            newGameUpdateNextLabel.text = "UPDATE";
            newGamePopupPagesBtn.SetActive(true);
            // The counter set two lines later is the same ss_number key every Earth handler resets
            // to 1.
            PlayerPrefs.SetString("newgamenewiconname",PlayerPrefs.GetString("newgameiconlabelnames26"));
            PlayerPrefs.SetString("newgameiconversion",PlayerPrefs.GetString("territoriesLevel26"));
            PlayerPrefs.SetInt("ss_number",1);
        } else {
            // Taken when the level is not positive.
            CaracasVenezuelaClick();
        }
    }
    /// <summary>
    /// Icon 27 follows the same steps with territoriesLevel27 and newgameiconlabelnames27.
    /// </summary>
    public void NewGameIcon27Click(){
		// Example: "-1" parses but is not greater than 0, so the else branch runs.
		if(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel27"))>BigInteger.Parse("0"))
    {
            newGamePopup.SetActive(true);
            newGamePopupPages[0].SetActive(true);
            newGamePopupPages[1].SetActive(false);
            newGamePopupPages[2].SetActive(false);
            newGamePopupPages[3].SetActive(false);
            newGamePopupPages[4].SetActive(false);
            for(int p = 0; p < newGamePopupPageZeroTransperent.Length; p++) {
                newGamePopupPageZeroTransperent[p].gameObject.SetActive(false);
            }
            newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
            newGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
			newGamePopupTitleLabelUIn[0].value = string.Empty;
            tempNewGamePlatformName = "COLLECTION VIDEOS";
            tempNewGamePlatformIcon = "icon_collection_videos";
            for(int l = 0; l < newGamePopupTitleLabel.Length; l++) {
                newGamePopupTitleLabel[l].text = string.Empty;
            }
            // Marks index 27 and leaves the other flags as they were.
            newGamePopupBool[27] = true;
            CountDownTimer.instance.newGamePopupNoValue = true;
            CountDownTimerComment.instance.newGamePopupNoValueComment = true;
            oneTimeCreateNewGame = false;
            newGameUpdateNextLabel.text = "UPDATE";
            newGamePopupPagesBtn.SetActive(true);
            // Icon 27's label name and level become the values of the generic keys.
            PlayerPrefs.SetString("newgamenewiconname",PlayerPrefs.GetString("newgameiconlabelnames27"));
            PlayerPrefs.SetString("newgameiconversion",PlayerPrefs.GetString("territoriesLevel27"));
            PlayerPrefs.SetInt("ss_number",1);
        } else {
            TunisTunisiaClick();
        }
    }
    /// <summary>
    /// Icon 28 is the last Earth handler here and uses territoriesLevel28 and
    /// newgameiconlabelnames28.
    /// </summary>
    public void NewGameIcon28Click(){
		// A very large level such as "99999999999999999999" still parses, because BigInteger has
		// no fixed upper limit.
		if(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel28"))>BigInteger.Parse("0"))
    {
            newGamePopup.SetActive(true);
            newGamePopupPages[0].SetActive(true);
            newGamePopupPages[1].SetActive(false);
            newGamePopupPages[2].SetActive(false);
            newGamePopupPages[3].SetActive(false);
            newGamePopupPages[4].SetActive(false);
            for(int p = 0; p < newGamePopupPageZeroTransperent.Length; p++) {
                newGamePopupPageZeroTransperent[p].gameObject.SetActive(false);
            }
            newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
            newGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
			newGamePopupTitleLabelUIn[0].value = string.Empty;
            tempNewGamePlatformName = "COLLECTION VIDEOS";
            tempNewGamePlatformIcon = "icon_collection_videos";
            for(int l = 0; l < newGamePopupTitleLabel.Length; l++) {
                newGamePopupTitleLabel[l].text = string.Empty;
            }
            // Index 28 is the highest Earth index written in these handlers, so the array needs at
            // least 29 entries.
            newGamePopupBool[28] = true;
            CountDownTimer.instance.newGamePopupNoValue = true;
            CountDownTimerComment.instance.newGamePopupNoValueComment = true;
            oneTimeCreateNewGame = false;
            newGameUpdateNextLabel.text = "UPDATE";
            newGamePopupPagesBtn.SetActive(true);
            // The generic keys are overwritten with icon 28's values.
            PlayerPrefs.SetString("newgamenewiconname",PlayerPrefs.GetString("newgameiconlabelnames28"));
            PlayerPrefs.SetString("newgameiconversion",PlayerPrefs.GetString("territoriesLevel28"));
            PlayerPrefs.SetInt("ss_number",1);
        } else {
			// Reached for a level of zero or below.
			MogadishuSomaliaClick();
        }
    }
	/* MOON SERVER LEVELS */
    public void moonNewGameIcon0Click(){
		// Moon levels are read from moonterritoriesLevel keys, so Earth and Moon icons with the
		// same number are gated independently.
		if(BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesLevel0"))>BigInteger.Parse("0"))
        {
            // Moon handlers use the moon-prefixed popup, pages and labels, so opening a Moon popup
            // does not change the Earth popup's objects. The page array again needs at least five
            // entries.
            moonnewGamePopup.SetActive(true);
            moonnewGamePopupPages[0].SetActive(true);
            moonnewGamePopupPages[1].SetActive(false);
            moonnewGamePopupPages[2].SetActive(false);
            moonnewGamePopupPages[3].SetActive(false);
            moonnewGamePopupPages[4].SetActive(false);
            for(int p = 0; p < moonnewGamePopupPageZeroTransperent.Length; p++) {
                moonnewGamePopupPageZeroTransperent[p].gameObject.SetActive(false);
            }
            // As on Earth, every Moon overlay is hidden and then only the first is shown.
            moonnewGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
            moonnewGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
			moonnewGamePopupTitleLabelUIn[0].value = string.Empty;
            moontempNewGamePlatformName = "COLLECTION VIDEOS";
            moontempNewGamePlatformIcon = "icon_collection_videos";
            for(int l = 0; l < moonnewGamePopupTitleLabel.Length; l++) {
                moonnewGamePopupTitleLabel[l].text = string.Empty;
            }
            // Moon flags index from 0. The handlers here write indexes 0 to 5, so
            // moonnewGamePopupBool needs at least six entries.
            moonnewGamePopupBool[0] = true;
            // The Moon timer singletons must be assigned, or a NullReferenceException is thrown
            // after the Moon popup is already showing.
            moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
            CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
            moononeTimeCreateNewGame = false;
            moonnewGameUpdateNextLabel.text = "UPDATE";
            moonnewGamePopupPagesBtn.SetActive(true);
            // The Moon generic keys are separate from the Earth ones, so opening a Moon icon does
            // not overwrite newgamenewiconname or newgameiconversion.
            PlayerPrefs.SetString("moonnewgamenewiconname",PlayerPrefs.GetString("moonnewgameiconlabelnames0"));
			PlayerPrefs.SetString("moonnewgameiconversion",PlayerPrefs.GetString("moonterritoriesLevel0"));
			// Resets the Moon counter to 1, independent of the Earth ss_number key.
			PlayerPrefs.SetInt("moonss_number",1);
        } else {
			// Taken when Moon level 0 is zero or negative.
			FunnyInteractionswithAliensClick();
        }
    }

    /// <summary>
    /// Moon icon 1 repeats the Moon sequence with moonterritoriesLevel1 and
    /// moonnewgameiconlabelnames1.
    /// </summary>
    public void moonNewGameIcon1Click(){
		// Example: a stored "3" opens the popup, while "0" calls the else-branch method.
		if(BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesLevel1"))>BigInteger.Parse("0"))
        {
            moonnewGamePopup.SetActive(true);
            moonnewGamePopupPages[0].SetActive(true);
            moonnewGamePopupPages[1].SetActive(false);
            moonnewGamePopupPages[2].SetActive(false);
            moonnewGamePopupPages[3].SetActive(false);
            moonnewGamePopupPages[4].SetActive(false);
            for(int p = 0; p < moonnewGamePopupPageZeroTransperent.Length; p++) {
                moonnewGamePopupPageZeroTransperent[p].gameObject.SetActive(false);
            }
            moonnewGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
            moonnewGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
			moonnewGamePopupTitleLabelUIn[0].value = string.Empty;
            moontempNewGamePlatformName = "COLLECTION VIDEOS";
            moontempNewGamePlatformIcon = "icon_collection_videos";
            for(int l = 0; l < moonnewGamePopupTitleLabel.Length; l++) {
                moonnewGamePopupTitleLabel[l].text = string.Empty;
            }
            // Only entry 1 is set, and entry 0 keeps whatever value an earlier click left.
            moonnewGamePopupBool[1] = true;
            moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
            CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
            moononeTimeCreateNewGame = false;
            moonnewGameUpdateNextLabel.text = "UPDATE";
            moonnewGamePopupPagesBtn.SetActive(true);
            // Moon icon 1's name and level replace those of any Moon icon opened before.
            PlayerPrefs.SetString("moonnewgamenewiconname",PlayerPrefs.GetString("moonnewgameiconlabelnames1"));
			PlayerPrefs.SetString("moonnewgameiconversion",PlayerPrefs.GetString("moonterritoriesLevel1"));
			PlayerPrefs.SetInt("moonss_number",1);
        } else {
			CowAbductionVideosClick();
        }
    }

    /// <summary>
    /// Moon icon 2 uses moonterritoriesLevel2 and moonnewgameiconlabelnames2.
    /// </summary>
    public void moonNewGameIcon2Click(){
		if(BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesLevel2"))>BigInteger.Parse("0"))
        {
            moonnewGamePopup.SetActive(true);
            moonnewGamePopupPages[0].SetActive(true);
            moonnewGamePopupPages[1].SetActive(false);
            moonnewGamePopupPages[2].SetActive(false);
            moonnewGamePopupPages[3].SetActive(false);
            moonnewGamePopupPages[4].SetActive(false);
            for(int p = 0; p < moonnewGamePopupPageZeroTransperent.Length; p++) {
                moonnewGamePopupPageZeroTransperent[p].gameObject.SetActive(false);
            }
            moonnewGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
            moonnewGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
			// The first Moon input and every Moon title label are emptied so the new entry starts
			// blank.
			moonnewGamePopupTitleLabelUIn[0].value = string.Empty;
            moontempNewGamePlatformName = "COLLECTION VIDEOS";
            moontempNewGamePlatformIcon = "icon_collection_videos";
            for(int l = 0; l < moonnewGamePopupTitleLabel.Length; l++) {
                moonnewGamePopupTitleLabel[l].text = string.Empty;
            }
            // Sets moonnewGamePopupBool[2].
            moonnewGamePopupBool[2] = true;
            moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
            CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
            moononeTimeCreateNewGame = false;
            moonnewGameUpdateNextLabel.text = "UPDATE";
            moonnewGamePopupPagesBtn.SetActive(true);
            // The Moon generic keys now hold icon 2's values.
            PlayerPrefs.SetString("moonnewgamenewiconname",PlayerPrefs.GetString("moonnewgameiconlabelnames2"));
			PlayerPrefs.SetString("moonnewgameiconversion",PlayerPrefs.GetString("moonterritoriesLevel2"));
			PlayerPrefs.SetInt("moonss_number",1);
        } else {
			LocalFoodAdventuresClick();
        }
    }

    /// <summary>
    /// Moon icon 3 follows the same path with moonterritoriesLevel3.
    /// </summary>
    public void moonNewGameIcon3Click(){
		// An unparsable stored value throws here, before the Moon popup is opened.
		if(BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesLevel3"))>BigInteger.Parse("0"))
        {
            moonnewGamePopup.SetActive(true);
            moonnewGamePopupPages[0].SetActive(true);
            moonnewGamePopupPages[1].SetActive(false);
            moonnewGamePopupPages[2].SetActive(false);
            moonnewGamePopupPages[3].SetActive(false);
            moonnewGamePopupPages[4].SetActive(false);
            for(int p = 0; p < moonnewGamePopupPageZeroTransperent.Length; p++) {
                moonnewGamePopupPageZeroTransperent[p].gameObject.SetActive(false);
            }
            moonnewGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
            moonnewGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
			moonnewGamePopupTitleLabelUIn[0].value = string.Empty;
            moontempNewGamePlatformName = "COLLECTION VIDEOS";
            moontempNewGamePlatformIcon = "icon_collection_videos";
            for(int l = 0; l < moonnewGamePopupTitleLabel.Length; l++) {
                moonnewGamePopupTitleLabel[l].text = string.Empty;
            }
            // Sets the flag at index 3.
            moonnewGamePopupBool[3] = true;
            moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
            CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
            moononeTimeCreateNewGame = false;
            moonnewGameUpdateNextLabel.text = "UPDATE";
            moonnewGamePopupPagesBtn.SetActive(true);
            // Icon 3's name and level go into the Moon generic keys.
            PlayerPrefs.SetString("moonnewgamenewiconname",PlayerPrefs.GetString("moonnewgameiconlabelnames3"));
			PlayerPrefs.SetString("moonnewgameiconversion",PlayerPrefs.GetString("moonterritoriesLevel3"));
			PlayerPrefs.SetInt("moonss_number",1);
        } else {
			AlienLifestyleShowClick();
        }
    }

    /// <summary>
    /// Moon icon 4 uses moonterritoriesLevel4 and moonnewgameiconlabelnames4.
    /// </summary>
    public void moonNewGameIcon4Click(){
		if(BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesLevel4"))>BigInteger.Parse("0"))
        {
            moonnewGamePopup.SetActive(true);
            moonnewGamePopupPages[0].SetActive(true);
            moonnewGamePopupPages[1].SetActive(false);
            moonnewGamePopupPages[2].SetActive(false);
            moonnewGamePopupPages[3].SetActive(false);
            moonnewGamePopupPages[4].SetActive(false);
            for(int p = 0; p < moonnewGamePopupPageZeroTransperent.Length; p++) {
                moonnewGamePopupPageZeroTransperent[p].gameObject.SetActive(false);
            }
            moonnewGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
            moonnewGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
			moonnewGamePopupTitleLabelUIn[0].value = string.Empty;
            moontempNewGamePlatformName = "COLLECTION VIDEOS";
            moontempNewGamePlatformIcon = "icon_collection_videos";
            for(int l = 0; l < moonnewGamePopupTitleLabel.Length; l++) {
                moonnewGamePopupTitleLabel[l].text = string.Empty;
            }
            // Sets the flag at index 4.
            moonnewGamePopupBool[4] = true;
            moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
            CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
            moononeTimeCreateNewGame = false;
            moonnewGameUpdateNextLabel.text = "UPDATE";
            moonnewGamePopupPagesBtn.SetActive(true);
            // The stored level string is copied as written, not re-serialised from the parsed
            // BigInteger.
            PlayerPrefs.SetString("moonnewgamenewiconname",PlayerPrefs.GetString("moonnewgameiconlabelnames4"));
			PlayerPrefs.SetString("moonnewgameiconversion",PlayerPrefs.GetString("moonterritoriesLevel4"));
			PlayerPrefs.SetInt("moonss_number",1);
        } else {
			CropCirclesRevealedClick();
        }

    }

    /// <summary>
    /// Moon icon 5 is the last handler here and uses moonterritoriesLevel5 and
    /// moonnewgameiconlabelnames5.
    /// </summary>
    public void moonNewGameIcon5Click(){
		if(BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesLevel5"))>BigInteger.Parse("0"))
        {
            moonnewGamePopup.SetActive(true);
            moonnewGamePopupPages[0].SetActive(true);
            moonnewGamePopupPages[1].SetActive(false);
            moonnewGamePopupPages[2].SetActive(false);
            moonnewGamePopupPages[3].SetActive(false);
            moonnewGamePopupPages[4].SetActive(false);
            for(int p = 0; p < moonnewGamePopupPageZeroTransperent.Length; p++) {
                moonnewGamePopupPageZeroTransperent[p].gameObject.SetActive(false);
            }
            moonnewGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
            moonnewGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
			moonnewGamePopupTitleLabelUIn[0].value = string.Empty;
            moontempNewGamePlatformName = "COLLECTION VIDEOS";
            moontempNewGamePlatformIcon = "icon_collection_videos";
            for(int l = 0; l < moonnewGamePopupTitleLabel.Length; l++) {
                moonnewGamePopupTitleLabel[l].text = string.Empty;
            }
            // Index 5 is the highest Moon index written here.
            moonnewGamePopupBool[5] = true;
            moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
            CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
            moononeTimeCreateNewGame = false;
            moonnewGameUpdateNextLabel.text = "UPDATE";
            moonnewGamePopupPagesBtn.SetActive(true);
            // After this line the Moon generic keys describe icon 5 until another Moon icon opens.
            PlayerPrefs.SetString("moonnewgamenewiconname",PlayerPrefs.GetString("moonnewgameiconlabelnames5"));
			PlayerPrefs.SetString("moonnewgameiconversion",PlayerPrefs.GetString("moonterritoriesLevel5"));
			PlayerPrefs.SetInt("moonss_number",1);
        } else {
			// Runs when Moon level 5 is not positive, with no popup state changed.
			SpaceshipVideosClick();
        }
    }
}
