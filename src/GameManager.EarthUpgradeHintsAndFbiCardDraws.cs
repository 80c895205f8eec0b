/*
 * Drives menu visibility from saved progress. It reads per-slot level strings from PlayerPrefs,
 * parses them as integers, and switches each slot between a normal object and a question object.
 * It also toggles a hint label in the territory, reputation and operations lists, swaps between
 * three arrays of earth character sprites, and handles clicks on five FBI cards. Each card click
 * draws a random number and passes it to CommonFbiClicks. The PlayerPrefs keys "viewforthenewuser"
 * and "viewforthestatsuser" gate what is shown, and FBIwaitPopUp gates every card click, so
 * closing that pop-up is what re-enables the cards.
 */
using UnityEngine;



public partial class GameManager : MonoBehaviour
{

    #region  For FBI

    /// <summary>
    /// Hides the wait pop-up. Every fbicardNclick handler below does nothing while FBIwaitPopUp is
    /// active, so this call is what lets the player pick a card again.
    /// </summary>
    public void FBIwaitPopUpClick()
    {
        // Only the pop-up's own active flag changes here; no saved keys or FBI flags are touched.
        FBIwaitPopUp.SetActive(false);
    }

    // For below three Mainmenu
    public void commonTerritories()
    {
        // Walks territory slots 0 to 28, so territoriesCommentRed, territoriesCommentGray and
        // viewlikedislikeInfo each need at least 29 entries. Every "territoriesLevel" key from 0
        // to 28 must hold an integer string, because a missing or non-numeric value makes
        // int.Parse throw and stops the loop partway.
        for (int j = 0; j < 29; j++)
        {
            // A level of 1 or more counts as unlocked. For example, a stored "2" shows the red
            // comment and hides the gray one, and "0" does the reverse.
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel" + j)) >= 1)
            {
                // The red and gray comment objects for a slot are always set to opposite states,
                // so exactly one of them is visible.
                territoriesCommentRed[j].gameObject.SetActive(true);
                territoriesCommentGray[j].gameObject.SetActive(false);

                //for new useronly
                if (PlayerPrefs.GetInt("viewforthestatsuser") == 1)
                {
                    // The info panel is hidden only when viewforthestatsuser is exactly 1. Any
                    // other value, including the 0 that GetInt returns for a missing key, shows it
                    // for unlocked slots.
                    viewlikedislikeInfo[j].SetActive(false);
                }
                else
                {
                    viewlikedislikeInfo[j].SetActive(true);
                }

            }
            else
            {
                // Locked slots always hide the info panel, whatever viewforthestatsuser holds.
                territoriesCommentRed[j].gameObject.SetActive(false);
                territoriesCommentGray[j].gameObject.SetActive(true);
                viewlikedislikeInfo[j].SetActive(false);
            }
        }

        // The hint block runs only when viewforthenewuser is 1. Otherwise the else branch hides
        // the label and leaves every Normal and Question object in whatever state it already had.
        if (PlayerPrefs.GetInt("viewforthenewuser") == 1)
        {
            // The label is switched on first and is switched off again only by group 9's success
            // branch, so its final state depends on keys 24 to 26 alone, not on groups 1 to 8.
            TerritoryCustmLabel.gameObject.SetActive(true);
            ////////////////// group1
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel" + 0)) >= 3
            && int.Parse(PlayerPrefs.GetString("territoriesLevel" + 1)) >= 3
            && int.Parse(PlayerPrefs.GetString("territoriesLevel" + 2)) >= 3)
            {
                // Each group of three consecutive keys is all-or-nothing, and all three levels
                // must be at least 3. For example, levels 3, 4 and 2 fail, and all three slots
                // keep showing their question objects.
                TeritoryNormalObject[0].SetActive(true);
                TeritoryNormalObject[1].SetActive(true);
                TeritoryNormalObject[2].SetActive(true);

                // For every index, the normal and question objects are set to opposite states, so
                // exactly one of each pair is visible after the group runs.
                TeritoryQuestionObject[0].SetActive(false);
                TeritoryQuestionObject[1].SetActive(false);
                TeritoryQuestionObject[2].SetActive(false);

            }
            else
            {
                // If any one of the three levels is below 3, the whole group reverts to question
                // objects, including slots that already reached 3 on their own.
                TeritoryNormalObject[0].SetActive(false);
                TeritoryNormalObject[1].SetActive(false);
                TeritoryNormalObject[2].SetActive(false);

                TeritoryQuestionObject[0].SetActive(true);
                TeritoryQuestionObject[1].SetActive(true);
                TeritoryQuestionObject[2].SetActive(true);

            }
            ////////////////////////////////////////
            ////////////////// group2
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel" + 3)) >= 3

             && int.Parse(PlayerPrefs.GetString("territoriesLevel" + 4)) >= 3

             && int.Parse(PlayerPrefs.GetString("territoriesLevel" + 5)) >= 3)
            {
                // Group 2 applies the same rule to keys 3 to 5, which map one-to-one onto object
                // indices 3 to 5.
                TeritoryNormalObject[3].SetActive(true);
                TeritoryNormalObject[4].SetActive(true);
                TeritoryNormalObject[5].SetActive(true);

                // These question objects are hidden only when all of keys 3, 4 and 5 are at least
                // 3.
                TeritoryQuestionObject[3].SetActive(false);
                TeritoryQuestionObject[4].SetActive(false);
                TeritoryQuestionObject[5].SetActive(false);
            }
            else
            {
                TeritoryNormalObject[3].SetActive(false);
                TeritoryNormalObject[4].SetActive(false);
                TeritoryNormalObject[5].SetActive(false);

                TeritoryQuestionObject[3].SetActive(true);
                TeritoryQuestionObject[4].SetActive(true);
                TeritoryQuestionObject[5].SetActive(true);

            }
            //////////////////////////////////////
            ////////////////// group3
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel" + 6)) >= 3
            && int.Parse(PlayerPrefs.GetString("territoriesLevel" + 7)) >= 3
            && int.Parse(PlayerPrefs.GetString("territoriesLevel" + 8)) >= 3)
            {
                // Group 3 covers keys and object indices 6 to 8.
                TeritoryNormalObject[6].SetActive(true);
                TeritoryNormalObject[7].SetActive(true);
                TeritoryNormalObject[8].SetActive(true);

                TeritoryQuestionObject[6].SetActive(false);
                TeritoryQuestionObject[7].SetActive(false);
                TeritoryQuestionObject[8].SetActive(false);
            }
            else
            {
                // Levels such as 5, 5 and 1 land here, and all three slots show question objects.
                TeritoryNormalObject[6].SetActive(false);
                TeritoryNormalObject[7].SetActive(false);
                TeritoryNormalObject[8].SetActive(false);

                TeritoryQuestionObject[6].SetActive(true);
                TeritoryQuestionObject[7].SetActive(true);
                TeritoryQuestionObject[8].SetActive(true);

            }
            ////////////////////////////////////////
            ////////////////// group4
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel" + 9)) >= 3
            && int.Parse(PlayerPrefs.GetString("territoriesLevel" + 10)) >= 3
            && int.Parse(PlayerPrefs.GetString("territoriesLevel" + 11)) >= 3)
            {
                // Group 4 covers keys and object indices 9 to 11.
                TeritoryNormalObject[9].SetActive(true);
                TeritoryNormalObject[10].SetActive(true);
                TeritoryNormalObject[11].SetActive(true);

                TeritoryQuestionObject[9].SetActive(false);
                TeritoryQuestionObject[10].SetActive(false);
                TeritoryQuestionObject[11].SetActive(false);
            }
            else
            {
                // If one slot in the group is under level 3, the whole group stays hidden.
                TeritoryNormalObject[9].SetActive(false);
                TeritoryNormalObject[10].SetActive(false);
                TeritoryNormalObject[11].SetActive(false);


                TeritoryQuestionObject[9].SetActive(true);
                TeritoryQuestionObject[10].SetActive(true);
                TeritoryQuestionObject[11].SetActive(true);

            }
            ////////////////////////////////////////

            ////////////////// group5
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel" + 12)) >= 3
            && int.Parse(PlayerPrefs.GetString("territoriesLevel" + 13)) >= 3
            && int.Parse(PlayerPrefs.GetString("territoriesLevel" + 14)) >= 3)
            {
                // Group 5 covers keys and object indices 12 to 14.
                TeritoryNormalObject[12].SetActive(true);
                TeritoryNormalObject[13].SetActive(true);
                TeritoryNormalObject[14].SetActive(true);

                TeritoryQuestionObject[12].SetActive(false);
                TeritoryQuestionObject[13].SetActive(false);
                TeritoryQuestionObject[14].SetActive(false);
            }
            else
            {
                // If any of keys 12 to 14 is below 3, all three slots fall back here.
                TeritoryNormalObject[12].SetActive(false);
                TeritoryNormalObject[13].SetActive(false);
                TeritoryNormalObject[14].SetActive(false);

                TeritoryQuestionObject[12].SetActive(true);
                TeritoryQuestionObject[13].SetActive(true);
                TeritoryQuestionObject[14].SetActive(true);

            }
            ////////////////////////////////////////

            ////////////////// group6
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel" + 15)) >= 3
            && int.Parse(PlayerPrefs.GetString("territoriesLevel" + 16)) >= 3
            && int.Parse(PlayerPrefs.GetString("territoriesLevel" + 17)) >= 3)
            {
                // Group 6 covers keys and object indices 15 to 17.
                TeritoryNormalObject[15].SetActive(true);
                TeritoryNormalObject[16].SetActive(true);
                TeritoryNormalObject[17].SetActive(true);

                TeritoryQuestionObject[15].SetActive(false);
                TeritoryQuestionObject[16].SetActive(false);
                TeritoryQuestionObject[17].SetActive(false);
            }
            else
            {
                // If any of keys 15 to 17 is below 3, all three slots fall back here.
                TeritoryNormalObject[15].SetActive(false);
                TeritoryNormalObject[16].SetActive(false);
                TeritoryNormalObject[17].SetActive(false);

                TeritoryQuestionObject[15].SetActive(true);
                TeritoryQuestionObject[16].SetActive(true);
                TeritoryQuestionObject[17].SetActive(true);


            }
            ////////////////////////////////////////

            ////////////////// group7
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel" + 18)) >= 3
            && int.Parse(PlayerPrefs.GetString("territoriesLevel" + 19)) >= 3
            && int.Parse(PlayerPrefs.GetString("territoriesLevel" + 20)) >= 3)
            {
                // Group 7 covers keys and object indices 18 to 20.
                TeritoryNormalObject[18].SetActive(true);
                TeritoryNormalObject[19].SetActive(true);
                TeritoryNormalObject[20].SetActive(true);

                TeritoryQuestionObject[18].SetActive(false);
                TeritoryQuestionObject[19].SetActive(false);
                TeritoryQuestionObject[20].SetActive(false);
            }
            else
            {
                // If any of keys 18 to 20 is below 3, all three slots fall back here.
                TeritoryNormalObject[18].SetActive(false);
                TeritoryNormalObject[19].SetActive(false);
                TeritoryNormalObject[20].SetActive(false);

                TeritoryQuestionObject[18].SetActive(true);
                TeritoryQuestionObject[19].SetActive(true);
                TeritoryQuestionObject[20].SetActive(true);


            }
            ////////////////////////////////////////

            ////////////////// group8
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel" + 21)) >= 3
            && int.Parse(PlayerPrefs.GetString("territoriesLevel" + 22)) >= 3
            && int.Parse(PlayerPrefs.GetString("territoriesLevel" + 23)) >= 3)
            {
                // Group 8 covers keys and object indices 21 to 23.
                TeritoryNormalObject[21].SetActive(true);
                TeritoryNormalObject[22].SetActive(true);
                TeritoryNormalObject[23].SetActive(true);

                TeritoryQuestionObject[21].SetActive(false);
                TeritoryQuestionObject[22].SetActive(false);
                TeritoryQuestionObject[23].SetActive(false);
            }
            else
            {
                // If any of keys 21 to 23 is below 3, all three slots fall back here.
                TeritoryNormalObject[21].SetActive(false);
                TeritoryNormalObject[22].SetActive(false);
                TeritoryNormalObject[23].SetActive(false);

                TeritoryQuestionObject[21].SetActive(true);
                TeritoryQuestionObject[22].SetActive(true);
                TeritoryQuestionObject[23].SetActive(true);


            }
            ////////////////////////////////////////
            ////////////////// group9
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel" + 24)) >= 3
            && int.Parse(PlayerPrefs.GetString("territoriesLevel" + 25)) >= 3
            && int.Parse(PlayerPrefs.GetString("territoriesLevel" + 26)) >= 3)
            {
                // Group 9 reads keys 24, 25 and 26 but toggles only objects 24 and 25.
                // TeritoryNormalObject and TeritoryQuestionObject therefore need only 26 entries,
                // and key 26 affects only whether this branch is taken.
                TeritoryNormalObject[24].SetActive(true);
                TeritoryNormalObject[25].SetActive(true);

                // This is the only place inside the hint block that hides the territory label. It
                // happens when keys 24 to 26 are all at least 3, even if earlier groups are still
                // locked.
                TerritoryCustmLabel.gameObject.SetActive(false);

                TeritoryQuestionObject[24].SetActive(false);
                TeritoryQuestionObject[25].SetActive(false);
            }
            else
            {
                // On failure the label keeps the active state set at the top of the block.
                TeritoryNormalObject[24].SetActive(false);
                TeritoryNormalObject[25].SetActive(false);


                TeritoryQuestionObject[24].SetActive(true);
                TeritoryQuestionObject[25].SetActive(true);


            }
            ////////////////////////////////////////

        }
        else
        {
            // The label is hidden here, but the Normal and Question objects are not reset, so they
            // keep their state from any earlier call.
            TerritoryCustmLabel.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Builds the reputation hints. Unlike territories, each group of three objects is decided by a
    /// single key, the last of its triple (2, 5, 8 and so on up to 26). For example,
    /// reputationLevel5 = "3" reveals objects 3, 4 and 5 whatever keys 3 and 4 hold. Only these
    /// nine keys are parsed, so only they must hold integer strings, or int.Parse throws.
    /// </summary>
    public void commonReputation()
    {
        // Uses the same viewforthenewuser gate as commonTerritories. If it is not 1, only the
        // label is hidden.
        if (PlayerPrefs.GetInt("viewforthenewuser") == 1)
        {
            // The label is shown first and is hidden again only by group 9's success branch.
            ReputationCustmLabel.gameObject.SetActive(true);
            ////////////////// group1
            if (int.Parse(PlayerPrefs.GetString("reputationLevel" + 2)) >= 3)
            {
                // Key 2 at 3 or more reveals objects 0 to 2 together.
                ReputationNormalObject[0].SetActive(true);
                ReputationNormalObject[1].SetActive(true);
                ReputationNormalObject[2].SetActive(true);

                ReputationQuestionObject[0].SetActive(false);
                ReputationQuestionObject[1].SetActive(false);
                ReputationQuestionObject[2].SetActive(false);

            }
            else
            {
                // If reputationLevel2 is below 3, all three slots show question objects.
                ReputationNormalObject[0].SetActive(false);
                ReputationNormalObject[1].SetActive(false);
                ReputationNormalObject[2].SetActive(false);

                ReputationQuestionObject[0].SetActive(true);
                ReputationQuestionObject[1].SetActive(true);
                ReputationQuestionObject[2].SetActive(true);

            }
            ////////////////////////////////////////
            ////////////////// group2
            if (int.Parse(PlayerPrefs.GetString("reputationLevel" + 5)) >= 3)
            {
                // Key 5 alone decides objects 3 to 5.
                ReputationNormalObject[3].SetActive(true);
                ReputationNormalObject[4].SetActive(true);
                ReputationNormalObject[5].SetActive(true);

                ReputationQuestionObject[3].SetActive(false);
                ReputationQuestionObject[4].SetActive(false);
                ReputationQuestionObject[5].SetActive(false);
            }
            else
            {
                // If reputationLevel5 is below 3, objects 3 to 5 stay as question objects.
                ReputationNormalObject[3].SetActive(false);
                ReputationNormalObject[4].SetActive(false);
                ReputationNormalObject[5].SetActive(false);

                ReputationQuestionObject[3].SetActive(true);
                ReputationQuestionObject[4].SetActive(true);
                ReputationQuestionObject[5].SetActive(true);

            }
            //////////////////////////////////////
            ////////////////// group3
            if (int.Parse(PlayerPrefs.GetString("reputationLevel" + 8)) >= 3)
            {
                // Key 8 alone decides objects 6 to 8.
                ReputationNormalObject[6].SetActive(true);
                ReputationNormalObject[7].SetActive(true);
                ReputationNormalObject[8].SetActive(true);

                ReputationQuestionObject[6].SetActive(false);
                ReputationQuestionObject[7].SetActive(false);
                ReputationQuestionObject[8].SetActive(false);
            }
            else
            {
                // If reputationLevel8 is below 3, objects 6 to 8 stay as question objects.
                ReputationNormalObject[6].SetActive(false);
                ReputationNormalObject[7].SetActive(false);
                ReputationNormalObject[8].SetActive(false);

                ReputationQuestionObject[6].SetActive(true);
                ReputationQuestionObject[7].SetActive(true);
                ReputationQuestionObject[8].SetActive(true);

            }
            ////////////////////////////////////////
            ////////////////// group4
            if (int.Parse(PlayerPrefs.GetString("reputationLevel" + 11)) >= 3)
            {
                // Key 11 alone decides objects 9 to 11.
                ReputationNormalObject[9].SetActive(true);
                ReputationNormalObject[10].SetActive(true);
                ReputationNormalObject[11].SetActive(true);

                ReputationQuestionObject[9].SetActive(false);
                ReputationQuestionObject[10].SetActive(false);
                ReputationQuestionObject[11].SetActive(false);
            }
            else
            {
                // If reputationLevel11 is below 3, objects 9 to 11 stay as question objects.
                ReputationNormalObject[9].SetActive(false);
                ReputationNormalObject[10].SetActive(false);
                ReputationNormalObject[11].SetActive(false);


                ReputationQuestionObject[9].SetActive(true);
                ReputationQuestionObject[10].SetActive(true);
                ReputationQuestionObject[11].SetActive(true);

            }
            ////////////////////////////////////////

            ////////////////// group5
            if (int.Parse(PlayerPrefs.GetString("reputationLevel" + 14)) >= 3)
            {
                // Key 14 alone decides objects 12 to 14.
                ReputationNormalObject[12].SetActive(true);
                ReputationNormalObject[13].SetActive(true);
                ReputationNormalObject[14].SetActive(true);

                ReputationQuestionObject[12].SetActive(false);
                ReputationQuestionObject[13].SetActive(false);
                ReputationQuestionObject[14].SetActive(false);
            }
            else
            {
                // If reputationLevel14 is below 3, objects 12 to 14 stay as question objects.
                ReputationNormalObject[12].SetActive(false);
                ReputationNormalObject[13].SetActive(false);
                ReputationNormalObject[14].SetActive(false);

                ReputationQuestionObject[12].SetActive(true);
                ReputationQuestionObject[13].SetActive(true);
                ReputationQuestionObject[14].SetActive(true);

            }
            ////////////////////////////////////////

            ////////////////// group6
            if (int.Parse(PlayerPrefs.GetString("reputationLevel" + 17)) >= 3)
            {
                // Key 17 alone decides objects 15 to 17.
                ReputationNormalObject[15].SetActive(true);
                ReputationNormalObject[16].SetActive(true);
                ReputationNormalObject[17].SetActive(true);

                ReputationQuestionObject[15].SetActive(false);
                ReputationQuestionObject[16].SetActive(false);
                ReputationQuestionObject[17].SetActive(false);
            }
            else
            {
                // If reputationLevel17 is below 3, objects 15 to 17 stay as question objects.
                ReputationNormalObject[15].SetActive(false);
                ReputationNormalObject[16].SetActive(false);
                ReputationNormalObject[17].SetActive(false);

                ReputationQuestionObject[15].SetActive(true);
                ReputationQuestionObject[16].SetActive(true);
                ReputationQuestionObject[17].SetActive(true);


            }
            ////////////////////////////////////////

            ////////////////// group7
            if (int.Parse(PlayerPrefs.GetString("reputationLevel" + 20)) >= 3)
            {
                // Key 20 alone decides objects 18 to 20.
                ReputationNormalObject[18].SetActive(true);
                ReputationNormalObject[19].SetActive(true);
                ReputationNormalObject[20].SetActive(true);

                ReputationQuestionObject[18].SetActive(false);
                ReputationQuestionObject[19].SetActive(false);
                ReputationQuestionObject[20].SetActive(false);
            }
            else
            {
                // If reputationLevel20 is below 3, objects 18 to 20 stay as question objects.
                ReputationNormalObject[18].SetActive(false);
                ReputationNormalObject[19].SetActive(false);
                ReputationNormalObject[20].SetActive(false);

                ReputationQuestionObject[18].SetActive(true);
                ReputationQuestionObject[19].SetActive(true);
                ReputationQuestionObject[20].SetActive(true);


            }
            ////////////////////////////////////////

            ////////////////// group8
            if (int.Parse(PlayerPrefs.GetString("reputationLevel" + 23)) >= 3)
            {
                // Key 23 alone decides objects 21 to 23.
                ReputationNormalObject[21].SetActive(true);
                ReputationNormalObject[22].SetActive(true);
                ReputationNormalObject[23].SetActive(true);

                ReputationQuestionObject[21].SetActive(false);
                ReputationQuestionObject[22].SetActive(false);
                ReputationQuestionObject[23].SetActive(false);
            }
            else
            {
                // If reputationLevel23 is below 3, objects 21 to 23 stay as question objects.
                ReputationNormalObject[21].SetActive(false);
                ReputationNormalObject[22].SetActive(false);
                ReputationNormalObject[23].SetActive(false);

                ReputationQuestionObject[21].SetActive(true);
                ReputationQuestionObject[22].SetActive(true);
                ReputationQuestionObject[23].SetActive(true);


            }
            ////////////////////////////////////////
            ////////////////// group9
            if (int.Parse(PlayerPrefs.GetString("reputationLevel" + 26)) >= 3)
            {
                // Key 26 decides only objects 24 and 25, so the reputation object arrays need 26
                // entries.
                ReputationNormalObject[24].SetActive(true);
                ReputationNormalObject[25].SetActive(true);

                ReputationQuestionObject[24].SetActive(false);
                ReputationQuestionObject[25].SetActive(false);

                // The reputation label is hidden when key 26 reaches 3, regardless of groups 1 to
                // 8.
                ReputationCustmLabel.gameObject.SetActive(false);
            }
            else
            {
                // On failure the label stays active from the top of the block.
                ReputationNormalObject[24].SetActive(false);
                ReputationNormalObject[25].SetActive(false);


                ReputationQuestionObject[24].SetActive(true);
                ReputationQuestionObject[25].SetActive(true);


            }
            ////////////////////////////////////////
        }
        else
        {
            // Only the label is hidden. The objects keep their previous states.
            ReputationCustmLabel.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Builds the operations hints in groups of four consecutive keys, where all four must be at
    /// least 3. Seven groups cover keys 0 to 27. Every key in a group is parsed until one fails the
    /// check, because &amp;&amp; stops at the first false, so a later key in that group is not read
    /// at all.
    /// </summary>
    public void commonOperations()
    {
        // Uses the same viewforthenewuser gate as the other two lists.
        if (PlayerPrefs.GetInt("viewforthenewuser") == 1)
        {
            // The label is shown first and is hidden again only when the last group passes.
            OperationsCustmLabel.gameObject.SetActive(true);
            ////////////////// group1
            if (int.Parse(PlayerPrefs.GetString("operationsLevel" + 0)) >= 3
            && int.Parse(PlayerPrefs.GetString("operationsLevel" + 1)) >= 3
            && int.Parse(PlayerPrefs.GetString("operationsLevel" + 2)) >= 3
            && int.Parse(PlayerPrefs.GetString("operationsLevel" + 3)) >= 3)
            {
                // Example: levels 3, 3, 4 and 3 for keys 0 to 3 reveal objects 0 to 3, and a
                // single 2 among them would keep all four as question objects.
                OperationsNormalObject[0].SetActive(true);
                OperationsNormalObject[1].SetActive(true);
                OperationsNormalObject[2].SetActive(true);
                OperationsNormalObject[3].SetActive(true);

                OperationsQuestionObject[0].SetActive(false);
                OperationsQuestionObject[1].SetActive(false);
                OperationsQuestionObject[2].SetActive(false);
                OperationsQuestionObject[3].SetActive(false);

            }
            else
            {
                // If any of keys 0 to 3 is below 3, all four slots show question objects.
                OperationsNormalObject[0].SetActive(false);
                OperationsNormalObject[1].SetActive(false);
                OperationsNormalObject[2].SetActive(false);
                OperationsNormalObject[3].SetActive(false);

                OperationsQuestionObject[0].SetActive(true);
                OperationsQuestionObject[1].SetActive(true);
                OperationsQuestionObject[2].SetActive(true);
                OperationsQuestionObject[3].SetActive(true);

            }
            ////////////////////////////////////////
            ////////////////// group2
            if (int.Parse(PlayerPrefs.GetString("operationsLevel" + 4)) >= 3
                && int.Parse(PlayerPrefs.GetString("operationsLevel" + 5)) >= 3
                && int.Parse(PlayerPrefs.GetString("operationsLevel" + 6)) >= 3
                && int.Parse(PlayerPrefs.GetString("operationsLevel" + 7)) >= 3)
            {
                // Group 2 covers keys and objects 4 to 7.
                OperationsNormalObject[4].SetActive(true);
                OperationsNormalObject[5].SetActive(true);
                OperationsNormalObject[6].SetActive(true);
                OperationsNormalObject[7].SetActive(true);

                OperationsQuestionObject[4].SetActive(false);
                OperationsQuestionObject[5].SetActive(false);
                OperationsQuestionObject[6].SetActive(false);
                OperationsQuestionObject[7].SetActive(false);
            }
            else
            {
                // If any of keys 4 to 7 is below 3, all four slots fall back here.
                OperationsNormalObject[4].SetActive(false);
                OperationsNormalObject[5].SetActive(false);
                OperationsNormalObject[6].SetActive(false);
                OperationsNormalObject[7].SetActive(false);

                OperationsQuestionObject[4].SetActive(true);
                OperationsQuestionObject[5].SetActive(true);
                OperationsQuestionObject[6].SetActive(true);
                OperationsQuestionObject[7].SetActive(true);

            }
            //////////////////////////////////////
            ////////////////// group3
            if (int.Parse(PlayerPrefs.GetString("operationsLevel" + 8)) >= 3
            && int.Parse(PlayerPrefs.GetString("operationsLevel" + 9)) >= 3
            && int.Parse(PlayerPrefs.GetString("operationsLevel" + 10)) >= 3
            && int.Parse(PlayerPrefs.GetString("operationsLevel" + 11)) >= 3)
            {
                // Group 3 covers keys and objects 8 to 11.
                OperationsNormalObject[8].SetActive(true);
                OperationsNormalObject[9].SetActive(true);
                OperationsNormalObject[10].SetActive(true);
                OperationsNormalObject[11].SetActive(true);

                OperationsQuestionObject[8].SetActive(false);
                OperationsQuestionObject[9].SetActive(false);
                OperationsQuestionObject[10].SetActive(false);
                OperationsQuestionObject[11].SetActive(false);
            }
            else
            {
                // If any of keys 8 to 11 is below 3, all four slots fall back here.
                OperationsNormalObject[8].SetActive(false);
                OperationsNormalObject[9].SetActive(false);
                OperationsNormalObject[10].SetActive(false);
                OperationsNormalObject[11].SetActive(false);

                OperationsQuestionObject[8].SetActive(true);
                OperationsQuestionObject[9].SetActive(true);
                OperationsQuestionObject[10].SetActive(true);
                OperationsQuestionObject[11].SetActive(true);

            }
            ////////////////////////////////////////
            ////////////////// group4
            if (int.Parse(PlayerPrefs.GetString("operationsLevel" + 12)) >= 3
            && int.Parse(PlayerPrefs.GetString("operationsLevel" + 13)) >= 3
            && int.Parse(PlayerPrefs.GetString("operationsLevel" + 14)) >= 3
            && int.Parse(PlayerPrefs.GetString("operationsLevel" + 15)) >= 3)
            {
                // Group 4 covers keys and objects 12 to 15.
                OperationsNormalObject[12].SetActive(true);
                OperationsNormalObject[13].SetActive(true);
                OperationsNormalObject[14].SetActive(true);
                OperationsNormalObject[15].SetActive(true);

                OperationsQuestionObject[12].SetActive(false);
                OperationsQuestionObject[13].SetActive(false);
                OperationsQuestionObject[14].SetActive(false);
                OperationsQuestionObject[15].SetActive(false);
            }
            else
            {
                // If any of keys 12 to 15 is below 3, all four slots fall back here.
                OperationsNormalObject[12].SetActive(false);
                OperationsNormalObject[13].SetActive(false);
                OperationsNormalObject[14].SetActive(false);
                OperationsNormalObject[15].SetActive(false);

                OperationsQuestionObject[12].SetActive(true);
                OperationsQuestionObject[13].SetActive(true);
                OperationsQuestionObject[14].SetActive(true);
                OperationsQuestionObject[15].SetActive(true);

            }
            ////////////////////////////////////////

            ////////////////// group5
            if (int.Parse(PlayerPrefs.GetString("operationsLevel" + 16)) >= 3
            && int.Parse(PlayerPrefs.GetString("operationsLevel" + 17)) >= 3
            && int.Parse(PlayerPrefs.GetString("operationsLevel" + 18)) >= 3
            && int.Parse(PlayerPrefs.GetString("operationsLevel" + 19)) >= 3)
            {
                // Group 5 covers keys and objects 16 to 19.
                OperationsNormalObject[16].SetActive(true);
                OperationsNormalObject[17].SetActive(true);
                OperationsNormalObject[18].SetActive(true);
                OperationsNormalObject[19].SetActive(true);

                OperationsQuestionObject[16].SetActive(false);
                OperationsQuestionObject[17].SetActive(false);
                OperationsQuestionObject[18].SetActive(false);
                OperationsQuestionObject[19].SetActive(false);
            }
            else
            {
                // If any of keys 16 to 19 is below 3, all four slots fall back here.
                OperationsNormalObject[16].SetActive(false);
                OperationsNormalObject[17].SetActive(false);
                OperationsNormalObject[18].SetActive(false);
                OperationsNormalObject[19].SetActive(false);

                OperationsQuestionObject[16].SetActive(true);
                OperationsQuestionObject[17].SetActive(true);
                OperationsQuestionObject[18].SetActive(true);
                OperationsQuestionObject[19].SetActive(true);

            }
            ////////////////////////////////////////

            ////////////////// group6
            if (int.Parse(PlayerPrefs.GetString("operationsLevel" + 20)) >= 3
            && int.Parse(PlayerPrefs.GetString("operationsLevel" + 21)) >= 3
            && int.Parse(PlayerPrefs.GetString("operationsLevel" + 22)) >= 3
            && int.Parse(PlayerPrefs.GetString("operationsLevel" + 23)) >= 3)
            {
                // Group 6 covers keys and objects 20 to 23.
                OperationsNormalObject[20].SetActive(true);
                OperationsNormalObject[21].SetActive(true);
                OperationsNormalObject[22].SetActive(true);
                OperationsNormalObject[23].SetActive(true);

                OperationsQuestionObject[20].SetActive(false);
                OperationsQuestionObject[21].SetActive(false);
                OperationsQuestionObject[22].SetActive(false);
                OperationsQuestionObject[23].SetActive(false);
            }
            else
            {
                // If any of keys 20 to 23 is below 3, all four slots fall back here.
                OperationsNormalObject[20].SetActive(false);
                OperationsNormalObject[21].SetActive(false);
                OperationsNormalObject[22].SetActive(false);
                OperationsNormalObject[23].SetActive(false);


                OperationsQuestionObject[20].SetActive(true);
                OperationsQuestionObject[21].SetActive(true);
                OperationsQuestionObject[22].SetActive(true);
                OperationsQuestionObject[23].SetActive(true);


            }
            ////////////////////////////////////////

            ////////////////// group7
            if (int.Parse(PlayerPrefs.GetString("operationsLevel" + 24)) >= 3
            && int.Parse(PlayerPrefs.GetString("operationsLevel" + 25)) >= 3
            && int.Parse(PlayerPrefs.GetString("operationsLevel" + 26)) >= 3
            && int.Parse(PlayerPrefs.GetString("operationsLevel" + 27)) >= 3)
            {
                // The last group reads keys 24 to 27 but maps them to the single object at index
                // 24, so OperationsNormalObject and OperationsQuestionObject need 25 entries.
                OperationsNormalObject[24].SetActive(true);

                OperationsQuestionObject[24].SetActive(false);

                // The operations label is hidden only when keys 24 to 27 all reach 3.
                OperationsCustmLabel.gameObject.SetActive(false);
            }
            else
            {
                // On failure object 24 shows its question form, and the label stays active.
                OperationsNormalObject[24].SetActive(false);


                OperationsQuestionObject[24].SetActive(true);


            }
        }
        else
        {
            // Only the label is hidden. The objects keep their previous states.
            OperationsCustmLabel.gameObject.SetActive(false);
        }
    }

    #endregion

    #region Earth Char ActiveImage Annimation
    /// <summary>
    /// Shows only the first earth character sprite set. The loop is bounded by
    /// earthChar1XAnim.Length, so earthChar2XAnim and earthChar3XAnim must be at least as long, or
    /// indexing throws.
    /// </summary>
    public void AnimZeroActivateSprite()
    {
        // Every index of each array is set, so the three sets stay in step element by element.
        for (int i = 0; i < earthChar1XAnim.Length; i++)
        {
            earthChar1XAnim[i].SetActive(true);
            earthChar2XAnim[i].SetActive(false);
            earthChar3XAnim[i].SetActive(false);
        }
    }

    /// <summary>
    /// Shows only the second set and hides the first and third.
    /// </summary>
    public void AnimOneActivateSprite()
    {
        for (int i = 0; i < earthChar1XAnim.Length; i++)
        {
            earthChar1XAnim[i].SetActive(false);
            earthChar2XAnim[i].SetActive(true);
            earthChar3XAnim[i].SetActive(false);
        }
    }

    /// <summary>
    /// Hides only the first set. Both the second and third sets are left active at every index.
    /// </summary>
    public void AnimTwoActivateSprite()
    {
        for (int i = 0; i < earthChar1XAnim.Length; i++)
        {
            earthChar1XAnim[i].SetActive(false);
            earthChar2XAnim[i].SetActive(true);
            earthChar3XAnim[i].SetActive(true);
        }
    }

    #endregion
    #region  FBI MainScene Methods

    /// <summary>
    /// Draws an FBI card. The handlers fbicard1click to fbicard5click are identical, so which card
    /// is tapped does not change the outcome, only the random draw does.
    /// </summary>
    public void fbicard1click()
    {
        // While the wait pop-up is visible the tap is ignored entirely, with no scene change, no
        // draw and no key reset.
        if (FBIwaitPopUp.activeSelf == false)
        {
            // Switches from the card-choice view to the result view before the draw is handled.
            fbiScene1.SetActive(false);
            fbiScene2.SetActive(true);

            // The integer overload of Random.Range excludes its upper bound, so the draw is 1, 2,
            // 3, 4 or 5, each equally likely.
            int randomNum = UnityEngine.Random.Range(1, 6);
            // CommonFbiClicks runs before trackfbi and the two flags are cleared, so it still sees
            // their earlier values.
            CommonFbiClicks(randomNum);

            // Writes trackfbi as 0 to PlayerPrefs after every accepted card tap.
            PlayerPrefs.SetInt("trackfbi", 0);
            // Both earth flags are cleared after the draw is handled, so they start false until
            // other code sets them again.
            fbiearthDoublebool = false;
            fbiearthReducedbool = false;
        }
    }

    /// <summary>
    /// Same behaviour as fbicard1click, including the wait pop-up check.
    /// </summary>
    public void fbicard2click()
    {
        if (FBIwaitPopUp.activeSelf == false)
        {
            fbiScene1.SetActive(false);
            fbiScene2.SetActive(true);

            // Also draws from 1 to 5 inclusive.
            int randomNum = UnityEngine.Random.Range(1, 6);
            CommonFbiClicks(randomNum);

            // Also resets trackfbi and the two earth flags after the draw.
            PlayerPrefs.SetInt("trackfbi", 0);
            fbiearthDoublebool = false;
            fbiearthReducedbool = false;
        }

    }
    /// <summary>
    /// Same behaviour as fbicard1click.
    /// </summary>
    public void fbicard3click()
    {
        if (FBIwaitPopUp.activeSelf == false)
        {
            fbiScene1.SetActive(false);
            fbiScene2.SetActive(true);

            // Also draws from 1 to 5 inclusive before passing the value on.
            int randomNum = UnityEngine.Random.Range(1, 6);
            CommonFbiClicks(randomNum);

            PlayerPrefs.SetInt("trackfbi", 0);
            fbiearthDoublebool = false;
            fbiearthReducedbool = false;
        }

    }
    /// <summary>
    /// Same behaviour as fbicard1click.
    /// </summary>
    public void fbicard4click()
    {
        if (FBIwaitPopUp.activeSelf == false)
        {
            fbiScene1.SetActive(false);
            fbiScene2.SetActive(true);
            // Also draws from 1 to 5 inclusive.
            int randomNum = UnityEngine.Random.Range(1, 6);
            CommonFbiClicks(randomNum);
            PlayerPrefs.SetInt("trackfbi", 0);
            fbiearthDoublebool = false;
            fbiearthReducedbool = false;
        }

    }
    /// <summary>
    /// Same behaviour as fbicard1click.
    /// </summary>
    public void fbicard5click()
    {
        if (FBIwaitPopUp.activeSelf == false)
        {
            fbiScene1.SetActive(false);
            fbiScene2.SetActive(true);
            // Also draws from 1 to 5 inclusive.
            int randomNum = UnityEngine.Random.Range(1, 6);
            CommonFbiClicks(randomNum);
            // Resets trackfbi and the earth flags in the same order as the other card handlers.
            PlayerPrefs.SetInt("trackfbi", 0);
            fbiearthDoublebool = false;
            fbiearthReducedbool = false;
        }

    }


    #endregion

}
