/*
 * Shows the Earth customize props the player has earned, based on per-level flags stored in
 * PlayerPrefs. earthPropsActivate tests the keys "currentlevel30" down to "currentlevel1" in that
 * order and acts on the first one equal to 1, so a higher flag overrides every lower one. For the
 * chosen level it switches on the first N entries of activateobjects, hides their unlock and
 * benefit labels and shows their claimed label. Most levels also hide a leading run of
 * deactiveteObjects whose length depends on the level. The "currentlevel1" branch instead puts all
 * 26 props back to their locked look, and earthPropsBonusActivate is called at the end whatever
 * branch ran.
 */
using System.Collections.Concurrent;
using System.Numerics;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Cryptography;

using UnityEngine;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{
    //Earth customprop

    public void earthPropsActivate()
    {
        // PlayerPrefs.GetInt returns 0 for a key that was never saved, so a missing flag reads as
        // not reached and the check falls through to the next lower level. Because this is an
        // else-if chain, at most one branch runs per call. For example, with the flags for levels
        // 1 to 12 all set to 1, the level 12 branch runs: props 0 to 8 become claimed and
        // deactiveteObjects 0 to 2 are hidden.
        if (PlayerPrefs.GetInt("currentlevel30") == 1)
        {
            // Level 30 unlocks 26 props, indices 0 through 25, which is the largest count in the
            // chain. activateobjects, customizePropsUnlockLabel, customizePropBenefitLabel and
            // customizePropsClaimedLabel therefore each need at least 26 elements, or this loop
            // throws IndexOutOfRangeException.
            for (int i = 0; i < 26; i++)
            {
                // The four arrays are indexed in parallel: entry i of each label array belongs to
                // prop i of activateobjects. Props at index N and above are not touched by any
                // unlocking loop, so any that were already active before the call stay active. The
                // level 1 branch is the one that switches them off again.
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                // For an earned prop the unlock and benefit labels are hidden and the claimed
                // label is shown. The same three label toggles are repeated in every branch that
                // unlocks props, so a change to how a claimed prop looks has to be made in each
                // branch.
                customizePropsClaimedLabel[i].gameObject.SetActive(true);

            }
            // removing earth props
            for (int i = 0; i < 6; i++)
            {
                // All 6 entries of deactiveteObjects are hidden at this level, so that array must
                // hold at least 6 elements. Nothing in this method sets them back to active except
                // the level 1 branch.
                deactiveteObjects[i].SetActive(false);

            }
        }
        else if (PlayerPrefs.GetInt("currentlevel29") == 1)
        {
            // From level 30 down to level 22 the prop count is the level number minus 4: 29 gives
            // 25, 28 gives 24, and so on down to 22, which gives 18. Every one of these levels
            // still hides all 6 entries of deactiveteObjects.
            for (int i = 0; i < 25; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
            }
            for (int i = 0; i < 6; i++)
            {
                deactiveteObjects[i].SetActive(false);

            }
        }
        else if (PlayerPrefs.GetInt("currentlevel28") == 1)
        {
            for (int i = 0; i < 24; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
            }
            for (int i = 0; i < 6; i++)
            {
                deactiveteObjects[i].SetActive(false);

            }
        }
        else if (PlayerPrefs.GetInt("currentlevel27") == 1)
        {
            for (int i = 0; i < 23; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
            }
            for (int i = 0; i < 6; i++)
            {
                deactiveteObjects[i].SetActive(false);

            }
        }
        else if (PlayerPrefs.GetInt("currentlevel26") == 1)
        {
            for (int i = 0; i < 22; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
            }
            for (int i = 0; i < 6; i++)
            {
                deactiveteObjects[i].SetActive(false);

            }
        }
        else if (PlayerPrefs.GetInt("currentlevel25") == 1)
        {
            for (int i = 0; i < 21; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
            }
            for (int i = 0; i < 6; i++)
            {
                deactiveteObjects[i].SetActive(false);

            }
        }

        else if (PlayerPrefs.GetInt("currentlevel24") == 1)
        {
            for (int i = 0; i < 20; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
            }
            for (int i = 0; i < 6; i++)
            {
                deactiveteObjects[i].SetActive(false);

            }
        }
        else if (PlayerPrefs.GetInt("currentlevel23") == 1)
        {
            for (int i = 0; i < 19; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);    
            }
            for (int i = 0; i < 6; i++)
            {
                deactiveteObjects[i].SetActive(false);

            }
        }
        else if (PlayerPrefs.GetInt("currentlevel22") == 1)
        {
            for (int i = 0; i < 18; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
            }
            for (int i = 0; i < 6; i++)
            {
                deactiveteObjects[i].SetActive(false);

            }
        }
        else if (PlayerPrefs.GetInt("currentlevel21") == 1)
        {
            for (int i = 0; i < 17; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
            }
            // From level 21 down to level 17, five entries of deactiveteObjects are hidden instead
            // of six. Index 5 keeps whatever visibility it already had, because this branch
            // neither hides nor shows it.
            for (int i = 0; i < 5; i++)
            {
                deactiveteObjects[i].SetActive(false);

            }
        }
        else if (PlayerPrefs.GetInt("currentlevel20") == 1)
        {
            // Level 20 uses the same counts as level 21, 17 props and 5 hidden entries. The two
            // levels therefore produce identical prop and label states.
            for (int i = 0; i < 17; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
            }
            for (int i = 0; i < 5; i++)
            {
                deactiveteObjects[i].SetActive(false);

            }
        }
        else if (PlayerPrefs.GetInt("currentlevel19") == 1)
        {
            // From level 19 down to level 12 the prop count is the level number minus 3. Level 19
            // gives 16, 18 gives 15 and 17 gives 14, each with 5 entries of deactiveteObjects
            // hidden.
            for (int i = 0; i < 16; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
            }
            for (int i = 0; i < 5; i++)
            {
                deactiveteObjects[i].SetActive(false);

            }
        }
        else if (PlayerPrefs.GetInt("currentlevel18") == 1)
        {
            for (int i = 0; i < 15; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
            }
            for (int i = 0; i < 5; i++)
            {
                deactiveteObjects[i].SetActive(false);

            }
        }
        else if (PlayerPrefs.GetInt("currentlevel17") == 1)
        {
            for (int i = 0; i < 14; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
            }
            for (int i = 0; i < 5; i++)
            {
                deactiveteObjects[i].SetActive(false);

            }
        }
        else if (PlayerPrefs.GetInt("currentlevel16") == 1)
        {
            for (int i = 0; i < 13; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
            }
            // Levels 16 and 15 hide the first 4 entries of deactiveteObjects and unlock 13 and 12
            // props respectively.
            for (int i = 0; i < 4; i++)
            {
                deactiveteObjects[i].SetActive(false);

            }
        }
        else if (PlayerPrefs.GetInt("currentlevel15") == 1)
        {
            for (int i = 0; i < 12; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
            }
            for (int i = 0; i < 4; i++)
            {
                deactiveteObjects[i].SetActive(false);

            }
        }
        else if (PlayerPrefs.GetInt("currentlevel14") == 1)
        {
            for (int i = 0; i < 11; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
            }
            // Levels 14, 13 and 12 hide the first 3 entries of deactiveteObjects and unlock 11, 10
            // and 9 props.
            for (int i = 0; i < 3; i++)
            {
                deactiveteObjects[i].SetActive(false);

            }
        }
        else if (PlayerPrefs.GetInt("currentlevel13") == 1)
        {
            for (int i = 0; i < 10; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
            }
            for (int i = 0; i < 3; i++)
            {
                deactiveteObjects[i].SetActive(false);

            }
        }
        else if (PlayerPrefs.GetInt("currentlevel12") == 1)
        {
            for (int i = 0; i < 9; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
            }
            for (int i = 0; i < 3; i++)
            {
                deactiveteObjects[i].SetActive(false);

            }
        }
        else if (PlayerPrefs.GetInt("currentlevel11") == 1)
        {
            for (int i = 0; i < 8; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
            }
            // Level 11 unlocks 8 props and hides 2 entries of deactiveteObjects. The level 10
            // branch below uses the same two counts, so these two levels give the same result.
            for (int i = 0; i < 2; i++)
            {
                deactiveteObjects[i].SetActive(false);

            }
        }
        else if (PlayerPrefs.GetInt("currentlevel10") == 1)
        {
            for (int i = 0; i < 8; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
            }
            for (int i = 0; i < 2; i++)
            {
                deactiveteObjects[i].SetActive(false);

            }
        }
        else if (PlayerPrefs.GetInt("currentlevel9") == 1)
        {
            for (int i = 0; i < 7; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
            }
            // Level 9 hides a single entry, index 0, directly without a loop, after unlocking 7
            // props.
            deactiveteObjects[0].SetActive(false);
        }
        else if (PlayerPrefs.GetInt("currentlevel8") == 1)
        {
            // From level 9 down to level 6 the prop count is the level number minus 2: 8 gives 6,
            // 7 gives 5 and 6 gives 4. From level 8 down, deactiveteObjects is not touched at all,
            // so those objects keep whatever visibility they had before the call.
            for (int i = 0; i < 6; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("currentlevel7") == 1)
        {
            for (int i = 0; i < 5; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("currentlevel6") == 1)
        {
            for (int i = 0; i < 4; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("currentlevel5") == 1)
        {
            // Level 5 and level 4 both unlock 3 props, indices 0 to 2, and so give the same
            // result.
            for (int i = 0; i < 3; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);


            }
        }
        else if (PlayerPrefs.GetInt("currentlevel4") == 1)
        {
            for (int i = 0; i < 3; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("currentlevel3") == 1)
        {
            // Level 3 unlocks indices 0 and 1.
            for (int i = 0; i < 2; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);

            }
        }
        else if (PlayerPrefs.GetInt("currentlevel2") == 1)
        {
            // Level 2 handles prop 0 directly without a loop. The result is the same as running a
            // loop with a bound of 1.
            activateobjects[0].SetActive(true);
            customizePropsUnlockLabel[0].gameObject.SetActive(false);
            customizePropBenefitLabel[0].gameObject.SetActive(false);
            customizePropsClaimedLabel[0].gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("currentlevel1") == 1)
        {
            // The level 1 branch is the reset: it walks all 26 props and sets each toggle to the
            // opposite of what an unlocking branch sets. No prop stays claimed from an earlier
            // call, even though lower unlocking branches never clear higher indices themselves.
            for (int i = 0; i < 26; i++)
            {
                activateobjects[i].SetActive(false);
                customizePropsUnlockLabel[i].gameObject.SetActive(true);
                customizePropBenefitLabel[i].gameObject.SetActive(true);
                customizePropsClaimedLabel[i].gameObject.SetActive(false);
            }
            // Showing all 6 entries of deactiveteObjects again undoes whatever levels 9 through 30
            // hid.
            for (int i = 0; i < 6; i++)
            {
                deactiveteObjects[i].SetActive(true);

            }
        }


        
        // Runs after the chain whichever branch matched. It also runs when no flag equals 1, in
        // which case no prop or label state was changed above.
        earthPropsBonusActivate();

    }
}
