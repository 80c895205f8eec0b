/*
 * Handles the review popups for territories 23 through 28, and every territory uses the same
 * two-step pattern. A public click handler checks that the territory's saved level is at least 1
 * and opens the popup. It then either hands off to the stats view when the viewforthestatsuser
 * preference is 1, or switches to the review-only layout and calls the territory's private
 * builder. Each builder lays out one tab per counted review, compacts and tops up twenty stored
 * name and description slots in PlayerPrefs, and copies them into the shared label arrays. The
 * shared fields are indexed by territory number, and commentsBool makes later builder calls skip
 * the rebuild once it is set.
 */
using System;
using I2.Loc;
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Builds the review list for territory 23. It runs only when the territory's level is at least
	/// 1 and PhuketThailandCount is above zero, and otherwise it shows the no-comment popup. The
	/// rebuild also runs only while commentsBool[23] is false. The slot data lives in PlayerPrefs
	/// under the PhuketThailandSaveName and PhuketThailandSaveDesp keys with a numeric suffix, so
	/// the names and descriptions written here are the same ones read back on later builds.
	/// </summary>
	private void PhuketThailandOldNewClick()
	{
		// The level is stored as a string and parsed on each call, so the key must hold an integer
		// text. PlayerPrefs.GetString returns an empty string for a missing key, and int.Parse
		// throws on that.
		if (int.Parse(PlayerPrefs.GetString("territoriesLevel23")) >= 1 && PlayerPrefs.GetInt("PhuketThailandCount") > 0)
		{
			// This guard keeps the tabs, the stored slots and the labels from being rebuilt more
			// than once while the flag stays true.
			if (!this.commentsBool[23])
			{
				// This copies the current review count into the TotalCount key just as the
				// territory's notify marker is hidden, so both record the same moment of viewing.
				PlayerPrefs.SetInt("PhuketThailandTotalCount", PlayerPrefs.GetInt("PhuketThailandCount"));
				this.TerritoryNotifyObjects[23].SetActive(false);
				// ymax is a shared field, so it is reset here before the tab layout counts up from
				// it.
				this.ymax = 0;
				for (int i = 0; i < PlayerPrefs.GetInt("PhuketThailandCount"); i++)
				{
					// Tab i is placed 140 units below the one before it. With a count of 3, tabs
					// 0, 1 and 2 sit at y 0, -140 and -280, and ymax ends at 3. The count must not
					// exceed the length of CommentPopUpactiveTabs.
					this.CommentPopUpactiveTabs[i].SetActive(true);
					this.CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, -140 * this.ymax, 0f);
					this.ymax++;
				}
				// The loop always covers twenty slots whatever the count is. It reads slot j+1 up
				// to slot 20, so it touches twenty-one key pairs, and it writes into label entries
				// 0 through 19.
				for (int j = 0; j < 20; j++)
				{
					// This compacts the saved reviews one slot at a time. If slot j is empty and
					// slot j+1 holds a name, the pair moves down into j and j+1 is cleared. A
					// single pass only closes gaps one slot wide. With names at 0 and 3, the pass
					// moves the name at 3 to 2 and gives slots 1 and 3 random names.
					if (PlayerPrefs.GetString("PhuketThailandSaveName" + (j + 1)) != string.Empty && PlayerPrefs.GetString("PhuketThailandSaveName" + j) == string.Empty)
					{
						PlayerPrefs.SetString("PhuketThailandSaveName" + j, PlayerPrefs.GetString("PhuketThailandSaveName" + (j + 1)));
						PlayerPrefs.SetString("PhuketThailandSaveDesp" + j, PlayerPrefs.GetString("PhuketThailandSaveDesp" + (j + 1)));
						// Clearing slot j+1 after the move lets the next pass treat it as a gap.
						// The next pass can then either pull slot j+2 down into it or fill it with
						// a random entry.
						PlayerPrefs.SetString("PhuketThailandSaveName" + (j + 1), string.Empty);
						PlayerPrefs.SetString("PhuketThailandSaveDesp" + (j + 1), string.Empty);
					}
					else if (PlayerPrefs.GetString("PhuketThailandSaveName" + j) == string.Empty)
					{
						// The int overload of Random.Range excludes its upper bound, so the index
						// runs from 0 to Length - 1. The name array must not be empty, since
						// Range(0, 0) yields 0 and that index would then be read.
						int nameIndex = UnityEngine.Random.Range(0, this.commentPlayerNames.Length);
						PlayerPrefs.SetString("PhuketThailandSaveName" + j, this.commentPlayerNames[nameIndex]);
						// At most one of these eight language checks can match the current code.
						// If the code is none of them, the slot gets a random name but its stored
						// description stays as it was.
						if (LocalizationManager.CurrentLanguageCode == "en")
						{
							int descIndex = UnityEngine.Random.Range(0, this.commentPlayerDescEnglish.Length);
							PlayerPrefs.SetString("PhuketThailandSaveDesp" + j, this.commentPlayerDescEnglish[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "es")
						{
							int descIndex = UnityEngine.Random.Range(0, this.commentPlayerDescSpanish.Length);
							PlayerPrefs.SetString("PhuketThailandSaveDesp" + j, this.commentPlayerDescSpanish[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "de")
						{
							int descIndex = UnityEngine.Random.Range(0, this.commentPlayerDescGerman.Length);
							PlayerPrefs.SetString("PhuketThailandSaveDesp" + j, this.commentPlayerDescGerman[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "fr")
						{
							int descIndex = UnityEngine.Random.Range(0, this.commentPlayerDescFrench.Length);
							PlayerPrefs.SetString("PhuketThailandSaveDesp" + j, this.commentPlayerDescFrench[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "zh")
						{
							int descIndex = UnityEngine.Random.Range(0, this.commentPlayerDescChinese.Length);
							PlayerPrefs.SetString("PhuketThailandSaveDesp" + j, this.commentPlayerDescChinese[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "ru")
						{
							int descIndex = UnityEngine.Random.Range(0, this.commentPlayerDescRussian.Length);
							PlayerPrefs.SetString("PhuketThailandSaveDesp" + j, this.commentPlayerDescRussian[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "pl")
						{
							int descIndex = UnityEngine.Random.Range(0, this.commentPlayerDescPolish.Length);
							PlayerPrefs.SetString("PhuketThailandSaveDesp" + j, this.commentPlayerDescPolish[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "pt")
						{
							int descIndex = UnityEngine.Random.Range(0, this.commentPlayerDescPortuguese.Length);
							PlayerPrefs.SetString("PhuketThailandSaveDesp" + j, this.commentPlayerDescPortuguese[descIndex]);
						}
					}
					// Each label shows the stored name with " Says :" appended, so an empty slot
					// would read as just " Says :". After the branches above, every slot from 0 to
					// 19 holds a name.
					this.commentPlayernameLabel[j].text = PlayerPrefs.GetString("PhuketThailandSaveName" + j) + " Says :";
					this.commentDescLabel[j].text = PlayerPrefs.GetString("PhuketThailandSaveDesp" + j);
				}
				// The flag is set only after all twenty labels are written, so an exception
				// partway through the loop leaves it false and the next call starts over.
				this.commentsBool[23] = true;
			}
		}
		else
		{
			// This branch is taken when the level is below 1 or the stored count is zero. It does
			// not touch commentsBool or the notify marker.
			this.territoryCommentPopUPNoComment.SetActive(true);
		}
	}

	/// <summary>
	/// Click handler for territory 24. If the level is below 1 it does nothing at all, not even the
	/// no-comment popup that the builder would show.
	/// </summary>
	public void CairoEgyptCommentClick()
	{
		if (int.Parse(PlayerPrefs.GetString("territoriesLevel24")) >= 1)
		{
			this.territoryCommentPopUP.SetActive(true);
			// A value of 1 sends the click to the stats view. Any other value, including a missing
			// key read as 0, takes the review-only path.
			if (PlayerPrefs.GetInt("viewforthestatsuser") == 1)
			{
				// The territory's flag in commentsOldNewBool is set before StatsClick is called.
				this.commentsOldNewBool[24] = true;
				this.StatsClick();
				// On the stats path the builder is not called here, so the notify marker is still
				// in the state the last build left it. If it is still active, the stats screen's
				// own review marker is switched on as well.
				if (this.TerritoryNotifyObjects[24].activeSelf)
				{
					this.statsReviewNotify.SetActive(true);
				}
			}
			else
			{
				// These three toggles pick the review-only layout over the combined stats and
				// review layout before the builder fills the list.
				this.CommentsCommonScrollView.SetActive(true);
				this.CommentsReviewOnly.SetActive(true);
				this.CommentsStatsAndReview.SetActive(false);
				this.CairoEgyptOldNewClick();
			}
		}
	}

	/// <summary>
	/// Builder for territory 24, the same as the Phuket one but using the CairoEgypt keys and index
	/// 24 of the shared arrays.
	/// </summary>
	private void CairoEgyptOldNewClick()
	{
		// A count of zero goes to the no-comment popup even when the level passes, because both
		// conditions must hold.
		if (int.Parse(PlayerPrefs.GetString("territoriesLevel24")) >= 1 && PlayerPrefs.GetInt("CairoEgyptCount") > 0)
		{
			if (!this.commentsBool[24])
			{
				PlayerPrefs.SetInt("CairoEgyptTotalCount", PlayerPrefs.GetInt("CairoEgyptCount"));
				this.TerritoryNotifyObjects[24].SetActive(false);
				this.ymax = 0;
				// The tab loop rereads CairoEgyptCount from PlayerPrefs on each iteration, so that
				// key sets both the number of tabs shown and how far down they go.
				for (int i = 0; i < PlayerPrefs.GetInt("CairoEgyptCount"); i++)
				{
					this.CommentPopUpactiveTabs[i].SetActive(true);
					this.CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, -140 * this.ymax, 0f);
					this.ymax++;
				}
				// Tabs beyond the count are not turned off here, but all twenty label pairs are
				// still filled, so hidden tabs also get text.
				for (int j = 0; j < 20; j++)
				{
					if (PlayerPrefs.GetString("CairoEgyptSaveName" + (j + 1)) != string.Empty && PlayerPrefs.GetString("CairoEgyptSaveName" + j) == string.Empty)
					{
						PlayerPrefs.SetString("CairoEgyptSaveName" + j, PlayerPrefs.GetString("CairoEgyptSaveName" + (j + 1)));
						PlayerPrefs.SetString("CairoEgyptSaveDesp" + j, PlayerPrefs.GetString("CairoEgyptSaveDesp" + (j + 1)));
						PlayerPrefs.SetString("CairoEgyptSaveName" + (j + 1), string.Empty);
						PlayerPrefs.SetString("CairoEgyptSaveDesp" + (j + 1), string.Empty);
					}
					else if (PlayerPrefs.GetString("CairoEgyptSaveName" + j) == string.Empty)
					{
						// The random picks are written back to PlayerPrefs at once, so a filled
						// slot keeps the same reviewer and text on later builds and across
						// sessions.
						int nameIndex = UnityEngine.Random.Range(0, this.commentPlayerNames.Length);
						PlayerPrefs.SetString("CairoEgyptSaveName" + j, this.commentPlayerNames[nameIndex]);
						if (LocalizationManager.CurrentLanguageCode == "en")
						{
							int descIndex = UnityEngine.Random.Range(0, this.commentPlayerDescEnglish.Length);
							PlayerPrefs.SetString("CairoEgyptSaveDesp" + j, this.commentPlayerDescEnglish[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "es")
						{
							int descIndex = UnityEngine.Random.Range(0, this.commentPlayerDescSpanish.Length);
							PlayerPrefs.SetString("CairoEgyptSaveDesp" + j, this.commentPlayerDescSpanish[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "de")
						{
							int descIndex = UnityEngine.Random.Range(0, this.commentPlayerDescGerman.Length);
							PlayerPrefs.SetString("CairoEgyptSaveDesp" + j, this.commentPlayerDescGerman[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "fr")
						{
							int descIndex = UnityEngine.Random.Range(0, this.commentPlayerDescFrench.Length);
							PlayerPrefs.SetString("CairoEgyptSaveDesp" + j, this.commentPlayerDescFrench[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "zh")
						{
							int descIndex = UnityEngine.Random.Range(0, this.commentPlayerDescChinese.Length);
							PlayerPrefs.SetString("CairoEgyptSaveDesp" + j, this.commentPlayerDescChinese[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "ru")
						{
							int descIndex = UnityEngine.Random.Range(0, this.commentPlayerDescRussian.Length);
							PlayerPrefs.SetString("CairoEgyptSaveDesp" + j, this.commentPlayerDescRussian[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "pl")
						{
							int descIndex = UnityEngine.Random.Range(0, this.commentPlayerDescPolish.Length);
							PlayerPrefs.SetString("CairoEgyptSaveDesp" + j, this.commentPlayerDescPolish[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "pt")
						{
							int descIndex = UnityEngine.Random.Range(0, this.commentPlayerDescPortuguese.Length);
							PlayerPrefs.SetString("CairoEgyptSaveDesp" + j, this.commentPlayerDescPortuguese[descIndex]);
						}
					}
					// Labels are written on every pass, whichever branch ran. A moved entry shows
					// at its new index, and a slot that already held a name shows unchanged.
					this.commentPlayernameLabel[j].text = PlayerPrefs.GetString("CairoEgyptSaveName" + j) + " Says :";
					this.commentDescLabel[j].text = PlayerPrefs.GetString("CairoEgyptSaveDesp" + j);
				}
				// Once this flag is set, a later review-only click for Cairo skips straight past
				// the rebuild and leaves the existing labels in place.
				this.commentsBool[24] = true;
			}
		}
		else
		{
			// The no-comment popup is switched on here, but the main popup was already opened by
			// the click handler.
			this.territoryCommentPopUPNoComment.SetActive(true);
		}
	}

	/// <summary>
	/// Click handler for territory 25. It follows the same routing as the Cairo handler, using
	/// index 25 and the CavitePhillipines builder.
	/// </summary>
	public void CavitePhillipinesCommentClick()
	{
		if (int.Parse(PlayerPrefs.GetString("territoriesLevel25")) >= 1)
		{
			this.territoryCommentPopUP.SetActive(true);
			// The preference is read on every click, so changing it switches later clicks between
			// the stats and review paths.
			if (PlayerPrefs.GetInt("viewforthestatsuser") == 1)
			{
				this.commentsOldNewBool[25] = true;
				this.StatsClick();
				// activeSelf reads only this object's own flag, so the check follows whether the
				// last build for this territory hid the marker.
				if (this.TerritoryNotifyObjects[25].activeSelf)
				{
					this.statsReviewNotify.SetActive(true);
				}
			}
			else
			{
				this.CommentsCommonScrollView.SetActive(true);
				this.CommentsReviewOnly.SetActive(true);
				this.CommentsStatsAndReview.SetActive(false);
				// The three layout toggles above run first, so the builder fills labels inside the
				// review-only view.
				this.CavitePhillipinesOldNewClick();
			}
		}
	}

	/// <summary>
	/// Builder for territory 25, using the CavitePhillipines keys. The shared label arrays are
	/// overwritten in full, so the labels show whichever territory was built last.
	/// </summary>
	private void CavitePhillipinesOldNewClick()
	{
		if (int.Parse(PlayerPrefs.GetString("territoriesLevel25")) >= 1 && PlayerPrefs.GetInt("CavitePhillipinesCount") > 0)
		{
			if (!this.commentsBool[25])
			{
				PlayerPrefs.SetInt("CavitePhillipinesTotalCount", PlayerPrefs.GetInt("CavitePhillipinesCount"));
				this.TerritoryNotifyObjects[25].SetActive(false);
				this.ymax = 0;
				// With a count of 5, tabs 0 to 4 land at y 0, -140, -280, -420 and -560.
				for (int i = 0; i < PlayerPrefs.GetInt("CavitePhillipinesCount"); i++)
				{
					this.CommentPopUpactiveTabs[i].SetActive(true);
					this.CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, -140 * this.ymax, 0f);
					this.ymax++;
				}
				for (int j = 0; j < 20; j++)
				{
					// Both conditions read slot j afresh. If the previous pass cleared slot j
					// after moving it down, this pass can move slot j+1 into it.
					if (PlayerPrefs.GetString("CavitePhillipinesSaveName" + (j + 1)) != string.Empty && PlayerPrefs.GetString("CavitePhillipinesSaveName" + j) == string.Empty)
					{
						PlayerPrefs.SetString("CavitePhillipinesSaveName" + j, PlayerPrefs.GetString("CavitePhillipinesSaveName" + (j + 1)));
						PlayerPrefs.SetString("CavitePhillipinesSaveDesp" + j, PlayerPrefs.GetString("CavitePhillipinesSaveDesp" + (j + 1)));
						PlayerPrefs.SetString("CavitePhillipinesSaveName" + (j + 1), string.Empty);
						PlayerPrefs.SetString("CavitePhillipinesSaveDesp" + (j + 1), string.Empty);
					}
					else if (PlayerPrefs.GetString("CavitePhillipinesSaveName" + j) == string.Empty)
					{
						int nameIndex = UnityEngine.Random.Range(0, this.commentPlayerNames.Length);
						PlayerPrefs.SetString("CavitePhillipinesSaveName" + j, this.commentPlayerNames[nameIndex]);
						// The name has already been written before the language is checked, so the
						// name and the description are picked independently.
						if (LocalizationManager.CurrentLanguageCode == "en")
						{
							int descIndex = UnityEngine.Random.Range(0, this.commentPlayerDescEnglish.Length);
							PlayerPrefs.SetString("CavitePhillipinesSaveDesp" + j, this.commentPlayerDescEnglish[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "es")
						{
							int descIndex = UnityEngine.Random.Range(0, this.commentPlayerDescSpanish.Length);
							PlayerPrefs.SetString("CavitePhillipinesSaveDesp" + j, this.commentPlayerDescSpanish[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "de")
						{
							int descIndex = UnityEngine.Random.Range(0, this.commentPlayerDescGerman.Length);
							PlayerPrefs.SetString("CavitePhillipinesSaveDesp" + j, this.commentPlayerDescGerman[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "fr")
						{
							int descIndex = UnityEngine.Random.Range(0, this.commentPlayerDescFrench.Length);
							PlayerPrefs.SetString("CavitePhillipinesSaveDesp" + j, this.commentPlayerDescFrench[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "zh")
						{
							int descIndex = UnityEngine.Random.Range(0, this.commentPlayerDescChinese.Length);
							PlayerPrefs.SetString("CavitePhillipinesSaveDesp" + j, this.commentPlayerDescChinese[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "ru")
						{
							int descIndex = UnityEngine.Random.Range(0, this.commentPlayerDescRussian.Length);
							PlayerPrefs.SetString("CavitePhillipinesSaveDesp" + j, this.commentPlayerDescRussian[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "pl")
						{
							int descIndex = UnityEngine.Random.Range(0, this.commentPlayerDescPolish.Length);
							PlayerPrefs.SetString("CavitePhillipinesSaveDesp" + j, this.commentPlayerDescPolish[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "pt")
						{
							int descIndex = UnityEngine.Random.Range(0, this.commentPlayerDescPortuguese.Length);
							PlayerPrefs.SetString("CavitePhillipinesSaveDesp" + j, this.commentPlayerDescPortuguese[descIndex]);
						}
					}
					this.commentPlayernameLabel[j].text = PlayerPrefs.GetString("CavitePhillipinesSaveName" + j) + " Says :";
					this.commentDescLabel[j].text = PlayerPrefs.GetString("CavitePhillipinesSaveDesp" + j);
				}
				// The flag marks only territory 25. The flags of the other territories are left as
				// they were, so each one builds once on its own.
				this.commentsBool[25] = true;
			}
		}
		else
		{
			// This runs whenever the level or count check fails, including on repeated clicks.
			this.territoryCommentPopUPNoComment.SetActive(true);
		}
	}

	/// <summary>
	/// Click handler for territory 26. The level key is territoriesLevel26 and every shared array
	/// is indexed at 26.
	/// </summary>
	public void CaracasVenezuelaCommentClick()
	{
		// Parsing happens before anything is shown, so a non-numeric level throws before any popup
		// opens.
		if (int.Parse(PlayerPrefs.GetString("territoriesLevel26")) >= 1)
		{
			this.territoryCommentPopUP.SetActive(true);
			if (PlayerPrefs.GetInt("viewforthestatsuser") == 1)
			{
				// The flag is set only on the stats path. The review-only path never sets it.
				this.commentsOldNewBool[26] = true;
				this.StatsClick();
				if (this.TerritoryNotifyObjects[26].activeSelf)
				{
					this.statsReviewNotify.SetActive(true);
				}
			}
			else
			{
				this.CommentsCommonScrollView.SetActive(true);
				this.CommentsReviewOnly.SetActive(true);
				this.CommentsStatsAndReview.SetActive(false);
				// This is the only call of the Caracas builder in this code, and it is reached
				// only on the review-only path.
				this.CaracasVenezuelaOldNewClick();
			}
		}
	}

	/// <summary>
	/// Builder for territory 26, using the CaracasVenezuela keys and index 26.
	/// </summary>
	private void CaracasVenezuelaOldNewClick()
	{
		if (int.Parse(PlayerPrefs.GetString("territoriesLevel26")) >= 1 && PlayerPrefs.GetInt("CaracasVenezuelaCount") > 0)
		{
			if (!this.commentsBool[26])
			{
				PlayerPrefs.SetInt("CaracasVenezuelaTotalCount", PlayerPrefs.GetInt("CaracasVenezuelaCount"));
				this.TerritoryNotifyObjects[26].SetActive(false);
				this.ymax = 0;
				// Tabs are switched on but never off here, so any that were active from a larger
				// count stay visible.
				for (int i = 0; i < PlayerPrefs.GetInt("CaracasVenezuelaCount"); i++)
				{
					this.CommentPopUpactiveTabs[i].SetActive(true);
					this.CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, -140 * this.ymax, 0f);
					this.ymax++;
				}
				// Gap closing moves at most one step per slot per pass. A gap two slots wide is
				// filled at random rather than closed by a shift.
				for (int j = 0; j < 20; j++)
				{
					if (PlayerPrefs.GetString("CaracasVenezuelaSaveName" + (j + 1)) != string.Empty && PlayerPrefs.GetString("CaracasVenezuelaSaveName" + j) == string.Empty)
					{
						PlayerPrefs.SetString("CaracasVenezuelaSaveName" + j, PlayerPrefs.GetString("CaracasVenezuelaSaveName" + (j + 1)));
						PlayerPrefs.SetString("CaracasVenezuelaSaveDesp" + j, PlayerPrefs.GetString("CaracasVenezuelaSaveDesp" + (j + 1)));
						PlayerPrefs.SetString("CaracasVenezuelaSaveName" + (j + 1), string.Empty);
						PlayerPrefs.SetString("CaracasVenezuelaSaveDesp" + (j + 1), string.Empty);
					}
					else if (PlayerPrefs.GetString("CaracasVenezuelaSaveName" + j) == string.Empty)
					{
						int nameIndex = UnityEngine.Random.Range(0, this.commentPlayerNames.Length);
						PlayerPrefs.SetString("CaracasVenezuelaSaveName" + j, this.commentPlayerNames[nameIndex]);
						// Each language reads from its own array, so every language array must be
						// non-empty for a slot to be filled in that language.
						if (LocalizationManager.CurrentLanguageCode == "en")
						{
							int descIndex = UnityEngine.Random.Range(0, this.commentPlayerDescEnglish.Length);
							PlayerPrefs.SetString("CaracasVenezuelaSaveDesp" + j, this.commentPlayerDescEnglish[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "es")
						{
							int descIndex = UnityEngine.Random.Range(0, this.commentPlayerDescSpanish.Length);
							PlayerPrefs.SetString("CaracasVenezuelaSaveDesp" + j, this.commentPlayerDescSpanish[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "de")
						{
							int descIndex = UnityEngine.Random.Range(0, this.commentPlayerDescGerman.Length);
							PlayerPrefs.SetString("CaracasVenezuelaSaveDesp" + j, this.commentPlayerDescGerman[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "fr")
						{
							int descIndex = UnityEngine.Random.Range(0, this.commentPlayerDescFrench.Length);
							PlayerPrefs.SetString("CaracasVenezuelaSaveDesp" + j, this.commentPlayerDescFrench[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "zh")
						{
							int descIndex = UnityEngine.Random.Range(0, this.commentPlayerDescChinese.Length);
							PlayerPrefs.SetString("CaracasVenezuelaSaveDesp" + j, this.commentPlayerDescChinese[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "ru")
						{
							int descIndex = UnityEngine.Random.Range(0, this.commentPlayerDescRussian.Length);
							PlayerPrefs.SetString("CaracasVenezuelaSaveDesp" + j, this.commentPlayerDescRussian[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "pl")
						{
							int descIndex = UnityEngine.Random.Range(0, this.commentPlayerDescPolish.Length);
							PlayerPrefs.SetString("CaracasVenezuelaSaveDesp" + j, this.commentPlayerDescPolish[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "pt")
						{
							int descIndex = UnityEngine.Random.Range(0, this.commentPlayerDescPortuguese.Length);
							PlayerPrefs.SetString("CaracasVenezuelaSaveDesp" + j, this.commentPlayerDescPortuguese[descIndex]);
						}
					}
					this.commentPlayernameLabel[j].text = PlayerPrefs.GetString("CaracasVenezuelaSaveName" + j) + " Says :";
					// The description label can stay empty while the name label is set, when the
					// language code matches none of the eight checks.
					this.commentDescLabel[j].text = PlayerPrefs.GetString("CaracasVenezuelaSaveDesp" + j);
				}
				this.commentsBool[26] = true;
			}
		}
		else
		{
			// A zero count leads here before commentsBool is checked, so even a territory already
			// built shows the no-comment popup once its count drops to zero.
			this.territoryCommentPopUPNoComment.SetActive(true);
		}
	}

	/// <summary>
	/// Click handler for territory 27. Like the others, it opens territoryCommentPopUP before
	/// choosing a path, so the popup is active on both paths.
	/// </summary>
	public void TunisTunisiaCommentClick()
	{
		if (int.Parse(PlayerPrefs.GetString("territoriesLevel27")) >= 1)
		{
			this.territoryCommentPopUP.SetActive(true);
			// The stats path sets commentsOldNewBool[27] and defers everything else to StatsClick.
			if (PlayerPrefs.GetInt("viewforthestatsuser") == 1)
			{
				this.commentsOldNewBool[27] = true;
				this.StatsClick();
				if (this.TerritoryNotifyObjects[27].activeSelf)
				{
					this.statsReviewNotify.SetActive(true);
				}
			}
			else
			{
				this.CommentsCommonScrollView.SetActive(true);
				this.CommentsReviewOnly.SetActive(true);
				this.CommentsStatsAndReview.SetActive(false);
				// The builder's own level check repeats the one above, and only its count check
				// can then send the click to the no-comment popup.
				this.TunisTunisiaOldNewClick();
			}
		}
	}

	/// <summary>
	/// Builder for territory 27, using the TunisTunisia keys and index 27.
	/// </summary>
	private void TunisTunisiaOldNewClick()
	{
		if (int.Parse(PlayerPrefs.GetString("territoriesLevel27")) >= 1 && PlayerPrefs.GetInt("TunisTunisiaCount") > 0)
		{
			if (!this.commentsBool[27])
			{
				PlayerPrefs.SetInt("TunisTunisiaTotalCount", PlayerPrefs.GetInt("TunisTunisiaCount"));
				this.TerritoryNotifyObjects[27].SetActive(false);
				this.ymax = 0;
				// The loop bound comes from the stored count, not from the number of filled slots,
				// so the two can differ.
				for (int i = 0; i < PlayerPrefs.GetInt("TunisTunisiaCount"); i++)
				{
					this.CommentPopUpactiveTabs[i].SetActive(true);
					this.CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, -140 * this.ymax, 0f);
					this.ymax++;
				}
				// Filling runs in slot order. A moved entry lands in slot j before slot j+1 is
				// looked at on the next pass.
				for (int j = 0; j < 20; j++)
				{
					if (PlayerPrefs.GetString("TunisTunisiaSaveName" + (j + 1)) != string.Empty && PlayerPrefs.GetString("TunisTunisiaSaveName" + j) == string.Empty)
					{
						PlayerPrefs.SetString("TunisTunisiaSaveName" + j, PlayerPrefs.GetString("TunisTunisiaSaveName" + (j + 1)));
						PlayerPrefs.SetString("TunisTunisiaSaveDesp" + j, PlayerPrefs.GetString("TunisTunisiaSaveDesp" + (j + 1)));
						PlayerPrefs.SetString("TunisTunisiaSaveName" + (j + 1), string.Empty);
						PlayerPrefs.SetString("TunisTunisiaSaveDesp" + (j + 1), string.Empty);
					}
					else if (PlayerPrefs.GetString("TunisTunisiaSaveName" + j) == string.Empty)
					{
						int nameIndex = UnityEngine.Random.Range(0, this.commentPlayerNames.Length);
						PlayerPrefs.SetString("TunisTunisiaSaveName" + j, this.commentPlayerNames[nameIndex]);
						// All eight checks run on every fill even after one has matched. Each
						// check compares against the current code, which does not change between
						// them.
						if (LocalizationManager.CurrentLanguageCode == "en")
						{
							int descIndex = UnityEngine.Random.Range(0, this.commentPlayerDescEnglish.Length);
							PlayerPrefs.SetString("TunisTunisiaSaveDesp" + j, this.commentPlayerDescEnglish[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "es")
						{
							int descIndex = UnityEngine.Random.Range(0, this.commentPlayerDescSpanish.Length);
							PlayerPrefs.SetString("TunisTunisiaSaveDesp" + j, this.commentPlayerDescSpanish[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "de")
						{
							int descIndex = UnityEngine.Random.Range(0, this.commentPlayerDescGerman.Length);
							PlayerPrefs.SetString("TunisTunisiaSaveDesp" + j, this.commentPlayerDescGerman[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "fr")
						{
							int descIndex = UnityEngine.Random.Range(0, this.commentPlayerDescFrench.Length);
							PlayerPrefs.SetString("TunisTunisiaSaveDesp" + j, this.commentPlayerDescFrench[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "zh")
						{
							int descIndex = UnityEngine.Random.Range(0, this.commentPlayerDescChinese.Length);
							PlayerPrefs.SetString("TunisTunisiaSaveDesp" + j, this.commentPlayerDescChinese[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "ru")
						{
							int descIndex = UnityEngine.Random.Range(0, this.commentPlayerDescRussian.Length);
							PlayerPrefs.SetString("TunisTunisiaSaveDesp" + j, this.commentPlayerDescRussian[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "pl")
						{
							int descIndex = UnityEngine.Random.Range(0, this.commentPlayerDescPolish.Length);
							PlayerPrefs.SetString("TunisTunisiaSaveDesp" + j, this.commentPlayerDescPolish[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "pt")
						{
							int descIndex = UnityEngine.Random.Range(0, this.commentPlayerDescPortuguese.Length);
							PlayerPrefs.SetString("TunisTunisiaSaveDesp" + j, this.commentPlayerDescPortuguese[descIndex]);
						}
					}
					this.commentPlayernameLabel[j].text = PlayerPrefs.GetString("TunisTunisiaSaveName" + j) + " Says :";
					this.commentDescLabel[j].text = PlayerPrefs.GetString("TunisTunisiaSaveDesp" + j);
				}
				// Setting the flag last means a repeated review-only click shows the popup with
				// the labels from this build.
				this.commentsBool[27] = true;
			}
		}
		else
		{
			// The no-comment object is switched on without turning off the review layout chosen by
			// the click handler.
			this.territoryCommentPopUPNoComment.SetActive(true);
		}
	}

	/// <summary>
	/// Click handler for territory 28. It routes the same way as the handlers above, with the
	/// MogadishuSomalia builder on the review-only path.
	/// </summary>
	public void MogadishuSomaliaCommentClick()
	{
		// A level key that is missing or empty makes int.Parse throw, so the handler needs
		// territoriesLevel28 to have been saved first.
		if (int.Parse(PlayerPrefs.GetString("territoriesLevel28")) >= 1)
		{
			this.territoryCommentPopUP.SetActive(true);
			// When the value is 1, the review list for this territory is not built from this
			// click.
			if (PlayerPrefs.GetInt("viewforthestatsuser") == 1)
			{
				this.commentsOldNewBool[28] = true;
				// StatsClick runs right after commentsOldNewBool[28] is set, and the notify check
				// follows only after it returns.
				this.StatsClick();
				if (this.TerritoryNotifyObjects[28].activeSelf)
				{
					this.statsReviewNotify.SetActive(true);
				}
			}
			else
			{
				// These layout objects are shared by all territories, so switching them here
				// changes the view for whichever territory opens next.
				this.CommentsCommonScrollView.SetActive(true);
				this.CommentsReviewOnly.SetActive(true);
				this.CommentsStatsAndReview.SetActive(false);
				// The builder runs its own level and count checks and may show the no-comment
				// popup instead of filling the list.
				this.MogadishuSomaliaOldNewClick();
			}
		}
	}
}
