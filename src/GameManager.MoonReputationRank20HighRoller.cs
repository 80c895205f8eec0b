/*
 * Sells the three upgrade steps of moon reputation rank 20 and, on the last step, opens rank 21.
 * All progress lives in PlayerPrefs: the score, the rank's price, level and benefit, a step
 * counter, and a fixed total-reputation string. Each click reads the step counter and checks that
 * the score covers the stored price. If it does, it deducts the price, updates the rank's labels,
 * advances the counter and calls mooncommonReputation. If it doesn't, it only opens the store
 * pop-up.
 */
using UnityEngine;
using UnityEngine.Analytics;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
	//**ReputationScript fuctions==>
	public void moonHighRollerClick()
	{
		// Nothing happens unless rank 20 has been unlocked, meaning moonreputationLockOrg20 was
		// set to 1 elsewhere.
		if (PlayerPrefs.GetInt("moonreputationLockOrg20") == 1)
			{
			// The step counter runs 0, 1, 2, and each successful purchase moves it up by one. Once
			// it reaches 3, or holds any other value, no branch matches and clicks do nothing.
			if (PlayerPrefs.GetInt("moonHighRollerClick") == 0) {
				// Score and price are kept as decimal strings and parsed into BigInteger, so the
				// values can grow past the range of long.
				if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice20")))
				{
						// The remainder goes into the shared mynumber field and is written back as
						// a plain decimal string. Later reads of moonscore parse that string
						// again.
						mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice20"));
						PlayerPrefs.SetString("moonscore", mynumber.ToString());
						// Scores of at most six digits are formatted by CalculationBelow and
						// longer ones by Calculations. For example, "999999" uses CalculationBelow
						// and "1000000" uses Calculations.
						if (PlayerPrefs.GetString("moonscore").Length <= 6)
						{
							moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
						}
						else
						{
							moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
						}

						PlayerPrefs.SetString("moonreputationLevel20", "1");
						moonreputationLevelOrg[20].text = PlayerPrefs.GetString("moonreputationLevel20");
						// The analytics event for each level is sent only once per device. A
						// PlayerPrefs flag with the same key as the event name records that it has
						// been sent.
						if (PlayerPrefs.GetInt("R21.moon.lvl_1") == 0)
						{
							Analytics.CustomEvent("R21.moon.lvl_1");
							PlayerPrefs.SetInt("R21.moon.lvl_1", 1);
						}


						// The first purchase doubles the price. A price of 1000 becomes 2000 for
						// the next step.
						BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice20")) * 2;
						PlayerPrefs.SetString("moonreputationPrice20", newPrice.ToString());
						moonreputationPriceOrg[20].text = Calculations(PlayerPrefs.GetString("moonreputationPrice20"));

						PlayerPrefs.SetString("moonreputationBenifit20", "240AB");
						// Maps the value of moonbongBarValue0 to a bonus suffix on the benefit
						// label: 4 adds 20 %, 3 adds 15 %, 2 adds 10 % and 1 adds 5 %. Any other
						// value shows the benefit alone. A benefit containing "Completed" replaces
						// the suffix with just "Completed".
						if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
						{
							if (PlayerPrefs.GetString("moonreputationBenifit20").Contains("Completed"))
							{
								moonreputationBenifitOrg[20].text = "Completed";
							}
							else
							{
								moonreputationBenifitOrg[20].text = PlayerPrefs.GetString("moonreputationBenifit20") + " + 20 % ";
							}
						}
						else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
						{
							if (PlayerPrefs.GetString("moonreputationBenifit20").Contains("Completed"))
							{
								moonreputationBenifitOrg[20].text = "Completed";
							}
							else
							{
								moonreputationBenifitOrg[20].text = PlayerPrefs.GetString("moonreputationBenifit20") + " + 15 % ";
							}
						}
						else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
						{
							if (PlayerPrefs.GetString("moonreputationBenifit20").Contains("Completed"))
							{
								moonreputationBenifitOrg[20].text = "Completed";
							}
							else
							{
								moonreputationBenifitOrg[20].text = PlayerPrefs.GetString("moonreputationBenifit20") + " + 10 % ";
							}
						}
						else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
						{
							if (PlayerPrefs.GetString("moonreputationBenifit20").Contains("Completed"))
							{
								moonreputationBenifitOrg[20].text = "Completed";
							}
							else
							{
								moonreputationBenifitOrg[20].text = PlayerPrefs.GetString("moonreputationBenifit20") + " + 5 % ";
							}
						}
						else
						{
							moonreputationBenifitOrg[20].text = PlayerPrefs.GetString("moonreputationBenifit20");
						}
						// Turns off the highlight box on all 29 rank rows, then turns on only the
						// row for this rank. The arrays must hold at least 29 entries.
						for (int i = 0; i < 29; i++)
						{
							moonreputationTransperntBoxOrg[i].gameObject.SetActive(false);
						}
						moonreputationTransperntBoxOrg[20].gameObject.SetActive(true);


						// The total reputation is overwritten with a fixed value for this step
						// rather than added to. It is saved before mooncommonReputation runs and
						// before the territory label reads it.
						PlayerPrefs.SetString("moontatalreput", "120000000000000000000");
						// The step counter advances only after the score, price and benefit have
						// been saved. A failed purchase therefore leaves the step unchanged.
						PlayerPrefs.SetInt("moonHighRollerClick", 1);
						mooncommonReputation();
						moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));
					}
				else {
					// When the score is too small, the store pop-up opens and no stored value
					// changes.
					moonStorePopUp.SetActive(true);
				}
			}
			else if (PlayerPrefs.GetInt("moonHighRollerClick") == 1) {
					if ((BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice20")))) {
						mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice20"));
						PlayerPrefs.SetString("moonscore", mynumber.ToString());

						if (PlayerPrefs.GetString("moonscore").Length <= 6)
						{
							moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
						}
						else
						{
							moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
						}
						PlayerPrefs.SetString("moonreputationLevel20", "2");
						moonreputationLevelOrg[20].text = PlayerPrefs.GetString("moonreputationLevel20");
						if (PlayerPrefs.GetInt("R21.moon.lvl_2") == 0)
						{
							Analytics.CustomEvent("R21.moon.lvl_2");
							PlayerPrefs.SetInt("R21.moon.lvl_2", 1);
						}

						// The second purchase multiplies the price by 2.5 using integer math:
						// times 25, then divided by 10, which truncates. For example, 2000 becomes
						// 5000, and 333 becomes 8325 / 10 = 832.
						BigInteger scaledPrice = BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice20")) * 25;
						BigInteger newPrice = BigInteger.Parse(scaledPrice.ToString()) / 10;

						PlayerPrefs.SetString("moonreputationPrice20", newPrice.ToString());
						moonreputationPriceOrg[20].text = Calculations(PlayerPrefs.GetString("moonreputationPrice20"));

						PlayerPrefs.SetString("moonreputationBenifit20", "600AB");
						if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
						{
							if (PlayerPrefs.GetString("moonreputationBenifit20").Contains("Completed"))
							{
								moonreputationBenifitOrg[20].text = "Completed";
							}
							else
							{
								moonreputationBenifitOrg[20].text = PlayerPrefs.GetString("moonreputationBenifit20") + " + 20 % ";
							}
						}
						else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
						{
							if (PlayerPrefs.GetString("moonreputationBenifit20").Contains("Completed"))
							{
								moonreputationBenifitOrg[20].text = "Completed";
							}
							else
							{
								moonreputationBenifitOrg[20].text = PlayerPrefs.GetString("moonreputationBenifit20") + " + 15 % ";
							}
						}
						else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
						{
							if (PlayerPrefs.GetString("moonreputationBenifit20").Contains("Completed"))
							{
								moonreputationBenifitOrg[20].text = "Completed";
							}
							else
							{
								moonreputationBenifitOrg[20].text = PlayerPrefs.GetString("moonreputationBenifit20") + " + 10 % ";
							}
						}
						else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
						{
							if (PlayerPrefs.GetString("moonreputationBenifit20").Contains("Completed"))
							{
								moonreputationBenifitOrg[20].text = "Completed";
							}
							else
							{
								moonreputationBenifitOrg[20].text = PlayerPrefs.GetString("moonreputationBenifit20") + " + 5 % ";
							}
						}
						else
						{
							moonreputationBenifitOrg[20].text = PlayerPrefs.GetString("moonreputationBenifit20");
						}

						for (int i = 0; i < 29; i++)
						{
							moonreputationTransperntBoxOrg[i].gameObject.SetActive(false);
						}
						moonreputationTransperntBoxOrg[20].gameObject.SetActive(true);

						PlayerPrefs.SetString("moontatalreput", "240000000000000000000");
						PlayerPrefs.SetInt("moonHighRollerClick", 2);
						mooncommonReputation();
						moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));

					}
				else {
					moonStorePopUp.SetActive(true);
				}
			}
			else if (PlayerPrefs.GetInt("moonHighRollerClick") == 2) {
					// The final step sets rank 20 to level 3, marks it Completed and unlocks rank
					// 21.
					if ((BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice20")))) {
						mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice20"));
						PlayerPrefs.SetString("moonscore", mynumber.ToString());
						
						if (PlayerPrefs.GetString("moonscore").Length <= 6)
						{
							moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
						}
						else
						{
							moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
						}
						PlayerPrefs.SetString("moonreputationLevel20", "3");
						moonreputationLevelOrg[20].text = PlayerPrefs.GetString("moonreputationLevel20");
						if (PlayerPrefs.GetInt("R21.moon.lvl_3") == 0)
						{
							Analytics.CustomEvent("R21.moon.lvl_3");
							PlayerPrefs.SetInt("R21.moon.lvl_3", 1);
						}
						// After the last step the price becomes "-". No branch handles step 3, so
						// this string is never parsed as a number.
						PlayerPrefs.SetString("moonreputationPrice20", "-");
						moonreputationPriceOrg[20].text = PlayerPrefs.GetString("moonreputationPrice20");

						// The benefit has just been set to "Completed", so every bonus branch
						// below shows "Completed".
						PlayerPrefs.SetString("moonreputationBenifit20", "Completed");
						if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
						{
							if (PlayerPrefs.GetString("moonreputationBenifit20").Contains("Completed"))
							{
								moonreputationBenifitOrg[20].text = "Completed";
							}
							else
							{
								moonreputationBenifitOrg[20].text = PlayerPrefs.GetString("moonreputationBenifit20") + " + 20 % ";
							}
						}
						else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
						{
							if (PlayerPrefs.GetString("moonreputationBenifit20").Contains("Completed"))
							{
								moonreputationBenifitOrg[20].text = "Completed";
							}
							else
							{
								moonreputationBenifitOrg[20].text = PlayerPrefs.GetString("moonreputationBenifit20") + " + 15 % ";
							}
						}
						else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
						{
							if (PlayerPrefs.GetString("moonreputationBenifit20").Contains("Completed"))
							{
								moonreputationBenifitOrg[20].text = "Completed";
							}
							else
							{
								moonreputationBenifitOrg[20].text = PlayerPrefs.GetString("moonreputationBenifit20") + " + 10 % ";
							}
						}
						else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
						{
							if (PlayerPrefs.GetString("moonreputationBenifit20").Contains("Completed"))
							{
								moonreputationBenifitOrg[20].text = "Completed";
							}
							else
							{
								moonreputationBenifitOrg[20].text = PlayerPrefs.GetString("moonreputationBenifit20") + " + 5 % ";
							}
						}
						else
						{
							moonreputationBenifitOrg[20].text = PlayerPrefs.GetString("moonreputationBenifit20");
						}

						for (int i = 0; i < 29; i++)
						{
							moonreputationTransperntBoxOrg[i].gameObject.SetActive(false);

						}
						// The highlight moves to rank 21's row instead of rank 20's.
						moonreputationTransperntBoxOrg[21].gameObject.SetActive(true);

						PlayerPrefs.SetString("moontatalreput", "600000000000000000000");
						PlayerPrefs.SetInt("moonHighRollerClick", 3);
						// Setting the lock flag for rank 21 lets that rank's own click handler
						// pass its unlock check.
						PlayerPrefs.SetInt("moonreputationLockOrg21", 1);
						moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));

						// Rank 21 starts at level "0" once it is unlocked.
						PlayerPrefs.SetString("moonreputationLevel21", "0");
						moonreputationLevelOrg[21].text = PlayerPrefs.GetString("moonreputationLevel21");

						// The stored price for rank 21 is parsed and written back unchanged, so it
						// must already hold an integer string. Otherwise the parse throws here,
						// after rank 20 has already been saved as completed.
						BigInteger nextRankPrice = BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice21"));
						PlayerPrefs.SetString("moonreputationPrice21", nextRankPrice.ToString());
						moonreputationPriceOrg[21].text = Calculations(PlayerPrefs.GetString("moonreputationPrice21"));

						// The first benefit shown for rank 21 gets the same bonus-suffix rules as
						// rank 20.
						PlayerPrefs.SetString("moonreputationBenifit21", "1.2AC");
						if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
						{
							if (PlayerPrefs.GetString("moonreputationBenifit21").Contains("Completed"))
							{
								moonreputationBenifitOrg[21].text = "Completed";
							}
							else
							{
								moonreputationBenifitOrg[21].text = PlayerPrefs.GetString("moonreputationBenifit21") + " + 20 % ";
							}
						}
						else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
						{
							if (PlayerPrefs.GetString("moonreputationBenifit21").Contains("Completed"))
							{
								moonreputationBenifitOrg[21].text = "Completed";
							}
							else
							{
								moonreputationBenifitOrg[21].text = PlayerPrefs.GetString("moonreputationBenifit21") + " + 15 % ";
							}
						}
						else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
						{
							if (PlayerPrefs.GetString("moonreputationBenifit21").Contains("Completed"))
							{
								moonreputationBenifitOrg[21].text = "Completed";
							}
							else
							{
								moonreputationBenifitOrg[21].text = PlayerPrefs.GetString("moonreputationBenifit21") + " + 10 % ";
							}
						}
						else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
						{
							if (PlayerPrefs.GetString("moonreputationBenifit21").Contains("Completed"))
							{
								moonreputationBenifitOrg[21].text = "Completed";
							}
							else
							{
								moonreputationBenifitOrg[21].text = PlayerPrefs.GetString("moonreputationBenifit21") + " + 5 % ";
							}
						}
						else
						{
							moonreputationBenifitOrg[21].text = PlayerPrefs.GetString("moonreputationBenifit21");
						}
						// Hides rank 21's lock overlay and shows its benefit text, so the row
						// appears purchasable.
						moonreputationLockOrg[21].gameObject.SetActive(false);
						moonreputationBenifitOrg[21].gameObject.SetActive(true);
						// On this step mooncommonReputation runs last, after rank 21's values are
						// saved. In the earlier steps it runs before the territory label is
						// refreshed.
						mooncommonReputation();
					}
				else {
					moonStorePopUp.SetActive(true);
				}
			}
		}
	}
}
