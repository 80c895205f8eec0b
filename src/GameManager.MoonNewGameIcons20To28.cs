/*
 * Handles clicks on moon new-game icons 20 through 28. Each icon has its own public method with
 * the same body, and the methods differ only in the icon number and the fallback handler. Each one
 * parses that icon's stored level from PlayerPrefs as a BigInteger. A positive level opens the
 * new-game popup on its first page, resets its labels and input, and records the icon as the
 * current selection. A zero or negative level hands control to a separate click handler instead.
 * All nine share the GameManager popup fields, flags on two timer singletons and a set of
 * PlayerPrefs keys, so the last icon opened decides what those hold.
 */
using System.Diagnostics;
using System.Text;
using UnityEngine;

using Debug = UnityEngine.Debug;
using Debugger = System.Diagnostics.Debugger;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Click entry point for icon 20. It returns nothing, and its effect is entirely on shared
    /// fields and PlayerPrefs. Icons 21 to 28 below repeat this body step for step, so any change
    /// to the popup setup here has to be made in all nine methods to keep them matching.
    /// </summary>
    public void moonNewGameIcon20Click() {
		// The level is stored as a decimal string and compared as a BigInteger, so it is not
		// limited to the range of int or long. A stored "5" gives 5 > 0 and opens the popup, while
		// "0" or "-2" fall to the else branch. An absent key makes GetString return an empty
		// string, which BigInteger.Parse rejects with a FormatException before anything is
		// changed, so the key must be written before this runs.
		if (BigInteger.Parse (PlayerPrefs.GetString ("moonterritoriesLevel20")) > BigInteger.Parse ("0"))
        {
            // The popup root is activated first. moonnewGamePopupPages must hold at least five
            // entries for the explicit calls below. Page 0 is shown and pages 1 to 4 are hidden,
            // so the popup opens at its first page whichever page was left showing.
            moonnewGamePopup.SetActive(true);
            moonnewGamePopupPages[0].SetActive(true);
            moonnewGamePopupPages[1].SetActive(false);
            moonnewGamePopupPages[2].SetActive(false);
            moonnewGamePopupPages[3].SetActive(false);
            moonnewGamePopupPages[4].SetActive(false);
            // Hiding every overlay and then showing only index 0 leaves exactly one active,
            // whatever was on before. Index 0 is read after the loop, so the array must not be
            // empty.
            for (int i = 0; i < moonnewGamePopupPageZeroTransperent.Length; i++)
            {
                moonnewGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
            }
            moonnewGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
            // The type label, temporary platform name and icon key are the same fixed strings in
            // all nine methods. Only the flag index, the PlayerPrefs keys and the fallback handler
            // tell the icons apart.
            moonnewGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
            // The first input field and every title label are emptied, so text from an earlier
            // selection does not carry into this one.
            moonnewGamePopupTitleLabelUIn[0].value = string.Empty;
            moontempNewGamePlatformName = "COLLECTION VIDEOS";
            moontempNewGamePlatformIcon = "icon_collection_videos";
            for (int i = 0; i < moonnewGamePopupTitleLabel.Length; i++)
            {
                moonnewGamePopupTitleLabel[i].text = string.Empty;
            }
            // Marks icon 20 in the shared flag array. This code only sets entries to true and
            // never clears another icon's entry.
            moonnewGamePopupBool[20] = true;
            // Both timer components are reached through their static instance fields, so each must
            // be set before the click, or the member access throws a NullReferenceException. The
            // two flags are set to true together on every opening.
            moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
            CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
            // The create-once flag and the next button's text are reset on every opening rather
            // than relying on whatever an earlier session left in them.
            moononeTimeCreateNewGame = false;
            moonnewGameUpdateNextLabel.text = "UPDATE";
            moonnewGamePopupPagesBtn.SetActive(true);
            // The icon's stored label name and its level string are copied into two shared keys,
            // overwriting what an earlier click stored. Those keys therefore describe the most
            // recently opened icon. The level is re-read as text rather than taken from the parsed
            // value, so its exact string is kept.
            PlayerPrefs.SetString("moonnewgamenewiconname", PlayerPrefs.GetString("moonnewgameiconlabelnames20"));
            PlayerPrefs.SetString("moonnewgameiconversion", PlayerPrefs.GetString("moonterritoriesLevel20"));
            // moonss_number is set to 1 on every opening, whichever icon it was.
            PlayerPrefs.SetInt("moonss_number", 1);
        }
        else
        {
            // A level of zero or below skips all popup setup and delegates to
            // StoryOfEarthsOriginClick. This method then changes no popup field, flag or
            // PlayerPrefs key.
            StoryOfEarthsOriginClick();
        }
    }
    /// <summary>
    /// Icon 21 version: reads moonterritoriesLevel21, sets flag entry 21 and copies
    /// moonnewgameiconlabelnames21 into the shared name key.
    /// </summary>
    public void moonNewGameIcon21Click()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesLevel21")) > BigInteger.Parse("0"))
        {
            moonnewGamePopup.SetActive(true);
            moonnewGamePopupPages[0].SetActive(true);
            moonnewGamePopupPages[1].SetActive(false);
            moonnewGamePopupPages[2].SetActive(false);
            moonnewGamePopupPages[3].SetActive(false);
            moonnewGamePopupPages[4].SetActive(false);
            for (int i = 0; i < moonnewGamePopupPageZeroTransperent.Length; i++)
            {
                moonnewGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
            }
            moonnewGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
            moonnewGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
            moonnewGamePopupTitleLabelUIn[0].value = string.Empty;
            moontempNewGamePlatformName = "COLLECTION VIDEOS";
            moontempNewGamePlatformIcon = "icon_collection_videos";
            for (int i = 0; i < moonnewGamePopupTitleLabel.Length; i++)
            {
                moonnewGamePopupTitleLabel[i].text = string.Empty;
            }
            moonnewGamePopupBool[21] = true;
            moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
            CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
            moononeTimeCreateNewGame = false;
            moonnewGameUpdateNextLabel.text = "UPDATE";
            moonnewGamePopupPagesBtn.SetActive(true);
            PlayerPrefs.SetString("moonnewgamenewiconname", PlayerPrefs.GetString("moonnewgameiconlabelnames21"));
            PlayerPrefs.SetString("moonnewgameiconversion", PlayerPrefs.GetString("moonterritoriesLevel21"));
            PlayerPrefs.SetInt("moonss_number", 1);
        }
        else
        {
            // A zero or negative level 21 goes to SpaceshipRacingClick instead.
            SpaceshipRacingClick();
        }
    }

    /// <summary>
    /// Icon 22 version, using key suffix 22 and flag index 22. The PlayerPrefs writes come last,
    /// after the UI is set up. Because the parse at the top is the step that can throw on bad
    /// input, such a failure leaves both the UI and the stored keys as they were.
    /// </summary>
    public void moonNewGameIcon22Click()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesLevel22")) > BigInteger.Parse("0"))
        {
            moonnewGamePopup.SetActive(true);
            moonnewGamePopupPages[0].SetActive(true);
            moonnewGamePopupPages[1].SetActive(false);
            moonnewGamePopupPages[2].SetActive(false);
            moonnewGamePopupPages[3].SetActive(false);
            moonnewGamePopupPages[4].SetActive(false);
            for (int i = 0; i < moonnewGamePopupPageZeroTransperent.Length; i++)
            {
                moonnewGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
            }
            moonnewGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
            moonnewGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
            moonnewGamePopupTitleLabelUIn[0].value = string.Empty;
            moontempNewGamePlatformName = "COLLECTION VIDEOS";
            moontempNewGamePlatformIcon = "icon_collection_videos";
            for (int i = 0; i < moonnewGamePopupTitleLabel.Length; i++)
            {
                moonnewGamePopupTitleLabel[i].text = string.Empty;
            }
            moonnewGamePopupBool[22] = true;
            moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
            CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
            moononeTimeCreateNewGame = false;
            moonnewGameUpdateNextLabel.text = "UPDATE";
            moonnewGamePopupPagesBtn.SetActive(true);
            PlayerPrefs.SetString("moonnewgamenewiconname", PlayerPrefs.GetString("moonnewgameiconlabelnames22"));
            PlayerPrefs.SetString("moonnewgameiconversion", PlayerPrefs.GetString("moonterritoriesLevel22"));
            PlayerPrefs.SetInt("moonss_number", 1);
        }
        else
        {
            // A non-positive level 22 delegates to PyramidsRevealedClick.
            PyramidsRevealedClick();
        }
    }
    /// <summary>
    /// Icon 23 version, reading moonterritoriesLevel23 and setting flag entry 23.
    /// </summary>
    public void moonNewGameIcon23Click()
    {
		// BigInteger.Parse("0") is zero, so the test only asks whether the stored level is
		// strictly positive. For example, "1" opens the popup and "0" does not.
		if (BigInteger.Parse (PlayerPrefs.GetString ("moonterritoriesLevel23")) > BigInteger.Parse ("0"))
        {
            moonnewGamePopup.SetActive(true);
            moonnewGamePopupPages[0].SetActive(true);
            moonnewGamePopupPages[1].SetActive(false);
            moonnewGamePopupPages[2].SetActive(false);
            moonnewGamePopupPages[3].SetActive(false);
            moonnewGamePopupPages[4].SetActive(false);
            for (int i = 0; i < moonnewGamePopupPageZeroTransperent.Length; i++)
            {
                moonnewGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
            }
            moonnewGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
            moonnewGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
            moonnewGamePopupTitleLabelUIn[0].value = string.Empty;
            moontempNewGamePlatformName = "COLLECTION VIDEOS";
            moontempNewGamePlatformIcon = "icon_collection_videos";
            for (int i = 0; i < moonnewGamePopupTitleLabel.Length; i++)
            {
                moonnewGamePopupTitleLabel[i].text = string.Empty;
            }
            moonnewGamePopupBool[23] = true;
            moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
            CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
            moononeTimeCreateNewGame = false;
            moonnewGameUpdateNextLabel.text = "UPDATE";
            moonnewGamePopupPagesBtn.SetActive(true);
            PlayerPrefs.SetString("moonnewgamenewiconname", PlayerPrefs.GetString("moonnewgameiconlabelnames23"));
            PlayerPrefs.SetString("moonnewgameiconversion", PlayerPrefs.GetString("moonterritoriesLevel23"));
            PlayerPrefs.SetInt("moonss_number", 1);
        }
        else
        {
            // MoonThemeParksClick handles a level 23 that is zero or negative.
            MoonThemeParksClick();
        }
    }
    /// <summary>
    /// Icon 24 version, with key suffix 24 and flag index 24. Apart from those, its body matches
    /// the icon 20 handler.
    /// </summary>
    public void moonNewGameIcon24Click()
    {
		if (BigInteger.Parse (PlayerPrefs.GetString ("moonterritoriesLevel24")) > BigInteger.Parse ("0"))
        {
            moonnewGamePopup.SetActive(true);
            moonnewGamePopupPages[0].SetActive(true);
            moonnewGamePopupPages[1].SetActive(false);
            moonnewGamePopupPages[2].SetActive(false);
            moonnewGamePopupPages[3].SetActive(false);
            moonnewGamePopupPages[4].SetActive(false);
            for (int i = 0; i < moonnewGamePopupPageZeroTransperent.Length; i++)
            {
                moonnewGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
            }
            moonnewGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
            moonnewGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
            moonnewGamePopupTitleLabelUIn[0].value = string.Empty;
            moontempNewGamePlatformName = "COLLECTION VIDEOS";
            moontempNewGamePlatformIcon = "icon_collection_videos";
            for (int i = 0; i < moonnewGamePopupTitleLabel.Length; i++)
            {
                moonnewGamePopupTitleLabel[i].text = string.Empty;
            }
            // Setting entry 24 leaves entries 20 to 23 as they were. Several entries can therefore
            // be true at once after clicks on different icons.
            moonnewGamePopupBool[24] = true;
            moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
            CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
            moononeTimeCreateNewGame = false;
            moonnewGameUpdateNextLabel.text = "UPDATE";
            moonnewGamePopupPagesBtn.SetActive(true);
            PlayerPrefs.SetString("moonnewgamenewiconname", PlayerPrefs.GetString("moonnewgameiconlabelnames24"));
            PlayerPrefs.SetString("moonnewgameiconversion", PlayerPrefs.GetString("moonterritoriesLevel24"));
            PlayerPrefs.SetInt("moonss_number", 1);
        }
        else
        {
            // TimeTravelRevealedClick takes over when level 24 is not positive.
            TimeTravelRevealedClick();
        }
    }
    /// <summary>
    /// Icon 25 version, reading moonterritoriesLevel25 and moonnewgameiconlabelnames25 and marking
    /// flag entry 25.
    /// </summary>
    public void moonNewGameIcon25Click()
    {
		if (BigInteger.Parse (PlayerPrefs.GetString ("moonterritoriesLevel25")) > BigInteger.Parse ("0"))
        {
            moonnewGamePopup.SetActive(true);
            moonnewGamePopupPages[0].SetActive(true);
            moonnewGamePopupPages[1].SetActive(false);
            moonnewGamePopupPages[2].SetActive(false);
            moonnewGamePopupPages[3].SetActive(false);
            moonnewGamePopupPages[4].SetActive(false);
            for (int i = 0; i < moonnewGamePopupPageZeroTransperent.Length; i++)
            {
                moonnewGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
            }
            moonnewGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
            moonnewGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
            moonnewGamePopupTitleLabelUIn[0].value = string.Empty;
            moontempNewGamePlatformName = "COLLECTION VIDEOS";
            moontempNewGamePlatformIcon = "icon_collection_videos";
            for (int i = 0; i < moonnewGamePopupTitleLabel.Length; i++)
            {
                moonnewGamePopupTitleLabel[i].text = string.Empty;
            }
            moonnewGamePopupBool[25] = true;
            moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
            CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
            moononeTimeCreateNewGame = false;
            moonnewGameUpdateNextLabel.text = "UPDATE";
            moonnewGamePopupPagesBtn.SetActive(true);
            PlayerPrefs.SetString("moonnewgamenewiconname", PlayerPrefs.GetString("moonnewgameiconlabelnames25"));
            PlayerPrefs.SetString("moonnewgameiconversion", PlayerPrefs.GetString("moonterritoriesLevel25"));
            PlayerPrefs.SetInt("moonss_number", 1);
        }
        else
        {
            // A zero or negative level 25 falls through to MoonTourismClick.
            MoonTourismClick();
        }
    }
    /// <summary>
    /// Icon 26 version. Like the others, it writes the three PlayerPrefs keys only on the popup
    /// branch.
    /// </summary>
    public void moonNewGameIcon26Click()
    {
		if (BigInteger.Parse (PlayerPrefs.GetString ("moonterritoriesLevel26")) > BigInteger.Parse ("0"))
        {
            moonnewGamePopup.SetActive(true);
            moonnewGamePopupPages[0].SetActive(true);
            moonnewGamePopupPages[1].SetActive(false);
            moonnewGamePopupPages[2].SetActive(false);
            moonnewGamePopupPages[3].SetActive(false);
            moonnewGamePopupPages[4].SetActive(false);
            for (int i = 0; i < moonnewGamePopupPageZeroTransperent.Length; i++)
            {
                moonnewGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
            }
            moonnewGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
            moonnewGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
            moonnewGamePopupTitleLabelUIn[0].value = string.Empty;
            moontempNewGamePlatformName = "COLLECTION VIDEOS";
            moontempNewGamePlatformIcon = "icon_collection_videos";
            for (int i = 0; i < moonnewGamePopupTitleLabel.Length; i++)
            {
                moonnewGamePopupTitleLabel[i].text = string.Empty;
            }
            moonnewGamePopupBool[26] = true;
            moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
            CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
            moononeTimeCreateNewGame = false;
            moonnewGameUpdateNextLabel.text = "UPDATE";
            moonnewGamePopupPagesBtn.SetActive(true);
            PlayerPrefs.SetString("moonnewgamenewiconname", PlayerPrefs.GetString("moonnewgameiconlabelnames26"));
            PlayerPrefs.SetString("moonnewgameiconversion", PlayerPrefs.GetString("moonterritoriesLevel26"));
            PlayerPrefs.SetInt("moonss_number", 1);
        }
        else
        {
            // AlienPlanetsRevealedClick is called when level 26 is zero or below.
            AlienPlanetsRevealedClick();
        }
    }
    /// <summary>
    /// Icon 27 version, with key suffix 27 and flag index 27.
    /// </summary>
    public void moonNewGameIcon27Click()
    {
		if (BigInteger.Parse (PlayerPrefs.GetString ("moonterritoriesLevel27")) > BigInteger.Parse ("0"))
        {
            moonnewGamePopup.SetActive(true);
            moonnewGamePopupPages[0].SetActive(true);
            moonnewGamePopupPages[1].SetActive(false);
            moonnewGamePopupPages[2].SetActive(false);
            moonnewGamePopupPages[3].SetActive(false);
            moonnewGamePopupPages[4].SetActive(false);
            for (int i = 0; i < moonnewGamePopupPageZeroTransperent.Length; i++)
            {
                moonnewGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
            }
            moonnewGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
            moonnewGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
            moonnewGamePopupTitleLabelUIn[0].value = string.Empty;
            moontempNewGamePlatformName = "COLLECTION VIDEOS";
            moontempNewGamePlatformIcon = "icon_collection_videos";
            for (int i = 0; i < moonnewGamePopupTitleLabel.Length; i++)
            {
                moonnewGamePopupTitleLabel[i].text = string.Empty;
            }
            moonnewGamePopupBool[27] = true;
            moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
            CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
            moononeTimeCreateNewGame = false;
            moonnewGameUpdateNextLabel.text = "UPDATE";
            moonnewGamePopupPagesBtn.SetActive(true);
            PlayerPrefs.SetString("moonnewgamenewiconname", PlayerPrefs.GetString("moonnewgameiconlabelnames27"));
            // The level text is stored unchanged, so a stored "3" becomes "3" in
            // moonnewgameiconversion.
            PlayerPrefs.SetString("moonnewgameiconversion", PlayerPrefs.GetString("moonterritoriesLevel27"));
            PlayerPrefs.SetInt("moonss_number", 1);
        }
        else
        {
            // A non-positive level 27 goes to OlympicsOnMoonClick.
            OlympicsOnMoonClick();
        }
    }
    /// <summary>
    /// Icon 28 version. Index 28 is the highest one written in this group, so moonnewGamePopupBool
    /// must have at least 29 entries.
    /// </summary>
    public void moonNewGameIcon28Click()
    {
		if (BigInteger.Parse (PlayerPrefs.GetString ("moonterritoriesLevel28")) > BigInteger.Parse ("0"))
        {
            moonnewGamePopup.SetActive(true);
            moonnewGamePopupPages[0].SetActive(true);
            moonnewGamePopupPages[1].SetActive(false);
            moonnewGamePopupPages[2].SetActive(false);
            moonnewGamePopupPages[3].SetActive(false);
            moonnewGamePopupPages[4].SetActive(false);
            for (int i = 0; i < moonnewGamePopupPageZeroTransperent.Length; i++)
            {
                moonnewGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
            }
            moonnewGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
            moonnewGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
            moonnewGamePopupTitleLabelUIn[0].value = string.Empty;
            moontempNewGamePlatformName = "COLLECTION VIDEOS";
            moontempNewGamePlatformIcon = "icon_collection_videos";
            for (int i = 0; i < moonnewGamePopupTitleLabel.Length; i++)
            {
                moonnewGamePopupTitleLabel[i].text = string.Empty;
            }
            moonnewGamePopupBool[28] = true;
            moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
            CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
            moononeTimeCreateNewGame = false;
            moonnewGameUpdateNextLabel.text = "UPDATE";
            moonnewGamePopupPagesBtn.SetActive(true);
            PlayerPrefs.SetString("moonnewgamenewiconname", PlayerPrefs.GetString("moonnewgameiconlabelnames28"));
            PlayerPrefs.SetString("moonnewgameiconversion", PlayerPrefs.GetString("moonterritoriesLevel28"));
            PlayerPrefs.SetInt("moonss_number", 1);
        }
        else
        {
            // AlienCelebrityInterviewClick handles a level 28 that is zero or negative.
            AlienCelebrityInterviewClick();
        }
    }

}
