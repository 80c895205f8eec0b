/*
 * Steps a preview of the moon-to-earth trade through 21 fixed tiers and writes it into two labels.
 * moonExchangeConvetUPClick advances the exchangeConvertBtnCounts counter by one on each click,
 * wrapping back to the first tier after the last. It then calls moonExchangeConvetUPCommonClick,
 * which reads that counter together with the rate mode stored in PlayerPrefs under
 * "moonExchangeEarthConvertClick". From those two values it picks hard-coded strings for the moin
 * amount and the earth price. Between clicks the counter field is the only state this file itself
 * changes.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour {
	/// <summary>
	/// Click handler for the up button; it moves the preview one tier forward and redraws both
	/// labels from the new tier.
	/// </summary>
	public void moonExchangeConvetUPClick() {
		// The wrap check runs before the increment, so a counter of 21 or above resets to 0 and
		// then becomes 1. For example 20 goes to 21 and shows the last tier, while 21 goes to 0
		// and then 1. Starting from any value in 0 to 21, the visible cycle is tiers 1 through 21.
		if (exchangeConvertBtnCounts >= 21) {
			exchangeConvertBtnCounts = 0;
		}
		// A counter that enters negative only moves up by one, for example -5 becomes -4. The
		// common method has no branch for values below 1, so both labels keep their old text.
		exchangeConvertBtnCounts++;
		// The refresh must come after the counter update; calling it first would redraw the
		// previous tier.
		moonExchangeConvetUPCommonClick();
	}

	/// <summary>
	/// Shows the trade the convert button would make at the tier in exchangeConvertBtnCounts: the
	/// moon amount in moinconvertLabel and, for the rate mode stored under
	/// "moonExchangeEarthConvertClick", the earth price in coinconvertLabel. The labels are the
	/// ones moonExchangeConvetClick sets for the same tier and mode; nothing is traded here.
	/// </summary>
	public void moonExchangeConvetUPCommonClick() {
		// Each tier branch sets moinconvertLabel unconditionally but sets coinconvertLabel only
		// for modes 0 to 3. Any other stored mode leaves the price label showing its earlier text.
		// PlayerPrefs.GetInt returns 0 for a missing key, so a player with no saved mode sees the
		// mode 0 prices.
		if (exchangeConvertBtnCounts == 1) {
			// The moin amount grows tenfold per tier from 1 here to 1T at tier 13, written with K,
			// M, B and T suffixes.
			moinconvertLabel.text = "1 MOIN";
			// The mode is read again from PlayerPrefs for every comparison in the chain, so one
			// call can make up to four reads of the same key.
			if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 0) {
				// In mode 0 the number cycles 50, 500, 5 over tiers 1 to 13, and the letter after
				// "A" moves on each time the number drops back to 5. For example 500 AE at tier 2
				// is followed by 5 AF at tier 3.
				coinconvertLabel.text = "$ 50 AE";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 1) {
				// At every tier, mode 1 uses the same letter as mode 0 with a number fifty times
				// smaller when mode 0 shows 50. Here that is 1 AE against 50 AE.
				coinconvertLabel.text = "$ 1 AE";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 2) {
				// Mode 2 shows the same number as mode 1 but one letter lower at every tier, for
				// example 1 AD against 1 AE here and 1 AI against 1 AJ at tier 14.
				coinconvertLabel.text = "$ 1 AD";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 3) {
				// Mode 3 shows the same number as mode 1 but three letters lower throughout, for
				// example 1 AB against 1 AE here and 1 AN against 1 AQ at tier 21.
				coinconvertLabel.text = "$ 1 AB";
			}
		} else if (exchangeConvertBtnCounts == 2) {
			moinconvertLabel.text = "10 MOIN";
			if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 0) {
				coinconvertLabel.text = "$ 500 AE";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 1) {
				// Modes 1 to 3 cycle 1, 10, 100 over the first thirteen tiers, so tier 2 shows 10
				// and tier 3 shows 100 before the letter advances.
				coinconvertLabel.text = "$ 10 AE";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 2) {
				coinconvertLabel.text = "$ 10 AD";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 3) {
				coinconvertLabel.text = "$ 10 AB";
			}
		} else if (exchangeConvertBtnCounts == 3) {
			moinconvertLabel.text = "100 MOIN";
			if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 0) {
				// This is the first tier where the mode 0 price moves to a new letter; 500 AE
				// becomes 5 AF while mode 1 is still on AE at 100.
				coinconvertLabel.text = "$ 5 AF";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 1) {
				coinconvertLabel.text = "$ 100 AE";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 2) {
				coinconvertLabel.text = "$ 100 AD";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 3) {
				coinconvertLabel.text = "$ 100 AB";
			}
		} else if (exchangeConvertBtnCounts == 4) {
			moinconvertLabel.text = "1000 MOIN";
			if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 0) {
				// At tier 4 every mode is one letter above its tier 1 price with the same number,
				// for example 50 AF against 50 AE. The same holds for each later group of three
				// tiers up to tier 13.
				coinconvertLabel.text = "$ 50 AF";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 1) {
				coinconvertLabel.text = "$ 1 AF";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 2) {
				coinconvertLabel.text = "$ 1 AE";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 3) {
				coinconvertLabel.text = "$ 1 AC";
			}
		} else if (exchangeConvertBtnCounts == 5) {
			moinconvertLabel.text = "10K MOIN";
			if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 0) {
				coinconvertLabel.text = "$ 500 AF";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 1) {
				coinconvertLabel.text = "$ 10 AF";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 2) {
				coinconvertLabel.text = "$ 10 AE";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 3) {
				coinconvertLabel.text = "$ 10 AC";
			}
		} else if (exchangeConvertBtnCounts == 6) {
			moinconvertLabel.text = "100K MOIN";
			if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 0) {
				coinconvertLabel.text = "$ 5 AG";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 1) {
				coinconvertLabel.text = "$ 100 AF";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 2) {
				coinconvertLabel.text = "$ 100 AE";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 3) {
				coinconvertLabel.text = "$ 100 AC";
			}
		} else if (exchangeConvertBtnCounts == 7) {
			moinconvertLabel.text = "1M MOIN";
			if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 0) {
				coinconvertLabel.text = "$ 50 AG";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 1) {
				coinconvertLabel.text = "$ 1 AG";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 2) {
				coinconvertLabel.text = "$ 1 AF";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 3) {
				coinconvertLabel.text = "$ 1 AD";
			}
		} else if (exchangeConvertBtnCounts == 8) {
			moinconvertLabel.text = "10M MOIN";
			if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 0) {
				coinconvertLabel.text = "$ 500 AG";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 1) {
				coinconvertLabel.text = "$ 10 AG";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 2) {
				coinconvertLabel.text = "$ 10 AF";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 3) {
				coinconvertLabel.text = "$ 10 AD";
			}
		} else if (exchangeConvertBtnCounts == 9) {
			moinconvertLabel.text = "100M MOIN";
			if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 0) {
				coinconvertLabel.text = "$ 5 AH";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 1) {
				coinconvertLabel.text = "$ 100 AG";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 2) {
				coinconvertLabel.text = "$ 100 AF";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 3) {
				coinconvertLabel.text = "$ 100 AD";
			}
		} else if (exchangeConvertBtnCounts == 10) {
			// Tier 10 starts the last group of three that uses the tenfold moin steps; tier 13
			// closes it at 1T.
			moinconvertLabel.text = "1B MOIN";
			if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 0) {
				coinconvertLabel.text = "$ 50 AH";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 1) {
				coinconvertLabel.text = "$ 1 AH";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 2) {
				coinconvertLabel.text = "$ 1 AG";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 3) {
				coinconvertLabel.text = "$ 1 AE";
			}
		} else if (exchangeConvertBtnCounts == 11) {
			moinconvertLabel.text = "10B MOIN";
			if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 0) {
				coinconvertLabel.text = "$ 500 AH";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 1) {
				coinconvertLabel.text = "$ 10 AH";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 2) {
				coinconvertLabel.text = "$ 10 AG";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 3) {
				coinconvertLabel.text = "$ 10 AE";
			}
		} else if (exchangeConvertBtnCounts == 12) {
			moinconvertLabel.text = "100B MOIN";
			if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 0) {
				coinconvertLabel.text = "$ 5 AI";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 1) {
				coinconvertLabel.text = "$ 100 AH";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 2) {
				coinconvertLabel.text = "$ 100 AG";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 3) {
				coinconvertLabel.text = "$ 100 AE";
			}
		} else if (exchangeConvertBtnCounts == 13) {
			// Tier 13 has mode 0 at 50 AI and mode 1 at 1 AI, the last price set built from the 1,
			// 10, 100 cycle.
			moinconvertLabel.text = "1T MOIN";
			if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 0) {
				coinconvertLabel.text = "$ 50 AI";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 1) {
				coinconvertLabel.text = "$ 1 AI";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 2) {
				coinconvertLabel.text = "$ 1 AH";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 3) {
				coinconvertLabel.text = "$ 1 AF";
			}
		} else if (exchangeConvertBtnCounts == 14) {
			// From here on the moin amount switches to letter suffixes and rises one letter per
			// tier: 1AA, 1AB, up to 1AH at tier 21. Every mode's price also keeps a fixed number
			// and gains one letter per tier, for example mode 0 goes 50 AJ, 50 AK, 50 AL.
			moinconvertLabel.text = "1AA MOIN";
			if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 0) {
				coinconvertLabel.text = "$ 50 AJ";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 1) {
				coinconvertLabel.text = "$ 1 AJ";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 2) {
				coinconvertLabel.text = "$ 1 AI";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 3) {
				coinconvertLabel.text = "$ 1 AG";
			}
		} else if (exchangeConvertBtnCounts == 15) {
			// Compared with tier 14, both labels advance by exactly one letter, 1AA to 1AB and AJ
			// to AK in modes 0 and 1.
			moinconvertLabel.text = "1AB MOIN";
			if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 0) {
				coinconvertLabel.text = "$ 50 AK";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 1) {
				coinconvertLabel.text = "$ 1 AK";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 2) {
				coinconvertLabel.text = "$ 1 AJ";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 3) {
				coinconvertLabel.text = "$ 1 AH";
			}
		} else if (exchangeConvertBtnCounts == 16) {
			moinconvertLabel.text = "1AC MOIN";
			if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 0) {
				coinconvertLabel.text = "$ 50 AL";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 1) {
				coinconvertLabel.text = "$ 1 AL";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 2) {
				coinconvertLabel.text = "$ 1 AK";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 3) {
				coinconvertLabel.text = "$ 1 AI";
			}
		} else if (exchangeConvertBtnCounts == 17) {
			moinconvertLabel.text = "1AD MOIN";
			if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 0) {
				coinconvertLabel.text = "$ 50 AM";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 1) {
				coinconvertLabel.text = "$ 1 AM";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 2) {
				coinconvertLabel.text = "$ 1 AL";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 3) {
				coinconvertLabel.text = "$ 1 AJ";
			}
		} else if (exchangeConvertBtnCounts == 18) {
			// Tier 18 follows the same one-letter step: mode 3 goes from 1 AJ at tier 17 to 1 AK.
			moinconvertLabel.text = "1AE MOIN";
			if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 0) {
				coinconvertLabel.text = "$ 50 AN";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 1) {
				coinconvertLabel.text = "$ 1 AN";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 2) {
				coinconvertLabel.text = "$ 1 AM";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 3) {
				coinconvertLabel.text = "$ 1 AK";
			}
		} else if (exchangeConvertBtnCounts == 19) {
			moinconvertLabel.text = "1AF MOIN";
			if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 0) {
				coinconvertLabel.text = "$ 50 AO";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 1) {
				coinconvertLabel.text = "$ 1 AO";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 2) {
				coinconvertLabel.text = "$ 1 AN";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 3) {
				coinconvertLabel.text = "$ 1 AL";
			}
		} else if (exchangeConvertBtnCounts == 20) {
			moinconvertLabel.text = "1AG MOIN";
			if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 0) {
				coinconvertLabel.text = "$ 50 AP";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 1) {
				coinconvertLabel.text = "$ 1 AP";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 2) {
				coinconvertLabel.text = "$ 1 AO";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 3) {
				coinconvertLabel.text = "$ 1 AM";
			}
		} else if (exchangeConvertBtnCounts >= 21) {
			moinconvertLabel.text = "1AH MOIN";
			if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 0) {
				coinconvertLabel.text = "$ 50 AQ";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 1) {
				coinconvertLabel.text = "$ 1 AQ";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 2) {
				coinconvertLabel.text = "$ 1 AP";
			} else if (PlayerPrefs.GetInt("moonExchangeEarthConvertClick") == 3) {
				// Mode 3 ends at 1 AN, still three letters below the 1 AQ shown for mode 1.
				coinconvertLabel.text = "$ 1 AN";
			}
		}
	}
}
