/*
 * Handles taps on the ninth moon reputation item, which can be bought three times and then hands
 * off to the tenth item. The stage reached is kept in the PlayerPrefs int "moonBagmanClick", which
 * moves through 0, 1, 2 and then 3. Each purchase lowers "moonscore" by the current
 * "moonreputationPrice9". Both values are stored as decimal strings and worked with as BigInteger,
 * so amounts beyond the range of long still work. Each successful stage writes the new level,
 * price, benefit and a fixed "moontatalreput" value to PlayerPrefs, then refreshes the UI labels
 * from those stored strings; the last stage marks the item complete and opens item 10.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.Advertisements;
using System.Security.Cryptography;
using System.Text;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Runs only when item 9's lock flag is 1. With any other value, including the 0 that GetInt
    /// returns for a missing key, the tap is ignored.
    /// </summary>
    public void moonBagmanClick()
    {
        if (PlayerPrefs.GetInt("moonreputationLockOrg9") == 1)
        {
            // Stage 0, the first purchase. The stage flag moves forward only at the end of a
            // successful purchase, so a failed attempt leaves the player on the same stage.
            if (PlayerPrefs.GetInt("moonBagmanClick") == 0)
            {
                // Equality passes, so a score equal to the price is spent down to exactly zero.
                // Because this check comes first, the subtraction below can never give a negative
                // score.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice9")))
                {
                    // mynumber is a field of the class, not a local, and here it holds the new
                    // balance. For example, a score of 5000 and a price of 1200 leave 3800.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice9"));

                    // The score is written back before the label is refreshed, because the label
                    // text is read from PlayerPrefs rather than from mynumber.
                    PlayerPrefs.SetString("moonscore", mynumber.ToString());
                    // The formatter is chosen by the length of the stored string. "999999" has 6
                    // characters and goes to CalculationBelow, while "1000000" has 7 and goes to
                    // Calculations.
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = 'M' + " " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = 'M' + " " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }

                    PlayerPrefs.SetString("moonreputationLevel9", "1");
                    moonreputationLevelOrg[9].text = PlayerPrefs.GetString("moonreputationLevel9");

                    // The PlayerPrefs flag is checked and then set, so this analytics event is
                    // sent at most once while the flag stays stored.
                    if (PlayerPrefs.GetInt("R10.moon.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R10.moon.lvl_1");
                        PlayerPrefs.SetInt("R10.moon.lvl_1", 1);
                    }

                    // The price just paid is read back before it is overwritten, and the next
                    // price is twice that amount. For example, 1200 becomes 2400.
                    BigInteger TempValue = (BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice9")) * 2);

                    PlayerPrefs.SetString("moonreputationPrice9", TempValue.ToString());
                    moonreputationPriceOrg[9].text = Calculations(PlayerPrefs.GetString("moonreputationPrice9"));

                    // The new benefit is stored before the chain below reads it back, so the label
                    // always shows the value for this stage.
                    PlayerPrefs.SetString("moonreputationBenifit9", "2.4B");
                    // moonbongBarValue0 picks the percentage suffix added to the benefit label: 4
                    // gives "+ 20 %", 3 gives 15, 2 gives 10 and 1 gives 5. Any other value,
                    // including 0 for a missing key, shows the benefit alone. Only the label gets
                    // the suffix; the stored string does not. For example, "2.4B" with a bar value
                    // of 3 displays "2.4B + 15 % ".
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit9").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[9].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[9].text = PlayerPrefs.GetString("moonreputationBenifit9") + " " + "+" + " 20" + " " + "%" + " ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {

                        if (PlayerPrefs.GetString("moonreputationBenifit9").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[9].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[9].text = PlayerPrefs.GetString("moonreputationBenifit9") + " " + "+" + " 15" + " " + "%" + " ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit9").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[9].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[9].text = PlayerPrefs.GetString("moonreputationBenifit9") + " " + "+" + " 10" + " " + "%" + " ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit9").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[9].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[9].text = PlayerPrefs.GetString("moonreputationBenifit9") + " " + "+" + " 5" + " " + "%" + " ";
                        }
                    }
                    else
                    {
                        moonreputationBenifitOrg[9].text = PlayerPrefs.GetString("moonreputationBenifit9");
                    }

                    // All 29 highlight boxes (indices 0 to 28) are hidden first, and then only
                    // this item's box is shown, so exactly one stays active. The array needs at
                    // least 29 entries, or indexing throws IndexOutOfRangeException.
                    for (int i = 0; i < 29; i++)
                    {
                        moonreputationTransperntBoxOrg[i].gameObject.SetActive(false);
                    }

                    moonreputationTransperntBoxOrg[9].gameObject.SetActive(true);

                    // The fixed total replaces the stored value rather than being added to it. The
                    // territory label is refreshed from this value after mooncommonReputation
                    // returns.
                    PlayerPrefs.SetString("moontatalreput", "1200000000");
                    // Advancing the stage to 1 is the last PlayerPrefs write here, so the next tap
                    // enters the stage 1 branch.
                    PlayerPrefs.SetInt("moonBagmanClick", 1);
                    mooncommonReputation();
                    moonterrotoryLabel.text = 'M' + " " + Calculations(PlayerPrefs.GetString("moontatalreput"));
                }
                else
                {
                    // When the score is short, only the store pop-up opens; no stored value or
                    // label changes.
                    moonStorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("moonBagmanClick") == 1)
            {
                // Stage 1 follows the same steps as stage 0, with a different level, price growth,
                // benefit and total.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice9")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice9"));

                    PlayerPrefs.SetString("moonscore", mynumber.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = 'M' + " " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = 'M' + " " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }

                    PlayerPrefs.SetString("moonreputationLevel9", "2");
                    moonreputationLevelOrg[9].text = PlayerPrefs.GetString("moonreputationLevel9");

                    if (PlayerPrefs.GetInt("R10.moon.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R10.moon.lvl_2");
                        PlayerPrefs.SetInt("R10.moon.lvl_2", 1);
                    }

                    // The price grows 2.5 times using whole-number math: multiply by 25, then
                    // divide by 10, and BigInteger.Divide drops the remainder. For example, 2400
                    // becomes 6000, and 1001 gives 25025 / 10 = 2502. Multiplying first keeps the
                    // digits that dividing first would lose: 2401 / 10 * 25 would give 6000
                    // instead of 6002.
                    BigInteger scaledPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice9")), BigInteger.Parse("25"));
                    BigInteger TempValue = BigInteger.Divide(scaledPrice, BigInteger.Parse("10"));

                    PlayerPrefs.SetString("moonreputationPrice9", TempValue.ToString());
                    moonreputationPriceOrg[9].text = Calculations(PlayerPrefs.GetString("moonreputationPrice9"));

                    // This is the stored benefit for level 2, and it goes through the same
                    // bar-value suffix rule as in stage 0.
                    PlayerPrefs.SetString("moonreputationBenifit9", "6B");
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit9").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[9].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[9].text = PlayerPrefs.GetString("moonreputationBenifit9") + " " + "+" + " 20" + " " + "%" + " ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {

                        if (PlayerPrefs.GetString("moonreputationBenifit9").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[9].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[9].text = PlayerPrefs.GetString("moonreputationBenifit9") + " " + "+" + " 15" + " " + "%" + " ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit9").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[9].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[9].text = PlayerPrefs.GetString("moonreputationBenifit9") + " " + "+" + " 10" + " " + "%" + " ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit9").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[9].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[9].text = PlayerPrefs.GetString("moonreputationBenifit9") + " " + "+" + " 5" + " " + "%" + " ";
                        }
                    }
                    else
                    {
                        moonreputationBenifitOrg[9].text = PlayerPrefs.GetString("moonreputationBenifit9");
                    }

                    for (int i = 0; i < 29; i++)
                    {
                        moonreputationTransperntBoxOrg[i].gameObject.SetActive(false);

                    }

                    // The highlight stays on item 9 because this item still has one stage left.
                    moonreputationTransperntBoxOrg[9].gameObject.SetActive(true);

                    // After this write the stage flag becomes 2, so the next affordable tap runs
                    // the final purchase.
                    PlayerPrefs.SetString("moontatalreput", "2400000000");
                    PlayerPrefs.SetInt("moonBagmanClick", 2);
                    mooncommonReputation();
                    moonterrotoryLabel.text = 'M' + " " + Calculations(PlayerPrefs.GetString("moontatalreput"));
                }
                else
                {
                    moonStorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("moonBagmanClick") == 2)
            {
                // Stage 2 is the final purchase. Afterwards the flag is 3, which matches none of
                // the branches, so later taps on this item change nothing.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice9")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice9"));

                    PlayerPrefs.SetString("moonscore", mynumber.ToString());
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = 'M' + " " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = 'M' + " " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }

                    PlayerPrefs.SetString("moonreputationLevel9", "3");
                    moonreputationLevelOrg[9].text = PlayerPrefs.GetString("moonreputationLevel9");

                    if (PlayerPrefs.GetInt("R10.moon.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R10.moon.lvl_3");
                        PlayerPrefs.SetInt("R10.moon.lvl_3", 1);
                    }

                    // "-" replaces the numeric price. No branch runs once the stage is 3, so this
                    // string never reaches BigInteger.Parse.
                    PlayerPrefs.SetString("moonreputationPrice9", "-");
                    moonreputationPriceOrg[9].text = PlayerPrefs.GetString("moonreputationPrice9");

                    // With "Completed" stored, every bar-value branch below sets the label to
                    // "Completed", and the last else shows the same stored text. The label
                    // therefore reads "Completed" whatever the bar value is.
                    PlayerPrefs.SetString("moonreputationBenifit9", "Completed");
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit9").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[9].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[9].text = PlayerPrefs.GetString("moonreputationBenifit9") + " " + "+" + " 20" + " " + "%" + " ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {

                        if (PlayerPrefs.GetString("moonreputationBenifit9").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[9].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[9].text = PlayerPrefs.GetString("moonreputationBenifit9") + " " + "+" + " 15" + " " + "%" + " ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit9").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[9].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[9].text = PlayerPrefs.GetString("moonreputationBenifit9") + " " + "+" + " 10" + " " + "%" + " ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit9").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[9].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[9].text = PlayerPrefs.GetString("moonreputationBenifit9") + " " + "+" + " 5" + " " + "%" + " ";
                        }
                    }
                    else
                    {
                        moonreputationBenifitOrg[9].text = PlayerPrefs.GetString("moonreputationBenifit9");
                    }

                    for (int i = 0; i < 29; i++)
                    {
                        moonreputationTransperntBoxOrg[i].gameObject.SetActive(false);
                    }

                    // The highlight moves to index 10, the next item, instead of staying on 9.
                    moonreputationTransperntBoxOrg[10].gameObject.SetActive(true);

                    PlayerPrefs.SetString("moontatalreput", "6000000000");
                    PlayerPrefs.SetInt("moonBagmanClick", 3);
                    // Item 10's lock flag is set to 1 here, and the lock object is hidden further
                    // down; together these make it available.
                    PlayerPrefs.SetInt("moonreputationLockOrg10", 1);

                    moonterrotoryLabel.text = 'M' + " " + Calculations(PlayerPrefs.GetString("moontatalreput"));

                    // Item 10 starts at level "0", and its label shows that value directly.
                    PlayerPrefs.SetString("moonreputationLevel10", "0");
                    moonreputationLevelOrg[10].text = PlayerPrefs.GetString("moonreputationLevel10");

                    // Item 10's price must already be stored as a string of digits, because
                    // BigInteger.Parse throws FormatException otherwise. The parsed value is then
                    // written back and formatted for its label.
                    BigInteger TempValue = BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice10"));

                    PlayerPrefs.SetString("moonreputationPrice10", TempValue.ToString());
                    moonreputationPriceOrg[10].text = Calculations(PlayerPrefs.GetString("moonreputationPrice10"));

                    // Item 10's starting benefit is shown with the same bar-value suffix rule that
                    // item 9 used.
                    PlayerPrefs.SetString("moonreputationBenifit10", "12B");
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit10").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[10].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[10].text = PlayerPrefs.GetString("moonreputationBenifit10") + " " + "+" + " 20" + " " + "%" + " ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {

                        if (PlayerPrefs.GetString("moonreputationBenifit10").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[10].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[10].text = PlayerPrefs.GetString("moonreputationBenifit10") + " " + "+" + " 15" + " " + "%" + " ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit10").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[10].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[10].text = PlayerPrefs.GetString("moonreputationBenifit10") + " " + "+" + " 10" + " " + "%" + " ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit10").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[10].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[10].text = PlayerPrefs.GetString("moonreputationBenifit10") + " " + "+" + " 5" + " " + "%" + " ";
                        }
                    }
                    else
                    {
                        moonreputationBenifitOrg[10].text = PlayerPrefs.GetString("moonreputationBenifit10");
                    }

                    // Item 10's lock overlay is hidden and its benefit label shown, so the item
                    // appears ready to buy.
                    moonreputationLockOrg[10].gameObject.SetActive(false);
                    moonreputationBenifitOrg[10].gameObject.SetActive(true);
                    // In this stage the territory label was refreshed above before
                    // mooncommonReputation runs, which is the reverse of the order used in stages
                    // 0 and 1. This call also comes after item 10's values are stored.
                    mooncommonReputation();
                }
                else
                {
                    // When the score is short for the final purchase, only the store pop-up opens,
                    // and item 10 stays locked.
                    moonStorePopUp.SetActive(true);

                }
            }
        }
    }
}
