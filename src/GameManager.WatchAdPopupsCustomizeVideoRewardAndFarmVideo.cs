/*
 * Handles the end of rewarded videos for the customize and farm rewards, and the closing of the
 * popups that go with them. When a Unity Ads customize video finishes, HandleCustomizeShowResult
 * walks the tempCustBtn keys in PlayerPrefs in order and unlocks the first one not yet used. It
 * marks the matching currentlevel key and restarts a one-hour wait through CountDownTimer4 and two
 * PlayerPrefs entries. The farm click handlers clear every reward-intent flag the class shares
 * before choosing an ad network, so at most one flag marks which reward a finished AdMob video
 * should grant. The close handlers hide popups and, for customize, then refresh the earth or moon
 * props and run the matching close routine.
 */
using UnityEngine;
using System;
using UnityEngine.Advertisements;
using Prime31;


public partial class GameManager : MonoBehaviour

{










    /// <summary>
    /// This handler and the three after it each only hide their own popup object, with nothing else
    /// happening inside them: no reward flag, timer or PlayerPrefs key is changed by closing one.
    /// </summary>
    public void watchAdpopupClose()
    {
        watchAdpopup.SetActive(false);
    }

    /// <summary>
    /// Hides only the per-click popup; its reward state is left as it is.
    /// </summary>
    public void watchAdpopupperClickClose()
    {
        watchAdpopupperClick.SetActive(false);
    }

    /// <summary>
    /// Hides only the per-second popup; no other object is touched.
    /// </summary>
    public void watchAdpopupperSecClose()
    {
        watchAdpopupperSec.SetActive(false);
    }

    /// <summary>
    /// Hides only the double-balance popup; nothing is granted or cancelled.
    /// </summary>
    public void watchAdpopupdoubleBalanceClose()
    {
        watchAdpopupdoubleBalance.SetActive(false);
    }

