/*
 * Handles the buy button for moon reputation slot 15, a three-step upgrade whose progress lives in
 * PlayerPrefs under "moonEliteGrowerClick" (0, 1, 2, then 3 when done). Each step first checks
 * that slot 15 is unlocked and that the stored moon score, parsed as a BigInteger, covers the
 * stored slot price. It then subtracts the price, refreshes the score label, writes the new level,
 * price and benefit text, sends a one-time analytics event and overwrites the total reputation.
 * The benefit label gets a percentage suffix chosen by "moonbongBarValue0". The last step closes
 * slot 15 and unlocks slot 16 with its starting values, and a score that is too low opens the
 * store popup instead.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using System;
using System.Numerics;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Does nothing unless slot 15 is unlocked. The step counter then picks one of three purchases,
    /// and a counter of 3 or any other value falls through without effect.
    /// </summary>
    public void moonEliteGrowerClick()
	{
		// GetInt returns 0 for a missing key, so this slot stays inert until its lock flag has
		// been written as 1.
		if (PlayerPrefs.GetInt("moonreputationLockOrg15") == 1)
		{
			if (PlayerPrefs.GetInt("moonEliteGrowerClick") == 0)
			{
				// Score and price are kept as decimal strings and compared as BigInteger. Parse
				// throws if either key is missing or not numeric, so the price key must already
				// hold a number before the first click.
				if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice15")))
				{
					// The result goes into the shared field mynumber. The check above ensures it
					// is never negative.
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice15"));
					PlayerPrefs.SetString("moonscore", mynumber.ToString());
					// The choice of formatter depends on the string length of the stored score.
					// Six digits or fewer use CalculationBelow, and longer scores use
					// Calculations.
					if (PlayerPrefs.GetString("moonscore").Length <= 6)
					{
						moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
					}
					else
					{
						moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
					}
					PlayerPrefs.SetString("moonreputationLevel15", "1");
					moonreputationLevelOrg[15].text = PlayerPrefs.GetString("moonreputationLevel15");
					// A per-device flag under the same key means each level event is sent at most
					// once.
					if (PlayerPrefs.GetInt("R16.moon.lvl_1") == 0)
					{
						Analytics.CustomEvent("R16.moon.lvl_1");
						PlayerPrefs.SetInt("R16.moon.lvl_1", 1);
					}
					// After the first purchase the price doubles, so 500 becomes 1000.
					BigInteger myPrice = BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice15")) * 2;
					PlayerPrefs.SetString("moonreputationPrice15", myPrice.ToString());
					moonreputationPriceOrg[15].text = Calculations(PlayerPrefs.GetString("moonreputationPrice15"));
					// The benefit is stored as display text, not as a number.
					PlayerPrefs.SetString("moonreputationBenifit15", "2.4AA");
					// The suffix comes from the bar value: 4 gives 20 %, 3 gives 15 %, 2 gives 10
					// %, 1 gives 5 %, and anything else adds no suffix. The "Completed" test
					// cannot match here because the benefit was just set to "2.4AA".
					if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("moonreputationBenifit15").Contains("Completed"))
						{
							moonreputationBenifitOrg[15].text = "Completed";
						}
						else
						{
							moonreputationBenifitOrg[15].text = PlayerPrefs.GetString("moonreputationBenifit15") + " + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("moonreputationBenifit15").Contains("Completed"))
						{
							moonreputationBenifitOrg[15].text = "Completed";
						}
						else
						{
							moonreputationBenifitOrg[15].text = PlayerPrefs.GetString("moonreputationBenifit15") + " + 15 % ";
						}
					}
					else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("moonreputationBenifit15").Contains("Completed"))
						{
							moonreputationBenifitOrg[15].text = "Completed";
						}
						else
						{
							moonreputationBenifitOrg[15].text = PlayerPrefs.GetString("moonreputationBenifit15") + " + 10 % ";
						}
					}
					else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("moonreputationBenifit15").Contains("Completed"))
						{
							moonreputationBenifitOrg[15].text = "Completed";
						}
						else
						{
							moonreputationBenifitOrg[15].text = PlayerPrefs.GetString("moonreputationBenifit15") + " + 5 % ";
						}
					}
					else
					{
						moonreputationBenifitOrg[15].text = PlayerPrefs.GetString("moonreputationBenifit15");

					}
					// Hides highlight boxes 0 to 28 and then shows only slot 15's box, so the
					// array needs at least 29 entries.
					for (int i = 0; i < 29; i++)
					{
						moonreputationTransperntBoxOrg[i].gameObject.SetActive(false);
					}

					moonreputationTransperntBoxOrg[15].gameObject.SetActive(true);
					// The total reputation is overwritten with a fixed value, not added to.
					PlayerPrefs.SetString("moontatalreput", "1200000000000000");
					// The counter advances only after a successful purchase. The next click
					// therefore runs the second step.
					PlayerPrefs.SetInt("moonEliteGrowerClick", 1);
					mooncommonReputation();
					moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));
				}
				else
				{
					// With too little score, no stored value changes and the store popup opens.
					moonStorePopUp.SetActive(true);
				}
			}

			else if (PlayerPrefs.GetInt("moonEliteGrowerClick") == 1)
			{
				if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice15")))
				{
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice15"));
					PlayerPrefs.SetString("moonscore", mynumber.ToString());
					if (PlayerPrefs.GetString("moonscore").Length <= 6)
					{
						moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
					}
					else
					{
						moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
					}
					PlayerPrefs.SetString("moonreputationLevel15", "2");
					moonreputationLevelOrg[15].text = PlayerPrefs.GetString("moonreputationLevel15");
					if (PlayerPrefs.GetInt("R16.moon.lvl_2") == 0)
					{
						Analytics.CustomEvent("R16.moon.lvl_2");
						PlayerPrefs.SetInt("R16.moon.lvl_2", 1);
					}
					// This multiplies the price by 2.5 in integer arithmetic, times 25 then
					// divided by 10 with truncation. For example, 1001 becomes 25025, then 2502.
					BigInteger myPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice15")), BigInteger.Parse("25"));
					BigInteger final = BigInteger.Divide(myPrice, BigInteger.Parse("10"));
					PlayerPrefs.SetString("moonreputationPrice15", final.ToString());
					moonreputationPriceOrg[15].text = Calculations(PlayerPrefs.GetString("moonreputationPrice15"));
					// This is the benefit text shown for level 2.
					PlayerPrefs.SetString("moonreputationBenifit15", "6AA");

					// The suffix rule matches the first step. "6AA" never contains "Completed", so
					// the percentage is appended.
					if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("moonreputationBenifit15").Contains("Completed"))
						{
							moonreputationBenifitOrg[15].text = "Completed";
						}
						else
						{
							moonreputationBenifitOrg[15].text = PlayerPrefs.GetString("moonreputationBenifit15") + " + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("moonreputationBenifit15").Contains("Completed"))
						{
							moonreputationBenifitOrg[15].text = "Completed";
						}
						else
						{
							moonreputationBenifitOrg[15].text = PlayerPrefs.GetString("moonreputationBenifit15") + " + 15 % ";
						}
					}
					else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("moonreputationBenifit15").Contains("Completed"))
						{
							moonreputationBenifitOrg[15].text = "Completed";
						}
						else
						{
							moonreputationBenifitOrg[15].text = PlayerPrefs.GetString("moonreputationBenifit15") + " + 10 % ";
						}
					}
					else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("moonreputationBenifit15").Contains("Completed"))
						{
							moonreputationBenifitOrg[15].text = "Completed";
						}
						else
						{
							moonreputationBenifitOrg[15].text = PlayerPrefs.GetString("moonreputationBenifit15") + " + 5 % ";
						}
					}
					else
					{
						moonreputationBenifitOrg[15].text = PlayerPrefs.GetString("moonreputationBenifit15");

					}
					// As before, this clears every highlight and then re-shows slot 15's.
					for (int i = 0; i < 29; i++)
					{
						moonreputationTransperntBoxOrg[i].gameObject.SetActive(false);
					}

					moonreputationTransperntBoxOrg[15].gameObject.SetActive(true);
					// The fixed total for level 2 replaces the previous one.
					PlayerPrefs.SetString("moontatalreput", "2400000000000000");
					// Counter 2 selects the final step on the next click.
					PlayerPrefs.SetInt("moonEliteGrowerClick", 2);
					mooncommonReputation();
					moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));
				}
				else
				{
					moonStorePopUp.SetActive(true);
				}
			}

			else if (PlayerPrefs.GetInt("moonEliteGrowerClick") == 2)
			{
				if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice15")))
				{
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice15"));
					PlayerPrefs.SetString("moonscore", mynumber.ToString());
					if (PlayerPrefs.GetString("moonscore").Length <= 6)
					{
						moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
					}
					else
					{
						moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
					}
					PlayerPrefs.SetString("moonreputationLevel15", "3");
					moonreputationLevelOrg[15].text = PlayerPrefs.GetString("moonreputationLevel15");
					if (PlayerPrefs.GetInt("R16.moon.lvl_3") == 0)
					{
						Analytics.CustomEvent("R16.moon.lvl_3");
						PlayerPrefs.SetInt("R16.moon.lvl_3", 1);
					}
					// The price becomes "-", which no longer parses as a BigInteger. No branch
					// here parses it again because the counter moves to 3.
					PlayerPrefs.SetString("moonreputationPrice15", "-");
					moonreputationPriceOrg[15].text = PlayerPrefs.GetString("moonreputationPrice15");
					// With the benefit set to "Completed", every bar-value branch below displays
					// plain "Completed".
					PlayerPrefs.SetString("moonreputationBenifit15", "Completed");
					if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("moonreputationBenifit15").Contains("Completed"))
						{
							moonreputationBenifitOrg[15].text = "Completed";
						}
						else
						{
							moonreputationBenifitOrg[15].text = PlayerPrefs.GetString("moonreputationBenifit15") + " + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("moonreputationBenifit15").Contains("Completed"))
						{
							moonreputationBenifitOrg[15].text = "Completed";
						}
						else
						{
							moonreputationBenifitOrg[15].text = PlayerPrefs.GetString("moonreputationBenifit15") + " + 15 % ";
						}
					}
					else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("moonreputationBenifit15").Contains("Completed"))
						{
							moonreputationBenifitOrg[15].text = "Completed";
						}
						else
						{
							moonreputationBenifitOrg[15].text = PlayerPrefs.GetString("moonreputationBenifit15") + " + 10 % ";
						}
					}
					else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("moonreputationBenifit15").Contains("Completed"))
						{
							moonreputationBenifitOrg[15].text = "Completed";
						}
						else
						{
							moonreputationBenifitOrg[15].text = PlayerPrefs.GetString("moonreputationBenifit15") + " + 5 % ";
						}
					}
					else
					{
						moonreputationBenifitOrg[15].text = PlayerPrefs.GetString("moonreputationBenifit15");

					}
					for (int i = 0; i < 29; i++)
					{
						moonreputationTransperntBoxOrg[i].gameObject.SetActive(false);
					}
					// The highlight moves on to slot 16 instead of staying on 15.
					moonreputationTransperntBoxOrg[16].gameObject.SetActive(true);
					PlayerPrefs.SetString("moontatalreput", "6000000000000000");
					PlayerPrefs.SetInt("moonEliteGrowerClick", 3);
					// Setting slot 16's lock flag lets its own handler run its purchase chain.
					PlayerPrefs.SetInt("moonreputationLockOrg16", 1);
					moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));
					// Slot 16 starts at level 0.
					PlayerPrefs.SetString("moonreputationLevel16", "0");
					moonreputationLevelOrg[16].text = PlayerPrefs.GetString("moonreputationLevel16");
					// This parses and re-stores slot 16's price in canonical BigInteger form, for
					// example "0012" becomes "12". It throws if that key is missing or not
					// numeric.
					BigInteger myPrice = BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice16"));
					PlayerPrefs.SetString("moonreputationPrice16", myPrice.ToString());
					moonreputationPriceOrg[16].text = Calculations(PlayerPrefs.GetString("moonreputationPrice16"));
					// This is slot 16's starting benefit text.
					PlayerPrefs.SetString("moonreputationBenifit16", "12AA");

					// The same bar-value suffix rule applies to slot 16's benefit label.
					if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("moonreputationBenifit16").Contains("Completed"))
						{
							moonreputationBenifitOrg[16].text = "Completed";
						}
						else
						{
							moonreputationBenifitOrg[16].text = PlayerPrefs.GetString("moonreputationBenifit16") + " + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("moonreputationBenifit16").Contains("Completed"))
						{
							moonreputationBenifitOrg[16].text = "Completed";
						}
						else
						{
							moonreputationBenifitOrg[16].text = PlayerPrefs.GetString("moonreputationBenifit16") + " + 15 % ";
						}
					}
					else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("moonreputationBenifit16").Contains("Completed"))
						{
							moonreputationBenifitOrg[16].text = "Completed";
						}
						else
						{
							moonreputationBenifitOrg[16].text = PlayerPrefs.GetString("moonreputationBenifit16") + " + 10 % ";
						}
					}
					else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("moonreputationBenifit16").Contains("Completed"))
						{
							moonreputationBenifitOrg[16].text = "Completed";
						}
						else
						{
							moonreputationBenifitOrg[16].text = PlayerPrefs.GetString("moonreputationBenifit16") + " + 5 % ";
						}
					}
					else
					{
						moonreputationBenifitOrg[16].text = PlayerPrefs.GetString("moonreputationBenifit16");

					}
					// Hides slot 16's lock overlay and reveals its benefit label.
					moonreputationLockOrg[16].gameObject.SetActive(false);
					moonreputationBenifitOrg[16].gameObject.SetActive(true);
					// In this step mooncommonReputation runs after the territory label refresh,
					// while the earlier steps call it before the refresh.
					mooncommonReputation();
				}
				else
				{
					// If the final step is not affordable, nothing changes and slot 16 stays
					// locked.
					moonStorePopUp.SetActive(true);
				}
			}
		}
	}

}
