/*
 * Handles the new-game wizard page where the player picks one of the topic icons numbered 45 to
 * 57, plus closing two moon popups and spawning a confetti object. Each icon handler hides every
 * overlay in newGamePopupPagesFourTransperent, shows the one at its own index, calls
 * newGamePopupCommon, and then stores its topic string in tempNewGameName. newGamePopupCommon
 * reads which overlays are active and swaps the Next button pair at slot 4 between its enabled and
 * disabled objects. Closing the create popup hands off to confittiAnimation, which places a copy
 * of labels[5] under myobjectpos5.
 */
using UnityEngine;
using System.Security.Cryptography.X509Certificates;
public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Icon handlers give one-of-many selection by hand: every overlay is cleared first, so at most
    /// one highlight stays visible even if the player taps several icons in a row.
    /// </summary>
    public void newGamePopupIcon45Click()
    {
        // The loop runs over the whole array and needs no bounds beyond Length, so overlays past
        // index 57 are also cleared.
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        // This index must be below the array's Length or Unity throws IndexOutOfRangeException.
        // Index 45 needs at least 46 entries, and newGamePopupCommon needs at least 58.
        newGamePopupPagesFourTransperent[45].gameObject.SetActive(true);
        // Called after the overlay is switched on so the active check in newGamePopupCommon sees
        // this selection and enables Next. Calling it before SetActive(true) would see every
        // overlay off and leave Next disabled.
        newGamePopupCommon();
        // The topic string is kept only in this field until later wizard code reads it. A later
        // icon click overwrites it, so the last icon tapped wins.
        tempNewGameName = "nintendo";
    }

    public void newGamePopupIcon46Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[46].gameObject.SetActive(true);
        newGamePopupCommon();
        // Same steps as icon 45: clear all, show slot 46, refresh Next, record the topic.
        tempNewGameName = "open_box";
    }

    public void newGamePopupIcon47Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[47].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "prank_1";
    }

    public void newGamePopupIcon48Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[48].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "product_review_3";
    }

    public void newGamePopupIcon49Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[49].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "q_a_2";
    }

    public void newGamePopupIcon50Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[50].gameObject.SetActive(true);
        newGamePopupCommon();
        // Slot numbers and topic strings are paired only by each method's body, so any change to
        // the overlay array's order in the scene must be mirrored here.
        tempNewGameName = "questions";
    }

    public void newGamePopupIcon51Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[51].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "smart_phones";
    }

    public void newGamePopupIcon52Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[52].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "swatches";
    }

    public void newGamePopupIcon53Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[53].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "treaure_hunt";
    }

    public void newGamePopupIcon54Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[54].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "troll";
    }

    public void newGamePopupIcon55Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[55].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "unboxing_2";
    }

    public void newGamePopupIcon56Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[56].gameObject.SetActive(true);
        newGamePopupCommon();
        // The string is stored exactly as written, including case, so code comparing
        // tempNewGameName must match it character for character.
        tempNewGameName = "VR";
    }

    public void newGamePopupIcon57Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[57].gameObject.SetActive(true);
        newGamePopupCommon();
        // Icon 57 is the highest slot that newGamePopupCommon checks. A handler for a slot above
        // 57 would show its overlay but leave Next in its previous state.
        tempNewGameName = "what_to_do";
    }


    /// <summary>
    /// Sets the Next button state from the overlays alone, not from tempNewGameName. That lets any
    /// handler call it whatever its own topic string.
    /// </summary>
    public void newGamePopupCommon()
    {
        // True if any overlay from 0 through 57 is active. Example: after newGamePopupIcon50Click
        // only slot 50 is on, the chain stops there as true, and Next becomes enabled.
        if (newGamePopupPagesFourTransperent[0].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[1].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[2].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[3].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[4].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[5].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[6].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[7].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[8].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[9].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[10].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[11].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[12].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[13].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[14].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[15].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[16].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[17].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[18].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[19].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[20].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[21].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[22].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[23].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[24].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[25].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[26].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[27].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[28].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[29].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[30].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[31].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[32].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[33].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[34].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[35].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[36].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[37].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[38].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[39].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[40].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[41].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[42].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[43].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[44].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[45].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[46].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[47].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[48].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[49].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[50].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[51].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[52].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[53].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[54].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[55].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[56].gameObject.activeSelf
            || newGamePopupPagesFourTransperent[57].gameObject.activeSelf
            )
        {
            // Slot 4 of the Next arrays belongs to this wizard page. The active and deactive
            // objects are always set to opposite states so exactly one of the pair shows.
            newGameNextActive[4].SetActive(true);
            newGameNextDeactive[4].SetActive(false);
        }
        else
        {
            // Reached only when no checked overlay is active, for example before any icon on this
            // page has been tapped.
            newGameNextActive[4].SetActive(false);
            newGameNextDeactive[4].SetActive(true);
        }
    }

    /// <summary>
    /// Closing this popup always starts the confetti too, so every close path through this method
    /// spawns a new copy.
    /// </summary>
    public void mooncreateNewGamePopUpClose()
    {
        mooncreateNewGamePopUp.SetActive(false);
        // Runs after the popup is hidden, so the confetti is not drawn under or inside the closed
        // panel.
        confittiAnimation();
    }

    public void confittiAnimation()
    {
        // Clones labels[5] at world origin with no rotation. myObject1 keeps only the latest
        // clone, and this method does not destroy earlier ones.
        myObject1 = Instantiate(labels[5], new Vector3(0, 0, 0), Quaternion.identity);
        // Assigning transform.parent keeps the world position, so the clone stays at the origin in
        // world space while moving with myobjectpos5 afterwards.
        myObject1.transform.parent = myobjectpos5.transform;
        // Set after parenting, so the factor of 2 is relative to myobjectpos5's scale. A parent at
        // scale 0.5 gives an apparent world size of 1.
        myObject1.transform.localScale = new Vector3(2, 2, 2);
    }
    /// <summary>
    /// Only hides moonnewGamePopup. It does not clear overlays, the Next buttons or
    /// tempNewGameName, so a reopened popup shows the last selection.
    /// </summary>
    public void moonnewGamePopupPagesClose()
    {
        moonnewGamePopup.SetActive(false);
    }
}
