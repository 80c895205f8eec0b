/*
 * Sells up to three successive upgrade levels for reputation slot 2 in the moon area, paying from
 * the moon score and keeping all progress in PlayerPrefs keys. The handler reads a step counter to
 * pick which purchase applies. If the score covers the current slot-2 price, it charges it, then
 * rewrites the level, next price, benefit text and highlight box and refreshes the labels. The
 * third purchase marks slot 2 completed and unlocks slot 3 with its starting values. When the
 * score is too low, only the store popup opens and no key changes. Number formatting
 * (Calculations, CalculationBelow), the shared mynumber field and mooncommonReputation come from
 * other GameManager members.
 */
using System;
using UnityEngine;
using System.Numerics;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Handles a press on the slot-2 upgrade control. The moonLocalHippyClick key works as a step
    /// counter (0, 1, 2), and each successful purchase advances it by one, so three affordable
    /// presses take the slot from level 0 to level 3. Once the counter holds 3, or any value other
    /// than 0 to 2, no branch matches and the press does nothing.
    /// </summary>
    public void moonLocalHippyClick()
    {
        // Nothing happens until slot 2's lock flag is 1. The final step below sets the matching
        // flag for slot 3, so slots open one after another.
        if (PlayerPrefs.GetInt("moonreputationLockOrg2") == 1)
        {
            // Step 0 is the first purchase, taking slot 2 from level 0 to level 1.
            if (PlayerPrefs.GetInt("moonLocalHippyClick") == 0)
            {
                // BigInteger keeps the comparison exact for scores beyond the range of long. Both
                // keys must hold integer strings or Parse throws before anything is charged. An
                // equal score counts as affordable and leaves a score of 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice2")))
                {
                    // The result goes into the shared mynumber field rather than a local. Since
                    // the check above passed, it is never negative.
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice2")));
                    PlayerPrefs.SetString("moonscore", mynumber.ToString());
                    // Scores of up to six characters go through CalculationBelow and longer ones
                    // through Calculations. For example, "999999" takes the first path and
                    // "1000000" the second. Both get the "M " prefix.
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                    // The level is stored as text and copied straight into slot 2's label, so
                    // label and key agree.
                    PlayerPrefs.SetString("moonreputationLevel2", (1).ToString());
                    moonreputationLevelOrg[2].text = PlayerPrefs.GetString("moonreputationLevel2");
                    // Each analytics event is sent at most once per device: its same-named key is
                    // checked first and set to 1 after sending.
                    if (PlayerPrefs.GetInt("R3.moon.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R3.moon.lvl_1");
                        PlayerPrefs.SetInt("R3.moon.lvl_1", 1);
                    }
                    // After the first purchase the next price is double the one just paid, e.g.
                    // 500 becomes 1000.
                    BigInteger mynumber12 = BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice2")) * 2;
                    PlayerPrefs.SetString("moonreputationPrice2", mynumber12.ToString());
                    // The price label always uses Calculations, whatever its length, unlike the
                    // score label above.
                    moonreputationPriceOrg[2].text = Calculations(PlayerPrefs.GetString("moonreputationPrice2"));
                    // The level-1 benefit is stored as the plain text "240", so the label code
                    // below can append a bonus suffix.
                    PlayerPrefs.SetString("moonreputationBenifit2", (240).ToString());
                    // moonbongBarValue0 picks the bonus suffix: 4 adds " + 20 % ", 3 adds " + 15 %
                    // ", 2 adds " + 10 % " and 1 adds " + 5 % ". Any other value shows the bare
                    // benefit. Only the label gets the suffix; the stored benefit keeps its plain
                    // value.
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        // The stored benefit here is "240", so this test is false and a suffix is
                        // always appended. The test only decides anything in the final step, where
                        // the benefit becomes "Completed".
                        if (PlayerPrefs.GetString("moonreputationBenifit2").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[2].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[2].text = PlayerPrefs.GetString("moonreputationBenifit2") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit2").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[2].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[2].text = PlayerPrefs.GetString("moonreputationBenifit2") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit2").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[2].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[2].text = PlayerPrefs.GetString("moonreputationBenifit2") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit2").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[2].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[2].text = PlayerPrefs.GetString("moonreputationBenifit2") + " + 5 % ";
                        }
                    }
                    else
                    {
                        moonreputationBenifitOrg[2].text = PlayerPrefs.GetString("moonreputationBenifit2");
                    }
                    // Hides the first 29 highlight boxes, so the array needs at least 29 entries
                    // or this throws IndexOutOfRangeException. Afterwards exactly one box is
                    // shown.
                    for (int i = 0; i < 29; i++)
                    {
                        moonreputationTransperntBoxOrg[i].gameObject.SetActive(false);
                    }
                    // Slot 2's box is shown again so it stays marked while it still has levels to
                    // buy.
                    moonreputationTransperntBoxOrg[2].gameObject.SetActive(true);
                    // The total is overwritten with a fixed value per level (120, then 240, then
                    // 600) rather than added to.
                    PlayerPrefs.SetString("moontatalreput", (120).ToString());
                    // The counter advances only after the charge and all updates. A press that
                    // could not pay leaves the step unchanged, so the next press retries the same
                    // level.
                    PlayerPrefs.SetInt("moonLocalHippyClick", 1);
                    // This runs before the territory label is written, and the label re-reads
                    // moontatalreput afterwards. Any change the call makes to that key is
                    // therefore what the label shows.
                    mooncommonReputation();
                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));
                }
                else
                {
                    // Not enough score: the store popup opens, and no key or label is touched.
                    moonStorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("moonLocalHippyClick") == 1)
            {
                // Step 1 is the second purchase, following the same sequence to reach level 2.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice2")))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice2")));
                    PlayerPrefs.SetString("moonscore", mynumber.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                    PlayerPrefs.SetString("moonreputationLevel2", (2).ToString());
                    moonreputationLevelOrg[2].text = PlayerPrefs.GetString("moonreputationLevel2");
                    // Same once-only analytics guard as level 1, using the level-2 key.
                    if (PlayerPrefs.GetInt("R3.moon.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R3.moon.lvl_2");
                        PlayerPrefs.SetInt("R3.moon.lvl_2", 1);
                    }
                    // The price grows by a factor of 2.5 in integer math: multiply by 25 here,
                    // then divide by 10 below.
                    BigInteger mynumber11 = (BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice2")) * BigInteger.Parse("25"));
                    // BigInteger.Divide truncates. For example, 1000 gives 25000 and then 2500,
                    // while 1001 gives 25025 and then 2502, dropping the half.
                    BigInteger mynumber12 = (BigInteger.Divide(mynumber11, BigInteger.Parse("10")));
                    PlayerPrefs.SetString("moonreputationPrice2", mynumber12.ToString());
                    moonreputationPriceOrg[2].text = Calculations(PlayerPrefs.GetString("moonreputationPrice2"));
                    // The level-2 benefit is "600", still numeric, so the suffix logic below again
                    // always appends.
                    PlayerPrefs.SetString("moonreputationBenifit2", (600).ToString());
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit2").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[2].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[2].text = PlayerPrefs.GetString("moonreputationBenifit2") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit2").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[2].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[2].text = PlayerPrefs.GetString("moonreputationBenifit2") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit2").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[2].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[2].text = PlayerPrefs.GetString("moonreputationBenifit2") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit2").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[2].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[2].text = PlayerPrefs.GetString("moonreputationBenifit2") + " + 5 % ";
                        }
                    }
                    else
                    {
                        moonreputationBenifitOrg[2].text = PlayerPrefs.GetString("moonreputationBenifit2");
                    }
                    for (int i = 0; i < 29; i++)
                    {
                        moonreputationTransperntBoxOrg[i].gameObject.SetActive(false);
                    }
                    // Slot 2's box remains the highlighted one after its second level.
                    moonreputationTransperntBoxOrg[2].gameObject.SetActive(true);
                    PlayerPrefs.SetString("moontatalreput", (240).ToString());
                    // With the counter at 2, the next affordable press runs the final branch.
                    PlayerPrefs.SetInt("moonLocalHippyClick", 2);
                    mooncommonReputation();
                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));
                }
                else
                {
                    moonStorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("moonLocalHippyClick") == 2)
            {
                // Step 2 is the final purchase: it charges the last price, closes slot 2 and opens
                // slot 3.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice2")))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice2")));
                    PlayerPrefs.SetString("moonscore", mynumber.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                    PlayerPrefs.SetString("moonreputationLevel2", (3).ToString());
                    moonreputationLevelOrg[2].text = PlayerPrefs.GetString("moonreputationLevel2");
                    if (PlayerPrefs.GetInt("R3.moon.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R3.moon.lvl_3");
                        PlayerPrefs.SetInt("R3.moon.lvl_3", 1);
                    }
                    // "-" replaces the price, so moonreputationPrice2 is no longer numeric. The
                    // counter reaching 3 below keeps this method from parsing it again.
                    PlayerPrefs.SetString("moonreputationPrice2", "-");
                    moonreputationPriceOrg[2].text = PlayerPrefs.GetString("moonreputationPrice2");
                    // With the benefit set to "Completed", every branch below shows "Completed",
                    // including the final else, which prints the stored text itself. The label
                    // reads "Completed" whatever moonbongBarValue0 holds.
                    PlayerPrefs.SetString("moonreputationBenifit2", "Completed");
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit2").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[2].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[2].text = PlayerPrefs.GetString("moonreputationBenifit2") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit2").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[2].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[2].text = PlayerPrefs.GetString("moonreputationBenifit2") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit2").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[2].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[2].text = PlayerPrefs.GetString("moonreputationBenifit2") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit2").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[2].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[2].text = PlayerPrefs.GetString("moonreputationBenifit2") + " + 5 % ";
                        }
                    }
                    else
                    {
                        moonreputationBenifitOrg[2].text = PlayerPrefs.GetString("moonreputationBenifit2");
                    }
                    for (int i = 0; i < 29; i++)
                    {
                        moonreputationTransperntBoxOrg[i].gameObject.SetActive(false);
                    }
                    // After completion the highlight moves to slot 3's box.
                    moonreputationTransperntBoxOrg[3].gameObject.SetActive(true);
                    PlayerPrefs.SetString("moontatalreput", (600).ToString());
                    // Counter 3 matches no branch, so further presses on slot 2 do nothing.
                    PlayerPrefs.SetInt("moonLocalHippyClick", 3);

                    // Setting slot 3's lock flag to 1 is what lets slot 3's own purchases proceed.
                    PlayerPrefs.SetInt("moonreputationLockOrg3", 1);
                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));
                    // Slot 3 starts at level 0, shown in its label.
                    PlayerPrefs.SetString("moonreputationLevel3", (0).ToString());
                    moonreputationLevelOrg[3].text = PlayerPrefs.GetString("moonreputationLevel3");
                    // Price 3 is parsed and written back with the same value, which rewrites the
                    // stored text in BigInteger's own formatting. The key must already hold an
                    // integer string. Otherwise Parse throws here, after the score, counter and
                    // slot-3 lock flag have already been saved.
                    BigInteger mynumber11 = BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice3"));
                    PlayerPrefs.SetString("moonreputationPrice3", mynumber11.ToString());
                    moonreputationPriceOrg[3].text = Calculations(PlayerPrefs.GetString("moonreputationPrice3"));
                    // Slot 3's starting benefit is stored as ready-formatted text and goes through
                    // the same suffix selection as slot 2.
                    PlayerPrefs.SetString("moonreputationBenifit3", "1.20K");
                    // "1.20K" never contains "Completed", so a suffix is added whenever the bar
                    // value is 1 to 4.
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit3").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[3].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[3].text = PlayerPrefs.GetString("moonreputationBenifit3") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit3").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[3].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[3].text = PlayerPrefs.GetString("moonreputationBenifit3") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit3").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[3].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[3].text = PlayerPrefs.GetString("moonreputationBenifit3") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit3").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[3].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[3].text = PlayerPrefs.GetString("moonreputationBenifit3") + " + 5 % ";
                        }
                    }
                    else
                    {
                        moonreputationBenifitOrg[3].text = PlayerPrefs.GetString("moonreputationBenifit3");
                    }
                    // Hides slot 3's lock overlay and shows its benefit label, so the slot appears
                    // open in the UI.
                    moonreputationLockOrg[3].gameObject.SetActive(false);
                    moonreputationBenifitOrg[3].gameObject.SetActive(true);
                    // Here the call comes after the territory label was set, unlike the first two
                    // steps. The label shows 600 as written here, not any value the call might
                    // store.
                    mooncommonReputation();
                }
                else
                {
                    // Same as the other steps: too little score only opens the store popup.
                    moonStorePopUp.SetActive(true);
                }
            }
        }
    }
}
