/*
 * Builds the comment popup for moon territories 18 to 23, where each territory has a fixed index
 * and its own PlayerPrefs key prefix. A public CommentClick method opens the popup once the
 * territory's level string parses to at least 1. If moonviewforthestatsuser is 1 it hands off to
 * moonStatsClick; otherwise it shows the review-only layout and calls the matching private
 * OldNewClick. OldNewClick lays out one tab per stored comment, compacts and fills twenty saved
 * name/description slots in PlayerPrefs, copies them into the shared label arrays, and marks the
 * territory in mooncommentsBool. All territories share ymax, the tab objects and the label arrays,
 * so the labels show whichever territory was built most recently.
 */
using I2.Loc;
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Fills the shared comment list for territory index 18 from the moonRomeItaly keys. The other
	/// OldNewClick methods repeat this body with their own index and prefix.
	/// </summary>
	private void moonRomeItalyOldNewClick()
	{
		// Precondition: moonterritoriesLevel18 must hold an integer string, because int.Parse
		// throws on anything else, including the empty string GetString returns for a missing key.
		// The list is built only when the level is at least 1 and the stored comment count is
		// positive.
		if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel18")) >= 1 && PlayerPrefs.GetInt("moonRomeItalyCount") > 0)
		{
			// mooncommentsBool[18] is set at the end of this block, so repeat calls find it true
			// and skip the rebuild. The labels keep whatever the last build wrote.
			if (!mooncommentsBool[18])
			{
				// Copies the current count into the TotalCount key, so the two keys are equal
				// right after the list has been viewed.
				PlayerPrefs.SetInt("moonRomeItalyTotalCount", PlayerPrefs.GetInt("moonRomeItalyCount"));
				moonTerritoryNotifyObjects[18].SetActive(false);
				// ymax is a shared row counter and must restart at 0 here, or the first tab would
				// be placed below rows from an earlier build. For a count of 3, the tabs land at y
				// = 0, -140 and -280. The count must not exceed the length of
				// moonCommentPopUpactiveTabs. Tabs past the count are not touched here, so any
				// left active by an earlier build stay active.
				ymax = 0;
				for (int i = 0; i < PlayerPrefs.GetInt("moonRomeItalyCount"); i++)
				{
					moonCommentPopUpactiveTabs[i].SetActive(true);
					moonCommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, -140 * ymax, 0f);
					ymax++;
				}
				// Walks slots 0 to 19, but each pass also reads slot j+1, so the last pass looks
				// at slot 20. Slot 20 is never shown on a label.
				for (int j = 0; j < 20; j++)
				{
					// Compaction: when slot j is empty and slot j+1 holds a name, the pair moves
					// down one slot and slot j+1 is cleared. The next pass can then pull slot j+2
					// into it. Trace with slot 0 empty and slots 1 and 2 filled: pass 0 moves 1
					// into 0, pass 1 moves 2 into 1, and pass 2 finds slot 2 empty with slot 3
					// empty, so it falls through to the random fill.
					if (PlayerPrefs.GetString("moonRomeItalySaveName" + (j + 1)) != string.Empty && PlayerPrefs.GetString("moonRomeItalySaveName" + j) == string.Empty)
					{
						PlayerPrefs.SetString("moonRomeItalySaveName" + j, PlayerPrefs.GetString("moonRomeItalySaveName" + (j + 1)));
						PlayerPrefs.SetString("moonRomeItalySaveDesp" + j, PlayerPrefs.GetString("moonRomeItalySaveDesp" + (j + 1)));
						PlayerPrefs.SetString("moonRomeItalySaveName" + (j + 1), string.Empty);
						PlayerPrefs.SetString("moonRomeItalySaveDesp" + (j + 1), string.Empty);
					}
					else if (PlayerPrefs.GetString("moonRomeItalySaveName" + j) == string.Empty)
					{
						// An empty slot with nothing above it gets a random player name.
						// Random.Range with int arguments excludes the maximum, so the index stays
						// inside commentPlayerNames.
						int nameIndex = Random.Range(0, commentPlayerNames.Length);
						PlayerPrefs.SetString("moonRomeItalySaveName" + j, commentPlayerNames[nameIndex]);
						// Only one of these eight language checks can match the current code. If
						// none matches, the name is still written, but the description key keeps
						// its previous value.
						if (LocalizationManager.CurrentLanguageCode == "en")
						{
							int descIndex = Random.Range(0, commentPlayerDescEnglish.Length);
							PlayerPrefs.SetString("moonRomeItalySaveDesp" + j, commentPlayerDescEnglish[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "es")
						{
							int descIndex = Random.Range(0, commentPlayerDescSpanish.Length);
							PlayerPrefs.SetString("moonRomeItalySaveDesp" + j, commentPlayerDescSpanish[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "de")
						{
							int descIndex = Random.Range(0, commentPlayerDescGerman.Length);
							PlayerPrefs.SetString("moonRomeItalySaveDesp" + j, commentPlayerDescGerman[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "fr")
						{
							int descIndex = Random.Range(0, commentPlayerDescFrench.Length);
							PlayerPrefs.SetString("moonRomeItalySaveDesp" + j, commentPlayerDescFrench[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "zh")
						{
							int descIndex = Random.Range(0, commentPlayerDescChinese.Length);
							PlayerPrefs.SetString("moonRomeItalySaveDesp" + j, commentPlayerDescChinese[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "ru")
						{
							int descIndex = Random.Range(0, commentPlayerDescRussian.Length);
							PlayerPrefs.SetString("moonRomeItalySaveDesp" + j, commentPlayerDescRussian[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "pl")
						{
							int descIndex = Random.Range(0, commentPlayerDescPolish.Length);
							PlayerPrefs.SetString("moonRomeItalySaveDesp" + j, commentPlayerDescPolish[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "pt")
						{
							int descIndex = Random.Range(0, commentPlayerDescPortuguese.Length);
							PlayerPrefs.SetString("moonRomeItalySaveDesp" + j, commentPlayerDescPortuguese[descIndex]);
						}
					}
					// Labels are indexed by slot, so the label arrays need at least 20 entries.
					// The name is shown with " Says :" appended, and the description as stored.
					mooncommentPlayernameLabel[j].text = PlayerPrefs.GetString("moonRomeItalySaveName" + j) + " Says :";
					mooncommentDescLabel[j].text = PlayerPrefs.GetString("moonRomeItalySaveDesp" + j);
				}
				// Set only after all twenty slots are written, which is what the guard above
				// relies on.
				mooncommentsBool[18] = true;
			}
		}
		else if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel18")) >= 1)
		{
			// Reached when the level is at least 1 but the stored count is zero or negative. A
			// positive count with the flag already set ends in the outer branch and shows nothing
			// new.
			moonterritoryCommentPopUPNoComment.SetActive(true);
		}
	}

	/// <summary>
	/// Entry point for territory index 19. It does nothing unless moonterritoriesLevel19 parses to
	/// at least 1, and it throws if that key is not an integer string.
	/// </summary>
	public void moonTijuanaMexicoCommentClick()
	{
		if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel19")) >= 1)
		{
			moonterritoryCommentPopUP.SetActive(true);
			// With moonviewforthestatsuser equal to 1, the combined stats view is used. The
			// territory index is recorded in mooncommentsOldNewBool before moonStatsClick runs.
			if (PlayerPrefs.GetInt("moonviewforthestatsuser") == 1)
			{
				mooncommentsOldNewBool[19] = true;
				moonStatsClick();
				// This path does not run moonTijuanaMexicoOldNewClick, which is what hides the
				// territory's notify object. A still-active marker is therefore mirrored onto
				// moonstatsReviewNotify.
				if (moonTerritoryNotifyObjects[19].activeSelf)
				{
					moonstatsReviewNotify.SetActive(true);
				}
			}
			else
			{
				// Review-only layout: the common scroll view and the review panel are shown and
				// the stats-and-review panel is hidden before the list is filled.
				moonCommentsCommonScrollView.SetActive(true);
				moonCommentsReviewOnly.SetActive(true);
				moonCommentsStatsAndReview.SetActive(false);
				moonTijuanaMexicoOldNewClick();
			}
		}
	}

	/// <summary>
	/// Same steps as moonRomeItalyOldNewClick, using index 19 for the flag, notify object and level
	/// key, with the moonTijuanaMexico key prefix.
	/// </summary>
	private void moonTijuanaMexicoOldNewClick()
	{
		if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel19")) >= 1 && PlayerPrefs.GetInt("moonTijuanaMexicoCount") > 0)
		{
			if (!mooncommentsBool[19])
			{
				PlayerPrefs.SetInt("moonTijuanaMexicoTotalCount", PlayerPrefs.GetInt("moonTijuanaMexicoCount"));
				moonTerritoryNotifyObjects[19].SetActive(false);
				ymax = 0;
				// Each comment tab is stacked 140 units lower than the previous one. A count of 1
				// places a single tab at y = 0.
				for (int i = 0; i < PlayerPrefs.GetInt("moonTijuanaMexicoCount"); i++)
				{
					moonCommentPopUpactiveTabs[i].SetActive(true);
					moonCommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, -140 * ymax, 0f);
					ymax++;
				}
				for (int j = 0; j < 20; j++)
				{
					// Gap example: slots 0 and 1 are filled and slot 2 is empty while slot 3 is
					// filled. Pass 2 moves slot 3 into slot 2, pass 3 finds slot 3 now empty and,
					// if slot 4 is empty, gives it a random comment.
					if (PlayerPrefs.GetString("moonTijuanaMexicoSaveName" + (j + 1)) != string.Empty && PlayerPrefs.GetString("moonTijuanaMexicoSaveName" + j) == string.Empty)
					{
						PlayerPrefs.SetString("moonTijuanaMexicoSaveName" + j, PlayerPrefs.GetString("moonTijuanaMexicoSaveName" + (j + 1)));
						PlayerPrefs.SetString("moonTijuanaMexicoSaveDesp" + j, PlayerPrefs.GetString("moonTijuanaMexicoSaveDesp" + (j + 1)));
						PlayerPrefs.SetString("moonTijuanaMexicoSaveName" + (j + 1), string.Empty);
						PlayerPrefs.SetString("moonTijuanaMexicoSaveDesp" + (j + 1), string.Empty);
					}
					else if (PlayerPrefs.GetString("moonTijuanaMexicoSaveName" + j) == string.Empty)
					{
						int nameIndex = Random.Range(0, commentPlayerNames.Length);
						PlayerPrefs.SetString("moonTijuanaMexicoSaveName" + j, commentPlayerNames[nameIndex]);
						// The description list is chosen from LocalizationManager's current
						// language code.
						if (LocalizationManager.CurrentLanguageCode == "en")
						{
							int descIndex = Random.Range(0, commentPlayerDescEnglish.Length);
							PlayerPrefs.SetString("moonTijuanaMexicoSaveDesp" + j, commentPlayerDescEnglish[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "es")
						{
							int descIndex = Random.Range(0, commentPlayerDescSpanish.Length);
							PlayerPrefs.SetString("moonTijuanaMexicoSaveDesp" + j, commentPlayerDescSpanish[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "de")
						{
							int descIndex = Random.Range(0, commentPlayerDescGerman.Length);
							PlayerPrefs.SetString("moonTijuanaMexicoSaveDesp" + j, commentPlayerDescGerman[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "fr")
						{
							int descIndex = Random.Range(0, commentPlayerDescFrench.Length);
							PlayerPrefs.SetString("moonTijuanaMexicoSaveDesp" + j, commentPlayerDescFrench[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "zh")
						{
							int descIndex = Random.Range(0, commentPlayerDescChinese.Length);
							PlayerPrefs.SetString("moonTijuanaMexicoSaveDesp" + j, commentPlayerDescChinese[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "ru")
						{
							int descIndex = Random.Range(0, commentPlayerDescRussian.Length);
							PlayerPrefs.SetString("moonTijuanaMexicoSaveDesp" + j, commentPlayerDescRussian[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "pl")
						{
							int descIndex = Random.Range(0, commentPlayerDescPolish.Length);
							PlayerPrefs.SetString("moonTijuanaMexicoSaveDesp" + j, commentPlayerDescPolish[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "pt")
						{
							int descIndex = Random.Range(0, commentPlayerDescPortuguese.Length);
							PlayerPrefs.SetString("moonTijuanaMexicoSaveDesp" + j, commentPlayerDescPortuguese[descIndex]);
						}
					}
					mooncommentPlayernameLabel[j].text = PlayerPrefs.GetString("moonTijuanaMexicoSaveName" + j) + " Says :";
					mooncommentDescLabel[j].text = PlayerPrefs.GetString("moonTijuanaMexicoSaveDesp" + j);
				}
				mooncommentsBool[19] = true;
			}
		}
		else if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel19")) >= 1)
		{
			moonterritoryCommentPopUPNoComment.SetActive(true);
		}
	}

	/// <summary>
	/// Entry point for territory index 20, with the same branches as the other CommentClick
	/// methods.
	/// </summary>
	public void moonKathmanduNepalCommentClick()
	{
		if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel20")) >= 1)
		{
			moonterritoryCommentPopUP.SetActive(true);
			if (PlayerPrefs.GetInt("moonviewforthestatsuser") == 1)
			{
				mooncommentsOldNewBool[20] = true;
				// The territory index must be stored in mooncommentsOldNewBool[20] before this
				// call.
				moonStatsClick();
				if (moonTerritoryNotifyObjects[20].activeSelf)
				{
					moonstatsReviewNotify.SetActive(true);
				}
			}
			else
			{
				moonCommentsCommonScrollView.SetActive(true);
				moonCommentsReviewOnly.SetActive(true);
				moonCommentsStatsAndReview.SetActive(false);
				moonKathmanduNepalOldNewClick();
			}
		}
	}

	/// <summary>
	/// Builds the list for index 20 from the moonKathmanduNepal keys. The list is skipped while
	/// mooncommentsBool[20] is true.
	/// </summary>
	private void moonKathmanduNepalOldNewClick()
	{
		if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel20")) >= 1 && PlayerPrefs.GetInt("moonKathmanduNepalCount") > 0)
		{
			if (!mooncommentsBool[20])
			{
				PlayerPrefs.SetInt("moonKathmanduNepalTotalCount", PlayerPrefs.GetInt("moonKathmanduNepalCount"));
				moonTerritoryNotifyObjects[20].SetActive(false);
				ymax = 0;
				// The loop bound is re-read from PlayerPrefs on every pass, but nothing in the
				// loop changes it.
				for (int i = 0; i < PlayerPrefs.GetInt("moonKathmanduNepalCount"); i++)
				{
					moonCommentPopUpactiveTabs[i].SetActive(true);
					moonCommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, -140 * ymax, 0f);
					ymax++;
				}
				for (int j = 0; j < 20; j++)
				{
					// A fully empty store has nothing to shift, so every one of the twenty slots
					// goes to the random-fill branch and gets a random name.
					if (PlayerPrefs.GetString("moonKathmanduNepalSaveName" + (j + 1)) != string.Empty && PlayerPrefs.GetString("moonKathmanduNepalSaveName" + j) == string.Empty)
					{
						PlayerPrefs.SetString("moonKathmanduNepalSaveName" + j, PlayerPrefs.GetString("moonKathmanduNepalSaveName" + (j + 1)));
						PlayerPrefs.SetString("moonKathmanduNepalSaveDesp" + j, PlayerPrefs.GetString("moonKathmanduNepalSaveDesp" + (j + 1)));
						PlayerPrefs.SetString("moonKathmanduNepalSaveName" + (j + 1), string.Empty);
						PlayerPrefs.SetString("moonKathmanduNepalSaveDesp" + (j + 1), string.Empty);
					}
					else if (PlayerPrefs.GetString("moonKathmanduNepalSaveName" + j) == string.Empty)
					{
						int nameIndex = Random.Range(0, commentPlayerNames.Length);
						PlayerPrefs.SetString("moonKathmanduNepalSaveName" + j, commentPlayerNames[nameIndex]);
						if (LocalizationManager.CurrentLanguageCode == "en")
						{
							int descIndex = Random.Range(0, commentPlayerDescEnglish.Length);
							PlayerPrefs.SetString("moonKathmanduNepalSaveDesp" + j, commentPlayerDescEnglish[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "es")
						{
							int descIndex = Random.Range(0, commentPlayerDescSpanish.Length);
							PlayerPrefs.SetString("moonKathmanduNepalSaveDesp" + j, commentPlayerDescSpanish[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "de")
						{
							int descIndex = Random.Range(0, commentPlayerDescGerman.Length);
							PlayerPrefs.SetString("moonKathmanduNepalSaveDesp" + j, commentPlayerDescGerman[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "fr")
						{
							int descIndex = Random.Range(0, commentPlayerDescFrench.Length);
							PlayerPrefs.SetString("moonKathmanduNepalSaveDesp" + j, commentPlayerDescFrench[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "zh")
						{
							int descIndex = Random.Range(0, commentPlayerDescChinese.Length);
							PlayerPrefs.SetString("moonKathmanduNepalSaveDesp" + j, commentPlayerDescChinese[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "ru")
						{
							int descIndex = Random.Range(0, commentPlayerDescRussian.Length);
							PlayerPrefs.SetString("moonKathmanduNepalSaveDesp" + j, commentPlayerDescRussian[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "pl")
						{
							int descIndex = Random.Range(0, commentPlayerDescPolish.Length);
							PlayerPrefs.SetString("moonKathmanduNepalSaveDesp" + j, commentPlayerDescPolish[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "pt")
						{
							int descIndex = Random.Range(0, commentPlayerDescPortuguese.Length);
							PlayerPrefs.SetString("moonKathmanduNepalSaveDesp" + j, commentPlayerDescPortuguese[descIndex]);
						}
					}
					mooncommentPlayernameLabel[j].text = PlayerPrefs.GetString("moonKathmanduNepalSaveName" + j) + " Says :";
					mooncommentDescLabel[j].text = PlayerPrefs.GetString("moonKathmanduNepalSaveDesp" + j);
				}
				mooncommentsBool[20] = true;
			}
		}
		else if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel20")) >= 1)
		{
			moonterritoryCommentPopUPNoComment.SetActive(true);
		}
	}

	/// <summary>
	/// Entry point for territory index 21, keyed by moonterritoriesLevel21.
	/// </summary>
	public void moonKarachiPakistanCommentClick()
	{
		if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel21")) >= 1)
		{
			moonterritoryCommentPopUP.SetActive(true);
			if (PlayerPrefs.GetInt("moonviewforthestatsuser") == 1)
			{
				mooncommentsOldNewBool[21] = true;
				moonStatsClick();
				if (moonTerritoryNotifyObjects[21].activeSelf)
				{
					moonstatsReviewNotify.SetActive(true);
				}
			}
			else
			{
				moonCommentsCommonScrollView.SetActive(true);
				moonCommentsReviewOnly.SetActive(true);
				moonCommentsStatsAndReview.SetActive(false);
				moonKarachiPakistanOldNewClick();
			}
		}
	}

	/// <summary>
	/// Builds the list for index 21 from the moonKarachiPakistan keys. It hides notify object 21
	/// once the count is positive and the list has not been built yet.
	/// </summary>
	private void moonKarachiPakistanOldNewClick()
	{
		if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel21")) >= 1 && PlayerPrefs.GetInt("moonKarachiPakistanCount") > 0)
		{
			if (!mooncommentsBool[21])
			{
				PlayerPrefs.SetInt("moonKarachiPakistanTotalCount", PlayerPrefs.GetInt("moonKarachiPakistanCount"));
				moonTerritoryNotifyObjects[21].SetActive(false);
				ymax = 0;
				for (int i = 0; i < PlayerPrefs.GetInt("moonKarachiPakistanCount"); i++)
				{
					moonCommentPopUpactiveTabs[i].SetActive(true);
					moonCommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, -140 * ymax, 0f);
					ymax++;
				}
				for (int j = 0; j < 20; j++)
				{
					// Slots that are already filled and have no gap below them go to neither
					// branch, so their stored text is kept as is.
					if (PlayerPrefs.GetString("moonKarachiPakistanSaveName" + (j + 1)) != string.Empty && PlayerPrefs.GetString("moonKarachiPakistanSaveName" + j) == string.Empty)
					{
						PlayerPrefs.SetString("moonKarachiPakistanSaveName" + j, PlayerPrefs.GetString("moonKarachiPakistanSaveName" + (j + 1)));
						PlayerPrefs.SetString("moonKarachiPakistanSaveDesp" + j, PlayerPrefs.GetString("moonKarachiPakistanSaveDesp" + (j + 1)));
						PlayerPrefs.SetString("moonKarachiPakistanSaveName" + (j + 1), string.Empty);
						PlayerPrefs.SetString("moonKarachiPakistanSaveDesp" + (j + 1), string.Empty);
					}
					else if (PlayerPrefs.GetString("moonKarachiPakistanSaveName" + j) == string.Empty)
					{
						int nameIndex = Random.Range(0, commentPlayerNames.Length);
						PlayerPrefs.SetString("moonKarachiPakistanSaveName" + j, commentPlayerNames[nameIndex]);
						if (LocalizationManager.CurrentLanguageCode == "en")
						{
							int descIndex = Random.Range(0, commentPlayerDescEnglish.Length);
							PlayerPrefs.SetString("moonKarachiPakistanSaveDesp" + j, commentPlayerDescEnglish[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "es")
						{
							int descIndex = Random.Range(0, commentPlayerDescSpanish.Length);
							PlayerPrefs.SetString("moonKarachiPakistanSaveDesp" + j, commentPlayerDescSpanish[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "de")
						{
							int descIndex = Random.Range(0, commentPlayerDescGerman.Length);
							PlayerPrefs.SetString("moonKarachiPakistanSaveDesp" + j, commentPlayerDescGerman[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "fr")
						{
							int descIndex = Random.Range(0, commentPlayerDescFrench.Length);
							PlayerPrefs.SetString("moonKarachiPakistanSaveDesp" + j, commentPlayerDescFrench[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "zh")
						{
							int descIndex = Random.Range(0, commentPlayerDescChinese.Length);
							PlayerPrefs.SetString("moonKarachiPakistanSaveDesp" + j, commentPlayerDescChinese[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "ru")
						{
							int descIndex = Random.Range(0, commentPlayerDescRussian.Length);
							PlayerPrefs.SetString("moonKarachiPakistanSaveDesp" + j, commentPlayerDescRussian[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "pl")
						{
							int descIndex = Random.Range(0, commentPlayerDescPolish.Length);
							PlayerPrefs.SetString("moonKarachiPakistanSaveDesp" + j, commentPlayerDescPolish[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "pt")
						{
							int descIndex = Random.Range(0, commentPlayerDescPortuguese.Length);
							PlayerPrefs.SetString("moonKarachiPakistanSaveDesp" + j, commentPlayerDescPortuguese[descIndex]);
						}
					}
					mooncommentPlayernameLabel[j].text = PlayerPrefs.GetString("moonKarachiPakistanSaveName" + j) + " Says :";
					mooncommentDescLabel[j].text = PlayerPrefs.GetString("moonKarachiPakistanSaveDesp" + j);
				}
				// The rebuild is skipped on later calls once this flag is set.
				mooncommentsBool[21] = true;
			}
		}
		else if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel21")) >= 1)
		{
			// Shown when level 21 is reached but no comments are counted.
			moonterritoryCommentPopUPNoComment.SetActive(true);
		}
	}
	/// <summary>
	/// Entry point for territory index 22, keyed by moonterritoriesLevel22.
	/// </summary>
	public void moonGranadaSpainCommentClick()
	{
		if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel22")) >= 1)
		{
			moonterritoryCommentPopUP.SetActive(true);
			if (PlayerPrefs.GetInt("moonviewforthestatsuser") == 1)
			{
				mooncommentsOldNewBool[22] = true;
				moonStatsClick();
				if (moonTerritoryNotifyObjects[22].activeSelf)
				{
					moonstatsReviewNotify.SetActive(true);
				}
			}
			else
			{
				moonCommentsCommonScrollView.SetActive(true);
				moonCommentsReviewOnly.SetActive(true);
				moonCommentsStatsAndReview.SetActive(false);
				moonGranadaSpainOldNewClick();
			}
		}
	}

	/// <summary>
	/// Builds the list for index 22 from the moonGranadaSpain keys. The compaction writes back to
	/// PlayerPrefs, so the moved order is what later builds read.
	/// </summary>
	private void moonGranadaSpainOldNewClick()
	{
		if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel22")) >= 1 && PlayerPrefs.GetInt("moonGranadaSpainCount") > 0)
		{
			if (!mooncommentsBool[22])
			{
				PlayerPrefs.SetInt("moonGranadaSpainTotalCount", PlayerPrefs.GetInt("moonGranadaSpainCount"));
				moonTerritoryNotifyObjects[22].SetActive(false);
				ymax = 0;
				for (int i = 0; i < PlayerPrefs.GetInt("moonGranadaSpainCount"); i++)
				{
					moonCommentPopUpactiveTabs[i].SetActive(true);
					moonCommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, -140 * ymax, 0f);
					ymax++;
				}
				for (int j = 0; j < 20; j++)
				{
					// Each pass shifts by at most one slot, so a run of two adjacent empty slots
					// is not fully closed. The lower gap moves up, and the upper one is filled
					// randomly when the loop reaches it.
					if (PlayerPrefs.GetString("moonGranadaSpainSaveName" + (j + 1)) != string.Empty && PlayerPrefs.GetString("moonGranadaSpainSaveName" + j) == string.Empty)
					{
						PlayerPrefs.SetString("moonGranadaSpainSaveName" + j, PlayerPrefs.GetString("moonGranadaSpainSaveName" + (j + 1)));
						PlayerPrefs.SetString("moonGranadaSpainSaveDesp" + j, PlayerPrefs.GetString("moonGranadaSpainSaveDesp" + (j + 1)));
						PlayerPrefs.SetString("moonGranadaSpainSaveName" + (j + 1), string.Empty);
						PlayerPrefs.SetString("moonGranadaSpainSaveDesp" + (j + 1), string.Empty);
					}
					else if (PlayerPrefs.GetString("moonGranadaSpainSaveName" + j) == string.Empty)
					{
						int nameIndex = Random.Range(0, commentPlayerNames.Length);
						PlayerPrefs.SetString("moonGranadaSpainSaveName" + j, commentPlayerNames[nameIndex]);
						if (LocalizationManager.CurrentLanguageCode == "en")
						{
							int descIndex = Random.Range(0, commentPlayerDescEnglish.Length);
							PlayerPrefs.SetString("moonGranadaSpainSaveDesp" + j, commentPlayerDescEnglish[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "es")
						{
							int descIndex = Random.Range(0, commentPlayerDescSpanish.Length);
							PlayerPrefs.SetString("moonGranadaSpainSaveDesp" + j, commentPlayerDescSpanish[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "de")
						{
							int descIndex = Random.Range(0, commentPlayerDescGerman.Length);
							PlayerPrefs.SetString("moonGranadaSpainSaveDesp" + j, commentPlayerDescGerman[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "fr")
						{
							int descIndex = Random.Range(0, commentPlayerDescFrench.Length);
							PlayerPrefs.SetString("moonGranadaSpainSaveDesp" + j, commentPlayerDescFrench[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "zh")
						{
							int descIndex = Random.Range(0, commentPlayerDescChinese.Length);
							PlayerPrefs.SetString("moonGranadaSpainSaveDesp" + j, commentPlayerDescChinese[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "ru")
						{
							int descIndex = Random.Range(0, commentPlayerDescRussian.Length);
							PlayerPrefs.SetString("moonGranadaSpainSaveDesp" + j, commentPlayerDescRussian[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "pl")
						{
							int descIndex = Random.Range(0, commentPlayerDescPolish.Length);
							PlayerPrefs.SetString("moonGranadaSpainSaveDesp" + j, commentPlayerDescPolish[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "pt")
						{
							int descIndex = Random.Range(0, commentPlayerDescPortuguese.Length);
							PlayerPrefs.SetString("moonGranadaSpainSaveDesp" + j, commentPlayerDescPortuguese[descIndex]);
						}
					}
					mooncommentPlayernameLabel[j].text = PlayerPrefs.GetString("moonGranadaSpainSaveName" + j) + " Says :";
					mooncommentDescLabel[j].text = PlayerPrefs.GetString("moonGranadaSpainSaveDesp" + j);
				}
				mooncommentsBool[22] = true;
			}
		}
		else if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel22")) >= 1)
		{
			moonterritoryCommentPopUPNoComment.SetActive(true);
		}
	}

	/// <summary>
	/// Entry point for territory index 23, keyed by moonterritoriesLevel23. It follows the same
	/// stats-or-review branching as the other territories.
	/// </summary>
	public void moonPhuketThailandCommentClick()
	{
		if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel23")) >= 1)
		{
			moonterritoryCommentPopUP.SetActive(true);
			if (PlayerPrefs.GetInt("moonviewforthestatsuser") == 1)
			{
				mooncommentsOldNewBool[23] = true;
				moonStatsClick();
				if (moonTerritoryNotifyObjects[23].activeSelf)
				{
					moonstatsReviewNotify.SetActive(true);
				}
			}
			else
			{
				moonCommentsCommonScrollView.SetActive(true);
				moonCommentsReviewOnly.SetActive(true);
				moonCommentsStatsAndReview.SetActive(false);
				// Fills the comment list for index 23 after the review-only panels are set up.
				moonPhuketThailandOldNewClick();
			}
		}
	}
}
