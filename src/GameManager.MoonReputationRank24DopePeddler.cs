/*
 * Handles clicks on reputation rank 24 ("DopePeddler") on the moon, which can be bought three
 * times, each time paid for out of the "moonscore" balance. Progress is kept only in PlayerPrefs:
 * "moonDopePeddlerClick" counts purchases (0 to 3) and picks which branch runs, while the rank's
 * price, level and benefit strings are saved there too and copied into the matching UI labels.
 * Each purchase subtracts the price into the shared field mynumber, saves the new score, redraws
 * the score label and sets the price for the next level. It also replaces "moontatalreput" with a
 * fixed value and calls mooncommonReputation. The third purchase marks rank 24 "Completed" and
 * unlocks rank 25.
 */
using UnityEngine;
using System.Numerics;
using UnityEngine.Analytics;


public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Does nothing unless rank 24 is unlocked and the purchase counter is 0, 1 or 2; once the
    /// counter reaches 3, every branch is skipped, so later clicks are ignored.
    /// </summary>
    public void moonDopePeddlerClick()
    {
        // Rank 24 is unlocked only when this flag has been set to 1; any other value skips the
        // whole method.
        if (PlayerPrefs.GetInt("moonreputationLockOrg24") == 1)
        {
            // First purchase: takes the rank from level 0 to level 1.
            if (PlayerPrefs.GetInt("moonDopePeddlerClick") == 0)
            {
                // Both values are stored as decimal strings and compared as BigInteger, so
                // balances beyond the long range still compare exactly; BigInteger.Parse throws
                // FormatException if either saved string is not a valid integer.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice24")))
                {
                    // mynumber is a class field, not a local, so other parts of GameManager can
                    // see the last result; it cannot go negative here because the check above
                    // ensured score >= price.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice24"));

                    // The new balance is saved before the label is drawn, and the label re-reads
                    // it from PlayerPrefs.
                    PlayerPrefs.SetString("moonscore", mynumber.ToString());
                    // Chooses the formatter by digit count: "999999" has 6 characters and goes to
                    // CalculationBelow, while "1000000" has 7 and goes to Calculations.
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }

                    // Level is saved as a string and mirrored into the rank 24 level label.
                    PlayerPrefs.SetString("moonreputationLevel24", "1");
                    moonreputationLevelOrg[24].text = PlayerPrefs.GetString("moonreputationLevel24");



                    // The flag makes this analytics event fire only once per install, however many
                    // times this code path is reached.
                    if (PlayerPrefs.GetInt("R25.moon.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R25.moon.lvl_1");
                        PlayerPrefs.SetInt("R25.moon.lvl_1", 1);
                    }



                    // The level 2 price is double the level 1 price, for example 500 becomes 1000.
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice24")) * 2;
                    PlayerPrefs.SetString("moonreputationPrice24", newPrice.ToString());
                    moonreputationPriceOrg[24].text = Calculations(PlayerPrefs.GetString("moonreputationPrice24"));
                    // Benefit text for level 1; the bonus suffix below is appended only to the
                    // label, never to the saved string.
                    PlayerPrefs.SetString("moonreputationBenifit24", "2.4AD");


                    // moonbongBarValue0 picks a bonus suffix for the label: 4 gives +20 %, 3 gives
                    // +15 %, 2 gives +10 % and 1 gives +5 %.
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        // The benefit was just set to "2.4AD", so this test is false and the else
                        // branch always runs at this level.
                        if (PlayerPrefs.GetString("moonreputationBenifit24").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[24].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[24].text = PlayerPrefs.GetString("moonreputationBenifit24") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit24").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[24].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[24].text = PlayerPrefs.GetString("moonreputationBenifit24") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit24").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[24].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[24].text = PlayerPrefs.GetString("moonreputationBenifit24") + " + 10 % ";

                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit24").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[24].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[24].text = PlayerPrefs.GetString("moonreputationBenifit24") + " + 5 % ";
                        }
                    }
                    else
                    {
                        // Any other value, including 0 or anything above 4, shows the benefit with
                        // no suffix.
                        moonreputationBenifitOrg[24].text = PlayerPrefs.GetString("moonreputationBenifit24");
                    }


                    // Hides transparent boxes 0 through 28, so the array needs at least 29
                    // elements, and then only rank 24's box is shown.
                    for (int i = 0; i < 29; i++)
                    {
                        moonreputationTransperntBoxOrg[i].gameObject.SetActive(false);
                    }
                    moonreputationTransperntBoxOrg[24].gameObject.SetActive(true);

                    // Assigns a fixed total instead of adding to the old one, so the value depends
                    // only on the level just bought.
                    PlayerPrefs.SetString("moontatalreput", "1200000000000000000000000");


                    // The counter is advanced before mooncommonReputation runs, so the next click
                    // takes the level 2 branch.
                    PlayerPrefs.SetInt("moonDopePeddlerClick", 1);
                    mooncommonReputation();
                    // The territory label is refreshed only after mooncommonReputation has
                    // returned.
                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));
                }
                else
                {
                    // The player cannot afford the rank, so the store pop-up opens and no score,
                    // price or level is changed.
                    moonStorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("moonDopePeddlerClick") == 1)
            {
                // Second purchase: takes the rank from level 1 to level 2, following the same
                // steps as the first.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice24")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice24"));
                    PlayerPrefs.SetString("moonscore", mynumber.ToString());

                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }

                    PlayerPrefs.SetString("moonreputationLevel24", "2");
                    moonreputationLevelOrg[24].text = PlayerPrefs.GetString("moonreputationLevel24");

                    if (PlayerPrefs.GetInt("R25.moon.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R25.moon.lvl_2");
                        PlayerPrefs.SetInt("R25.moon.lvl_2", 1);
                    }

                    // The price is multiplied by 25 and then divided by 10, which raises it by 2.5
                    // times using integers only.
                    BigInteger scaledPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice24")), BigInteger.Parse("25"));

                    // BigInteger.Divide truncates, for example 1000 becomes 25000 / 10 = 2500, but
                    // 1001 becomes 25025 / 10 = 2502 and the half is dropped.
                    BigInteger newPrice = BigInteger.Divide(scaledPrice, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("moonreputationPrice24", newPrice.ToString());
                    moonreputationPriceOrg[24].text = Calculations(PlayerPrefs.GetString("moonreputationPrice24"));
                    // Benefit text for level 2; like "2.4AD", it never contains "Completed", so
                    // the non-completed branches below are the ones used.
                    PlayerPrefs.SetString("moonreputationBenifit24", "6AD");


                    // Uses the same moonbongBarValue0 tiers as level 1, applied to the new "6AD"
                    // text.
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit24").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[24].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[24].text = PlayerPrefs.GetString("moonreputationBenifit24") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit24").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[24].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[24].text = PlayerPrefs.GetString("moonreputationBenifit24") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit24").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[24].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[24].text = PlayerPrefs.GetString("moonreputationBenifit24") + " + 10 % ";

                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit24").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[24].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[24].text = PlayerPrefs.GetString("moonreputationBenifit24") + " + 5 % ";
                        }
                    }
                    else
                    {
                        moonreputationBenifitOrg[24].text = PlayerPrefs.GetString("moonreputationBenifit24");
                    }

                    for (int i = 0; i < 29; i++)
                    {
                        moonreputationTransperntBoxOrg[i].gameObject.SetActive(false);
                    }
                    // Rank 24 stays the only highlighted box while it still has levels left to
                    // buy.
                    moonreputationTransperntBoxOrg[24].gameObject.SetActive(true);


                    // Another fixed total for level 2, again replacing the old value rather than
                    // adding to it.
                    PlayerPrefs.SetString("moontatalreput", "2400000000000000000000000");
                    // Moves the counter to 2, so the next affordable click runs the final branch.
                    PlayerPrefs.SetInt("moonDopePeddlerClick", 2);
                    mooncommonReputation();
                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));
                }
                else
                {
                    // Same outcome when the player is short of score: only the store pop-up opens.
                    moonStorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("moonDopePeddlerClick") == 2)
            {
                // Third and last purchase: sets level 3, marks rank 24 completed and sets up rank
                // 25.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice24")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice24"));
                    PlayerPrefs.SetString("moonscore", mynumber.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }

                    PlayerPrefs.SetString("moonreputationLevel24", "3");
                    moonreputationLevelOrg[24].text = PlayerPrefs.GetString("moonreputationLevel24");

                    if (PlayerPrefs.GetInt("R25.moon.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R25.moon.lvl_3");
                        PlayerPrefs.SetInt("R25.moon.lvl_3", 1);
                    }
                    // The price becomes the text "-" instead of a number; the counter moves to 3
                    // in this same branch, and no branch runs at 3, so this method never parses
                    // it.
                    PlayerPrefs.SetString("moonreputationPrice24", "-");
                    moonreputationPriceOrg[24].text = PlayerPrefs.GetString("moonreputationPrice24");
                    // With "Completed" saved, every bonus tier below shows just "Completed", with
                    // no percentage suffix.
                    PlayerPrefs.SetString("moonreputationBenifit24", "Completed");


                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit24").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[24].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[24].text = PlayerPrefs.GetString("moonreputationBenifit24") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit24").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[24].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[24].text = PlayerPrefs.GetString("moonreputationBenifit24") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit24").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[24].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[24].text = PlayerPrefs.GetString("moonreputationBenifit24") + " + 10 % ";

                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit24").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[24].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[24].text = PlayerPrefs.GetString("moonreputationBenifit24") + " + 5 % ";
                        }
                    }
                    else
                    {
                        moonreputationBenifitOrg[24].text = PlayerPrefs.GetString("moonreputationBenifit24");
                    }

                    for (int i = 0; i < 29; i++)
                    {
                        moonreputationTransperntBoxOrg[i].gameObject.SetActive(false);
                    }
                    // The highlight moves to rank 25's box instead of rank 24's.
                    moonreputationTransperntBoxOrg[25].gameObject.SetActive(true);


                    PlayerPrefs.SetString("moontatalreput", "6000000000000000000000000");
                    // Counter value 3 matches no branch above, so rank 24 can no longer be bought.
                    PlayerPrefs.SetInt("moonDopePeddlerClick", 3);

                    // Unlocks rank 25 by setting the same kind of lock flag that gates this method
                    // for rank 24.
                    PlayerPrefs.SetInt("moonreputationLockOrg25", 1);

                    // Here the territory label is drawn before rank 25 is set up, and
                    // mooncommonReputation runs only at the very end of the branch.
                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));

                    // Rank 25 starts at level 0, shown in its level label.
                    PlayerPrefs.SetString("moonreputationLevel25", "0");
                    moonreputationLevelOrg[25].text = PlayerPrefs.GetString("moonreputationLevel25");

                    // Reads rank 25's saved price and writes it back; the BigInteger round trip
                    // stores the number in canonical form, for example "007" becomes "7", and it
                    // throws if the saved string is not a valid integer.
                    BigInteger nextRankPrice = BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice25"));
                    PlayerPrefs.SetString("moonreputationPrice25", nextRankPrice.ToString());
                    moonreputationPriceOrg[25].text = Calculations(PlayerPrefs.GetString("moonreputationPrice25"));
                    // Starting benefit text for rank 25, which does not contain "Completed", so
                    // its label gets the bar-tier suffix.
                    PlayerPrefs.SetString("moonreputationBenifit25", "12AD");

                    // Applies the same moonbongBarValue0 tiers to rank 25's benefit label.
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit25").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[25].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[25].text = PlayerPrefs.GetString("moonreputationBenifit25") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit25").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[25].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[25].text = PlayerPrefs.GetString("moonreputationBenifit25") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit25").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[25].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[25].text = PlayerPrefs.GetString("moonreputationBenifit25") + " + 10 % ";

                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit25").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[25].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[25].text = PlayerPrefs.GetString("moonreputationBenifit25") + " + 5 % ";
                        }
                    }
                    else
                    {
                        moonreputationBenifitOrg[25].text = PlayerPrefs.GetString("moonreputationBenifit25");
                    }
                    // Hides rank 25's lock overlay and shows its benefit label, making the next
                    // rank visible as available.
                    moonreputationLockOrg[25].gameObject.SetActive(false);
                    moonreputationBenifitOrg[25].gameObject.SetActive(true);
                    // Called only after all rank 25 values and labels are set, so it runs on the
                    // fully updated state.
                    mooncommonReputation();

                }
                else
                {
                    // Not enough score for the final level: the store pop-up opens and rank 24
                    // stays at level 2.
                    moonStorePopUp.SetActive(true);
                }
            }
        }
    }
}
