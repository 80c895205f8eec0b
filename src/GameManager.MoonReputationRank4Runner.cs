/*
 * Runs the paid upgrade of moon reputation slot 4 through three levels, keeping all progress in
 * PlayerPrefs. moonRunnerClick only acts once slot 4's lock flag is set, then uses the stored
 * counter "moonRunnerClick" (0, 1 or 2) to choose the next level. Each branch checks and deducts
 * moonscore, redraws the score, level and price labels, and writes a benefit string with a display
 * suffix. It also highlights a box, stores a total reputation figure, fires a one-time analytics
 * event and calls mooncommonReputation. The counter only advances after a successful purchase, and
 * the last level unlocks and fills in slot 5.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{


    /// <summary>
    /// Any counter value other than 0, 1 or 2 (3 after the final level) matches no branch, so later
    /// clicks do nothing. A failed purchase leaves all stored values unchanged.
    /// </summary>
    public void moonRunnerClick()
    {

        // Slot 4 stays inert until "moonreputationLockOrg4" is exactly 1. Any other stored value,
        // including an absent key read as 0, skips the whole method.
        if (PlayerPrefs.GetInt("moonreputationLockOrg4") == 1)
        {
            // Stage 0 buys level 1. It sets the counter to 1 only at the end of the successful
            // path, so the next click enters the stage 1 branch.
            if (PlayerPrefs.GetInt("moonRunnerClick") == 0)
            {
                // Both values are kept as decimal strings and compared as BigInteger, so scores
                // beyond the long range still compare correctly. BigInteger.Parse throws if either
                // stored string is not a number.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice4")))
                {

                    // The check above guarantees the difference is zero or more. For example, a
                    // score of 12000 and a price of 5000 leave 7000, which is stored in mynumber
                    // and written back as text.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice4"));
                    PlayerPrefs.SetString("moonscore", mynumber.ToString());
                    // The label formatter depends on digit count. "7000" has 4 characters and goes
                    // to CalculationBelow, while a 7-digit score such as "1234567" goes to
                    // Calculations.
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                    // The level is stored as text and copied straight into the slot 4 level label,
                    // so the label always matches the saved value.
                    PlayerPrefs.SetString("moonreputationLevel4", "1");
                    moonreputationLevelOrg[4].text = PlayerPrefs.GetString("moonreputationLevel4");
                    // The persisted flag makes the "R5.moon.lvl_1" event fire at most once per
                    // saved game, even if this level is bought again after a reset of the counter.
                    if (PlayerPrefs.GetInt("R5.moon.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R5.moon.lvl_1");
                        PlayerPrefs.SetInt("R5.moon.lvl_1", 1);
                    }
                    // The next level's price is double the one just paid, e.g. 5000 becomes 10000.
                    // The label is then set from the stored string, not from the local value.
                    BigInteger doubledPrice = BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice4")) * 2;

                    PlayerPrefs.SetString("moonreputationPrice4", doubledPrice.ToString());
                    moonreputationPriceOrg[4].text = Calculations(PlayerPrefs.GetString("moonreputationPrice4"));
                    // The benefit is a fixed display string for this level rather than a computed
                    // amount.
                    PlayerPrefs.SetString("moonreputationBenifit4", "24K");

                    // "moonbongBarValue0" picks a display suffix: 4 gives " + 20 % ", 3 gives " +
                    // 15 % ", 2 gives " + 10 % " and 1 gives " + 5 % ". Here the benefit was just
                    // set to "24K", so the "Completed" test is false and the suffix is always
                    // appended.
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit4").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[4].text = "Completed";

                        }
                        else
                        {
                            moonreputationBenifitOrg[4].text = PlayerPrefs.GetString("moonreputationBenifit4") + " + 20 % ";

                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit4").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[4].text = "Completed";

                        }
                        else
                        {
                            moonreputationBenifitOrg[4].text = PlayerPrefs.GetString("moonreputationBenifit4") + " + 15 % ";

                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit4").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[4].text = "Completed";

                        }
                        else
                        {
                            moonreputationBenifitOrg[4].text = PlayerPrefs.GetString("moonreputationBenifit4") + " + 10 % ";

                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit4").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[4].text = "Completed";

                        }
                        else
                        {
                            moonreputationBenifitOrg[4].text = PlayerPrefs.GetString("moonreputationBenifit4") + " + 5 % ";

                        }
                    }

                    else
                    {
                        // Values of 0, an absent key, or anything above 4 show the benefit with no
                        // bonus suffix.
                        moonreputationBenifitOrg[4].text = PlayerPrefs.GetString("moonreputationBenifit4");
                    }

                    // Clears the highlight on all boxes 0 through 28, so the array needs at least
                    // 29 entries. Box 4 is then the only one left active.
                    for (int j = 0; j < 29; j++)
                    {
                        moonreputationTransperntBoxOrg[j].gameObject.SetActive(false);
                    }
                    moonreputationTransperntBoxOrg[4].gameObject.SetActive(true);
                    // The total reputation is stored as a fixed number per level: 12000 here, then
                    // 24000 and 60000 in the later stages.
                    PlayerPrefs.SetString("moontatalreput", "12000");
                    // Advancing the counter before calling mooncommonReputation means that call
                    // already sees level 1 as bought.
                    PlayerPrefs.SetInt("moonRunnerClick", 1);
                    mooncommonReputation();
                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));
                }

                else
                {
                    // Shows the store popup when the score is below the price. No value is
                    // deducted and the counter is not advanced.
                    moonStorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("moonRunnerClick") == 1)
            {
                // Stage 1 buys level 2 with the price set by the doubling in stage 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice4")))
                {

                    // This deduction mirrors stage 0: the score minus the current slot 4 price.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice4"));
                    PlayerPrefs.SetString("moonscore", mynumber.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                    PlayerPrefs.SetString("moonreputationLevel4", "2");
                    moonreputationLevelOrg[4].text = PlayerPrefs.GetString("moonreputationLevel4");
                    if (PlayerPrefs.GetInt("R5.moon.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R5.moon.lvl_2");
                        PlayerPrefs.SetInt("R5.moon.lvl_2", 1);
                    }
                    // Raises the price by a factor of 2.5 using integer math: multiply by 25, then
                    // divide by 10. 10000 becomes 25000, and 10001 becomes 25002 because 250025 /
                    // 10 truncates.
                    BigInteger mul = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice4")), BigInteger.Parse("25"));
                    BigInteger div = BigInteger.Divide(mul, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("moonreputationPrice4", div.ToString());
                    moonreputationPriceOrg[4].text = Calculations(PlayerPrefs.GetString("moonreputationPrice4"));
                    // As in stage 0, "60K" never contains "Completed", so the suffix chain below
                    // always shows it with the bonus text chosen by "moonbongBarValue0".
                    PlayerPrefs.SetString("moonreputationBenifit4", "60K");

                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit4").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[4].text = "Completed";

                        }
                        else
                        {
                            moonreputationBenifitOrg[4].text = PlayerPrefs.GetString("moonreputationBenifit4") + " + 20 % ";

                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit4").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[4].text = "Completed";

                        }
                        else
                        {
                            moonreputationBenifitOrg[4].text = PlayerPrefs.GetString("moonreputationBenifit4") + " + 15 % ";

                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit4").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[4].text = "Completed";

                        }
                        else
                        {
                            moonreputationBenifitOrg[4].text = PlayerPrefs.GetString("moonreputationBenifit4") + " + 10 % ";

                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit4").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[4].text = "Completed";

                        }
                        else
                        {
                            moonreputationBenifitOrg[4].text = PlayerPrefs.GetString("moonreputationBenifit4") + " + 5 % ";

                        }
                    }

                    else
                    {
                        moonreputationBenifitOrg[4].text = PlayerPrefs.GetString("moonreputationBenifit4");
                    }
                    // Resets every highlight box and re-highlights slot 4, which stays the active
                    // slot until the final level.
                    for (int k = 0; k < 29; k++)
                    {
                        moonreputationTransperntBoxOrg[k].gameObject.SetActive(false);
                    }
                    moonreputationTransperntBoxOrg[4].gameObject.SetActive(true);
                    PlayerPrefs.SetString("moontatalreput", "24000");
                    // Counter 2 routes the next click to the final, slot-completing branch.
                    PlayerPrefs.SetInt("moonRunnerClick", 2);
                    mooncommonReputation();
                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));
                }
                else
                {
                    moonStorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("moonRunnerClick") == 2)
            {
                // Stage 2 buys level 3, the last one, at the price left by the 2.5 multiplier in
                // stage 1.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice4")))
                {

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice4"));
                    PlayerPrefs.SetString("moonscore", mynumber.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                    PlayerPrefs.SetString("moonreputationLevel4", "3");
                    moonreputationLevelOrg[4].text = PlayerPrefs.GetString("moonreputationLevel4");
                    // The one-time analytics flag and event for level 3 follow the same pattern as
                    // levels 1 and 2.
                    if (PlayerPrefs.GetInt("R5.moon.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R5.moon.lvl_3");
                        PlayerPrefs.SetInt("R5.moon.lvl_3", 1);
                    }

                    // The price becomes the non-numeric "-". It is never parsed again because the
                    // counter is set to 3 below, and no branch handles 3.
                    PlayerPrefs.SetString("moonreputationPrice4", "-");
                    moonreputationPriceOrg[4].text = PlayerPrefs.GetString("moonreputationPrice4");
                    // With the benefit stored as "Completed", every bonus-bar branch below shows
                    // plain "Completed" whatever "moonbongBarValue0" holds.
                    PlayerPrefs.SetString("moonreputationBenifit4", "Completed");

                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit4").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[4].text = "Completed";

                        }
                        else
                        {
                            moonreputationBenifitOrg[4].text = PlayerPrefs.GetString("moonreputationBenifit4") + " + 20 % ";

                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit4").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[4].text = "Completed";

                        }
                        else
                        {
                            moonreputationBenifitOrg[4].text = PlayerPrefs.GetString("moonreputationBenifit4") + " + 15 % ";

                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit4").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[4].text = "Completed";

                        }
                        else
                        {
                            moonreputationBenifitOrg[4].text = PlayerPrefs.GetString("moonreputationBenifit4") + " + 10 % ";

                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit4").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[4].text = "Completed";

                        }
                        else
                        {
                            moonreputationBenifitOrg[4].text = PlayerPrefs.GetString("moonreputationBenifit4") + " + 5 % ";

                        }
                    }

                    else
                    {
                        moonreputationBenifitOrg[4].text = PlayerPrefs.GetString("moonreputationBenifit4");
                    }
                    for (int k = 0; k < 29; k++)
                    {
                        moonreputationTransperntBoxOrg[k].gameObject.SetActive(false);
                    }
                    // The highlight moves to box 5, the slot this level unlocks, instead of
                    // staying on slot 4.
                    moonreputationTransperntBoxOrg[5].gameObject.SetActive(true);
                    // Counter 3 matches no branch, so slot 4 becomes permanently finished.
                    PlayerPrefs.SetInt("moonRunnerClick", 3);
                    // Setting slot 5's lock flag to 1 is the same gate form that slot 4 checks at
                    // the top of this method.
                    PlayerPrefs.SetInt("moonreputationLockOrg5", 1);
                    // Unlike the earlier stages, the territory label is refreshed here before
                    // mooncommonReputation is called, at the end of this branch.
                    PlayerPrefs.SetString("moontatalreput", "60000");
                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));
                    // Slot 5 starts at level "0" and its label is set from the stored value.
                    PlayerPrefs.SetString("moonreputationLevel5", "0");
                    moonreputationLevelOrg[5].text = PlayerPrefs.GetString("moonreputationLevel5");
                    // The stored slot 5 price must already be a numeric string, or
                    // BigInteger.Parse throws here.
                    BigInteger mybigInt = BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice5"));
                    PlayerPrefs.SetString("moonreputationPrice5", mybigInt.ToString());
                    // The price label is taken from the stored price for slot 5, which this branch
                    // writes back as text.
                    moonreputationPriceOrg[5].text = Calculations(PlayerPrefs.GetString("moonreputationPrice5"));
                    // Slot 5's first benefit value is fixed at "120K", so the "Completed" checks
                    // below are false and the suffix follows "moonbongBarValue0" as for slot 4.
                    PlayerPrefs.SetString("moonreputationBenifit5", "120K");
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit5").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[5].text = "Completed";

                        }
                        else
                        {
                            moonreputationBenifitOrg[5].text = PlayerPrefs.GetString("moonreputationBenifit5") + " + 20 % ";

                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit5").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[5].text = "Completed";

                        }
                        else
                        {
                            moonreputationBenifitOrg[5].text = PlayerPrefs.GetString("moonreputationBenifit5") + " + 15 % ";

                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit5").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[5].text = "Completed";

                        }
                        else
                        {
                            moonreputationBenifitOrg[5].text = PlayerPrefs.GetString("moonreputationBenifit5") + " + 10 % ";

                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit5").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[5].text = "Completed";

                        }
                        else
                        {
                            moonreputationBenifitOrg[5].text = PlayerPrefs.GetString("moonreputationBenifit5") + " + 5 % ";

                        }
                    }

                    else
                    {
                        // Any bar value outside 1 through 4 shows slot 5's benefit with no bonus
                        // text.
                        moonreputationBenifitOrg[5].text = PlayerPrefs.GetString("moonreputationBenifit5");
                    }
                    // Hides slot 5's lock overlay and shows its benefit text, making the newly
                    // unlocked slot visible on screen.
                    moonreputationLockOrg[5].gameObject.SetActive(false);
                    moonreputationBenifitOrg[5].gameObject.SetActive(true);
                    // mooncommonReputation runs last, after both slot 4's completion and slot 5's
                    // unlock have been saved.
                    mooncommonReputation();

                }
                else
                {
                    // A failed final purchase shows the store popup and keeps the counter at 2, so
                    // the player can try again later.
                    moonStorePopUp.SetActive(true);
                }
            }
        }


    }
}
