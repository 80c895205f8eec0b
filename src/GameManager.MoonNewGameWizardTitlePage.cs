/*
 * Handles the Next press on the first page of a new-game popup. With a non-empty title, it saves
 * the title and the pending platform name and icon to PlayerPrefs for every flagged slot, fills
 * the title labels and switches to the second page. With an empty title, it shows a missing-title
 * popup instead. Either way, it then resets the video-style choice to live action.
 */
using System.Text;
using UnityEngine;
using UnityEngine.Advertisements;


public partial class GameManager : MonoBehaviour {

   //-----------------------New Game---------------------------------------
    public void moonnewGamePopupPage0NextClick()
    {
        if (moonnewGamePopupTitleLabelUIn[0].value.Length > 0)
        {
            // Slots 0 to 28 are checked, and every flagged slot gets the same title and platform,
            // so two flagged slots end up with identical entries.
            for (int slot = 0; slot < 29; slot++)
            {
                if (moonnewGamePopupBool[slot])
                {
                    string labelKey = "moonnewgameiconlabelnames" + slot;
                    PlayerPrefs.SetString(labelKey, moonnewGamePopupTitleLabelUIn[0].value);
                    PlayerPrefs.SetString("moonnewgamenewiconname", PlayerPrefs.GetString(labelKey));
                    moonnewGamePopupTitleLabel[0].text = PlayerPrefs.GetString(labelKey);
                    moonnewGamePopupTitleLabel[1].text = "TITLE : " + PlayerPrefs.GetString(labelKey);
                    moonnewGamePopupTitleLabel[2].text = "TITLE : " + PlayerPrefs.GetString(labelKey);
                    moonnewGamePopupTitleLabel[3].text = "TITLE : " + PlayerPrefs.GetString(labelKey);
                    PlayerPrefs.SetString("moonnewgamePlatformNames" + slot, moontempNewGamePlatformName);
                    PlayerPrefs.SetString("moonnewgamePlatformiconnames" + slot, moontempNewGamePlatformIcon);
                }
            }

            moonnewGamePopupPages[0].SetActive(false);
            moonnewGamePopupPages[1].SetActive(true);
            moonnewGamePopupPages[2].SetActive(false);
            moonnewGamePopupPages[3].SetActive(false);
            moonnewGamePopupPages[4].SetActive(false);
        }
        else
        {
            moonnewGameNoLabelPopUp.SetActive(true);
        }

        // This runs on both branches, so an empty-title click still resets the video style.
        for (int i = 0; i < moonnewGamePopupPagesOneTransperent.Length; i++)
        {
            moonnewGamePopupPagesOneTransperent[i].gameObject.SetActive(false);

        }
        // All options are hidden first so that only index 3 stays visible, matching the LIVE
        // ACTION label and icon set below.
        moonnewGamePopupPagesOneTransperent[3].gameObject.SetActive(true);
        moonnewGamePopupLabel[1].text = "VIDEO STYLE : LIVE ACTION";
        moontempNewGameStoryName = "LIVE ACTION";
        moontempNewGameStoryIcon = "icon_live_action";
    }
}
