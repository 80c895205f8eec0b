/*
 * Runs one auto-clicker tick for the Moon currency and formats short numbers with a thousands
 * comma. Balances live in PlayerPrefs as decimal strings and are parsed as BigInteger, so each key
 * read here must already hold integer text or Parse throws. A tick with at least 1 in
 * "moontatalreput" adds that amount to both "moonscore" and "moonlevelindicate", refreshes the
 * score label and spawns a floating label. Otherwise it shows the not-enough popup, once per run
 * of failed ticks. Two shared flags, oneTimeEnoughPopUpBool and moonwaittolevelupdatebool, carry
 * state between ticks.
 */
using System;
using System.Numerics;
using I2.Loc;
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
	public void commonMoonAutoClicker()
	{
		audio.PlayOneShot(weedclick);
		// "moontatalreput" is the amount gained per tick, so any value below 1 is a shortfall
		// rather than a tick worth nothing.
		if (BigInteger.Parse(PlayerPrefs.GetString("moontatalreput")) >= 1)
		{
			// For example, a "moonscore" of 999999 plus a gain of 5 gives 1000004, which has seven
			// digits, so the label below takes the Calculations path.
			mynumber1 = BigInteger.Parse(PlayerPrefs.GetString("moonscore"))
			            + BigInteger.Parse(PlayerPrefs.GetString("moontatalreput"));
			PlayerPrefs.SetString("moonscore",mynumber1.ToString());
			// The branch is chosen by the string length of the stored score: up to six characters
			// go through CalculationBelow's comma formatting, and anything longer goes through
			// Calculations.
			if (PlayerPrefs.GetString("moonscore").Length <= 6)
			{
				moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
			}
			else
			{
				moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
			}

			// The level indicator grows by the same gain as the score, so the two values advance
			// in step on every successful tick.
			tempindicateearth = BigInteger.Parse(PlayerPrefs.GetString("moontatalreput"))
			                    + BigInteger.Parse(PlayerPrefs.GetString("moonlevelindicate"));
			PlayerPrefs.SetString("moonlevelindicate",tempindicateearth.ToString());
			commonMoonAutoClickerifClick();
			// Clearing the flag re-arms the popup, so the next shortfall after a successful tick
			// shows the message again.
			oneTimeEnoughPopUpBool = false;
			PlayerPrefs.SetString("moonperclickvalue","1");
			moonAnimTwoActivateSprite();
		}
		else
		{
			// The flag stays set after the first shortfall, so repeated failing ticks do not
			// rebuild the popup every time.
			if (!oneTimeEnoughPopUpBool)
			{
				commonMoonAutoClickerElseclick();
				oneTimeEnoughPopUpBool = true;
			}
		}
		
		// The coroutine starts at most once while the flag stays true, and only when
		// "moonterritorytotal" parses to exactly 0. Nothing in this method clears the flag.
		if (!moonwaittolevelupdatebool && BigInteger.Parse(PlayerPrefs.GetString("moonterritorytotal")) == 0)
		{
			StartCoroutine(moonwaittolevelupdate());
			moonwaittolevelupdatebool = true;
		}
	}

	/// <summary>
	/// Spawns the floating gain label, but only while the moon scene object is active. Its position
	/// depends on which moonBGS background is showing.
	/// </summary>
	private void commonMoonAutoClickerifClick()
	{
		if (moonObject.activeSelf)
		{
			moneyLabelObject =
				UnityEngine.Object.Instantiate(labels[1],transform.position,Quaternion.identity);
			// Assigning transform.parent keeps the world transform, which can change local scale,
			// so the scale is reset to 1 right after reparenting.
			moneyLabelObject.transform.parent = myobjectpos4.transform;
			moneyLabelObject.transform.localScale = new Vector3(1,1,1);
			// These four checks are independent ifs. If several backgrounds are active, the last
			// matching one in index order sets the position. If none is active, the label keeps
			// the position it got from reparenting.
			if (moonBGS[0].activeSelf)
			{
				moneyLabelObject.transform.localPosition = new Vector3(45,140,0);
			}

			if (moonBGS[1].activeSelf)
			{
				moneyLabelObject.transform.localPosition = new Vector3(-45,140,0);
			}

			if (moonBGS[2].activeSelf)
			{
				moneyLabelObject.transform.localPosition = new Vector3(85,160,0);
			}

			if (moonBGS[3].activeSelf)
			{
				moneyLabelObject.transform.localPosition = new Vector3(35,30,0);
			}
		}
	}

	/// <summary>
	/// Picks one of three messages. If both flags are 1, it calls autoClickerOnClick and shows a
	/// stopped-auto-clicker text. If no exchange has happened yet, it explains the exchange.
	/// Otherwise it points the player to the income screen.
	/// </summary>
	private void commonMoonAutoClickerElseclick()
	{
		// The popup is activated before its text is set. For a language code not listed in a
		// branch, the label keeps whatever text it showed before.
		notEnoughSubPopUp.SetActive(true);
		// When "onetimeexchangeonce" is 1 but "autoclickerlifeonce" is not 1, this case fails and
		// control reaches the final else, not the exchange explanation.
		if (PlayerPrefs.GetInt("autoclickerlifeonce") == 1
		    && PlayerPrefs.GetInt("onetimeexchangeonce") == 1)
		{
			autoClickerOnClick();
			if (LocalizationManager.CurrentLanguageCode == "en")
			{
				notEnoughSubPopUpLabel.text =
					"Your Auto Clicker has stopped.\n\nYou don't have enough Moins. ";
			}

			if (LocalizationManager.CurrentLanguageCode == "es")
			{
				notEnoughSubPopUpLabel.text =
					"Su Auto Clicker se ha detenido.\n\nUsted no tiene suficiente Moins.";
			}

			if (LocalizationManager.CurrentLanguageCode == "de")
			{
				notEnoughSubPopUpLabel.text = "Ihr Auto Clicker wird beendet.\n\nSie haben nicht genug " +
				                              "Moins.";
			}

			if (LocalizationManager.CurrentLanguageCode == "fr")
			{
				notEnoughSubPopUpLabel.text =
					"Votre Auto Clicker est arrêté.\n\nVous n'avez pas assez " + "Moins.";
			}

			if (LocalizationManager.CurrentLanguageCode == "zh")
			{
				notEnoughSubPopUpLabel.text =
					"您自动唱首歌已停止\u3002\n\n您没有足够的MOINS\u3002";
			}

			if (LocalizationManager.CurrentLanguageCode == "ru")
			{
				notEnoughSubPopUpLabel.text =
					"Ваш Auto Clicker остановился.\n\nВам не хватает Moins.";
			}

			if (LocalizationManager.CurrentLanguageCode == "pl")
			{
				notEnoughSubPopUpLabel.text =
					"Twój Auto Clicker został \nzatrzymany.\n\nNie masz wystarczająco dużo \nMoins.";
			}

			if (LocalizationManager.CurrentLanguageCode == "pt")
			{
				notEnoughSubPopUpLabel.text = "Seu Auto Clicker parou.\n\nVocê não tem o " + "suficiente Moins.";
			}
		}
		else if (PlayerPrefs.GetInt("onetimeexchangeonce") == 0)
		{
			if (LocalizationManager.CurrentLanguageCode == "en")
			{
				notEnoughSubPopUpLabel.text =
					"In order to get Moins" + "\nPlease get your Earth currency " +
					"\nexchanged to Moon Currency " + "(Moins). \n\nDepending on your needs, the Moins"
					+
					" \ncan range from 1 Moin to 1 Billion  Moins";
			}

			if (LocalizationManager.CurrentLanguageCode == "es")
			{
				notEnoughSubPopUpLabel.text =
					"Con el fin de conseguir Moins" + "\nPor favor, póngase su moneda Tierra" +
					"\nintercambiado a Luna " + "moneda (Moins).\n\nDependiendo de sus necesidades, la " +
					"Moins\npuede variar desde 1 Moin a 1 mil \nmillones Moins";
			}

			if (LocalizationManager.CurrentLanguageCode == "de")
			{
				notEnoughSubPopUpLabel.text =
					"Um Moins zu erhalten" +
					"\nBitte setzen Sie sich Ihre Erde Währung" +
					"\nauszutauschenden Mond " + "Währung (Moins).\n\nJe nach Bedarf, die Moins\n" +
					"kann von 1 Moin auf 1 Milliarde Moins" + " \nreichen";
			}

			if (LocalizationManager.CurrentLanguageCode == "fr")
			{
				notEnoughSubPopUpLabel.text =
					"Afin d'obtenir Moins" + "\nS'il vous plaît obtenir votre monnaie de " +
					"\nla Terre échangé Moon Monnaie (moins).\n\nEn fonction de vos besoins, la Moins" +
					"\npeut varier de 1 à 1 milliard Moin Moins";
			}

			if (LocalizationManager.CurrentLanguageCode == "zh")
			{
				notEnoughSubPopUpLabel.text = "为了得到MOINS" + "\n请让你的地球货币" +
				                              "\n交换到月球货币（MOINS）" + "。" +
				                              "\n\n根据您的需求，MOINS\n" + "的范围可以从1到莫因10个亿MOINS";
			}

			if (LocalizationManager.CurrentLanguageCode == "ru")
			{
				notEnoughSubPopUpLabel.text =
					"Для того, чтобы получить Moins" + "\nПожалуйста, получите валюту Земли" +
					"\nобменены на Луне Валюта " +
					"(Moins).\n\nВ зависимости от ваших \nпотребностей, Moins может " +
					"\nварьироваться от 1 Моины \nдо 1 млрд Moins";
			}

			if (LocalizationManager.CurrentLanguageCode == "pl")
			{
				notEnoughSubPopUpLabel.text =
					"W celu uzyskania Moins" + "\nProszę dostać walutę Ziemi" +
					"\nwymieniane w Moon Waluta " +
					"(moins).\n\nW zależności od potrzeb, Moins" +
					"\nmoże być w zakresie od 1 Moin 1 \nmiliard " +
					"moins";
			}

			if (LocalizationManager.CurrentLanguageCode == "pt")
			{
				notEnoughSubPopUpLabel.text =
					"A fim de obter Moins" + "\nPor favor, obter a sua moeda Terra" +
					"\ntrocaram a lua Moeda " +
					"(Moins).\n\nDependendo de suas necessidades, o Moins" +
					"\npode variar de 1 a 1 bilhão moin Moins";
			}

			// Setting the flag after the text makes the exchange explanation appear only on the
			// first shortfall. Later shortfalls fall into the other two branches.
			PlayerPrefs.SetInt("onetimeexchangeonce",1);
		}
		else
		{
			if (LocalizationManager.CurrentLanguageCode == "en")
			{
				notEnoughSubPopUpLabel.text =
					"Please click on \"Income\" and then " +
					"\nclick on\u00A0" + "\"Earth Tube Ambassador\" " +
					"\n\nto start tapping and making " +
					"\nmoney per click";
			}

			if (LocalizationManager.CurrentLanguageCode == "es")
			{
				notEnoughSubPopUpLabel.text =
					"Por favor, haga clic en \"Ingresos\" " +
					"\ny luego haga clic en " +
					"\n\"Tubo Tierra Embajador\"" +
					"\n" +
					"\npara comenzar a golpear " +
					"\nligeramente y hacer" +
					"\ndinero por cada clic";
			}

			if (LocalizationManager.CurrentLanguageCode == "de")
			{
				notEnoughSubPopUpLabel.text = "Bitte klicken Sie auf „Einkommen“ " +
				                              "\nund dann klicken Sie auf " +
				                              "\n„Earth Rohr Ambassador“" +
				                              "\n" + "\nzu starten tippen und machen" +
				                              "\nGeld pro Klick";
			}

			if (LocalizationManager.CurrentLanguageCode == "fr")
			{
				notEnoughSubPopUpLabel.text = "S'il vous plaît cliquer sur " +
				                              "\n« revenu » et cliquez sur "
				                              + "\n« Terre Tube Ambassador »" +
				                              "\n" +
				                              "\npour commencer à taper et faire" +
				                              "\nargent par clic";
			}

			if (LocalizationManager.CurrentLanguageCode == "zh")
			{
				notEnoughSubPopUpLabel.text = "请点击“收入”，" + "然后" +
				                              "\n点击“地球管大使”" +
				                              "\n" + "\n开始挖掘，使" +
				                              "\n每次点击的钱";
			}

			if (LocalizationManager.CurrentLanguageCode == "ru")
			{
				notEnoughSubPopUpLabel.text =
					"Пожалуйста, нажмите на кнопку " +
					"\n«Доход», а затем нажмите на " +
					"\n«Earth Tube Амбасадор»" + "\n" +
					"\nчтобы начать прослушивание " +
					"и " +
					"\nсделать деньги " + "за клик";
			}

			if (LocalizationManager.CurrentLanguageCode == "pl")
			{
				notEnoughSubPopUpLabel.text =
					"Proszę kliknąć na „dochodu”, a " + "\nnastępnie kliknij na " +
					"\n„Ziemi Tube Ambassador”" +
					"\n" + "\nrozpoczęcie gwintowania i " +
					"\npodejmowania" +
					"\npieniądze za kliknięcie";
			}

			if (LocalizationManager.CurrentLanguageCode == "pt")
			{
				notEnoughSubPopUpLabel.text =
					"Por favor, clique em \"renda\" " +
					"e, em " +
					"\nseguida, clique em " +
					"\n\"Tubo Terra Ambassador\"" +
					"\n" +
					"\npara começar a tocar e fazer" +
					"\ndinheiro por clique";
			}
		}
	}

	/// <summary>
	/// Inserts a comma before the last three characters for strings of length 4 to 6. For example,
	/// "12345" becomes "12,345" and "100000" becomes "100,000". Strings of any other length,
	/// including three or fewer and seven or more, are returned unchanged.
	/// </summary>
	public string CalculationBelow(String givenValueBelow)
	{
		// Length counts every character, so a leading sign counts toward the 4 to 6 range.
		// calculatedvalueBelow is a field and is overwritten by every call.
		calculatedvalueBelow = givenValueBelow.Length;
		if (calculatedvalueBelow > 3 && calculatedvalueBelow < 7)
		{
			// Splitting into one-character strings lets each case rebuild the text by index with
			// the comma placed between the right elements.
			String[] listbelow = new String[givenValueBelow.Length];
			for (int ll = 0; ll<givenValueBelow.Length; ll++)
			{
				listbelow[ll] = givenValueBelow[ll].ToString();
			}

			if (calculatedvalueBelow == 4)
			{
				return listbelow[0] + "," + listbelow[1] +
				       listbelow[2] + listbelow[3];
			}

			if (calculatedvalueBelow == 5)
			{
				return listbelow[0] + listbelow[1] + "," +
				       listbelow[2] + listbelow[3] + listbelow[4];
			}

			if (calculatedvalueBelow == 6)
			{
				return listbelow[0] + listbelow[1] + listbelow[2] +
				       "," + listbelow[3] + listbelow[4] + listbelow[5];
			}
		}

		return givenValueBelow;
	}
}
