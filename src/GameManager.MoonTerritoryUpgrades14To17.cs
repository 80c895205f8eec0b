/*
 * Handles the purchase of four moon territory upgrades, slots 14 to 17, with one click handler per
 * slot on the partial GameManager. Each handler checks the stored moon score against the slot's
 * price and deducts the price. It then raises the slot's level and adds the slot's current benefit
 * to the per-second total and to its views, likes and dislikes counters. After that it grows the
 * benefit by a fixed step, doubles the price, refreshes labels and calls commonmoonTerritories.
 * All of this state lives in PlayerPrefs as decimal strings parsed into BigInteger, so values are
 * not bounded by int or long. A first purchase can also open the new-video popup once and start a
 * repeating timer by method name, and a short score only opens the store popup.
 */
using UnityEngine;
using UnityEngine.Analytics;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{













	//to create new game variables







	public void AlienFashionShowClick()
	{

		// Both the score and the slot 14 price must already be stored as decimal integer strings,
		// because BigInteger.Parse throws on any other text. The comparison is inclusive, so a
		// score of 500 buys a price of 500 and leaves 0.
		if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice14")))
		{
			// The difference goes into the shared mynumber field and is saved at once, so every
			// later read of moonscore sees the reduced value. Example: a score of 5000 and a price
			// of 1200 save "3800".
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice14"));
			PlayerPrefs.SetString("moonscore", mynumber.ToString());

			// The formatter is chosen by the character count of the saved string. "999999" has six
			// characters and goes through CalculationBelow, while "1000000" has seven and goes
			// through Calculations.
			if (PlayerPrefs.GetString("moonscore").Length <= 6)
			{
				moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
			}
			else
			{
				moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
			}

			// The level is kept as a string too. The label shows the raw saved value, unformatted,
			// so "3" becomes "4" on screen.
			BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesLevel14")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("moonterritoriesLevel14", newLevel.ToString());
			moonterritoriesLevel[14].text = PlayerPrefs.GetString("moonterritoriesLevel14");

			// The event name joins the T15 prefix with the new level. A PlayerPrefs flag stored
			// under that same name makes each level report at most once while the flag is kept.
			if (PlayerPrefs.GetInt("T15.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel14")) == 0)
			{
				Analytics.CustomEvent("T15.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel14"));
				PlayerPrefs.SetInt("T15.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel14"), 1);
			}

			// The per-second total grows by the benefit as it stands before this purchase raises
			// it. This read must stay ahead of the benefit update further down, or the total would
			// include the new step.
			BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("moonterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit14"));
			PlayerPrefs.SetString("moonterritorytotal", newTotal.ToString());
			moonterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonterritorytotal")) + "/Sec";

			// Marks slot 14 as bought at least once; the value written is always "1".
			PlayerPrefs.SetString("moonterritoriesBenifitOldUser14", "1");

			// Views, likes and dislikes each grow by a multiple of the same pre-increment benefit:
			// 5, 3 and 2 times. Example: a benefit of 13330000000 adds 66650000000 views,
			// 39990000000 likes and 26660000000 dislikes.
			BigInteger newViews = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitViews14")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit14")) * 5;
			PlayerPrefs.SetString("moonterritoriesBenifitViews14", newViews.ToString());

			BigInteger newLikes = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitLikes14")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit14")) * 3;
			PlayerPrefs.SetString("moonterritoriesBenifitLikes14", newLikes.ToString());

			BigInteger newDislikes = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes14")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit14")) * 2;
			PlayerPrefs.SetString("moonterritoriesBenifitDisLikes14", newDislikes.ToString());

			// The benefit rises by its fixed step only after those reads. A benefit of 13330000000
			// becomes 26660000000, and the next purchase adds that larger amount to the total.
			BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit14")) + BigInteger.Parse("13330000000");
			PlayerPrefs.SetString("moonterritoriesBenifit14", newBenefit.ToString());

			moonterritoriesBenifit[14].text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifit14"));

			// The price doubles on every purchase, so a starting price p costs p times 2 to the n
			// after n purchases. For example, 1000 goes to 2000 and then 4000, and BigInteger
			// keeps this from overflowing.
			BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice14")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("moonterritoriesPrice14", newPrice.ToString());
			moonterritoriesPrice[14].text = Calculations(PlayerPrefs.GetString("moonterritoriesPrice14"));

			// The territory tab is opened once per slot, on the first purchase that finds this
			// flag at 0; later purchases skip it.
			if (PlayerPrefs.GetInt("moonTeritoryTabFirstLaunch14") == 0) {
				moonTerrotriesTabClick ();
				PlayerPrefs.SetInt ("moonTeritoryTabFirstLaunch14", 1);
			}

			//new game create for VLD videos
			if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt ("moonChristianiaDenmarkFirstComment") == 0) {
				// This block runs only when viewforthenewuser is 1 and this slot's first-comment
				// flag is still 0. That flag is set at the end of the block, so the popup opens at
				// most once per slot. The popup starts on page 0 with pages 1 to 4 hidden, so
				// moonnewGamePopupPages needs at least five entries.
				moonnewGamePopup.SetActive (true);
				moonnewGamePopupPages [0].SetActive (true);
				moonnewGamePopupPages [1].SetActive (false);
				moonnewGamePopupPages [2].SetActive (false);
				moonnewGamePopupPages [3].SetActive (false);
				moonnewGamePopupPages [4].SetActive (false);

				// Every page-zero highlight is turned off before entry 0 is turned back on, which
				// leaves exactly one selected. The array must hold at least one entry.
				for (int j = 0; j < moonnewGamePopupPageZeroTransperent.Length; j++) {
					moonnewGamePopupPageZeroTransperent [j].gameObject.SetActive (false);
				}

				moonnewGamePopupPageZeroTransperent [0].gameObject.SetActive (true);

				// The popup is preset to the collection videos type, and the same name and icon
				// key are stored in the temporary platform fields.
				moonnewGamePopupLabel [0].text = "VIDEO TYPE : COLLECTION VIDEOS";
				moonnewGamePopupTitleLabelUIn [0].value = string.Empty;

				moontempNewGamePlatformName = "COLLECTION VIDEOS";
				moontempNewGamePlatformIcon = "icon_collection_videos";

				// Every title label is cleared, as is the title input above, so no text from an
				// earlier popup remains.
				for (int j = 0; j < moonnewGamePopupTitleLabel.Length; j++) {
					moonnewGamePopupTitleLabel [j].text = string.Empty;
				}

				// Slot 14's popup and video flags are raised, and both countdown singletons are
				// told the popup has no value yet. Their instance fields must be assigned before
				// this runs, or these lines throw.
				moonnewGamePopupBool [14] = true;
				moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
				CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
				// Unity calls moonChristianiaDenmark by name after one second, then every second
				// until it is cancelled. The string must match a method on this component, because
				// the compiler does not check it.
				InvokeRepeating ("moonChristianiaDenmark", 1.0f, 1.0f);
				moonvideosVLDBool [14] = true;
				moononeTimeCreateNewGame = true;

				// The Next label is reset and the page button hidden, and slot 14's thumbnail and
				// title in the popup list get placeholder values.
				moonnewGameUpdateNextLabel.text = "NEXT";
				moonnewGamePopupPagesBtn.SetActive (false);
				moonnewGamePopupTerritories1Sprite [14].spriteName = "new_video_thumbnail";
				moonnewGamePopupTerritoriesLabel [14].text = "Untittled";

				// This flag is set last so the popup cannot reopen for slot 14 on a later
				// purchase.
				PlayerPrefs.SetInt ("moonChristianiaDenmarkFirstComment", 1);
			}

			// All 29 selection boxes are hidden and then only slot 14's is shown, so the bought
			// slot is the single highlighted one. The array needs at least 29 entries.
			for (int i = 0; i < 29; i++)
			{
				moonterritoriesTransperntBox[i].gameObject.SetActive(false);
			}

			moonterritoriesTransperntBox[14].gameObject.SetActive(true);

			// The purchase flag key carries 15 while this method's arrays use index 14, following
			// the same one-higher numbering as the T15 analytics prefix.
			PlayerPrefs.SetInt("moonterritorypurchase15", 1);

			// commonmoonTerritories runs only after every value above has been saved.
			commonmoonTerritories();
		}
		else
		{
			// When the score is too low, nothing is changed or saved and only the store popup
			// opens.
			moonStorePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Same purchase flow for slot 15, whose keys use suffix 15, analytics prefix T16 and purchase
	/// flag 16.
	/// </summary>
	public void VideoGamesOnMoonClick()
	{

		if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice15")))
		{
			// Example: a score of 90000 and a slot 15 price of 40000 save "50000", a
			// five-character string that the next step formats through CalculationBelow.
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice15"));
			PlayerPrefs.SetString("moonscore", mynumber.ToString());

			if (PlayerPrefs.GetString("moonscore").Length <= 6)
			{
				moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
			}
			else
			{
				moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
			}

			BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesLevel15")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("moonterritoriesLevel15", newLevel.ToString());
			moonterritoriesLevel[15].text = PlayerPrefs.GetString("moonterritoriesLevel15");

			if (PlayerPrefs.GetInt("T16.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel15")) == 0)
			{
				Analytics.CustomEvent("T16.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel15"));
				PlayerPrefs.SetInt("T16.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel15"), 1);
			}

			// As with every slot, the total is raised with the benefit read before its increment
			// below.
			BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("moonterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit15"));
			PlayerPrefs.SetString("moonterritorytotal", newTotal.ToString());
			moonterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonterritorytotal")) + "/Sec";

			PlayerPrefs.SetString("moonterritoriesBenifitOldUser15", "1");

			BigInteger newViews = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitViews15")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit15")) * 5;
			PlayerPrefs.SetString("moonterritoriesBenifitViews15", newViews.ToString());

			BigInteger newLikes = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitLikes15")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit15")) * 3;
			PlayerPrefs.SetString("moonterritoriesBenifitLikes15", newLikes.ToString());

			BigInteger newDislikes = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes15")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit15")) * 2;
			PlayerPrefs.SetString("moonterritoriesBenifitDisLikes15", newDislikes.ToString());

			// Slot 15's step is 55550000000. A benefit of 55550000000 adds that much to the total
			// and 277750000000 views, then becomes 111100000000.
			BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit15")) + BigInteger.Parse("55550000000");
			PlayerPrefs.SetString("moonterritoriesBenifit15", newBenefit.ToString());

			moonterritoriesBenifit[15].text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifit15"));

			// Price doubling for slot 15: 40000 becomes 80000.
			BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice15")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("moonterritoriesPrice15", newPrice.ToString());
			moonterritoriesPrice[15].text = Calculations(PlayerPrefs.GetString("moonterritoriesPrice15"));

			if (PlayerPrefs.GetInt("moonTeritoryTabFirstLaunch15") == 0) {
				moonTerrotriesTabClick ();
				PlayerPrefs.SetInt ("moonTeritoryTabFirstLaunch15", 1);
			}

			//new game create for VLD videos
			if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt ("moonTarijaBoliviaFirstComment") == 0) {
				// This popup block is gated by the moonTarijaBoliviaFirstComment flag and by
				// viewforthenewuser being 1.
				moonnewGamePopup.SetActive (true);
				moonnewGamePopupPages [0].SetActive (true);
				moonnewGamePopupPages [1].SetActive (false);
				moonnewGamePopupPages [2].SetActive (false);
				moonnewGamePopupPages [3].SetActive (false);
				moonnewGamePopupPages [4].SetActive (false);

				for (int j = 0; j < moonnewGamePopupPageZeroTransperent.Length; j++) {
					moonnewGamePopupPageZeroTransperent [j].gameObject.SetActive (false);
				}

				moonnewGamePopupPageZeroTransperent [0].gameObject.SetActive (true);

				moonnewGamePopupLabel [0].text = "VIDEO TYPE : COLLECTION VIDEOS";
				moonnewGamePopupTitleLabelUIn [0].value = string.Empty;

				moontempNewGamePlatformName = "COLLECTION VIDEOS";
				moontempNewGamePlatformIcon = "icon_collection_videos";

				for (int j = 0; j < moonnewGamePopupTitleLabel.Length; j++) {
					moonnewGamePopupTitleLabel [j].text = string.Empty;
				}

				moonnewGamePopupBool [15] = true;
				moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
				CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
				// Starts the per-second repeating call to moonTarijaBolivia, which is looked up by
				// name.
				InvokeRepeating ("moonTarijaBolivia", 1.0f, 1.0f);
				moonvideosVLDBool [15] = true;
				moononeTimeCreateNewGame = true;

				moonnewGameUpdateNextLabel.text = "NEXT";
				moonnewGamePopupPagesBtn.SetActive (false);
				moonnewGamePopupTerritories1Sprite [15].spriteName = "new_video_thumbnail";
				moonnewGamePopupTerritoriesLabel [15].text = "Untittled";

				PlayerPrefs.SetInt ("moonTarijaBoliviaFirstComment", 1);
			}

			// Slot 15 becomes the only highlighted box out of 29.
			for (int i = 0; i < 29; i++)
			{
				moonterritoriesTransperntBox[i].gameObject.SetActive(false);
			}

			moonterritoriesTransperntBox[15].gameObject.SetActive(true);

			PlayerPrefs.SetInt("moonterritorypurchase16", 1);

			commonmoonTerritories();
		}
		else
		{
			// With too low a score, slot 15 is left unchanged.
			moonStorePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Same purchase flow for slot 16, whose keys use suffix 16, analytics prefix T17 and purchase
	/// flag 17.
	/// </summary>
	public void AlienComedyShowClick()
	{

		if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice16")))
		{
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice16"));
			PlayerPrefs.SetString("moonscore", mynumber.ToString());

			if (PlayerPrefs.GetString("moonscore").Length <= 6)
			{
				moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
			}
			else
			{
				moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
			}

			BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesLevel16")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("moonterritoriesLevel16", newLevel.ToString());
			moonterritoriesLevel[16].text = PlayerPrefs.GetString("moonterritoriesLevel16");

			// Each new slot 16 level fires its T17 event once, guarded by a flag of the same name.
			if (PlayerPrefs.GetInt("T17.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel16")) == 0)
			{
				Analytics.CustomEvent("T17.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel16"));
				PlayerPrefs.SetInt("T17.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel16"), 1);
			}

			BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("moonterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit16"));
			PlayerPrefs.SetString("moonterritorytotal", newTotal.ToString());
			moonterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonterritorytotal")) + "/Sec";

			PlayerPrefs.SetString("moonterritoriesBenifitOldUser16", "1");

			BigInteger newViews = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitViews16")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit16")) * 5;
			PlayerPrefs.SetString("moonterritoriesBenifitViews16", newViews.ToString());

			BigInteger newLikes = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitLikes16")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit16")) * 3;
			PlayerPrefs.SetString("moonterritoriesBenifitLikes16", newLikes.ToString());

			BigInteger newDislikes = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes16")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit16")) * 2;
			PlayerPrefs.SetString("moonterritoriesBenifitDisLikes16", newDislikes.ToString());

			// Slot 16's step is 122220000000. A benefit of 122220000000 adds 366660000000 likes
			// and 244440000000 dislikes, then becomes 244440000000.
			BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit16")) + BigInteger.Parse("122220000000");
			PlayerPrefs.SetString("moonterritoriesBenifit16", newBenefit.ToString());

			moonterritoriesBenifit[16].text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifit16"));

			BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice16")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("moonterritoriesPrice16", newPrice.ToString());
			moonterritoriesPrice[16].text = Calculations(PlayerPrefs.GetString("moonterritoriesPrice16"));

			if (PlayerPrefs.GetInt("moonTeritoryTabFirstLaunch16") == 0) {
				moonTerrotriesTabClick ();
				PlayerPrefs.SetInt ("moonTeritoryTabFirstLaunch16", 1);
			}

			//new game create for VLD videos
			if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt ("moonHelsinkiFinlandFirstComment") == 0) {
				moonnewGamePopup.SetActive (true);
				moonnewGamePopupPages [0].SetActive (true);
				moonnewGamePopupPages [1].SetActive (false);
				moonnewGamePopupPages [2].SetActive (false);
				moonnewGamePopupPages [3].SetActive (false);
				moonnewGamePopupPages [4].SetActive (false);

				for (int j = 0; j < moonnewGamePopupPageZeroTransperent.Length; j++) {
					moonnewGamePopupPageZeroTransperent [j].gameObject.SetActive (false);
				}

				moonnewGamePopupPageZeroTransperent [0].gameObject.SetActive (true);

				moonnewGamePopupLabel [0].text = "VIDEO TYPE : COLLECTION VIDEOS";
				moonnewGamePopupTitleLabelUIn [0].value = string.Empty;

				moontempNewGamePlatformName = "COLLECTION VIDEOS";
				moontempNewGamePlatformIcon = "icon_collection_videos";

				for (int j = 0; j < moonnewGamePopupTitleLabel.Length; j++) {
					moonnewGamePopupTitleLabel [j].text = string.Empty;
				}

				moonnewGamePopupBool [16] = true;
				moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
				CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
				// Starts the per-second repeating call to moonHelsinkiFinland by name.
				InvokeRepeating ("moonHelsinkiFinland", 1.0f, 1.0f);
				moonvideosVLDBool [16] = true;
				moononeTimeCreateNewGame = true;

				moonnewGameUpdateNextLabel.text = "NEXT";
				moonnewGamePopupPagesBtn.SetActive (false);
				moonnewGamePopupTerritories1Sprite [16].spriteName = "new_video_thumbnail";
				moonnewGamePopupTerritoriesLabel [16].text = "Untittled";

				PlayerPrefs.SetInt ("moonHelsinkiFinlandFirstComment", 1);
			}

			for (int i = 0; i < 29; i++)
			{
				moonterritoriesTransperntBox[i].gameObject.SetActive(false);
			}

			// After hiding all 29 boxes, only slot 16's is shown.
			moonterritoriesTransperntBox[16].gameObject.SetActive(true);

			PlayerPrefs.SetInt("moonterritorypurchase17", 1);

			commonmoonTerritories();
		}
		else
		{
			// A short score leaves slot 16 unchanged and opens the store popup.
			moonStorePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Same purchase flow for slot 17, whose keys use suffix 17, analytics prefix T18 and purchase
	/// flag 18.
	/// </summary>
	public void AlienWinfreyShowClick()
	{

		if (BigInteger.Parse(PlayerPrefs.GetString("moonscore")) >= BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice17")))
		{
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("moonscore")) - BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice17"));
			PlayerPrefs.SetString("moonscore", mynumber.ToString());

			if (PlayerPrefs.GetString("moonscore").Length <= 6)
			{
				moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
			}
			else
			{
				moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
			}

			BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesLevel17")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("moonterritoriesLevel17", newLevel.ToString());
			moonterritoriesLevel[17].text = PlayerPrefs.GetString("moonterritoriesLevel17");

			if (PlayerPrefs.GetInt("T18.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel17")) == 0)
			{
				Analytics.CustomEvent("T18.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel17"));
				PlayerPrefs.SetInt("T18.moon.lvl_" + PlayerPrefs.GetString("moonterritoriesLevel17"), 1);
			}

			// The total uses slot 17's benefit before the much larger step below is added.
			BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("moonterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit17"));
			PlayerPrefs.SetString("moonterritorytotal", newTotal.ToString());
			moonterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonterritorytotal")) + "/Sec";

			PlayerPrefs.SetString("moonterritoriesBenifitOldUser17", "1");

			BigInteger newViews = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitViews17")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit17")) * 5;
			PlayerPrefs.SetString("moonterritoriesBenifitViews17", newViews.ToString());

			BigInteger newLikes = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitLikes17")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit17")) * 3;
			PlayerPrefs.SetString("moonterritoriesBenifitLikes17", newLikes.ToString());

			BigInteger newDislikes = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifitDisLikes17")) + BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit17")) * 2;
			PlayerPrefs.SetString("moonterritoriesBenifitDisLikes17", newDislikes.ToString());

			// Slot 17's step is 13050000000000. A benefit of 13050000000000 adds 65250000000000
			// views, then becomes 26100000000000.
			BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesBenifit17")) + BigInteger.Parse("13050000000000");
			PlayerPrefs.SetString("moonterritoriesBenifit17", newBenefit.ToString());

			moonterritoriesBenifit[17].text = Calculations(PlayerPrefs.GetString("moonterritoriesBenifit17"));

			// Price doubling for slot 17 follows the same rule: 2000000 becomes 4000000.
			BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("moonterritoriesPrice17")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("moonterritoriesPrice17", newPrice.ToString());
			moonterritoriesPrice[17].text = Calculations(PlayerPrefs.GetString("moonterritoriesPrice17"));

			if (PlayerPrefs.GetInt("moonTeritoryTabFirstLaunch17") == 0) {
				moonTerrotriesTabClick ();
				PlayerPrefs.SetInt ("moonTeritoryTabFirstLaunch17", 1);
			}

			//new game create for VLD videos
			if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt ("moonDhakaBangladeshFirstComment") == 0) {
				// This popup block is gated by the moonDhakaBangladeshFirstComment flag, so it
				// opens at most once for slot 17.
				moonnewGamePopup.SetActive (true);
				moonnewGamePopupPages [0].SetActive (true);
				moonnewGamePopupPages [1].SetActive (false);
				moonnewGamePopupPages [2].SetActive (false);
				moonnewGamePopupPages [3].SetActive (false);
				moonnewGamePopupPages [4].SetActive (false);

				for (int j = 0; j < moonnewGamePopupPageZeroTransperent.Length; j++) {
					moonnewGamePopupPageZeroTransperent [j].gameObject.SetActive (false);
				}

				moonnewGamePopupPageZeroTransperent [0].gameObject.SetActive (true);

				moonnewGamePopupLabel [0].text = "VIDEO TYPE : COLLECTION VIDEOS";
				moonnewGamePopupTitleLabelUIn [0].value = string.Empty;

				moontempNewGamePlatformName = "COLLECTION VIDEOS";
				moontempNewGamePlatformIcon = "icon_collection_videos";

				for (int j = 0; j < moonnewGamePopupTitleLabel.Length; j++) {
					moonnewGamePopupTitleLabel [j].text = string.Empty;
				}

				moonnewGamePopupBool [17] = true;
				moonCountDownTimer.instance.moonnewGamePopupNoValue = true;
				CountDownTimerCommentMoon.instance.moonnewGamePopupNoValueComment = true;
				// Starts the per-second repeating call to moonDhakaBangladesh by name.
				InvokeRepeating ("moonDhakaBangladesh", 1.0f, 1.0f);
				moonvideosVLDBool [17] = true;
				moononeTimeCreateNewGame = true;

				moonnewGameUpdateNextLabel.text = "NEXT";
				moonnewGamePopupPagesBtn.SetActive (false);
				moonnewGamePopupTerritories1Sprite [17].spriteName = "new_video_thumbnail";
				moonnewGamePopupTerritoriesLabel [17].text = "Untittled";

				PlayerPrefs.SetInt ("moonDhakaBangladeshFirstComment", 1);
			}

			for (int i = 0; i < 29; i++)
			{
				moonterritoriesTransperntBox[i].gameObject.SetActive(false);
			}

			// Slot 17 becomes the only highlighted box.
			moonterritoriesTransperntBox[17].gameObject.SetActive(true);

			PlayerPrefs.SetInt("moonterritorypurchase18", 1);

			commonmoonTerritories();
		}
		else
		{
			// With too low a score, slot 17 is left unchanged and only the store popup appears.
			moonStorePopUp.SetActive(true);
		}
	}

}
