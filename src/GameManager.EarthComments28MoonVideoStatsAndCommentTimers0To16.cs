/*
 * Drives three kinds of territory UI on the shared GameManager state, all stored through
 * PlayerPrefs. One handler builds the comment list for territory slot 28: it lays out tabs,
 * compacts and tops up twenty stored name and description slots, and writes them into labels. It
 * is guarded by commentsBool[28], so it rebuilds only while that flag is false. Twenty-nine click
 * handlers open one shared moon views, likes and dislikes popup, each reading its own numbered
 * keys before calling timerFunmoonVLD. Seventeen tick methods count their calls per moon territory
 * and, at a threshold, raise a stored count, stop their own invocation, clear moonvideosVLDBool
 * for that index and show its notify object.
 */
using UnityEngine;
using System;
using I2.Loc;


public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Fills the comment popup for territory 28 from stored comment slots, or shows the no-comment
	/// popup when the territory has no comments to show.
	/// </summary>
	private void MogadishuSomaliaOldNewClick ()
	{
		// Both gates must pass: the stored level string, parsed as an integer, must be at least 1,
		// and the stored comment count must be positive. int.Parse throws FormatException if the
		// stored level string is not a valid integer, so the click fails before any UI changes.
		if (int.Parse (PlayerPrefs.GetString ("territoriesLevel28")) >= 1 && PlayerPrefs.GetInt ("MogadishuSomaliaCount") > 0) {
			// The rebuild runs once per flag reset. After the flag is set at the end, later clicks
			// that pass the gate change nothing here until the flag is cleared again.
			if (!commentsBool [28]) {
				// Copies the current count into the total key, so both keys match after each
				// rebuild.
				PlayerPrefs.SetInt ("MogadishuSomaliaTotalCount", PlayerPrefs.GetInt ("MogadishuSomaliaCount"));
				// Hides the new-comment marker at index 28, the same index as the guard flag.
				TerritoryNotifyObjects [28].SetActive (false);
				// ymax is a shared field that sets the vertical step. Resetting it here makes the
				// layout start at the top on every rebuild.
				ymax = 0;
				// Shows one tab per stored comment, each 140 units below the previous one.
				// Example: a count of 3 activates tabs 0, 1 and 2 at y = 0, -140 and -280.
				for (int i = 0; i < PlayerPrefs.GetInt ("MogadishuSomaliaCount"); i++) {
					CommentPopUpactiveTabs [i].SetActive (true);
					CommentPopUpactiveTabs [i].transform.localPosition = new Vector3 (0, -140 * ymax, 0);
					ymax++;
				}

				// Walks slots 0 to 19 but also reads slot i+1, so keys up to slot 20 are
				// consulted. If slot i is empty and slot i+1 is filled, the pair moves down one
				// place and slot i+1 is cleared. The cleared slot is checked again on the next
				// pass, so a gap bubbles toward the end. Example: with slot 0 empty and slots 1
				// and 2 filled, slot 1 moves to 0 at i=0, then slot 2 moves to 1 at i=1.
				for (int i = 0; i < 20; i++) {
					if (PlayerPrefs.GetString ("MogadishuSomaliaSaveName" + (i + 1)) != string.Empty && PlayerPrefs.GetString ("MogadishuSomaliaSaveName" + (i)) == string.Empty) {
						PlayerPrefs.SetString ("MogadishuSomaliaSaveName" + (i), PlayerPrefs.GetString ("MogadishuSomaliaSaveName" + (i + 1)));
						PlayerPrefs.SetString ("MogadishuSomaliaSaveDesp" + (i), PlayerPrefs.GetString ("MogadishuSomaliaSaveDesp" + (i + 1)));
						PlayerPrefs.SetString ("MogadishuSomaliaSaveName" + (i + 1), string.Empty);
						PlayerPrefs.SetString ("MogadishuSomaliaSaveDesp" + (i + 1), string.Empty);
					} else if (PlayerPrefs.GetString ("MogadishuSomaliaSaveName" + (i)) == string.Empty) {
						// Random.Range with int bounds excludes the upper bound, so nameIndex stays a
						// valid index. The array must not be empty, or the index is out of range.
						int nameIndex = UnityEngine.Random.Range (0, commentPlayerNames.Length);
						// Any slot still empty after the shift check gets a random name, so slots
						// 0 to 19 all end with a name. Slot 20 can be emptied by a shift at i=19,
						// but it is never refilled because the loop stops at 19.
						PlayerPrefs.SetString ("MogadishuSomaliaSaveName" + (i), commentPlayerNames [nameIndex]);
						// The description comes only from the list for the current I2 Localization
						// language code, and at most one of the eight codes can match. For any
						// other code, no branch runs and the slot keeps whatever description it
						// already had, while its name is still written.
						if (LocalizationManager.CurrentLanguageCode == "en") {
							int descIndex = UnityEngine.Random.Range (0, commentPlayerDescEnglish.Length);
							PlayerPrefs.SetString ("MogadishuSomaliaSaveDesp" + (i), commentPlayerDescEnglish [descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "es") {
							int descIndex = UnityEngine.Random.Range (0, commentPlayerDescSpanish.Length);
							PlayerPrefs.SetString ("MogadishuSomaliaSaveDesp" + (i), commentPlayerDescSpanish [descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "de") {
							int descIndex = UnityEngine.Random.Range (0, commentPlayerDescGerman.Length);
							PlayerPrefs.SetString ("MogadishuSomaliaSaveDesp" + (i), commentPlayerDescGerman [descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "fr") {
							int descIndex = UnityEngine.Random.Range (0, commentPlayerDescFrench.Length);
							PlayerPrefs.SetString ("MogadishuSomaliaSaveDesp" + (i), commentPlayerDescFrench [descIndex]);
						}
						// Each list is indexed within its own Length, so the language lists may
						// differ in size. Each list must still hold at least one entry.
						if (LocalizationManager.CurrentLanguageCode == "zh") {
							int descIndex = UnityEngine.Random.Range (0, commentPlayerDescChinese.Length);
							PlayerPrefs.SetString ("MogadishuSomaliaSaveDesp" + (i), commentPlayerDescChinese [descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "ru") {
							int descIndex = UnityEngine.Random.Range (0, commentPlayerDescRussian.Length);
							PlayerPrefs.SetString ("MogadishuSomaliaSaveDesp" + (i), commentPlayerDescRussian [descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "pl") {
							int descIndex = UnityEngine.Random.Range (0, commentPlayerDescPolish.Length);
							PlayerPrefs.SetString ("MogadishuSomaliaSaveDesp" + (i), commentPlayerDescPolish [descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "pt") {
							int descIndex = UnityEngine.Random.Range (0, commentPlayerDescPortuguese.Length);
							PlayerPrefs.SetString ("MogadishuSomaliaSaveDesp" + (i), commentPlayerDescPortuguese [descIndex]);
						}
					}
					// Labels are written for all twenty slots, whether or not the tab for that
					// slot was activated above. Both label arrays therefore need at least 20
					// entries. A stored name N is shown as "N Says :".
					commentPlayernameLabel [i].text = PlayerPrefs.GetString ("MogadishuSomaliaSaveName" + (i)) + " Says :";
					commentDescLabel [i].text = PlayerPrefs.GetString ("MogadishuSomaliaSaveDesp" + (i));
				}
				// The flag is set only after all twenty slots are written. An exception inside the
				// loop, such as an empty name array, leaves it false, so the next click tries the
				// whole rebuild again.
				commentsBool [28] = true;
			}
		} else {
			// Reached when the level is below 1 or the count is zero or negative. Neither the flag
			// nor any stored slot changes on this path.
			territoryCommentPopUPNoComment.SetActive (true);
		}

	}

	/// <summary>
	/// Only hides the shared popup. Its three labels keep the values from the last click until
	/// another handler overwrites them.
	/// </summary>
	public void moonviewlikedislikepopupClose ()
	{
		moonviewlikedislikepopup.SetActive (false);
	}

	/// <summary>
	/// Handlers 0 to 28 differ only in the key suffix: handler N reads
	/// moonterritoriesBenifitViewsN, LikesN and DisLikesN. Each handler activates the popup, writes
	/// the three labels and then calls timerFunmoonVLD, in that order.
	/// </summary>
	public void moonviewlikedislike0Click ()
	{

		moonviewlikedislikepopup.SetActive (true);
		// The values are stored as strings in PlayerPrefs and pass through Calculations before
		// display; they are never shown raw.
		moonterritoriesViews.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitViews0"));
		moonterritoriesLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitLikes0"));
		moonterritoriesDisLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitDisLikes0"));
		timerFunmoonVLD ();
	}

	public void moonviewlikedislike1Click ()
	{

		moonviewlikedislikepopup.SetActive (true);
		moonterritoriesViews.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitViews1"));
		moonterritoriesLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitLikes1"));
		moonterritoriesDisLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitDisLikes1"));
		timerFunmoonVLD ();
	}

	public void moonviewlikedislike2Click ()
	{

		moonviewlikedislikepopup.SetActive (true);
		moonterritoriesViews.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitViews2"));
		moonterritoriesLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitLikes2"));
		moonterritoriesDisLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitDisLikes2"));
		timerFunmoonVLD ();
	}

	public void moonviewlikedislike3Click ()
	{

		moonviewlikedislikepopup.SetActive (true);
		moonterritoriesViews.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitViews3"));
		moonterritoriesLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitLikes3"));
		moonterritoriesDisLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitDisLikes3"));
		timerFunmoonVLD ();
	}

	public void moonviewlikedislike4Click ()
	{

		moonviewlikedislikepopup.SetActive (true);
		moonterritoriesViews.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitViews4"));
		moonterritoriesLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitLikes4"));
		moonterritoriesDisLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitDisLikes4"));
		timerFunmoonVLD ();
	}

	public void moonviewlikedislike5Click ()
	{

		moonviewlikedislikepopup.SetActive (true);
		moonterritoriesViews.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitViews5"));
		moonterritoriesLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitLikes5"));
		moonterritoriesDisLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitDisLikes5"));
		timerFunmoonVLD ();
	}

	public void moonviewlikedislike6Click ()
	{

		moonviewlikedislikepopup.SetActive (true);
		moonterritoriesViews.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitViews6"));
		moonterritoriesLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitLikes6"));
		moonterritoriesDisLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitDisLikes6"));
		timerFunmoonVLD ();
	}

	public void moonviewlikedislike7Click ()
	{

		moonviewlikedislikepopup.SetActive (true);
		moonterritoriesViews.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitViews7"));
		moonterritoriesLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitLikes7"));
		moonterritoriesDisLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitDisLikes7"));
		timerFunmoonVLD ();
	}

	public void moonviewlikedislike8Click ()
	{

		moonviewlikedislikepopup.SetActive (true);
		moonterritoriesViews.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitViews8"));
		moonterritoriesLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitLikes8"));
		moonterritoriesDisLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitDisLikes8"));
		timerFunmoonVLD ();
	}

	public void moonviewlikedislike9Click ()
	{

		moonviewlikedislikepopup.SetActive (true);
		moonterritoriesViews.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitViews9"));
		moonterritoriesLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitLikes9"));
		moonterritoriesDisLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitDisLikes9"));
		timerFunmoonVLD ();
	}

	public void moonviewlikedislike10Click ()
	{

		moonviewlikedislikepopup.SetActive (true);
		moonterritoriesViews.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitViews10"));
		moonterritoriesLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitLikes10"));
		moonterritoriesDisLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitDisLikes10"));
		timerFunmoonVLD ();
	}

	public void moonviewlikedislike11Click ()
	{

		moonviewlikedislikepopup.SetActive (true);
		moonterritoriesViews.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitViews11"));
		moonterritoriesLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitLikes11"));
		moonterritoriesDisLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitDisLikes11"));
		timerFunmoonVLD ();
	}

	public void moonviewlikedislike12Click ()
	{

		moonviewlikedislikepopup.SetActive (true);
		moonterritoriesViews.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitViews12"));
		moonterritoriesLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitLikes12"));
		moonterritoriesDisLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitDisLikes12"));
		timerFunmoonVLD ();
	}

	public void moonviewlikedislike13Click ()
	{

		moonviewlikedislikepopup.SetActive (true);
		moonterritoriesViews.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitViews13"));
		moonterritoriesLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitLikes13"));
		moonterritoriesDisLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitDisLikes13"));
		timerFunmoonVLD ();
	}

	public void moonviewlikedislike14Click ()
	{

		moonviewlikedislikepopup.SetActive (true);
		moonterritoriesViews.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitViews14"));
		moonterritoriesLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitLikes14"));
		moonterritoriesDisLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitDisLikes14"));
		timerFunmoonVLD ();
	}

	public void moonviewlikedislike15Click ()
	{

		moonviewlikedislikepopup.SetActive (true);
		moonterritoriesViews.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitViews15"));
		moonterritoriesLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitLikes15"));
		moonterritoriesDisLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitDisLikes15"));
		timerFunmoonVLD ();
	}

	public void moonviewlikedislike16Click ()
	{

		moonviewlikedislikepopup.SetActive (true);
		moonterritoriesViews.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitViews16"));
		moonterritoriesLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitLikes16"));
		moonterritoriesDisLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitDisLikes16"));
		timerFunmoonVLD ();
	}

	public void moonviewlikedislike17Click ()
	{

		moonviewlikedislikepopup.SetActive (true);
		moonterritoriesViews.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitViews17"));
		moonterritoriesLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitLikes17"));
		moonterritoriesDisLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitDisLikes17"));
		timerFunmoonVLD ();
	}

	public void moonviewlikedislike18Click ()
	{

		moonviewlikedislikepopup.SetActive (true);
		moonterritoriesViews.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitViews18"));
		moonterritoriesLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitLikes18"));
		moonterritoriesDisLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitDisLikes18"));
		timerFunmoonVLD ();
	}

	public void moonviewlikedislike19Click ()
	{

		moonviewlikedislikepopup.SetActive (true);
		moonterritoriesViews.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitViews19"));
		moonterritoriesLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitLikes19"));
		moonterritoriesDisLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitDisLikes19"));
		timerFunmoonVLD ();
	}

	/// <summary>
	/// The suffix is joined to the key name as plain text, so slot 2 and slot 20 read different
	/// keys even though both end in "2...".
	/// </summary>
	public void moonviewlikedislike20Click ()
	{

		moonviewlikedislikepopup.SetActive (true);
		moonterritoriesViews.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitViews20"));
		moonterritoriesLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitLikes20"));
		moonterritoriesDisLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitDisLikes20"));
		timerFunmoonVLD ();
	}

	public void moonviewlikedislike21Click ()
	{

		moonviewlikedislikepopup.SetActive (true);
		moonterritoriesViews.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitViews21"));
		moonterritoriesLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitLikes21"));
		moonterritoriesDisLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitDisLikes21"));
		timerFunmoonVLD ();
	}

	public void moonviewlikedislike22Click ()
	{

		moonviewlikedislikepopup.SetActive (true);
		moonterritoriesViews.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitViews22"));
		moonterritoriesLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitLikes22"));
		moonterritoriesDisLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitDisLikes22"));
		timerFunmoonVLD ();
	}

	public void moonviewlikedislike23Click ()
	{

		moonviewlikedislikepopup.SetActive (true);
		moonterritoriesViews.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitViews23"));
		moonterritoriesLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitLikes23"));
		moonterritoriesDisLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitDisLikes23"));
		timerFunmoonVLD ();
	}

	public void moonviewlikedislike24Click ()
	{

		moonviewlikedislikepopup.SetActive (true);
		moonterritoriesViews.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitViews24"));
		moonterritoriesLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitLikes24"));
		moonterritoriesDisLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitDisLikes24"));
		timerFunmoonVLD ();
	}

	public void moonviewlikedislike25Click ()
	{

		moonviewlikedislikepopup.SetActive (true);
		moonterritoriesViews.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitViews25"));
		moonterritoriesLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitLikes25"));
		moonterritoriesDisLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitDisLikes25"));
		timerFunmoonVLD ();
	}

	public void moonviewlikedislike26Click ()
	{

		moonviewlikedislikepopup.SetActive (true);
		moonterritoriesViews.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitViews26"));
		moonterritoriesLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitLikes26"));
		moonterritoriesDisLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitDisLikes26"));
		timerFunmoonVLD ();
	}

	public void moonviewlikedislike27Click ()
	{

		moonviewlikedislikepopup.SetActive (true);
		moonterritoriesViews.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitViews27"));
		moonterritoriesLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitLikes27"));
		moonterritoriesDisLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitDisLikes27"));
		timerFunmoonVLD ();
	}

	/// <summary>
	/// This is the last handler. All handlers share one popup and one set of labels, so opening any
	/// slot replaces whatever the previous slot showed.
	/// </summary>
	public void moonviewlikedislike28Click ()
	{

		moonviewlikedislikepopup.SetActive (true);
		moonterritoriesViews.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitViews28"));
		moonterritoriesLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitLikes28"));
		moonterritoriesDisLikes.text = Calculations (PlayerPrefs.GetString ("moonterritoriesBenifitDisLikes28"));
		timerFunmoonVLD ();
	}

	/// <summary>
	/// CancelInvoke on its own name below stops repeated Invoke calls of this method on this
	/// object. While moonnewGamePopupBool[0] is false, each call adds one tick. While that flag is
	/// true, the call does nothing and the tick value is kept, so counting pauses rather than
	/// restarts.
	/// </summary>
	private void moonMoscowRussia ()
	{

		if (!moonnewGamePopupBool [0]) {

			moonMoscowRussiaTimer++;
			// Uses >= so a tick value already at or past 30 still fires. Example: after 29 calls
			// the value is 29, and the 30th call raises it to 30 and fires.
			if (moonMoscowRussiaTimer >= 30) {
				// Reads, adds and writes the stored count, so each completed cycle adds exactly 1.
				int count = PlayerPrefs.GetInt ("moonMoscowRussiaCount") + 1;
				PlayerPrefs.SetInt ("moonMoscowRussiaCount", count);

				// Stops further scheduled calls of this method. Without this, ticking would
				// continue and the stored count would rise by 1 every 30 more calls.
				CancelInvoke ("moonMoscowRussia");

				// The same territory index is used for the popup flag, moonvideosVLDBool and the
				// notify object.
				moonvideosVLDBool [0] = false;
				// Resetting the tick value means a restarted invocation counts a full 30 calls
				// again instead of firing at once.
				moonMoscowRussiaTimer = 0;
				// Shows the marker for index 0 once the cycle completes.
				moonTerritoryNotifyObjects [0].SetActive (true);
			}
		}
	}

	private void moonSanJoseCostaRica ()
	{

		if (!moonnewGamePopupBool [1]) {

			moonSanJoseCostaRicaTimer++;
			if (moonSanJoseCostaRicaTimer >= 30) {
				int count = PlayerPrefs.GetInt ("moonSanJoseCostaRicaCount") + 1;
				PlayerPrefs.SetInt ("moonSanJoseCostaRicaCount", count);

				// The string must match this method's name exactly. A different name would leave
				// the repeating call running.
				CancelInvoke ("moonSanJoseCostaRica");
				moonvideosVLDBool [1] = false;
				moonSanJoseCostaRicaTimer = 0;
				moonTerritoryNotifyObjects [1].SetActive (true);
			}
		}
	}

	private void moonLondonUnitedKingdom ()
	{

		if (!moonnewGamePopupBool [2]) {

			moonLondonUnitedKingdomTimer++;
			if (moonLondonUnitedKingdomTimer >= 30) {
				int count = PlayerPrefs.GetInt ("moonLondonUnitedKingdomCount") + 1;
				PlayerPrefs.SetInt ("moonLondonUnitedKingdomCount", count);

				CancelInvoke ("moonLondonUnitedKingdom");
				moonvideosVLDBool [2] = false;
				moonLondonUnitedKingdomTimer = 0;
				moonTerritoryNotifyObjects [2].SetActive (true);
			}
		}
	}

	/// <summary>
	/// Each territory keeps its own tick field, so several of these methods can count at the same
	/// time without sharing progress.
	/// </summary>
	private void moonHavanaCuba ()
	{

		if (!moonnewGamePopupBool [3]) {

			moonHavanaCubaTimer++;
			if (moonHavanaCubaTimer >= 30) {
				int count = PlayerPrefs.GetInt ("moonHavanaCubaCount") + 1;
				PlayerPrefs.SetInt ("moonHavanaCubaCount", count);

				CancelInvoke ("moonHavanaCuba");
				moonvideosVLDBool [3] = false;
				moonHavanaCubaTimer = 0;
				moonTerritoryNotifyObjects [3].SetActive (true);
			}
		}
	}

	private void moonAthensGreece ()
	{

		if (!moonnewGamePopupBool [4]) {

			moonAthensGreeceTimer++;
			if (moonAthensGreeceTimer >= 30) {
				int count = PlayerPrefs.GetInt ("moonAthensGreeceCount") + 1;
				PlayerPrefs.SetInt ("moonAthensGreeceCount", count);

				CancelInvoke ("moonAthensGreece");
				moonvideosVLDBool [4] = false;
				moonAthensGreeceTimer = 0;
				moonTerritoryNotifyObjects [4].SetActive (true);
			}
		}
	}

	/// <summary>
	/// Index 5 follows the same cycle. Its stored count key and its tick field are both separate
	/// from every other territory's.
	/// </summary>
	private void moonTokyoJapan ()
	{

		if (!moonnewGamePopupBool [5]) {

			moonTokyoJapanTimer++;
			if (moonTokyoJapanTimer >= 30) {
				int count = PlayerPrefs.GetInt ("moonTokyoJapanCount") + 1;
				PlayerPrefs.SetInt ("moonTokyoJapanCount", count);

				CancelInvoke ("moonTokyoJapan");
				moonvideosVLDBool [5] = false;
				moonTokyoJapanTimer = 0;
				moonTerritoryNotifyObjects [5].SetActive (true);
			}
		}
	}

	private void moonSanFranciscoUSA ()
	{

		if (!moonnewGamePopupBool [6]) {

			moonSanFranciscoUSATimer++;
			if (moonSanFranciscoUSATimer >= 30) {
				int count = PlayerPrefs.GetInt ("moonSanFranciscoUSACount") + 1;
				PlayerPrefs.SetInt ("moonSanFranciscoUSACount", count);

				CancelInvoke ("moonSanFranciscoUSA");

				moonvideosVLDBool [6] = false;
				moonSanFranciscoUSATimer = 0;
				moonTerritoryNotifyObjects [6].SetActive (true);
			}
		}
	}

	private void moonVancouverCanada ()
	{

		if (!moonnewGamePopupBool [7]) {

			moonVancouverCanadaTimer++;
			if (moonVancouverCanadaTimer >= 30) {
				int count = PlayerPrefs.GetInt ("moonVancouverCanadaCount") + 1;
				PlayerPrefs.SetInt ("moonVancouverCanadaCount", count);

				CancelInvoke ("moonVancouverCanada");
				moonvideosVLDBool [7] = false;
				moonVancouverCanadaTimer = 0;
				moonTerritoryNotifyObjects [7].SetActive (true);
			}
		}
	}

	private void moonKingstonJamaica ()
	{

		if (!moonnewGamePopupBool [8]) {

			moonKingstonJamaicaTimer++;
			if (moonKingstonJamaicaTimer >= 30) {
				int count = PlayerPrefs.GetInt ("moonKingstonJamaicaCount") + 1;
				PlayerPrefs.SetInt ("moonKingstonJamaicaCount", count);

				CancelInvoke ("moonKingstonJamaica");
				moonvideosVLDBool [8] = false;
				moonKingstonJamaicaTimer = 0;
				moonTerritoryNotifyObjects [8].SetActive (true);
			}
		}
	}

	private void moonDublinIreland ()
	{

		if (!moonnewGamePopupBool [9]) {

			moonDublinIrelandTimer++;
			if (moonDublinIrelandTimer >= 30) {
				int count = PlayerPrefs.GetInt ("moonDublinIrelandCount") + 1;
				PlayerPrefs.SetInt ("moonDublinIrelandCount", count);

				CancelInvoke ("moonDublinIreland");
				moonvideosVLDBool [9] = false;
				moonDublinIrelandTimer = 0;
				moonTerritoryNotifyObjects [9].SetActive (true);
			}
		}
	}

	/// <summary>
	/// Index 10 uses a 30-call threshold, the same one used for indexes 0 to 13.
	/// </summary>
	private void moonBronxNewYork ()
	{

		if (!moonnewGamePopupBool [10]) {

			moonBronxNewYorkTimer++;
			if (moonBronxNewYorkTimer >= 30) {
				int count = PlayerPrefs.GetInt ("moonBronxNewYorkCount") + 1;
				PlayerPrefs.SetInt ("moonBronxNewYorkCount", count);

				CancelInvoke ("moonBronxNewYork");

				moonvideosVLDBool [10] = false;
				moonBronxNewYorkTimer = 0;
				moonTerritoryNotifyObjects [10].SetActive (true);
			}
		}
	}

	private void moonNewDelhiIndia ()
	{

		if (!moonnewGamePopupBool [11]) {

			moonNewDelhiIndiaTimer++;
			if (moonNewDelhiIndiaTimer >= 30) {
				int count = PlayerPrefs.GetInt ("moonNewDelhiIndiaCount") + 1;
				PlayerPrefs.SetInt ("moonNewDelhiIndiaCount", count);

				CancelInvoke ("moonNewDelhiIndia");

				moonvideosVLDBool [11] = false;
				moonNewDelhiIndiaTimer = 0;
				moonTerritoryNotifyObjects [11].SetActive (true);
			}
		}
	}

	/// <summary>
	/// A pause through moonnewGamePopupBool[12] affects only this territory; the others keep
	/// ticking.
	/// </summary>
	private void moonBerlinGermany ()
	{

		if (!moonnewGamePopupBool [12]) {

			moonBerlinGermanyTimer++;
			if (moonBerlinGermanyTimer >= 30) {
				int count = PlayerPrefs.GetInt ("moonBerlinGermanyCount") + 1;
				PlayerPrefs.SetInt ("moonBerlinGermanyCount", count);

				CancelInvoke ("moonBerlinGermany");

				moonvideosVLDBool [12] = false;
				moonBerlinGermanyTimer = 0;
				moonTerritoryNotifyObjects [12].SetActive (true);
			}
		}
	}

	private void moonBaliIndonesia ()
	{

		if (!moonnewGamePopupBool [13]) {

			moonBaliIndonesiaTimer++;
			if (moonBaliIndonesiaTimer >= 30) {
				int count = PlayerPrefs.GetInt ("moonBaliIndonesiaCount") + 1;
				PlayerPrefs.SetInt ("moonBaliIndonesiaCount", count);

				CancelInvoke ("moonBaliIndonesia");

				moonvideosVLDBool [13] = false;
				moonBaliIndonesiaTimer = 0;
				moonTerritoryNotifyObjects [13].SetActive (true);
			}
		}
	}

	/// <summary>
	/// Indexes 14 to 16 fire after 20 calls instead of 30. Example: starting from 0, the 20th call
	/// raises the value to 20 and fires.
	/// </summary>
	private void moonChristianiaDenmark ()
	{

		if (!moonnewGamePopupBool [14]) {

			moonChristianiaDenmarkTimer++;
			if (moonChristianiaDenmarkTimer >= 20) {
				int count = PlayerPrefs.GetInt ("moonChristianiaDenmarkCount") + 1;
				PlayerPrefs.SetInt ("moonChristianiaDenmarkCount", count);

				// As with the other territories, cancelling by name ends the cycle until the
				// invocation is started again.
				CancelInvoke ("moonChristianiaDenmark");

				moonvideosVLDBool [14] = false;
				moonChristianiaDenmarkTimer = 0;
				moonTerritoryNotifyObjects [14].SetActive (true);
			}
		}
	}

	private void moonTarijaBolivia ()
	{

		if (!moonnewGamePopupBool [15]) {

			moonTarijaBoliviaTimer++;
			if (moonTarijaBoliviaTimer >= 20) {
				int count = PlayerPrefs.GetInt ("moonTarijaBoliviaCount") + 1;
				PlayerPrefs.SetInt ("moonTarijaBoliviaCount", count);

				CancelInvoke ("moonTarijaBolivia");

				moonvideosVLDBool [15] = false;
				moonTarijaBoliviaTimer = 0;
				moonTerritoryNotifyObjects [15].SetActive (true);
			}
		}
	}

	/// <summary>
	/// This is the last tick method, for index 16, and it uses the same 20-call threshold as
	/// indexes 14 and 15.
	/// </summary>
	private void moonHelsinkiFinland ()
	{

		if (!moonnewGamePopupBool [16]) {

			moonHelsinkiFinlandTimer++;
			if (moonHelsinkiFinlandTimer >= 20) {
				int count = PlayerPrefs.GetInt ("moonHelsinkiFinlandCount") + 1;
				// Writes the increased count back under this territory's own key, leaving other
				// counts unchanged.
				PlayerPrefs.SetInt ("moonHelsinkiFinlandCount", count);

				CancelInvoke ("moonHelsinkiFinland");

				moonvideosVLDBool [16] = false;
				moonHelsinkiFinlandTimer = 0;
				moonTerritoryNotifyObjects [16].SetActive (true);
			}
		}
	}

}
