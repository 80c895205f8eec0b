/*
 * Builds the moon-territory comment popup for territories 23 to 28, keeping each territory's
 * comment list in PlayerPrefs under keys that start with the territory name. A public CommentClick
 * method checks the territory's saved level and opens the popup. It then either hands off to
 * moonStatsClick or shows the reviews-only panels and calls the matching OldNewClick method.
 * OldNewClick places one tab per stored comment and packs the 20 name and description slots
 * upward. It fills empty slots with a random name and a description in the current I2 language,
 * then writes all slots to the shared label arrays. Fields such as ymax, the tab and label arrays
 * and the per-index flag arrays are shared by every territory, and mooncommentsBool[n] stops a
 * territory's list from being rebuilt while it is true.
 */
using UnityEngine;
using I2.Loc;
using System.Security.Cryptography;
using System.Text;
using System;
using UnityEngine.Advertisements;
public partial class GameManager : MonoBehaviour
{
	#region ASIA 23:Phuket, Thailand        
	/// <summary>
	/// Rebuilds the comment list for index 23 when the level is at least 1 and at least one comment
	/// is counted. If the flag is already set it does nothing, and with a count of zero or less it
	/// shows the no-comment popup instead.
	/// </summary>
	void moonPhuketThailandOldNewClick()
	{
		// int.Parse needs the level stored as a string holding an integer; any other text throws
		// FormatException before either branch runs.
		if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel23")) >= 1 && PlayerPrefs.GetInt("moonPhuketThailandCount") > 0)
		{
			if (!mooncommentsBool[23])
			{
				// Copies the current count into the TotalCount key, so the two keys agree once the
				// list has been opened.
				PlayerPrefs.SetInt("moonPhuketThailandTotalCount", PlayerPrefs.GetInt("moonPhuketThailandCount"));
				moonTerritoryNotifyObjects[23].SetActive(false);
				// ymax is a shared field, so it is reset before laying out this territory's tabs;
				// each tab sits 140 units below the one before it.
				ymax = 0;
				// The count is read from PlayerPrefs on each pass, and moonCommentPopUpactiveTabs
				// must hold at least that many entries. For example, a count of 3 places tabs at y
				// 0, -140 and -280.
				for (int i = 0; i < PlayerPrefs.GetInt("moonPhuketThailandCount"); i++)
				{
					moonCommentPopUpactiveTabs[i].SetActive(true);
					moonCommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0.0f, (-140 * ymax), 0.0f);
					ymax++;
				}

				// Walks slots 0 to 19, and the check on slot i+1 reads key 20 when i is 19. A name
				// in the next slot moves up into an empty slot and the next slot is cleared. The
				// following pass then sees that slot as empty and can pull up the one after it:
				// slots [empty, A, B] become [A, empty, B] and then [A, B, empty].
				for (int i = 0; i < 20; i++)
				{
					if (PlayerPrefs.GetString("moonPhuketThailandSaveName" + (i + 1)) != string.Empty && PlayerPrefs.GetString("moonPhuketThailandSaveName" + i) == string.Empty)
					{
						PlayerPrefs.SetString("moonPhuketThailandSaveName" + i, PlayerPrefs.GetString("moonPhuketThailandSaveName" + (i + 1)));
						PlayerPrefs.SetString("moonPhuketThailandSaveDesp" + i, PlayerPrefs.GetString("moonPhuketThailandSaveDesp" + (i + 1)));
						PlayerPrefs.SetString("moonPhuketThailandSaveName" + (i + 1), string.Empty);
						PlayerPrefs.SetString("moonPhuketThailandSaveDesp" + (i + 1), string.Empty);
					}
					else if (PlayerPrefs.GetString("moonPhuketThailandSaveName" + i) == string.Empty)
					{
						// UnityEngine.Random.Range with int arguments excludes the upper bound, so
						// nameIndex always indexes inside commentPlayerNames. An empty array throws on the
						// indexing.
						int nameIndex = UnityEngine.Random.Range(0, commentPlayerNames.Length);
						PlayerPrefs.SetString("moonPhuketThailandSaveName" + i, commentPlayerNames[nameIndex]);

						// The language checks are separate ifs on the same code, so at most one of
						// them runs. For a code outside these eight, no description is written and
						// the key keeps whatever it held before.
						if (LocalizationManager.CurrentLanguageCode == "en")
						{
							int descIndex = UnityEngine.Random.Range(0, commentPlayerDescEnglish.Length);
							PlayerPrefs.SetString("moonPhuketThailandSaveDesp" + i, commentPlayerDescEnglish[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "es")
						{
							int descIndex = UnityEngine.Random.Range(0, commentPlayerDescSpanish.Length);
							PlayerPrefs.SetString("moonPhuketThailandSaveDesp" + i, commentPlayerDescSpanish[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "de")
						{
							int descIndex = UnityEngine.Random.Range(0, commentPlayerDescGerman.Length);
							PlayerPrefs.SetString("moonPhuketThailandSaveDesp" + i, commentPlayerDescGerman[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "fr")
						{
							int descIndex = UnityEngine.Random.Range(0, commentPlayerDescFrench.Length);
							PlayerPrefs.SetString("moonPhuketThailandSaveDesp" + i, commentPlayerDescFrench[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "zh")
						{
							int descIndex = UnityEngine.Random.Range(0, commentPlayerDescChinese.Length);
							PlayerPrefs.SetString("moonPhuketThailandSaveDesp" + i, commentPlayerDescChinese[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "ru")
						{
							int descIndex = UnityEngine.Random.Range(0, commentPlayerDescRussian.Length);
							PlayerPrefs.SetString("moonPhuketThailandSaveDesp" + i, commentPlayerDescRussian[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "pl")
						{
							int descIndex = UnityEngine.Random.Range(0, commentPlayerDescPolish.Length);
							PlayerPrefs.SetString("moonPhuketThailandSaveDesp" + i, commentPlayerDescPolish[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "pt")
						{
							int descIndex = UnityEngine.Random.Range(0, commentPlayerDescPortuguese.Length);
							PlayerPrefs.SetString("moonPhuketThailandSaveDesp" + i, commentPlayerDescPortuguese[descIndex]);
						}
					}
					// All 20 labels are set, not just the counted ones, so both label arrays need
					// at least 20 entries; the name label gets " Says :" appended.
					mooncommentPlayernameLabel[i].text = PlayerPrefs.GetString("moonPhuketThailandSaveName" + i) + " Says :";
					mooncommentDescLabel[i].text = PlayerPrefs.GetString("moonPhuketThailandSaveDesp" + i);
				}
				// Setting the flag makes later calls skip the rebuild while it stays true, so the
				// tabs, PlayerPrefs slots and labels from this run are left as they are.
				mooncommentsBool[23] = true;
			}
		}
		else if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel23")) >= 1)
		{
			// Shown only when the level is at least 1 and the count is zero or less; the level
			// string is parsed a second time to reach this branch.
			moonterritoryCommentPopUPNoComment.SetActive(true);
		}
	}
	#endregion

	#region AFRICA 24:Cairo,Egypt  
	/// <summary>
	/// Entry point for index 24. It does nothing below level 1; otherwise it opens the comment
	/// popup and picks a view from the moonviewforthestatsuser key.
	/// </summary>
	public void moonCairoEgyptCommentClick()
	{
		if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel24")) >= 1)
		{
			moonterritoryCommentPopUP.SetActive(true);
			// Only the value 1 takes the stats route. Any other value, including a missing key,
			// which GetInt reads as 0, shows the reviews-only view.
			if (PlayerPrefs.GetInt("moonviewforthestatsuser") == 1)
			{
				// The flag is set before moonStatsClick is called, so it is already true during
				// that call.
				mooncommentsOldNewBool[24] = true;

				moonStatsClick();

				// OldNewClick hides this notify object when it builds the list. After a build, the
				// review notify stays hidden unless the object is set active again.
				if (moonTerritoryNotifyObjects[24].activeSelf)
				{
					moonstatsReviewNotify.SetActive(true);
				}
			}
			else
			{
				// The panel toggles run before the list is built, so the reviews-only panel is
				// visible even when OldNewClick ends up showing the no-comment popup.
				moonCommentsCommonScrollView.SetActive(true);
				moonCommentsReviewOnly.SetActive(true);
				moonCommentsStatsAndReview.SetActive(false);
				moonCairoEgyptOldNewClick();
			}
		}
	}
	/// <summary>
	/// Follows the same steps as the index 23 method, using keys prefixed with moonCairoEgypt and
	/// flag index 24.
	/// </summary>
	void moonCairoEgyptOldNewClick()
	{
		if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel24")) >= 1 && PlayerPrefs.GetInt("moonCairoEgyptCount") > 0)
		{
			if (!mooncommentsBool[24])
			{
				// After this write, TotalCount equals Count until Count changes again.
				PlayerPrefs.SetInt("moonCairoEgyptTotalCount", PlayerPrefs.GetInt("moonCairoEgyptCount"));
				moonTerritoryNotifyObjects[24].SetActive(false);
				ymax = 0;
				// The tab at position i is placed at y = -140 * i, so a count of 2 gives 0 and
				// -140.
				for (int i = 0; i < PlayerPrefs.GetInt("moonCairoEgyptCount"); i++)
				{
					moonCommentPopUpactiveTabs[i].SetActive(true);
					moonCommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0.0f, (-140 * ymax), 0.0f);
					ymax++;
				}

				for (int i = 0; i < 20; i++)
				{
					// A single move per pass still shifts a run of names upward, because the slot
					// cleared here is the one checked as slot i on the next pass.
					if (PlayerPrefs.GetString("moonCairoEgyptSaveName" + (i + 1)) != string.Empty && PlayerPrefs.GetString("moonCairoEgyptSaveName" + i) == string.Empty)
					{
						PlayerPrefs.SetString("moonCairoEgyptSaveName" + i, PlayerPrefs.GetString("moonCairoEgyptSaveName" + (i + 1)));
						PlayerPrefs.SetString("moonCairoEgyptSaveDesp" + i, PlayerPrefs.GetString("moonCairoEgyptSaveDesp" + (i + 1)));
						PlayerPrefs.SetString("moonCairoEgyptSaveName" + (i + 1), string.Empty);
						PlayerPrefs.SetString("moonCairoEgyptSaveDesp" + (i + 1), string.Empty);
					}
					else if (PlayerPrefs.GetString("moonCairoEgyptSaveName" + i) == string.Empty)
					{
						// The name is chosen before the language checks, so a slot gets a name
						// even when no description branch matches.
						int nameIndex = UnityEngine.Random.Range(0, commentPlayerNames.Length);
						PlayerPrefs.SetString("moonCairoEgyptSaveName" + i, commentPlayerNames[nameIndex]);

						if (LocalizationManager.CurrentLanguageCode == "en")
						{
							int descIndex = UnityEngine.Random.Range(0, commentPlayerDescEnglish.Length);
							PlayerPrefs.SetString("moonCairoEgyptSaveDesp" + i, commentPlayerDescEnglish[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "es")
						{
							int descIndex = UnityEngine.Random.Range(0, commentPlayerDescSpanish.Length);
							PlayerPrefs.SetString("moonCairoEgyptSaveDesp" + i, commentPlayerDescSpanish[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "de")
						{
							int descIndex = UnityEngine.Random.Range(0, commentPlayerDescGerman.Length);
							PlayerPrefs.SetString("moonCairoEgyptSaveDesp" + i, commentPlayerDescGerman[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "fr")
						{
							int descIndex = UnityEngine.Random.Range(0, commentPlayerDescFrench.Length);
							PlayerPrefs.SetString("moonCairoEgyptSaveDesp" + i, commentPlayerDescFrench[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "zh")
						{
							int descIndex = UnityEngine.Random.Range(0, commentPlayerDescChinese.Length);
							PlayerPrefs.SetString("moonCairoEgyptSaveDesp" + i, commentPlayerDescChinese[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "ru")
						{
							int descIndex = UnityEngine.Random.Range(0, commentPlayerDescRussian.Length);
							PlayerPrefs.SetString("moonCairoEgyptSaveDesp" + i, commentPlayerDescRussian[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "pl")
						{
							int descIndex = UnityEngine.Random.Range(0, commentPlayerDescPolish.Length);
							PlayerPrefs.SetString("moonCairoEgyptSaveDesp" + i, commentPlayerDescPolish[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "pt")
						{
							int descIndex = UnityEngine.Random.Range(0, commentPlayerDescPortuguese.Length);
							PlayerPrefs.SetString("moonCairoEgyptSaveDesp" + i, commentPlayerDescPortuguese[descIndex]);
						}
					}
					// Labels are indexed by slot, not by tab, so slots beyond the count still get
					// text.
					mooncommentPlayernameLabel[i].text = PlayerPrefs.GetString("moonCairoEgyptSaveName" + i) + " Says :";
					mooncommentDescLabel[i].text = PlayerPrefs.GetString("moonCairoEgyptSaveDesp" + i);
				}
				// Until this flag is cleared, later calls neither re-lay the tabs nor regenerate
				// any empty slots.
				mooncommentsBool[24] = true;
			}
		}
		else if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel24")) >= 1)
		{
			// Also reached after stats view hand-offs, because it depends only on the level and
			// the count.
			moonterritoryCommentPopUPNoComment.SetActive(true);
		}
	}
	#endregion

	#region OCEANIA 25:Cavite,Phillipines  
	/// <summary>
	/// Entry point for index 25, with the same level gate and view choice as the other CommentClick
	/// methods.
	/// </summary>
	public void moonCavitePhillipinesCommentClick()
	{
		if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel25")) >= 1)
		{
			moonterritoryCommentPopUP.SetActive(true);
			if (PlayerPrefs.GetInt("moonviewforthestatsuser") == 1)
			{
				// Marks index 25 before the stats call, so that call already sees it as true.
				mooncommentsOldNewBool[25] = true;

				moonStatsClick();

				// A still-active notify object for index 25 means its list has not been built
				// since the object was last activated.
				if (moonTerritoryNotifyObjects[25].activeSelf)
				{
					moonstatsReviewNotify.SetActive(true);
				}
			}
			else
			{
				moonCommentsCommonScrollView.SetActive(true);
				moonCommentsReviewOnly.SetActive(true);
				moonCommentsStatsAndReview.SetActive(false);
				// Called only on the reviews-only route; the stats route never builds the list
				// here.
				moonCavitePhillipinesOldNewClick();
			}
		}
	}
	/// <summary>
	/// Builds the list for index 25 from keys prefixed with moonCavitePhillipines.
	/// </summary>
	void moonCavitePhillipinesOldNewClick()
	{
		if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel25")) >= 1 && PlayerPrefs.GetInt("moonCavitePhillipinesCount") > 0)
		{
			if (!mooncommentsBool[25])
			{
				PlayerPrefs.SetInt("moonCavitePhillipinesTotalCount", PlayerPrefs.GetInt("moonCavitePhillipinesCount"));
				moonTerritoryNotifyObjects[25].SetActive(false);
				ymax = 0;
				// Tabs past the count keep whatever active state and position they had before;
				// this loop only turns the first Count tabs on.
				for (int i = 0; i < PlayerPrefs.GetInt("moonCavitePhillipinesCount"); i++)
				{
					moonCommentPopUpactiveTabs[i].SetActive(true);
					moonCommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0.0f, (-140 * ymax), 0.0f);
					ymax++;
				}

				for (int i = 0; i < 20; i++)
				{
					// When slot i already holds a name, neither branch runs and the slot is only
					// copied to its labels.
					if (PlayerPrefs.GetString("moonCavitePhillipinesSaveName" + (i + 1)) != string.Empty && PlayerPrefs.GetString("moonCavitePhillipinesSaveName" + i) == string.Empty)
					{
						PlayerPrefs.SetString("moonCavitePhillipinesSaveName" + i, PlayerPrefs.GetString("moonCavitePhillipinesSaveName" + (i + 1)));
						PlayerPrefs.SetString("moonCavitePhillipinesSaveDesp" + i, PlayerPrefs.GetString("moonCavitePhillipinesSaveDesp" + (i + 1)));
						PlayerPrefs.SetString("moonCavitePhillipinesSaveName" + (i + 1), string.Empty);
						PlayerPrefs.SetString("moonCavitePhillipinesSaveDesp" + (i + 1), string.Empty);
					}
					else if (PlayerPrefs.GetString("moonCavitePhillipinesSaveName" + i) == string.Empty)
					{
						int nameIndex = UnityEngine.Random.Range(0, commentPlayerNames.Length);
						PlayerPrefs.SetString("moonCavitePhillipinesSaveName" + i, commentPlayerNames[nameIndex]);
						// The description branch depends on the language at the moment a slot is
						// filled, so slots filled under different languages can mix languages.
						if (LocalizationManager.CurrentLanguageCode == "en")
						{
							int descIndex = UnityEngine.Random.Range(0, commentPlayerDescEnglish.Length);
							PlayerPrefs.SetString("moonCavitePhillipinesSaveDesp" + i, commentPlayerDescEnglish[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "es")
						{
							int descIndex = UnityEngine.Random.Range(0, commentPlayerDescSpanish.Length);
							PlayerPrefs.SetString("moonCavitePhillipinesSaveDesp" + i, commentPlayerDescSpanish[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "de")
						{
							int descIndex = UnityEngine.Random.Range(0, commentPlayerDescGerman.Length);
							PlayerPrefs.SetString("moonCavitePhillipinesSaveDesp" + i, commentPlayerDescGerman[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "fr")
						{
							int descIndex = UnityEngine.Random.Range(0, commentPlayerDescFrench.Length);
							PlayerPrefs.SetString("moonCavitePhillipinesSaveDesp" + i, commentPlayerDescFrench[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "zh")
						{
							int descIndex = UnityEngine.Random.Range(0, commentPlayerDescChinese.Length);
							PlayerPrefs.SetString("moonCavitePhillipinesSaveDesp" + i, commentPlayerDescChinese[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "ru")
						{
							int descIndex = UnityEngine.Random.Range(0, commentPlayerDescRussian.Length);
							PlayerPrefs.SetString("moonCavitePhillipinesSaveDesp" + i, commentPlayerDescRussian[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "pl")
						{
							int descIndex = UnityEngine.Random.Range(0, commentPlayerDescPolish.Length);
							PlayerPrefs.SetString("moonCavitePhillipinesSaveDesp" + i, commentPlayerDescPolish[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "pt")
						{
							int descIndex = UnityEngine.Random.Range(0, commentPlayerDescPortuguese.Length);
							PlayerPrefs.SetString("moonCavitePhillipinesSaveDesp" + i, commentPlayerDescPortuguese[descIndex]);
						}
					}
					// The description label shows an empty text when no language branch wrote one
					// and the key was never set.
					mooncommentPlayernameLabel[i].text = PlayerPrefs.GetString("moonCavitePhillipinesSaveName" + i) + " Says :";
					mooncommentDescLabel[i].text = PlayerPrefs.GetString("moonCavitePhillipinesSaveDesp" + i);
				}
				mooncommentsBool[25] = true;
			}
		}
		else if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel25")) >= 1)
		{
			// The no-comment popup is turned on here but not turned off anywhere in this method.
			moonterritoryCommentPopUPNoComment.SetActive(true);
		}
	}
	#endregion

	#region SOUTH AMERICA 26:Caracas,Venezuela  
	/// <summary>
	/// Entry point for index 26, gated on level 26 being at least 1.
	/// </summary>
	public void moonCaracasVenezuelaCommentClick()
	{
		if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel26")) >= 1)
		{
			moonterritoryCommentPopUP.SetActive(true);
			if (PlayerPrefs.GetInt("moonviewforthestatsuser") == 1)
			{
				// Marks index 26 as viewed before the stats view is opened.
				mooncommentsOldNewBool[26] = true;

				moonStatsClick();

				if (moonTerritoryNotifyObjects[26].activeSelf)
				{
					moonstatsReviewNotify.SetActive(true);
				}
			}
			else
			{
				// Turns on the shared scroll view and the reviews-only panel and hides the
				// combined stats-and-review panel before the list for index 26 is built.
				moonCommentsCommonScrollView.SetActive(true);
				moonCommentsReviewOnly.SetActive(true);
				moonCommentsStatsAndReview.SetActive(false);
				moonCaracasVenezuelaOldNewClick();
			}
		}
	}
	/// <summary>
	/// Builds the list for index 26 from keys prefixed with moonCaracasVenezuela.
	/// </summary>
	void moonCaracasVenezuelaOldNewClick()
	{
		if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel26")) >= 1 && PlayerPrefs.GetInt("moonCaracasVenezuelaCount") > 0)
		{
			if (!mooncommentsBool[26])
			{
				// Written only on a rebuild, so calls with the flag already set leave TotalCount
				// untouched.
				PlayerPrefs.SetInt("moonCaracasVenezuelaTotalCount", PlayerPrefs.GetInt("moonCaracasVenezuelaCount"));
				moonTerritoryNotifyObjects[26].SetActive(false);
				ymax = 0;
				for (int i = 0; i < PlayerPrefs.GetInt("moonCaracasVenezuelaCount"); i++)
				{
					moonCommentPopUpactiveTabs[i].SetActive(true);
					moonCommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0.0f, (-140 * ymax), 0.0f);
					ymax++;
				}

				for (int i = 0; i < 20; i++)
				{
					// Names decide the moves; a description moves with its name even if it is
					// empty.
					if (PlayerPrefs.GetString("moonCaracasVenezuelaSaveName" + (i + 1)) != string.Empty && PlayerPrefs.GetString("moonCaracasVenezuelaSaveName" + i) == string.Empty)
					{
						PlayerPrefs.SetString("moonCaracasVenezuelaSaveName" + i, PlayerPrefs.GetString("moonCaracasVenezuelaSaveName" + (i + 1)));
						PlayerPrefs.SetString("moonCaracasVenezuelaSaveDesp" + i, PlayerPrefs.GetString("moonCaracasVenezuelaSaveDesp" + (i + 1)));
						PlayerPrefs.SetString("moonCaracasVenezuelaSaveName" + (i + 1), string.Empty);
						PlayerPrefs.SetString("moonCaracasVenezuelaSaveDesp" + (i + 1), string.Empty);
					}
					else if (PlayerPrefs.GetString("moonCaracasVenezuelaSaveName" + i) == string.Empty)
					{
						// The random name may repeat one used in another slot, because each pick
						// is independent.
						int nameIndex = UnityEngine.Random.Range(0, commentPlayerNames.Length);
						PlayerPrefs.SetString("moonCaracasVenezuelaSaveName" + i, commentPlayerNames[nameIndex]);
						if (LocalizationManager.CurrentLanguageCode == "en")
						{
							int descIndex = UnityEngine.Random.Range(0, commentPlayerDescEnglish.Length);
							PlayerPrefs.SetString("moonCaracasVenezuelaSaveDesp" + i, commentPlayerDescEnglish[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "es")
						{
							int descIndex = UnityEngine.Random.Range(0, commentPlayerDescSpanish.Length);
							PlayerPrefs.SetString("moonCaracasVenezuelaSaveDesp" + i, commentPlayerDescSpanish[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "de")
						{
							int descIndex = UnityEngine.Random.Range(0, commentPlayerDescGerman.Length);
							PlayerPrefs.SetString("moonCaracasVenezuelaSaveDesp" + i, commentPlayerDescGerman[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "fr")
						{
							int descIndex = UnityEngine.Random.Range(0, commentPlayerDescFrench.Length);
							PlayerPrefs.SetString("moonCaracasVenezuelaSaveDesp" + i, commentPlayerDescFrench[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "zh")
						{
							int descIndex = UnityEngine.Random.Range(0, commentPlayerDescChinese.Length);
							PlayerPrefs.SetString("moonCaracasVenezuelaSaveDesp" + i, commentPlayerDescChinese[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "ru")
						{
							int descIndex = UnityEngine.Random.Range(0, commentPlayerDescRussian.Length);
							PlayerPrefs.SetString("moonCaracasVenezuelaSaveDesp" + i, commentPlayerDescRussian[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "pl")
						{
							int descIndex = UnityEngine.Random.Range(0, commentPlayerDescPolish.Length);
							PlayerPrefs.SetString("moonCaracasVenezuelaSaveDesp" + i, commentPlayerDescPolish[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "pt")
						{
							int descIndex = UnityEngine.Random.Range(0, commentPlayerDescPortuguese.Length);
							PlayerPrefs.SetString("moonCaracasVenezuelaSaveDesp" + i, commentPlayerDescPortuguese[descIndex]);
						}
					}
					// Each label pair reads back from PlayerPrefs, so it shows the slot values
					// left after the packing and filling steps.
					mooncommentPlayernameLabel[i].text = PlayerPrefs.GetString("moonCaracasVenezuelaSaveName" + i) + " Says :";
					mooncommentDescLabel[i].text = PlayerPrefs.GetString("moonCaracasVenezuelaSaveDesp" + i);
				}
				// Marks index 26 as built.
				mooncommentsBool[26] = true;
			}
		}
		else if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel26")) >= 1)
		{
			moonterritoryCommentPopUPNoComment.SetActive(true);
		}
	}
	#endregion

	#region AFRICA 27:Tunis,Tunisia  
	/// <summary>
	/// Entry point for index 27, gated on level 27 being at least 1.
	/// </summary>
	public void moonTunisTunisiaCommentClick()
	{
		if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel27")) >= 1)
		{
			moonterritoryCommentPopUP.SetActive(true);
			if (PlayerPrefs.GetInt("moonviewforthestatsuser") == 1)
			{
				mooncommentsOldNewBool[27] = true;

				moonStatsClick();

				if (moonTerritoryNotifyObjects[27].activeSelf)
				{
					// Shows the shared review notify on the stats route when index 27's own notify
					// is still active.
					moonstatsReviewNotify.SetActive(true);
				}
			}
			else
			{
				moonCommentsCommonScrollView.SetActive(true);
				moonCommentsReviewOnly.SetActive(true);
				moonCommentsStatsAndReview.SetActive(false);
				// Builds the list for index 27 after the reviews-only panels are turned on.
				moonTunisTunisiaOldNewClick();
			}
		}
	}
	/// <summary>
	/// Builds the list for index 27 from keys prefixed with moonTunisTunisia.
	/// </summary>
	void moonTunisTunisiaOldNewClick()
	{
		if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel27")) >= 1 && PlayerPrefs.GetInt("moonTunisTunisiaCount") > 0)
		{
			if (!mooncommentsBool[27])
			{
				PlayerPrefs.SetInt("moonTunisTunisiaTotalCount", PlayerPrefs.GetInt("moonTunisTunisiaCount"));
				// Hidden as soon as the list is built, which turns off the stats-route review
				// notify check for this index.
				moonTerritoryNotifyObjects[27].SetActive(false);
				ymax = 0;
				for (int i = 0; i < PlayerPrefs.GetInt("moonTunisTunisiaCount"); i++)
				{
					moonCommentPopUpactiveTabs[i].SetActive(true);
					moonCommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0.0f, (-140 * ymax), 0.0f);
					ymax++;
				}

				for (int i = 0; i < 20; i++)
				{
					// With names at slots 2 and 3 and slots 0 and 1 empty, pass 0 fills slot 0
					// with a random name, pass 1 moves slot 2 up, pass 2 moves slot 3 up, and pass
					// 3 then fills slot 3.
					if (PlayerPrefs.GetString("moonTunisTunisiaSaveName" + (i + 1)) != string.Empty && PlayerPrefs.GetString("moonTunisTunisiaSaveName" + i) == string.Empty)
					{
						PlayerPrefs.SetString("moonTunisTunisiaSaveName" + i, PlayerPrefs.GetString("moonTunisTunisiaSaveName" + (i + 1)));
						PlayerPrefs.SetString("moonTunisTunisiaSaveDesp" + i, PlayerPrefs.GetString("moonTunisTunisiaSaveDesp" + (i + 1)));
						PlayerPrefs.SetString("moonTunisTunisiaSaveName" + (i + 1), string.Empty);
						PlayerPrefs.SetString("moonTunisTunisiaSaveDesp" + (i + 1), string.Empty);
					}
					else if (PlayerPrefs.GetString("moonTunisTunisiaSaveName" + i) == string.Empty)
					{
						int nameIndex = UnityEngine.Random.Range(0, commentPlayerNames.Length);
						PlayerPrefs.SetString("moonTunisTunisiaSaveName" + i, commentPlayerNames[nameIndex]);
						// Each matching branch draws a new random index for the description,
						// separate from the name index.
						if (LocalizationManager.CurrentLanguageCode == "en")
						{
							int descIndex = UnityEngine.Random.Range(0, commentPlayerDescEnglish.Length);
							PlayerPrefs.SetString("moonTunisTunisiaSaveDesp" + i, commentPlayerDescEnglish[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "es")
						{
							int descIndex = UnityEngine.Random.Range(0, commentPlayerDescSpanish.Length);
							PlayerPrefs.SetString("moonTunisTunisiaSaveDesp" + i, commentPlayerDescSpanish[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "de")
						{
							int descIndex = UnityEngine.Random.Range(0, commentPlayerDescGerman.Length);
							PlayerPrefs.SetString("moonTunisTunisiaSaveDesp" + i, commentPlayerDescGerman[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "fr")
						{
							int descIndex = UnityEngine.Random.Range(0, commentPlayerDescFrench.Length);
							PlayerPrefs.SetString("moonTunisTunisiaSaveDesp" + i, commentPlayerDescFrench[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "zh")
						{
							int descIndex = UnityEngine.Random.Range(0, commentPlayerDescChinese.Length);
							PlayerPrefs.SetString("moonTunisTunisiaSaveDesp" + i, commentPlayerDescChinese[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "ru")
						{
							int descIndex = UnityEngine.Random.Range(0, commentPlayerDescRussian.Length);
							PlayerPrefs.SetString("moonTunisTunisiaSaveDesp" + i, commentPlayerDescRussian[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "pl")
						{
							int descIndex = UnityEngine.Random.Range(0, commentPlayerDescPolish.Length);
							PlayerPrefs.SetString("moonTunisTunisiaSaveDesp" + i, commentPlayerDescPolish[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "pt")
						{
							int descIndex = UnityEngine.Random.Range(0, commentPlayerDescPortuguese.Length);
							PlayerPrefs.SetString("moonTunisTunisiaSaveDesp" + i, commentPlayerDescPortuguese[descIndex]);
						}
					}
					// The same labels are shared by every territory, so they show whichever
					// territory's list was built last.
					mooncommentPlayernameLabel[i].text = PlayerPrefs.GetString("moonTunisTunisiaSaveName" + i) + " Says :";
					mooncommentDescLabel[i].text = PlayerPrefs.GetString("moonTunisTunisiaSaveDesp" + i);
				}
				// Marks index 27 as built.
				mooncommentsBool[27] = true;
			}
		}
		else if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel27")) >= 1)
		{
			moonterritoryCommentPopUPNoComment.SetActive(true);
		}
	}
	#endregion

	#region AFRICA 28:Mogadishu,Somalia  
	/// <summary>
	/// Entry point for index 28, gated on level 28 being at least 1, with the same view choice as
	/// the other territories.
	/// </summary>
	public void moonMogadishuSomaliaCommentClick()
	{
		if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel28")) >= 1)
		{
			moonterritoryCommentPopUP.SetActive(true);
			if (PlayerPrefs.GetInt("moonviewforthestatsuser") == 1)
			{
				// Marks index 28 before the stats call.
				mooncommentsOldNewBool[28] = true;

				moonStatsClick();

				if (moonTerritoryNotifyObjects[28].activeSelf)
				{
					// The review notify is shown only on the stats route, and only while index
					// 28's notify object is active.
					moonstatsReviewNotify.SetActive(true);
				}
			}
			else
			{
				moonCommentsCommonScrollView.SetActive(true);
				moonCommentsReviewOnly.SetActive(true);
				moonCommentsStatsAndReview.SetActive(false);
				// On the reviews-only route, the list for index 28 is built after the panels are
				// switched.
				moonMogadishuSomaliaOldNewClick();
			}
		}
	}
	#endregion
}
