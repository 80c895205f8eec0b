/*
 * Builds the comment popup for moon territories 3 to 8, each keyed by its own PlayerPrefs prefix
 * and slot index. The public *CommentClick handlers run only once the territory's level string
 * parses to at least 1, then open the popup. When the stats-view preference is 1 they route
 * through moonStatsClick; otherwise they show the review-only list and call the matching private
 * *OldNewClick. Each OldNewClick stores the comment count, hides the territory's notify marker,
 * and stacks one tab per comment. It then compacts and tops up 20 saved name/description slots and
 * copies them into label arrays that every territory shares. The per-territory flags in
 * mooncommentsBool make that refresh run once while the flag stays set.
 */
using System;
using Prime31;
using UnityEngine;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{

	/// <summary>
	/// Fills the shared comment list for territory 3 from the PlayerPrefs keys prefixed
	/// moonHavanaCuba. Nothing changes unless the level gate passes, the stored count is positive
	/// and mooncommentsBool[3] is still false.
	/// </summary>
	void moonHavanaCubaOldNewClick()
	{
		// The level is stored as a string, so the key must hold an integer text: int.Parse throws
		// a FormatException on an empty or non-numeric value, which is what GetString returns for
		// a missing key.
		if (int.Parse (PlayerPrefs.GetString ("moonterritoriesLevel3")) >= 1) {
			// A count of zero or less skips all slot work and shows the no-comment panel instead
			// (see the else branch).
			if (PlayerPrefs.GetInt ("moonHavanaCubaCount") > 0) {
				// Once this flag is true, later calls leave PlayerPrefs, tabs and labels
				// untouched.
				if (!mooncommentsBool [3]) {
					// Copies the current count into the TotalCount key, e.g. a count of 3 stores
					// 3, so the two keys match after the list has been viewed.
					PlayerPrefs.SetInt ("moonHavanaCubaTotalCount", PlayerPrefs.GetInt ("moonHavanaCubaCount"));
					moonTerritoryNotifyObjects [3].SetActive (false);

					// ymax is a shared field and is reset here so the stacking restarts at the
					// top. Tab i lands at y = -140 * i: index 0 at 0, index 1 at -140, index 2 at
					// -280. The tab array must hold at least the stored count of entries. Tabs
					// past the count are not switched off here.
					ymax = 0;
					for (int i = 0; i < PlayerPrefs.GetInt ("moonHavanaCubaCount"); i++) {
						moonCommentPopUpactiveTabs [i].SetActive (true);
						moonCommentPopUpactiveTabs [i].transform.localPosition = new Vector3 (0, -140 * ymax, 0);
						ymax++;
					}

					// Walks all 20 slots whatever the count is, so the label arrays need at least
					// 20 entries. At i = 19 it also reads slot 20 through the i + 1 lookup.
					for (int i = 0; i < 20; i++) {

						// Closes a gap by moving slot i+1 down into an empty slot i and clearing
						// i+1. Each pass moves an entry at most one place. With slots 0 and 1
						// empty and 2 = "A": at i=0, slot 0 gets a random entry; at i=1, "A" moves
						// to slot 1 and slot 2 is cleared; at i=2, the now-empty slot 2 gets a
						// random entry.
						if (PlayerPrefs.GetString ("moonHavanaCubaSaveName" + (i + 1)) != string.Empty && PlayerPrefs.GetString ("moonHavanaCubaSaveName" + i) == string.Empty) {

							PlayerPrefs.SetString ("moonHavanaCubaSaveName" + i, PlayerPrefs.GetString ("moonHavanaCubaSaveName" + (i + 1)));
							PlayerPrefs.SetString ("moonHavanaCubaSaveDesp" + i, PlayerPrefs.GetString ("moonHavanaCubaSaveDesp" + (i + 1)));

							PlayerPrefs.SetString ("moonHavanaCubaSaveName" + (i + 1), string.Empty);
							PlayerPrefs.SetString ("moonHavanaCubaSaveDesp" + (i + 1), string.Empty);

						} else if (PlayerPrefs.GetString ("moonHavanaCubaSaveName" + i) == string.Empty) {

							// Any slot still empty gets a random name. Random.Range with int
							// bounds excludes the upper bound, so the index stays in 0..Length-1,
							// and each name or description array must be non-empty.
							int randomName = UnityEngine.Random.Range (0, commentPlayerNames.Length);
							PlayerPrefs.SetString ("moonHavanaCubaSaveName" + i, commentPlayerNames [randomName]);				
							// The description comes from the array for the current I2 localization
							// code. When the code matches none of the eight checked here, only the
							// name is written and the description key keeps its stored value.
							if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en") {
								int randomDescEnglish = UnityEngine.Random.Range (0, commentPlayerDescEnglish.Length);
								PlayerPrefs.SetString ("moonHavanaCubaSaveDesp" + i, commentPlayerDescEnglish [randomDescEnglish]);
							}
							if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es") {
								int randomDescSpanish = UnityEngine.Random.Range (0, commentPlayerDescSpanish.Length);
								PlayerPrefs.SetString ("moonHavanaCubaSaveDesp" + i, commentPlayerDescSpanish [randomDescSpanish]);
							}
							if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de") {
								int randomDescGerman = UnityEngine.Random.Range (0, commentPlayerDescGerman.Length);
								PlayerPrefs.SetString ("moonHavanaCubaSaveDesp" + i, commentPlayerDescGerman [randomDescGerman]);
							}
							if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr") {
								int randomDescFrench = UnityEngine.Random.Range (0, commentPlayerDescFrench.Length);
								PlayerPrefs.SetString ("moonHavanaCubaSaveDesp" + i, commentPlayerDescFrench [randomDescFrench]);
							}
							if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh") {
								int randomDescChinese = UnityEngine.Random.Range (0, commentPlayerDescChinese.Length);
								PlayerPrefs.SetString ("moonHavanaCubaSaveDesp" + i, commentPlayerDescChinese [randomDescChinese]);
							}
							if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru") {
								int randomDescRussian = UnityEngine.Random.Range (0, commentPlayerDescRussian.Length);
								PlayerPrefs.SetString ("moonHavanaCubaSaveDesp" + i, commentPlayerDescRussian [randomDescRussian]);
							}
							if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl") {
								int randomDescPolish = UnityEngine.Random.Range (0, commentPlayerDescPolish.Length);
								PlayerPrefs.SetString ("moonHavanaCubaSaveDesp" + i, commentPlayerDescPolish [randomDescPolish]);
							}
							if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt") {
								int randomDescPortuguese = UnityEngine.Random.Range (0, commentPlayerDescPortuguese.Length);
								PlayerPrefs.SetString ("moonHavanaCubaSaveDesp" + i, commentPlayerDescPortuguese [randomDescPortuguese]);
							}
						}

						// Labels show the saved name followed by " Says :" and the saved
						// description. Every row is filled, including rows whose tabs were not
						// activated above.
						mooncommentPlayernameLabel [i].text = PlayerPrefs.GetString ("moonHavanaCubaSaveName" + i) + " Says :";				
						mooncommentDescLabel [i].text = PlayerPrefs.GetString ("moonHavanaCubaSaveDesp" + i);
					}

					// Setting the flag only after the loop means a throw inside the loop leaves it
					// false, so the next call retries the whole refresh.
					mooncommentsBool [3] = true;
				}
			} else {
				// The no-comment panel is switched on but the territory flag is not set, so a
				// later call with a positive count still runs the refresh.
				moonterritoryCommentPopUPNoComment.SetActive (true);
			}
		}
	}

	/// <summary>
	/// Click handler for territory 4: opens the popup and picks between the stats-and-review view
	/// and the review-only list.
	/// </summary>
	public void moonAthensGreeceCommentClick()
	{
		// Same string-parse gate as the refresh method; below level 1 the click does nothing, not
		// even opening the popup.
		if (int.Parse (PlayerPrefs.GetString ("moonterritoriesLevel4")) >= 1) {
			moonterritoryCommentPopUP.SetActive (true);


			// A stored value of exactly 1 selects the stats path; any other value, including the
			// default 0 for a missing key, falls to the review-only list.
			if (PlayerPrefs.GetInt ("moonviewforthestatsuser") == 1) {
				// Marks territory 4 in mooncommentsOldNewBool before moonStatsClick runs, so that
				// call can see which territory asked for it.
				mooncommentsOldNewBool [4] = true;
				moonStatsClick ();
				// The notify marker is read after moonStatsClick returns. If it is still active,
				// the review badge in the stats view is switched on too.
				if (moonTerritoryNotifyObjects [4].activeSelf) {
					moonstatsReviewNotify.SetActive (true);
				}
			} else {
				// Shows the shared scroll view in review-only mode, hides the combined stats view,
				// and then fills the list directly.
				moonCommentsCommonScrollView.SetActive (true);
				moonCommentsReviewOnly.SetActive (true);
				moonCommentsStatsAndReview.SetActive (false);
				moonAthensGreeceOldNewClick ();
			}

		}
	}

	/// <summary>
	/// Same refresh as territory 3, using the moonAthensGreece keys and index 4 in mooncommentsBool
	/// and moonTerritoryNotifyObjects.
	/// </summary>
	void moonAthensGreeceOldNewClick()
	{
		if (int.Parse (PlayerPrefs.GetString ("moonterritoriesLevel4")) >= 1) {
			if (PlayerPrefs.GetInt ("moonAthensGreeceCount") > 0) {

				if (!mooncommentsBool [4]) {
					// The stored count is read again for the tab loop below; both reads return the
					// same value within this call.
					PlayerPrefs.SetInt ("moonAthensGreeceTotalCount", PlayerPrefs.GetInt ("moonAthensGreeceCount"));
					moonTerritoryNotifyObjects [4].SetActive (false);

					ymax = 0;
					// With a count of 2, tabs 0 and 1 become active at y 0 and -140.
					for (int i = 0; i < PlayerPrefs.GetInt ("moonAthensGreeceCount"); i++) {
						moonCommentPopUpactiveTabs [i].SetActive (true);
						moonCommentPopUpactiveTabs [i].transform.localPosition = new Vector3 (0, -140 * ymax, 0);
						ymax++;
					}

					for (int i = 0; i < 20; i++) {

						// Compaction runs before the fill branch, so a gap followed by a saved
						// entry is closed rather than overwritten with a random one.
						if (PlayerPrefs.GetString ("moonAthensGreeceSaveName" + (i + 1)) != string.Empty && PlayerPrefs.GetString ("moonAthensGreeceSaveName" + i) == string.Empty) {

							PlayerPrefs.SetString ("moonAthensGreeceSaveName" + i, PlayerPrefs.GetString ("moonAthensGreeceSaveName" + (i + 1)));
							PlayerPrefs.SetString ("moonAthensGreeceSaveDesp" + i, PlayerPrefs.GetString ("moonAthensGreeceSaveDesp" + (i + 1)));

							PlayerPrefs.SetString ("moonAthensGreeceSaveName" + (i + 1), string.Empty);
							PlayerPrefs.SetString ("moonAthensGreeceSaveDesp" + (i + 1), string.Empty);

						} else if (PlayerPrefs.GetString ("moonAthensGreeceSaveName" + i) == string.Empty) {

							// The name and description are picked independently, so any name can
							// pair with any description from the current language's array.
							int randomName = UnityEngine.Random.Range (0, commentPlayerNames.Length);
							PlayerPrefs.SetString ("moonAthensGreeceSaveName" + i, commentPlayerNames [randomName]);				
							if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en") {
								int randomDescEnglish = UnityEngine.Random.Range (0, commentPlayerDescEnglish.Length);
								PlayerPrefs.SetString ("moonAthensGreeceSaveDesp" + i, commentPlayerDescEnglish [randomDescEnglish]);
							}
							if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es") {
								int randomDescSpanish = UnityEngine.Random.Range (0, commentPlayerDescSpanish.Length);
								PlayerPrefs.SetString ("moonAthensGreeceSaveDesp" + i, commentPlayerDescSpanish [randomDescSpanish]);
							}
							if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de") {
								int randomDescGerman = UnityEngine.Random.Range (0, commentPlayerDescGerman.Length);
								PlayerPrefs.SetString ("moonAthensGreeceSaveDesp" + i, commentPlayerDescGerman [randomDescGerman]);
							}
							if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr") {
								int randomDescFrench = UnityEngine.Random.Range (0, commentPlayerDescFrench.Length);
								PlayerPrefs.SetString ("moonAthensGreeceSaveDesp" + i, commentPlayerDescFrench [randomDescFrench]);
							}
							if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh") {
								int randomDescChinese = UnityEngine.Random.Range (0, commentPlayerDescChinese.Length);
								PlayerPrefs.SetString ("moonAthensGreeceSaveDesp" + i, commentPlayerDescChinese [randomDescChinese]);
							}
							if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru") {
								int randomDescRussian = UnityEngine.Random.Range (0, commentPlayerDescRussian.Length);
								PlayerPrefs.SetString ("moonAthensGreeceSaveDesp" + i, commentPlayerDescRussian [randomDescRussian]);
							}
							if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl") {
								int randomDescPolish = UnityEngine.Random.Range (0, commentPlayerDescPolish.Length);
								PlayerPrefs.SetString ("moonAthensGreeceSaveDesp" + i, commentPlayerDescPolish [randomDescPolish]);
							}
							if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt") {
								int randomDescPortuguese = UnityEngine.Random.Range (0, commentPlayerDescPortuguese.Length);
								PlayerPrefs.SetString ("moonAthensGreeceSaveDesp" + i, commentPlayerDescPortuguese [randomDescPortuguese]);
							}
						}

						// The label rows are shared with the other territories, so this overwrites
						// whatever text a previous territory left there.
						mooncommentPlayernameLabel [i].text = PlayerPrefs.GetString ("moonAthensGreeceSaveName" + i) + " Says :";				
						mooncommentDescLabel [i].text = PlayerPrefs.GetString ("moonAthensGreeceSaveDesp" + i);
					}

					// Flag 4 stops a second refresh of these labels while it stays set.
					mooncommentsBool [4] = true;
				}
			} else {
				// Reached only when the level gate passed but the stored count is not positive.
				moonterritoryCommentPopUPNoComment.SetActive (true);
			}
		}
	}

	/// <summary>
	/// Territory 5 click handler; it mirrors territory 4 with index 5 and the moonTokyoJapan
	/// refresh.
	/// </summary>
	public void moonTokyoJapanCommentClick()
	{
		if (int.Parse (PlayerPrefs.GetString ("moonterritoriesLevel5")) >= 1) {
			moonterritoryCommentPopUP.SetActive (true);


			// The stats branch never calls the refresh method here, so the notify marker for index
			// 5 is not hidden by this path.
			if (PlayerPrefs.GetInt ("moonviewforthestatsuser") == 1) {
				mooncommentsOldNewBool [5] = true;
				moonStatsClick ();
				if (moonTerritoryNotifyObjects [5].activeSelf) {
					moonstatsReviewNotify.SetActive (true);
				}
			} else {
				moonCommentsCommonScrollView.SetActive (true);
				moonCommentsReviewOnly.SetActive (true);
				moonCommentsStatsAndReview.SetActive (false);
				moonTokyoJapanOldNewClick ();
			}

		}
	}

	/// <summary>
	/// Refresh for territory 5 using the moonTokyoJapan keys; it is gated by level 5, a positive
	/// count and mooncommentsBool[5].
	/// </summary>
	void moonTokyoJapanOldNewClick()
	{
		if (int.Parse (PlayerPrefs.GetString ("moonterritoriesLevel5")) >= 1) {
			if (PlayerPrefs.GetInt ("moonTokyoJapanCount") > 0) {

				if (!mooncommentsBool [5]) {
					// Syncs the TotalCount key to the current count at the moment the list is
					// first built.
					PlayerPrefs.SetInt ("moonTokyoJapanTotalCount", PlayerPrefs.GetInt ("moonTokyoJapanCount"));
					moonTerritoryNotifyObjects [5].SetActive (false);

					ymax = 0;
					// The same layout rule as the other territories: row spacing is 140 units
					// downward, starting from 0.
					for (int i = 0; i < PlayerPrefs.GetInt ("moonTokyoJapanCount"); i++) {
						moonCommentPopUpactiveTabs [i].SetActive (true);
						moonCommentPopUpactiveTabs [i].transform.localPosition = new Vector3 (0, -140 * ymax, 0);
						ymax++;
					}

					for (int i = 0; i < 20; i++) {

						// Slot i+1 must be non-empty and slot i empty for a move; two adjacent
						// empties fall through to the random fill for slot i.
						if (PlayerPrefs.GetString ("moonTokyoJapanSaveName" + (i + 1)) != string.Empty && PlayerPrefs.GetString ("moonTokyoJapanSaveName" + i) == string.Empty) {

							PlayerPrefs.SetString ("moonTokyoJapanSaveName" + i, PlayerPrefs.GetString ("moonTokyoJapanSaveName" + (i + 1)));
							PlayerPrefs.SetString ("moonTokyoJapanSaveDesp" + i, PlayerPrefs.GetString ("moonTokyoJapanSaveDesp" + (i + 1)));

							PlayerPrefs.SetString ("moonTokyoJapanSaveName" + (i + 1), string.Empty);
							PlayerPrefs.SetString ("moonTokyoJapanSaveDesp" + (i + 1), string.Empty);

						} else if (PlayerPrefs.GetString ("moonTokyoJapanSaveName" + i) == string.Empty) {

							// The generated entries are written to PlayerPrefs, so they persist
							// and are reused on later calls instead of being redrawn.
							int randomName = UnityEngine.Random.Range (0, commentPlayerNames.Length);
							PlayerPrefs.SetString ("moonTokyoJapanSaveName" + i, commentPlayerNames [randomName]);				
							if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en") {
								int randomDescEnglish = UnityEngine.Random.Range (0, commentPlayerDescEnglish.Length);
								PlayerPrefs.SetString ("moonTokyoJapanSaveDesp" + i, commentPlayerDescEnglish [randomDescEnglish]);
							}
							if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es") {
								int randomDescSpanish = UnityEngine.Random.Range (0, commentPlayerDescSpanish.Length);
								PlayerPrefs.SetString ("moonTokyoJapanSaveDesp" + i, commentPlayerDescSpanish [randomDescSpanish]);
							}
							if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de") {
								int randomDescGerman = UnityEngine.Random.Range (0, commentPlayerDescGerman.Length);
								PlayerPrefs.SetString ("moonTokyoJapanSaveDesp" + i, commentPlayerDescGerman [randomDescGerman]);
							}
							if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr") {
								int randomDescFrench = UnityEngine.Random.Range (0, commentPlayerDescFrench.Length);
								PlayerPrefs.SetString ("moonTokyoJapanSaveDesp" + i, commentPlayerDescFrench [randomDescFrench]);
							}
							if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh") {
								int randomDescChinese = UnityEngine.Random.Range (0, commentPlayerDescChinese.Length);
								PlayerPrefs.SetString ("moonTokyoJapanSaveDesp" + i, commentPlayerDescChinese [randomDescChinese]);
							}
							if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru") {
								int randomDescRussian = UnityEngine.Random.Range (0, commentPlayerDescRussian.Length);
								PlayerPrefs.SetString ("moonTokyoJapanSaveDesp" + i, commentPlayerDescRussian [randomDescRussian]);
							}
							if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl") {
								int randomDescPolish = UnityEngine.Random.Range (0, commentPlayerDescPolish.Length);
								PlayerPrefs.SetString ("moonTokyoJapanSaveDesp" + i, commentPlayerDescPolish [randomDescPolish]);
							}
							if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt") {
								int randomDescPortuguese = UnityEngine.Random.Range (0, commentPlayerDescPortuguese.Length);
								PlayerPrefs.SetString ("moonTokyoJapanSaveDesp" + i, commentPlayerDescPortuguese [randomDescPortuguese]);
							}
						}

						// Slots 0..19 are all non-empty by now, unless the language code was
						// unmatched, which leaves an empty description in a new slot.
						mooncommentPlayernameLabel [i].text = PlayerPrefs.GetString ("moonTokyoJapanSaveName" + i) + " Says :";				
						mooncommentDescLabel [i].text = PlayerPrefs.GetString ("moonTokyoJapanSaveDesp" + i);
					}

					// Set after all 20 labels are written.
					mooncommentsBool [5] = true;
				}
			} else {
				moonterritoryCommentPopUPNoComment.SetActive (true);
			}
		}
	}

	/// <summary>
	/// Territory 6 click handler, with the same two paths keyed to index 6.
	/// </summary>
	public void moonSanFranciscoUSACommentClick()
	{
		if (int.Parse (PlayerPrefs.GetString ("moonterritoriesLevel6")) >= 1) {
			moonterritoryCommentPopUP.SetActive (true);

			// Only the exact value 1 in this preference selects the stats view.
			if (PlayerPrefs.GetInt ("moonviewforthestatsuser") == 1) {
				mooncommentsOldNewBool [6] = true;
				moonStatsClick ();
				if (moonTerritoryNotifyObjects [6].activeSelf) {
					moonstatsReviewNotify.SetActive (true);
				}
			} else {
				moonCommentsCommonScrollView.SetActive (true);
				moonCommentsReviewOnly.SetActive (true);
				moonCommentsStatsAndReview.SetActive (false);
				moonSanFranciscoUSAOldNewClick ();
			}

		}
	}

	/// <summary>
	/// Refresh for territory 6 using the moonSanFranciscoUSA keys, with the same gate, compaction,
	/// fill and label steps.
	/// </summary>
	void moonSanFranciscoUSAOldNewClick()
	{
		if (int.Parse (PlayerPrefs.GetString ("moonterritoriesLevel6")) >= 1) {
			if (PlayerPrefs.GetInt ("moonSanFranciscoUSACount") > 0) {

				if (!mooncommentsBool [6]) {
					// Runs before the layout loop, which reads the count again.
					PlayerPrefs.SetInt ("moonSanFranciscoUSATotalCount", PlayerPrefs.GetInt ("moonSanFranciscoUSACount"));
					moonTerritoryNotifyObjects [6].SetActive (false);

					ymax = 0;
					for (int i = 0; i < PlayerPrefs.GetInt ("moonSanFranciscoUSACount"); i++) {
						moonCommentPopUpactiveTabs [i].SetActive (true);
						moonCommentPopUpactiveTabs [i].transform.localPosition = new Vector3 (0, -140 * ymax, 0);
						ymax++;
					}

					for (int i = 0; i < 20; i++) {

						// Slot 20 is only read here as the i+1 neighbour of slot 19, and is
						// cleared when its entry moves down.
						if (PlayerPrefs.GetString ("moonSanFranciscoUSASaveName" + (i + 1)) != string.Empty && PlayerPrefs.GetString ("moonSanFranciscoUSASaveName" + i) == string.Empty) {

							PlayerPrefs.SetString ("moonSanFranciscoUSASaveName" + i, PlayerPrefs.GetString ("moonSanFranciscoUSASaveName" + (i + 1)));
							PlayerPrefs.SetString ("moonSanFranciscoUSASaveDesp" + i, PlayerPrefs.GetString ("moonSanFranciscoUSASaveDesp" + (i + 1)));

							PlayerPrefs.SetString ("moonSanFranciscoUSASaveName" + (i + 1), string.Empty);
							PlayerPrefs.SetString ("moonSanFranciscoUSASaveDesp" + (i + 1), string.Empty);

						} else if (PlayerPrefs.GetString ("moonSanFranciscoUSASaveName" + i) == string.Empty) {

							// An empty name array makes Random.Range(0, 0) return 0, and indexing
							// it then throws.
							int randomName = UnityEngine.Random.Range (0, commentPlayerNames.Length);
							PlayerPrefs.SetString ("moonSanFranciscoUSASaveName" + i, commentPlayerNames [randomName]);				
							if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en") {
								int randomDescEnglish = UnityEngine.Random.Range (0, commentPlayerDescEnglish.Length);
								PlayerPrefs.SetString ("moonSanFranciscoUSASaveDesp" + i, commentPlayerDescEnglish [randomDescEnglish]);
							}
							if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es") {
								int randomDescSpanish = UnityEngine.Random.Range (0, commentPlayerDescSpanish.Length);
								PlayerPrefs.SetString ("moonSanFranciscoUSASaveDesp" + i, commentPlayerDescSpanish [randomDescSpanish]);
							}
							if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de") {
								int randomDescGerman = UnityEngine.Random.Range (0, commentPlayerDescGerman.Length);
								PlayerPrefs.SetString ("moonSanFranciscoUSASaveDesp" + i, commentPlayerDescGerman [randomDescGerman]);
							}
							if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr") {
								int randomDescFrench = UnityEngine.Random.Range (0, commentPlayerDescFrench.Length);
								PlayerPrefs.SetString ("moonSanFranciscoUSASaveDesp" + i, commentPlayerDescFrench [randomDescFrench]);
							}
							if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh") {
								int randomDescChinese = UnityEngine.Random.Range (0, commentPlayerDescChinese.Length);
								PlayerPrefs.SetString ("moonSanFranciscoUSASaveDesp" + i, commentPlayerDescChinese [randomDescChinese]);
							}
							if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru") {
								int randomDescRussian = UnityEngine.Random.Range (0, commentPlayerDescRussian.Length);
								PlayerPrefs.SetString ("moonSanFranciscoUSASaveDesp" + i, commentPlayerDescRussian [randomDescRussian]);
							}
							if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl") {
								int randomDescPolish = UnityEngine.Random.Range (0, commentPlayerDescPolish.Length);
								PlayerPrefs.SetString ("moonSanFranciscoUSASaveDesp" + i, commentPlayerDescPolish [randomDescPolish]);
							}
							if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt") {
								int randomDescPortuguese = UnityEngine.Random.Range (0, commentPlayerDescPortuguese.Length);
								PlayerPrefs.SetString ("moonSanFranciscoUSASaveDesp" + i, commentPlayerDescPortuguese [randomDescPortuguese]);
							}
						}

						// The label index equals the slot index, so label i always shows slot i
						// after compaction.
						mooncommentPlayernameLabel [i].text = PlayerPrefs.GetString ("moonSanFranciscoUSASaveName" + i) + " Says :";				
						mooncommentDescLabel [i].text = PlayerPrefs.GetString ("moonSanFranciscoUSASaveDesp" + i);
					}

					// Marks territory 6 as built.
					mooncommentsBool [6] = true;
				}
			} else {
				moonterritoryCommentPopUPNoComment.SetActive (true);
			}
		}
	}

	/// <summary>
	/// Territory 7 click handler; it opens the popup before the stats preference is checked, so the
	/// popup shows on both paths.
	/// </summary>
	public void moonVancouverCanadaCommentClick()
	{
		if (int.Parse (PlayerPrefs.GetString ("moonterritoriesLevel7")) >= 1) {
			moonterritoryCommentPopUP.SetActive (true);

			// Stats path for index 7: it sets the OldNew flag, calls moonStatsClick, then checks
			// the notify marker.
			if (PlayerPrefs.GetInt ("moonviewforthestatsuser") == 1) {
				mooncommentsOldNewBool [7] = true;
				moonStatsClick ();
				if (moonTerritoryNotifyObjects [7].activeSelf) {
					moonstatsReviewNotify.SetActive (true);
				}
			} else {
				moonCommentsCommonScrollView.SetActive (true);
				moonCommentsReviewOnly.SetActive (true);
				moonCommentsStatsAndReview.SetActive (false);
				moonVancouverCanadaOldNewClick ();
			}

		}
	}

	/// <summary>
	/// Refresh for territory 7 using the moonVancouverCanada keys and index 7.
	/// </summary>
	void moonVancouverCanadaOldNewClick()
	{
		if (int.Parse (PlayerPrefs.GetString ("moonterritoriesLevel7")) >= 1) {
			if (PlayerPrefs.GetInt ("moonVancouverCanadaCount") > 0) {

				if (!mooncommentsBool [7]) {
					// TotalCount takes the count value here, e.g. 5 stays 5.
					PlayerPrefs.SetInt ("moonVancouverCanadaTotalCount", PlayerPrefs.GetInt ("moonVancouverCanadaCount"));
					moonTerritoryNotifyObjects [7].SetActive (false);

					ymax = 0;
					// The loop bound re-reads PlayerPrefs on each iteration; the value does not
					// change inside this loop.
					for (int i = 0; i < PlayerPrefs.GetInt ("moonVancouverCanadaCount"); i++) {
						moonCommentPopUpactiveTabs [i].SetActive (true);
						moonCommentPopUpactiveTabs [i].transform.localPosition = new Vector3 (0, -140 * ymax, 0);
						ymax++;
					}

					for (int i = 0; i < 20; i++) {

						// One pass of downward moves: an entry at slot 4 with slots 2 and 3 empty
						// ends at slot 3, and slot 2 gets a random entry.
						if (PlayerPrefs.GetString ("moonVancouverCanadaSaveName" + (i + 1)) != string.Empty && PlayerPrefs.GetString ("moonVancouverCanadaSaveName" + i) == string.Empty) {

							PlayerPrefs.SetString ("moonVancouverCanadaSaveName" + i, PlayerPrefs.GetString ("moonVancouverCanadaSaveName" + (i + 1)));
							PlayerPrefs.SetString ("moonVancouverCanadaSaveDesp" + i, PlayerPrefs.GetString ("moonVancouverCanadaSaveDesp" + (i + 1)));

							PlayerPrefs.SetString ("moonVancouverCanadaSaveName" + (i + 1), string.Empty);
							PlayerPrefs.SetString ("moonVancouverCanadaSaveDesp" + (i + 1), string.Empty);

						} else if (PlayerPrefs.GetString ("moonVancouverCanadaSaveName" + i) == string.Empty) {

							// Random entries fill only the empty slots left after the move check
							// at the same index.
							int randomName = UnityEngine.Random.Range (0, commentPlayerNames.Length);
							PlayerPrefs.SetString ("moonVancouverCanadaSaveName" + i, commentPlayerNames [randomName]);				
							if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en") {
								int randomDescEnglish = UnityEngine.Random.Range (0, commentPlayerDescEnglish.Length);
								PlayerPrefs.SetString ("moonVancouverCanadaSaveDesp" + i, commentPlayerDescEnglish [randomDescEnglish]);
							}
							if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es") {
								int randomDescSpanish = UnityEngine.Random.Range (0, commentPlayerDescSpanish.Length);
								PlayerPrefs.SetString ("moonVancouverCanadaSaveDesp" + i, commentPlayerDescSpanish [randomDescSpanish]);
							}
							if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de") {
								int randomDescGerman = UnityEngine.Random.Range (0, commentPlayerDescGerman.Length);
								PlayerPrefs.SetString ("moonVancouverCanadaSaveDesp" + i, commentPlayerDescGerman [randomDescGerman]);
							}
							if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr") {
								int randomDescFrench = UnityEngine.Random.Range (0, commentPlayerDescFrench.Length);
								PlayerPrefs.SetString ("moonVancouverCanadaSaveDesp" + i, commentPlayerDescFrench [randomDescFrench]);
							}
							if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh") {
								int randomDescChinese = UnityEngine.Random.Range (0, commentPlayerDescChinese.Length);
								PlayerPrefs.SetString ("moonVancouverCanadaSaveDesp" + i, commentPlayerDescChinese [randomDescChinese]);
							}
							if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru") {
								int randomDescRussian = UnityEngine.Random.Range (0, commentPlayerDescRussian.Length);
								PlayerPrefs.SetString ("moonVancouverCanadaSaveDesp" + i, commentPlayerDescRussian [randomDescRussian]);
							}
							if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl") {
								int randomDescPolish = UnityEngine.Random.Range (0, commentPlayerDescPolish.Length);
								PlayerPrefs.SetString ("moonVancouverCanadaSaveDesp" + i, commentPlayerDescPolish [randomDescPolish]);
							}
							if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt") {
								int randomDescPortuguese = UnityEngine.Random.Range (0, commentPlayerDescPortuguese.Length);
								PlayerPrefs.SetString ("moonVancouverCanadaSaveDesp" + i, commentPlayerDescPortuguese [randomDescPortuguese]);
							}
						}

						// The displayed name always carries the " Says :" suffix, so a slot with
						// an empty name still shows the suffix.
						mooncommentPlayernameLabel [i].text = PlayerPrefs.GetString ("moonVancouverCanadaSaveName" + i) + " Says :";				
						mooncommentDescLabel [i].text = PlayerPrefs.GetString ("moonVancouverCanadaSaveDesp" + i);
					}

					// Marks territory 7 as built.
					mooncommentsBool [7] = true;
				}
			} else {
				// No-comment panel for territory 7 when the count is not positive.
				moonterritoryCommentPopUPNoComment.SetActive (true);
			}
		}
	}

	/// <summary>
	/// Territory 8 click handler, using index 8 in mooncommentsOldNewBool and
	/// moonTerritoryNotifyObjects.
	/// </summary>
	public void moonKingstonJamaicaCommentClick()
	{
		// Gated on the level-8 string parsing to at least 1.
		if (int.Parse (PlayerPrefs.GetString ("moonterritoriesLevel8")) >= 1) {
			moonterritoryCommentPopUP.SetActive (true);

			// A value of 1 routes to moonStatsClick; anything else goes to the review-only list.
			if (PlayerPrefs.GetInt ("moonviewforthestatsuser") == 1) {
				mooncommentsOldNewBool [8] = true;
				moonStatsClick ();
				// The review badge is shown only while territory 8's notify marker is still active
				// after moonStatsClick.
				if (moonTerritoryNotifyObjects [8].activeSelf) {
					moonstatsReviewNotify.SetActive (true);
				}
			} else {
				// Review-only layout: the scroll view and review list are shown, the stats view is
				// hidden, and then the territory 8 list is refreshed.
				moonCommentsCommonScrollView.SetActive (true);
				moonCommentsReviewOnly.SetActive (true);
				moonCommentsStatsAndReview.SetActive (false);
				moonKingstonJamaicaOldNewClick ();
			}

		}
	}
}
