/*
 * Runs a five-card event: CommonFbiClicks reveals the chosen card, stores its number in the shared
 * fbiCardvalue, and fills the red and green labels with penalties or bonuses worked out as
 * percentages of gamescore, territorytotal and totalterritory. fbicardGreenBtnclick then reads
 * fbiCardvalue, so CommonFbiClicks must run first. The green click either spends wildcards (5, 2
 * or 3 for cards 1, 4 and 5), applies the card 2 bonus, or closes the event for card 3. All big
 * amounts are stored in PlayerPrefs as decimal strings and parsed with BigInteger, so every key
 * read this way must hold a valid integer string.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.Advertisements;
using System.Text;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Cards 1 to 5 each fill their own slot at index value-1 and mirror the face at index 5; any
    /// other value only updates fbiCardvalue and leaves the UI unchanged.
    /// </summary>
    public void CommonFbiClicks(int value)
    {
        // Kept in a field because fbicardGreenBtnclick acts on the card revealed here.
        fbiCardvalue = value;

        // Card 1 is the heaviest penalty at 70%. For example, gamescore "1000" gives 1000*70 =
        // 70000, then /100 = 700. The division truncates, so "15" gives 1050/100 = 10.
        if (value == 1)
        {
            // Slot 5 repeats the face just revealed, whichever card was picked.
            fbicards[0].spriteName = "1";
            fbicards[5].spriteName = "1";



            // Both choices are offered: take the penalty on red or pay wildcards on green.
            fbiRedBtn.SetActive(true);
            fbiGreenBtn.SetActive(true);


            // BigInteger.Parse throws FormatException on an empty string, and
            // PlayerPrefs.GetString returns "" for a missing key, so gamescore must already be
            // saved.
            BigInteger Credit_Reward2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("70"));
            BigInteger Credit_Reward3 = Credit_Reward2 / BigInteger.Parse("100");

            BigInteger moneyPerSec_Multiplier2 = BigInteger.Multiply(BigInteger.Parse(territorytotal), BigInteger.Parse("70"));
            BigInteger moneyPerSec_Multiplier3 = moneyPerSec_Multiplier2 / BigInteger.Parse("100");

            BigInteger totalterr_Multiplier2 = BigInteger.Multiply(BigInteger.Parse(totalterritory), BigInteger.Parse("70"));
            BigInteger totalterr_Multiplier3 = totalterr_Multiplier2 / BigInteger.Parse("100");

            // The bracketed hex tag colors the heading and [-] ends the color. Calculations
            // formats each amount for display.
            redLabel.text = "[FFFF00]PAY PENALTY[-] \n\nCREDITS -" + Calculations(Credit_Reward3.ToString()) + "\n\nMONEY /SEC -" + Calculations(moneyPerSec_Multiplier3.ToString()) + "\n\nTOTAL SUBSCRIBERS   -" + Calculations(totalterr_Multiplier3.ToString()) + " SUBSCRIBERS ";
            // Must match the cost of 5 that fbicardGreenBtnclick checks for card 1.
            greenLabel.text = "Pay 5 Wildcard";
            wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
            // Records that card 1 was drawn. Every successful green-click path clears all five
            // trackfbi flags again.
            PlayerPrefs.SetInt("trackfbi1", 1);

            // The reduced panel is shown for penalty cards (1, 4, 5) and the double panel only for
            // card 2.
            RewardfbiReduced.SetActive(true);
            RewardfbiDouble.SetActive(false);
        }

        // Card 2 is a bonus with no penalty, so only the green button appears. Its preview uses
        // 25%, while the click pays 25% or 50% depending on fbiearthDoublebool.
        if (value == 2)
        {
            fbicards[1].spriteName = "2";
            fbicards[5].spriteName = "2";

            fbiRedBtn.SetActive(false);
            fbiGreenBtn.SetActive(true);

            BigInteger Credit_Reward2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("25"));
            BigInteger Credit_Reward3 = Credit_Reward2 / BigInteger.Parse("100");

            BigInteger moneyPerSec_Multiplier2 = BigInteger.Multiply(BigInteger.Parse(territorytotal), BigInteger.Parse("25"));
            BigInteger moneyPerSec_Multiplier3 = moneyPerSec_Multiplier2 / BigInteger.Parse("100");

            BigInteger totalterr_Multiplier2 = BigInteger.Multiply(BigInteger.Parse(totalterritory), BigInteger.Parse("25"));
            BigInteger totalterr_Multiplier3 = totalterr_Multiplier2 / BigInteger.Parse("100");

            // Set even though fbiRedBtn is hidden for this card.
            redLabel.text = "Pay Penalty  " + Calculations(Credit_Reward3.ToString());
            greenLabel.text = "[FFFF00]CLAIM 25% BONUS[-] \n\nCREDITS +" + Calculations(Credit_Reward3.ToString()) + "\n\nMONEY /SEC +" + Calculations(moneyPerSec_Multiplier3.ToString()) + "\n\nTOTAL SUBSCRIBERS +" + Calculations(totalterr_Multiplier3.ToString()) + " SUBSCRIBERS ";
            // Same text as the green label; the green click later shows it by activating
            // fbiclaimReward.
            fbiclaimRewardlabel.text = "[FFFF00]CLAIM 25% BONUS[-] \n\nCREDITS +" + Calculations(Credit_Reward3.ToString()) + "\n\nMONEY /SEC +" + Calculations(moneyPerSec_Multiplier3.ToString()) + "\n\nTOTAL SUBSCRIBERS +" + Calculations(totalterr_Multiplier3.ToString()) + " SUBSCRIBERS ";
            wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
            PlayerPrefs.SetInt("trackfbi2", 1);
            RewardfbiDouble.SetActive(true);
            RewardfbiReduced.SetActive(false);
        }
        // Card 3 carries no amounts and lets the player leave, so neither reward panel is shown.
        if (value == 3)
        {
            fbicards[2].spriteName = "3";
            fbicards[5].spriteName = "3";


            fbiRedBtn.SetActive(false);
            fbiGreenBtn.SetActive(true);

            redLabel.text = "pay Penalty  ";
            greenLabel.text = "You Are Free to Go";
            wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
            PlayerPrefs.SetInt("trackfbi3", 1);
            RewardfbiDouble.SetActive(false);
            RewardfbiReduced.SetActive(false);
        }

        // Card 4 uses 20% for the penalty, with a wildcard cost of 2.
        if (value == 4)
        {


            fbicards[3].spriteName = "4";
            fbicards[5].spriteName = "4";
            fbiRedBtn.SetActive(true);
            fbiGreenBtn.SetActive(true);

            BigInteger Credit_Reward2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            BigInteger Credit_Reward3 = Credit_Reward2 / BigInteger.Parse("100");

            BigInteger moneyPerSec_Multiplier2 = BigInteger.Multiply(BigInteger.Parse(territorytotal), BigInteger.Parse("20"));
            BigInteger moneyPerSec_Multiplier3 = moneyPerSec_Multiplier2 / BigInteger.Parse("100");

            BigInteger totalterr_Multiplier2 = BigInteger.Multiply(BigInteger.Parse(totalterritory), BigInteger.Parse("20"));
            BigInteger totalterr_Multiplier3 = totalterr_Multiplier2 / BigInteger.Parse("100");

            redLabel.text = "[FFFF00]PAY PENALTY[-] \n\nCREDITS -" + Calculations(Credit_Reward3.ToString()) + "\n\nMONEY /SEC -" + Calculations(moneyPerSec_Multiplier3.ToString()) + "\n\nTOTAL SUBSCRIBERS   -" + Calculations(totalterr_Multiplier3.ToString()) + " SUBSCRIBERS ";
            greenLabel.text = "Pay 2 Wildcard";
            wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
            PlayerPrefs.SetInt("trackfbi4", 1);

            RewardfbiReduced.SetActive(true);
            RewardfbiDouble.SetActive(false);
        }
        // Card 5 uses 40% for the penalty, with a wildcard cost of 3.
        if (value == 5)
        {

            fbicards[4].spriteName = "5";
            fbicards[5].spriteName = "5";
            fbiRedBtn.SetActive(true);
            fbiGreenBtn.SetActive(true);

            BigInteger Credit_Reward2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("40"));
            BigInteger Credit_Reward3 = Credit_Reward2 / BigInteger.Parse("100");

            BigInteger moneyPerSec_Multiplier2 = BigInteger.Multiply(BigInteger.Parse(territorytotal), BigInteger.Parse("40"));
            BigInteger moneyPerSec_Multiplier3 = moneyPerSec_Multiplier2 / BigInteger.Parse("100");

            BigInteger totalterr_Multiplier2 = BigInteger.Multiply(BigInteger.Parse(totalterritory), BigInteger.Parse("40"));
            BigInteger totalterr_Multiplier3 = totalterr_Multiplier2 / BigInteger.Parse("100");

            redLabel.text = "[FFFF00]PAY PENALTY[-] \n\nCREDITS -" + Calculations(Credit_Reward3.ToString()) + "\n\nMONEY /SEC -" + Calculations(moneyPerSec_Multiplier3.ToString())+ "\n\nTOTAL SUBSCRIBERS   -" + Calculations(totalterr_Multiplier3.ToString()) + " SUBSCRIBERS ";
            greenLabel.text = "Pay 3 Wildcard";
            wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
            PlayerPrefs.SetInt("trackfbi5", 1);
            RewardfbiReduced.SetActive(true);
            RewardfbiDouble.SetActive(false);
        }
    }

    /// <summary>
    /// Runs the green choice for whichever card CommonFbiClicks last stored.
    /// </summary>
    public void fbicardGreenBtnclick()
    {
        // Card 1 costs 5 wildcards to escape the 70% penalty.
        if (fbiCardvalue == 1)
        {


            // PlayerPrefs.GetInt returns 0 for a missing key. Exactly 5 wildcards is enough and
            // leaves 0.
            if (PlayerPrefs.GetInt("wildcards") >= 5)
            {
                int wild = PlayerPrefs.GetInt("wildcards") - 5;

                PlayerPrefs.SetInt("wildcards", wild);
                wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
                // On payment the success object is shown and all card flags are reset so the draw
                // starts fresh.
                fbiGreen.SetActive(true);
                for (int i = 1; i < 6; i++)
                {
                    PlayerPrefs.SetInt("trackfbi" + i, 0);
                }

            }
            else
            {
                // With too few wildcards, the second scene is swapped for the third instead of
                // charging anything.
                fbiScene2.SetActive(false);
                fbiScene3.SetActive(true);
            }
        }

        // The flag only selects the rate for card 2: 50% inside this branch, 25% in the else-if.
        // When it is true, the 25% branch never runs.
        if (fbiearthDoublebool)
        {
            // Adds 50% to each value. For example, gamescore 1000 gains 1000*50/100 = 500 and
            // becomes 1500.
            if (fbiCardvalue == 2)
            {
                // credit points claim              
                BigInteger CreditReward1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("50"));
                BigInteger CreditReward = CreditReward1 / BigInteger.Parse("100");
                BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + CreditReward;
                PlayerPrefs.SetString("gamescore", newScore.ToString());

                // Up to six digits (at most 999999) use CalculationBelow; longer scores use
                // Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // timer 
                //earth
                BigInteger timerValue1 = BigInteger.Multiply(BigInteger.Parse(territorytotal), BigInteger.Parse("50"));
                // The same 50% step applied to territorytotal. For example, 200 becomes 300.
                BigInteger timerValue = timerValue1 / BigInteger.Parse("100");
                BigInteger updatedtimer = BigInteger.Parse(territorytotal) + timerValue;
                // The value is saved, then read back into the field before FuntimerExtra and
                // commonlabelterritoryvalues run, so they see the updated value.
                PlayerPrefs.SetString("territorytotal", updatedtimer.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");
                FuntimerExtra();
                commonlabelterritoryvalues();

                // total territoty
                BigInteger totalterritory1 = BigInteger.Multiply(BigInteger.Parse(totalterritory), BigInteger.Parse("50"));
                BigInteger totalterritory3 = totalterritory1 / BigInteger.Parse("100");
                BigInteger totalterritoryvalue = BigInteger.Parse(totalterritory) + totalterritory3;
                // The value is persisted under the key totalterritoryLabel and reloaded into the
                // totalterritory field, which CommonFbiClicks also parses.
                PlayerPrefs.SetString("totalterritoryLabel", totalterritoryvalue.ToString());
                totalterritory = PlayerPrefs.GetString("totalterritoryLabel");
                // Same six-digit threshold as the score: short values are shown raw, longer ones
                // go through Calculations.
                if (totalterritory.Length <= 6)
                {
                    totalterritoryLabel.text = totalterritory;
                }
                else
                {
                    totalterritoryLabel.text = Calculations(totalterritory);
                }

                // Shows the claim panel, clears the card flags and logs the claim.
                fbiclaimReward.SetActive(true);
                for (int i = 1; i < 6; i++)
                {
                    PlayerPrefs.SetInt("trackfbi" + i, 0);
                }
                // Both bonus rates report the same event name, so analytics cannot tell them
                // apart.
                Analytics.CustomEvent("claimbonus.earth");

            }
        }
        else if (fbiCardvalue == 2)
        {
            // credit points claim
            BigInteger CreditReward1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("25"));
            // The 25% version of the claim. For example, gamescore 1000 gains 250 and becomes
            // 1250; truncation means values under 4 gain nothing.
            BigInteger CreditReward = CreditReward1 / BigInteger.Parse("100");
            BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + CreditReward;
            PlayerPrefs.SetString("gamescore", newScore.ToString());          

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // timer 
            //earth
            BigInteger timerValue1 = BigInteger.Multiply(BigInteger.Parse(territorytotal), BigInteger.Parse("25"));
            BigInteger timerValue = timerValue1 / BigInteger.Parse("100");
            BigInteger updatedtimer = BigInteger.Parse(territorytotal) + timerValue;
            // Saved before the field refresh and the two calls below, in the same order as the 50%
            // branch.
            PlayerPrefs.SetString("territorytotal", updatedtimer.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");
            FuntimerExtra();            
            commonlabelterritoryvalues();

            // total territoty
            BigInteger totalterritory1 = BigInteger.Multiply(BigInteger.Parse(totalterritory), BigInteger.Parse("25"));
            BigInteger totalterritory3 = totalterritory1 / BigInteger.Parse("100");
            BigInteger totalterritoryvalue = BigInteger.Parse(totalterritory) + totalterritory3;
            // Reuses the totalterritoryLabel key so both rates persist to the same place.
            PlayerPrefs.SetString("totalterritoryLabel", totalterritoryvalue.ToString());
            totalterritory = PlayerPrefs.GetString("totalterritoryLabel");
            if (totalterritory.Length <= 6)
            {
                totalterritoryLabel.text = totalterritory;
            }
            else
            {
                totalterritoryLabel.text = Calculations(totalterritory);
            }

            // Unlike card 1, 4 and 5, this branch shows fbiclaimReward rather than fbiGreen.
            fbiclaimReward.SetActive(true);
            for (int i = 1; i < 6; i++)
            {
                PlayerPrefs.SetInt("trackfbi" + i, 0);
            }
            Analytics.CustomEvent("claimbonus.earth");
           

            
        }

        // Card 3 closes the event object at no cost and clears the flags.
        if (fbiCardvalue == 3)
        {
            fbi.SetActive(false);
            for (int i = 1; i < 6; i++)
            {
                PlayerPrefs.SetInt("trackfbi" + i, 0);
            }

        }
        // Card 4 costs 2 wildcards; failing that, it falls back to the same scene swap as card 1.
        if (fbiCardvalue == 4)
        {
            // Exactly 2 wildcards is accepted and leaves 0.
            if (PlayerPrefs.GetInt("wildcards") >= 2)
            {
                int wild = PlayerPrefs.GetInt("wildcards") - 2;
                PlayerPrefs.SetInt("wildcards", wild);
                wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
                fbiGreen.SetActive(true);
                for (int i = 1; i < 6; i++)
                {
                    PlayerPrefs.SetInt("trackfbi" + i, 0);
                }

            }
            else
            {
                fbiScene2.SetActive(false);
                fbiScene3.SetActive(true);
            }
        }
        // Card 5 costs 3 wildcards, with the same payment and fallback pattern.
        if (fbiCardvalue == 5)
        {

            if (PlayerPrefs.GetInt("wildcards") >= 3)
            {
                int wild = PlayerPrefs.GetInt("wildcards") - 3;
                PlayerPrefs.SetInt("wildcards", wild);
                wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
                fbiGreen.SetActive(true);
                for (int i = 1; i < 6; i++)
                {
                    PlayerPrefs.SetInt("trackfbi" + i, 0);
                }

            }
            else
            {
                fbiScene2.SetActive(false);
                fbiScene3.SetActive(true);
            }
        }

        // Reached on every card value, including when a wildcard payment was refused, so FBIscore
        // is reset to "0" after any green click that does not throw.
        PlayerPrefs.SetString("FBIscore", "0");
    }
}
