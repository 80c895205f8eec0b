/*
 * Twelve near-identical countdown handlers, one per moon territory slot 17 through 28, each
 * advance their own timer while that slot's popup flag is false. On the twentieth counted call a
 * handler increments a saved per-territory counter, cancels its own scheduled invocation by name,
 * clears the slot's video flag and shows the slot's notification object. The like/dislike handler
 * is separate: it drops a label where the pointer ray hits, then adds a random reward to the saved
 * moon score and refreshes the score label.
 */
using UnityEngine;
using System.Numerics;
using System;

public partial class GameManager : MonoBehaviour
{

	/// <summary>
	/// Each call comes from a scheduled invocation. CancelInvoke matches by the method name string,
	/// so renaming this method would stop the cancel from matching.
	/// </summary>
	void moonDhakaBangladesh()
	{
		// While the popup flag for slot 17 is true, the call returns without advancing the timer,
		// so the countdown pauses rather than resets.
		if(moonnewGamePopupBool[17] == false)
		{
			moonDhakaBangladeshTimer++;
			// For example, starting from 0, the twentieth call that passes the popup check brings
			// the timer to 20 and completes the countdown.
			if(moonDhakaBangladeshTimer >= 20)
			{
				// A missing key reads as 0, so the first completion stores 1.
				int count=PlayerPrefs.GetInt("moonDhakaBangladeshCount")+1; PlayerPrefs.SetInt("moonDhakaBangladeshCount", count);				
				CancelInvoke("moonDhakaBangladesh"); moonvideosVLDBool[17] = false;
				// Resetting the timer lets a later restart of the invocation count a fresh 20
				// calls.
				moonDhakaBangladeshTimer = 0; moonTerritoryNotifyObjects[17].SetActive(true);
			}
		}						
	}
	
	/// <summary>
	/// This is the same countdown as above, bound to slot 18 and its own timer, counter key and
	/// invoke name.
	/// </summary>
	void moonRomeItaly()
	{
		if(moonnewGamePopupBool[18] == false)
		{
			moonRomeItalyTimer++;
			if(moonRomeItalyTimer >= 20)
			{
				int count=PlayerPrefs.GetInt("moonRomeItalyCount")+1; PlayerPrefs.SetInt("moonRomeItalyCount", count);				
				CancelInvoke("moonRomeItaly"); moonvideosVLDBool[18] = false;
				moonRomeItalyTimer = 0; moonTerritoryNotifyObjects[18].SetActive(true);
			}
		}						
	}
	
	void moonTijuanaMexico()
	{
		if(moonnewGamePopupBool[19] == false)
		{
			moonTijuanaMexicoTimer++;
			if(moonTijuanaMexicoTimer >= 20)
			{
				int count=PlayerPrefs.GetInt("moonTijuanaMexicoCount")+1; PlayerPrefs.SetInt("moonTijuanaMexicoCount", count);				
				CancelInvoke("moonTijuanaMexico"); moonvideosVLDBool[19] = false;
				moonTijuanaMexicoTimer = 0; moonTerritoryNotifyObjects[19].SetActive(true);
			}
		}						
	}
	
	void moonKathmanduNepal()
	{
		if(moonnewGamePopupBool[20] == false)
		{
			moonKathmanduNepalTimer++;
			if(moonKathmanduNepalTimer >= 20)
			{
				int count=PlayerPrefs.GetInt("moonKathmanduNepalCount")+1; PlayerPrefs.SetInt("moonKathmanduNepalCount", count);				
				CancelInvoke("moonKathmanduNepal"); moonvideosVLDBool[20] = false;
				moonKathmanduNepalTimer = 0; moonTerritoryNotifyObjects[20].SetActive(true);
			}
		}						
	}
	
	void moonKarachiPakistan()
	{
		if(moonnewGamePopupBool[21] == false)
		{
			moonKarachiPakistanTimer++;
			if(moonKarachiPakistanTimer >= 20)
			{
				int count=PlayerPrefs.GetInt("moonKarachiPakistanCount")+1; PlayerPrefs.SetInt("moonKarachiPakistanCount", count);				
				CancelInvoke("moonKarachiPakistan"); moonvideosVLDBool[21] = false;
				moonKarachiPakistanTimer = 0; moonTerritoryNotifyObjects[21].SetActive(true);
			}
		}						
	}
	
	void moonGranadaSpain()
	{
		if(moonnewGamePopupBool[22] == false)
		{
			moonGranadaSpainTimer++;
			if(moonGranadaSpainTimer >= 20)
			{
				int count=PlayerPrefs.GetInt("moonGranadaSpainCount")+1; PlayerPrefs.SetInt("moonGranadaSpainCount", count);				
				CancelInvoke("moonGranadaSpain"); moonvideosVLDBool[22] = false;
				moonGranadaSpainTimer = 0; moonTerritoryNotifyObjects[22].SetActive(true);
			}
		}						
	}
	
	/// <summary>
	/// This handles slot 23. The array index, key string and invoke name must all change together
	/// if this block is copied.
	/// </summary>
	void moonPhuketThailand()
	{
		if(moonnewGamePopupBool[23] == false)
		{
			moonPhuketThailandTimer++;
			if(moonPhuketThailandTimer >= 20)
			{
				int count=PlayerPrefs.GetInt("moonPhuketThailandCount")+1; PlayerPrefs.SetInt("moonPhuketThailandCount", count);				
				CancelInvoke("moonPhuketThailand"); moonvideosVLDBool[23] = false;
				moonPhuketThailandTimer = 0; moonTerritoryNotifyObjects[23].SetActive(true);
			}
		}						
	}
	
