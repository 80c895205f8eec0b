/*
 * Runs the purchase-or-upgrade flow for Earth territory slots 7, 8 and 9, each handler following
 * the same steps on its own PlayerPrefs keys and UI index. The score, prices, levels, benefits and
 * the view, like and dislike tallies are kept as decimal strings in PlayerPrefs and parsed as
 * BigInteger, so values grow without overflow. A click either opens the store popup when the score
 * is short, or deducts the price and levels the territory up. It then may mark mission tasks, logs
 * a one-time analytics event per level and adds the slot's benefit to the shared territory total.
 * Last, it grows the slot's stats, raises its benefit, doubles its price, runs first-time UI and
 * highlights the slot before calling commonTerritories.
 */
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour {	

#region  Starts

/// <summary>
/// Buys or upgrades slot 7 (keys ending in 7, UI index 7, analytics prefix T8); bound to a UI
/// click, returns nothing, and all its effects land in PlayerPrefs, shared fields and widgets.
/// </summary>
public void VancouverCanadaClick()
	{
		// Uses >=, so an exact balance is enough; for example, a score of 500 against a price of
		// 500 buys the level and leaves a score of 0.
		if (BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice7")))
		{
			// mynumber is a shared field holding the new balance; it is written back to
			// PlayerPrefs right away, so later reads of "gamescore" in this method see the reduced
			// score.
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice7"));
			PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
			
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			// Common When territory is purchased
			
			if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel7")) > BigInteger.Parse ("0")) {
				commonCashMission ();
			}
			// end
			
			BigInteger newLevel = BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel7")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("territoriesLevel7", newLevel.ToString ());
			// The label shows the raw level string, while benefit and price labels below are run
			// through Calculations.
			territoriesLevel [7].text = PlayerPrefs.GetString ("territoriesLevel7");
			
			// Mission 7 task 1 counts only after mission 6 is done, once the new level reaches the
			// stored threshold, while the one-shot flag completed18 is still 0 and no mission
			// cooldown buffer is running.
			if (PlayerPrefs.GetInt ("completedmission6") == 1 && BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel7"))>=PlayerPrefs.GetInt("missiontocomplete71") && PlayerPrefs.GetInt ("completed18") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0)
			{
				// The task flag is set even when no popup shows; the popup below needs mission 7
				// still open and missions 1 to 6 all done.
				PlayerPrefs.SetInt ("completedmission7task1", 1);
				if (PlayerPrefs.GetInt ("completedmission7") == 0 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
					missionPopup.SetActive (true);
					missionPopupLabel.text = mission7task1;
					StartCoroutine (missionPopupClose (3f));
				}
				
				// Setting completed18 after the task makes this block fire at most once, whatever
				// later levels are bought.
				PlayerPrefs.SetInt ("completed18", 1);
			}
			
			// Uses the same new level for mission 8 task 2. It needs completedmission7 == 1, while
			// the popup above needs it == 0, so at most one of the two popups can open in one
			// click.
			if (PlayerPrefs.GetInt ("completedmission7") == 1 && BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel7"))>=PlayerPrefs.GetInt("missiontocomplete82") && PlayerPrefs.GetInt ("completed22") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt ("completedmission8task2", 1);
				if (PlayerPrefs.GetInt ("completedmission8") == 0 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
					missionPopup.SetActive (true);
					missionPopupLabel.text = mission8task2;
					StartCoroutine (missionPopupClose (3f));
				}
				// completed22 is this task's one-shot flag, so reaching the threshold again does
				// nothing.
				PlayerPrefs.SetInt ("completed22", 1);
			}
			
			
			// Analytics_territories
			if (PlayerPrefs.GetInt ("T8.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel7")) == 0) {
				UnityEngine.Analytics.Analytics.CustomEvent("T8.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel7"));
				PlayerPrefs.SetInt("T8.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel7"),1);
			}		
			// End_Analytics_territories
			// Common for territories
			BigInteger newTotal = BigInteger.Parse (territorytotal) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit7"));
			PlayerPrefs.SetString ("territorytotal", newTotal.ToString ());
			// The field is re-read from PlayerPrefs so the in-memory total and the stored one
			// match before the two calls below run.
			territorytotal = PlayerPrefs.GetString ("territorytotal");	
			FuntimerExtra ();
			commonlabelterritoryvalues ();
			
			// End Common 
			
			PlayerPrefs.SetString ("territoriesBenifitOldUser7", "1");
			
			// Views, likes and dislikes all grow by multiples of the pre-upgrade benefit (5, 3 and
			// 2). With a benefit of 3050 they rise by 15250, 9150 and 6100.
			BigInteger newViews = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifitViews7")) + (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit7")) * BigInteger.Parse ("5"));
			PlayerPrefs.SetString ("territoriesBenifitViews7", newViews.ToString ());
			
			BigInteger newLikes = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifitLikes7")) + (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit7")) * BigInteger.Parse ("3"));
			PlayerPrefs.SetString ("territoriesBenifitLikes7", newLikes.ToString ());
			
			BigInteger newDisLikes = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifitDisLikes7")) + (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit7")) * BigInteger.Parse ("2"));
			PlayerPrefs.SetString ("territoriesBenifitDisLikes7", newDisLikes.ToString ());
			
			// Slot 7's benefit rises by a fixed 3050 per level, a linear step.
			BigInteger newBenifit = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit7")) + BigInteger.Parse ("3050");
			PlayerPrefs.SetString ("territoriesBenifit7", newBenifit.ToString ());
			territoriesBenifit [7].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit7"));
			
			// Price doubles on every purchase, so 1000 becomes 2000 and then 4000, growing far
			// faster than the linear benefit.
			BigInteger newPrice = BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice7")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("territoriesPrice7", newPrice.ToString ());
			territoriesPrice [7].text = Calculations (PlayerPrefs.GetString ("territoriesPrice7"));
			
			// Opens the territory tab only on the first purchase of this slot, then sets the flag
			// so it never repeats.
			if (PlayerPrefs.GetInt ("TeritoryTabFirstLaunch7") == 0) {
				TeritoryTabClick ();			
				PlayerPrefs.SetInt ("TeritoryTabFirstLaunch7", 1);
			}
			
			// new user first videos popup
			if (PlayerPrefs.GetInt ("viewforthenewuser") == 1 && PlayerPrefs.GetInt ("VancouverCanadaFirstComment") == 0) {
				newGamePopup.SetActive (true);
				newGamePopupPages [0].SetActive (true);
				newGamePopupPages [1].SetActive (false);
				newGamePopupPages [2].SetActive (false);
				newGamePopupPages [3].SetActive (false);
				newGamePopupPages [4].SetActive (false);
				
				// Hides every page-zero overlay by array length, then shows only the first, so the
				// popup always opens on the first video type.
				for (int commomLoop = 0; commomLoop < newGamePopupPageZeroTransperent.Length; commomLoop++) {
					newGamePopupPageZeroTransperent [commomLoop].gameObject.SetActive (false);
				}
				newGamePopupPageZeroTransperent [0].gameObject.SetActive (true);
				// default values 
				newGamePopupLabel [0].text = "VIDEO TYPE : " + "COLLECTION VIDEOS";
				newGamePopupTitleLabelUIn [0].value = "" ;
				tempNewGamePlatformName = "COLLECTION VIDEOS";
				tempNewGamePlatformIcon = "icon_collection_videos";						
				for (int commomLoop = 0; commomLoop < newGamePopupTitleLabel.Length; commomLoop++) {
					newGamePopupTitleLabel [commomLoop].text = "";
				}							
				// Index 7 in newGamePopupBool, videosVLDBool and the territory sprite and label
				// arrays ties the popup to this slot.
				newGamePopupBool [7] = true;
				
				// Reaches both countdown singletons through their static instance, so both must
				// exist in the scene when this runs.
				CountDownTimer.instance.newGamePopupNoValue = true;
				CountDownTimerComment.instance.newGamePopupNoValueComment = true;				
				
				// Starts calling the method named "VancouverCanada" after 1 second and then each
				// second until cancelled. The string must match a method on this class, and the
				// FirstComment flag stops a second repeating call from being added.
				InvokeRepeating ("VancouverCanada", 1f, 1f);
				videosVLDBool [7] = true;
				oneTimeCreateNewGame = true;
				newGameUpdateNextLabel.text = "NEXT";
				newGamePopupPagesBtn.SetActive (false);
				newGamePopupTerritories1Sprite [7].spriteName = "new_video_thumbnail";
				newGamePopupTerritoriesLabel [7].text = "Untittled";
				
				
				// Set last, so the popup setup above runs only once for this slot.
				PlayerPrefs.SetInt ("VancouverCanadaFirstComment", 1);
			}
			
			// The fixed bound of 29 needs territoriesTransperntBox to hold at least 29 entries;
			// all are hidden, then only the bought slot is shown.
			for (int commomLoop = 0; commomLoop < 29; commomLoop++) 
			{
				territoriesTransperntBox [commomLoop].gameObject.SetActive (false);
			}
			territoriesTransperntBox [7].gameObject.SetActive (true);
			
			// Runs after every stored value and label is updated, so it works on the post-purchase
			// state.
			commonTerritories ();
		} else {
			// With too little score nothing is deducted or stored; only the store popup opens.
			storePopUp.SetActive (true);
		}
	}

	/// <summary>
	/// Same flow as slot 7 for slot 8: keys ending in 8, UI index 8 and analytics prefix T9, with
	/// one mission check instead of two.
	/// </summary>
	public void KingstonJamaicaClick()
	{
		// An exact balance is again enough to buy, leaving a score of 0.
		if (BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice8")))
		{
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice8"));
			PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
			
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			// Common When territory is purchased
			
			if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel8")) > BigInteger.Parse ("0")) {
				commonCashMission ();
			}
			// end
			
			BigInteger newLevel = BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel8")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("territoriesLevel8", newLevel.ToString ());
			territoriesLevel [8].text = PlayerPrefs.GetString ("territoriesLevel8");
			
			// Mission 7 task 3 needs mission 6 done, the new level at or past
			// "missiontocomplete73", completed20 still 0 and no cooldown buffer.
			if (PlayerPrefs.GetInt ("completedmission6") == 1 && BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel8"))>=PlayerPrefs.GetInt("missiontocomplete73") && PlayerPrefs.GetInt ("completed20") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt ("completedmission7task3", 1);
				// The popup shows only while mission 7 is still open and missions 1 to 6 are all
				// complete; the task flag above is set either way.
				if (PlayerPrefs.GetInt ("completedmission7") == 0 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
					missionPopup.SetActive (true);
					missionPopupLabel.text = mission7task3;
					StartCoroutine (missionPopupClose (3f));
				}
				
				PlayerPrefs.SetInt ("completed20", 1);
			}
			
			
			
			// Analytics_territories
			if (PlayerPrefs.GetInt ("T9.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel8")) == 0) {
				UnityEngine.Analytics.Analytics.CustomEvent("T9.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel8"));
				PlayerPrefs.SetInt("T9.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel8"),1);
			}		
			// End_Analytics_territories
			// Common for territories
			BigInteger newTotal = BigInteger.Parse (territorytotal) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit8"));
			PlayerPrefs.SetString ("territorytotal", newTotal.ToString ());
			territorytotal = PlayerPrefs.GetString ("territorytotal");	
			FuntimerExtra ();
			commonlabelterritoryvalues ();
			
			// End Common 
			
			PlayerPrefs.SetString ("territoriesBenifitOldUser8", "1");
			
			// Stat growth uses the old benefit; a benefit of 10550 adds 52750 views, 31650 likes
			// and 21100 dislikes.
			BigInteger newViews = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifitViews8")) + (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit8")) * BigInteger.Parse ("5"));
			PlayerPrefs.SetString ("territoriesBenifitViews8", newViews.ToString ());
			
			BigInteger newLikes = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifitLikes8")) + (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit8")) * BigInteger.Parse ("3"));
			PlayerPrefs.SetString ("territoriesBenifitLikes8", newLikes.ToString ());
			
			BigInteger newDisLikes = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifitDisLikes8")) + (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit8")) * BigInteger.Parse ("2"));
			PlayerPrefs.SetString ("territoriesBenifitDisLikes8", newDisLikes.ToString ());
			
			// Slot 8's per-level benefit step is 10550.
			BigInteger newBenifit = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit8")) + BigInteger.Parse ("10550");
			PlayerPrefs.SetString ("territoriesBenifit8", newBenifit.ToString ());
			territoriesBenifit [8].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit8"));
			
			// Doubling the price here means every later purchase of this slot costs twice the
			// last.
			BigInteger newPrice = BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice8")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("territoriesPrice8", newPrice.ToString ());
			territoriesPrice [8].text = Calculations (PlayerPrefs.GetString ("territoriesPrice8"));
			
			if (PlayerPrefs.GetInt ("TeritoryTabFirstLaunch8") == 0) {
				TeritoryTabClick ();			
				PlayerPrefs.SetInt ("TeritoryTabFirstLaunch8", 1);
			}
			
			// new user first videos popup
			if (PlayerPrefs.GetInt ("viewforthenewuser") == 1 && PlayerPrefs.GetInt ("KingstonJamaicaFirstComment") == 0) {
				newGamePopup.SetActive (true);
				newGamePopupPages [0].SetActive (true);
				newGamePopupPages [1].SetActive (false);
				newGamePopupPages [2].SetActive (false);
				newGamePopupPages [3].SetActive (false);
				newGamePopupPages [4].SetActive (false);
				
				for (int commomLoop = 0; commomLoop < newGamePopupPageZeroTransperent.Length; commomLoop++) {
					newGamePopupPageZeroTransperent [commomLoop].gameObject.SetActive (false);
				}
				newGamePopupPageZeroTransperent [0].gameObject.SetActive (true);
				// default value 
				newGamePopupLabel [0].text = "VIDEO TYPE : " + "COLLECTION VIDEOS";
				newGamePopupTitleLabelUIn [0].value = "" ;
				tempNewGamePlatformName = "COLLECTION VIDEOS";
				tempNewGamePlatformIcon = "icon_collection_videos";	
				for (int commomLoop = 0; commomLoop < newGamePopupTitleLabel.Length; commomLoop++) {
					newGamePopupTitleLabel [commomLoop].text = "";
				}							
				// Index 8 across the popup and video arrays selects this slot's entries.
				newGamePopupBool [8] = true;
				
				CountDownTimer.instance.newGamePopupNoValue = true;
				CountDownTimerComment.instance.newGamePopupNoValueComment = true;				
				
				// Repeats the method named "KingstonJamaica" each second after a 1-second delay
				// until cancelled; the name must exist on this class.
				InvokeRepeating ("KingstonJamaica", 1f, 1f);
				videosVLDBool [8] = true;
				oneTimeCreateNewGame = true;
				newGameUpdateNextLabel.text = "NEXT";
				newGamePopupPagesBtn.SetActive (false);
				newGamePopupTerritories1Sprite [8].spriteName = "new_video_thumbnail";
				newGamePopupTerritoriesLabel [8].text = "Untittled";
				
				PlayerPrefs.SetInt ("KingstonJamaicaFirstComment", 1);
			}
			
			// Hides all 29 highlight boxes, then shows box 8.
			for (int commomLoop = 0; commomLoop < 29; commomLoop++) 
			{
				territoriesTransperntBox [commomLoop].gameObject.SetActive (false);
			}
			territoriesTransperntBox [8].gameObject.SetActive (true);
			
			commonTerritories ();
		} else {
			// A short balance leaves all state untouched and opens the store.
			storePopUp.SetActive (true);
		}
	}

	/// <summary>
	/// Same flow for slot 9: keys ending in 9, UI index 9 and analytics prefix T10, with its one
	/// mission check tied to mission 8.
	/// </summary>
	public void DublinIrelandClick()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice9")))
		{
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice9"));
			PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
			
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			// Common When territory is purchased
			
			if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel9")) > BigInteger.Parse ("0")) {
				commonCashMission ();
			}
			// end
			
			BigInteger newLevel = BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel9")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("territoriesLevel9", newLevel.ToString ());
			territoriesLevel [9].text = PlayerPrefs.GetString ("territoriesLevel9");
			
			// Mission 8 task 1 needs mission 7 done, the new level at or past
			// "missiontocomplete81", completed21 still 0 and no cooldown buffer.
			if (PlayerPrefs.GetInt ("completedmission7") == 1 && BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel9"))>=PlayerPrefs.GetInt("missiontocomplete81") && PlayerPrefs.GetInt ("completed21") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt ("completedmission8task1", 1);
				// The popup needs mission 8 still open and missions 1 to 7 all complete; the task
				// flag is set even when it stays hidden.
				if (PlayerPrefs.GetInt ("completedmission8") == 0 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
					missionPopup.SetActive (true);
					missionPopupLabel.text = mission8task1;
					StartCoroutine (missionPopupClose (3f));
				}
				// completed21 makes this task fire at most once.
				PlayerPrefs.SetInt ("completed21", 1);
			}
			
			
			// Analytics_territories
			if (PlayerPrefs.GetInt ("T10.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel9")) == 0) {
				UnityEngine.Analytics.Analytics.CustomEvent("T10.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel9"));
				PlayerPrefs.SetInt("T10.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel9"),1);
			}		
			// End_Analytics_territories
			// Common for territories
			BigInteger newTotal = BigInteger.Parse (territorytotal) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit9"));
			PlayerPrefs.SetString ("territorytotal", newTotal.ToString ());
			territorytotal = PlayerPrefs.GetString ("territorytotal");	
			FuntimerExtra ();
			commonlabelterritoryvalues ();
			
			// End Common 
			
			PlayerPrefs.SetString ("territoriesBenifitOldUser9", "1");
			
			// With a benefit of 27770, views rise by 138850, likes by 83310 and dislikes by 55540.
			BigInteger newViews = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifitViews9")) + (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit9")) * BigInteger.Parse ("5"));
			PlayerPrefs.SetString ("territoriesBenifitViews9", newViews.ToString ());
			
			BigInteger newLikes = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifitLikes9")) + (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit9")) * BigInteger.Parse ("3"));
			PlayerPrefs.SetString ("territoriesBenifitLikes9", newLikes.ToString ());
			
			BigInteger newDisLikes = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifitDisLikes9")) + (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit9")) * BigInteger.Parse ("2"));
			PlayerPrefs.SetString ("territoriesBenifitDisLikes9", newDisLikes.ToString ());
			
			// Slot 9's benefit step is 27770 per level, the largest of the three slots.
			BigInteger newBenifit = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit9")) + BigInteger.Parse ("27770");
			PlayerPrefs.SetString ("territoriesBenifit9", newBenifit.ToString ());
			territoriesBenifit [9].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit9"));
			
			// The price doubles, so after n purchases it is 2^n times the starting price.
			BigInteger newPrice = BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice9")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("territoriesPrice9", newPrice.ToString ());
			territoriesPrice [9].text = Calculations (PlayerPrefs.GetString ("territoriesPrice9"));
			
			if (PlayerPrefs.GetInt ("TeritoryTabFirstLaunch9") == 0) {
				TeritoryTabClick ();			
				PlayerPrefs.SetInt ("TeritoryTabFirstLaunch9", 1);
			}
			
			// new user first videos popup
			if (PlayerPrefs.GetInt ("viewforthenewuser") == 1 && PlayerPrefs.GetInt ("DublinIrelandFirstComment") == 0) {
				newGamePopup.SetActive (true);
				newGamePopupPages [0].SetActive (true);
				newGamePopupPages [1].SetActive (false);
				newGamePopupPages [2].SetActive (false);
				newGamePopupPages [3].SetActive (false);
				newGamePopupPages [4].SetActive (false);
				
				for (int commomLoop = 0; commomLoop < newGamePopupPageZeroTransperent.Length; commomLoop++) {
					newGamePopupPageZeroTransperent [commomLoop].gameObject.SetActive (false);
				}
				newGamePopupPageZeroTransperent [0].gameObject.SetActive (true);
				// default value 
				newGamePopupLabel [0].text = "VIDEO TYPE : " + "COLLECTION VIDEOS";
				newGamePopupTitleLabelUIn [0].value = "" ;
				tempNewGamePlatformName = "COLLECTION VIDEOS";
				tempNewGamePlatformIcon = "icon_collection_videos";				
				for (int commomLoop = 0; commomLoop < newGamePopupTitleLabel.Length; commomLoop++) {
					newGamePopupTitleLabel [commomLoop].text = "";
				}							
				// Index 9 across the popup and video arrays selects this slot's entries.
				newGamePopupBool [9] = true;
				
				CountDownTimer.instance.newGamePopupNoValue = true;
				CountDownTimerComment.instance.newGamePopupNoValueComment = true;				
				
				// Repeats the method named "DublinIreland" each second after a 1-second delay
				// until cancelled.
				InvokeRepeating ("DublinIreland", 1f, 1f);
				videosVLDBool [9] = true;
				oneTimeCreateNewGame = true;
				newGameUpdateNextLabel.text = "NEXT";
				newGamePopupPagesBtn.SetActive (false);
				newGamePopupTerritories1Sprite [9].spriteName = "new_video_thumbnail";
				newGamePopupTerritoriesLabel [9].text = "Untittled";
				
				
				
				PlayerPrefs.SetInt ("DublinIrelandFirstComment", 1);
			}
			
			// Clears all 29 highlight boxes, then shows box 9, so only this slot stays marked.
			for (int commomLoop = 0; commomLoop < 29; commomLoop++) 
			{
				territoriesTransperntBox [commomLoop].gameObject.SetActive (false);
			}
			territoriesTransperntBox [9].gameObject.SetActive (true);
			
			// Called last, after the purchase, stats, price and popup state are all stored.
			commonTerritories ();
		} else {
			storePopUp.SetActive (true);
		}
	}
}
#endregion
