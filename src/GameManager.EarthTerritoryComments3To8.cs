/*
 * Shows stored player comments in a popup for territory indexes 3 to 8, as part of a partial
 * GameManager. The public click handlers first require the territory's level to be at least 1 and
 * open the comment popup. They then either go to the stats view, or show a review-only layout and
 * call that territory's fill routine. A fill routine runs only while the territory's commentsBool
 * flag is false. It lays out one tab per saved comment, compacts and tops up the numbered
 * PlayerPrefs name and description slots with random entries in the current language, and copies
 * 20 of them into labels. All territories share the ymax field, the tab and label arrays, and the
 * per-index flag and notify arrays, always using the same index for the same territory.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using I2.Loc;
using System;

using System.Text;

public partial class GameManager : MonoBehaviour 
{
	#region  CUBA CAPITAL January-2021.........
	/// <summary>
	/// Fills the comment popup for territory index 3 from the keys prefixed HavanaCuba. While
	/// commentsBool[3] is true, a call that passes the level and count check does nothing at all:
	/// no layout and no no-comment popup.
	/// </summary>
	void HavanaCubaOldNewClick()
	{
		// territoriesLevel3 must hold integer text, because int.Parse throws FormatException on an
		// empty or non-numeric string. A count of 0 or less sends control to the no-comment popup
		// even when the level check passes.
		if(int.Parse(PlayerPrefs.GetString("territoriesLevel3")) >= 1 && PlayerPrefs.GetInt("HavanaCubaCount") > 0)
		{
			if(!commentsBool[3])
			{
				// Copies the current count into the total key at the moment the popup is filled,
				// so the two are equal right after this call.
				PlayerPrefs.SetInt("HavanaCubaTotalCount",PlayerPrefs.GetInt("HavanaCubaCount"));
				// Turns off the notify marker for index 3, so a later check of its activeSelf sees
				// it as inactive.
				TerritoryNotifyObjects[3].SetActive(false);
				// ymax is a shared field that the other territories also advance, so it must go
				// back to 0 here, or the tabs would start below the top.
				ymax=0;
				// ymax equals i on every pass, so a count of 3 places tabs 0, 1 and 2 at y 0, -140
				// and -280. The count must not exceed the length of CommentPopUpactiveTabs, and
				// tabs past the count are not turned off here.
				for(int i=0;i<PlayerPrefs.GetInt("HavanaCubaCount");i++)
				{
					CommentPopUpactiveTabs[i].SetActive(true);
					CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0,-140*ymax,0);
					ymax++;
				}			
				// Labels are written for all 20 slots whatever the count is, so both label arrays
				// need at least 20 entries.
				for(int i=0;i<20;i++)
				{
					// Single pass over slots 0 to 19 that closes gaps. When slot i is empty and
					// slot i+1 is filled, the entry moves down one slot and i+1 is cleared, so the
					// next iteration sees that hole. Example: slots [empty, A, B, empty] become
					// [A, B, then a random entry in slot 2]. Slot 20 is read as i+1 and only ever
					// cleared. Every PlayerPrefs key for the territory therefore runs from
					// SaveName0 to SaveName20.
					if(PlayerPrefs.GetString("HavanaCubaSaveName"+(i+1))!=string.Empty && PlayerPrefs.GetString("HavanaCubaSaveName"+i)==string.Empty)
					{
						// The name and the description move as a pair, so slot i keeps a matching
						// name and text.
						PlayerPrefs.SetString("HavanaCubaSaveName"+i,PlayerPrefs.GetString("HavanaCubaSaveName"+(i+1)));
						PlayerPrefs.SetString("HavanaCubaSaveDesp"+i,PlayerPrefs.GetString("HavanaCubaSaveDesp"+(i+1)));
						
						// Clearing slot i+1 right after the move is what lets the empty slot
						// travel up one place on each pass.
						PlayerPrefs.SetString("HavanaCubaSaveName"+(i+1),string.Empty);
						PlayerPrefs.SetString("HavanaCubaSaveDesp"+(i+1),string.Empty);
					}
					else if(PlayerPrefs.GetString("HavanaCubaSaveName"+i)==string.Empty)
					{
						// The integer overload of Random.Range excludes its upper bound, so the
						// index runs from 0 to Length-1. The names array must not be empty.
						int randNameID = UnityEngine.Random.Range(0, commentPlayerNames.Length);
						PlayerPrefs.SetString("HavanaCubaSaveName"+i, commentPlayerNames[randNameID]);
						
						// The language checks are separate ifs. The codes differ, so at most one
						// of them matches. If none of the eight codes matches, the slot still gets
						// a new name, but its description key keeps whatever it held before.
						if(LocalizationManager.CurrentLanguageCode=="en")
						{
							int randDescID = UnityEngine.Random.Range(0, commentPlayerDescEnglish.Length);
							PlayerPrefs.SetString("HavanaCubaSaveDesp"+i, commentPlayerDescEnglish[randDescID]);
						}
						if(LocalizationManager.CurrentLanguageCode=="es")
						{
							int randDescID = UnityEngine.Random.Range(0, commentPlayerDescSpanish.Length);
							PlayerPrefs.SetString("HavanaCubaSaveDesp"+i, commentPlayerDescSpanish[randDescID]);
						}
						if(LocalizationManager.CurrentLanguageCode=="de")
						{
							int randDescID = UnityEngine.Random.Range(0, commentPlayerDescGerman.Length);
							PlayerPrefs.SetString("HavanaCubaSaveDesp"+i, commentPlayerDescGerman[randDescID]);
						}
						if(LocalizationManager.CurrentLanguageCode=="fr")
						{
							int randDescID = UnityEngine.Random.Range(0, commentPlayerDescFrench.Length);
							PlayerPrefs.SetString("HavanaCubaSaveDesp"+i, commentPlayerDescFrench[randDescID]);
						}
						if(LocalizationManager.CurrentLanguageCode=="zh")
						{
							int randDescID = UnityEngine.Random.Range(0, commentPlayerDescChinese.Length);
							PlayerPrefs.SetString("HavanaCubaSaveDesp"+i, commentPlayerDescChinese[randDescID]);
						}
						
						if(LocalizationManager.CurrentLanguageCode=="ru")
						{
							int randDescID = UnityEngine.Random.Range(0, commentPlayerDescRussian.Length);
							PlayerPrefs.SetString("HavanaCubaSaveDesp"+i, commentPlayerDescRussian[randDescID]);
						}
						if(LocalizationManager.CurrentLanguageCode=="pl")
						{
							int randDescID = UnityEngine.Random.Range(0, commentPlayerDescPolish.Length);
							PlayerPrefs.SetString("HavanaCubaSaveDesp"+i, commentPlayerDescPolish[randDescID]);
						}

						if(LocalizationManager.CurrentLanguageCode=="pt")
						{
							int randDescID = UnityEngine.Random.Range(0, commentPlayerDescPortuguese.Length);
							PlayerPrefs.SetString("HavanaCubaSaveDesp"+i, commentPlayerDescPortuguese[randDescID]);
						}
					}
					
					// The label shows the name stored in slot i after the compaction above,
					// followed by " Says :".
					commentPlayernameLabel[i].text = 	PlayerPrefs.GetString("HavanaCubaSaveName"+i)+" Says :";
					commentDescLabel[i].text = 	PlayerPrefs.GetString("HavanaCubaSaveDesp"+i);
				}
				// Set only after all 20 labels are written. Repeat clicks then skip the block and
				// keep the same random names instead of drawing new ones.
				commentsBool[3] = true;
				
			}
		}
		else
		{
			// Reached when territoriesLevel3 is below 1 or HavanaCubaCount is 0 or less.
			territoryCommentPopUPNoComment.SetActive(true);
		}
	}
    #endregion


    #region  ATHENS GREECE January-2021.........
    /// <summary>
    /// Opens the comments for territory index 4. If territoriesLevel4 is below 1, nothing is shown,
    /// not even the no-comment popup.
    /// </summary>
    public void AthensGreeceCommentClick()
	{
		// Same integer-text rule as the other level keys. A missing key reads as an empty string
		// and makes int.Parse throw.
		if(int.Parse(PlayerPrefs.GetString("territoriesLevel4")) >= 1)
		{
			// The main popup is opened before the layout is chosen, so both branches below run
			// with it visible.
			territoryCommentPopUP.SetActive(true);
			
				if(PlayerPrefs.GetInt("viewforthestatsuser") == 1)
				{
				
					// The old/new flag for index 4 is set before StatsClick is called, so it
					// already holds true during that call.
					commentsOldNewBool[4] = true;
					StatsClick();
					// The fill routine is not called on this path, so the territory's notify
					// marker keeps its state here. When it is active, statsReviewNotify is turned
					// on as well.
					if(TerritoryNotifyObjects[4].activeSelf)
					{
						statsReviewNotify.SetActive(true);
					}
				}
				else
				{
					// Review-only layout: the shared scroll view and the review-only panel are
					// turned on, and the combined stats-and-review panel is turned off before the
					// fill.
					CommentsCommonScrollView.SetActive(true);
					CommentsReviewOnly.SetActive(true);
					CommentsStatsAndReview.SetActive(false);
					AthensGreeceOldNewClick();
				}
			
		}
	}
	/// <summary>
	/// Same fill sequence as index 3, using keys prefixed AthensGreece, territoriesLevel4 and slot
	/// 4 of commentsBool and TerritoryNotifyObjects.
	/// </summary>
	void AthensGreeceOldNewClick()
	{
		if(int.Parse(PlayerPrefs.GetString("territoriesLevel4")) >= 1 && PlayerPrefs.GetInt("AthensGreeceCount") > 0)
		{
			if(!commentsBool[4])
			{
				PlayerPrefs.SetInt("AthensGreeceTotalCount",PlayerPrefs.GetInt("AthensGreeceCount"));
				TerritoryNotifyObjects[4].SetActive(false);
				ymax=0;
			
				// The count is read from PlayerPrefs on every loop test. With a count of 5, tabs 0
				// to 4 end at y 0, -140, -280, -420 and -560.
				for(int i=0;i<PlayerPrefs.GetInt("AthensGreeceCount");i++)
				{
					CommentPopUpactiveTabs[i].SetActive(true);
					CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0,-140*ymax,0);
					ymax++;
				}			
			
				for(int i=0;i<20;i++)
				{
					// Slot indexes run from 0 to 20. The read of slot i+1 at i=19 is why a 21st
					// key exists, and that slot can only be emptied.
					if(PlayerPrefs.GetString("AthensGreeceSaveName"+(i+1))!=string.Empty && PlayerPrefs.GetString("AthensGreeceSaveName"+i)==string.Empty)
					{
						PlayerPrefs.SetString("AthensGreeceSaveName"+i,PlayerPrefs.GetString("AthensGreeceSaveName"+(i+1)));
						PlayerPrefs.SetString("AthensGreeceSaveDesp"+i,PlayerPrefs.GetString("AthensGreeceSaveDesp"+(i+1)));
				
						PlayerPrefs.SetString("AthensGreeceSaveName"+(i+1),string.Empty);
						PlayerPrefs.SetString("AthensGreeceSaveDesp"+(i+1),string.Empty);
					}
					else if(PlayerPrefs.GetString("AthensGreeceSaveName"+i)==string.Empty)
					{
						// Drawn only for slots that are still empty after the move test, so
						// existing entries are never replaced.
						int randNameID = UnityEngine.Random.Range(0, commentPlayerNames.Length);
						PlayerPrefs.SetString("AthensGreeceSaveName"+i, commentPlayerNames[randNameID]);
					
						if(LocalizationManager.CurrentLanguageCode=="en")
						{
							int randDescID = UnityEngine.Random.Range(0, commentPlayerDescEnglish.Length);
							PlayerPrefs.SetString("AthensGreeceSaveDesp"+i, commentPlayerDescEnglish[randDescID]);
						}
						if(LocalizationManager.CurrentLanguageCode=="es")
						{
							int randDescID = UnityEngine.Random.Range(0, commentPlayerDescSpanish.Length);
							PlayerPrefs.SetString("AthensGreeceSaveDesp"+i, commentPlayerDescSpanish[randDescID]);
						}
						if(LocalizationManager.CurrentLanguageCode=="de")
						{
							int randDescID = UnityEngine.Random.Range(0, commentPlayerDescGerman.Length);
							PlayerPrefs.SetString("AthensGreeceSaveDesp"+i, commentPlayerDescGerman[randDescID]);
						}
						if(LocalizationManager.CurrentLanguageCode=="fr")
						{
							int randDescID = UnityEngine.Random.Range(0, commentPlayerDescFrench.Length);
							PlayerPrefs.SetString("AthensGreeceSaveDesp"+i, commentPlayerDescFrench[randDescID]);
						}
						if(LocalizationManager.CurrentLanguageCode=="zh")
						{
							int randDescID = UnityEngine.Random.Range(0, commentPlayerDescChinese.Length);
							PlayerPrefs.SetString("AthensGreeceSaveDesp"+i, commentPlayerDescChinese[randDescID]);
						}
					
						if(LocalizationManager.CurrentLanguageCode=="ru")
						{
							int randDescID = UnityEngine.Random.Range(0, commentPlayerDescRussian.Length);
							PlayerPrefs.SetString("AthensGreeceSaveDesp"+i, commentPlayerDescRussian[randDescID]);
						}
						if(LocalizationManager.CurrentLanguageCode=="pl")
						{
							int randDescID = UnityEngine.Random.Range(0, commentPlayerDescPolish.Length);
							PlayerPrefs.SetString("AthensGreeceSaveDesp"+i, commentPlayerDescPolish[randDescID]);
						}

						if(LocalizationManager.CurrentLanguageCode=="pt")
						{
							int randDescID = UnityEngine.Random.Range(0, commentPlayerDescPortuguese.Length);
							PlayerPrefs.SetString("AthensGreeceSaveDesp"+i, commentPlayerDescPortuguese[randDescID]);
						}
					}
				
					// Runs for every slot, whether it was moved, newly filled or left alone.
					commentPlayernameLabel[i].text = PlayerPrefs.GetString("AthensGreeceSaveName"+i)+" Says :";
					commentDescLabel[i].text = 	PlayerPrefs.GetString("AthensGreeceSaveDesp"+i);
				}
				// Blocks later fills for index 4 while it stays true.
				commentsBool[4] = true;
			
			}
		}
		else
		{
			// Also shown after the handler has already opened territoryCommentPopUP, so both
			// popups are active together.
			territoryCommentPopUPNoComment.SetActive(true);
		}
	}
    #endregion


    #region  TOKYO JAPAN January-2021.........
    /// <summary>
    /// Entry point for index 5. It follows the same gate and routing as the other handlers, but
    /// with territoriesLevel5 and the Tokyo fill routine.
    /// </summary>
    public void TokyoJapanCommentClick()
	{
		if(int.Parse(PlayerPrefs.GetString("territoriesLevel5")) >= 1)
		{
			territoryCommentPopUP.SetActive(true);
			// A stored value of exactly 1 selects the stats path. Any other value, including the
			// default 0 for a missing key, selects the review-only path.
			if(PlayerPrefs.GetInt("viewforthestatsuser") == 1)
			{
				commentsOldNewBool[5] = true;
				StatsClick();
				// Checked after StatsClick returns, so the check reads the marker as it stands
				// after that call.
				if(TerritoryNotifyObjects[5].activeSelf)
				{
					statsReviewNotify.SetActive(true);
				}
			}
			else
			{
				// These three objects are shared by every territory, so a click always sets all
				// three again instead of relying on their earlier state.
				CommentsCommonScrollView.SetActive(true);
				CommentsReviewOnly.SetActive(true);
				CommentsStatsAndReview.SetActive(false);
				TokyoJapanOldNewClick();
			}
		}
	}
	/// <summary>
	/// Fill routine for index 5 with keys prefixed TokyoJapan.
	/// </summary>
	void TokyoJapanOldNewClick()
	{
		if(int.Parse(PlayerPrefs.GetString("territoriesLevel5")) >= 1 && PlayerPrefs.GetInt("TokyoJapanCount") > 0)
		{
			if(!commentsBool[5])
			{
				// The total is written even when every slot already holds a comment, so it always
				// mirrors the count at fill time.
				PlayerPrefs.SetInt("TokyoJapanTotalCount",PlayerPrefs.GetInt("TokyoJapanCount"));
				TerritoryNotifyObjects[5].SetActive(false);
				ymax=0;
				// Positions depend only on the index: tab i sits at y = -140 * i.
				for(int i=0;i<PlayerPrefs.GetInt("TokyoJapanCount");i++)
				{
					CommentPopUpactiveTabs[i].SetActive(true);
					CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0,-140*ymax,0);
					ymax++;
				}			
				for(int i=0;i<20;i++)
				{
					// Example: slots 0 to 2 are empty and slot 3 holds A. At i=0 and i=1 the test
					// fails and random entries fill slots 0 and 1. At i=2, A moves down and slot 3
					// is cleared, and at i=3 that empty slot gets a random entry.
					if(PlayerPrefs.GetString("TokyoJapanSaveName"+(i+1))!=string.Empty && PlayerPrefs.GetString("TokyoJapanSaveName"+i)==string.Empty)
					{
						PlayerPrefs.SetString("TokyoJapanSaveName"+i,PlayerPrefs.GetString("TokyoJapanSaveName"+(i+1)));
						PlayerPrefs.SetString("TokyoJapanSaveDesp"+i,PlayerPrefs.GetString("TokyoJapanSaveDesp"+(i+1)));
						
						PlayerPrefs.SetString("TokyoJapanSaveName"+(i+1),string.Empty);
						PlayerPrefs.SetString("TokyoJapanSaveDesp"+(i+1),string.Empty);
					}
					else if(PlayerPrefs.GetString("TokyoJapanSaveName"+i)==string.Empty)
					{
						// The random name is written before the description, so a slot whose
						// language matches no code still ends with a non-empty name.
						int randNameID = UnityEngine.Random.Range(0, commentPlayerNames.Length);
						PlayerPrefs.SetString("TokyoJapanSaveName"+i, commentPlayerNames[randNameID]);
						
						if(LocalizationManager.CurrentLanguageCode=="en")
						{
							int randDescID = UnityEngine.Random.Range(0, commentPlayerDescEnglish.Length);
							PlayerPrefs.SetString("TokyoJapanSaveDesp"+i, commentPlayerDescEnglish[randDescID]);
						}
						if(LocalizationManager.CurrentLanguageCode=="es")
						{
							int randDescID = UnityEngine.Random.Range(0, commentPlayerDescSpanish.Length);
							PlayerPrefs.SetString("TokyoJapanSaveDesp"+i, commentPlayerDescSpanish[randDescID]);
						}
						if(LocalizationManager.CurrentLanguageCode=="de")
						{
							int randDescID = UnityEngine.Random.Range(0, commentPlayerDescGerman.Length);
							PlayerPrefs.SetString("TokyoJapanSaveDesp"+i, commentPlayerDescGerman[randDescID]);
						}
						if(LocalizationManager.CurrentLanguageCode=="fr")
						{
							int randDescID = UnityEngine.Random.Range(0, commentPlayerDescFrench.Length);
							PlayerPrefs.SetString("TokyoJapanSaveDesp"+i, commentPlayerDescFrench[randDescID]);
						}
						if(LocalizationManager.CurrentLanguageCode=="zh")
						{
							int randDescID = UnityEngine.Random.Range(0, commentPlayerDescChinese.Length);
							PlayerPrefs.SetString("TokyoJapanSaveDesp"+i, commentPlayerDescChinese[randDescID]);
						}
						
						if(LocalizationManager.CurrentLanguageCode=="ru")
						{
							int randDescID = UnityEngine.Random.Range(0, commentPlayerDescRussian.Length);
							PlayerPrefs.SetString("TokyoJapanSaveDesp"+i, commentPlayerDescRussian[randDescID]);
						}
						if(LocalizationManager.CurrentLanguageCode=="pl")
						{
							int randDescID = UnityEngine.Random.Range(0, commentPlayerDescPolish.Length);
							PlayerPrefs.SetString("TokyoJapanSaveDesp"+i, commentPlayerDescPolish[randDescID]);
						}
						
						
						if(LocalizationManager.CurrentLanguageCode=="pt")
						{
							int randDescID = UnityEngine.Random.Range(0, commentPlayerDescPortuguese.Length);
							PlayerPrefs.SetString("TokyoJapanSaveDesp"+i, commentPlayerDescPortuguese[randDescID]);
						}
					}
					
					// Label index i matches the PlayerPrefs slot index i. Slot 20 is never shown.
					commentPlayernameLabel[i].text = 	PlayerPrefs.GetString("TokyoJapanSaveName"+i)+" Says :";
					commentDescLabel[i].text = 	PlayerPrefs.GetString("TokyoJapanSaveDesp"+i);
				}
				// Marks index 5 as filled.
				commentsBool[5] = true;
				
			}
		}
		else
		{
			// Reached when the index 5 level check or count check fails.
			territoryCommentPopUPNoComment.SetActive(true);
		}
	}
    #endregion


    #region  SAN FRANCISCO USA January-2021.........
    /// <summary>
    /// Entry point for index 6. When territoriesLevel6 parses to 0 or less, the method returns
    /// without changing any UI.
    /// </summary>
    public void SanFranciscoUSACommentClick()
	{
		if(int.Parse(PlayerPrefs.GetString("territoriesLevel6")) >= 1)
		{
			territoryCommentPopUP.SetActive(true);
		
			if(PlayerPrefs.GetInt("viewforthestatsuser") == 1)
			{
				// The index here must match the one passed to TerritoryNotifyObjects below, since
				// both arrays are addressed by territory index.
				commentsOldNewBool[6] = true;
				StatsClick();
				if(TerritoryNotifyObjects[6].activeSelf)
				{
					statsReviewNotify.SetActive(true);
				}
			}
			else
			{
				// Shows the review-only layout and then fills it for index 6.
				CommentsCommonScrollView.SetActive(true);
				CommentsReviewOnly.SetActive(true);
				CommentsStatsAndReview.SetActive(false);
				SanFranciscoUSAOldNewClick();
			}
		}
	}
	/// <summary>
	/// Fill routine for index 6 with keys prefixed SanFranciscoUSA.
	/// </summary>
	void SanFranciscoUSAOldNewClick()
	{
		if(int.Parse(PlayerPrefs.GetString("territoriesLevel6")) >= 1 && PlayerPrefs.GetInt("SanFranciscoUSACount") > 0)
		{
			if(!commentsBool[6])
			{
				PlayerPrefs.SetInt("SanFranciscoUSATotalCount",PlayerPrefs.GetInt("SanFranciscoUSACount"));
				TerritoryNotifyObjects[6].SetActive(false);
				ymax=0;
				// If the count is larger than the number of tab objects, indexing past the array
				// throws before the labels are written and before the flag is set.
				for(int i=0;i<PlayerPrefs.GetInt("SanFranciscoUSACount");i++)
				{
					CommentPopUpactiveTabs[i].SetActive(true);
					CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0,-140*ymax,0);
					ymax++;
				}			
				for(int i=0;i<20;i++)
				{
					// Both the name and the description keys of slot i+1 are cleared after the
					// move, so no stale text is left in the freed slot.
					if(PlayerPrefs.GetString("SanFranciscoUSASaveName"+(i+1))!=string.Empty && PlayerPrefs.GetString("SanFranciscoUSASaveName"+i)==string.Empty)
					{
						PlayerPrefs.SetString("SanFranciscoUSASaveName"+i,PlayerPrefs.GetString("SanFranciscoUSASaveName"+(i+1)));
						PlayerPrefs.SetString("SanFranciscoUSASaveDesp"+i,PlayerPrefs.GetString("SanFranciscoUSASaveDesp"+(i+1)));
						
						PlayerPrefs.SetString("SanFranciscoUSASaveName"+(i+1),string.Empty);
						PlayerPrefs.SetString("SanFranciscoUSASaveDesp"+(i+1),string.Empty);
					}
					else if(PlayerPrefs.GetString("SanFranciscoUSASaveName"+i)==string.Empty)
					{
						// Names come from a single array shared by all languages. Only the
						// description depends on the language code.
						int randNameID = UnityEngine.Random.Range(0, commentPlayerNames.Length);
						PlayerPrefs.SetString("SanFranciscoUSASaveName"+i, commentPlayerNames[randNameID]);
						
						if(LocalizationManager.CurrentLanguageCode=="en")
						{
							int randDescID = UnityEngine.Random.Range(0, commentPlayerDescEnglish.Length);
							PlayerPrefs.SetString("SanFranciscoUSASaveDesp"+i, commentPlayerDescEnglish[randDescID]);
						}
						if(LocalizationManager.CurrentLanguageCode=="es")
						{
							int randDescID = UnityEngine.Random.Range(0, commentPlayerDescSpanish.Length);
							PlayerPrefs.SetString("SanFranciscoUSASaveDesp"+i, commentPlayerDescSpanish[randDescID]);
						}
						if(LocalizationManager.CurrentLanguageCode=="de")
						{
							int randDescID = UnityEngine.Random.Range(0, commentPlayerDescGerman.Length);
							PlayerPrefs.SetString("SanFranciscoUSASaveDesp"+i, commentPlayerDescGerman[randDescID]);
						}
						if(LocalizationManager.CurrentLanguageCode=="fr")
						{
							int randDescID = UnityEngine.Random.Range(0, commentPlayerDescFrench.Length);
							PlayerPrefs.SetString("SanFranciscoUSASaveDesp"+i, commentPlayerDescFrench[randDescID]);
						}
						if(LocalizationManager.CurrentLanguageCode=="zh")
						{
							int randDescID = UnityEngine.Random.Range(0, commentPlayerDescChinese.Length);
							PlayerPrefs.SetString("SanFranciscoUSASaveDesp"+i, commentPlayerDescChinese[randDescID]);
						}
						
						if(LocalizationManager.CurrentLanguageCode=="ru")
						{
							int randDescID = UnityEngine.Random.Range(0, commentPlayerDescRussian.Length);
							PlayerPrefs.SetString("SanFranciscoUSASaveDesp"+i, commentPlayerDescRussian[randDescID]);
						}
						if(LocalizationManager.CurrentLanguageCode=="pl")
						{
							int randDescID = UnityEngine.Random.Range(0, commentPlayerDescPolish.Length);
							PlayerPrefs.SetString("SanFranciscoUSASaveDesp"+i, commentPlayerDescPolish[randDescID]);
						}

						if(LocalizationManager.CurrentLanguageCode=="pt")
						{
							int randDescID = UnityEngine.Random.Range(0, commentPlayerDescPortuguese.Length);
							PlayerPrefs.SetString("SanFranciscoUSASaveDesp"+i, commentPlayerDescPortuguese[randDescID]);
						}
					}
					
					// The name label repeats the stored name with the " Says :" suffix each time
					// the popup is filled.
					commentPlayernameLabel[i].text = 	PlayerPrefs.GetString("SanFranciscoUSASaveName"+i)+" Says :";
					commentDescLabel[i].text = 	PlayerPrefs.GetString("SanFranciscoUSASaveDesp"+i);
				}
				// After this, a further click on index 6 skips the fill while the flag stays true.
				commentsBool[6] = true;
				
			}
		}
		else
		{
			// Reached when the index 6 level check or count check fails.
			territoryCommentPopUPNoComment.SetActive(true);
		}
	}
    #endregion


    #region  VANCOUVER CANADA January-2021.........
    /// <summary>
    /// Entry point for index 7, following the same gate and routing with territoriesLevel7.
    /// </summary>
    public void VancouverCanadaCommentClick()
	{
		if(int.Parse(PlayerPrefs.GetString("territoriesLevel7")) >= 1)
		{
			territoryCommentPopUP.SetActive(true);
		
			if(PlayerPrefs.GetInt("viewforthestatsuser") == 1)
			{
			
				// Sets the index 7 old/new flag before handing control to StatsClick.
				commentsOldNewBool[7] = true;
				StatsClick();
				if(TerritoryNotifyObjects[7].activeSelf)
				{
					statsReviewNotify.SetActive(true);
				}
				
			}
			else
			{
				// Review-only layout, followed by the fill for index 7.
				CommentsCommonScrollView.SetActive(true);
				CommentsReviewOnly.SetActive(true);
				CommentsStatsAndReview.SetActive(false);
				VancouverCanadaOldNewClick();
			}
			
		}
	}
	/// <summary>
	/// Fill routine for index 7 with keys prefixed VancouverCanada.
	/// </summary>
	void VancouverCanadaOldNewClick()
	{
		if(int.Parse(PlayerPrefs.GetString("territoriesLevel7")) >= 1 && PlayerPrefs.GetInt("VancouverCanadaCount") > 0)
		{
			if(!commentsBool[7])
			{
				// Written before the tabs are laid out, so the total is stored even if a later
				// step throws.
				PlayerPrefs.SetInt("VancouverCanadaTotalCount",PlayerPrefs.GetInt("VancouverCanadaCount"));
				TerritoryNotifyObjects[7].SetActive(false);
				ymax=0;
				// Only tabs 0 to count-1 are turned on and moved.
				for(int i=0;i<PlayerPrefs.GetInt("VancouverCanadaCount");i++)
				{
					CommentPopUpactiveTabs[i].SetActive(true);
					CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0,-140*ymax,0);
					ymax++;
				}			
				for(int i=0;i<20;i++)
				{
					// A slot counts as empty only when its name is an empty string. The
					// description is never tested, so a slot with a name and no text stays as it
					// is.
					if(PlayerPrefs.GetString("VancouverCanadaSaveName"+(i+1))!=string.Empty && PlayerPrefs.GetString("VancouverCanadaSaveName"+i)==string.Empty)
					{
						PlayerPrefs.SetString("VancouverCanadaSaveName"+i,PlayerPrefs.GetString("VancouverCanadaSaveName"+(i+1)));
						PlayerPrefs.SetString("VancouverCanadaSaveDesp"+i,PlayerPrefs.GetString("VancouverCanadaSaveDesp"+(i+1)));
						
						PlayerPrefs.SetString("VancouverCanadaSaveName"+(i+1),string.Empty);
						PlayerPrefs.SetString("VancouverCanadaSaveDesp"+(i+1),string.Empty);
					}
					else if(PlayerPrefs.GetString("VancouverCanadaSaveName"+i)==string.Empty)
					{
						// The draw needs a non-empty commentPlayerNames array, because
						// Random.Range(0, 0) returns 0 and index 0 would then be out of range.
						int randNameID = UnityEngine.Random.Range(0, commentPlayerNames.Length);
						PlayerPrefs.SetString("VancouverCanadaSaveName"+i, commentPlayerNames[randNameID]);
						
						if(LocalizationManager.CurrentLanguageCode=="en")
						{
							int randDescID = UnityEngine.Random.Range(0, commentPlayerDescEnglish.Length);
							PlayerPrefs.SetString("VancouverCanadaSaveDesp"+i, commentPlayerDescEnglish[randDescID]);
						}
						if(LocalizationManager.CurrentLanguageCode=="es")
						{
							int randDescID = UnityEngine.Random.Range(0, commentPlayerDescSpanish.Length);
							PlayerPrefs.SetString("VancouverCanadaSaveDesp"+i, commentPlayerDescSpanish[randDescID]);
						}
						if(LocalizationManager.CurrentLanguageCode=="de")
						{
							int randDescID = UnityEngine.Random.Range(0, commentPlayerDescGerman.Length);
							PlayerPrefs.SetString("VancouverCanadaSaveDesp"+i, commentPlayerDescGerman[randDescID]);
						}
						if(LocalizationManager.CurrentLanguageCode=="fr")
						{
							int randDescID = UnityEngine.Random.Range(0, commentPlayerDescFrench.Length);
							PlayerPrefs.SetString("VancouverCanadaSaveDesp"+i, commentPlayerDescFrench[randDescID]);
						}
						if(LocalizationManager.CurrentLanguageCode=="zh")
						{
							int randDescID = UnityEngine.Random.Range(0, commentPlayerDescChinese.Length);
							PlayerPrefs.SetString("VancouverCanadaSaveDesp"+i, commentPlayerDescChinese[randDescID]);
						}
						
						if(LocalizationManager.CurrentLanguageCode=="ru")
						{
							int randDescID = UnityEngine.Random.Range(0, commentPlayerDescRussian.Length);
							PlayerPrefs.SetString("VancouverCanadaSaveDesp"+i, commentPlayerDescRussian[randDescID]);
						}
						if(LocalizationManager.CurrentLanguageCode=="pl")
						{
							int randDescID = UnityEngine.Random.Range(0, commentPlayerDescPolish.Length);
							PlayerPrefs.SetString("VancouverCanadaSaveDesp"+i, commentPlayerDescPolish[randDescID]);
						}

						if(LocalizationManager.CurrentLanguageCode=="pt")
						{
							int randDescID = UnityEngine.Random.Range(0, commentPlayerDescPortuguese.Length);
							PlayerPrefs.SetString("VancouverCanadaSaveDesp"+i, commentPlayerDescPortuguese[randDescID]);
						}
					}
					
					// Copies slot i into label i after that slot's move or fill in the same pass.
					commentPlayernameLabel[i].text = 	PlayerPrefs.GetString("VancouverCanadaSaveName"+i)+" Says :";
					commentDescLabel[i].text = 	PlayerPrefs.GetString("VancouverCanadaSaveDesp"+i);
				}
				// Marks index 7 as filled.
				commentsBool[7] = true;
				
			}
		}
		else
		{
			// Reached when the index 7 level check or count check fails.
			territoryCommentPopUPNoComment.SetActive(true);
		}
	}
    #endregion


    #region  KINGSTON JAMAICA January-2021.........
    /// <summary>
    /// Entry point for index 8, using territoriesLevel8 and slot 8 of the shared flag and marker
    /// arrays.
    /// </summary>
    public void KingstonJamaicaCommentClick()
	{
		if(int.Parse(PlayerPrefs.GetString("territoriesLevel8")) >= 1)
		{
			territoryCommentPopUP.SetActive(true);
			
			if(PlayerPrefs.GetInt("viewforthestatsuser") == 1)
			{
			
				// The index 8 flag is set on the stats path only. The review path leaves it
				// unchanged.
				commentsOldNewBool[8] = true;
				StatsClick();
				if(TerritoryNotifyObjects[8].activeSelf)
				{
					statsReviewNotify.SetActive(true);
				}
			}
			else
			{
				// Review-only layout, after which KingstonJamaicaOldNewClick does the fill for
				// index 8.
				CommentsCommonScrollView.SetActive(true);
				CommentsReviewOnly.SetActive(true);
				CommentsStatsAndReview.SetActive(false);
				KingstonJamaicaOldNewClick();
			}
			
		}
	}
    #endregion


}
