/*
 * Runs the paid, three-step upgrade of two moon reputation ranks, held at index 27 and index 28 of
 * the shared moonreputation UI arrays, with every value kept in PlayerPrefs. Each click handler
 * checks that its rank is unlocked and picks a branch by its own stage counter, 0, 1 or 2. It
 * charges the current price from the big-integer score string and bumps the counter, or opens the
 * store popup and changes nothing. The final step of the index-27 rank unlocks the index-28 rank,
 * so moonDrugLordClick must finish before moonDrugBaronClick does anything. The final step of the
 * index-28 rank can also show the next-planet prompt once.
 */
using System;
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Button handler for the rank at index 27. The counter "moonDrugLordClick" selects the step: 0
	/// and 1 raise the price and show benefit text, and 2 completes the rank and unlocks index 28.
	/// At 3 or any other value no branch matches, so further clicks do nothing.
	/// </summary>
	public void moonDrugLordClick()
	{
		// Nothing happens until this lock flag equals 1. The text, price and benefit labels at
		// index 27 are only written once the flag is set.
		if (PlayerPrefs.GetInt("moonreputationLockOrg27") == 1)
		{
			// The stage counter is written only at the end of a successful purchase. A click that
			// cannot be afforded therefore leaves the rank on the same step.
			if (PlayerPrefs.GetInt("moonDrugLordClick") == 0)
			{
				// Score and price are stored as decimal strings and compared as BigInteger, so
				// values far beyond long range still compare exactly. Both strings must parse, or
				// Parse throws before any state changes.
				if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice27")))
				{
					// The remaining score is kept in the shared field mynumber and written back as
					// a string. The check above ensures it never goes below zero here.
					this.mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice27"));
					PlayerPrefs.SetString("moonscore", this.mynumber.ToString());
					// Picks the formatter by digit count. A remaining score of 3000 (4 digits)
					// goes to CalculationBelow, and 12000000 (8 digits) goes to Calculations. Both
					// results get the "M " prefix.
					if (PlayerPrefs.GetString("moonscore").Length <= 6)
					{
						this.moonScoreLabel.text = "M " + this.CalculationBelow(PlayerPrefs.GetString("moonscore"));
					}
					else
					{
						this.moonScoreLabel.text = "M " + this.Calculations(PlayerPrefs.GetString("moonscore"));
					}
					// The level is stored as a string and the label is read back from PlayerPrefs,
					// so the UI shows exactly the saved value.
					PlayerPrefs.SetString("moonreputationLevel27", "1");
					this.moonreputationLevelOrg[27].text = PlayerPrefs.GetString("moonreputationLevel27");
					// The flag is set right after the event is sent. Each level's analytics event
					// fires at most once per saved profile, even if the rank is replayed.
					if (PlayerPrefs.GetInt("R28.moon.lvl_1") == 0)
					{
						Analytics.CustomEvent("R28.moon.lvl_1");
						PlayerPrefs.SetInt("R28.moon.lvl_1", 1);
					}
					// The first step doubles the price for the next step. A stored price of 1000
					// becomes 2000.
					BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice27")) * 2;
					PlayerPrefs.SetString("moonreputationPrice27", newPrice.ToString());
					this.moonreputationPriceOrg[27].text = this.Calculations(PlayerPrefs.GetString("moonreputationPrice27"));
					// The benefit text is saved before the ladder below reads it back, so the
					// label reflects the new step.
					PlayerPrefs.SetString("moonreputationBenifit27", "2.4AE");
					// Appends a bonus suffix chosen by moonbongBarValue0: 4 adds " + 20 % ", 3
					// adds " + 15 % ", 2 adds " + 10 % " and 1 adds " + 5 % ". Any other value
					// shows the text alone. A benefit containing "Completed" always shows just
					// "Completed".
					if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
					{
						// At this step the benefit was just set to a non-completed string, so this
						// test fails. It only takes effect when the stored text says "Completed".
						if (PlayerPrefs.GetString("moonreputationBenifit27").Contains("Completed"))
						{
							this.moonreputationBenifitOrg[27].text = "Completed";
						}
						else
						{
							this.moonreputationBenifitOrg[27].text = PlayerPrefs.GetString("moonreputationBenifit27") + " + 20 % ";
						}
					}
					else
					{
						if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
						{
							if (PlayerPrefs.GetString("moonreputationBenifit27").Contains("Completed"))
							{
								this.moonreputationBenifitOrg[27].text = "Completed";
							}
							else
							{
								this.moonreputationBenifitOrg[27].text = PlayerPrefs.GetString("moonreputationBenifit27") + " + 15 % ";
							}
						}
						else
						{
							if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
							{
								if (PlayerPrefs.GetString("moonreputationBenifit27").Contains("Completed"))
								{
									this.moonreputationBenifitOrg[27].text = "Completed";
								}
								else
								{
									this.moonreputationBenifitOrg[27].text = PlayerPrefs.GetString("moonreputationBenifit27") + " + 10 % ";
								}
							}
							else
							{
								if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
								{
									if (PlayerPrefs.GetString("moonreputationBenifit27").Contains("Completed"))
									{
										this.moonreputationBenifitOrg[27].text = "Completed";
									}
									else
									{
										this.moonreputationBenifitOrg[27].text = PlayerPrefs.GetString("moonreputationBenifit27") + " + 5 % ";
									}
								}
								else
								{
									// Covers 0 and every value outside 1 to 4, showing the stored
									// benefit with no bonus.
									this.moonreputationBenifitOrg[27].text = PlayerPrefs.GetString("moonreputationBenifit27");
								}
							}
						}
					}
					// Hides all 29 highlight boxes, indices 0 to 28. Every moonreputation UI array
					// used here must therefore hold at least 29 elements.
					for (int i = 0; i < 29; i++)
					{
						this.moonreputationTransperntBoxOrg[i].gameObject.SetActive(false);
					}
					// Re-shows only the box of the rank being upgraded, so exactly one box stays
					// highlighted.
					this.moonreputationTransperntBoxOrg[27].gameObject.SetActive(true);
					// The total reputation is overwritten with a fixed value for this step, not
					// added to. The label below shows that value.
					PlayerPrefs.SetString("moontatalreput", "1200000000000000000000000000");
					// Advancing the counter after all other writes means the next click runs the
					// next step's branch.
					PlayerPrefs.SetInt("moonDrugLordClick", 1);
					// Called once all of this step's PlayerPrefs values are saved, so it sees the
					// new level, price and benefit.
					this.mooncommonReputation();
					this.moonterrotoryLabel.text = "M " + this.Calculations(PlayerPrefs.GetString("moontatalreput"));
				}
				else
				{
					// A failed purchase only opens the store popup. Score, price, level and
					// counter are left untouched.
					this.moonStorePopUp.SetActive(true);
				}
			}
			else
			{
				// Second step, same flow as the first with a different price rule, benefit text
				// and total.
				if (PlayerPrefs.GetInt("moonDrugLordClick") == 1)
				{
					if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice27")))
					{
						this.mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice27"));
						PlayerPrefs.SetString("moonscore", this.mynumber.ToString());
						if (PlayerPrefs.GetString("moonscore").Length <= 6)
						{
							this.moonScoreLabel.text = "M " + this.CalculationBelow(PlayerPrefs.GetString("moonscore"));
						}
						else
						{
							this.moonScoreLabel.text = "M " + this.Calculations(PlayerPrefs.GetString("moonscore"));
						}
						PlayerPrefs.SetString("moonreputationLevel27", "2");
						this.moonreputationLevelOrg[27].text = PlayerPrefs.GetString("moonreputationLevel27");
						if (PlayerPrefs.GetInt("R28.moon.lvl_2") == 0)
						{
							Analytics.CustomEvent("R28.moon.lvl_2");
							PlayerPrefs.SetInt("R28.moon.lvl_2", 1);
						}
						// Multiplies by 25, then divides by 10 with BigInteger integer division,
						// which truncates. A price doubled on the first step from 1000 to 2000
						// becomes 50000 / 10 = 5000, so the result is five times the first price
						// with no remainder.
						BigInteger scaledPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice27")), BigInteger.Parse("25"));
						BigInteger newPrice = BigInteger.Divide(scaledPrice, BigInteger.Parse("10"));
						PlayerPrefs.SetString("moonreputationPrice27", newPrice.ToString());
						this.moonreputationPriceOrg[27].text = this.Calculations(PlayerPrefs.GetString("moonreputationPrice27"));
						// New benefit text for the second level. It is formatted through the same
						// bonus ladder below.
						PlayerPrefs.SetString("moonreputationBenifit27", "6AE");
						if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
						{
							if (PlayerPrefs.GetString("moonreputationBenifit27").Contains("Completed"))
							{
								this.moonreputationBenifitOrg[27].text = "Completed";
							}
							else
							{
								this.moonreputationBenifitOrg[27].text = PlayerPrefs.GetString("moonreputationBenifit27") + " + 20 % ";
							}
						}
						else
						{
							if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
							{
								if (PlayerPrefs.GetString("moonreputationBenifit27").Contains("Completed"))
								{
									this.moonreputationBenifitOrg[27].text = "Completed";
								}
								else
								{
									this.moonreputationBenifitOrg[27].text = PlayerPrefs.GetString("moonreputationBenifit27") + " + 15 % ";
								}
							}
							else
							{
								if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
								{
									if (PlayerPrefs.GetString("moonreputationBenifit27").Contains("Completed"))
									{
										this.moonreputationBenifitOrg[27].text = "Completed";
									}
									else
									{
										this.moonreputationBenifitOrg[27].text = PlayerPrefs.GetString("moonreputationBenifit27") + " + 10 % ";
									}
								}
								else
								{
									if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
									{
										if (PlayerPrefs.GetString("moonreputationBenifit27").Contains("Completed"))
										{
											this.moonreputationBenifitOrg[27].text = "Completed";
										}
										else
										{
											this.moonreputationBenifitOrg[27].text = PlayerPrefs.GetString("moonreputationBenifit27") + " + 5 % ";
										}
									}
									else
									{
										this.moonreputationBenifitOrg[27].text = PlayerPrefs.GetString("moonreputationBenifit27");
									}
								}
							}
						}
						for (int j = 0; j < 29; j++)
						{
							this.moonreputationTransperntBoxOrg[j].gameObject.SetActive(false);
						}
						this.moonreputationTransperntBoxOrg[27].gameObject.SetActive(true);
						// Fixed total for the second step, replacing the value written on the
						// first step.
						PlayerPrefs.SetString("moontatalreput", "2400000000000000000000000000");
						PlayerPrefs.SetInt("moonDrugLordClick", 2);
						this.mooncommonReputation();
						this.moonterrotoryLabel.text = "M " + this.Calculations(PlayerPrefs.GetString("moontatalreput"));
					}
					else
					{
						this.moonStorePopUp.SetActive(true);
					}
				}
				else
				{
					// Final step: completes this rank, then sets up and unlocks the rank at index
					// 28.
					if (PlayerPrefs.GetInt("moonDrugLordClick") == 2)
					{
						if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice27")))
						{
							this.mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice27"));
							PlayerPrefs.SetString("moonscore", this.mynumber.ToString());
							if (PlayerPrefs.GetString("moonscore").Length <= 6)
							{
								this.moonScoreLabel.text = "M " + this.CalculationBelow(PlayerPrefs.GetString("moonscore"));
							}
							else
							{
								this.moonScoreLabel.text = "M " + this.Calculations(PlayerPrefs.GetString("moonscore"));
							}
							PlayerPrefs.SetString("moonreputationLevel27", "3");
							this.moonreputationLevelOrg[27].text = PlayerPrefs.GetString("moonreputationLevel27");
							if (PlayerPrefs.GetInt("R28.moon.lvl_3") == 0)
							{
								Analytics.CustomEvent("R28.moon.lvl_3");
								PlayerPrefs.SetInt("R28.moon.lvl_3", 1);
							}
							// The price becomes "-", and the label shows it as is, not through
							// Calculations. The counter then becomes 3, so no branch parses this
							// value again.
							PlayerPrefs.SetString("moonreputationPrice27", "-");
							this.moonreputationPriceOrg[27].text = PlayerPrefs.GetString("moonreputationPrice27");
							// With the benefit set to "Completed", every bonus level below shows
							// just "Completed".
							PlayerPrefs.SetString("moonreputationBenifit27", "Completed");
							if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
							{
								if (PlayerPrefs.GetString("moonreputationBenifit27").Contains("Completed"))
								{
									this.moonreputationBenifitOrg[27].text = "Completed";
								}
								else
								{
									this.moonreputationBenifitOrg[27].text = PlayerPrefs.GetString("moonreputationBenifit27") + " + 20 % ";
								}
							}
							else
							{
								if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
								{
									if (PlayerPrefs.GetString("moonreputationBenifit27").Contains("Completed"))
									{
										this.moonreputationBenifitOrg[27].text = "Completed";
									}
									else
									{
										this.moonreputationBenifitOrg[27].text = PlayerPrefs.GetString("moonreputationBenifit27") + " + 15 % ";
									}
								}
								else
								{
									if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
									{
										if (PlayerPrefs.GetString("moonreputationBenifit27").Contains("Completed"))
										{
											this.moonreputationBenifitOrg[27].text = "Completed";
										}
										else
										{
											this.moonreputationBenifitOrg[27].text = PlayerPrefs.GetString("moonreputationBenifit27") + " + 10 % ";
										}
									}
									else
									{
										if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
										{
											if (PlayerPrefs.GetString("moonreputationBenifit27").Contains("Completed"))
											{
												this.moonreputationBenifitOrg[27].text = "Completed";
											}
											else
											{
												this.moonreputationBenifitOrg[27].text = PlayerPrefs.GetString("moonreputationBenifit27") + " + 5 % ";
											}
										}
										else
										{
											this.moonreputationBenifitOrg[27].text = PlayerPrefs.GetString("moonreputationBenifit27");
										}
									}
								}
							}
							for (int k = 0; k < 29; k++)
							{
								this.moonreputationTransperntBoxOrg[k].gameObject.SetActive(false);
							}
							// After completion the highlight moves to box 28, the newly unlocked
							// rank.
							this.moonreputationTransperntBoxOrg[28].gameObject.SetActive(true);
							PlayerPrefs.SetString("moontatalreput", "6000000000000000000000000000");
							PlayerPrefs.SetInt("moonDrugLordClick", 3);
							// Sets the flag that moonDrugBaronClick checks before doing anything,
							// so that handler only works after this step.
							PlayerPrefs.SetInt("moonreputationLockOrg28", 1);
							this.moonterrotoryLabel.text = "M " + this.Calculations(PlayerPrefs.GetString("moontatalreput"));
							// The next rank starts at level 0.
							PlayerPrefs.SetString("moonreputationLevel28", "0");
							this.moonreputationLevelOrg[28].text = PlayerPrefs.GetString("moonreputationLevel28");
							// Parses the saved index-28 starting price and writes it back in
							// BigInteger's canonical form. The key must already hold an integer
							// string, or Parse throws here.
							BigInteger nextRankPrice = BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice28"));
							PlayerPrefs.SetString("moonreputationPrice28", nextRankPrice.ToString());
							this.moonreputationPriceOrg[28].text = this.Calculations(PlayerPrefs.GetString("moonreputationPrice28"));
							// Starting benefit text for rank 28, shown through the same bonus
							// ladder.
							PlayerPrefs.SetString("moonreputationBenifit28", "12AE");
							if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
							{
								if (PlayerPrefs.GetString("moonreputationBenifit28").Contains("Completed"))
								{
									this.moonreputationBenifitOrg[28].text = "Completed";
								}
								else
								{
									this.moonreputationBenifitOrg[28].text = PlayerPrefs.GetString("moonreputationBenifit28") + " + 20 % ";
								}
							}
							else
							{
								if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
								{
									if (PlayerPrefs.GetString("moonreputationBenifit28").Contains("Completed"))
									{
										this.moonreputationBenifitOrg[28].text = "Completed";
									}
									else
									{
										this.moonreputationBenifitOrg[28].text = PlayerPrefs.GetString("moonreputationBenifit28") + " + 15 % ";
									}
								}
								else
								{
									if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
									{
										if (PlayerPrefs.GetString("moonreputationBenifit28").Contains("Completed"))
										{
											this.moonreputationBenifitOrg[28].text = "Completed";
										}
										else
										{
											this.moonreputationBenifitOrg[28].text = PlayerPrefs.GetString("moonreputationBenifit28") + " + 10 % ";
										}
									}
									else
									{
										if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
										{
											if (PlayerPrefs.GetString("moonreputationBenifit28").Contains("Completed"))
											{
												this.moonreputationBenifitOrg[28].text = "Completed";
											}
											else
											{
												this.moonreputationBenifitOrg[28].text = PlayerPrefs.GetString("moonreputationBenifit28") + " + 5 % ";
											}
										}
										else
										{
											this.moonreputationBenifitOrg[28].text = PlayerPrefs.GetString("moonreputationBenifit28");
										}
									}
								}
							}
							// Hides the lock overlay of rank 28 and shows its benefit label, so
							// the rank looks unlocked at once.
							this.moonreputationLockOrg[28].gameObject.SetActive(false);
							this.moonreputationBenifitOrg[28].gameObject.SetActive(true);
							// Here the territory label is updated before this call, unlike the
							// first two steps, where the call comes first.
							this.mooncommonReputation();
						}
						else
						{
							this.moonStorePopUp.SetActive(true);
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Button handler for the rank at index 28, with the same structure as moonDrugLordClick but
	/// using counter "moonDrugBaronClick". Its final step can show the next-planet prompt.
	/// </summary>
	public void moonDrugBaronClick()
	{
		// Only becomes 1 at the final step of moonDrugLordClick. Until then every click here does
		// nothing.
		if (PlayerPrefs.GetInt("moonreputationLockOrg28") == 1)
		{
			if (PlayerPrefs.GetInt("moonDrugBaronClick") == 0)
			{
				// The price read here is the one normalized and shown when this rank was unlocked.
				if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice28")))
				{
					this.mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice28"));
					PlayerPrefs.SetString("moonscore", this.mynumber.ToString());
					if (PlayerPrefs.GetString("moonscore").Length <= 6)
					{
						this.moonScoreLabel.text = "M " + this.CalculationBelow(PlayerPrefs.GetString("moonscore"));
					}
					else
					{
						this.moonScoreLabel.text = "M " + this.Calculations(PlayerPrefs.GetString("moonscore"));
					}
					PlayerPrefs.SetString("moonreputationLevel28", "1");
					this.moonreputationLevelOrg[28].text = PlayerPrefs.GetString("moonreputationLevel28");
					if (PlayerPrefs.GetInt("R29.moon.lvl_1") == 0)
					{
						Analytics.CustomEvent("R29.moon.lvl_1");
						PlayerPrefs.SetInt("R29.moon.lvl_1", 1);
					}
					// Doubles the price, as for the other rank. A price of 3000 becomes 6000.
					BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice28")) * 2;
					PlayerPrefs.SetString("moonreputationPrice28", newPrice.ToString());
					this.moonreputationPriceOrg[28].text = this.Calculations(PlayerPrefs.GetString("moonreputationPrice28"));
					PlayerPrefs.SetString("moonreputationBenifit28", "24AE");
					if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("moonreputationBenifit28").Contains("Completed"))
						{
							this.moonreputationBenifitOrg[28].text = "Completed";
						}
						else
						{
							this.moonreputationBenifitOrg[28].text = PlayerPrefs.GetString("moonreputationBenifit28") + " + 20 % ";
						}
					}
					else
					{
						if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
						{
							if (PlayerPrefs.GetString("moonreputationBenifit28").Contains("Completed"))
							{
								this.moonreputationBenifitOrg[28].text = "Completed";
							}
							else
							{
								this.moonreputationBenifitOrg[28].text = PlayerPrefs.GetString("moonreputationBenifit28") + " + 15 % ";
							}
						}
						else
						{
							if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
							{
								if (PlayerPrefs.GetString("moonreputationBenifit28").Contains("Completed"))
								{
									this.moonreputationBenifitOrg[28].text = "Completed";
								}
								else
								{
									this.moonreputationBenifitOrg[28].text = PlayerPrefs.GetString("moonreputationBenifit28") + " + 10 % ";
								}
							}
							else
							{
								if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
								{
									if (PlayerPrefs.GetString("moonreputationBenifit28").Contains("Completed"))
									{
										this.moonreputationBenifitOrg[28].text = "Completed";
									}
									else
									{
										this.moonreputationBenifitOrg[28].text = PlayerPrefs.GetString("moonreputationBenifit28") + " + 5 % ";
									}
								}
								else
								{
									this.moonreputationBenifitOrg[28].text = PlayerPrefs.GetString("moonreputationBenifit28");
								}
							}
						}
					}
					for (int i = 0; i < 29; i++)
					{
						this.moonreputationTransperntBoxOrg[i].gameObject.SetActive(false);
					}
					this.moonreputationTransperntBoxOrg[28].gameObject.SetActive(true);
					// Fixed total for this step, overwriting the value left by the other rank.
					PlayerPrefs.SetString("moontatalreput", "12000000000000000000000000000");
					PlayerPrefs.SetInt("moonDrugBaronClick", 1);
					this.mooncommonReputation();
					this.moonterrotoryLabel.text = "M " + this.Calculations(PlayerPrefs.GetString("moontatalreput"));
				}
				else
				{
					this.moonStorePopUp.SetActive(true);
				}
			}
			else
			{
				if (PlayerPrefs.GetInt("moonDrugBaronClick") == 1)
				{
					if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice28")))
					{
						this.mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice28"));
						PlayerPrefs.SetString("moonscore", this.mynumber.ToString());
						if (PlayerPrefs.GetString("moonscore").Length <= 6)
						{
							this.moonScoreLabel.text = "M " + this.CalculationBelow(PlayerPrefs.GetString("moonscore"));
						}
						else
						{
							this.moonScoreLabel.text = "M " + this.Calculations(PlayerPrefs.GetString("moonscore"));
						}
						PlayerPrefs.SetString("moonreputationLevel28", "2");
						this.moonreputationLevelOrg[28].text = PlayerPrefs.GetString("moonreputationLevel28");
						if (PlayerPrefs.GetInt("R29.moon.lvl_2") == 0)
						{
							Analytics.CustomEvent("R29.moon.lvl_2");
							PlayerPrefs.SetInt("R29.moon.lvl_2", 1);
						}
						// 25/10 scaling again. After doubling, the price is even, so 6000 * 25 /
						// 10 = 15000 exactly.
						BigInteger scaledPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice28")), BigInteger.Parse("25"));
						BigInteger newPrice = BigInteger.Divide(scaledPrice, BigInteger.Parse("10"));
						PlayerPrefs.SetString("moonreputationPrice28", newPrice.ToString());
						this.moonreputationPriceOrg[28].text = this.Calculations(PlayerPrefs.GetString("moonreputationPrice28"));
						PlayerPrefs.SetString("moonreputationBenifit28", "60AE");
						if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
						{
							if (PlayerPrefs.GetString("moonreputationBenifit28").Contains("Completed"))
							{
								this.moonreputationBenifitOrg[28].text = "Completed";
							}
							else
							{
								this.moonreputationBenifitOrg[28].text = PlayerPrefs.GetString("moonreputationBenifit28") + " + 20 % ";
							}
						}
						else
						{
							if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
							{
								if (PlayerPrefs.GetString("moonreputationBenifit28").Contains("Completed"))
								{
									this.moonreputationBenifitOrg[28].text = "Completed";
								}
								else
								{
									this.moonreputationBenifitOrg[28].text = PlayerPrefs.GetString("moonreputationBenifit28") + " + 15 % ";
								}
							}
							else
							{
								if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
								{
									if (PlayerPrefs.GetString("moonreputationBenifit28").Contains("Completed"))
									{
										this.moonreputationBenifitOrg[28].text = "Completed";
									}
									else
									{
										this.moonreputationBenifitOrg[28].text = PlayerPrefs.GetString("moonreputationBenifit28") + " + 10 % ";
									}
								}
								else
								{
									if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
									{
										if (PlayerPrefs.GetString("moonreputationBenifit28").Contains("Completed"))
										{
											this.moonreputationBenifitOrg[28].text = "Completed";
										}
										else
										{
											this.moonreputationBenifitOrg[28].text = PlayerPrefs.GetString("moonreputationBenifit28") + " + 5 % ";
										}
									}
									else
									{
										this.moonreputationBenifitOrg[28].text = PlayerPrefs.GetString("moonreputationBenifit28");
									}
								}
							}
						}
						for (int j = 0; j < 29; j++)
						{
							this.moonreputationTransperntBoxOrg[j].gameObject.SetActive(false);
						}
						this.moonreputationTransperntBoxOrg[28].gameObject.SetActive(true);
						// Fixed total for the second step of this rank.
						PlayerPrefs.SetString("moontatalreput", "24000000000000000000000000000");
						PlayerPrefs.SetInt("moonDrugBaronClick", 2);
						this.mooncommonReputation();
						this.moonterrotoryLabel.text = "M " + this.Calculations(PlayerPrefs.GetString("moontatalreput"));
					}
					else
					{
						this.moonStorePopUp.SetActive(true);
					}
				}
				else
				{
					// Final step of the last rank on this planet: it completes the rank and may
					// offer the next planet.
					if (PlayerPrefs.GetInt("moonDrugBaronClick") == 2)
					{
						if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice28")))
						{
							this.mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonreputationPrice28"));
							PlayerPrefs.SetString("moonscore", this.mynumber.ToString());
							if (PlayerPrefs.GetString("moonscore").Length <= 6)
							{
								this.moonScoreLabel.text = "M " + this.CalculationBelow(PlayerPrefs.GetString("moonscore"));
							}
							else
							{
								this.moonScoreLabel.text = "M " + this.Calculations(PlayerPrefs.GetString("moonscore"));
							}
							PlayerPrefs.SetString("moonreputationLevel28", "3");
							// Records completion in a second key, which is the one read by the
							// next-planet test below.
							PlayerPrefs.SetString("UnlockmoonreputationLevel28", "3");
							if (PlayerPrefs.GetInt("R29.moon.lvl_3") == 0)
							{
								Analytics.CustomEvent("R29.moon.lvl_3");
								PlayerPrefs.SetInt("R29.moon.lvl_3", 1);
							}
							// The next planet is offered only if the reputation, territories and
							// operations unlock levels for index 28 are all at least 3 and the
							// prompt has not been shown before. The && short-circuits, so if
							// territories is below 3 the operations key is not parsed. Each parsed
							// key must hold an integer string.
							if (BigInteger.Parse(PlayerPrefs.GetString("UnlockmoonreputationLevel28")) >= 3L && BigInteger.Parse(PlayerPrefs.GetString("UnlockmoonterritoriesLevel28")) >= 3L && BigInteger.Parse(PlayerPrefs.GetString("UnlockmoonoperationsLevel28")) >= 3L && PlayerPrefs.GetInt("unlockNextPlanetOnce") == 0)
							{
								// The once flag is set with the prompt. Later completions, or the
								// matching checks in other code that reads this flag, will not
								// show it again.
								this.unlockNextPlanet.SetActive(true);
								PlayerPrefs.SetInt("unlockNextPlanetOnce", 1);
							}
							// The level label is updated after the unlock test, from the value
							// saved above.
							this.moonreputationLevelOrg[28].text = PlayerPrefs.GetString("moonreputationLevel28");
							PlayerPrefs.SetString("moonreputationPrice28", "-");
							this.moonreputationPriceOrg[28].text = PlayerPrefs.GetString("moonreputationPrice28");
							PlayerPrefs.SetString("moonreputationBenifit28", "Completed");
							if (PlayerPrefs.GetInt("moonbongBarValue0") == 4)
							{
								if (PlayerPrefs.GetString("moonreputationBenifit28").Contains("Completed"))
								{
									this.moonreputationBenifitOrg[28].text = "Completed";
								}
								else
								{
									this.moonreputationBenifitOrg[28].text = PlayerPrefs.GetString("moonreputationBenifit28") + " + 20 % ";
								}
							}
							else
							{
								if (PlayerPrefs.GetInt("moonbongBarValue0") == 3)
								{
									if (PlayerPrefs.GetString("moonreputationBenifit28").Contains("Completed"))
									{
										this.moonreputationBenifitOrg[28].text = "Completed";
									}
									else
									{
										this.moonreputationBenifitOrg[28].text = PlayerPrefs.GetString("moonreputationBenifit28") + " + 15 % ";
									}
								}
								else
								{
									if (PlayerPrefs.GetInt("moonbongBarValue0") == 2)
									{
										if (PlayerPrefs.GetString("moonreputationBenifit28").Contains("Completed"))
										{
											this.moonreputationBenifitOrg[28].text = "Completed";
										}
										else
										{
											this.moonreputationBenifitOrg[28].text = PlayerPrefs.GetString("moonreputationBenifit28") + " + 10 % ";
										}
									}
									else
									{
										if (PlayerPrefs.GetInt("moonbongBarValue0") == 1)
										{
											if (PlayerPrefs.GetString("moonreputationBenifit28").Contains("Completed"))
											{
												this.moonreputationBenifitOrg[28].text = "Completed";
											}
											else
											{
												this.moonreputationBenifitOrg[28].text = PlayerPrefs.GetString("moonreputationBenifit28") + " + 5 % ";
											}
										}
										else
										{
											this.moonreputationBenifitOrg[28].text = PlayerPrefs.GetString("moonreputationBenifit28");
										}
									}
								}
							}
							// All 29 highlight boxes are hidden and none is re-shown, since no
							// rank remains to upgrade.
							for (int k = 0; k < 29; k++)
							{
								this.moonreputationTransperntBoxOrg[k].gameObject.SetActive(false);
							}
							// Final fixed total for the moon reputation ranks.
							PlayerPrefs.SetString("moontatalreput", "60000000000000000000000000000");
							PlayerPrefs.SetInt("moonDrugBaronClick", 3);
							// Runs after the counter reaches 3, so repeated clicks afterward match
							// no branch and never call it again.
							this.mooncommonReputation();
							this.moonterrotoryLabel.text = "M " + this.Calculations(PlayerPrefs.GetString("moontatalreput"));
						}
						else
						{
							this.moonStorePopUp.SetActive(true);
						}
					}
				}
			}
		}
	}
}
