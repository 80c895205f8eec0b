/*
 * Drives the territory comments popup of the Earth screen. Each territory's CommentClick handler
 * acts once that territory's stored level is at least 1 and opens the popup. It either builds the
 * comment list straight away or, when the "viewforthestatsuser" preference is 1, flags the
 * territory in commentsOldNewBool and opens the stats tab first, leaving ReviewClick to build the
 * list later. A builder (OldNewClick) runs its body only while its commentsBool entry is false. It
 * lays out as many tabs as the territory's stored count, compacts and tops up twenty saved name
 * and description slots in PlayerPrefs, and copies them into labels that all territories share.
 * commonStats picks one of two studio sprites from a stored icon name.
 */
using System;
using UnityEngine;
using I2.Loc;
	



public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Switches the popup to its stats-and-review layout with the review tab shown, and hides the
	/// stats view and its notice. It then runs the builder for each territory whose
	/// commentsOldNewBool entry a CommentClick handler set to true. Those entries are not cleared
	/// here, so calling this again calls the same builders again, and each one skips its work while
	/// its commentsBool entry is already true.
	/// </summary>
	public void ReviewClick() {
		
		CommentsCommonScrollView.SetActive(true);
		CommentsReviewOnly.SetActive(false);
		CommentsStatsAndReview.SetActive(true);
		StatsTab.SetActive(false);
		ReviewTab.SetActive(true);
		
		StatsObject.SetActive(false);
		statsReviewNotify.SetActive(false);
		
		// Indexes 0 to 28 follow the territory order of the handlers. Several builders can run in
		// one call, and they all write to the same CommentPopUpactiveTabs and comment labels, so a
		// builder that runs later overwrites the label text an earlier one wrote.
		if(commentsOldNewBool[0]) {
			MoscowRussiaOldNewClick();
		}
		if(commentsOldNewBool[1]) {
			SanJoseCostaRicaOldNewClick();
		}
		if(commentsOldNewBool[2]) {
			LondonUnitedKingdomOldNewClick();
		}
		
		if(commentsOldNewBool[3]) {
			HavanaCubaOldNewClick();
		}
		if(commentsOldNewBool[4]) {
			AthensGreeceOldNewClick();
		}

		if(commentsOldNewBool[5]) {
			TokyoJapanOldNewClick();
		}

		if(commentsOldNewBool[6]) {
			SanFranciscoUSAOldNewClick();
		}

		if(commentsOldNewBool[7]) {
			VancouverCanadaOldNewClick();
		}
		if(commentsOldNewBool[8]) {
			KingstonJamaicaOldNewClick();
		}
		if(commentsOldNewBool[9]) {
			DublinIrelandOldNewClick();
		}
		if(commentsOldNewBool[10]) {
			BronxNewYorkOldNewClick();
		}
		if(commentsOldNewBool[11]) {
			NewDelhiIndiaOldNewClick();
		}
		if(commentsOldNewBool[12]) {
			BerlinGermanyOldNewClick();
		}
		if(commentsOldNewBool[13]) {
			BaliIndonesiaOldNewClick();
		}
		if(commentsOldNewBool[14]) {
			ChristianiaDenmarkOldNewClick();
		}
		if(commentsOldNewBool[15]) {
			TarijaBoliviaOldNewClick();
		}
		if(commentsOldNewBool[16]) {
			HelsinkiFinlandOldNewClick();
		}
		if(commentsOldNewBool[17]) {
			DhakaBangladeshOldNewClick();
		}
		if(commentsOldNewBool[18]) {
			RomeItalyOldNewClick();
		}
		if(commentsOldNewBool[19]) {
			TijuanaMexicoOldNewClick();
		}
		if(commentsOldNewBool[20]) {
			KathmanduNepalOldNewClick();
		}
		if(commentsOldNewBool[21]) {
			KarachiPakistanOldNewClick();
		}
		if(commentsOldNewBool[22]) {
			GranadaSpainOldNewClick();
		}
		if(commentsOldNewBool[23]) {
			PhuketThailandOldNewClick();
		}
		if(commentsOldNewBool[24]) {
			CairoEgyptOldNewClick();
		}
		if(commentsOldNewBool[25]) {
			CavitePhillipinesOldNewClick();
		}
		if(commentsOldNewBool[26]) {
			CaracasVenezuelaOldNewClick();
		}
		if(commentsOldNewBool[27]) {
			TunisTunisiaOldNewClick();
		}
		if(commentsOldNewBool[28]) {
			MogadishuSomaliaOldNewClick();
		}
	}

	/// <summary>
	/// Chooses which of two stats sprites shows the studio icon for slot i, using the icon name
	/// saved under "newgameiconnames" plus i. The stored string itself becomes the spriteName. A
	/// name found in neither list, including the empty string a missing key yields, leaves both
	/// sprites untouched.
	/// </summary>
	private void commonStats(int i) {
		
		if(PlayerPrefs.GetString("newgameiconnames" + i) =="animation_short" || PlayerPrefs.GetString("newgameiconnames" + i) =="daily_vlog" || PlayerPrefs.GetString("newgameiconnames" + i) =="product_review" || PlayerPrefs.GetString("newgameiconnames" + i) =="beauty_videos" || PlayerPrefs.GetString("newgameiconnames" + i) =="educational" || PlayerPrefs.GetString("newgameiconnames" + i) =="psa_video" || PlayerPrefs.GetString("newgameiconnames" + i) =="cute_pet_videos" || PlayerPrefs.GetString("newgameiconnames" + i) =="gadget_review" || PlayerPrefs.GetString("newgameiconnames" + i) =="self_help" || PlayerPrefs.GetString("newgameiconnames" + i) =="daily_cartoon" || PlayerPrefs.GetString("newgameiconnames" + i) =="health_videos" || PlayerPrefs.GetString("newgameiconnames" + i) =="short_film" || PlayerPrefs.GetString("newgameiconnames" + i) =="daily_comedy" || PlayerPrefs.GetString("newgameiconnames" + i) =="holiday_season" || PlayerPrefs.GetString("newgameiconnames" + i) =="slow_mo_video" || PlayerPrefs.GetString("newgameiconnames" + i) =="daily_diy" || PlayerPrefs.GetString("newgameiconnames" + i) =="how to" || PlayerPrefs.GetString("newgameiconnames" + i) =="sports" || PlayerPrefs.GetString("newgameiconnames" + i) =="daily_fashion" || PlayerPrefs.GetString("newgameiconnames" + i) =="lifestyle" || PlayerPrefs.GetString("newgameiconnames" + i) =="travel_leisure" || PlayerPrefs.GetString("newgameiconnames" + i) =="daily_food_show" || PlayerPrefs.GetString("newgameiconnames" + i) =="movie_review" || PlayerPrefs.GetString("newgameiconnames" + i) =="video_effects" || PlayerPrefs.GetString("newgameiconnames" + i) =="daily_motivation" || PlayerPrefs.GetString("newgameiconnames" + i) =="music_cover" || PlayerPrefs.GetString("newgameiconnames" + i) =="video_game_review" || PlayerPrefs.GetString("newgameiconnames" + i) =="daily_prank" || PlayerPrefs.GetString("newgameiconnames" + i) =="music_videos") {
			// First group: the main sprite shows the icon and the alternate one is hidden, so only
			// one of the two is visible.
			statsStudioNameSprite.gameObject.SetActive(true);
			statsStudioNameoneSprite.gameObject.SetActive(false);
			statsStudioNameSprite.spriteName = PlayerPrefs.GetString("newgameiconnames"+i);
        } else if (PlayerPrefs.GetString("newgameiconnames" + i) =="alphabets" || PlayerPrefs.GetString("newgameiconnames" + i) =="mr_red_nose" || PlayerPrefs.GetString("newgameiconnames" + i) =="apple" || PlayerPrefs.GetString("newgameiconnames" + i) =="nintendo" || PlayerPrefs.GetString("newgameiconnames" + i) =="books" || PlayerPrefs.GetString("newgameiconnames" + i) =="open_box" || PlayerPrefs.GetString("newgameiconnames" + i) =="car" || PlayerPrefs.GetString("newgameiconnames" + i) =="prank_1" || PlayerPrefs.GetString("newgameiconnames" + i) =="colors" || PlayerPrefs.GetString("newgameiconnames" + i) =="product_review_3" || PlayerPrefs.GetString("newgameiconnames" + i) =="comedy_1" || PlayerPrefs.GetString("newgameiconnames" + i) =="q_a_2" || PlayerPrefs.GetString("newgameiconnames" + i) =="communication" || PlayerPrefs.GetString("newgameiconnames" + i) =="questions" || PlayerPrefs.GetString("newgameiconnames" + i) =="cool_star" || PlayerPrefs.GetString("newgameiconnames" + i) =="smart_phones" || PlayerPrefs.GetString("newgameiconnames" + i) =="crying_meme" || PlayerPrefs.GetString("newgameiconnames" + i) =="swatches" || PlayerPrefs.GetString("newgameiconnames" + i) =="funny" || PlayerPrefs.GetString("newgameiconnames" + i) =="treaure_hunt" || PlayerPrefs.GetString("newgameiconnames" + i) =="gaming_2" || PlayerPrefs.GetString("newgameiconnames" + i) =="troll" || PlayerPrefs.GetString("newgameiconnames" + i) =="gold_coins" || PlayerPrefs.GetString("newgameiconnames" + i) =="unboxing_2" || PlayerPrefs.GetString("newgameiconnames" + i) =="hair" || PlayerPrefs.GetString("newgameiconnames" + i) =="VR" || PlayerPrefs.GetString("newgameiconnames" + i) =="haul_2" || PlayerPrefs.GetString("newgameiconnames" + i) =="what_to_do" || PlayerPrefs.GetString("newgameiconnames" + i) =="meme_2") {
     		// Second group: the reverse, so the alternate sprite carries the icon and the main one
     		// is hidden.
     		statsStudioNameSprite.gameObject.SetActive(false);
			statsStudioNameoneSprite.gameObject.SetActive(true);
			statsStudioNameoneSprite.spriteName = PlayerPrefs.GetString("newgameiconnames"+i);
		}
	}
	
	/// <summary>
	/// Handler for territory 0. Nothing happens unless the level stored as a string under
	/// "territoriesLevel0" parses to 1 or more. A missing key returns an empty string, which
	/// int.Parse rejects with a FormatException.
	/// </summary>
	public void MoscowRussiaCommentClick() {
		if(int.Parse(PlayerPrefs.GetString("territoriesLevel" + 0)) >= 1) {
			territoryCommentPopUP.SetActive(true);
			// With the preference at 1, the stats tab opens first and the comments are built only
			// later by ReviewClick, which runs the builder because index 0 is flagged here.
			// statsReviewNotify is lit only while this territory's own notify marker is active.
			if(PlayerPrefs.GetInt("viewforthestatsuser") == 1) {
				commentsOldNewBool[0] = true;
				StatsClick();
				if(TerritoryNotifyObjects[0].activeSelf) {
					statsReviewNotify.SetActive(true);
				}
			}
			else {
				// Otherwise the review-only layout is shown and the comment list is built at once.
				CommentsCommonScrollView.SetActive(true);
				CommentsReviewOnly.SetActive(true);
				CommentsStatsAndReview.SetActive(false);
				MoscowRussiaOldNewClick();
			}
		}		
	}
	
	/// <summary>
	/// Builds territory 0's comment list. If the level is below 1, or "MoscowRussiaCount" is 0 or
	/// less (a missing key reads as 0), the empty-comment popup is shown instead. The body runs
	/// only while commentsBool[0] is false and sets it true at the end, so later calls leave the
	/// tabs and labels alone while that flag stays true.
	/// </summary>
	private void MoscowRussiaOldNewClick() {
		if (int.Parse(PlayerPrefs.GetString("territoriesLevel" + 0)) >= 1 && PlayerPrefs.GetInt("MoscowRussiaCount") > 0) {
				if(commentsBool[0] == false) {
					// Stores the count being shown under the total-count key and hides territory
					// 0's notify marker, both only on a build that passes the commentsBool guard.
					PlayerPrefs.SetInt("MoscowRussiaTotalCount",PlayerPrefs.GetInt("MoscowRussiaCount"));
					TerritoryNotifyObjects[0].SetActive(false);
					// ymax is a shared field, reset so each build lays its tabs out from the top.
					// Tab i sits 140 units below tab i-1; a count of 3 puts tabs 0, 1 and 2 at y
					// 0, -140 and -280. A count larger than CommentPopUpactiveTabs would index
					// past its end. Tabs beyond the count are not hidden here.
					ymax = 0;
					for(int i = 0; i < PlayerPrefs.GetInt("MoscowRussiaCount"); i++) {			
						CommentPopUpactiveTabs[i].SetActive(true);
						CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0.0f, -140 * ymax, 0.0f);
						ymax += 1;
					}
					
					// Slots 0 to 19 are walked in one pass, and slot j+1 is read each time, so key
					// 20 is read as well. If slot j is empty and j+1 is not, the entry moves up
					// one place and j+1 is cleared. For example, with slot 0 empty and slot 1
					// holding a comment, that comment moves to 0 and slot 1 becomes empty. Slot 1
					// is then refilled or takes slot 2's comment on the next step, so no slot
					// from 0 to 19 is left empty after the pass.
					for(int j = 0;j < 20; j++) {
						if((PlayerPrefs.GetString("MoscowRussiaSaveName" + (j+1)) != string.Empty) && (PlayerPrefs.GetString("MoscowRussiaSaveName" + (j)) == string.Empty)) {
							PlayerPrefs.SetString("MoscowRussiaSaveName" + (j) , PlayerPrefs.GetString("MoscowRussiaSaveName" + (j+1)));
							PlayerPrefs.SetString("MoscowRussiaSaveDesp" + (j), PlayerPrefs.GetString("MoscowRussiaSaveDesp" + (j+1)));
							PlayerPrefs.SetString("MoscowRussiaSaveName" + (j + 1) , string.Empty);
							PlayerPrefs.SetString("MoscowRussiaSaveDesp" + (j+1) , string.Empty);

						} 
						else if((PlayerPrefs.GetString("MoscowRussiaSaveName" + (j)) == string.Empty)) {
							// Random.Range with int arguments excludes the upper bound, so nameIndex
							// always falls inside commentPlayerNames. An empty names array would
							// make this index fail.
							int nameIndex = UnityEngine.Random.Range(0,commentPlayerNames.Length);
							// The random name is written only into a slot that was empty and had
							// nothing below it to move up.
							PlayerPrefs.SetString("MoscowRussiaSaveName" + (j) , commentPlayerNames[nameIndex]);
							// At most one of the eight language checks matches, and each picks a
							// description independently of the name. For any other language code
							// no description is written, so a freshly named slot keeps whatever
							// its Desp key held, which is an empty string if that key was never
							// set.
							if(LocalizationManager.CurrentLanguageCode == "en") {
								int descIndex = UnityEngine.Random.Range(0,commentPlayerDescEnglish.Length);
								PlayerPrefs.SetString("MoscowRussiaSaveDesp" + j , commentPlayerDescEnglish[descIndex]);
							}
							if(LocalizationManager.CurrentLanguageCode == "es") {
								int descIndex = UnityEngine.Random.Range(0,commentPlayerDescSpanish.Length);
								PlayerPrefs.SetString("MoscowRussiaSaveDesp" + j , commentPlayerDescSpanish[descIndex]);
							}
							if(LocalizationManager.CurrentLanguageCode == "de") {
								int descIndex = UnityEngine.Random.Range(0,commentPlayerDescGerman.Length);
								PlayerPrefs.SetString("MoscowRussiaSaveDesp" + j , commentPlayerDescGerman[descIndex]);
							}
							if(LocalizationManager.CurrentLanguageCode == "fr") {
								int descIndex = UnityEngine.Random.Range(0,commentPlayerDescFrench.Length);
								PlayerPrefs.SetString("MoscowRussiaSaveDesp" + j , commentPlayerDescFrench[descIndex]);
							}
							if(LocalizationManager.CurrentLanguageCode == "zh") {
								int descIndex = UnityEngine.Random.Range(0,commentPlayerDescChinese.Length);
								PlayerPrefs.SetString("MoscowRussiaSaveDesp" + j , commentPlayerDescChinese[descIndex]);
							}
							if(LocalizationManager.CurrentLanguageCode == "ru") {
								int descIndex = UnityEngine.Random.Range(0,commentPlayerDescRussian.Length);
								PlayerPrefs.SetString("MoscowRussiaSaveDesp" + j , commentPlayerDescRussian[descIndex]);
							}
							if(LocalizationManager.CurrentLanguageCode == "pl") {
								int descIndex = UnityEngine.Random.Range(0,commentPlayerDescPolish.Length);
								PlayerPrefs.SetString("MoscowRussiaSaveDesp" + j , commentPlayerDescPolish[descIndex]);
							}
							if(LocalizationManager.CurrentLanguageCode == "pt") {
								int descIndex = UnityEngine.Random.Range(0,commentPlayerDescPortuguese.Length);
								PlayerPrefs.SetString("MoscowRussiaSaveDesp" + j , commentPlayerDescPortuguese[descIndex]);
							}
						}
						// All twenty labels are written whatever the count, each name followed by
						// " Says :", while only the first count tabs were activated above.
						commentPlayernameLabel[j].text = PlayerPrefs.GetString("MoscowRussiaSaveName" + j) + " Says :";
						commentDescLabel[j].text = PlayerPrefs.GetString("MoscowRussiaSaveDesp" + j);
					}
					commentsBool[0] = true;
				}
		} else {
			territoryCommentPopUPNoComment.SetActive(true);
		}
	}

	/// <summary>
	/// Same flow as the Moscow handler for territory 1, reading "territoriesLevel1" and using index
	/// 1 of commentsOldNewBool and TerritoryNotifyObjects.
	/// </summary>
	public void SanJoseCostaRicaCommentClick() {
		if(int.Parse(PlayerPrefs.GetString("territoriesLevel" + 1)) >= 1) {
			territoryCommentPopUP.SetActive(true);
			if(PlayerPrefs.GetInt("viewforthestatsuser") == 1) {
				commentsOldNewBool[1] = true;
				StatsClick();
				if(TerritoryNotifyObjects[1].activeSelf) {
					statsReviewNotify.SetActive(true);
				}
			}
			else {
				CommentsCommonScrollView.SetActive(true);
				CommentsReviewOnly.SetActive(true);
				CommentsStatsAndReview.SetActive(false);
				SanJoseCostaRicaOldNewClick();
			}
		}		
	}
	
	/// <summary>
	/// Builder for territory 1: the same steps as the Moscow builder, over the "SanJoseCostaRica"
	/// keys and index 1 of commentsBool and TerritoryNotifyObjects.
	/// </summary>
	private void SanJoseCostaRicaOldNewClick() {
		if (int.Parse(PlayerPrefs.GetString("territoriesLevel" + 1)) >= 1 && PlayerPrefs.GetInt("SanJoseCostaRicaCount") > 0) {
				if(commentsBool[1] == false) {
					PlayerPrefs.SetInt("SanJoseCostaRicaTotalCount",PlayerPrefs.GetInt("SanJoseCostaRicaCount"));
					TerritoryNotifyObjects[1].SetActive(false);
					// Resetting the shared ymax again matters here: without it, tabs would
					// continue below wherever a previous builder stopped.
					ymax = 0;
					for(int i = 0; i < PlayerPrefs.GetInt("SanJoseCostaRicaCount"); i++) {			
						CommentPopUpactiveTabs[i].SetActive(true);
						CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0.0f, -140 * ymax, 0.0f);
						ymax += 1;
					}
					
					// One-pass shift and fill of slots 0 to 19, as for Moscow.
					for(int j = 0;j < 20; j++) {
						if((PlayerPrefs.GetString("SanJoseCostaRicaSaveName" + (j+1)) != string.Empty) && (PlayerPrefs.GetString("SanJoseCostaRicaSaveName" + (j)) == string.Empty)) {
							PlayerPrefs.SetString("SanJoseCostaRicaSaveName" + (j) , PlayerPrefs.GetString("SanJoseCostaRicaSaveName" + (j+1)));
							PlayerPrefs.SetString("SanJoseCostaRicaSaveDesp" + (j), PlayerPrefs.GetString("SanJoseCostaRicaSaveDesp" + (j+1)));
							PlayerPrefs.SetString("SanJoseCostaRicaSaveName" + (j + 1) , string.Empty);
							PlayerPrefs.SetString("SanJoseCostaRicaSaveDesp" + (j+1) , string.Empty);

						} 
						else if((PlayerPrefs.GetString("SanJoseCostaRicaSaveName" + (j)) == string.Empty)) {
							// The name is drawn with an exclusive upper bound, as in the Moscow
							// builder, so it stays inside commentPlayerNames.
							int nameIndex = UnityEngine.Random.Range(0,commentPlayerNames.Length);
							PlayerPrefs.SetString("SanJoseCostaRicaSaveName" + (j) , commentPlayerNames[nameIndex]);
							// Same eight language codes as Moscow; any other code leaves the
							// description as stored.
							if(LocalizationManager.CurrentLanguageCode == "en") {
								int descIndex = UnityEngine.Random.Range(0,commentPlayerDescEnglish.Length);
								PlayerPrefs.SetString("SanJoseCostaRicaSaveDesp" + j , commentPlayerDescEnglish[descIndex]);
							}
							if(LocalizationManager.CurrentLanguageCode == "es") {
								int descIndex = UnityEngine.Random.Range(0,commentPlayerDescSpanish.Length);
								PlayerPrefs.SetString("SanJoseCostaRicaSaveDesp" + j , commentPlayerDescSpanish[descIndex]);
							}
							if(LocalizationManager.CurrentLanguageCode == "de") {
								int descIndex = UnityEngine.Random.Range(0,commentPlayerDescGerman.Length);
								PlayerPrefs.SetString("SanJoseCostaRicaSaveDesp" + j , commentPlayerDescGerman[descIndex]);
							}
							if(LocalizationManager.CurrentLanguageCode == "fr") {
								int descIndex = UnityEngine.Random.Range(0,commentPlayerDescFrench.Length);
								PlayerPrefs.SetString("SanJoseCostaRicaSaveDesp" + j , commentPlayerDescFrench[descIndex]);
							}
							if(LocalizationManager.CurrentLanguageCode == "zh") {
								int descIndex = UnityEngine.Random.Range(0,commentPlayerDescChinese.Length);
								PlayerPrefs.SetString("SanJoseCostaRicaSaveDesp" + j , commentPlayerDescChinese[descIndex]);
							}
							if(LocalizationManager.CurrentLanguageCode == "ru") {
								int descIndex = UnityEngine.Random.Range(0,commentPlayerDescRussian.Length);
								PlayerPrefs.SetString("SanJoseCostaRicaSaveDesp" + j , commentPlayerDescRussian[descIndex]);
							}
							if(LocalizationManager.CurrentLanguageCode == "pl") {
								int descIndex = UnityEngine.Random.Range(0,commentPlayerDescPolish.Length);
								PlayerPrefs.SetString("SanJoseCostaRicaSaveDesp" + j , commentPlayerDescPolish[descIndex]);
							}
							if(LocalizationManager.CurrentLanguageCode == "pt") {
								int descIndex = UnityEngine.Random.Range(0,commentPlayerDescPortuguese.Length);
								PlayerPrefs.SetString("SanJoseCostaRicaSaveDesp" + j , commentPlayerDescPortuguese[descIndex]);
							}
						}
						// These writes replace whatever another territory's builder put in the
						// same twenty labels.
						commentPlayernameLabel[j].text = PlayerPrefs.GetString("SanJoseCostaRicaSaveName" + j) + " Says :";
						commentDescLabel[j].text = PlayerPrefs.GetString("SanJoseCostaRicaSaveDesp" + j);
					}
					commentsBool[1] = true;
				}
		} else {
			// Shown when the level is below 1 or the count is 0 or less, even if commentsBool[1]
			// is already true.
			territoryCommentPopUPNoComment.SetActive(true);
		}
	}
	
	/// <summary>
	/// Handler for territory 2, gated on "territoriesLevel2" and using index 2 of
	/// commentsOldNewBool and TerritoryNotifyObjects.
	/// </summary>
	public void LondonUnitedKingdomCommentClick() {
		if(int.Parse(PlayerPrefs.GetString("territoriesLevel" + 2)) >= 1) {
			territoryCommentPopUP.SetActive(true);
			if(PlayerPrefs.GetInt("viewforthestatsuser") == 1) {
				commentsOldNewBool[2] = true;
				StatsClick();
				if(TerritoryNotifyObjects[2].activeSelf) {
					statsReviewNotify.SetActive(true);
				}
			}
			else {
				CommentsCommonScrollView.SetActive(true);
				CommentsReviewOnly.SetActive(true);
				CommentsStatsAndReview.SetActive(false);
				LondonUnitedKingdomOldNewClick();
			}
		}		
	}
	
	/// <summary>
	/// Builder for territory 2, following the Moscow steps over the "LondonUnitedKingdom" keys and
	/// index 2 of commentsBool.
	/// </summary>
	private void LondonUnitedKingdomOldNewClick() {
		if (int.Parse(PlayerPrefs.GetString("territoriesLevel" + 2)) >= 1 && PlayerPrefs.GetInt("LondonUnitedKingdomCount") > 0) {
				if(commentsBool[2] == false) {
					// The total-count key takes the current count only on the guarded first build.
					PlayerPrefs.SetInt("LondonUnitedKingdomTotalCount",PlayerPrefs.GetInt("LondonUnitedKingdomCount"));
					TerritoryNotifyObjects[2].SetActive(false);
					ymax = 0;
					// Tab layout as for Moscow: the shared ymax steps the tabs 140 units down
					// each, starting at y 0.
					for(int i = 0; i < PlayerPrefs.GetInt("LondonUnitedKingdomCount"); i++) {			
						CommentPopUpactiveTabs[i].SetActive(true);
						CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0.0f, -140 * ymax, 0.0f);
						ymax += 1;
					}
					
					// One-pass shift and fill of slots 0 to 19 as for Moscow, which also reads
					// slot 20 as the next entry.
					for(int j = 0;j < 20; j++) {
						if((PlayerPrefs.GetString("LondonUnitedKingdomSaveName" + (j+1)) != string.Empty) && (PlayerPrefs.GetString("LondonUnitedKingdomSaveName" + (j)) == string.Empty)) {
							PlayerPrefs.SetString("LondonUnitedKingdomSaveName" + (j) , PlayerPrefs.GetString("LondonUnitedKingdomSaveName" + (j+1)));
							PlayerPrefs.SetString("LondonUnitedKingdomSaveDesp" + (j), PlayerPrefs.GetString("LondonUnitedKingdomSaveDesp" + (j+1)));
							PlayerPrefs.SetString("LondonUnitedKingdomSaveName" + (j + 1) , string.Empty);
							PlayerPrefs.SetString("LondonUnitedKingdomSaveDesp" + (j+1) , string.Empty);

						} 
						else if((PlayerPrefs.GetString("LondonUnitedKingdomSaveName" + (j)) == string.Empty)) {
							// The random name uses the same exclusive-bound draw, so an empty
							// names array would fail here too.
							int nameIndex = UnityEngine.Random.Range(0,commentPlayerNames.Length);
							PlayerPrefs.SetString("LondonUnitedKingdomSaveName" + (j) , commentPlayerNames[nameIndex]);
							// Language checks as in the other builders: an unlisted code leaves
							// the slot's description unchanged.
							if(LocalizationManager.CurrentLanguageCode == "en") {
								int descIndex = UnityEngine.Random.Range(0,commentPlayerDescEnglish.Length);
								PlayerPrefs.SetString("LondonUnitedKingdomSaveDesp" + j , commentPlayerDescEnglish[descIndex]);
							}
							if(LocalizationManager.CurrentLanguageCode == "es") {
								int descIndex = UnityEngine.Random.Range(0,commentPlayerDescSpanish.Length);
								PlayerPrefs.SetString("LondonUnitedKingdomSaveDesp" + j , commentPlayerDescSpanish[descIndex]);
							}
							if(LocalizationManager.CurrentLanguageCode == "de") {
								int descIndex = UnityEngine.Random.Range(0,commentPlayerDescGerman.Length);
								PlayerPrefs.SetString("LondonUnitedKingdomSaveDesp" + j , commentPlayerDescGerman[descIndex]);
							}
							if(LocalizationManager.CurrentLanguageCode == "fr") {
								int descIndex = UnityEngine.Random.Range(0,commentPlayerDescFrench.Length);
								PlayerPrefs.SetString("LondonUnitedKingdomSaveDesp" + j , commentPlayerDescFrench[descIndex]);
							}
							if(LocalizationManager.CurrentLanguageCode == "zh") {
								int descIndex = UnityEngine.Random.Range(0,commentPlayerDescChinese.Length);
								PlayerPrefs.SetString("LondonUnitedKingdomSaveDesp" + j , commentPlayerDescChinese[descIndex]);
							}
							if(LocalizationManager.CurrentLanguageCode == "ru") {
								int descIndex = UnityEngine.Random.Range(0,commentPlayerDescRussian.Length);
								PlayerPrefs.SetString("LondonUnitedKingdomSaveDesp" + j , commentPlayerDescRussian[descIndex]);
							}
							if(LocalizationManager.CurrentLanguageCode == "pl") {
								int descIndex = UnityEngine.Random.Range(0,commentPlayerDescPolish.Length);
								PlayerPrefs.SetString("LondonUnitedKingdomSaveDesp" + j , commentPlayerDescPolish[descIndex]);
							}
							if(LocalizationManager.CurrentLanguageCode == "pt") {
								int descIndex = UnityEngine.Random.Range(0,commentPlayerDescPortuguese.Length);
								PlayerPrefs.SetString("LondonUnitedKingdomSaveDesp" + j , commentPlayerDescPortuguese[descIndex]);
							}
						}
						// The label text mirrors the saved slots after compaction, so the order
						// shown is the compacted order.
						commentPlayernameLabel[j].text = PlayerPrefs.GetString("LondonUnitedKingdomSaveName" + j) + " Says :";
						commentDescLabel[j].text = PlayerPrefs.GetString("LondonUnitedKingdomSaveDesp" + j);
					}
					// Setting the flag blocks later rebuilds of territory 2 until something sets
					// it false again.
					commentsBool[2] = true;
				}
		}
		else {
			// Reached only when the level or count check fails; a true commentsBool[2] does not
			// lead here.
			territoryCommentPopUPNoComment.SetActive(true);
		}
	}

	/// <summary>
	/// Handler for territory 3, gated on "territoriesLevel3" and using index 3 of
	/// commentsOldNewBool and TerritoryNotifyObjects.
	/// </summary>
	public void HavanaCubaCommentClick() {
		if(int.Parse(PlayerPrefs.GetString("territoriesLevel" + 3)) >= 1) {
			territoryCommentPopUP.SetActive(true);
			if(PlayerPrefs.GetInt("viewforthestatsuser") == 1) {
				commentsOldNewBool[3] = true;
				// StatsClick opens the stats tab first; the Havana builder runs later from
				// ReviewClick because index 3 was flagged just above.
				StatsClick();	
				if(TerritoryNotifyObjects[3].activeSelf) {
					statsReviewNotify.SetActive(true);
				}
			}
			else {
				// The direct path shows the review-only layout before calling the Havana builder,
				// matching the other handlers.
				CommentsCommonScrollView.SetActive(true);
				CommentsReviewOnly.SetActive(true);
				CommentsStatsAndReview.SetActive(false);
				HavanaCubaOldNewClick();
			}
		}		
	}
}
