/*
 * Drives the moon area's upgrade hint objects, its three-way character sprite swap, the FBI card
 * mini-game and the farm capacity and rate labels, all reading and writing progress through
 * PlayerPrefs. The upgrade methods parse saved level strings and switch on hint objects once whole
 * groups of levels reach 3. In the card game, a card click draws a random value into
 * moonfbiCardvalue and sets up the prices and buttons. A later green or red button click reads
 * that value back to charge wildcards or change the "moonscore" string, so a card click must come
 * first. Every settled outcome clears the "moontrackfbi1" to "moontrackfbi5" flags.
 */
using System;
using System.Numerics;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Every level key read here must hold an integer string, because int.Parse throws on an empty
    /// or non-numeric value. With &amp;&amp; short-circuiting, the first level below 3 in a group
    /// stops that group's reads. Each group is tested on its own, so later groups can light up
    /// while earlier ones are still short.
    /// </summary>
    public void mooncommonOperations()
    {
        // When operations are locked the method only hides the label. The hint objects keep
        // whatever state they already had, since nothing here switches them off.
        if (PlayerPrefs.GetInt("moonoperationsunlock") == 1)
        {
            // The label is shown first and hidden again only by the final group, so it stays up
            // until levels 24 to 27 all reach 3.
            moonOperationsCustmLabel.gameObject.SetActive(true);
            // Levels 0 to 3 at 3 or more reveal hint objects 0 to 3. Each later block shifts both
            // ranges by four, so level 4n..4n+3 maps to object 4n..4n+3.
            if (int.Parse(PlayerPrefs.GetString("moonoperationsLevel0")) >= 3 && int.Parse(PlayerPrefs.GetString("moonoperationsLevel1")) >= 3 &&
               int.Parse(PlayerPrefs.GetString("moonoperationsLevel2")) >= 3 && int.Parse(PlayerPrefs.GetString("moonoperationsLevel3")) >= 3)
            {
                moonOperationsNormalObject[0].SetActive(true);
                moonOperationsNormalObject[1].SetActive(true);
                moonOperationsNormalObject[2].SetActive(true);
                moonOperationsNormalObject[3].SetActive(true);
            }
            if (int.Parse(PlayerPrefs.GetString("moonoperationsLevel4")) >= 3 && int.Parse(PlayerPrefs.GetString("moonoperationsLevel5")) >= 3 &&
                int.Parse(PlayerPrefs.GetString("moonoperationsLevel6")) >= 3 && int.Parse(PlayerPrefs.GetString("moonoperationsLevel7")) >= 3)
            {
                moonOperationsNormalObject[4].SetActive(true);
                moonOperationsNormalObject[5].SetActive(true);
                moonOperationsNormalObject[6].SetActive(true);
                moonOperationsNormalObject[7].SetActive(true);
            }
            if (int.Parse(PlayerPrefs.GetString("moonoperationsLevel8")) >= 3 && int.Parse(PlayerPrefs.GetString("moonoperationsLevel9")) >= 3 &&
                int.Parse(PlayerPrefs.GetString("moonoperationsLevel10")) >= 3 && int.Parse(PlayerPrefs.GetString("moonoperationsLevel11")) >= 3)
            {
                moonOperationsNormalObject[8].SetActive(true);
                moonOperationsNormalObject[9].SetActive(true);
                moonOperationsNormalObject[10].SetActive(true);
                moonOperationsNormalObject[11].SetActive(true);
            }
            if (int.Parse(PlayerPrefs.GetString("moonoperationsLevel12")) >= 3 && int.Parse(PlayerPrefs.GetString("moonoperationsLevel13")) >= 3 &&
                int.Parse(PlayerPrefs.GetString("moonoperationsLevel14")) >= 3 && int.Parse(PlayerPrefs.GetString("moonoperationsLevel15")) >= 3)
            {
                moonOperationsNormalObject[12].SetActive(true);
                moonOperationsNormalObject[13].SetActive(true);
                moonOperationsNormalObject[14].SetActive(true);
                moonOperationsNormalObject[15].SetActive(true);
            }
            if (int.Parse(PlayerPrefs.GetString("moonoperationsLevel16")) >= 3 && int.Parse(PlayerPrefs.GetString("moonoperationsLevel17")) >= 3 &&
                int.Parse(PlayerPrefs.GetString("moonoperationsLevel18")) >= 3 && int.Parse(PlayerPrefs.GetString("moonoperationsLevel19")) >= 3)
            {
                moonOperationsNormalObject[16].SetActive(true);
                moonOperationsNormalObject[17].SetActive(true);
                moonOperationsNormalObject[18].SetActive(true);
                moonOperationsNormalObject[19].SetActive(true);
            }
            if (int.Parse(PlayerPrefs.GetString("moonoperationsLevel20")) >= 3 && int.Parse(PlayerPrefs.GetString("moonoperationsLevel21")) >= 3 &&
                int.Parse(PlayerPrefs.GetString("moonoperationsLevel22")) >= 3 && int.Parse(PlayerPrefs.GetString("moonoperationsLevel23")) >= 3)
            {
                moonOperationsNormalObject[20].SetActive(true);
                moonOperationsNormalObject[21].SetActive(true);
                moonOperationsNormalObject[22].SetActive(true);
                moonOperationsNormalObject[23].SetActive(true);
            }
            // The last group reveals a single object, index 24, so moonOperationsNormalObject
            // needs at least 25 entries. It is also the only place that hides the label once it
            // has been shown.
            if (int.Parse(PlayerPrefs.GetString("moonoperationsLevel24")) >= 3 && int.Parse(PlayerPrefs.GetString("moonoperationsLevel25")) >= 3 &&
                int.Parse(PlayerPrefs.GetString("moonoperationsLevel26")) >= 3 && int.Parse(PlayerPrefs.GetString("moonoperationsLevel27")) >= 3)
            {
                moonOperationsNormalObject[24].SetActive(true);
                moonOperationsCustmLabel.gameObject.SetActive(false);
            }
        }
        else
        {
            moonOperationsCustmLabel.gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// Unlike the operations version, this shows the label with no unlock check. It reads only
    /// every third reputation level (2, 5, 8, … 26). Each passing check reveals three objects, from
    /// 3k to 3k+2 for the k-th check. The last check reveals two objects, so
    /// moonReputationNormalObject needs 26 entries.
    /// </summary>
    public void mooncommonReputation()
    {
        moonReputationCustmLabel.gameObject.SetActive(true);
        // Each checked key must parse as an integer. A missing key gives an empty string and
        // int.Parse throws before any later group is looked at.
        if (int.Parse(PlayerPrefs.GetString("moonreputationLevel2")) >= 3)
        {
            moonReputationNormalObject[0].SetActive(true);
            moonReputationNormalObject[1].SetActive(true);
            moonReputationNormalObject[2].SetActive(true);
        }
        if (int.Parse(PlayerPrefs.GetString("moonreputationLevel5")) >= 3)
        {
            moonReputationNormalObject[3].SetActive(true);
            moonReputationNormalObject[4].SetActive(true);
            moonReputationNormalObject[5].SetActive(true);
        }
        if (int.Parse(PlayerPrefs.GetString("moonreputationLevel8")) >= 3)
        {
            moonReputationNormalObject[6].SetActive(true);
            moonReputationNormalObject[7].SetActive(true);
            moonReputationNormalObject[8].SetActive(true);
        }
        if (int.Parse(PlayerPrefs.GetString("moonreputationLevel11")) >= 3)
        {
            moonReputationNormalObject[9].SetActive(true);
            moonReputationNormalObject[10].SetActive(true);
            moonReputationNormalObject[11].SetActive(true);
        }
        if (int.Parse(PlayerPrefs.GetString("moonreputationLevel14")) >= 3)
        {
            moonReputationNormalObject[12].SetActive(true);
            moonReputationNormalObject[13].SetActive(true);
            moonReputationNormalObject[14].SetActive(true);
        }
        if (int.Parse(PlayerPrefs.GetString("moonreputationLevel17")) >= 3)
        {
            moonReputationNormalObject[15].SetActive(true);
            moonReputationNormalObject[16].SetActive(true);
            moonReputationNormalObject[17].SetActive(true);
        }
        if (int.Parse(PlayerPrefs.GetString("moonreputationLevel20")) >= 3)
        {
            moonReputationNormalObject[18].SetActive(true);
            moonReputationNormalObject[19].SetActive(true);
            moonReputationNormalObject[20].SetActive(true);
        }
        if (int.Parse(PlayerPrefs.GetString("moonreputationLevel23")) >= 3)
        {
            moonReputationNormalObject[21].SetActive(true);
            moonReputationNormalObject[22].SetActive(true);
            moonReputationNormalObject[23].SetActive(true);
        }
        // Reputation level 26 reaching 3 is the only thing that hides the label again.
        if (int.Parse(PlayerPrefs.GetString("moonreputationLevel26")) >= 3)
        {
            moonReputationNormalObject[24].SetActive(true);
            moonReputationNormalObject[25].SetActive(true);
            moonReputationCustmLabel.gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// The three sprite methods keep exactly one character set visible per slot. The loop bound
    /// comes from moonBG3Char1XAnim, so the other two arrays need at least as many entries or the
    /// indexing throws.
    /// </summary>
    public void moonAnimZeroActivateSprite()
    {
        for (int i = 0; i < moonBG3Char1XAnim.Length; i++)
        {
            moonBG3Char1XAnim[i].SetActive(true);
            moonBG3Char2XAnim[i].SetActive(false);
            moonBG3Char3XAnim[i].SetActive(false);
        }
    }
    /// <summary>
    /// Same loop as above, leaving only the second character set visible.
    /// </summary>
    public void moonAnimOneActivateSprite()
    {
        for (int i = 0; i < moonBG3Char1XAnim.Length; i++)
        {
            moonBG3Char1XAnim[i].SetActive(false);
            moonBG3Char2XAnim[i].SetActive(true);
            moonBG3Char3XAnim[i].SetActive(false);
        }
    }
    /// <summary>
    /// Same loop as above, leaving only the third character set visible.
    /// </summary>
    public void moonAnimTwoActivateSprite()
    {
        for (int i = 0; i < moonBG3Char1XAnim.Length; i++)
        {
            moonBG3Char1XAnim[i].SetActive(false);
            moonBG3Char2XAnim[i].SetActive(false);
            moonBG3Char3XAnim[i].SetActive(true);
        }
    }
    /// <summary>
    /// The five card handlers are identical. The outcome never depends on which card was tapped,
    /// because Random.Range with int bounds excludes the upper bound and always yields 1 to 5.
    /// </summary>
    public void moonfbicard1click()
    {
        moonfbiScene1.SetActive(false);
        moonfbiScene2.SetActive(true);
        // Switching scenes before drawing means moonCommonFbiClicks fills in the controls of the
        // newly shown second scene.
        int value = UnityEngine.Random.Range(1, 6);
        moonCommonFbiClicks(value);
        // The general flag is zeroed, while moonCommonFbiClicks sets the per-value flag for the
        // drawn number to 1.
        PlayerPrefs.SetInt("moontrackfbi", 0);
        // Both modifier flags are cleared after the draw. The next green or red press therefore
        // uses the full percentages unless something sets a flag again in between.
        fbimoonDoublebool = false;
        fbimoonReducedbool = false;
    }
    /// <summary>
    /// Identical to the first card handler; only the button wiring differs.
    /// </summary>
    public void moonfbicard2click()
    {
        moonfbiScene1.SetActive(false);
        moonfbiScene2.SetActive(true);
        int value = UnityEngine.Random.Range(1, 6);
        moonCommonFbiClicks(value);
        PlayerPrefs.SetInt("moontrackfbi", 0);
        fbimoonDoublebool = false;
        fbimoonReducedbool = false;
    }
    /// <summary>
    /// Identical to the first card handler.
    /// </summary>
    public void moonfbicard3click()
    {
        moonfbiScene1.SetActive(false);
        moonfbiScene2.SetActive(true);
        int value = UnityEngine.Random.Range(1, 6);
        moonCommonFbiClicks(value);
        PlayerPrefs.SetInt("moontrackfbi", 0);
        fbimoonDoublebool = false;
        fbimoonReducedbool = false;
    }
    /// <summary>
    /// Identical to the first card handler.
    /// </summary>
    public void moonfbicard4click()
    {
        moonfbiScene1.SetActive(false);
        moonfbiScene2.SetActive(true);
        int value = UnityEngine.Random.Range(1, 6);
        moonCommonFbiClicks(value);
        PlayerPrefs.SetInt("moontrackfbi", 0);
        fbimoonDoublebool = false;
        fbimoonReducedbool = false;
    }
    /// <summary>
    /// Identical to the first card handler.
    /// </summary>
    public void moonfbicard5click()
    {
        moonfbiScene1.SetActive(false);
        moonfbiScene2.SetActive(true);
        int value = UnityEngine.Random.Range(1, 6);
        moonCommonFbiClicks(value);
        PlayerPrefs.SetInt("moontrackfbi", 0);
        fbimoonDoublebool = false;
        fbimoonReducedbool = false;
    }
    /// <summary>
    /// Stores the drawn value for the green and red handlers, then configures the second scene.
    /// Slot value-1 and slot 5 both take the number as sprite name, so moonfbicards needs six
    /// entries. Each branch picks which buttons show, fills in the price labels and marks its
    /// "moontrackfbiN" key. It also chooses which reward offer object is visible: the
    /// reduced-penalty offer for values 1, 4 and 5, the double offer for 2, and neither for 3.
    /// </summary>
    public void moonCommonFbiClicks(int moonvalue)
    {
        moonfbiCardvalue = moonvalue;
        if (moonvalue == 1)
        {
            moonfbicards[0].spriteName = "1";
            moonfbicards[5].spriteName = "1";
            moonfbiRedBtn.SetActive(true);
            moonfbiGreenBtn.SetActive(true);
            // The shown penalty is 70% of the score, truncated by BigInteger division. For a score
            // of 1000 that is 70000 / 100 = 700. For a score of 7 it is 490 / 100 = 4.
            tempmynumber46 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonscore")), BigInteger.Parse("70"));
            tempmynumber47 = BigInteger.Divide(tempmynumber46, BigInteger.Parse("100"));
            moonredLabel.text = "Pay Penalty  " + Calculations(tempmynumber47.ToString());
            // The green option for this value costs 5 wildcards, and moonfbicardGreenBtnclick
            // checks that same price.
            moongreenLabel.text = "Pay 5 Wildcard";
            moonwildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
            PlayerPrefs.SetInt("moontrackfbi1", 1);
            RewardfbiReducedmoon.SetActive(true);
            RewardfbiDoublemoon.SetActive(false);
        }
        if (moonvalue == 2)
        {
            moonfbicards[1].spriteName = "2";
            moonfbicards[5].spriteName = "2";
            // Value 2 is a bonus, so only the green button shows, even though the red label is
            // still filled in.
            moonfbiRedBtn.SetActive(false);
            moonfbiGreenBtn.SetActive(true);
            // The bonus figure is 25% of the score, for example 1000 * 25 / 100 = 250. The same
            // figure goes on the red, green and claim labels.
            tempmynumber48 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonscore")), BigInteger.Parse("25"));
            tempmynumber49 = BigInteger.Divide(tempmynumber48, BigInteger.Parse("100"));
            moonredLabel.text = "Pay Penalty  " + Calculations(tempmynumber49.ToString());
            moongreenLabel.text = "+25% M" + Calculations(tempmynumber49.ToString());
            moonfbiclaimRewardlabel.text = "Claim 25% Bonus\n M " + Calculations(tempmynumber49.ToString());  
            moonwildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
            PlayerPrefs.SetInt("moontrackfbi2", 1);
            RewardfbiDoublemoon.SetActive(true);
            RewardfbiReducedmoon.SetActive(false);
        }
        if (moonvalue == 3)
        {
            moonfbicards[2].spriteName = "3";
            moonfbicards[5].spriteName = "3";
            // Value 3 carries no cost or bonus. Only the green button shows, and its handler just
            // closes the popup.
            moonfbiRedBtn.SetActive(false);
            moonfbiGreenBtn.SetActive(true);
            moonredLabel.text = "pay Penalty  ";
            moongreenLabel.text = "You Are Free to Go";
            moonwildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
            PlayerPrefs.SetInt("moontrackfbi3", 1);
            RewardfbiDoublemoon.SetActive(false);
            RewardfbiReducedmoon.SetActive(false);

        }
        if (moonvalue == 4)
        {
            moonfbicards[3].spriteName = "4";
            moonfbicards[5].spriteName = "4";
            moonfbiRedBtn.SetActive(true);
            moonfbiGreenBtn.SetActive(true);
            // The shown penalty is 20%, for example 200 on a score of 1000. The green route costs
            // 2 wildcards.
            tempmynumber50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonscore")), BigInteger.Parse("20"));
            tempmynumber51 = BigInteger.Divide(tempmynumber50, BigInteger.Parse("100"));
            moonredLabel.text = "Pay Penalty  " + Calculations(tempmynumber51.ToString());
            moongreenLabel.text = "Pay 2 Wildcard";
            moonwildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
            PlayerPrefs.SetInt("moontrackfbi4", 1);
            RewardfbiReducedmoon.SetActive(true);
            RewardfbiDoublemoon.SetActive(false);
        }
        if (moonvalue == 5)
        {
            moonfbicards[4].spriteName = "5";
            moonfbicards[5].spriteName = "5";
            moonfbiRedBtn.SetActive(true);
            moonfbiGreenBtn.SetActive(true);
            // The shown penalty is 40%, for example 400 on a score of 1000. The green route costs
            // 3 wildcards.
            tempmynumber52 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonscore")), BigInteger.Parse("40"));
            tempmynumber53 = BigInteger.Divide(tempmynumber52, BigInteger.Parse("100"));
            moonredLabel.text = "Pay Penalty  " + Calculations(tempmynumber53.ToString());
            moongreenLabel.text = "Pay 3 Wildcard";
            moonwildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
            PlayerPrefs.SetInt("moontrackfbi5", 1);
            RewardfbiReducedmoon.SetActive(true);
            RewardfbiDoublemoon.SetActive(false);
        }
    }
    /// <summary>
    /// Acts on moonfbiCardvalue as set by the last moonCommonFbiClicks call. With no draw since
    /// startup, the field keeps its default and no branch may match. Wildcard prices are 5 for
    /// value 1, 2 for value 4 and 3 for value 5. Every branch subtracts only after checking the
    /// balance, so the count never goes below zero. When the balance is too low, the second scene
    /// is swapped for the third, the same move moonfbicardwildCardclick makes.
    /// </summary>
    public void moonfbicardGreenBtnclick()
    {
        if (moonfbiCardvalue == 1)
        {
            if (PlayerPrefs.GetInt("wildcards") >= 5)
            {
                // Reads the balance again instead of caching it. With 7 wildcards this stores 2
                // and updates the label to "X 2".
                int wildcardValue = PlayerPrefs.GetInt("wildcards") - 5;
                PlayerPrefs.SetInt("wildcards", wildcardValue);
                moonwildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
                moonfbiGreen.SetActive(true);

                // Runs i from 1 to 5, clearing every per-value flag, not just the one for the
                // drawn card.
                for (int i = 1; i < 6; i++)
                {
                    PlayerPrefs.SetInt("moontrackfbi" + i, 0);
                }
            }
            else
            {
                moonfbiScene2.SetActive(false);
                moonfbiScene3.SetActive(true);
            }
        }
        // With the double flag set, value 2 adds 50% instead of 25%. If the flag is set and the
        // value is not 2, this block does nothing and the else-if below is skipped too.
        if(fbimoonDoublebool)
        {
            if (moonfbiCardvalue == 2)
            {
                // Adds half the score, truncated. For 1000 this is 1000 * 50 / 100 = 500, so the
                // stored score becomes 1500.
                BigInteger tempscore = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonscore")), BigInteger.Parse("50"));
                BigInteger tempscore1 = BigInteger.Divide(tempscore, BigInteger.Parse("100"));
                BigInteger add = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) + tempscore1;
                PlayerPrefs.SetString("moonscore", add.ToString());
                // The saved score's digit count picks the formatter. "999999" (6 characters) goes
                // to CalculationBelow and "1000000" (7) goes to Calculations.
                if (PlayerPrefs.GetString("moonscore").Length <= 6)
                {
                    moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                }
                else
                {
                    moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                }
                moonfbiclaimReward.SetActive(true);

                for (int i = 1; i < 6; i++)
                {
                    PlayerPrefs.SetInt("moontrackfbi" + i, 0);
                }
                Analytics.CustomEvent("claimbonus.moon");
            }
        }
        else if (moonfbiCardvalue == 2)
        {
            // The plain bonus adds 25%, for example 1000 + 250 = 1250. On a score of 3, 75 / 100 =
            // 0, so nothing is added.
            BigInteger tempscore = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonscore")), BigInteger.Parse("25"));
            BigInteger tempscore1 = BigInteger.Divide(tempscore, BigInteger.Parse("100"));
            BigInteger add = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) + tempscore1;
            PlayerPrefs.SetString("moonscore", add.ToString());
            if (PlayerPrefs.GetString("moonscore").Length <= 6)
            {
                moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
            }
            else
            {
                moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
            }
            moonfbiclaimReward.SetActive(true);

            for (int i = 1; i < 6; i++)
            {
                PlayerPrefs.SetInt("moontrackfbi" + i, 0);
            }
            // The analytics event is logged only when a bonus is actually granted, not on every
            // green press.
            Analytics.CustomEvent("claimbonus.moon");
        }
        // The free card needs no payment. It closes the whole popup directly instead of opening a
        // result panel.
        if (moonfbiCardvalue == 3)
        {
            moonfbi.SetActive(false);
            for (int i = 1; i < 6; i++)
            {
                PlayerPrefs.SetInt("moontrackfbi" + i, 0);
            }

        }
        if (moonfbiCardvalue == 4)
        {
            // With 2 or more wildcards the cost is taken and the green result panel opens.
            // Otherwise the player is sent to the third scene.
            if (PlayerPrefs.GetInt("wildcards") >= 2)
            {
                int wildcardValue = PlayerPrefs.GetInt("wildcards") - 2;
                PlayerPrefs.SetInt("wildcards", wildcardValue);
                moonwildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
                moonfbiGreen.SetActive(true);
                for (int i = 1; i < 6; i++)
                {
                    PlayerPrefs.SetInt("moontrackfbi" + i, 0);
                }
            }
            else
            {
                moonfbiScene2.SetActive(false);
                moonfbiScene3.SetActive(true);
            }
        }
        if (moonfbiCardvalue == 5)
        {
            // With 3 or more wildcards the cost is taken. A balance of exactly 3 leaves 0.
            if (PlayerPrefs.GetInt("wildcards") >= 3)
            {
                int wildcardValue = PlayerPrefs.GetInt("wildcards") - 3;
                PlayerPrefs.SetInt("wildcards", wildcardValue);
                moonwildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
                moonfbiGreen.SetActive(true);
                for (int i = 1; i < 6; i++)
                {
                    PlayerPrefs.SetInt("moontrackfbi" + i, 0);
                }
            }
            else
            {
                moonfbiScene2.SetActive(false);
                moonfbiScene3.SetActive(true);
            }
        }
    }
    /// <summary>
    /// Pays the penalty for values 1, 4 and 5 by cutting the saved score. Values 2 and 3 leave the
    /// score unchanged. The reduced flag halves each rate: 70% becomes 35%, 20% becomes 10%, and
    /// 40% becomes 20%. The analytics event at the end fires on every call, whatever the value.
    /// </summary>
    public void moonfbicardRedBtnclick()
    {
        if (fbimoonReducedbool)
        {
            if (moonfbiCardvalue == 1)
            {
                // The reduced penalty for value 1 is 35%. A score of 1000 loses 350 and keeps 650.
                BigInteger tempscore = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonscore")), BigInteger.Parse("35"));
                BigInteger result = BigInteger.Divide(tempscore, BigInteger.Parse("100"));
                BigInteger reduced = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - result;
                PlayerPrefs.SetString("moonscore", reduced.ToString());
                // The formatter is chosen by the digit count of the new score, as in the green
                // handler.
                if (PlayerPrefs.GetString("moonscore").Length <= 6)
                {
                    moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                }
                else
                {
                    moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                }
                moonfbiRed.SetActive(true);

                // Clears all five per-value flags once the penalty is paid.
                for (int i = 1; i < 6; i++)
                {
                    PlayerPrefs.SetInt("moontrackfbi" + i, 0);
                }
            }
            if (moonfbiCardvalue == 4)
            {
                // The reduced penalty for value 4 is 10%. A score of 1000 keeps 900.
                BigInteger tempscore = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonscore")), BigInteger.Parse("10"));
                BigInteger result = BigInteger.Divide(tempscore, BigInteger.Parse("100"));
                BigInteger reduced = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - result;
                PlayerPrefs.SetString("moonscore", reduced.ToString());
                if (PlayerPrefs.GetString("moonscore").Length <= 6)
                {
                    moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                }
                else
                {
                    moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                }
                moonfbiRed.SetActive(true);
                for (int i = 1; i < 6; i++)
                {
                    PlayerPrefs.SetInt("moontrackfbi" + i, 0);
                }
            }
            if (moonfbiCardvalue == 5)
            {
                // The reduced penalty for value 5 is 20%. A score of 1000 keeps 800.
                BigInteger tempscore = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonscore")), BigInteger.Parse("20"));
                BigInteger result = BigInteger.Divide(tempscore, BigInteger.Parse("100"));
                BigInteger reduced = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - result;
                PlayerPrefs.SetString("moonscore", reduced.ToString());
                if (PlayerPrefs.GetString("moonscore").Length <= 6)
                {
                    moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                }
                else
                {
                    moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                }
                moonfbiRed.SetActive(true);
                for (int i = 1; i < 6; i++)
                {
                    PlayerPrefs.SetInt("moontrackfbi" + i, 0);
                }
            }
        }
        else
        {
            if (moonfbiCardvalue == 1)
            {
                // The full penalty for value 1 matches the 70% shown on the red label. A score of
                // 1000 keeps 300. Because the result is truncated, a score of 1 loses 0.
                BigInteger tempscore = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonscore")), BigInteger.Parse("70"));
                BigInteger result = BigInteger.Divide(tempscore, BigInteger.Parse("100"));
                BigInteger reduced = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - result;
                PlayerPrefs.SetString("moonscore", reduced.ToString());
                if (PlayerPrefs.GetString("moonscore").Length <= 6)
                {
                    moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                }
                else
                {
                    moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                }
                moonfbiRed.SetActive(true);

                for (int i = 1; i < 6; i++)
                {
                    PlayerPrefs.SetInt("moontrackfbi" + i, 0);
                }
            }
            if (moonfbiCardvalue == 4)
            {
                // The full penalty for value 4 is the 20% shown on its label, so a score of 1000
                // keeps 800.
                BigInteger tempscore = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonscore")), BigInteger.Parse("20"));
                BigInteger result = BigInteger.Divide(tempscore, BigInteger.Parse("100"));
                BigInteger reduced = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - result;
                PlayerPrefs.SetString("moonscore", reduced.ToString());
                if (PlayerPrefs.GetString("moonscore").Length <= 6)
                {
                    moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                }
                else
                {
                    moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                }
                moonfbiRed.SetActive(true);
                for (int i = 1; i < 6; i++)
                {
                    PlayerPrefs.SetInt("moontrackfbi" + i, 0);
                }
            }
            if (moonfbiCardvalue == 5)
            {
                // The full penalty for value 5 is the 40% shown on its label, so a score of 1000
                // keeps 600.
                BigInteger tempscore = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonscore")), BigInteger.Parse("40"));
                BigInteger result = BigInteger.Divide(tempscore, BigInteger.Parse("100"));
                BigInteger reduced = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - result;
                PlayerPrefs.SetString("moonscore", reduced.ToString());
                if (PlayerPrefs.GetString("moonscore").Length <= 6)
                {
                    moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                }
                else
                {
                    moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                }
                moonfbiRed.SetActive(true);
                for (int i = 1; i < 6; i++)
                {
                    PlayerPrefs.SetInt("moontrackfbi" + i, 0);
                }

            }
        }
        // Logged after any red press, including for values the branches above ignore.
        Analytics.CustomEvent("penalty.button.moon");
    }
    /// <summary>
    /// Closes the popup and the red result panel together, so the panel is already hidden the next
    /// time the popup opens.
    /// </summary>
    public void moonRedOkayClick()
    {
        moonfbi.SetActive(false);
        moonfbiRed.SetActive(false);
    }
    /// <summary>
    /// Same as above for the panel shown after paying wildcards.
    /// </summary>
    public void moongreenOkayClick()
    {
        moonfbi.SetActive(false);
        moonfbiGreen.SetActive(false);
    }
    /// <summary>
    /// Same as above for the panel shown after a value 2 bonus.
    /// </summary>
    public void moongreenOkayClaimClick()
    {
        moonfbi.SetActive(false);
        moonfbiclaimReward.SetActive(false);
    }
    /// <summary>
    /// Shows the third scene in place of the second. The green handler makes this same switch when
    /// wildcards run short.
    /// </summary>
    public void moonfbicardwildCardclick()
    {
        moonfbiScene2.SetActive(false);
        moonfbiScene3.SetActive(true);
    }
    /// <summary>
    /// Reverses the switch above, returning to the card result scene.
    /// </summary>
    public void moonfbicardgobackclick()
    {
        moonfbiScene3.SetActive(false);
        moonfbiScene2.SetActive(true);
    }
    /// <summary>
    /// Only builds label text; no bonus is applied to the saved values here. Each bar level adds a
    /// suffix of 5% per step, so level 1 gives "+ 5 %" and level 4 gives "+ 20 %". Level 0 gets no
    /// suffix, as does a missing key (GetInt returns 0) or any value outside 1 to 4.
    /// </summary>
    public void commonlabeloperationMoonvalues()
    {
        // The capacity label shows earned over total capacity, and both are formatted with
        // Calculations regardless of length.
        if (PlayerPrefs.GetInt("moonbongBarValue1") == 4)
        {
            moonfarmTotalCapacity.text = "M " + Calculations(PlayerPrefs.GetString("moonearnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("moontotalcapacity")) + " + 20 % ";
        }
        else if (PlayerPrefs.GetInt("moonbongBarValue1") == 3)
        {
            moonfarmTotalCapacity.text = "M " + Calculations(PlayerPrefs.GetString("moonearnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("moontotalcapacity")) + " + 15 % ";
        }
        else if (PlayerPrefs.GetInt("moonbongBarValue1") == 2)
        {
            moonfarmTotalCapacity.text = "M " + Calculations(PlayerPrefs.GetString("moonearnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("moontotalcapacity")) + " + 10 % ";
        }
        else if (PlayerPrefs.GetInt("moonbongBarValue1") == 1)
        {
            moonfarmTotalCapacity.text = "M " + Calculations(PlayerPrefs.GetString("moonearnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("moontotalcapacity")) + " + 5 % ";
        }
        else
        {
            moonfarmTotalCapacity.text = "M " + Calculations(PlayerPrefs.GetString("moonearnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("moontotalcapacity"));
        }
        // The hourly rate label uses the second bar value with the same 5% per level steps. The
        // percentage goes on a second line.
        if (PlayerPrefs.GetInt("moonbongBarValue2") == 4)
        {
            moonfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("moontotalhrs")) + "/Hr\n+ 20 %";
        }
        else if (PlayerPrefs.GetInt("moonbongBarValue2") == 3)
        {
            moonfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("moontotalhrs")) + "/Hr\n+ 15 %";
        }
        else if (PlayerPrefs.GetInt("moonbongBarValue2") == 2)
        {
            moonfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("moontotalhrs")) + "/Hr\n+ 10 %";
        }
        else if (PlayerPrefs.GetInt("moonbongBarValue2") == 1)
        {
            moonfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("moontotalhrs")) + "/Hr\n+ 5 %";
        }
        else
        {
            moonfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("moontotalhrs")) + "/Hr";
        }

    }
    /// <summary>
    /// Hides the special deal purchase popup.
    /// </summary>
    public void specialDealPopUpIAPClose()
    {
        specialDealPopUpIAP.SetActive(false);
    }
}
