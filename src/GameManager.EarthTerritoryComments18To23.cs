/*
 * Shows the player-comment popup for territories 18 to 23. Each territory uses one index across
 * commentsBool, commentsOldNewBool, TerritoryNotifyObjects and its territoriesLevel key. A public
 * click handler checks that the level is at least 1 and opens the popup. It then either hands off
 * to StatsClick when the viewforthestatsuser pref is 1, or shows the review-only layout and calls
 * the territory's private builder. The builder runs while the territory's commentsBool entry is
 * false: it stacks one tab per saved comment, compacts and tops up 20 saved name/description slots
 * in PlayerPrefs, and copies them into 20 label pairs.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Builds the comment list for territory 18 on first open; while commentsBool[18] stays true,
	/// later calls change nothing, so the saved slots and labels are not reshuffled. The no-comment
	/// popup is shown only when the level or count check fails, not when the list was already
	/// built.
	/// </summary>
	private void RomeItalyOldNewClick()
	{
		// The level is stored as a string and must parse as an integer; int.Parse throws on
		// anything else, so the key has to be set before this runs.
		if (int.Parse(PlayerPrefs.GetString("territoriesLevel18")) >= 1 && PlayerPrefs.GetInt("RomeItalyCount") > 0)
		{
			if (commentsBool [18] == false) {
				// Copies the current count into the TotalCount key; like hiding the notify marker
				// below, this happens only on the first build for this territory.
				PlayerPrefs.SetInt ("RomeItalyTotalCount", PlayerPrefs.GetInt ("RomeItalyCount") );
				TerritoryNotifyObjects [18].SetActive (false);
				// ymax is a shared field used as the row counter; resetting it puts the first tab
				// at y 0 whatever a previous territory left in it.
				ymax = 0;
				// Only the first Count tabs are switched on, at y = -140 × row: a count of 3
				// places them at 0, -140 and -280. Count must not exceed
				// CommentPopUpactiveTabs.Length. Tabs at or past Count are not touched here.
				for (int i = 0; i < PlayerPrefs.GetInt ("RomeItalyCount"); i++) {

					CommentPopUpactiveTabs [i].SetActive (true);
					CommentPopUpactiveTabs [i].transform.localPosition = new Vector3 (0f, -140 * ymax, 0f);
					ymax++;
				}
				// Walks slots 0 to 19 and also reads slot 20 as the neighbour of slot 19, so both
				// label arrays need at least 20 entries. Only the SaveName key decides whether a
				// slot is empty; SaveDesp is never checked.
				for (int i = 0; i < 20; i++) {
					// One pass can only close gaps of a single slot. An entry moves down one place
					// per pass, so with slots 0 and 1 empty and slot 2 filled, slot 2 ends up in
					// slot 1 and slot 0 gets a new random comment. Slots still empty get random
					// comments, so none is left empty after the pass.
					if (PlayerPrefs.GetString ("RomeItalySaveName" + (i + 1)) != string.Empty && PlayerPrefs.GetString ("RomeItalySaveName" + (i)) == string.Empty) {
						// Moves the name and description of slot i+1 down into slot i and clears
						// i+1. On the next iteration, slot i+1 is then empty and is either filled
						// from i+2 or topped up. With slot 0 empty and slots 1 to 3 filled, the
						// run cascades 1→0, 2→1, 3→2, and slot 3 gets a random comment.
						PlayerPrefs.SetString ("RomeItalySaveName" + (i), PlayerPrefs.GetString ("RomeItalySaveName" + (i + 1)));
						PlayerPrefs.SetString ("RomeItalySaveDesp" + (i), PlayerPrefs.GetString ("RomeItalySaveDesp" + (i + 1)));

						PlayerPrefs.SetString ("RomeItalySaveName" + (i + 1), string.Empty);
						PlayerPrefs.SetString ("RomeItalySaveDesp" + (i + 1), string.Empty );
					} 
					else if (PlayerPrefs.GetString ("RomeItalySaveName" + (i)) == string.Empty) {
						
						// The int overload of Random.Range excludes its upper bound, so the index
						// runs from 0 to Length-1; commentPlayerNames must not be empty.
						int iname = UnityEngine.Random.Range (0, commentPlayerNames.Length);

						PlayerPrefs.SetString ("RomeItalySaveName" + (i), commentPlayerNames [iname]);

						// The description comes from the array for the current I2 language code.
						// The checks are separate ifs, but only one code can match. For a code
						// other than en, es, de, fr, zh, ru, pl or pt, the name is still written
						// but the description key keeps whatever it held.
						if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en") {
							int ieng = UnityEngine.Random.Range (0, commentPlayerDescEnglish.Length);

							PlayerPrefs.SetString ("RomeItalySaveDesp" + (i), commentPlayerDescEnglish [ieng]);
						}

						if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es") {
							int iesp = UnityEngine.Random.Range (0, commentPlayerDescSpanish.Length);

							PlayerPrefs.SetString ("RomeItalySaveDesp" + (i), commentPlayerDescSpanish [iesp]);
						}

						if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de") {
							int igerm = UnityEngine.Random.Range (0, commentPlayerDescGerman.Length);
							PlayerPrefs.SetString ("RomeItalySaveDesp" + (i), commentPlayerDescGerman [igerm]);
						}

						if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr") {
							int ifre = UnityEngine.Random.Range (0, commentPlayerDescFrench.Length);
							PlayerPrefs.SetString ("RomeItalySaveDesp" + (i), commentPlayerDescFrench [ifre]);
						}

						if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh") {
							int izn = UnityEngine.Random.Range (0, commentPlayerDescChinese.Length);
							PlayerPrefs.SetString ("RomeItalySaveDesp" + (i), commentPlayerDescChinese [izn]);
						}

						if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru") {
							int iru = UnityEngine.Random.Range (0, commentPlayerDescRussian.Length);
							PlayerPrefs.SetString ("RomeItalySaveDesp" + (i), commentPlayerDescRussian [iru]);
						}

						if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl") {
							int ipl = UnityEngine.Random.Range (0, commentPlayerDescPolish.Length);
							PlayerPrefs.SetString ("RomeItalySaveDesp" + (i), commentPlayerDescPolish [ipl]);
						}

						if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt") {
							int ipor = UnityEngine.Random.Range (0, commentPlayerDescPortuguese.Length);
							PlayerPrefs.SetString ("RomeItalySaveDesp" + (i), commentPlayerDescPortuguese [ipor]);
						}

					}
					// Later iterations write only slot i+1 and above, so slot i is settled by now;
					// a stored name X is shown as "X Says :".
					commentPlayernameLabel [i].text = PlayerPrefs.GetString ("RomeItalySaveName" + (i)) + " Says :";
					commentDescLabel [i].text = PlayerPrefs.GetString ("RomeItalySaveDesp" + (i));
				}
				// Marks territory 18 as built so later clicks skip the rebuild; nothing in these
				// methods sets it back to false.
				commentsBool [18] = true;
			}
		}

		else
		{
			// Reached when the level is below 1 or RomeItalyCount is 0 or less.
			territoryCommentPopUPNoComment.SetActive(true);
		}
	}

	/// <summary>
	/// Entry point for territory 19. It does nothing unless territoriesLevel19 parses to 1 or more;
	/// then it opens the popup in the layout chosen by the viewforthestatsuser pref.
	/// </summary>
	public void TijuanaMexicoCommentClick()
	{
		if(int.Parse(PlayerPrefs.GetString("territoriesLevel19")) >= 1)
		{
			territoryCommentPopUP.SetActive(true);

			// On the stats path the builder is not called, so this method neither compacts the
			// saved slots nor copies them to the labels.
			if (PlayerPrefs.GetInt ("viewforthestatsuser") == 1) {
				commentsOldNewBool [19] = true;    //  it means if comment open from stats button
				StatsClick ();
				// Only the builder's first run hides the notify marker, so while it is still
				// active, the blinking marker in the stats view is turned on too.
				if (TerritoryNotifyObjects [19].activeSelf) {
					statsReviewNotify.SetActive (true);          // blinking exclamation
				}
			} else {
				// Review-only layout: the shared scroll view and the review panel are shown and
				// the combined stats-and-review panel is hidden before the builder fills the list.
				CommentsCommonScrollView.SetActive (true);
				CommentsReviewOnly.SetActive (true);
				CommentsStatsAndReview.SetActive (false);
				TijuanaMexicoOldNewClick ();
			}
		}
	}

	/// <summary>
	/// Same build as territory 18, with the TijuanaMexico key prefix and index 19 throughout.
	/// </summary>
	private void TijuanaMexicoOldNewClick()
	{
		if (int.Parse(PlayerPrefs.GetString("territoriesLevel19")) >= 1 && PlayerPrefs.GetInt("TijuanaMexicoCount") > 0)
		{
			if (commentsBool [19] == false) {
				PlayerPrefs.SetInt ("TijuanaMexicoTotalCount", PlayerPrefs.GetInt ("TijuanaMexicoCount") );
				TerritoryNotifyObjects [19].SetActive (false);
				ymax = 0;
				// Count is read from PlayerPrefs again on every loop test; with a count of 1, a
				// single tab sits at y 0.
				for (int i = 0; i < PlayerPrefs.GetInt ("TijuanaMexicoCount"); i++) {

					CommentPopUpactiveTabs [i].SetActive (true);
					CommentPopUpactiveTabs [i].transform.localPosition = new Vector3 (0f, -140 * ymax, 0f);
					ymax++;
				}
				for (int i = 0; i < 20; i++) {
					// Example: slots 0 and 2 filled, all others empty. At i=0 nothing moves. At
					// i=1 slot 2 moves into slot 1. From i=2 on, each slot gets a random comment,
					// so the two saved comments end up in slots 0 and 1.
					if (PlayerPrefs.GetString ("TijuanaMexicoSaveName" + (i + 1)) != string.Empty && PlayerPrefs.GetString ("TijuanaMexicoSaveName" + (i)) == string.Empty) {
						PlayerPrefs.SetString ("TijuanaMexicoSaveName" + (i), PlayerPrefs.GetString ("TijuanaMexicoSaveName" + (i + 1)));
						PlayerPrefs.SetString ("TijuanaMexicoSaveDesp" + (i), PlayerPrefs.GetString ("TijuanaMexicoSaveDesp" + (i + 1)));

						PlayerPrefs.SetString ("TijuanaMexicoSaveName" + (i + 1), string.Empty);
						PlayerPrefs.SetString ("TijuanaMexicoSaveDesp" + (i + 1), string.Empty );
					} 
					else if (PlayerPrefs.GetString ("TijuanaMexicoSaveName" + (i)) == string.Empty) {

						// Random entries are written to PlayerPrefs like any other slot, so a
						// later build finds them filled and keeps them.
						int iname = UnityEngine.Random.Range (0, commentPlayerNames.Length);

						PlayerPrefs.SetString ("TijuanaMexicoSaveName" + (i), commentPlayerNames [iname]);

						if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en") {
							int ieng = UnityEngine.Random.Range (0, commentPlayerDescEnglish.Length);

							PlayerPrefs.SetString ("TijuanaMexicoSaveDesp" + (i), commentPlayerDescEnglish [ieng]);
						}

						if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es") {
							int iesp = UnityEngine.Random.Range (0, commentPlayerDescSpanish.Length);

							PlayerPrefs.SetString ("TijuanaMexicoSaveDesp" + (i), commentPlayerDescSpanish [iesp]);
						}

						if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de") {
							int igerm = UnityEngine.Random.Range (0, commentPlayerDescGerman.Length);
							PlayerPrefs.SetString ("TijuanaMexicoSaveDesp" + (i), commentPlayerDescGerman [igerm]);
						}

						if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr") {
							int ifre = UnityEngine.Random.Range (0, commentPlayerDescFrench.Length);
							PlayerPrefs.SetString ("TijuanaMexicoSaveDesp" + (i), commentPlayerDescFrench [ifre]);
						}

						if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh") {
							int izn = UnityEngine.Random.Range (0, commentPlayerDescChinese.Length);
							PlayerPrefs.SetString ("TijuanaMexicoSaveDesp" + (i), commentPlayerDescChinese [izn]);
						}

						if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru") {
							int iru = UnityEngine.Random.Range (0, commentPlayerDescRussian.Length);
							PlayerPrefs.SetString ("TijuanaMexicoSaveDesp" + (i), commentPlayerDescRussian [iru]);
						}

						if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl") {
							int ipl = UnityEngine.Random.Range (0, commentPlayerDescPolish.Length);
							PlayerPrefs.SetString ("TijuanaMexicoSaveDesp" + (i), commentPlayerDescPolish [ipl]);
						}

						if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt") {
							int ipor = UnityEngine.Random.Range (0, commentPlayerDescPortuguese.Length);
							PlayerPrefs.SetString ("TijuanaMexicoSaveDesp" + (i), commentPlayerDescPortuguese [ipor]);
						}

					}
					commentPlayernameLabel [i].text = PlayerPrefs.GetString ("TijuanaMexicoSaveName" + (i)) + " Says :";
					commentDescLabel [i].text = PlayerPrefs.GetString ("TijuanaMexicoSaveDesp" + (i));
				}
				// Set only after all 20 labels are written, so a rebuild is skipped only once the
				// list is complete.
				commentsBool [19] = true;
			}
		}

		else
		{
			territoryCommentPopUPNoComment.SetActive(true);
		}
	}

	/// <summary>
	/// Entry point for territory 20; the same index 20 is used for the level key, the stats flag
	/// and the notify marker.
	/// </summary>
	public void KathmanduNepalCommentClick()
	{
		if (int.Parse (PlayerPrefs.GetString ("territoriesLevel20")) >= 1) {
			territoryCommentPopUP.SetActive (true);

			if (PlayerPrefs.GetInt ("viewforthestatsuser") == 1) {
				commentsOldNewBool [20] = true;  //  it means if comment open from stats button
				StatsClick ();
				if (TerritoryNotifyObjects [20].activeSelf) {
					statsReviewNotify.SetActive (true);          // blinking exclamation
				}
			} else {
				CommentsCommonScrollView.SetActive (true);
				CommentsReviewOnly.SetActive (true);
				CommentsStatsAndReview.SetActive (false);
				KathmanduNepalOldNewClick ();
			}
		}
	}

	/// <summary>
	/// Same build as territory 18, with the KathmanduNepal prefix and index 20. The else branch
	/// belongs to the outer level and count check.
	/// </summary>
	private void KathmanduNepalOldNewClick()
	{
		if (int.Parse (PlayerPrefs.GetString ("territoriesLevel20")) >= 1 && PlayerPrefs.GetInt ("KathmanduNepalCount") > 0) {
				if (commentsBool [20] == false) {
					PlayerPrefs.SetInt ("KathmanduNepalTotalCount", PlayerPrefs.GetInt ("KathmanduNepalCount") );
					TerritoryNotifyObjects [20].SetActive (false);
					ymax = 0;
					// Rows are spaced 140 units apart, so the sixth tab, at row 5, lands at y
					// -700.
					for (int i = 0; i < PlayerPrefs.GetInt ("KathmanduNepalCount"); i++) {

						CommentPopUpactiveTabs [i].SetActive (true);
						CommentPopUpactiveTabs [i].transform.localPosition = new Vector3 (0f, -140 * ymax, 0f);
						ymax++;
					}
					// Slot 20 can be moved down into slot 19 and cleared, but it is never given a
					// random comment; only slots 0 to 19 are topped up and shown.
					for (int i = 0; i < 20; i++) {
						if (PlayerPrefs.GetString ("KathmanduNepalSaveName" + (i + 1)) != string.Empty && PlayerPrefs.GetString ("KathmanduNepalSaveName" + (i)) == string.Empty) {
							PlayerPrefs.SetString ("KathmanduNepalSaveName" + (i), PlayerPrefs.GetString ("KathmanduNepalSaveName" + (i + 1)));
							PlayerPrefs.SetString ("KathmanduNepalSaveDesp" + (i), PlayerPrefs.GetString ("KathmanduNepalSaveDesp" + (i + 1)));

							PlayerPrefs.SetString ("KathmanduNepalSaveName" + (i + 1), string.Empty);
							PlayerPrefs.SetString ("KathmanduNepalSaveDesp" + (i + 1), string.Empty );
						} 
						else if (PlayerPrefs.GetString ("KathmanduNepalSaveName" + (i)) == string.Empty) {

							// A fresh name is drawn for each empty slot, so two slots can get the
							// same name.
							int iname = UnityEngine.Random.Range (0, commentPlayerNames.Length);

							PlayerPrefs.SetString ("KathmanduNepalSaveName" + (i), commentPlayerNames [iname]);

							if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en") {
								int ieng = UnityEngine.Random.Range (0, commentPlayerDescEnglish.Length);

								PlayerPrefs.SetString ("KathmanduNepalSaveDesp" + (i), commentPlayerDescEnglish [ieng]);
							}

							if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es") {
								int iesp = UnityEngine.Random.Range (0, commentPlayerDescSpanish.Length);

								PlayerPrefs.SetString ("KathmanduNepalSaveDesp" + (i), commentPlayerDescSpanish [iesp]);
							}

							if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de") {
								int igerm = UnityEngine.Random.Range (0, commentPlayerDescGerman.Length);
								PlayerPrefs.SetString ("KathmanduNepalSaveDesp" + (i), commentPlayerDescGerman [igerm]);
							}

							if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr") {
								int ifre = UnityEngine.Random.Range (0, commentPlayerDescFrench.Length);
								PlayerPrefs.SetString ("KathmanduNepalSaveDesp" + (i), commentPlayerDescFrench [ifre]);
							}

							if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh") {
								int izn = UnityEngine.Random.Range (0, commentPlayerDescChinese.Length);
								PlayerPrefs.SetString ("KathmanduNepalSaveDesp" + (i), commentPlayerDescChinese [izn]);
							}

							if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru") {
								int iru = UnityEngine.Random.Range (0, commentPlayerDescRussian.Length);
								PlayerPrefs.SetString ("KathmanduNepalSaveDesp" + (i), commentPlayerDescRussian [iru]);
							}

							if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl") {
								int ipl = UnityEngine.Random.Range (0, commentPlayerDescPolish.Length);
								PlayerPrefs.SetString ("KathmanduNepalSaveDesp" + (i), commentPlayerDescPolish [ipl]);
							}

							if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt") {
								int ipor = UnityEngine.Random.Range (0, commentPlayerDescPortuguese.Length);
								PlayerPrefs.SetString ("KathmanduNepalSaveDesp" + (i), commentPlayerDescPortuguese [ipor]);
							}

						}
						commentPlayernameLabel [i].text = PlayerPrefs.GetString ("KathmanduNepalSaveName" + (i)) + " Says :";
						commentDescLabel [i].text = PlayerPrefs.GetString ("KathmanduNepalSaveDesp" + (i));
					}
					// Once set, a later click that passes the level and count checks shows nothing
					// new.
					commentsBool [20] = true;
				}
			} else {
				territoryCommentPopUPNoComment.SetActive (true);
			}
	}

	/// <summary>
	/// Entry point for territory 21; it does nothing when territoriesLevel21 parses to less than 1.
	/// </summary>
	public void KarachiPakistanCommentClick()
	{
		if(int.Parse(PlayerPrefs.GetString("territoriesLevel21")) >= 1)
		{
			territoryCommentPopUP.SetActive(true);
			if (PlayerPrefs.GetInt ("viewforthestatsuser") == 1) {
				// The builder is not called on this path, so commentsBool[21] stays as it was.
				commentsOldNewBool [21] = true;    //  it means if comment open from stats button
				StatsClick ();
				if (TerritoryNotifyObjects [21].activeSelf) {
					statsReviewNotify.SetActive (true);          // blinking exclamation
				}
			} else {
				CommentsCommonScrollView.SetActive (true);
				CommentsReviewOnly.SetActive (true);
				CommentsStatsAndReview.SetActive (false);
				KarachiPakistanOldNewClick ();
			}
		}
	}

	/// <summary>
	/// Same build as territory 18, with the KarachiPakistan prefix and index 21.
	/// </summary>
	private void KarachiPakistanOldNewClick()
	{
		if (int.Parse(PlayerPrefs.GetString("territoriesLevel21")) >= 1 && PlayerPrefs.GetInt("KarachiPakistanCount") > 0)
		{
			if(commentsBool[21] == false)
			{
				PlayerPrefs.SetInt("KarachiPakistanTotalCount", PlayerPrefs.GetInt("KarachiPakistanCount") );
				TerritoryNotifyObjects[21].SetActive(false);
				ymax = 0;
				// Each of the first Count tabs is switched on before its position is set; the y
				// offset is -140 × ymax.
				for(int i = 0; i < PlayerPrefs.GetInt("KarachiPakistanCount"); i++)
				{

					CommentPopUpactiveTabs[i].SetActive(true);
					CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, - 140 * ymax, 0f);
					ymax++;
				}
				for (int i = 0; i < 20; i++)
				{
					// A slot is treated as filled when its name is non-empty, even if its
					// description is empty. A filled slot is then left unchanged and shown as it
					// is.
					if (PlayerPrefs.GetString("KarachiPakistanSaveName" + (i + 1)) != string.Empty && PlayerPrefs.GetString("KarachiPakistanSaveName" + (i)) == string.Empty )
					{
						PlayerPrefs.SetString("KarachiPakistanSaveName" + (i), PlayerPrefs.GetString("KarachiPakistanSaveName" + (i + 1)) );
						PlayerPrefs.SetString("KarachiPakistanSaveDesp" + (i), PlayerPrefs.GetString("KarachiPakistanSaveDesp" + (i + 1)) );

						PlayerPrefs.SetString("KarachiPakistanSaveName" + (i + 1), string.Empty);
						PlayerPrefs.SetString("KarachiPakistanSaveDesp" + (i + 1), string.Empty);
					} 
					else if (PlayerPrefs.GetString("KarachiPakistanSaveName" + (i)) == string.Empty)
					{

						// Name and description are drawn independently, so any name can be paired
						// with any description from the current language's array.
						int iname = UnityEngine.Random.Range(0, commentPlayerNames.Length);

						PlayerPrefs.SetString("KarachiPakistanSaveName" + (i), commentPlayerNames[iname] );

						if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en") {
							int ieng = UnityEngine.Random.Range(0, commentPlayerDescEnglish.Length);

							PlayerPrefs.SetString("KarachiPakistanSaveDesp" + (i), commentPlayerDescEnglish[ieng] );
						}

						if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es") {
							int iesp = UnityEngine.Random.Range(0, commentPlayerDescSpanish.Length);

							PlayerPrefs.SetString("KarachiPakistanSaveDesp" + (i), commentPlayerDescSpanish[iesp] );
						}

						if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de") {
							int igerm = UnityEngine.Random.Range(0, commentPlayerDescGerman.Length);
							PlayerPrefs.SetString("KarachiPakistanSaveDesp" + (i), commentPlayerDescGerman[igerm] );
						}

						if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr") {
							int ifre = UnityEngine.Random.Range(0, commentPlayerDescFrench.Length);
							PlayerPrefs.SetString("KarachiPakistanSaveDesp" + (i), commentPlayerDescFrench[ifre] );
						}

						if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh") {
							int izn = UnityEngine.Random.Range(0, commentPlayerDescChinese.Length);
							PlayerPrefs.SetString("KarachiPakistanSaveDesp" + (i), commentPlayerDescChinese[izn] );
						}

						if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru") {
							int iru = UnityEngine.Random.Range(0, commentPlayerDescRussian.Length);
							PlayerPrefs.SetString("KarachiPakistanSaveDesp" + (i), commentPlayerDescRussian[iru] );
						}

						if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl") {
							int ipl = UnityEngine.Random.Range(0, commentPlayerDescPolish.Length);
							PlayerPrefs.SetString("KarachiPakistanSaveDesp" + (i), commentPlayerDescPolish[ipl] );
						}

						if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt") {
							int ipor = UnityEngine.Random.Range(0, commentPlayerDescPortuguese.Length);
							PlayerPrefs.SetString("KarachiPakistanSaveDesp" + (i), commentPlayerDescPortuguese[ipor] );
						}

					}
					commentPlayernameLabel[i].text = PlayerPrefs.GetString("KarachiPakistanSaveName" + (i)) + " Says :";
					commentDescLabel[i].text = PlayerPrefs.GetString("KarachiPakistanSaveDesp" + (i));
				}
				// Marks territory 21 as built; until then, every call that passes the checks
				// repeats the full rebuild.
				commentsBool[21] = true;
			}
		}

		else
		{
			// Shown when the level is below 1 or KarachiPakistanCount is 0 or less.
			territoryCommentPopUPNoComment.SetActive(true);
		}
	}

	/// <summary>
	/// Entry point for territory 22; same two layouts as the other handlers, chosen by
	/// viewforthestatsuser.
	/// </summary>
	public void GranadaSpainCommentClick()
	{
		if(int.Parse(PlayerPrefs.GetString("territoriesLevel22")) >= 1)
		{
			territoryCommentPopUP.SetActive(true);
			if (PlayerPrefs.GetInt ("viewforthestatsuser") == 1) {
				commentsOldNewBool [22] = true;    //  it means if comment open from stats button
				StatsClick ();
				if (TerritoryNotifyObjects [22].activeSelf) {
					statsReviewNotify.SetActive (true);          // blinking exclamation
				}
			} else {
				CommentsCommonScrollView.SetActive (true);
				CommentsReviewOnly.SetActive (true);
				CommentsStatsAndReview.SetActive (false);
				GranadaSpainOldNewClick ();
			}
		}
	}

	/// <summary>
	/// Same build as territory 18, with the GranadaSpain prefix and index 22.
	/// </summary>
	private void GranadaSpainOldNewClick()
	{
		if (int.Parse(PlayerPrefs.GetString("territoriesLevel22")) >= 1 && PlayerPrefs.GetInt("GranadaSpainCount") > 0)
		{
			if(commentsBool[22] == false)
			{
				PlayerPrefs.SetInt("GranadaSpainTotalCount", PlayerPrefs.GetInt("GranadaSpainCount") );
				TerritoryNotifyObjects[22].SetActive(false);
				ymax = 0;
				// With GranadaSpainCount at 4, tabs 0 to 3 are placed at 0, -140, -280 and -420,
				// and ymax ends at 4.
				for(int i = 0; i < PlayerPrefs.GetInt("GranadaSpainCount"); i++)
				{

					CommentPopUpactiveTabs[i].SetActive(true);
					CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, - 140 * ymax, 0f);
					ymax++;
				}
				for (int i = 0; i < 20; i++)
				{
					// Each pass closes at most one gap per run: with slots 0 and 1 empty and slots
					// 2 and 3 filled, slot 2 moves to 1 and slot 3 to 2, while slot 0 and slot 3
					// get random comments.
					if (PlayerPrefs.GetString("GranadaSpainSaveName" + (i + 1)) != string.Empty && PlayerPrefs.GetString("GranadaSpainSaveName" + (i)) == string.Empty )
					{
						PlayerPrefs.SetString("GranadaSpainSaveName" + (i), PlayerPrefs.GetString("GranadaSpainSaveName" + (i + 1)) );
						PlayerPrefs.SetString("GranadaSpainSaveDesp" + (i), PlayerPrefs.GetString("GranadaSpainSaveDesp" + (i + 1)) );

						PlayerPrefs.SetString("GranadaSpainSaveName" + (i + 1), string.Empty);
						PlayerPrefs.SetString("GranadaSpainSaveDesp" + (i + 1), string.Empty);
					} 
					else if (PlayerPrefs.GetString("GranadaSpainSaveName" + (i)) == string.Empty)
					{

						int iname = UnityEngine.Random.Range(0, commentPlayerNames.Length);

						PlayerPrefs.SetString("GranadaSpainSaveName" + (i), commentPlayerNames[iname] );

						// Only the branch whose code equals the current language writes the
						// description.
						if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en") {
							int ieng = UnityEngine.Random.Range(0, commentPlayerDescEnglish.Length);

							PlayerPrefs.SetString("GranadaSpainSaveDesp" + (i), commentPlayerDescEnglish[ieng] );
						}

						if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es") {
							int iesp = UnityEngine.Random.Range(0, commentPlayerDescSpanish.Length);

							PlayerPrefs.SetString("GranadaSpainSaveDesp" + (i), commentPlayerDescSpanish[iesp] );
						}

						if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de") {
							int igerm = UnityEngine.Random.Range(0, commentPlayerDescGerman.Length);
							PlayerPrefs.SetString("GranadaSpainSaveDesp" + (i), commentPlayerDescGerman[igerm] );
						}

						if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr") {
							int ifre = UnityEngine.Random.Range(0, commentPlayerDescFrench.Length);
							PlayerPrefs.SetString("GranadaSpainSaveDesp" + (i), commentPlayerDescFrench[ifre] );
						}

						if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh") {
							int izn = UnityEngine.Random.Range(0, commentPlayerDescChinese.Length);
							PlayerPrefs.SetString("GranadaSpainSaveDesp" + (i), commentPlayerDescChinese[izn] );
						}

						if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru") {
							int iru = UnityEngine.Random.Range(0, commentPlayerDescRussian.Length);
							PlayerPrefs.SetString("GranadaSpainSaveDesp" + (i), commentPlayerDescRussian[iru] );
						}

						if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl") {
							int ipl = UnityEngine.Random.Range(0, commentPlayerDescPolish.Length);
							PlayerPrefs.SetString("GranadaSpainSaveDesp" + (i), commentPlayerDescPolish[ipl] );
						}

						if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt") {
							int ipor = UnityEngine.Random.Range(0, commentPlayerDescPortuguese.Length);
							PlayerPrefs.SetString("GranadaSpainSaveDesp" + (i), commentPlayerDescPortuguese[ipor] );
						}

					}
					commentPlayernameLabel[i].text = PlayerPrefs.GetString("GranadaSpainSaveName" + (i)) + " Says :";
					commentDescLabel[i].text = PlayerPrefs.GetString("GranadaSpainSaveDesp" + (i));
				}
				// Set after the loop, so an exception inside the loop leaves the flag false and
				// the next call retries the build.
				commentsBool[22] = true;
			}
		}

		else
		{
			// Shown when the level is below 1 or GranadaSpainCount is 0 or less.
			territoryCommentPopUPNoComment.SetActive(true);
		}
	}

	/// <summary>
	/// Entry point for territory 23, with the same checks and two layouts as the other handlers.
	/// </summary>
	public void PhuketThailandCommentClick() {
		if (int.Parse (PlayerPrefs.GetString ("territoriesLevel23")) >= 1) {
			territoryCommentPopUP.SetActive (true);

			if (PlayerPrefs.GetInt ("viewforthestatsuser") == 1) {
				commentsOldNewBool [23] = true;    //  it means if comment open from stats button
				StatsClick ();
				// The stats marker depends on the notify marker still being active, which holds
				// until the territory's builder first runs.
				if (TerritoryNotifyObjects [23].activeSelf) {
					statsReviewNotify.SetActive (true);          // blinking exclamation
				}
			} else {
				CommentsCommonScrollView.SetActive (true);
				CommentsReviewOnly.SetActive (true);
				CommentsStatsAndReview.SetActive (false);
				// Hands off to the territory 23 builder, which keeps its comments under the
				// PhuketThailand prefix.
				PhuketThailandOldNewClick ();
			}
		}
	}
}
