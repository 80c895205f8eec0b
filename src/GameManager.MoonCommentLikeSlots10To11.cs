using UnityEngine;
using UnityEngine.Advertisements;

#if UNITY_IOS
using UnityEngine.Analytics;
#elif UNITY_ANDROID
#endif
public partial class GameManager : MonoBehaviour {
	public void mooncommentLike10Click(){
		if (mooncommentsBool [0] && PlayerPrefs.GetInt ("moonMoscowRussiaCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked10", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonMoscowRussiaSaveName10", string.Empty);
			PlayerPrefs.SetString ("moonMoscowRussiaSaveDesp10", string.Empty);
			mooncommonCommentlike ();
		} else if (mooncommentsBool [1] && PlayerPrefs.GetInt ("moonSanJoseCostaRicaCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked10", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonSanJoseCostaRicaSaveName10", string.Empty);
			PlayerPrefs.SetString ("moonSanJoseCostaRicaSaveDesp10", string.Empty);
			mooncommonCommentlike ();
		} else if (mooncommentsBool [2] && PlayerPrefs.GetInt ("moonLondonUnitedKingdomCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked10", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonLondonUnitedKingdomSaveName10", string.Empty);
			PlayerPrefs.SetString ("moonLondonUnitedKingdomSaveDesp10", string.Empty);
			mooncommonCommentlike ();
		} else if (mooncommentsBool [3] && PlayerPrefs.GetInt ("moonHavanaCubaCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked10", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonHavanaCubaSaveName10", string.Empty);
			PlayerPrefs.SetString ("moonHavanaCubaSaveDesp10", string.Empty);
			mooncommonCommentlike ();
		} else if (mooncommentsBool [4] && PlayerPrefs.GetInt ("moonAthensGreeceCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked10", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonAthensGreeceSaveName10", string.Empty);
			PlayerPrefs.SetString ("moonAthensGreeceSaveDesp10", string.Empty);
			mooncommonCommentlike ();
			}else if (mooncommentsBool[5] && PlayerPrefs.GetInt ("moonTokyoJapanCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked10", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonTokyoJapanSaveName10", string.Empty);
			PlayerPrefs.SetString ("moonTokyoJapanSaveDesp10", string.Empty);
			mooncommonCommentlike ();
		}else if (mooncommentsBool[6] && PlayerPrefs.GetInt ("moonSanFranciscoUSACount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked10", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonSanFranciscoUSASaveName10", string.Empty);
			PlayerPrefs.SetString ("moonSanFranciscoUSASaveDesp10", string.Empty);
			mooncommonCommentlike ();
		}else if (mooncommentsBool[7] && PlayerPrefs.GetInt ("moonVancouverCanadaCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked10", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonVancouverCanadaSaveName10", string.Empty);
			PlayerPrefs.SetString ("moonVancouverCanadaSaveDesp10", string.Empty);
			mooncommonCommentlike ();
		}else if (mooncommentsBool[8] && PlayerPrefs.GetInt ("moonKingstonJamaicaCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked10", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonKingstonJamaicaSaveName10", string.Empty);
			PlayerPrefs.SetString ("moonKingstonJamaicaSaveDesp10", string.Empty);
			mooncommonCommentlike ();
		}else if (mooncommentsBool[9] && PlayerPrefs.GetInt ("moonDublinIrelandCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked10", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonDublinIrelandSaveName10", string.Empty);
			PlayerPrefs.SetString ("moonDublinIrelandSaveDesp10", string.Empty);
			mooncommonCommentlike ();
		}else if (mooncommentsBool[10] && PlayerPrefs.GetInt ("moonBronxNewYorkCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked10", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonBronxNewYorkSaveName10", string.Empty);
			PlayerPrefs.SetString ("moonBronxNewYorkSaveDesp10", string.Empty);
			mooncommonCommentlike ();
		}else if (mooncommentsBool[11] && PlayerPrefs.GetInt ("moonNewDelhiIndiaCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked10", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonNewDelhiIndiaSaveName10", string.Empty);
			PlayerPrefs.SetString ("moonNewDelhiIndiaSaveDesp10", string.Empty);
			mooncommonCommentlike ();
		}else if (mooncommentsBool[12] && PlayerPrefs.GetInt ("moonBerlinGermanyCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked10", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonBerlinGermanySaveName10", string.Empty);
			PlayerPrefs.SetString ("moonBerlinGermanySaveDesp10", string.Empty);
			mooncommonCommentlike ();
		}else if (mooncommentsBool[13] && PlayerPrefs.GetInt ("moonBaliIndonesiaCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked10", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonBaliIndonesiaSaveName10", string.Empty);
			PlayerPrefs.SetString ("moonBaliIndonesiaSaveDesp10", string.Empty);
			mooncommonCommentlike ();
		}else if (mooncommentsBool[14] && PlayerPrefs.GetInt ("moonChristianiaDenmarkCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked10", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonChristianiaDenmarkSaveName10", string.Empty);
			PlayerPrefs.SetString ("moonChristianiaDenmarkSaveDesp10", string.Empty);
			mooncommonCommentlike ();
		}else if (mooncommentsBool[15] && PlayerPrefs.GetInt ("moonTarijaBoliviaCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked10", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonTarijaBoliviaSaveName10", string.Empty);
			PlayerPrefs.SetString ("moonTarijaBoliviaSaveDesp10", string.Empty);
			mooncommonCommentlike ();
		}else if (mooncommentsBool[16] && PlayerPrefs.GetInt ("moonHelsinkiFinlandCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked10", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonHelsinkiFinlandSaveName10", string.Empty);
			PlayerPrefs.SetString ("moonHelsinkiFinlandSaveDesp10", string.Empty);
			mooncommonCommentlike ();
		}else if (mooncommentsBool[17] && PlayerPrefs.GetInt ("moonDhakaBangladeshCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked10", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonDhakaBangladeshSaveName10", string.Empty);
			PlayerPrefs.SetString ("moonDhakaBangladeshSaveDesp10", string.Empty);
			mooncommonCommentlike ();
		}else if (mooncommentsBool[18] && PlayerPrefs.GetInt ("moonRomeItalyCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked10", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonRomeItalySaveName10", string.Empty);
			PlayerPrefs.SetString ("moonRomeItalySaveDesp10", string.Empty);
			mooncommonCommentlike ();
		}else if (mooncommentsBool[19] && PlayerPrefs.GetInt ("moonTijuanaMexicoCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked10", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonTijuanaMexicoSaveName10", string.Empty);
			PlayerPrefs.SetString ("moonTijuanaMexicoSaveDesp10", string.Empty);
			mooncommonCommentlike ();
		}else if (mooncommentsBool[20] && PlayerPrefs.GetInt ("moonKathmanduNepalCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked10", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonKathmanduNepalSaveName10", string.Empty);
			PlayerPrefs.SetString ("moonKathmanduNepalSaveDesp10", string.Empty);
			mooncommonCommentlike ();
		}else if (mooncommentsBool[21] && PlayerPrefs.GetInt ("moonKarachiPakistanCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked10", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonKarachiPakistanSaveName10", string.Empty);
			PlayerPrefs.SetString ("moonKarachiPakistanSaveDesp10", string.Empty);
			mooncommonCommentlike ();
		}else if (mooncommentsBool[22] && PlayerPrefs.GetInt ("moonGranadaSpainCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked10", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonGranadaSpainSaveName10", string.Empty);
			PlayerPrefs.SetString ("moonGranadaSpainSaveDesp10", string.Empty);
			mooncommonCommentlike ();
		}else if (mooncommentsBool[23] && PlayerPrefs.GetInt ("moonPhuketThailandCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked10", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonPhuketThailandSaveName10", string.Empty);
			PlayerPrefs.SetString ("moonPhuketThailandSaveDesp10", string.Empty);
			mooncommonCommentlike ();
		}else if (mooncommentsBool[24] && PlayerPrefs.GetInt ("moonCairoEgyptCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked10", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonCairoEgyptSaveName10", string.Empty);
			PlayerPrefs.SetString ("moonCairoEgyptSaveDesp10", string.Empty);
			mooncommonCommentlike ();
		}else if (mooncommentsBool[25] && PlayerPrefs.GetInt ("moonCavitePhillipinesCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked10", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonCavitePhillipinesSaveName10", string.Empty);
			PlayerPrefs.SetString ("moonCavitePhillipinesSaveDesp10", string.Empty);
			mooncommonCommentlike ();
		}else if (mooncommentsBool[26] && PlayerPrefs.GetInt ("moonCaracasVenezuelaCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked10", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonCaracasVenezuelaSaveName10", string.Empty);
			PlayerPrefs.SetString ("moonCaracasVenezuelaSaveDesp10", string.Empty);
			mooncommonCommentlike ();
		}else if (mooncommentsBool[27] && PlayerPrefs.GetInt ("moonTunisTunisiaCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked10", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonTunisTunisiaSaveName10", string.Empty);
			PlayerPrefs.SetString ("moonTunisTunisiaSaveDesp10", string.Empty);
			mooncommonCommentlike ();
		}
		else if (mooncommentsBool[28] && PlayerPrefs.GetInt ("moonMogadishuSomaliaCount") > 0) {
		PlayerPrefs.SetInt ("mooncommentClicked10", 1);
		mooncommonLikeDislike ();
		PlayerPrefs.SetString ("moonMogadishuSomaliaSaveName10", string.Empty);
		PlayerPrefs.SetString ("moonMogadishuSomaliaSaveDesp10", string.Empty);
		mooncommonCommentlike ();
		}
	}
	public void mooncommentLike11Click(){
		if (mooncommentsBool [0] && PlayerPrefs.GetInt ("moonMoscowRussiaCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked11", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonMoscowRussiaSaveName11", string.Empty);
			PlayerPrefs.SetString ("moonMoscowRussiaSaveDesp11", string.Empty);
			mooncommonCommentlike ();
		} else if (mooncommentsBool [1] && PlayerPrefs.GetInt ("moonSanJoseCostaRicaCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked11", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonSanJoseCostaRicaSaveName11", string.Empty);
			PlayerPrefs.SetString ("moonSanJoseCostaRicaSaveDesp11", string.Empty);
			mooncommonCommentlike ();
		} else if (mooncommentsBool [2] && PlayerPrefs.GetInt ("moonLondonUnitedKingdomCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked11", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonLondonUnitedKingdomSaveName11", string.Empty);
			PlayerPrefs.SetString ("moonLondonUnitedKingdomSaveDesp11", string.Empty);
			mooncommonCommentlike ();
		} else if (mooncommentsBool [3] && PlayerPrefs.GetInt ("moonHavanaCubaCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked11", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonHavanaCubaSaveName11", string.Empty);
			PlayerPrefs.SetString ("moonHavanaCubaSaveDesp11", string.Empty);
			mooncommonCommentlike ();
		} else if (mooncommentsBool [4] && PlayerPrefs.GetInt ("moonAthensGreeceCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked11", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonAthensGreeceSaveName11", string.Empty);
			PlayerPrefs.SetString ("moonAthensGreeceSaveDesp11", string.Empty);
			mooncommonCommentlike ();
		}else if (mooncommentsBool[5] && PlayerPrefs.GetInt ("moonTokyoJapanCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked11", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonTokyoJapanSaveName11", string.Empty);
			PlayerPrefs.SetString ("moonTokyoJapanSaveDesp11", string.Empty);
			mooncommonCommentlike ();
		}else if (mooncommentsBool[6] && PlayerPrefs.GetInt ("moonSanFranciscoUSACount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked11", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonSanFranciscoUSASaveName11", string.Empty);
			PlayerPrefs.SetString ("moonSanFranciscoUSASaveDesp11", string.Empty);
			mooncommonCommentlike ();
		}else if (mooncommentsBool[7] && PlayerPrefs.GetInt ("moonVancouverCanadaCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked11", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonVancouverCanadaSaveName11", string.Empty);
			PlayerPrefs.SetString ("moonVancouverCanadaSaveDesp11", string.Empty);
			mooncommonCommentlike ();
		}else if (mooncommentsBool[8] && PlayerPrefs.GetInt ("moonKingstonJamaicaCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked11", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonKingstonJamaicaSaveName11", string.Empty);
			PlayerPrefs.SetString ("moonKingstonJamaicaSaveDesp11", string.Empty);
			mooncommonCommentlike ();
		}else if (mooncommentsBool[9] && PlayerPrefs.GetInt ("moonDublinIrelandCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked11", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonDublinIrelandSaveName11", string.Empty);
			PlayerPrefs.SetString ("moonDublinIrelandSaveDesp11", string.Empty);
			mooncommonCommentlike ();
		}else if (mooncommentsBool[10] && PlayerPrefs.GetInt ("moonBronxNewYorkCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked11", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonBronxNewYorkSaveName11", string.Empty);
			PlayerPrefs.SetString ("moonBronxNewYorkSaveDesp11", string.Empty);
			mooncommonCommentlike ();
		}else if (mooncommentsBool[11] && PlayerPrefs.GetInt ("moonNewDelhiIndiaCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked11", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonNewDelhiIndiaSaveName11", string.Empty);
			PlayerPrefs.SetString ("moonNewDelhiIndiaSaveDesp11", string.Empty);
			mooncommonCommentlike ();
		}else if (mooncommentsBool[12] && PlayerPrefs.GetInt ("moonBerlinGermanyCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked11", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonBerlinGermanySaveName11", string.Empty);
			PlayerPrefs.SetString ("moonBerlinGermanySaveDesp11", string.Empty);
			mooncommonCommentlike ();
		}else if (mooncommentsBool[13] && PlayerPrefs.GetInt ("moonBaliIndonesiaCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked11", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonBaliIndonesiaSaveName11", string.Empty);
			PlayerPrefs.SetString ("moonBaliIndonesiaSaveDesp11", string.Empty);
			mooncommonCommentlike ();
		}else if (mooncommentsBool[14] && PlayerPrefs.GetInt ("moonChristianiaDenmarkCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked11", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonChristianiaDenmarkSaveName11", string.Empty);
			PlayerPrefs.SetString ("moonChristianiaDenmarkSaveDesp11", string.Empty);
			mooncommonCommentlike ();
		}else if (mooncommentsBool[15] && PlayerPrefs.GetInt ("moonTarijaBoliviaCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked11", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonTarijaBoliviaSaveName11", string.Empty);
			PlayerPrefs.SetString ("moonTarijaBoliviaSaveDesp11", string.Empty);
			mooncommonCommentlike ();
		}else if (mooncommentsBool[16] && PlayerPrefs.GetInt ("moonHelsinkiFinlandCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked11", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonHelsinkiFinlandSaveName11", string.Empty);
			PlayerPrefs.SetString ("moonHelsinkiFinlandSaveDesp11", string.Empty);
			mooncommonCommentlike ();
		}else if (mooncommentsBool[17] && PlayerPrefs.GetInt ("moonDhakaBangladeshCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked11", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonDhakaBangladeshSaveName11", string.Empty);
			PlayerPrefs.SetString ("moonDhakaBangladeshSaveDesp11", string.Empty);
			mooncommonCommentlike ();
		}else if (mooncommentsBool[18] && PlayerPrefs.GetInt ("moonRomeItalyCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked11", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonRomeItalySaveName11", string.Empty);
			PlayerPrefs.SetString ("moonRomeItalySaveDesp11", string.Empty);
			mooncommonCommentlike ();
		}else if (mooncommentsBool[19] && PlayerPrefs.GetInt ("moonTijuanaMexicoCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked11", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonTijuanaMexicoSaveName11", string.Empty);
			PlayerPrefs.SetString ("moonTijuanaMexicoSaveDesp11", string.Empty);
			mooncommonCommentlike ();
		}else if (mooncommentsBool[20] && PlayerPrefs.GetInt ("moonKathmanduNepalCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked11", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonKathmanduNepalSaveName11", string.Empty);
			PlayerPrefs.SetString ("moonKathmanduNepalSaveDesp11", string.Empty);
			mooncommonCommentlike ();
		}else if (mooncommentsBool[21] && PlayerPrefs.GetInt ("moonKarachiPakistanCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked11", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonKarachiPakistanSaveName11", string.Empty);
			PlayerPrefs.SetString ("moonKarachiPakistanSaveDesp11", string.Empty);
			mooncommonCommentlike ();
		}else if (mooncommentsBool[22] && PlayerPrefs.GetInt ("moonGranadaSpainCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked11", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonGranadaSpainSaveName11", string.Empty);
			PlayerPrefs.SetString ("moonGranadaSpainSaveDesp11", string.Empty);
			mooncommonCommentlike ();
		}else if (mooncommentsBool[23] && PlayerPrefs.GetInt ("moonPhuketThailandCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked11", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonPhuketThailandSaveName11", string.Empty);
			PlayerPrefs.SetString ("moonPhuketThailandSaveDesp11", string.Empty);
			mooncommonCommentlike ();
		}else if (mooncommentsBool[24] && PlayerPrefs.GetInt ("moonCairoEgyptCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked11", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonCairoEgyptSaveName11", string.Empty);
			PlayerPrefs.SetString ("moonCairoEgyptSaveDesp11", string.Empty);
			mooncommonCommentlike ();
		}else if (mooncommentsBool[25] && PlayerPrefs.GetInt ("moonCavitePhillipinesCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked11", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonCavitePhillipinesSaveName11", string.Empty);
			PlayerPrefs.SetString ("moonCavitePhillipinesSaveDesp11", string.Empty);
			mooncommonCommentlike ();
		}else if (mooncommentsBool[26] && PlayerPrefs.GetInt ("moonCaracasVenezuelaCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked11", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonCaracasVenezuelaSaveName11", string.Empty);
			PlayerPrefs.SetString ("moonCaracasVenezuelaSaveDesp11", string.Empty);
			mooncommonCommentlike ();
		}else if (mooncommentsBool[27] && PlayerPrefs.GetInt ("moonTunisTunisiaCount") > 0) {
			PlayerPrefs.SetInt ("mooncommentClicked11", 1);
			mooncommonLikeDislike ();
			PlayerPrefs.SetString ("moonTunisTunisiaSaveName11", string.Empty);
			PlayerPrefs.SetString ("moonTunisTunisiaSaveDesp11", string.Empty);
			mooncommonCommentlike ();
		}
		else if (mooncommentsBool[28] && PlayerPrefs.GetInt ("moonMogadishuSomaliaCount") > 0) {
		PlayerPrefs.SetInt ("mooncommentClicked11", 1);
		mooncommonLikeDislike ();
		PlayerPrefs.SetString ("moonMogadishuSomaliaSaveName11", string.Empty);
		PlayerPrefs.SetString ("moonMogadishuSomaliaSaveDesp11", string.Empty);
		mooncommonCommentlike ();
		}
	}
}