    /// <summary>
    /// Result callback for a Unity Ads customize video. Finished grants one unlock, Skipped only
    /// resets adBufferTimer, and Failed just logs. Each unlock branch sets its own tempCustBtn key
    /// to 1, so the next finished video falls through to the following key. Rewards are therefore
    /// handed out strictly in the order tempCustBtn0, tempCustBtn1 and so on up to tempCustBtn25,
    /// one per finished video.
    /// </summary>
    void HandleCustomizeShowResult(ShowResult result)
    {
        // Only the three ShowResult values are matched; any other value passes through the switch
        // with no effect.
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("Video completed.");

                // PlayerPrefs.GetInt returns 0 for a key never written, so on a fresh save this
                // first branch runs. For example, the first finished video sets tempCustBtn0 to 1
                // and currentlevel2 to 1 and shows label 0. The next finished video skips this
                // branch and lands on the tempCustBtn1 branch.
                if (PlayerPrefs.GetInt("tempCustBtn0") == 0)
                {
                    // Every label is hidden first so that only the one picked below stays visible;
                    // each branch that shows a label repeats this hide-then-show pattern.
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    // Label 0 belongs to the first unlock, so the array must hold at least one
                    // entry for this branch.
                    customizePropsShowadLabel[0].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel2", 1);
                    // Each unlock restarts the shared CountDownTimer4 singleton at 3600 and
                    // switches it on, so CountDownTimer4.instance must exist when a video
                    // finishes.
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    // Marking the slot as used is what moves the next reward down the chain;
                    // without this write, the same branch would run again on every finished video.
                    PlayerPrefs.SetInt("tempCustBtn0", 1);
                    // customizePopup opens here; customizePopupClose hides it again and refreshes
                    // the earth bonus props.
                    customizePopup.SetActive(true);
                    // customizewatchadtimer stores the same 3600 seconds as the live timer, so the
                    // length of the wait is kept in PlayerPrefs next to its start time.
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    // The current local time is saved as the string form of DateTime.ToBinary, a
                    // long that DateTime.FromBinary turns back into the same moment. This keeps
                    // the start of the 3600-second wait in PlayerPrefs across sessions.
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                }
                else if (PlayerPrefs.GetInt("tempCustBtn1") == 0)
                {
                    // The tempCustBtn1 branch unlocks currentlevel3 but neither changes the labels
                    // nor opens customizePopup, so label 0 from the previous unlock is left as
                    // this method set it.
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel3", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn1", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                }
                else if (PlayerPrefs.GetInt("tempCustBtn2") == 0)
                {
                    // From here the label index trails the key number. tempCustBtn2 shows label 1
                    // and tempCustBtn3 shows label 2. From tempCustBtn5 on, the label is the key
                    // number minus 2, ending with tempCustBtn25 showing label 23, so the array
                    // needs at least 24 entries.
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[1].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel4", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn2", 1);
                    customizePopup.SetActive(true);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                }
                else if (PlayerPrefs.GetInt("tempCustBtn3") == 0)
                {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[2].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    // tempCustBtn3 maps to currentlevel6. The level numbers written along the
                    // chain run 2, 3, 4, 6, 7, 8, 9, 10, then 12 through 20, then 22 through 30.
                    PlayerPrefs.SetInt("currentlevel6", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn3", 1);
                    customizePopup.SetActive(true);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                }
                else if (PlayerPrefs.GetInt("tempCustBtn4") == 0)
                {
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    // Like the tempCustBtn1 branch, this one unlocks currentlevel7 without
                    // touching the labels or the popup, so label 2 from the tempCustBtn3 branch is
                    // still the one this method last showed.
                    PlayerPrefs.SetInt("currentlevel7", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn4", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                }
                else if (PlayerPrefs.GetInt("tempCustBtn5") == 0)
                {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[3].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    // Worked example: with tempCustBtn0 to tempCustBtn4 all at 1, a finished video
                    // lands here. It shows label 3, writes currentlevel8 = 1 and tempCustBtn5 = 1,
                    // and restarts the 3600-second timer.
                    PlayerPrefs.SetInt("currentlevel8", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn5", 1);
                    customizePopup.SetActive(true);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                }
                else if (PlayerPrefs.GetInt("tempCustBtn6") == 0)
                {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[4].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel9", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn6", 1);
                    customizePopup.SetActive(true);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                }
                else if (PlayerPrefs.GetInt("tempCustBtn7") == 0)
                {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[5].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel10", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn7", 1);
                    customizePopup.SetActive(true);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                }
                else if (PlayerPrefs.GetInt("tempCustBtn8") == 0)
                {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[6].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    // tempCustBtn8 maps to currentlevel12; no branch in this chain writes
                    // currentlevel11.
                    PlayerPrefs.SetInt("currentlevel12", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn8", 1);
                    customizePopup.SetActive(true);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                }
                else if (PlayerPrefs.GetInt("tempCustBtn9") == 0)
                {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[7].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel13", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn9", 1);
                    customizePopup.SetActive(true);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                }
                else if (PlayerPrefs.GetInt("tempCustBtn10") == 0)
                {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    // tempCustBtn10 shows label 8 and unlocks currentlevel14, following the
                    // key-minus-2 label rule and the level list above.
                    customizePropsShowadLabel[8].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel14", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn10", 1);
                    customizePopup.SetActive(true);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                }
                else if (PlayerPrefs.GetInt("tempCustBtn11") == 0)
                {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[9].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel15", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn11", 1);
                    customizePopup.SetActive(true);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                }
                else if (PlayerPrefs.GetInt("tempCustBtn12") == 0)
                {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[10].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel16", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn12", 1);
                    customizePopup.SetActive(true);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                }
                else if (PlayerPrefs.GetInt("tempCustBtn13") == 0)
                {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[11].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel17", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn13", 1);
                    customizePopup.SetActive(true);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                }
                else if (PlayerPrefs.GetInt("tempCustBtn14") == 0)
                {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[12].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel18", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn14", 1);
                    customizePopup.SetActive(true);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                }
                else if (PlayerPrefs.GetInt("tempCustBtn15") == 0)
                {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[13].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel19", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn15", 1);
                    customizePopup.SetActive(true);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                }
                else if (PlayerPrefs.GetInt("tempCustBtn16") == 0)
                {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[14].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel20", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn16", 1);
                    customizePopup.SetActive(true);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                }
                else if (PlayerPrefs.GetInt("tempCustBtn17") == 0)
                {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[15].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    // tempCustBtn17 maps to currentlevel22; no branch in this chain writes
                    // currentlevel21.
                    PlayerPrefs.SetInt("currentlevel22", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn17", 1);
                    customizePopup.SetActive(true);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                }
                else if (PlayerPrefs.GetInt("tempCustBtn18") == 0)
                {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[16].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel23", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn18", 1);
                    customizePopup.SetActive(true);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                }
                else if (PlayerPrefs.GetInt("tempCustBtn19") == 0)
                {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[17].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel24", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn19", 1);
                    customizePopup.SetActive(true);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                }
                else if (PlayerPrefs.GetInt("tempCustBtn20") == 0)
                {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[18].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel25", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn20", 1);
                    customizePopup.SetActive(true);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                }
                else if (PlayerPrefs.GetInt("tempCustBtn21") == 0)
                {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    // tempCustBtn21 shows label 19 and unlocks currentlevel26.
                    customizePropsShowadLabel[19].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel26", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn21", 1);
                    customizePopup.SetActive(true);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                }
                else if (PlayerPrefs.GetInt("tempCustBtn22") == 0)
                {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[20].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel27", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn22", 1);
                    customizePopup.SetActive(true);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                }
                else if (PlayerPrefs.GetInt("tempCustBtn23") == 0)
                {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[21].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel28", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn23", 1);
                    customizePopup.SetActive(true);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                }
                else if (PlayerPrefs.GetInt("tempCustBtn24") == 0)
                {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[22].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel29", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn24", 1);
                    customizePopup.SetActive(true);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                }
                else if (PlayerPrefs.GetInt("tempCustBtn25") == 0)
                {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[23].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    // Last step of the chain. Once tempCustBtn0 through tempCustBtn25 are all 1,
                    // none of the branches match, but the code below still runs. It hides the ad
                    // objects, refreshes the earth props and resets adBufferTimer, while the
                    // countdown and PlayerPrefs stay unchanged.
                    PlayerPrefs.SetInt("currentlevel30", 1);
                    CountDownTimer4.instance.counterValue = 3600;
                    CountDownTimer4.instance.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn25", 1);
                    customizePopup.SetActive(true);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                }

                // Runs after every Finished result, whether or not a branch matched: each
                // customize ad object is hidden.
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);

                }
                // Called after the PlayerPrefs writes above, so any read of those keys inside it
                // gets the newly unlocked values.
                earthPropsActivate();
                // adBufferTimer is reset on Finished and on Skipped, but left untouched on Failed.
                adBufferTimer = 0;
                break;
            // A skipped video grants no unlock and leaves the tempCustBtn keys, the countdown and
            // the labels as they were.
            case ShowResult.Skipped:
                Debug.LogWarning("Video was skipped.");
                adBufferTimer = 0;
                break;
            case ShowResult.Failed:
                // A failed video grants nothing and changes no state beyond this log entry.
                Debug.LogError("Video failed to show.");
                break;
        }
    }

    /// <summary>
    /// Closing the customize popup first refreshes the earth bonus props and runs CustomizeClose,
    /// and only then may it open the lucky spin popup, so the spin popup appears after the
    /// customize view is shut. totalspins reads as 0 when it was never saved, so a fresh save shows
    /// no spin popup.
    /// </summary>
    public void customizePopupClose()
    {
        customizePopup.SetActive(false);
        earthPropsBonusActivate();

        CustomizeClose();

        if (PlayerPrefs.GetInt("totalspins") > 0)
        {
            luckySpinPopup.SetActive(true);
        }
    }
    /// <summary>
    /// Moon counterpart of customizePopupClose: hides customizemoonPopup, refreshes the moon props,
    /// then runs moonCustomizeClose. Unlike the earth version, it never checks totalspins or opens
    /// the spin popup.
    /// </summary>
    public void customizemoonPopupClose()
    {
        customizemoonPopup.SetActive(false);
        MoonPropsActivate();
        moonCustomizeClose();
    }
    /// <summary>
    /// Plays a rewarded video for the farm reward. It prefers AdMob, falls back to the Unity Ads
    /// placement doublefarm, and shows noAdPopUpCommon when neither has a video ready.
    /// </summary>
    public void magicBallVideoFarmClick()
    {

        // All nine reward-intent flags are cleared first, so a flag left over from an earlier
        // video cannot make this video pay out a different prize; at most one flag is set again
        // below.
        magicballvideobool = false;

        magicBallVideoFarmbool = false;

        Customizevideobool = false;

        Customizevideomoonbool = false;

        magicBallVideoFarmmoonbool = false;

        magicBallVideofbiearthReducedbool = false;

        magicBallVideofbiearthDoublebool = false;

        magicBallVideofbimoonReducedbool = false;

        magicBallVideofbimoonDoublebool = false;


        // AdMob is checked first, so when both networks have a video ready, AdMob is always used
        // and the doublefarm placement is left alone.
        if (AdMob.isRewardBasedAdReady())
        {
            AdMob.showRewardBasedAd();
            // The flag is raised only on the AdMob path, right after the show call, marking this
            // video as the earth farm reward.
            magicBallVideoFarmbool = true;
        }
        else if (Advertisement.IsReady("doublefarm"))
        {
            // The Unity Ads path carries its intent through the HandleShowResultFarm callback
            // instead of a flag, so magicBallVideoFarmbool stays false on this path.
            var options = new ShowOptions { resultCallback = HandleShowResultFarm };
            Advertisement.Show("doublefarm", options);
        }
        else
        {
            // Reached only when neither network has a video ready; all nine intent flags remain
            // false.
            noAdPopUpCommon.SetActive(true);
        }
    }
    /// <summary>
    /// The moon twin of magicBallVideoFarmClick: plays a rewarded video for the moon farm reward.
    /// Only AdMob is tried, as no Unity Ads placement or result handler exists for the moon farm;
    /// the reward arrives through magicBallVideoFarmmoonbool. The no-ad popup shows otherwise.
    /// </summary>
    public void magicBallVideoFarmmoonClick()
    {

        // The same nine flags are cleared as in magicBallVideoFarmClick, so after this call only
        // the moon farm flag can be true.
        magicballvideobool = false;

        magicBallVideoFarmbool = false;

        Customizevideobool = false;

        Customizevideomoonbool = false;

        magicBallVideoFarmmoonbool = false;

        magicBallVideofbiearthReducedbool = false;

        magicBallVideofbiearthDoublebool = false;

        magicBallVideofbimoonReducedbool = false;

        magicBallVideofbimoonDoublebool = false;


        if (AdMob.isRewardBasedAdReady())
        {
            AdMob.showRewardBasedAd();
            // Set right after the show call, so the moon farm flag is the only intent flag raised
            // for this video.
            magicBallVideoFarmmoonbool = true;
        }
        else
        {
            // With no AdMob video ready, this falls straight to the no-ad popup, with every intent
            // flag left false.
            noAdPopUpCommon.SetActive(true);
        }
    }
}
