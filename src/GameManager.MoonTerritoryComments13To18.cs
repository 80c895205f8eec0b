/*
 * Handles taps on the moon territories with indices 13 to 18 in the reviews popup. Each public
 * click handler requires the territory's level, stored in PlayerPrefs as a numeric string, to be
 * at least 1, and opens the popup. If the stats-view preference is 1 it defers to moonStatsClick;
 * otherwise it shows the review-only layout and calls that territory's private refresh method. The
 * refresh, guarded by a per-territory flag in mooncommentsBool, records the review count, hides
 * the territory's notify marker, stacks one tab per review and walks 20 saved name/description
 * slots. In those slots it shifts reviews into empty slots and fills any slot still empty with a
 * random name and a description in the current I2 Localization language. All territories share the
 * same tab, label and ymax fields and keep their reviews under PlayerPrefs keys built from a
 * territory prefix plus a slot index.
 */
using UnityEngine;
using System; 
using I2.Loc;

public partial class GameManager : MonoBehaviour {
	
	/// <summary>
	/// Builds the review list for territory index 13, whose keys use the moonBaliIndonesia prefix.
	/// It does the work only when the level is at least 1 and the count is positive. With level at
	/// least 1 but a count of zero or less it shows the no-comment popup instead, and with level
	/// below 1 it does nothing.
	/// </summary>
	void moonBaliIndonesiaOldNewClick()
	{
		// The level is kept as a string, so the key must hold an integer literal; a missing key
		// reads back as an empty string, and int.Parse then throws a FormatException before any UI
		// changes.
		if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel13")) >= 1 && PlayerPrefs.GetInt ("moonBaliIndonesiaCount") > 0) 
		{			
			// mooncommentsBool[13] lets the refresh run once. After it is set at the end, later
			// calls skip the layout, slot filling and label writes, so the shared labels keep
			// whatever text was last written into them.
			if (mooncommentsBool[13] == false)
			{				
                // The current count is copied to moonBaliIndonesiaTotalCount at the moment the
                // reviews are shown.
                int totalCount = PlayerPrefs.GetInt("moonBaliIndonesiaCount");
                PlayerPrefs.SetInt("moonBaliIndonesiaTotalCount", totalCount);

                // The click handlers test this notify object with activeSelf to decide whether to
                // light moonstatsReviewNotify, so clearing it here changes what they do on later
                // taps.
                moonTerritoryNotifyObjects[13].SetActive(false);
				// ymax is a shared field used as the row counter; resetting it puts the first tab
				// at y 0 whatever an earlier territory left in it.
				ymax = 0;
				// The count is re-read on each iteration. moonCommentPopUpactiveTabs must hold at
				// least that many tabs or indexing throws, and tabs at or above the count are not
				// deactivated here.
				for(int k =0;k < PlayerPrefs.GetInt("moonBaliIndonesiaCount");k++)
				{
					moonCommentPopUpactiveTabs[k].SetActive(true);
					// Each tab sits 140 units below the previous one: with a count of 3, tabs 0, 1
					// and 2 land at y 0, -140 and -280.
					moonCommentPopUpactiveTabs[k].transform.localPosition = new Vector3 (0,(0-(140*ymax)),0);	
					ymax = ymax + 1;
				}
				// The loop walks all 20 slots regardless of the count, so both label arrays need
				// at least 20 entries; reading slot i + 1 means keys up to index 20 are read.
				for(int i=0;i<20;i++)
				{
					
					// Compaction step: if slot i is empty but slot i+1 holds a review, the review
					// moves down one slot and i+1 is cleared. A single pass only closes one-slot
					// gaps moving upward, so a run of two empty slots leaves the later review one
					// slot short of index i; the slot left empty gets a random review below.
					if (PlayerPrefs.GetString ("moonBaliIndonesiaSaveName" + (i + 1)) != string.Empty && PlayerPrefs.GetString ("moonBaliIndonesiaSaveName" + i)  == string.Empty) {
						
						// Worked case: slot 0 holds A, slot 1 is empty and slot 2 holds B. Pass 0
						// changes nothing, pass 1 copies B into slot 1 and clears slot 2, and pass
						// 2 then finds slot 2 empty and fills it randomly.
						PlayerPrefs.SetString ("moonBaliIndonesiaSaveName" + i, PlayerPrefs.GetString ("moonBaliIndonesiaSaveName" + (i + 1)));
						PlayerPrefs.SetString ("moonBaliIndonesiaSaveDesp" + i, PlayerPrefs.GetString ("moonBaliIndonesiaSaveDesp" + (i + 1)));
						// Clearing the source after copying keeps the same review from showing in
						// two slots.
						PlayerPrefs.SetString ("moonBaliIndonesiaSaveName" + (i + 1), string.Empty);
						PlayerPrefs.SetString ("moonBaliIndonesiaSaveDesp" + (i + 1), string.Empty);

					}
					

					// This check runs after the shift, so a slot that just received a moved review
					// is kept. Only slots still empty get generated content, and once written they
					// persist in PlayerPrefs for later calls.
					if (PlayerPrefs.GetString ("moonBaliIndonesiaSaveName" + i) == string.Empty)
					{
						// Unity's integer Random.Range excludes the upper bound, so the index
						// falls in 0 to Length - 1; an empty name array would give index 0 and
						// throw.
						int nameIndex = UnityEngine.Random.Range(0,commentPlayerNames.Length);
						PlayerPrefs.SetString("moonBaliIndonesiaSaveName" + i,commentPlayerNames[nameIndex]);
						
						// These are separate ifs, but a language code can match only one literal,
						// so at most one description is written. For any other code only the name
						// is stored, and since the name is now non-empty the slot is not
						// regenerated on later passes.
						if (LocalizationManager.CurrentLanguageCode == "en")
						{
							int descIndex = UnityEngine.Random.Range(0,commentPlayerDescEnglish.Length);
							PlayerPrefs.SetString("moonBaliIndonesiaSaveDesp" + i,commentPlayerDescEnglish[descIndex]);
						}
						
						if (LocalizationManager.CurrentLanguageCode == "es")
						{
							int descIndex = UnityEngine.Random.Range(0,commentPlayerDescSpanish.Length);
							PlayerPrefs.SetString("moonBaliIndonesiaSaveDesp" + i,commentPlayerDescSpanish[descIndex]);
						}
						
						if (LocalizationManager.CurrentLanguageCode == "de")
						{
							int descIndex = UnityEngine.Random.Range(0,commentPlayerDescGerman.Length);
							PlayerPrefs.SetString("moonBaliIndonesiaSaveDesp" + i,commentPlayerDescGerman[descIndex]);
						}
						
						if (LocalizationManager.CurrentLanguageCode == "fr")
						{
							int descIndex = UnityEngine.Random.Range(0,commentPlayerDescFrench.Length);
							PlayerPrefs.SetString("moonBaliIndonesiaSaveDesp" + i,commentPlayerDescFrench[descIndex]);
						}
						
						if (LocalizationManager.CurrentLanguageCode == "zh")
						{
							int descIndex = UnityEngine.Random.Range(0,commentPlayerDescChinese.Length);
							PlayerPrefs.SetString("moonBaliIndonesiaSaveDesp" + i,commentPlayerDescChinese[descIndex]);
						}
						
						if (LocalizationManager.CurrentLanguageCode == "ru")
						{
							int descIndex = UnityEngine.Random.Range(0,commentPlayerDescRussian.Length);
							PlayerPrefs.SetString("moonBaliIndonesiaSaveDesp" + i,commentPlayerDescRussian[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "pl")
						{
							int descIndex = UnityEngine.Random.Range(0,commentPlayerDescPolish.Length);
							PlayerPrefs.SetString("moonBaliIndonesiaSaveDesp" + i,commentPlayerDescPolish[descIndex]);
						}
						// Portuguese is the last of the eight languages handled; the description
						// arrays must each be non-empty for the same reason as the name array.
						if(LocalizationManager.CurrentLanguageCode=="pt")
						{
							int descIndex = UnityEngine.Random.Range(0,commentPlayerDescPortuguese.Length);
							PlayerPrefs.SetString("moonBaliIndonesiaSaveDesp" + i,commentPlayerDescPortuguese[descIndex]);
						}
					}
					
					// The " Says :" suffix is added only for display. The saved name stays bare,
					// so shifting it between slots never doubles the suffix.
					mooncommentPlayernameLabel[i].text = PlayerPrefs.GetString("moonBaliIndonesiaSaveName" + i) + " Says :";
					mooncommentDescLabel[i].text =PlayerPrefs.GetString("moonBaliIndonesiaSaveDesp" + i);					
				}
				
				// The flag is set only after all 20 slots are written. Its index 13 matches the
				// level key suffix and notify object used above.
				mooncommentsBool[13] = true;
			}
			
		}
		else if(int.Parse(PlayerPrefs.GetString("moonterritoriesLevel13")) >= 1)
		{
			// Only the no-comment popup is activated; mooncommentsBool stays false, so a later
			// call with a positive count still runs the full refresh.
			moonterritoryCommentPopUPNoComment.SetActive(true);
		}
	}
	/// <summary>
	/// Entry point for territory index 14, keyed by the moonChristianiaDenmark prefix; nothing
	/// happens while its level is below 1.
	/// </summary>
	public void moonChristianiaDenmarkCommentClick()
	{
		if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel14")) >= 1) 
		{
			// The popup opens before the branch, so both the stats path and the review-only path
			// show inside it.
			moonterritoryCommentPopUP.SetActive(true);
			// Only a stored value of 1 routes through the stats view; any other value, including a
			// missing key that GetInt reads as 0, takes the review-only path.
			if(PlayerPrefs.GetInt("moonviewforthestatsuser") == 1)
			{
				// The flag is set before moonStatsClick runs, so it is already true during that
				// call.
				mooncommentsOldNewBool[14] = true;
				
				moonStatsClick();
				
				// The refresh method clears this notify object; while it is still active, the
				// stats view's review notify is turned on as well.
				if(moonTerritoryNotifyObjects[14].activeSelf)
				{
					moonstatsReviewNotify.SetActive(true);
				}
			}
			else
			{
				// Review-only layout: the common scroll view and review-only panel go on and the
				// combined stats-and-review panel goes off before the list is built.
				moonCommentsCommonScrollView.SetActive(true);
				moonCommentsReviewOnly.SetActive(true);
				moonCommentsStatsAndReview.SetActive(false);
				// The refresh runs last, after the panels it fills have been enabled.
				moonChristianiaDenmarkOldNewClick();
			}
		}
	}
	private void moonChristianiaDenmarkOldNewClick()
	{
		// Same two conditions as the territory-13 refresh, here with level key 14 and the
		// moonChristianiaDenmarkCount key.
		if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel14")) >= 1 && PlayerPrefs.GetInt ("moonChristianiaDenmarkCount") > 0) 
		{			
			if (mooncommentsBool[14] == false)
			{				
                // The count copied here is the same value that the tab loop below re-reads on each
                // pass.
                int totalCount = PlayerPrefs.GetInt("moonChristianiaDenmarkCount");
                PlayerPrefs.SetInt("moonChristianiaDenmarkTotalCount", totalCount);

				moonTerritoryNotifyObjects[14].SetActive(false);
				ymax = 0;
				// Tabs are laid out from the top with the 140-unit step, one per review counted
				// for this territory.
				for(int k =0;k < PlayerPrefs.GetInt("moonChristianiaDenmarkCount");k++)
				{
					moonCommentPopUpactiveTabs[k].SetActive(true);
					moonCommentPopUpactiveTabs[k].transform.localPosition = new Vector3 (0,(0-(140*ymax)),0);	
					ymax = ymax + 1;
				}
				for(int i=0;i<20;i++)
				{
					
					// The shift reads slot i + 1 before slot i is filled. A review can move down
					// one slot per pass, and it can keep moving only while the slot it left is the
					// next one checked.
					if (PlayerPrefs.GetString ("moonChristianiaDenmarkSaveName" + (i + 1)) != string.Empty && PlayerPrefs.GetString ("moonChristianiaDenmarkSaveName" + i)  == string.Empty) {
						
						PlayerPrefs.SetString ("moonChristianiaDenmarkSaveName" + i, PlayerPrefs.GetString ("moonChristianiaDenmarkSaveName" + (i + 1)));
						PlayerPrefs.SetString ("moonChristianiaDenmarkSaveDesp" + i, PlayerPrefs.GetString ("moonChristianiaDenmarkSaveDesp" + (i + 1)));
						PlayerPrefs.SetString ("moonChristianiaDenmarkSaveName" + (i + 1), string.Empty);
						PlayerPrefs.SetString ("moonChristianiaDenmarkSaveDesp" + (i + 1), string.Empty);

					}
					
					// A slot still empty after the shift gets a random name, then a description in
					// the current language.
					if (PlayerPrefs.GetString ("moonChristianiaDenmarkSaveName" + i) == string.Empty)
					{
						int nameIndex = UnityEngine.Random.Range(0,commentPlayerNames.Length);
						PlayerPrefs.SetString("moonChristianiaDenmarkSaveName" + i,commentPlayerNames[nameIndex]);
						
						if (LocalizationManager.CurrentLanguageCode == "en")
						{
							int descIndex = UnityEngine.Random.Range(0,commentPlayerDescEnglish.Length);
							PlayerPrefs.SetString("moonChristianiaDenmarkSaveDesp" + i,commentPlayerDescEnglish[descIndex]);
						}
						
						if (LocalizationManager.CurrentLanguageCode == "es")
						{
							int descIndex = UnityEngine.Random.Range(0,commentPlayerDescSpanish.Length);
							PlayerPrefs.SetString("moonChristianiaDenmarkSaveDesp" + i,commentPlayerDescSpanish[descIndex]);
						}
						
						if (LocalizationManager.CurrentLanguageCode == "de")
						{
							int descIndex = UnityEngine.Random.Range(0,commentPlayerDescGerman.Length);
							PlayerPrefs.SetString("moonChristianiaDenmarkSaveDesp" + i,commentPlayerDescGerman[descIndex]);
						}
						
						if (LocalizationManager.CurrentLanguageCode == "fr")
						{
							int descIndex = UnityEngine.Random.Range(0,commentPlayerDescFrench.Length);
							PlayerPrefs.SetString("moonChristianiaDenmarkSaveDesp" + i,commentPlayerDescFrench[descIndex]);
						}
						
						if (LocalizationManager.CurrentLanguageCode == "zh")
						{
							int descIndex = UnityEngine.Random.Range(0,commentPlayerDescChinese.Length);
							PlayerPrefs.SetString("moonChristianiaDenmarkSaveDesp" + i,commentPlayerDescChinese[descIndex]);
						}
						
						if (LocalizationManager.CurrentLanguageCode == "ru")
						{
							int descIndex = UnityEngine.Random.Range(0,commentPlayerDescRussian.Length);
							PlayerPrefs.SetString("moonChristianiaDenmarkSaveDesp" + i,commentPlayerDescRussian[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "pl")
						{
							int descIndex = UnityEngine.Random.Range(0,commentPlayerDescPolish.Length);
							PlayerPrefs.SetString("moonChristianiaDenmarkSaveDesp" + i,commentPlayerDescPolish[descIndex]);
						}
						if(LocalizationManager.CurrentLanguageCode=="pt")
						{
							int descIndex = UnityEngine.Random.Range(0,commentPlayerDescPortuguese.Length);
							PlayerPrefs.SetString("moonChristianiaDenmarkSaveDesp" + i,commentPlayerDescPortuguese[descIndex]);
						}
					}
					
					// The labels are shared with every other territory, so this call overwrites
					// whatever they showed before.
					mooncommentPlayernameLabel[i].text = PlayerPrefs.GetString("moonChristianiaDenmarkSaveName" + i) + " Says :";
					mooncommentDescLabel[i].text =PlayerPrefs.GetString("moonChristianiaDenmarkSaveDesp" + i);					
				}
				
				// Marks territory 14 as built; until something clears it, the tabs and labels are
				// not rebuilt on later taps.
				mooncommentsBool[14] = true;
			}
			
		}
		else if(int.Parse(PlayerPrefs.GetString("moonterritoriesLevel14")) >= 1)
		{
			// Shown when the territory is unlocked but has no counted reviews.
			moonterritoryCommentPopUPNoComment.SetActive(true);
		}
	}
	/// <summary>
	/// Entry point for territory index 15, keyed by the moonTarijaBolivia prefix, with the same
	/// stats or review-only branch as the other handlers.
	/// </summary>
	public void moonTarijaBoliviaCommentClick()
	{
		if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel15")) >= 1) 
		{
			moonterritoryCommentPopUP.SetActive(true);
			if(PlayerPrefs.GetInt("moonviewforthestatsuser") == 1)
			{
				// Records territory 15 in mooncommentsOldNewBool before handing control to
				// moonStatsClick.
				mooncommentsOldNewBool[15] = true;
				
				moonStatsClick();
				
				// The review notify on the stats view follows this territory's own marker, which
				// its refresh method clears.
				if(moonTerritoryNotifyObjects[15].activeSelf)
				{
					moonstatsReviewNotify.SetActive(true);
				}
			}
			else
			{
				moonCommentsCommonScrollView.SetActive(true);
				moonCommentsReviewOnly.SetActive(true);
				moonCommentsStatsAndReview.SetActive(false);
				// Refreshes the territory-15 list after enabling the review-only panels.
				moonTarijaBoliviaOldNewClick();
			}
		}
	}
	private void moonTarijaBoliviaOldNewClick()
	{
		// Both the level and a positive moonTarijaBoliviaCount are needed before any slot is built
		// or shown.
		if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel15")) >= 1 && PlayerPrefs.GetInt ("moonTarijaBoliviaCount") > 0) 
		{			
			// Guarded by index 15, so a second tap skips the rebuild and keeps the saved slots
			// unchanged.
			if (mooncommentsBool[15] == false)
			{				
                int totalCount = PlayerPrefs.GetInt("moonTarijaBoliviaCount");
                PlayerPrefs.SetInt("moonTarijaBoliviaTotalCount", totalCount);

				moonTerritoryNotifyObjects[15].SetActive(false);
				ymax = 0;
				for(int k =0;k < PlayerPrefs.GetInt("moonTarijaBoliviaCount");k++)
				{
					moonCommentPopUpactiveTabs[k].SetActive(true);
					moonCommentPopUpactiveTabs[k].transform.localPosition = new Vector3 (0,(0-(140*ymax)),0);	
					ymax = ymax + 1;
				}
				for(int i=0;i<20;i++)
				{
					
					// Up to 21 keys are read here, slots 0 through 20, though only slots 0 to 19
					// reach the labels.
					if (PlayerPrefs.GetString ("moonTarijaBoliviaSaveName" + (i + 1)) != string.Empty && PlayerPrefs.GetString ("moonTarijaBoliviaSaveName" + i)  == string.Empty) {
						
						PlayerPrefs.SetString ("moonTarijaBoliviaSaveName" + i, PlayerPrefs.GetString ("moonTarijaBoliviaSaveName" + (i + 1)));
						PlayerPrefs.SetString ("moonTarijaBoliviaSaveDesp" + i, PlayerPrefs.GetString ("moonTarijaBoliviaSaveDesp" + (i + 1)));
						PlayerPrefs.SetString ("moonTarijaBoliviaSaveName" + (i + 1), string.Empty);
						PlayerPrefs.SetString ("moonTarijaBoliviaSaveDesp" + (i + 1), string.Empty);

					}
					
					// Slots are generated lazily, so a territory's reviews are only created the
					// first time its list is built with them empty.
					if (PlayerPrefs.GetString ("moonTarijaBoliviaSaveName" + i) == string.Empty)
					{
						int nameIndex = UnityEngine.Random.Range(0,commentPlayerNames.Length);
						PlayerPrefs.SetString("moonTarijaBoliviaSaveName" + i,commentPlayerNames[nameIndex]);
						
						if (LocalizationManager.CurrentLanguageCode == "en")
						{
							int descIndex = UnityEngine.Random.Range(0,commentPlayerDescEnglish.Length);
							PlayerPrefs.SetString("moonTarijaBoliviaSaveDesp" + i,commentPlayerDescEnglish[descIndex]);
						}
						
						if (LocalizationManager.CurrentLanguageCode == "es")
						{
							int descIndex = UnityEngine.Random.Range(0,commentPlayerDescSpanish.Length);
							PlayerPrefs.SetString("moonTarijaBoliviaSaveDesp" + i,commentPlayerDescSpanish[descIndex]);
						}
						
						if (LocalizationManager.CurrentLanguageCode == "de")
						{
							int descIndex = UnityEngine.Random.Range(0,commentPlayerDescGerman.Length);
							PlayerPrefs.SetString("moonTarijaBoliviaSaveDesp" + i,commentPlayerDescGerman[descIndex]);
						}
						
						if (LocalizationManager.CurrentLanguageCode == "fr")
						{
							int descIndex = UnityEngine.Random.Range(0,commentPlayerDescFrench.Length);
							PlayerPrefs.SetString("moonTarijaBoliviaSaveDesp" + i,commentPlayerDescFrench[descIndex]);
						}
						
						if (LocalizationManager.CurrentLanguageCode == "zh")
						{
							int descIndex = UnityEngine.Random.Range(0,commentPlayerDescChinese.Length);
							PlayerPrefs.SetString("moonTarijaBoliviaSaveDesp" + i,commentPlayerDescChinese[descIndex]);
						}
						
						if (LocalizationManager.CurrentLanguageCode == "ru")
						{
							int descIndex = UnityEngine.Random.Range(0,commentPlayerDescRussian.Length);
							PlayerPrefs.SetString("moonTarijaBoliviaSaveDesp" + i,commentPlayerDescRussian[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "pl")
						{
							int descIndex = UnityEngine.Random.Range(0,commentPlayerDescPolish.Length);
							PlayerPrefs.SetString("moonTarijaBoliviaSaveDesp" + i,commentPlayerDescPolish[descIndex]);
						}
						if(LocalizationManager.CurrentLanguageCode=="pt")
						{
							int descIndex = UnityEngine.Random.Range(0,commentPlayerDescPortuguese.Length);
							PlayerPrefs.SetString("moonTarijaBoliviaSaveDesp" + i,commentPlayerDescPortuguese[descIndex]);
						}
					}
					
					// Slot i feeds label i directly, so after compaction the filled slots line up
					// with the tabs from the top.
					mooncommentPlayernameLabel[i].text = PlayerPrefs.GetString("moonTarijaBoliviaSaveName" + i) + " Says :";
					mooncommentDescLabel[i].text =PlayerPrefs.GetString("moonTarijaBoliviaSaveDesp" + i);					
				}
				
				mooncommentsBool[15] = true;
			}
			
		}
		else if(int.Parse(PlayerPrefs.GetString("moonterritoriesLevel15")) >= 1)
		{
			moonterritoryCommentPopUPNoComment.SetActive(true);
		}
	}
	/// <summary>
	/// Entry point for territory index 16, keyed by the moonHelsinkiFinland prefix.
	/// </summary>
	public void moonHelsinkiFinlandCommentClick()
	{
		if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel16")) >= 1) 
		{
			moonterritoryCommentPopUP.SetActive(true);
			if(PlayerPrefs.GetInt("moonviewforthestatsuser") == 1)
			{
				// Flag index 16 lines up with level key 16 and notify object 16.
				mooncommentsOldNewBool[16] = true;
				
				moonStatsClick();
				
				if(moonTerritoryNotifyObjects[16].activeSelf)
				{
					moonstatsReviewNotify.SetActive(true);
				}
			}
			else
			{
				moonCommentsCommonScrollView.SetActive(true);
				moonCommentsReviewOnly.SetActive(true);
				moonCommentsStatsAndReview.SetActive(false);
				// The list is built in the review-only layout enabled just above.
				moonHelsinkiFinlandOldNewClick();
			}
		}
	}
	private void moonHelsinkiFinlandOldNewClick()
	{
		// A count of zero or less sends the call to the no-comment popup branch instead.
		if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel16")) >= 1 && PlayerPrefs.GetInt ("moonHelsinkiFinlandCount") > 0) 
		{			
			if (mooncommentsBool[16] == false)
			{				
                int totalCount = PlayerPrefs.GetInt("moonHelsinkiFinlandCount");
                PlayerPrefs.SetInt("moonHelsinkiFinlandTotalCount", totalCount);

				moonTerritoryNotifyObjects[16].SetActive(false);
				// Reset so this territory's tabs start at y 0.
				ymax = 0;
				for(int k =0;k < PlayerPrefs.GetInt("moonHelsinkiFinlandCount");k++)
				{
					moonCommentPopUpactiveTabs[k].SetActive(true);
					moonCommentPopUpactiveTabs[k].transform.localPosition = new Vector3 (0,(0-(140*ymax)),0);	
					ymax = ymax + 1;
				}
				for(int i=0;i<20;i++)
				{
					
					// A review found in slot i + 1 while slot i is empty is copied down, and its
					// old slot is emptied.
					if (PlayerPrefs.GetString ("moonHelsinkiFinlandSaveName" + (i + 1)) != string.Empty && PlayerPrefs.GetString ("moonHelsinkiFinlandSaveName" + i)  == string.Empty) {
						
						PlayerPrefs.SetString ("moonHelsinkiFinlandSaveName" + i, PlayerPrefs.GetString ("moonHelsinkiFinlandSaveName" + (i + 1)));
						PlayerPrefs.SetString ("moonHelsinkiFinlandSaveDesp" + i, PlayerPrefs.GetString ("moonHelsinkiFinlandSaveDesp" + (i + 1)));
						PlayerPrefs.SetString ("moonHelsinkiFinlandSaveName" + (i + 1), string.Empty);
						PlayerPrefs.SetString ("moonHelsinkiFinlandSaveDesp" + (i + 1), string.Empty);

					}
					
					if (PlayerPrefs.GetString ("moonHelsinkiFinlandSaveName" + i) == string.Empty)
					{
						int nameIndex = UnityEngine.Random.Range(0,commentPlayerNames.Length);
						PlayerPrefs.SetString("moonHelsinkiFinlandSaveName" + i,commentPlayerNames[nameIndex]);
						
						if (LocalizationManager.CurrentLanguageCode == "en")
						{
							int descIndex = UnityEngine.Random.Range(0,commentPlayerDescEnglish.Length);
							PlayerPrefs.SetString("moonHelsinkiFinlandSaveDesp" + i,commentPlayerDescEnglish[descIndex]);
						}
						
						if (LocalizationManager.CurrentLanguageCode == "es")
						{
							int descIndex = UnityEngine.Random.Range(0,commentPlayerDescSpanish.Length);
							PlayerPrefs.SetString("moonHelsinkiFinlandSaveDesp" + i,commentPlayerDescSpanish[descIndex]);
						}
						
						if (LocalizationManager.CurrentLanguageCode == "de")
						{
							int descIndex = UnityEngine.Random.Range(0,commentPlayerDescGerman.Length);
							PlayerPrefs.SetString("moonHelsinkiFinlandSaveDesp" + i,commentPlayerDescGerman[descIndex]);
						}
						
						if (LocalizationManager.CurrentLanguageCode == "fr")
						{
							int descIndex = UnityEngine.Random.Range(0,commentPlayerDescFrench.Length);
							PlayerPrefs.SetString("moonHelsinkiFinlandSaveDesp" + i,commentPlayerDescFrench[descIndex]);
						}
						
						if (LocalizationManager.CurrentLanguageCode == "zh")
						{
							int descIndex = UnityEngine.Random.Range(0,commentPlayerDescChinese.Length);
							PlayerPrefs.SetString("moonHelsinkiFinlandSaveDesp" + i,commentPlayerDescChinese[descIndex]);
						}
						
						if (LocalizationManager.CurrentLanguageCode == "ru")
						{
							int descIndex = UnityEngine.Random.Range(0,commentPlayerDescRussian.Length);
							PlayerPrefs.SetString("moonHelsinkiFinlandSaveDesp" + i,commentPlayerDescRussian[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "pl")
						{
							int descIndex = UnityEngine.Random.Range(0,commentPlayerDescPolish.Length);
							PlayerPrefs.SetString("moonHelsinkiFinlandSaveDesp" + i,commentPlayerDescPolish[descIndex]);
						}
						if(LocalizationManager.CurrentLanguageCode=="pt")
						{
							int descIndex = UnityEngine.Random.Range(0,commentPlayerDescPortuguese.Length);
							PlayerPrefs.SetString("moonHelsinkiFinlandSaveDesp" + i,commentPlayerDescPortuguese[descIndex]);
						}
					}
					
					// Reads back the stored name, whether it was kept, shifted or freshly
					// generated, and adds the display suffix.
					mooncommentPlayernameLabel[i].text = PlayerPrefs.GetString("moonHelsinkiFinlandSaveName" + i) + " Says :";
					mooncommentDescLabel[i].text =PlayerPrefs.GetString("moonHelsinkiFinlandSaveDesp" + i);					
				}
				
				// Territory 16 will skip this rebuild on later taps while the flag stays true.
				mooncommentsBool[16] = true;
			}
			
		}
		else if(int.Parse(PlayerPrefs.GetString("moonterritoriesLevel16")) >= 1)
		{
			moonterritoryCommentPopUPNoComment.SetActive(true);
		}
	}
	/// <summary>
	/// Entry point for territory index 17, keyed by the moonDhakaBangladesh prefix.
	/// </summary>
	public void moonDhakaBangladeshCommentClick()
	{
		if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel17")) >= 1) 
		{
			moonterritoryCommentPopUP.SetActive(true);
			if(PlayerPrefs.GetInt("moonviewforthestatsuser") == 1)
			{
				// Records territory 17 before the stats view is opened.
				mooncommentsOldNewBool[17] = true;
				
				moonStatsClick();
				
				if(moonTerritoryNotifyObjects[17].activeSelf)
				{
					moonstatsReviewNotify.SetActive(true);
				}
			}
			else
			{
				moonCommentsCommonScrollView.SetActive(true);
				moonCommentsReviewOnly.SetActive(true);
				moonCommentsStatsAndReview.SetActive(false);
				// Builds the territory-17 list inside the review-only panels.
				moonDhakaBangladeshOldNewClick();
			}
		}
	}
	private void moonDhakaBangladeshOldNewClick()
	{
		// Requires level 17 at least 1 and a positive moonDhakaBangladeshCount; the level string
		// must parse as an integer.
		if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel17")) >= 1 && PlayerPrefs.GetInt ("moonDhakaBangladeshCount") > 0) 
		{			
			if (mooncommentsBool[17] == false)
			{				
                int totalCount = PlayerPrefs.GetInt("moonDhakaBangladeshCount");
                PlayerPrefs.SetInt("moonDhakaBangladeshTotalCount", totalCount);

				// After this the handler's activeSelf check for index 17 no longer lights the
				// stats review notify.
				moonTerritoryNotifyObjects[17].SetActive(false);
				ymax = 0;
				for(int k =0;k < PlayerPrefs.GetInt("moonDhakaBangladeshCount");k++)
				{
					moonCommentPopUpactiveTabs[k].SetActive(true);
					moonCommentPopUpactiveTabs[k].transform.localPosition = new Vector3 (0,(0-(140*ymax)),0);	
					ymax = ymax + 1;
				}
				for(int i=0;i<20;i++)
				{
					
					// With slots 3 empty and 4 holding C, pass 3 moves C into slot 3 and leaves
					// slot 4 to be filled on pass 4.
					if (PlayerPrefs.GetString ("moonDhakaBangladeshSaveName" + (i + 1)) != string.Empty && PlayerPrefs.GetString ("moonDhakaBangladeshSaveName" + i)  == string.Empty) {
						
						PlayerPrefs.SetString ("moonDhakaBangladeshSaveName" + i, PlayerPrefs.GetString ("moonDhakaBangladeshSaveName" + (i + 1)));
						PlayerPrefs.SetString ("moonDhakaBangladeshSaveDesp" + i, PlayerPrefs.GetString ("moonDhakaBangladeshSaveDesp" + (i + 1)));
						PlayerPrefs.SetString ("moonDhakaBangladeshSaveName" + (i + 1), string.Empty);
						PlayerPrefs.SetString ("moonDhakaBangladeshSaveDesp" + (i + 1), string.Empty);

					}
					
					// Any slot still empty is filled with a random name and a description in the
					// current language.
					if (PlayerPrefs.GetString ("moonDhakaBangladeshSaveName" + i) == string.Empty)
					{
						int nameIndex = UnityEngine.Random.Range(0,commentPlayerNames.Length);
						PlayerPrefs.SetString("moonDhakaBangladeshSaveName" + i,commentPlayerNames[nameIndex]);
						
						if (LocalizationManager.CurrentLanguageCode == "en")
						{
							int descIndex = UnityEngine.Random.Range(0,commentPlayerDescEnglish.Length);
							PlayerPrefs.SetString("moonDhakaBangladeshSaveDesp" + i,commentPlayerDescEnglish[descIndex]);
						}
						
						if (LocalizationManager.CurrentLanguageCode == "es")
						{
							int descIndex = UnityEngine.Random.Range(0,commentPlayerDescSpanish.Length);
							PlayerPrefs.SetString("moonDhakaBangladeshSaveDesp" + i,commentPlayerDescSpanish[descIndex]);
						}
						
						if (LocalizationManager.CurrentLanguageCode == "de")
						{
							int descIndex = UnityEngine.Random.Range(0,commentPlayerDescGerman.Length);
							PlayerPrefs.SetString("moonDhakaBangladeshSaveDesp" + i,commentPlayerDescGerman[descIndex]);
						}
						
						if (LocalizationManager.CurrentLanguageCode == "fr")
						{
							int descIndex = UnityEngine.Random.Range(0,commentPlayerDescFrench.Length);
							PlayerPrefs.SetString("moonDhakaBangladeshSaveDesp" + i,commentPlayerDescFrench[descIndex]);
						}
						
						if (LocalizationManager.CurrentLanguageCode == "zh")
						{
							int descIndex = UnityEngine.Random.Range(0,commentPlayerDescChinese.Length);
							PlayerPrefs.SetString("moonDhakaBangladeshSaveDesp" + i,commentPlayerDescChinese[descIndex]);
						}
						
						if (LocalizationManager.CurrentLanguageCode == "ru")
						{
							int descIndex = UnityEngine.Random.Range(0,commentPlayerDescRussian.Length);
							PlayerPrefs.SetString("moonDhakaBangladeshSaveDesp" + i,commentPlayerDescRussian[descIndex]);
						}
						if (LocalizationManager.CurrentLanguageCode == "pl")
						{
							int descIndex = UnityEngine.Random.Range(0,commentPlayerDescPolish.Length);
							PlayerPrefs.SetString("moonDhakaBangladeshSaveDesp" + i,commentPlayerDescPolish[descIndex]);
						}
						if(LocalizationManager.CurrentLanguageCode=="pt")
						{
							int descIndex = UnityEngine.Random.Range(0,commentPlayerDescPortuguese.Length);
							PlayerPrefs.SetString("moonDhakaBangladeshSaveDesp" + i,commentPlayerDescPortuguese[descIndex]);
						}
					}
					
					mooncommentPlayernameLabel[i].text = PlayerPrefs.GetString("moonDhakaBangladeshSaveName" + i) + " Says :";
					mooncommentDescLabel[i].text =PlayerPrefs.GetString("moonDhakaBangladeshSaveDesp" + i);					
				}
				
				// Set only once all 20 slots and labels for territory 17 are written.
				mooncommentsBool[17] = true;
			}
			
		}
		else if(int.Parse(PlayerPrefs.GetString("moonterritoriesLevel17")) >= 1)
		{
			// Shown when territory 17 is unlocked but its count is zero or less.
			moonterritoryCommentPopUPNoComment.SetActive(true);
		}
	}
	/// <summary>
	/// Entry point for territory index 18, keyed by the moonRomeItaly prefix; a level below 1
	/// leaves the UI unchanged.
	/// </summary>
	public void moonRomeItalyCommentClick()
	{
		if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel18")) >= 1) 
		{
			moonterritoryCommentPopUP.SetActive(true);
			if(PlayerPrefs.GetInt("moonviewforthestatsuser") == 1)
			{
				// Flag index 18 matches the level key and notify object checked in this handler.
				mooncommentsOldNewBool[18] = true;
				
				moonStatsClick();
				
				if(moonTerritoryNotifyObjects[18].activeSelf)
				{
					// Lights the stats view's review notify while territory 18 still has its
					// marker active.
					moonstatsReviewNotify.SetActive(true);
				}
			}
			else
			{
				moonCommentsCommonScrollView.SetActive(true);
				moonCommentsReviewOnly.SetActive(true);
				moonCommentsStatsAndReview.SetActive(false);
				// Hands off to the territory-18 refresh once the review-only panels are active.
				moonRomeItalyOldNewClick();
			}
		}
	}
}
