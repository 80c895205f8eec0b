/*
 * Handles a click on one moon territory's comment button by reading and writing that territory's
 * comment state in PlayerPrefs. When the territory is unlocked and has pending comments, the first
 * click shows one stacked tab per comment, fills 20 name and description slots, and copies them
 * into the labels. A per-territory flag then stops later clicks from rebuilding the list.
 */
using System;
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
	private void moonMogadishuSomaliaOldNewClick()
	{
		// The level is stored as a string, so int.Parse throws if it is missing or not numeric.
		// When the level is below 1, nothing happens; when unlocked with a count of 0 or less,
		// only the "no comment" popup shows.
		if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel28")) < 1 || PlayerPrefs.GetInt("moonMogadishuSomaliaCount") <= 0)
		{
			if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel28")) >= 1)
			{
				this.moonterritoryCommentPopUPNoComment.SetActive(true);
			}
		}
		else if (!this.mooncommentsBool[28])
		{
			// The current count is stored as the total seen.
			PlayerPrefs.SetInt("moonMogadishuSomaliaTotalCount", PlayerPrefs.GetInt("moonMogadishuSomaliaCount"));
			this.moonTerritoryNotifyObjects[28].SetActive(false);
			// ymax restarts at 0 so tabs stack from the top each time: tab 0 sits at y 0, tab 1 at
			// -140, tab 2 at -280.
			this.ymax = 0;
			for (int i = 0; i < PlayerPrefs.GetInt("moonMogadishuSomaliaCount"); i++)
			{
				this.moonCommentPopUpactiveTabs[i].SetActive(true);
				this.moonCommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, -140 * this.ymax, 0f);
				this.ymax++;
			}
			for (int j = 0; j < 20; j++)
			{
				// A name in slot j+1 above an empty slot j moves down one place and frees j+1.
				// That slot is then handled on the next pass, so a gap closes before new entries
				// are drawn. At j = 19 the check reads slot 20.
				if (PlayerPrefs.GetString("moonMogadishuSomaliaSaveName" + (j + 1)) != string.Empty && PlayerPrefs.GetString("moonMogadishuSomaliaSaveName" + j) == string.Empty)
				{
					PlayerPrefs.SetString("moonMogadishuSomaliaSaveName" + j, PlayerPrefs.GetString("moonMogadishuSomaliaSaveName" + (j + 1)));
					PlayerPrefs.SetString("moonMogadishuSomaliaSaveDesp" + j, PlayerPrefs.GetString("moonMogadishuSomaliaSaveDesp" + (j + 1)));
					PlayerPrefs.SetString("moonMogadishuSomaliaSaveName" + (j + 1), string.Empty);
					PlayerPrefs.SetString("moonMogadishuSomaliaSaveDesp" + (j + 1), string.Empty);
				}
				else if (PlayerPrefs.GetString("moonMogadishuSomaliaSaveName" + j) == string.Empty)
				{
					// Random.Range with ints excludes the upper bound, so every index stays inside
					// the array.
					PlayerPrefs.SetString("moonMogadishuSomaliaSaveName" + j, this.commentPlayerNames[UnityEngine.Random.Range(0, this.commentPlayerNames.Length)]);
					// For a language code other than these eight, no description is written and
					// the slot keeps its stored value.
					if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
					{
						PlayerPrefs.SetString("moonMogadishuSomaliaSaveDesp" + j, this.commentPlayerDescEnglish[UnityEngine.Random.Range(0, this.commentPlayerDescEnglish.Length)]);
					}
					if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
					{
						PlayerPrefs.SetString("moonMogadishuSomaliaSaveDesp" + j, this.commentPlayerDescSpanish[UnityEngine.Random.Range(0, this.commentPlayerDescSpanish.Length)]);
					}
					if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
					{
						PlayerPrefs.SetString("moonMogadishuSomaliaSaveDesp" + j, this.commentPlayerDescGerman[UnityEngine.Random.Range(0, this.commentPlayerDescGerman.Length)]);
					}
					if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
					{
						PlayerPrefs.SetString("moonMogadishuSomaliaSaveDesp" + j, this.commentPlayerDescFrench[UnityEngine.Random.Range(0, this.commentPlayerDescFrench.Length)]);
					}
					if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
					{
						PlayerPrefs.SetString("moonMogadishuSomaliaSaveDesp" + j, this.commentPlayerDescChinese[UnityEngine.Random.Range(0, this.commentPlayerDescChinese.Length)]);
					}
					if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
					{
						PlayerPrefs.SetString("moonMogadishuSomaliaSaveDesp" + j, this.commentPlayerDescRussian[UnityEngine.Random.Range(0, this.commentPlayerDescRussian.Length)]);
					}
					if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
					{
						PlayerPrefs.SetString("moonMogadishuSomaliaSaveDesp" + j, this.commentPlayerDescPolish[UnityEngine.Random.Range(0, this.commentPlayerDescPolish.Length)]);
					}
					if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
					{
						PlayerPrefs.SetString("moonMogadishuSomaliaSaveDesp" + j, this.commentPlayerDescPortuguese[UnityEngine.Random.Range(0, this.commentPlayerDescPortuguese.Length)]);
					}
				}
				// All 20 labels are filled, not only the shown tabs.
				this.mooncommentPlayernameLabel[j].text = PlayerPrefs.GetString(string.Concat("moonMogadishuSomaliaSaveName", j)) + " Says :";
				this.mooncommentDescLabel[j].text = PlayerPrefs.GetString("moonMogadishuSomaliaSaveDesp" + j);
			}
			this.mooncommentsBool[28] = true;
		}
	}
}
