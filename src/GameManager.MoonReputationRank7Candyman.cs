/*
 * Runs one purchase step for moon reputation slot 7, with all game state kept in PlayerPrefs and
 * read back after each write. When slot 7's lock flag is set, the counter "moonCandymanClick"
 * picks one of three stages. Each stage first checks that the stored moon score covers the stored
 * slot-7 price, then deducts it and writes the new level, price, benefit text and reputation total
 * before refreshing the labels. Stage 0 doubles the price, stage 1 multiplies it by 2.5, and stage
 * 2 marks the slot completed and sets up slot 8. A short score opens the store pop-up and leaves
 * every stored value untouched.
 */
using UnityEngine;
using UnityEngine.Analytics;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
   /// <summary>
   /// Does nothing at all unless slot 7's lock flag is 1 and the counter is 0, 1 or 2, so once
   /// stage 2 sets the counter to 3, later clicks have no effect.
   /// </summary>
   public void moonCandymanClick()
    {


        // PlayerPrefs.GetInt returns 0 for a missing key, so a slot whose flag was never written
        // counts as locked here.
        if (PlayerPrefs.GetInt("moonreputationLockOrg7") == 1)
        {
            // Stage 0 is the first purchase: it sets level 1, doubles the price and advances the
            // counter to 1.
            if (PlayerPrefs.GetInt("moonCandymanClick") == 0)
            {
                // only allow unlock if have enough score
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice7")))
                {
                    // Writes the shared mynumber field. The guard above keeps the difference at
                    // zero or more, e.g. score 5000000 and price 3000000 leave 2000000.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice7"));

                    PlayerPrefs.SetString("moonscore", mynumber.ToString());

                    // The score label is chosen by digit count: up to 999999 (six characters) goes
                    // through CalculationBelow, and a value such as "1500000" (seven characters)
                    // goes through Calculations.
                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));

                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));

                    }


                    // Level is stored as a string, and the label below shows that stored text
                    // directly.
                    PlayerPrefs.SetString("moonreputationLevel7", "1");

                    moonreputationLevelOrg[7].text = PlayerPrefs.GetString("moonreputationLevel7");
                    // The "R8.moon.lvl_1" flag makes the analytics event fire only the first time
                    // level 1 is bought, even across sessions.
                    if (PlayerPrefs.GetInt("R8.moon.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R8.moon.lvl_1");
                        PlayerPrefs.SetInt("R8.moon.lvl_1", 1);
                    }
                    // Price doubles for the next step, e.g. 1000000 becomes 2000000, and is
                    // written back before it is formatted for display.
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice7")) * 2;

                    PlayerPrefs.SetString("moonreputationPrice7", newPrice.ToString());
                    moonreputationPriceOrg[7].text = Calculations(PlayerPrefs.GetString("moonreputationPrice7"));

                    // The benefit text is a fixed string for this level and does not depend on the
                    // price paid.
                    PlayerPrefs.SetString("moonreputationBenifit7", "24M");

                    // The moonbongBarValue0 setting adds a display-only suffix: 4 gives "+ 20 %",
                    // 3 gives "+ 15 %", 2 gives "+ 10 %", 1 gives "+ 5 %", and any other value
                    // gives no suffix. The stored benefit string itself is never changed here.
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        // At this stage the benefit was just set to "24M", so this Contains check
                        // cannot match and the suffixed text is shown.
                        if ((PlayerPrefs.GetString("moonreputationBenifit7")).Contains("Completed"))
                        {
                            moonreputationBenifitOrg[7].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[7].text = PlayerPrefs.GetString("moonreputationBenifit7") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if ((PlayerPrefs.GetString("moonreputationBenifit7")).Contains("Completed"))
                        {
                            moonreputationBenifitOrg[7].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[7].text = PlayerPrefs.GetString("moonreputationBenifit7") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if ((PlayerPrefs.GetString("moonreputationBenifit7")).Contains("Completed"))
                        {
                            moonreputationBenifitOrg[7].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[7].text = PlayerPrefs.GetString("moonreputationBenifit7") + " + 10 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if ((PlayerPrefs.GetString("moonreputationBenifit7")).Contains("Completed"))
                        {
                            moonreputationBenifitOrg[7].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[7].text = PlayerPrefs.GetString("moonreputationBenifit7") + " + 5 % ";
                        }

                    }
                    else
                    {

                        moonreputationBenifitOrg[7].text = PlayerPrefs.GetString("moonreputationBenifit7");
                    }



                    // Hides overlay boxes 0 to 28, so moonreputationTransperntBoxOrg must hold at
                    // least 29 entries or this loop throws.
                    for (int g = 0; g < 29; g++)
                    {
                        moonreputationTransperntBoxOrg[g].gameObject.SetActive(false);
                    }


                    // After every box is hidden, only slot 7's box is shown again.
                    moonreputationTransperntBoxOrg[7].gameObject.SetActive(true);

                    // The reputation total is overwritten with a fixed value for this level rather
                    // than being added to.
                    PlayerPrefs.SetString("moontatalreput", "12000000");

                    // The counter advances only on a successful purchase, so a failed click can be
                    // retried at the same stage.
                    PlayerPrefs.SetInt("moonCandymanClick", 1);

                    // Runs after the level, price, benefit and total for this click have been
                    // stored, so anything it reads from PlayerPrefs sees the new values.
                    mooncommonReputation();

                    // The total label is refreshed only after mooncommonReputation returns.
                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));

                }
                else
                {
                    // With too little score, the store pop-up is shown and no PlayerPrefs key is
                    // written.
                    moonStorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("moonCandymanClick") == 1)
            {
                // only allow unlock if have enough score
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice7")))
                {
                    // Same deduction as stage 0, using the price that stage 0 doubled.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice7"));

                    PlayerPrefs.SetString("moonscore", mynumber.ToString());

                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));

                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));

                    }

                    // Stage 1 sets level 2.
                    PlayerPrefs.SetString("moonreputationLevel7", "2");

                    moonreputationLevelOrg[7].text = PlayerPrefs.GetString("moonreputationLevel7");
                    // Its own once-only flag lets the level-2 event fire independently of the
                    // level-1 event.
                    if (PlayerPrefs.GetInt("R8.moon.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R8.moon.lvl_2");
                        PlayerPrefs.SetInt("R8.moon.lvl_2", 1);
                    }
                    // Multiplies by 25 and then divides by 10, which scales the price by 2.5 using
                    // integers only, e.g. 2000000 gives 50000000 and then 5000000.
                    BigInteger total = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice7")), BigInteger.Parse("25"));
                    // BigInteger.Divide truncates toward zero, so an odd price loses the half: 3
                    // times 25 is 75, and 75 divided by 10 is 7.
                    BigInteger quotient = BigInteger.Divide(total, BigInteger.Parse("10"));

                    PlayerPrefs.SetString("moonreputationPrice7", quotient.ToString());

                    moonreputationPriceOrg[7].text = Calculations(PlayerPrefs.GetString("moonreputationPrice7"));

                    // The level-2 benefit text replaces "24M" and goes through the same
                    // bonus-suffix chain below.
                    PlayerPrefs.SetString("moonreputationBenifit7", "60M");

                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if ((PlayerPrefs.GetString("moonreputationBenifit7")).Contains("Completed"))
                        {
                            moonreputationBenifitOrg[7].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[7].text = PlayerPrefs.GetString("moonreputationBenifit7") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if ((PlayerPrefs.GetString("moonreputationBenifit7")).Contains("Completed"))
                        {
                            moonreputationBenifitOrg[7].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[7].text = PlayerPrefs.GetString("moonreputationBenifit7") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if ((PlayerPrefs.GetString("moonreputationBenifit7")).Contains("Completed"))
                        {
                            moonreputationBenifitOrg[7].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[7].text = PlayerPrefs.GetString("moonreputationBenifit7") + " + 10 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if ((PlayerPrefs.GetString("moonreputationBenifit7")).Contains("Completed"))
                        {
                            moonreputationBenifitOrg[7].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[7].text = PlayerPrefs.GetString("moonreputationBenifit7") + " + 5 % ";
                        }

                    }
                    else
                    {

                        moonreputationBenifitOrg[7].text = PlayerPrefs.GetString("moonreputationBenifit7");
                    }



                    // The same 29-box reset as stage 0, again leaving only slot 7 highlighted.
                    for (int g = 0; g < 29; g++)
                    {
                        moonreputationTransperntBoxOrg[g].gameObject.SetActive(false);
                    }


                    moonreputationTransperntBoxOrg[7].gameObject.SetActive(true);

                    // The total is again overwritten with a fixed value, now twice the level-1
                    // figure.
                    PlayerPrefs.SetString("moontatalreput", "24000000");

                    // Moves to stage 2, the last purchasable step for this slot.
                    PlayerPrefs.SetInt("moonCandymanClick", 2);

                    mooncommonReputation();

                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));

                }
                else
                {
                    // As in stage 0, a short score only opens the store.
                    moonStorePopUp.SetActive(true);
                }

            }
            else if (PlayerPrefs.GetInt("moonCandymanClick") == 2)
            {
                // only allow unlock if have enough score
                if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice7")))
                {
                    // Deducts the level-2 price that stage 1 raised by 2.5 times.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice7"));

                    PlayerPrefs.SetString("moonscore", mynumber.ToString());

                    if (PlayerPrefs.GetString("moonscore").Length <= 6)
                    {
                        moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));

                    }
                    else
                    {
                        moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));

                    }

                    // Stage 2 sets level 3, the last level this method assigns to slot 7.
                    PlayerPrefs.SetString("moonreputationLevel7", "3");

                    moonreputationLevelOrg[7].text = PlayerPrefs.GetString("moonreputationLevel7");
                    // Records the level-3 analytics event once, guarded like the others.
                    if (PlayerPrefs.GetInt("R8.moon.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R8.moon.lvl_3");
                        PlayerPrefs.SetInt("R8.moon.lvl_3", 1);
                    }
                    // The price becomes the non-numeric "-" and is shown as is, not through
                    // Calculations. No stage of this method parses it again, because the counter
                    // moves to 3 below.
                    PlayerPrefs.SetString("moonreputationPrice7", "-");
                    moonreputationPriceOrg[7].text = PlayerPrefs.GetString("moonreputationPrice7");

                    // With the benefit set to "Completed", every branch of the chain below shows
                    // "Completed" whatever the bar value is; the final else shows the stored
                    // string, which is the same text.
                    PlayerPrefs.SetString("moonreputationBenifit7", "Completed");

                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if ((PlayerPrefs.GetString("moonreputationBenifit7")).Contains("Completed"))
                        {
                            moonreputationBenifitOrg[7].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[7].text = PlayerPrefs.GetString("moonreputationBenifit7") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if ((PlayerPrefs.GetString("moonreputationBenifit7")).Contains("Completed"))
                        {
                            moonreputationBenifitOrg[7].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[7].text = PlayerPrefs.GetString("moonreputationBenifit7") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if ((PlayerPrefs.GetString("moonreputationBenifit7")).Contains("Completed"))
                        {
                            moonreputationBenifitOrg[7].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[7].text = PlayerPrefs.GetString("moonreputationBenifit7") + " + 10 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if ((PlayerPrefs.GetString("moonreputationBenifit7")).Contains("Completed"))
                        {
                            moonreputationBenifitOrg[7].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[7].text = PlayerPrefs.GetString("moonreputationBenifit7") + " + 5 % ";
                        }

                    }
                    else
                    {

                        moonreputationBenifitOrg[7].text = PlayerPrefs.GetString("moonreputationBenifit7");
                    }



                    // Resets all 29 boxes before the highlight moves to the next slot.
                    for (int g = 0; g < 29; g++)
                    {
                        moonreputationTransperntBoxOrg[g].gameObject.SetActive(false);
                    }


                    // Unlike the earlier stages, this shows box 8 and not box 7, moving the
                    // highlight to slot 8.
                    moonreputationTransperntBoxOrg[8].gameObject.SetActive(true);

                    // Counter value 3 matches none of this method's branches, which ends the
                    // ladder for slot 7.
                    PlayerPrefs.SetInt("moonCandymanClick", 3);
                    // Sets slot 8's lock flag to 1, the same kind of flag that gates this method
                    // for slot 7.
                    PlayerPrefs.SetInt("moonreputationLockOrg8", 1);
                    // The total is set to the completed-slot figure before the label refresh just
                    // below.
                    PlayerPrefs.SetString("moontatalreput", "60000000");

                    moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));



                    // Slot 8 starts at level "0", and its label is filled at once.
                    PlayerPrefs.SetString("moonreputationLevel8", "0");
                    moonreputationLevelOrg[8].text = PlayerPrefs.GetString("moonreputationLevel8");



                    // Reads slot 8's stored price and writes it back unchanged except for
                    // BigInteger's canonical form, e.g. "007" becomes "7". Parse throws if the
                    // stored text is not a number.
                    BigInteger nextPrice = BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice8"));

                    PlayerPrefs.SetString("moonreputationPrice8", nextPrice.ToString());
                    moonreputationPriceOrg[8].text = Calculations(PlayerPrefs.GetString("moonreputationPrice8"));

                    // Slot 8's starting benefit text is set here, so its label is correct before
                    // slot 8 is ever clicked.
                    PlayerPrefs.SetString("moonreputationBenifit8", "120M");

                    // Applies the same bar-value suffix rule to slot 8. Its benefit was just set
                    // to "120M", so the "Completed" checks do not match.
                    if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
                    {
                        if ((PlayerPrefs.GetString("moonreputationBenifit8")).Contains("Completed"))
                        {
                            moonreputationBenifitOrg[8].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[8].text = PlayerPrefs.GetString("moonreputationBenifit8") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
                    {
                        if ((PlayerPrefs.GetString("moonreputationBenifit8")).Contains("Completed"))
                        {
                            moonreputationBenifitOrg[8].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[8].text = PlayerPrefs.GetString("moonreputationBenifit8") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
                    {
                        if ((PlayerPrefs.GetString("moonreputationBenifit8")).Contains("Completed"))
                        {
                            moonreputationBenifitOrg[8].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[8].text = PlayerPrefs.GetString("moonreputationBenifit8") + " + 10 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
                    {
                        if ((PlayerPrefs.GetString("moonreputationBenifit8")).Contains("Completed"))
                        {
                            moonreputationBenifitOrg[8].text = "Completed";
                        }
                        else
                        {
                            moonreputationBenifitOrg[8].text = PlayerPrefs.GetString("moonreputationBenifit8") + " + 5 % ";
                        }

                    }
                    else
                    {

                        moonreputationBenifitOrg[8].text = PlayerPrefs.GetString("moonreputationBenifit8");
                    }




                    // Hides slot 8's lock overlay and shows its benefit label, making the slot
                    // look unlocked in the UI as well as in PlayerPrefs.
                    moonreputationLockOrg[8].gameObject.SetActive(false);

                    moonreputationBenifitOrg[8].gameObject.SetActive(true);


                    // Called here after slot 8's level, price and benefit are stored, rather than
                    // earlier in this stage, so it also sees slot 8's new values.
                    mooncommonReputation();
                }
                else
                {
                    // A short score at the last stage also only opens the store, so slot 8 stays
                    // locked.
                    moonStorePopUp.SetActive(true);
                }
            }
        }
     }
}
