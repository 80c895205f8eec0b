/*
 * Handles clicks on rank 22 of the moon reputation track. Money and prices are kept as decimal
 * strings in PlayerPrefs and compared and subtracted as BigInteger. The PlayerPrefs counter
 * "moonMainstreamSellerClick" picks one of three stages and is advanced at the end of each, so
 * purchases run in the order 0, 1, 2. Each affordable stage deducts the price, raises the level,
 * refreshes the labels and writes a fixed reputation total. The last stage also unlocks and sets
 * up rank 23; an unaffordable click only opens the store pop-up.
 */
using UnityEngine;
using System;
using System.Text;
using System.Security.Cryptography;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using Random = UnityEngine.Random;
using System.Numerics;


public partial class GameManager : MonoBehaviour
{
	 /// <summary>
	 /// Does nothing unless the rank 22 lock flag is 1. When the counter is 3 or any other value
	 /// outside 0–2, no branch matches and the click has no effect.
	 /// </summary>
	 public void moonMainstreamSellerClick()
	{
		// Gate for the whole method: rank 22 must be unlocked, and the last stage below sets the
		// same kind of flag for rank 23.
		if (PlayerPrefs.GetInt("moonreputationLockOrg22") == 1)
		{	if (PlayerPrefs.GetInt("moonMainstreamSellerClick") == 0)
			{	//Moon
					// BigInteger is needed because these values outgrow long; the totals written
					// below have 23 digits, while long stops at 19. Parse throws if either stored
					// string is not a number.
					if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice22")))
					{
						// mynumber is a class field shared with other code. The check above keeps
						// the result at zero or more.
						mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice22"));
						PlayerPrefs.SetString("moonscore", mynumber.ToString());
						// Scores of up to six characters go through CalculationBelow and longer
						// ones through Calculations, so "950000" takes the first path and
						// "1200000" the second.
						if (PlayerPrefs.GetString("moonscore").Length <= 6)
						{
							moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
						}
						else
						{
							moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
						}
								// Stage 0 moves the level from its starting value to "1".
								PlayerPrefs.SetString("moonreputationLevel22", "1");
								moonreputationLevelOrg[22].text = PlayerPrefs.GetString("moonreputationLevel22");
								// The PlayerPrefs flag makes the analytics event fire at most once
								// per saved game, even if the stage is replayed after a reset.
								if (PlayerPrefs.GetInt("R23.moon.lvl_1") == 0)
								{
									Analytics.CustomEvent("R23.moon.lvl_1");
									PlayerPrefs.SetInt("R23.moon.lvl_1", 1);
								}

								// The next price doubles, so a price of 1000 becomes 2000.
								BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice22")) * 2;
								PlayerPrefs.SetString("moonreputationPrice22", newPrice.ToString());
								moonreputationPriceOrg[22].text = Calculations(PlayerPrefs.GetString("moonreputationPrice22"));

								// The benefit was just set to "24AC", so the "Completed" checks
								// below are always false in this stage and only the percentage
								// suffix applies.
								PlayerPrefs.SetString("moonreputationBenifit22", "24AC");
								// The bar value maps to a suffix: 4 adds 20 %, 3 adds 15 %, 2 adds
								// 10 % and 1 adds 5 %. Any other value, including 0, shows the
								// bare benefit string.
								if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
								{
									if (PlayerPrefs.GetString("moonreputationBenifit22").Contains("Completed"))
									{
										moonreputationBenifitOrg[22].text = "Completed";
									}
									else
									{
										moonreputationBenifitOrg[22].text = PlayerPrefs.GetString("moonreputationBenifit22") + " + 20 % ";
									}
								}
								else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
								{
									if (PlayerPrefs.GetString("moonreputationBenifit22").Contains("Completed"))
									{
										moonreputationBenifitOrg[22].text = "Completed";
									}
									else
									{
										moonreputationBenifitOrg[22].text = PlayerPrefs.GetString("moonreputationBenifit22") + " + 15 % ";
									}
								}
								else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
								{
									if (PlayerPrefs.GetString("moonreputationBenifit22").Contains("Completed"))
									{
										moonreputationBenifitOrg[22].text = "Completed";
									}
									else
									{
										moonreputationBenifitOrg[22].text = PlayerPrefs.GetString("moonreputationBenifit22") + " + 10 % ";
									}
								}
								else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
								{
									if (PlayerPrefs.GetString("moonreputationBenifit22").Contains("Completed"))
									{
										moonreputationBenifitOrg[22].text = "Completed";
									}
									else
									{
										moonreputationBenifitOrg[22].text = PlayerPrefs.GetString("moonreputationBenifit22") + " + 5 % ";
									}
								}
								else
								{
									moonreputationBenifitOrg[22].text = PlayerPrefs.GetString("moonreputationBenifit22");
								}

								// Every one of the 29 highlight boxes is hidden before box 22 is
								// shown, so only one box stays visible. The arrays must hold at
								// least 29 entries.
								for (int moonj = 0; moonj < 29; moonj++)
								{
									moonreputationTransperntBoxOrg[moonj].gameObject.SetActive(false);
								}
								moonreputationTransperntBoxOrg[22].gameObject.SetActive(true);

								// The total is overwritten with a fixed figure for this stage, not
								// added to, so replaying a stage yields the same total.
								PlayerPrefs.SetString("moontatalreput", "12000000000000000000000");
								// The counter is advanced before mooncommonReputation runs, so the
								// next click enters stage 1.
								PlayerPrefs.SetInt("moonMainstreamSellerClick", 1);
								mooncommonReputation();
								moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));
					}
					else
					{
						// When the score is too low, nothing is deducted or saved and only the
						// store pop-up opens.
						moonStorePopUp.SetActive(true);

					}
			}
			else if (PlayerPrefs.GetInt("moonMainstreamSellerClick") == 1)
			{
					// Stage 1 repeats the stage 0 flow, with level "2", a 2.5 times price rise,
					// benefit "60AC" and a total of 24 followed by 21 zeros.
					if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice22")))
					{
						mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice22"));
						PlayerPrefs.SetString("moonscore", mynumber.ToString());
						if (PlayerPrefs.GetString("moonscore").Length <= 6)
						{
							moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
						}
						else
						{
							moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
						}
							PlayerPrefs.SetString("moonreputationLevel22", "2");
							moonreputationLevelOrg[22].text = PlayerPrefs.GetString("moonreputationLevel22");
							if (PlayerPrefs.GetInt("R23.moon.lvl_2") == 0)
							{
								Analytics.CustomEvent("R23.moon.lvl_2");
								PlayerPrefs.SetInt("R23.moon.lvl_2", 1);
							}
							// BigInteger has no fractions, so the price is multiplied by 25 and
							// then divided by 10. A price of 2000 becomes 5000, while 1001 becomes
							// 25025 / 10 = 2502 because the division truncates.
							BigInteger scaledPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice22")), BigInteger.Parse("25"));
							BigInteger newPrice = BigInteger.Divide(scaledPrice, BigInteger.Parse("10"));
							PlayerPrefs.SetString("moonreputationPrice22", newPrice.ToString());
							moonreputationPriceOrg[22].text = Calculations(PlayerPrefs.GetString("moonreputationPrice22"));

							// As in stage 0, this literal never contains "Completed", so the bar
							// value alone picks the label.
							PlayerPrefs.SetString("moonreputationBenifit22", "60AC");
							if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
							{
								if (PlayerPrefs.GetString("moonreputationBenifit22").Contains("Completed"))
								{
									moonreputationBenifitOrg[22].text = "Completed";
								}
								else
								{
									moonreputationBenifitOrg[22].text = PlayerPrefs.GetString("moonreputationBenifit22") + " + 20 % ";
								}
							}
							else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
							{
								if (PlayerPrefs.GetString("moonreputationBenifit22").Contains("Completed"))
								{
									moonreputationBenifitOrg[22].text = "Completed";
								}
								else
								{
									moonreputationBenifitOrg[22].text = PlayerPrefs.GetString("moonreputationBenifit22") + " + 15 % ";
								}
							}
							else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
							{
								if (PlayerPrefs.GetString("moonreputationBenifit22").Contains("Completed"))
								{
									moonreputationBenifitOrg[22].text = "Completed";
								}
								else
								{
									moonreputationBenifitOrg[22].text = PlayerPrefs.GetString("moonreputationBenifit22") + " + 10 % ";
								}
							}
							else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
							{
								if (PlayerPrefs.GetString("moonreputationBenifit22").Contains("Completed"))
								{
									moonreputationBenifitOrg[22].text = "Completed";
								}
								else
								{
									moonreputationBenifitOrg[22].text = PlayerPrefs.GetString("moonreputationBenifit22") + " + 5 % ";
								}
							}
							else
							{
								moonreputationBenifitOrg[22].text = PlayerPrefs.GetString("moonreputationBenifit22");
							}

							for (int moonj = 0; moonj < 29; moonj++)
							{
								moonreputationTransperntBoxOrg[moonj].gameObject.SetActive(false);
							}
							moonreputationTransperntBoxOrg[22].gameObject.SetActive(true);

							PlayerPrefs.SetString("moontatalreput", "24000000000000000000000");
							// After this write, the next click runs the final stage.
							PlayerPrefs.SetInt("moonMainstreamSellerClick", 2);
							mooncommonReputation();
							moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));



					}
					else
					{
						moonStorePopUp.SetActive(true);

					}
			}
			else if (PlayerPrefs.GetInt("moonMainstreamSellerClick") == 2)
			{
					// The final stage charges the stage 2 price, sets level "3", retires rank 22
					// and opens rank 23.
					if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice22")))
					{
						mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice22"));
						PlayerPrefs.SetString("moonscore", mynumber.ToString());
						if (PlayerPrefs.GetString("moonscore").Length <= 6)
						{
							moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
						}
						else
						{
							moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
						}
							PlayerPrefs.SetString("moonreputationLevel22", "3");
							moonreputationLevelOrg[22].text = PlayerPrefs.GetString("moonreputationLevel22");
							if (PlayerPrefs.GetInt("R23.moon.lvl_3") == 0)
							{
								Analytics.CustomEvent("R23.moon.lvl_3");
								PlayerPrefs.SetInt("R23.moon.lvl_3", 1);
							}
							// "-" is not a number. No stage of this method parses the key again
							// only because the counter becomes 3 below.
							PlayerPrefs.SetString("moonreputationPrice22", "-");
							moonreputationPriceOrg[22].text = PlayerPrefs.GetString("moonreputationPrice22");

							// With "Completed" stored, every branch below shows "Completed",
							// whatever the bar value is.
							PlayerPrefs.SetString("moonreputationBenifit22", "Completed");
							if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
							{
								if (PlayerPrefs.GetString("moonreputationBenifit22").Contains("Completed"))
								{
									moonreputationBenifitOrg[22].text = "Completed";
								}
								else
								{
									moonreputationBenifitOrg[22].text = PlayerPrefs.GetString("moonreputationBenifit22") + " + 20 % ";
								}
							}
							else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
							{
								if (PlayerPrefs.GetString("moonreputationBenifit22").Contains("Completed"))
								{
									moonreputationBenifitOrg[22].text = "Completed";
								}
								else
								{
									moonreputationBenifitOrg[22].text = PlayerPrefs.GetString("moonreputationBenifit22") + " + 15 % ";
								}
							}
							else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
							{
								if (PlayerPrefs.GetString("moonreputationBenifit22").Contains("Completed"))
								{
									moonreputationBenifitOrg[22].text = "Completed";
								}
								else
								{
									moonreputationBenifitOrg[22].text = PlayerPrefs.GetString("moonreputationBenifit22") + " + 10 % ";
								}
							}
							else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
							{
								if (PlayerPrefs.GetString("moonreputationBenifit22").Contains("Completed"))
								{
									moonreputationBenifitOrg[22].text = "Completed";
								}
								else
								{
									moonreputationBenifitOrg[22].text = PlayerPrefs.GetString("moonreputationBenifit22") + " + 5 % ";
								}
							}
							else
							{
								moonreputationBenifitOrg[22].text = PlayerPrefs.GetString("moonreputationBenifit22");
							}

							for (int moonj = 0; moonj < 29; moonj++)
							{
								moonreputationTransperntBoxOrg[moonj].gameObject.SetActive(false);
							}
							// The highlight moves to box 23, which points at the rank that has
							// just been opened.
							moonreputationTransperntBoxOrg[23].gameObject.SetActive(true);

							// This is the largest of the three fixed totals: 60 followed by 21
							// zeros, against 12 and 24 in the earlier stages.
							PlayerPrefs.SetString("moontatalreput", "60000000000000000000000");
							PlayerPrefs.SetInt("moonMainstreamSellerClick", 3);
							// This sets rank 23's unlock flag, the counterpart of the flag this
							// method checks for rank 22.
							PlayerPrefs.SetInt("moonreputationLockOrg23", 1);
							moonterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moontatalreput"));

							///New Card
							PlayerPrefs.SetString("moonreputationLevel23", "0");
							moonreputationLevelOrg[23].text = PlayerPrefs.GetString("moonreputationLevel23");

							// The price round-trips through BigInteger and back to the same key.
							// This writes it in plain form, so "007" is stored as "7", and a
							// non-numeric value throws here.
							BigInteger nextRankPrice = BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice23"));
							PlayerPrefs.SetString("moonreputationPrice23", nextRankPrice.ToString());
							moonreputationPriceOrg[23].text = Calculations(PlayerPrefs.GetString("moonreputationPrice23"));

							// Rank 23's first benefit is "120AC". It goes through the same
							// bar-value suffix rules as rank 22.
							PlayerPrefs.SetString("moonreputationBenifit23", "120AC");
							if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
							{
								if (PlayerPrefs.GetString("moonreputationBenifit23").Contains("Completed"))
								{
									moonreputationBenifitOrg[23].text = "Completed";
								}
								else
								{
									moonreputationBenifitOrg[23].text = PlayerPrefs.GetString("moonreputationBenifit23") + " + 20 % ";
								}
							}
							else if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
							{
								if (PlayerPrefs.GetString("moonreputationBenifit23").Contains("Completed"))
								{
									moonreputationBenifitOrg[23].text = "Completed";
								}
								else
								{
									moonreputationBenifitOrg[23].text = PlayerPrefs.GetString("moonreputationBenifit23") + " + 15 % ";
								}
							}
							else if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
							{
								if (PlayerPrefs.GetString("moonreputationBenifit23").Contains("Completed"))
								{
									moonreputationBenifitOrg[23].text = "Completed";
								}
								else
								{
									moonreputationBenifitOrg[23].text = PlayerPrefs.GetString("moonreputationBenifit23") + " + 10 % ";
								}
							}
							else if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
							{
								if (PlayerPrefs.GetString("moonreputationBenifit23").Contains("Completed"))
								{
									moonreputationBenifitOrg[23].text = "Completed";
								}
								else
								{
									moonreputationBenifitOrg[23].text = PlayerPrefs.GetString("moonreputationBenifit23") + " + 5 % ";
								}
							}
							else
							{
								moonreputationBenifitOrg[23].text = PlayerPrefs.GetString("moonreputationBenifit23");
							}
							// The lock overlay is hidden and the benefit label is shown, so rank
							// 23 now appears as a purchasable card.
							moonreputationLockOrg[23].gameObject.SetActive(false);
							moonreputationBenifitOrg[23].gameObject.SetActive(true);

							// Here mooncommonReputation is called only after the counter, the rank
							// 23 flag and the labels are all set, so it runs on the final state of
							// this purchase.
							mooncommonReputation();

					}
					else
					{
						moonStorePopUp.SetActive(true);

					}
			}
		}
	}

}
