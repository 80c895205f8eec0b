/*
 * Runs the rewarded-ad "magic ball" offer and the character-unlock video. MagicBallClick picks an
 * offer and fills the popup label, magicBallVideoClick plays an ad and moves the offer rotation
 * on, and CharVideoClick plays a separate ad placement. The state shared between calls lives in
 * PlayerPrefs: magicautoclickonce picks one of the offer stages 0 to 7, magicautoclick counts ad
 * attempts, and magicballshow and magicballshowadbuffer act as gates that stop the popup from
 * opening. Cash offers are a percentage of the BigInteger score stored as a string under
 * gamescore, and the shared fields tempmynumber12 and tempmynumber13 hold the working values.
 */
using System;
using System.Numerics;
using AudienceNetwork;
using I2.Loc;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{





















	private static FBInterstitialAdBridgeCallback le;

	/// <summary>
	/// Opens the magic ball popup with a label that depends on the current stage in
	/// magicautoclickonce and on the sub-flags each stage checks. Stages 1 to 3 show a one-off
	/// boost offer while their flag is 0 and a 10% cash offer after that. Stages 4 to 7 always show
	/// cash offers at 30%, 10%, 20% and 40%. Each label is set by eight separate language checks,
	/// so a language code outside en, es, de, fr, zh, ru, pl and pt leaves whatever text the label
	/// already had.
	/// </summary>
	public void MagicBallClick()
	{
		// The popup opens only when neither the long gate (magicballshow) nor the short buffer
		// gate (magicballshowadbuffer) is set, and the magicbufferbool field is false.
		// magicBallVideoClick sets one of the two PlayerPrefs gates each time an AdMob ad is
		// shown.
		if (PlayerPrefs.GetInt("magicballshow") == 0 && PlayerPrefs.GetInt("magicballshowadbuffer") == 0 && !magicbufferbool)
		{
			MagicBallPopUp.SetActive(true);
			// The store is hidden while the popup is up. Because of this, the store check at the
			// end of this method can only pass when this branch did not run.
			store.SetActive(false);
			// Stage 0 has three outcomes. The auto-clicker offer is shown when it has never been
			// granted, is not active, and the device has more than 1900 MB of memory. A 40% cash
			// offer is shown on devices under 1900 MB. A 10% cash offer covers every other case,
			// including exactly 1900 MB.
			if (PlayerPrefs.GetInt("magicautoclickonce") == 0)
			{
				// SystemInfo.systemMemorySize is reported in megabytes. All three conditions must
				// hold for the auto-clicker text to be chosen.
				if (PlayerPrefs.GetInt("autoclickerlifeonce") == 0 && PlayerPrefs.GetInt("magicautoclickActive") == 0 && SystemInfo.systemMemorySize > 1900)
				{
					if (LocalizationManager.CurrentLanguageCode == "en")
					{
						magicballLabel.text = "Watch an Ad to get \nAuto Clicker for 30 seconds";
					}
					if (LocalizationManager.CurrentLanguageCode == "es")
					{
						magicballLabel.text = "Ver un anuncio para conseguir\nAuto Clicker durante 30 segundos";
					}
					if (LocalizationManager.CurrentLanguageCode == "de")
					{
						magicballLabel.text = "Beobachten Sie eine Anzeige zu bekommen\nAuto Clicker für 30 Sekunden";
					}
					if (LocalizationManager.CurrentLanguageCode == "fr")
					{
						magicballLabel.text = "Regardez une annonce pour obtenir\nClicker automatique pendant 30 secondes";
					}
					if (LocalizationManager.CurrentLanguageCode == "zh")
					{
						magicballLabel.text = "收看广告来获得\n自动唱首歌30秒";
					}
					if (LocalizationManager.CurrentLanguageCode == "ru")
					{
						magicballLabel.text = "Смотрите объявления, чтобы получить\nAuto Clicker в течение 30 секунд";
					}
					if (LocalizationManager.CurrentLanguageCode == "pl")
					{
						magicballLabel.text = "Obserwować ogłoszenie, aby uzyskać\nAuto Clicker przez 30 sekund";
					}
					if (LocalizationManager.CurrentLanguageCode == "pt")
					{
						magicballLabel.text = "Assistir a um anúncio para obter\nClicker Auto por 30 segundos";
					}
				}
				else if (SystemInfo.systemMemorySize < 1900)
				{
					// The cash amount is score × 40 / 100 using BigInteger integer division, so
					// the result is truncated. For example, a gamescore of "12345" gives 493800 /
					// 100 = 4938. gamescore must parse as an integer string, because
					// BigInteger.Parse throws FormatException otherwise. The result is passed
					// through Calculations before it is placed in the label.
					tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("40"));
					tempmynumber13 = BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));
					if (LocalizationManager.CurrentLanguageCode == "en")
					{
						magicballLabel.text = "Earn $ " + Calculations(tempmynumber13.ToString()) + " for Watching!";
					}
					if (LocalizationManager.CurrentLanguageCode == "es")
					{
						magicballLabel.text = "ganar $ " + Calculations(tempmynumber13.ToString()) + " ¡para ver!";
					}
					if (LocalizationManager.CurrentLanguageCode == "de")
					{
						magicballLabel.text = "verdienen $ " + Calculations(tempmynumber13.ToString()) + " zum Schauen!";
					}
					if (LocalizationManager.CurrentLanguageCode == "fr")
					{
						magicballLabel.text = "gagner $ " + Calculations(tempmynumber13.ToString()) + " pour regarder!";
					}
					if (LocalizationManager.CurrentLanguageCode == "zh")
					{
						magicballLabel.text = "赚 $ " + Calculations(tempmynumber13.ToString()) + " 收看！";
					}
					if (LocalizationManager.CurrentLanguageCode == "ru")
					{
						magicballLabel.text = "зарабатывать $ " + Calculations(tempmynumber13.ToString()) + " для просмотра!";
					}
					if (LocalizationManager.CurrentLanguageCode == "pl")
					{
						magicballLabel.text = "zarabiać $ " + Calculations(tempmynumber13.ToString()) + " za oglądanie!";
					}
					if (LocalizationManager.CurrentLanguageCode == "pt")
					{
						magicballLabel.text = "ganhar $ " + Calculations(tempmynumber13.ToString()) + " para assistir!";
					}
				}
				else
				{
					// This is the same calculation at 10%. For example, a score of 999 gives 9990
					// / 100 = 99, with the fraction dropped.
					tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
					tempmynumber13 = BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));
					if (LocalizationManager.CurrentLanguageCode == "en")
					{
						magicballLabel.text = "Earn $ " + Calculations(tempmynumber13.ToString()) + " for Watching!";
					}
					if (LocalizationManager.CurrentLanguageCode == "es")
					{
						magicballLabel.text = "ganar $ " + Calculations(tempmynumber13.ToString()) + " ¡para ver!";
					}
					if (LocalizationManager.CurrentLanguageCode == "de")
					{
						magicballLabel.text = "verdienen $ " + Calculations(tempmynumber13.ToString()) + " zum Schauen!";
					}
					if (LocalizationManager.CurrentLanguageCode == "fr")
					{
						magicballLabel.text = "gagner $ " + Calculations(tempmynumber13.ToString()) + " pour regarder!";
					}
					if (LocalizationManager.CurrentLanguageCode == "zh")
					{
						magicballLabel.text = "赚 $ " + Calculations(tempmynumber13.ToString()) + " 收看！";
					}
					if (LocalizationManager.CurrentLanguageCode == "ru")
					{
						magicballLabel.text = "зарабатывать $ " + Calculations(tempmynumber13.ToString()) + " для просмотра!";
					}
					if (LocalizationManager.CurrentLanguageCode == "pl")
					{
						magicballLabel.text = "zarabiać $ " + Calculations(tempmynumber13.ToString()) + " za oglądanie!";
					}
					if (LocalizationManager.CurrentLanguageCode == "pt")
					{
						magicballLabel.text = "ganhar $ " + Calculations(tempmynumber13.ToString()) + " para assistir!";
					}
				}
			}
			else if (PlayerPrefs.GetInt("magicautoclickonce") == 1)
			{
				// Stage 1 shows the money-per-second and subscriber boost text only while
				// magicmoneyterrotries is 0. Once that flag is nonzero, the stage falls back to a
				// 10% cash offer.
				if (PlayerPrefs.GetInt("magicmoneyterrotries") == 0)
				{
					if (LocalizationManager.CurrentLanguageCode == "en")
					{
						magicballLabel.text = "Watch An Ad to Gain 25% Increase In \nMoney / Sec And Subscribers From\nCreated Videos For 2 Hours";
					}
					if (LocalizationManager.CurrentLanguageCode == "es")
					{
						magicballLabel.text = "Ver un anuncio para aumentar de 25% de \naumento en Dinero / segundo y \nsuscriptores de Videos creados \ndurante 2 horas";
					}
					if (LocalizationManager.CurrentLanguageCode == "de")
					{
						magicballLabel.text = "Beobachten Zu 25% erhöhen zu gewinnen In\nGeld / s und die Abonnenten der Liste\nErstellt Videos für 2 Stunden";
					}
					if (LocalizationManager.CurrentLanguageCode == "fr")
					{
						magicballLabel.text = "Regardez une annonce pour gagner 25% \nd'augmentation Argent / Sec et abonnés de\nVidéos créé pour 2 heures";
					}
					if (LocalizationManager.CurrentLanguageCode == "zh")
					{
						magicballLabel.text = "收看广告来增益增加25％\n货币/秒，用户可以从\n创建视频2小时";
					}
					if (LocalizationManager.CurrentLanguageCode == "ru")
					{
						magicballLabel.text = "Часы с объявлением, чтобы получить \n25% -ное увеличение Деньги / Sec \nи подписчики Дата создания видео в \nтечение 2 часов";
					}
					if (LocalizationManager.CurrentLanguageCode == "pl")
					{
						magicballLabel.text = "Oglądać reklamę na Zysk 25% wzrost\nPieniądze / s, a subskrybenci\nFilmy tworzone przez 2 godziny";
					}
					if (LocalizationManager.CurrentLanguageCode == "pt")
					{
						magicballLabel.text = "Assistir a um anúncio para ganhar 25% \nde aumento na Dinheiro / seg e \nassinantes de Criado vídeos por 2 horas";
					}
				}
				else
				{
					// This is the 10% cash fallback for stage 1, computed the same way as in stage
					// 0.
					tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
					tempmynumber13 = BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));
					if (LocalizationManager.CurrentLanguageCode == "en")
					{
						magicballLabel.text = "Earn $ " + Calculations(tempmynumber13.ToString()) + " for Watching!";
					}
					if (LocalizationManager.CurrentLanguageCode == "es")
					{
						magicballLabel.text = "ganar $ " + Calculations(tempmynumber13.ToString()) + " ¡para ver!";
					}
					if (LocalizationManager.CurrentLanguageCode == "de")
					{
						magicballLabel.text = "verdienen $ " + Calculations(tempmynumber13.ToString()) + " zum Schauen!";
					}
					if (LocalizationManager.CurrentLanguageCode == "fr")
					{
						magicballLabel.text = "gagner $ " + Calculations(tempmynumber13.ToString()) + " pour regarder!";
					}
					if (LocalizationManager.CurrentLanguageCode == "zh")
					{
						magicballLabel.text = "赚 $ " + Calculations(tempmynumber13.ToString()) + " 收看！";
					}
					if (LocalizationManager.CurrentLanguageCode == "ru")
					{
						magicballLabel.text = "зарабатывать $ " + Calculations(tempmynumber13.ToString()) + " для просмотра!";
					}
					if (LocalizationManager.CurrentLanguageCode == "pl")
					{
						magicballLabel.text = "zarabiać $ " + Calculations(tempmynumber13.ToString()) + " za oglądanie!";
					}
					if (LocalizationManager.CurrentLanguageCode == "pt")
					{
						magicballLabel.text = "ganhar $ " + Calculations(tempmynumber13.ToString()) + " para assistir!";
					}
				}
			}
			else if (PlayerPrefs.GetInt("magicautoclickonce") == 2)
			{
				// Stage 2 shows the money-per-click boost text while magicmoneyperclick is 0, and
				// a 10% cash offer otherwise.
				if (PlayerPrefs.GetInt("magicmoneyperclick") == 0)
				{
					if (LocalizationManager.CurrentLanguageCode == "en")
					{
						magicballLabel.text = "Watch An Ad to Gain 25% Increase In\nMoney / Click From Income For 2 Hours";
					}
					if (LocalizationManager.CurrentLanguageCode == "es")
					{
						magicballLabel.text = "Ver un anuncio para aumentar de 25% \nde aumento en Dinero / Haga clic en De \nla Renta durante 2 horas";
					}
					if (LocalizationManager.CurrentLanguageCode == "de")
					{
						magicballLabel.text = "Beobachten Zu 25% erhöhen zu gewinnen \nIn Geld / Klicken Sie auf Von Einkommen \nfür 2 Stunden";
					}
					if (LocalizationManager.CurrentLanguageCode == "fr")
					{
						magicballLabel.text = "Regardez une annonce pour gagner 25% \nd'augmentation Argent / Cliquez sur le \nrevenu De 2 heures";
					}
					if (LocalizationManager.CurrentLanguageCode == "zh")
					{
						magicballLabel.text = "收看广告来增益增加25％\n货币/点击从收入2小时";
					}
					if (LocalizationManager.CurrentLanguageCode == "ru")
					{
						magicballLabel.text = "Часы с объявлением, чтобы получить \n25% -ное увеличение Деньги / Click от \nдохода в течение 2 часов";
					}
					if (LocalizationManager.CurrentLanguageCode == "pl")
					{
						magicballLabel.text = "Oglądać reklamę na Zysk 25% wzrost\nPieniądze / Click od dochodu w ciągu 2 \ngodzin";
					}
					if (LocalizationManager.CurrentLanguageCode == "pt")
					{
						magicballLabel.text = "Assistir a um anúncio para ganhar 25% \nde aumento na Dinheiro / Clique De \nrenda para 2 Horas";
					}
				}
				else
				{
					tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
					tempmynumber13 = BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));
					if (LocalizationManager.CurrentLanguageCode == "en")
					{
						magicballLabel.text = "Earn $ " + Calculations(tempmynumber13.ToString()) + " for Watching!";
					}
					if (LocalizationManager.CurrentLanguageCode == "es")
					{
						magicballLabel.text = "ganar $ " + Calculations(tempmynumber13.ToString()) + " ¡para ver!";
					}
					if (LocalizationManager.CurrentLanguageCode == "de")
					{
						magicballLabel.text = "verdienen $ " + Calculations(tempmynumber13.ToString()) + " zum Schauen!";
					}
					if (LocalizationManager.CurrentLanguageCode == "fr")
					{
						magicballLabel.text = "gagner $ " + Calculations(tempmynumber13.ToString()) + " pour regarder!";
					}
					if (LocalizationManager.CurrentLanguageCode == "zh")
					{
						magicballLabel.text = "赚 $ " + Calculations(tempmynumber13.ToString()) + " 收看！";
					}
					if (LocalizationManager.CurrentLanguageCode == "ru")
					{
						magicballLabel.text = "зарабатывать $ " + Calculations(tempmynumber13.ToString()) + " для просмотра!";
					}
					if (LocalizationManager.CurrentLanguageCode == "pl")
					{
						magicballLabel.text = "zarabiać $ " + Calculations(tempmynumber13.ToString()) + " za oglądanie!";
					}
					if (LocalizationManager.CurrentLanguageCode == "pt")
					{
						magicballLabel.text = "ganhar $ " + Calculations(tempmynumber13.ToString()) + " para assistir!";
					}
				}
			}
			else if (PlayerPrefs.GetInt("magicautoclickonce") == 3)
			{
				// Stage 3 offers a balance doubling while magicdoublebalanceAd is 0, and a 10%
				// cash offer once that flag is set.
				if (PlayerPrefs.GetInt("magicdoublebalanceAd") == 0)
				{
					if (LocalizationManager.CurrentLanguageCode == "en")
					{
						magicballLabel.text = "Double Your Balance by watching an ad";
					}
					if (LocalizationManager.CurrentLanguageCode == "es")
					{
						magicballLabel.text = "Duplicar su saldo al ver un anuncio";
					}
					if (LocalizationManager.CurrentLanguageCode == "de")
					{
						magicballLabel.text = "Verdoppeln Sie Ihr Gleichgewicht durch \neine Anzeige beobachten";
					}
					if (LocalizationManager.CurrentLanguageCode == "fr")
					{
						magicballLabel.text = "Doublez votre équilibre en regardant une \nannonce";
					}
					if (LocalizationManager.CurrentLanguageCode == "zh")
					{
						magicballLabel.text = "通过观看广告加倍您的余额";
					}
					if (LocalizationManager.CurrentLanguageCode == "ru")
					{
						magicballLabel.text = "Удвоить свой баланс, наблюдая \nобъявление";
					}
					if (LocalizationManager.CurrentLanguageCode == "pl")
					{
						magicballLabel.text = "Podwoić swoje saldo oglądając reklamę";
					}
					if (LocalizationManager.CurrentLanguageCode == "pt")
					{
						magicballLabel.text = "Double Your Balance assistindo um anúncio";
					}
				}
				else
				{
					tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
					tempmynumber13 = BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));
					if (LocalizationManager.CurrentLanguageCode == "en")
					{
						magicballLabel.text = "Earn $ " + Calculations(tempmynumber13.ToString()) + " for Watching!";
					}
					if (LocalizationManager.CurrentLanguageCode == "es")
					{
						magicballLabel.text = "ganar $ " + Calculations(tempmynumber13.ToString()) + " ¡para ver!";
					}
					if (LocalizationManager.CurrentLanguageCode == "de")
					{
						magicballLabel.text = "verdienen $ " + Calculations(tempmynumber13.ToString()) + " zum Schauen!";
					}
					if (LocalizationManager.CurrentLanguageCode == "fr")
					{
						magicballLabel.text = "gagner $ " + Calculations(tempmynumber13.ToString()) + " pour regarder!";
					}
					if (LocalizationManager.CurrentLanguageCode == "zh")
					{
						magicballLabel.text = "赚 $ " + Calculations(tempmynumber13.ToString()) + " 收看！";
					}
					if (LocalizationManager.CurrentLanguageCode == "ru")
					{
						magicballLabel.text = "зарабатывать $ " + Calculations(tempmynumber13.ToString()) + " для просмотра!";
					}
					if (LocalizationManager.CurrentLanguageCode == "pl")
					{
						magicballLabel.text = "zarabiać $ " + Calculations(tempmynumber13.ToString()) + " za oglądanie!";
					}
					if (LocalizationManager.CurrentLanguageCode == "pt")
					{
						magicballLabel.text = "ganhar $ " + Calculations(tempmynumber13.ToString()) + " para assistir!";
					}
				}
			}
			else if (PlayerPrefs.GetInt("magicautoclickonce") == 4)
			{
				// Stage 4 always offers 30% of the score. For example, a score of 1000 gives 30000
				// / 100 = 300.
				tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("30"));
				tempmynumber13 = BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));
				if (LocalizationManager.CurrentLanguageCode == "en")
				{
					magicballLabel.text = "Earn $ " + Calculations(tempmynumber13.ToString()) + " for Watching!";
				}
				if (LocalizationManager.CurrentLanguageCode == "es")
				{
					magicballLabel.text = "ganar $ " + Calculations(tempmynumber13.ToString()) + " ¡para ver!";
				}
				if (LocalizationManager.CurrentLanguageCode == "de")
				{
					magicballLabel.text = "verdienen $ " + Calculations(tempmynumber13.ToString()) + " zum Schauen!";
				}
				if (LocalizationManager.CurrentLanguageCode == "fr")
				{
					magicballLabel.text = "gagner $ " + Calculations(tempmynumber13.ToString()) + " pour regarder!";
				}
				if (LocalizationManager.CurrentLanguageCode == "zh")
				{
					magicballLabel.text = "赚 $ " + Calculations(tempmynumber13.ToString()) + " 收看！";
				}
				if (LocalizationManager.CurrentLanguageCode == "ru")
				{
					magicballLabel.text = "зарабатывать $ " + Calculations(tempmynumber13.ToString()) + " для просмотра!";
				}
				if (LocalizationManager.CurrentLanguageCode == "pl")
				{
					magicballLabel.text = "zarabiać $ " + Calculations(tempmynumber13.ToString()) + " za oglądanie!";
				}
				if (LocalizationManager.CurrentLanguageCode == "pt")
				{
					magicballLabel.text = "ganhar $ " + Calculations(tempmynumber13.ToString()) + " para assistir!";
				}
			}
			else if (PlayerPrefs.GetInt("magicautoclickonce") == 5)
			{
				// Stage 5 always offers 10% of the score.
				tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
				tempmynumber13 = BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));
				if (LocalizationManager.CurrentLanguageCode == "en")
				{
					magicballLabel.text = "Earn $ " + Calculations(tempmynumber13.ToString()) + " for Watching!";
				}
				if (LocalizationManager.CurrentLanguageCode == "es")
				{
					magicballLabel.text = "ganar $ " + Calculations(tempmynumber13.ToString()) + " ¡para ver!";
				}
				if (LocalizationManager.CurrentLanguageCode == "de")
				{
					magicballLabel.text = "verdienen $ " + Calculations(tempmynumber13.ToString()) + " zum Schauen!";
				}
				if (LocalizationManager.CurrentLanguageCode == "fr")
				{
					magicballLabel.text = "gagner $ " + Calculations(tempmynumber13.ToString()) + " pour regarder!";
				}
				if (LocalizationManager.CurrentLanguageCode == "zh")
				{
					magicballLabel.text = "赚 $ " + Calculations(tempmynumber13.ToString()) + " 收看！";
				}
				if (LocalizationManager.CurrentLanguageCode == "ru")
				{
					magicballLabel.text = "зарабатывать $ " + Calculations(tempmynumber13.ToString()) + " для просмотра!";
				}
				if (LocalizationManager.CurrentLanguageCode == "pl")
				{
					magicballLabel.text = "zarabiać $ " + Calculations(tempmynumber13.ToString()) + " za oglądanie!";
				}
				if (LocalizationManager.CurrentLanguageCode == "pt")
				{
					magicballLabel.text = "ganhar $ " + Calculations(tempmynumber13.ToString()) + " para assistir!";
				}
			}
			else if (PlayerPrefs.GetInt("magicautoclickonce") == 6)
			{
				// Stage 6 always offers 20% of the score. For example, a score of 55 gives 1100 /
				// 100 = 11.
				tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
				tempmynumber13 = BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));
				if (LocalizationManager.CurrentLanguageCode == "en")
				{
					magicballLabel.text = "Earn $ " + Calculations(tempmynumber13.ToString()) + " for Watching!";
				}
				if (LocalizationManager.CurrentLanguageCode == "es")
				{
					magicballLabel.text = "ganar $ " + Calculations(tempmynumber13.ToString()) + " ¡para ver!";
				}
				if (LocalizationManager.CurrentLanguageCode == "de")
				{
					magicballLabel.text = "verdienen $ " + Calculations(tempmynumber13.ToString()) + " zum Schauen!";
				}
				if (LocalizationManager.CurrentLanguageCode == "fr")
				{
					magicballLabel.text = "gagner $ " + Calculations(tempmynumber13.ToString()) + " pour regarder!";
				}
				if (LocalizationManager.CurrentLanguageCode == "zh")
				{
					magicballLabel.text = "赚 $ " + Calculations(tempmynumber13.ToString()) + " 收看！";
				}
				if (LocalizationManager.CurrentLanguageCode == "ru")
				{
					magicballLabel.text = "зарабатывать $ " + Calculations(tempmynumber13.ToString()) + " для просмотра!";
				}
				if (LocalizationManager.CurrentLanguageCode == "pl")
				{
					magicballLabel.text = "zarabiać $ " + Calculations(tempmynumber13.ToString()) + " za oglądanie!";
				}
				if (LocalizationManager.CurrentLanguageCode == "pt")
				{
					magicballLabel.text = "ganhar $ " + Calculations(tempmynumber13.ToString()) + " para assistir!";
				}
			}
			else if (PlayerPrefs.GetInt("magicautoclickonce") == 7)
			{
				// Stage 7 always offers 40% of the score. It is the last stage:
				// magicBallVideoClick resets magicautoclickonce to 0 when its counter reaches 8 on
				// the AdMob path. Any stage value outside 0 to 7 matches no branch, so the popup
				// still opens but the label keeps its old text.
				tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("40"));
				tempmynumber13 = BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));
				if (LocalizationManager.CurrentLanguageCode == "en")
				{
					magicballLabel.text = "Earn $ " + Calculations(tempmynumber13.ToString()) + " for Watching!";
				}
				if (LocalizationManager.CurrentLanguageCode == "es")
				{
					magicballLabel.text = "ganar $ " + Calculations(tempmynumber13.ToString()) + " ¡para ver!";
				}
				if (LocalizationManager.CurrentLanguageCode == "de")
				{
					magicballLabel.text = "verdienen $ " + Calculations(tempmynumber13.ToString()) + " zum Schauen!";
				}
				if (LocalizationManager.CurrentLanguageCode == "fr")
				{
					magicballLabel.text = "gagner $ " + Calculations(tempmynumber13.ToString()) + " pour regarder!";
				}
				if (LocalizationManager.CurrentLanguageCode == "zh")
				{
					magicballLabel.text = "赚 $ " + Calculations(tempmynumber13.ToString()) + " 收看！";
				}
				if (LocalizationManager.CurrentLanguageCode == "ru")
				{
					magicballLabel.text = "зарабатывать $ " + Calculations(tempmynumber13.ToString()) + " для просмотра!";
				}
				if (LocalizationManager.CurrentLanguageCode == "pl")
				{
					magicballLabel.text = "zarabiać $ " + Calculations(tempmynumber13.ToString()) + " za oglądanie!";
				}
				if (LocalizationManager.CurrentLanguageCode == "pt")
				{
					magicballLabel.text = "ganhar $ " + Calculations(tempmynumber13.ToString()) + " para assistir!";
				}
			}
			// The ball animation plays whenever the popup was opened, whichever label branch ran.
			magicballSprite.GetComponent<UI2DSpriteAnimation>().Play();
		}
		// This analytics event is sent on every click, including clicks where a gate kept the
		// popup closed.
		Analytics.CustomEvent("magicball.earth");
		// This block is reached with the store active only when the popup did not open. In that
		// case every transparent box is hidden and only index 10 is shown, so storeTransperntBox
		// must have at least 11 entries.
		if (store.activeSelf)
		{
			for (int i = 0; i < storeTransperntBox.Length; i++)
			{
				storeTransperntBox[i].gameObject.SetActive(false);
			}
			storeTransperntBox[10].gameObject.SetActive(true);
			Analytics.CustomEvent("watchanad.earth");
		}
	}

	/// <summary>
	/// Only hides the popup. No PlayerPrefs counters or gates are changed, so the same offer will
	/// show on the next click.
	/// </summary>
	public void MagicBallVideoClose()
	{
		MagicBallPopUp.SetActive(false);
	}

	/// <summary>
	/// Plays the ad behind the popup. It advances the stage and attempt counters before checking
	/// whether any ad network is ready, so the counters move on even when the no-ad popup ends up
	/// being shown. AdMob is tried first, then the Unity Ads "magicball" placement.
	/// </summary>
	public void magicBallVideoClick()
	{
		// Once the long gate magicballshow is set, the button does nothing until other code clears
		// that gate.
		if (PlayerPrefs.GetInt("magicballshow") != 0)
		{
			return;
		}
		MagicBallPopUp.SetActive(false);
		// These reward-state flags are cleared before a new ad starts. Only magicballvideobool is
		// set again in this method, and only on the AdMob path.
		magicballvideobool = false;
		magicBallVideoFarmbool = false;
		Customizevideobool = false;
		Customizevideomoonbool = false;
		magicBallVideoFarmmoonbool = false;
		magicBallVideofbiearthReducedbool = false;
		magicBallVideofbiearthDoublebool = false;
		magicBallVideofbimoonReducedbool = false;
		magicBallVideofbimoonDoublebool = false;
		// Moving magicautoclickonce forward is what makes MagicBallClick show the next stage's
		// offer. For example, 3 becomes 4, which switches the popup from the balance-doubling
		// offer to the 30% cash offer.
		PlayerPrefs.SetInt("magicautoclickonce", PlayerPrefs.GetInt("magicautoclickonce") + 1);
		// Both branches add 1 to magicautoclick, so the count rises by one on every call that gets
		// past the magicballshow guard, whichever ad network then serves.
		if (PlayerPrefs.GetInt("autoclickerlifeonce") == 0)
		{
			PlayerPrefs.SetInt("magicautoclick", PlayerPrefs.GetInt("magicautoclick") + 1);
		}
		else
		{
			PlayerPrefs.SetInt("magicautoclick", PlayerPrefs.GetInt("magicautoclick") + 1);
		}
		// On the AdMob path, the ad is shown and one of two cooldowns starts straight away. The
		// code does not wait for a reward result before starting it.
		if (Prime31.AdMob.isRewardBasedAdReady())
		{
			Prime31.AdMob.showRewardBasedAd();
			// Because magicautoclick is incremented before this check, a counter at 7 becomes 8
			// here and takes the long-cooldown branch.
			if (PlayerPrefs.GetInt("magicautoclick") >= 8)
			{
				// The long branch sets CountDownTimer3 to 300 and turns it on. It also sets the
				// magicballshow gate and resets both counters to 0, so the stage rotation starts
				// again at stage 0.
				CountDownTimer3.instance.counterValue = 300;
				CountDownTimer3.instance.activatetimer = true;
				PlayerPrefs.SetInt("magicballshow", 1);
				PlayerPrefs.SetInt("magicautoclick", 0);
				PlayerPrefs.SetInt("magicautoclickonce", 0);
				// DateTime.Now.ToBinary() is saved as a decimal string, because PlayerPrefs has no
				// 64-bit integer type. The value can be read back with long.Parse followed by
				// DateTime.FromBinary.
				PlayerPrefs.SetString("sysStringwatchad", DateTime.Now.ToBinary().ToString());
				PlayerPrefs.SetInt("watchadtimer", 300);
			}
			else
			{
				// The short branch sets CountDownTimer1 to 300 and turns it on. It also saves its
				// own timestamp and timer value, and sets magicballshowadbuffer, which blocks
				// MagicBallClick but not this method.
				CountDownTimer1.instance.counterValue = 300;
				CountDownTimer1.instance.activatetimer = true;
				PlayerPrefs.SetString("sysStringwatchadbuffer", DateTime.Now.ToBinary().ToString());
				PlayerPrefs.SetInt("watchadtimerbuffer", 300);
				PlayerPrefs.SetInt("magicballshowadbuffer", 1);
			}
			// This flag is set only for AdMob. Unity Ads results arrive through HandleShowResult
			// instead.
			magicballvideobool = true;
		}
		else if (Advertisement.IsReady("magicball"))
		{
			// The Unity Ads fallback does not set any cooldown gate or timer here.
			Advertisement.Show("magicball", new ShowOptions
			{
				resultCallback = HandleShowResult
			});
		}
		else
		{
			// When neither network has an ad ready, this popup is shown, but the counters have
			// already been incremented above.
			noAdPopUp.SetActive(true);
		}
		// This restores the same store box layout that MagicBallClick uses, showing only index 10.
		// It needs storeTransperntBox to have at least 11 entries.
		if (store.activeSelf)
		{
			for (int i = 0; i < storeTransperntBox.Length; i++)
			{
				storeTransperntBox[i].gameObject.SetActive(false);
			}
			storeTransperntBox[10].gameObject.SetActive(true);
		}
	}

	/// <summary>
	/// Plays the Unity Ads "unlockcharacter" placement, using the same HandleShowResult callback as
	/// the magic ball fallback. It reads and writes none of the magic ball counters or gates.
	/// </summary>
	public void CharVideoClick()
	{
		if (Advertisement.IsReady("unlockcharacter"))
		{
			Advertisement.Show("unlockcharacter", new ShowOptions
			{
				resultCallback = HandleShowResult
			});
		}
		else
		{
			// This uses the shared noAdPopUpCommon rather than the magic ball's noAdPopUp.
			noAdPopUpCommon.SetActive(true);
		}
	}
}
