/*
 * Handles clicks on the tenth moon reputation rank and walks it through three paid levels, keeping
 * all progress in PlayerPrefs. Each click reads a per-rank counter to pick the level, checks the
 * moon score against the stored price, and on success deducts the price and rewrites the level,
 * price, benefit and total-reputation keys before refreshing the labels from those keys. If the
 * score is too low, nothing is saved and the store pop-up opens instead. The third purchase marks
 * the rank finished, unlocks rank 11 and sets it up for display.
 */
using System;
using UnityEngine;
using System.Numerics;
using System.Text;
using UnityEngine.Analytics;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Runs one level per click, at most three times in total. The counter key
    /// moonSchwagDealerClick moves 0 to 1 to 2 to 3. Once it reaches 3, no branch matches it, so
    /// later clicks change nothing.
    /// </summary>
    public void moonSchwagDealerClick()
    {
        // Rank 10 has to be unlocked first, by a lock key equal to 1. Otherwise the click is
        // ignored and no pop-up appears.
        if (PlayerPrefs.GetInt("moonreputationLockOrg10") == 1)
        {
            //Level 1

            if (PlayerPrefs.GetInt("moonSchwagDealerClick") == 0)
            {
                // Both keys must hold plain integer strings, because BigInteger.Parse throws
                // FormatException on anything else. The price only becomes "-" in the level 3
                // branch, and that branch also moves the counter past every price check.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice10")))
                {

                    //-----New Score
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    // The comparison above makes sure the new score is zero or more.
                    mynumber = mynumber - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice10"));
                    PlayerPrefs.SetString("moonscore", mynumber.ToString()); //Changed new score

                    // Chooses the formatter by digit count. Scores up to 999999 (six characters)
                    // go through CalculationBelow, and longer ones go through Calculations.
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }

                    //-----New LevelChanged 
                    PlayerPrefs.SetString("moonreputationLevel10", "1");
                    // The label is read back from PlayerPrefs, so it shows exactly the value just
                    // saved.
                    moonreputationLevelOrg[10].text = PlayerPrefs.GetString("moonreputationLevel10"); //Level
                    if(PlayerPrefs.GetInt("R11.moon.lvl_1") == 0){
                        // The flag is stored after the event is sent, so each level event is
                        // reported only once per saved profile.
                        Analytics.CustomEvent("R11.moon.lvl_1");
                        PlayerPrefs.SetInt("R11.moon.lvl_1", 1);
                    }
                    //-----New Reputation Price

                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice10")) * 2;

                    // The level 2 price is twice the level 1 price. For example, 5000 becomes
                    // 10000.
                    PlayerPrefs.SetString("moonreputationPrice10", newPrice.ToString()); //Price
                    // The price label always goes through Calculations, unlike the score label,
                    // whatever the number's length.
                    moonreputationPriceOrg[10].text = Calculations(PlayerPrefs.GetString("moonreputationPrice10"));

                    //-----New Reputation Benifit

                    PlayerPrefs.SetString("moonreputationBenifit10", "24B"); //Benefit 24

                    // The bonus suffix depends on moonbongBarValue0: 4 adds " + 20 % ", 3 adds 15,
                    // 2 adds 10 and 1 adds 5. Any other value shows the stored benefit with no
                    // suffix. The same four-way choice is repeated for every level and for rank
                    // 11.
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit10").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[10].text = "Completed"; //Benefit
                        }
                        else
                        {
                            moonreputationBenifitOrg[10].text = PlayerPrefs.GetString("moonreputationBenifit10") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit10").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[10].text = "Completed"; //Benefit
                        }
                        else
                        {
                            moonreputationBenifitOrg[10].text = PlayerPrefs.GetString("moonreputationBenifit10") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit10").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[10].text = "Completed"; //Benefit
                        }
                        else
                        {
                            moonreputationBenifitOrg[10].text = PlayerPrefs.GetString("moonreputationBenifit10") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit10").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[10].text = "Completed"; //Benefit
                        }
                        else
                        {
                            moonreputationBenifitOrg[10].text = PlayerPrefs.GetString("moonreputationBenifit10") + " + 5 % ";
                        }
                    }
                    else
                    {
                        moonreputationBenifitOrg[10].text = PlayerPrefs.GetString("moonreputationBenifit10");
                    }

                    //-----New Reputation Raphel
                    for (int i = 0; i < 29; i++)
                    {
                        // Hides highlight boxes 0 to 28. The array needs at least 29 entries, or
                        // this loop throws IndexOutOfRangeException.
                        moonreputationTransperntBoxOrg[i].gameObject.SetActive(false); //BookGlow
                    }
                    // Turns back on only the highlight for rank 10, which still has levels left to
                    // buy.
                    moonreputationTransperntBoxOrg[10].gameObject.SetActive(true);

                    //-----New Rs Received and Individule SAVE

                    PlayerPrefs.SetString("moontatalreput", "12000000000"); //Total reputation

                    //-----New Gold Building SAVE

                    PlayerPrefs.SetInt("moonSchwagDealerClick", 1);

                    // Called after every rank-10 key and the total reputation have been written,
                    // so it runs on the updated saved state.
                    mooncommonReputation();
                    // Shows the total reputation just stored. The label is prefixed with "M " like
                    // the score label.
                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));
                }
                else
                {
                    // The score is below the price. Nothing is deducted or saved, and the store
                    // pop-up is opened instead.
                    moonStorePopUp.SetActive(true);
                }
                //Level 2
            } else if (PlayerPrefs.GetInt("moonSchwagDealerClick") == 1)
            {
                // The level 2 purchase follows the same steps as level 1, with a different price
                // rule, benefit and total.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice10")))
                {

                    //-----New Score
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    mynumber = mynumber - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice10"));
                    PlayerPrefs.SetString("moonscore", mynumber.ToString()); //Changed new score

                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                    //-----New LevelChanged 
                    PlayerPrefs.SetString("moonreputationLevel10", "2");
                    moonreputationLevelOrg[10].text = PlayerPrefs.GetString("moonreputationLevel10"); //Level

                    // Uses its own flag key, so the level 2 event is independent of the level 1
                    // event.
                    if(PlayerPrefs.GetInt("R11.moon.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R11.moon.lvl_2");
                        PlayerPrefs.SetInt("R11.moon.lvl_2", 1);
                    }

                    //-----New Reputation Price

                    BigInteger scaledPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice10")), BigInteger.Parse("25"));
                    // Multiplies the price by 2.5 using whole numbers: first times 25, then
                    // divided by 10. BigInteger.Divide drops the remainder. For example, 10000
                    // becomes 25000, while 10001 becomes 250025 / 10 = 25002.
                    BigInteger newPrice = BigInteger.Divide(scaledPrice, BigInteger.Parse("10"));

                    PlayerPrefs.SetString("moonreputationPrice10", newPrice.ToString()); //Price
                    // Displays the level 3 price as saved above.
                    moonreputationPriceOrg[10].text = Calculations(PlayerPrefs.GetString("moonreputationPrice10"));

                    //-----New Reputation Benifit

                    PlayerPrefs.SetString("moonreputationBenifit10", "60B"); //Benefit 60

                    // Same bonus choice as for level 1, applied to the "60B" benefit.
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit10").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[10].text = "Completed"; //Benefit
                        }
                        else
                        {
                            moonreputationBenifitOrg[10].text = PlayerPrefs.GetString("moonreputationBenifit10") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit10").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[10].text = "Completed"; //Benefit
                        }
                        else
                        {
                            moonreputationBenifitOrg[10].text = PlayerPrefs.GetString("moonreputationBenifit10") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit10").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[10].text = "Completed"; //Benefit
                        }
                        else
                        {
                            moonreputationBenifitOrg[10].text = PlayerPrefs.GetString("moonreputationBenifit10") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit10").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[10].text = "Completed"; //Benefit
                        }
                        else
                        {
                            moonreputationBenifitOrg[10].text = PlayerPrefs.GetString("moonreputationBenifit10") + " + 5 % ";
                        }
                    }
                    else
                    {
                        moonreputationBenifitOrg[10].text = PlayerPrefs.GetString("moonreputationBenifit10");
                    }

                    //-----New Reputation Raphel
                    for (int i = 0; i < 29; i++)
                    {
                        // Clears every highlight again before re-enabling one of them.
                        moonreputationTransperntBoxOrg[i].gameObject.SetActive(false); //BookGlow
                    }
                    // Rank 10 still has a level to buy, so its highlight stays on.
                    moonreputationTransperntBoxOrg[10].gameObject.SetActive(true);

                    //-----New Rs Received and Individule SAVE

                    PlayerPrefs.SetString("moontatalreput", "24000000000"); //Total reputation

                    //-----New Gold Building SAVE

                    PlayerPrefs.SetInt("moonSchwagDealerClick", 2);

                    // Runs after the level 2 keys and the new total are saved.
                    mooncommonReputation();
                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));
                }
                else
                {
                    // The score is too low for level 2, so the store pop-up opens and no keys
                    // change.
                    moonStorePopUp.SetActive(true);
                }
                //Level 3
            }
            else if (PlayerPrefs.GetInt("moonSchwagDealerClick") == 2)
            {
                // The final purchase. After it, the counter is 3 and this method's branches no
                // longer react to clicks.
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice10")))
                {

                    //-----New Score
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore"));
                    mynumber = mynumber - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice10"));
                    PlayerPrefs.SetString("moonscore", mynumber.ToString()); //Changed new score

                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
                    }
                    //-----New LevelChanged 
                    PlayerPrefs.SetString("moonreputationLevel10", "3");
                    moonreputationLevelOrg[10].text = PlayerPrefs.GetString("moonreputationLevel10"); //Level

                    // Uses its own flag key, so the level 3 event is sent once, on its own.
                    if(PlayerPrefs.GetInt("R11.moon.lvl_3") == 0){
                        Analytics.CustomEvent("R11.moon.lvl_3");
                        PlayerPrefs.SetInt("R11.moon.lvl_3", 1);
                    }

                    //-----New Reputation Price

                    PlayerPrefs.SetString("moonreputationPrice10", "-"); //Price
                    // "-" is not numeric, so it is shown as-is rather than passed to Calculations.
                    moonreputationPriceOrg[10].text = PlayerPrefs.GetString("moonreputationPrice10");

                    //-----New Reputation Benifit

                    PlayerPrefs.SetString("moonreputationBenifit10", "Completed"); //Benefit

                    // The benefit was just set to "Completed", so with bar values 1 to 4 the label
                    // reads "Completed". The fallback branch also shows the stored "Completed".
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit10").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[10].text = "Completed"; //Benefit
                        }
                        else
                        {
                            moonreputationBenifitOrg[10].text = PlayerPrefs.GetString("moonreputationBenifit10") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit10").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[10].text = "Completed"; //Benefit
                        }
                        else
                        {
                            moonreputationBenifitOrg[10].text = PlayerPrefs.GetString("moonreputationBenifit10") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit10").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[10].text = "Completed"; //Benefit
                        }
                        else
                        {
                            moonreputationBenifitOrg[10].text = PlayerPrefs.GetString("moonreputationBenifit10") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit10").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[10].text = "Completed"; //Benefit
                        }
                        else
                        {
                            moonreputationBenifitOrg[10].text = PlayerPrefs.GetString("moonreputationBenifit10") + " + 5 % ";
                        }
                    }
                    else
                    {
                        moonreputationBenifitOrg[10].text = PlayerPrefs.GetString("moonreputationBenifit10");
                    }

                    //-----New Reputation Raphel
                    for (int i = 0; i < 29; i++)
                    {
                        moonreputationTransperntBoxOrg[i].gameObject.SetActive(false); //BookGlow
                    }
                    // The highlight moves to index 11, the rank unlocked below, instead of staying
                    // on rank 10.
                    moonreputationTransperntBoxOrg[11].gameObject.SetActive(true);

                    //-----New Rs Received and Individule SAVE

                    PlayerPrefs.SetString("moontatalreput", "60000000000"); //Total reputation

                    //-----New Gold Building SAVE

                    PlayerPrefs.SetInt("moonSchwagDealerClick", 3);


                    //-----Second Building

                    PlayerPrefs.SetInt("moonreputationLockOrg11", 1);

                    // Here the territory label is refreshed before rank 11 is set up and before
                    // mooncommonReputation runs. At levels 1 and 2 it is refreshed afterwards.
                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));

                    //-----New LevelChanged 
                    PlayerPrefs.SetString("moonreputationLevel11", "0");
                    // Rank 11 starts at level 0. Its level label is filled from the key just
                    // written.
                    moonreputationLevelOrg[11].text = PlayerPrefs.GetString("moonreputationLevel11"); //Level

                    //-----New Reputation Price

                    BigInteger nextRankPrice = BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice11"));
                    // Parses the stored rank-11 price and writes it back with the same value. The
                    // key must already hold an integer string, or Parse throws.
                    PlayerPrefs.SetString("moonreputationPrice11", nextRankPrice.ToString()); //Price
                    // Formats the rank-11 price the same way as rank 10's prices.
                    moonreputationPriceOrg[11].text = Calculations(PlayerPrefs.GetString("moonreputationPrice11"));

                    //-----New Reputation Benifit

                    PlayerPrefs.SetString("moonreputationBenifit11", "120B"); //Benefit

                    // Same bar-value bonus choice as rank 10, now for rank 11's "120B" benefit and
                    // its label at index 11.
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit11").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[11].text = "Completed"; //Benefit
                        }
                        else
                        {
                            moonreputationBenifitOrg[11].text = PlayerPrefs.GetString("moonreputationBenifit11") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit11").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[11].text = "Completed"; //Benefit
                        }
                        else
                        {
                            moonreputationBenifitOrg[11].text = PlayerPrefs.GetString("moonreputationBenifit11") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit11").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[11].text = "Completed"; //Benefit
                        }
                        else
                        {
                            moonreputationBenifitOrg[11].text = PlayerPrefs.GetString("moonreputationBenifit11") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("moonreputationBenifit11").Contains("Completed"))
                        {
                            moonreputationBenifitOrg[11].text = "Completed"; //Benefit
                        }
                        else
                        {
                            moonreputationBenifitOrg[11].text = PlayerPrefs.GetString("moonreputationBenifit11") + " + 5 % ";
                        }
                    }
                    else
                    {
                        moonreputationBenifitOrg[11].text = PlayerPrefs.GetString("moonreputationBenifit11");
                    }

                    //-----New Reputation Locked Image
                    moonreputationLockOrg[11].gameObject.SetActive(false);
                    // Hides the rank-11 lock image and shows its benefit label, so the rank
                    // appears unlocked right away without reloading.
                    moonreputationBenifitOrg[11].gameObject.SetActive(true);

                    // Called after rank 10 is completed and rank 11 is fully set up, so it runs on
                    // both ranks' updated keys.
                    mooncommonReputation();
                }
                else
                {
                    // The score is too low for the final level, so the store opens. Rank 11 stays
                    // locked and the counter stays at 2.
                    moonStorePopUp.SetActive(true);
                }
            }
        }
    }
}