	void moonCairoEgypt()
	{
		if(moonnewGamePopupBool[24] == false)
		{
			moonCairoEgyptTimer++;
			if(moonCairoEgyptTimer >= 20)
			{
				int count=PlayerPrefs.GetInt("moonCairoEgyptCount")+1; PlayerPrefs.SetInt("moonCairoEgyptCount", count);				
				CancelInvoke("moonCairoEgypt"); moonvideosVLDBool[24] = false;
				moonCairoEgyptTimer = 0; moonTerritoryNotifyObjects[24].SetActive(true);
			}
		}						
	}
	
	void moonCavitePhillipines()
	{
		if(moonnewGamePopupBool[25] == false)
		{
			moonCavitePhillipinesTimer++;
			if(moonCavitePhillipinesTimer >= 20)
			{
				int count=PlayerPrefs.GetInt("moonCavitePhillipinesCount")+1; PlayerPrefs.SetInt("moonCavitePhillipinesCount", count);				
				CancelInvoke("moonCavitePhillipines"); moonvideosVLDBool[25] = false;
				moonCavitePhillipinesTimer = 0; moonTerritoryNotifyObjects[25].SetActive(true);
			}
		}						
	}
	
	void moonCaracasVenezuela()
	{
		if(moonnewGamePopupBool[26] == false)
		{
			moonCaracasVenezuelaTimer++;
			if(moonCaracasVenezuelaTimer >= 20)
			{
				int count=PlayerPrefs.GetInt("moonCaracasVenezuelaCount")+1; PlayerPrefs.SetInt("moonCaracasVenezuelaCount", count);				
				CancelInvoke("moonCaracasVenezuela"); moonvideosVLDBool[26] = false;
				moonCaracasVenezuelaTimer = 0; moonTerritoryNotifyObjects[26].SetActive(true);
			}
		}						
	}
	
	void moonTunisTunisia()
	{
		if(moonnewGamePopupBool[27] == false)
		{
			moonTunisTunisiaTimer++;
			if(moonTunisTunisiaTimer >= 20)
			{
				int count=PlayerPrefs.GetInt("moonTunisTunisiaCount")+1; PlayerPrefs.SetInt("moonTunisTunisiaCount", count);				
				CancelInvoke("moonTunisTunisia"); moonvideosVLDBool[27] = false;
				moonTunisTunisiaTimer = 0; moonTerritoryNotifyObjects[27].SetActive(true);
			}
		}						
	}
	
	/// <summary>
	/// This is the last handler, for slot 28, so the shared arrays need at least 29 entries or
	/// indexing throws.
	/// </summary>
	void moonMogadishuSomalia()
	{
		if(moonnewGamePopupBool[28] == false)
		{
			moonMogadishuSomaliaTimer++;
			if(moonMogadishuSomaliaTimer >= 20)
			{
				int count=PlayerPrefs.GetInt("moonMogadishuSomaliaCount")+1; PlayerPrefs.SetInt("moonMogadishuSomaliaCount", count);				
				CancelInvoke("moonMogadishuSomalia"); moonvideosVLDBool[28] = false;
				moonMogadishuSomaliaTimer = 0; moonTerritoryNotifyObjects[28].SetActive(true);
			}
		}						
	}
	
	/// <summary>
	/// The reward and score update run whether or not the ray hits anything. Only the label spawn
	/// depends on a hit.
	/// </summary>
	void mooncommonLikeDislike()
	{
		Ray ray = mycamera.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit;

		if (Physics.Raycast(ray, out hit))
		{
			myObject2 = Instantiate(labels[1], new UnityEngine.Vector3(hit.point.x, hit.point.y, hit.point.z), UnityEngine.Quaternion.identity);
			myObject2.transform.parent = myobjectpos3.transform;
			// Assigning transform.parent keeps world scale, so local scale is set back to 1 to
			// size the label in the parent's units.
			myObject2.transform.localScale = new UnityEngine.Vector3(1f, 1f, 1f);
		}
		
		// The int overload excludes the upper bound, so the reward is 1 to 50.
		int reward=UnityEngine.Random.Range(1,51);
		PlayerPrefs.SetString("moonlikeDislikComment", reward.ToString());
		
		// The reward is stored as a string and parsed back. moonscore must already hold a decimal
		// integer string, or BigInteger.Parse throws.
		BigInteger rewardValue=BigInteger.Parse(PlayerPrefs.GetString("moonlikeDislikComment")); BigInteger moonScore=BigInteger.Parse(PlayerPrefs.GetString("moonscore"));	BigInteger newMoonScore=rewardValue+moonScore;
		PlayerPrefs.SetString ("moonscore", newMoonScore.ToString());
		
		// The branch is chosen by digit count. For example, 999990 plus 15 gives 1000005, which
		// has seven characters, so the else branch formats it.
		if(PlayerPrefs.GetString("moonscore").Length<=6)
		{
			moonScoreLabel.text = "M "+CalculationBelow(PlayerPrefs.GetString("moonscore"));
		}
		else
		{
			moonScoreLabel.text = "M "+Calculations(PlayerPrefs.GetString("moonscore"));
		}
	}
}
