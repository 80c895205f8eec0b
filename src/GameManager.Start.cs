using System;
using System.Diagnostics;
using System.Numerics;
using Prime31;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using Debug = UnityEngine.Debug;
using Random = UnityEngine.Random;

public partial class GameManager : MonoBehaviour
{
	void Start ()
	{
		if (PlayerPrefs.GetInt("gamelaunch.earth") == 0)
		{
			Analytics.CustomEvent("gamelaunch.earth");
			PlayerPrefs.SetInt("gamelaunch.earth",1);
		}

		if (PlayerPrefs.GetInt("L1.earth") == 0)
		{
			Analytics.CustomEvent("L1.earth");
			PlayerPrefs.SetInt("L1.earth",1);
		}

		if(PlayerPrefs.GetInt ("runonlyonce")==0){

			PlayerPrefs.SetString ("territoriesPrice0","800");
			PlayerPrefs.SetString ("territoriesPrice1","4000");
			PlayerPrefs.SetString ("territoriesPrice2","16000");
			PlayerPrefs.SetString ("territoriesPrice3","80000");
			PlayerPrefs.SetString ("territoriesPrice4","390000");
			PlayerPrefs.SetString ("territoriesPrice5","1560000");
			PlayerPrefs.SetString ("territoriesPrice6","6500000");
			PlayerPrefs.SetString ("territoriesPrice7","16200000");
			PlayerPrefs.SetString ("territoriesPrice8","32500000");
			PlayerPrefs.SetString ("territoriesPrice9","52000000");
			PlayerPrefs.SetString ("territoriesPrice10","487500000");
			PlayerPrefs.SetString ("territoriesPrice11","5200000000");
			PlayerPrefs.SetString ("territoriesPrice12","78000000000");
			PlayerPrefs.SetString ("territoriesPrice13","6500000000000");
			PlayerPrefs.SetString ("territoriesPrice14","220000000000000");
			PlayerPrefs.SetString ("territoriesPrice15","965000000000000");
			PlayerPrefs.SetString ("territoriesPrice16","12000000000000000");
			PlayerPrefs.SetString ("territoriesPrice17","260000000000000000");
			PlayerPrefs.SetString ("territoriesPrice18","1900000000000000000");
			PlayerPrefs.SetString ("territoriesPrice19","5900000000000000000");
			PlayerPrefs.SetString ("territoriesPrice20","34800000000000000000");
			PlayerPrefs.SetString ("territoriesPrice21","99900000000000000000");
			PlayerPrefs.SetString ("territoriesPrice22","700000000000000000000");
			PlayerPrefs.SetString ("territoriesPrice23","15500000000000000000000");
			PlayerPrefs.SetString ("territoriesPrice24","42000000000000000000000");
			PlayerPrefs.SetString ("territoriesPrice25","120000000000000000000000");
			PlayerPrefs.SetString ("territoriesPrice26","1440000000000000000000000");
			PlayerPrefs.SetString ("territoriesPrice27","2200000000000000000000000");
			PlayerPrefs.SetString ("territoriesPrice28","3300000000000000000000000");

			PlayerPrefs.SetString ("territoriesBenifit0","1");
			PlayerPrefs.SetString ("territoriesBenifit1","2");
			PlayerPrefs.SetString ("territoriesBenifit2","3");
			PlayerPrefs.SetString ("territoriesBenifit3","16");
			PlayerPrefs.SetString ("territoriesBenifit4","50");
			PlayerPrefs.SetString ("territoriesBenifit5","200");
			PlayerPrefs.SetString ("territoriesBenifit6","833");
			PlayerPrefs.SetString ("territoriesBenifit7","3050");
			PlayerPrefs.SetString ("territoriesBenifit8","10550");
			PlayerPrefs.SetString ("territoriesBenifit9","27770");
			PlayerPrefs.SetString ("territoriesBenifit10","72220");
			PlayerPrefs.SetString ("territoriesBenifit11","2250000");
			PlayerPrefs.SetString ("territoriesBenifit12","9720000");
			PlayerPrefs.SetString ("territoriesBenifit13","277770000");
			PlayerPrefs.SetString ("territoriesBenifit14","13330000000");
			PlayerPrefs.SetString ("territoriesBenifit15","55550000000");
			PlayerPrefs.SetString ("territoriesBenifit16","122220000000");
			PlayerPrefs.SetString ("territoriesBenifit17","13050000000000");
			PlayerPrefs.SetString ("territoriesBenifit18","94400000000000");
			PlayerPrefs.SetString ("territoriesBenifit19","237000000000000");
			PlayerPrefs.SetString ("territoriesBenifit20","12800000000000000");
			PlayerPrefs.SetString ("territoriesBenifit21","21600000000000000");
			PlayerPrefs.SetString ("territoriesBenifit22","29200000000000000");
			PlayerPrefs.SetString ("territoriesBenifit23","70700000000000000");
			PlayerPrefs.SetString ("territoriesBenifit24","184000000000000000");
			PlayerPrefs.SetString ("territoriesBenifit25","861000000000000000");
			PlayerPrefs.SetString ("territoriesBenifit26","1100000000000000000");
			PlayerPrefs.SetString ("territoriesBenifit27","3100000000000000000");
			PlayerPrefs.SetString ("territoriesBenifit28","9160000000000000000");

			PlayerPrefs.SetString ("doubleterritoriesBenifit0","1");
			PlayerPrefs.SetString ("doubleterritoriesBenifit1","2");
			PlayerPrefs.SetString ("doubleterritoriesBenifit2","3");
			PlayerPrefs.SetString ("doubleterritoriesBenifit3","16");
			PlayerPrefs.SetString ("doubleterritoriesBenifit4","50");
			PlayerPrefs.SetString ("doubleterritoriesBenifit5","200");
			PlayerPrefs.SetString ("doubleterritoriesBenifit6","833");
			PlayerPrefs.SetString ("doubleterritoriesBenifit7","3050");
			PlayerPrefs.SetString ("doubleterritoriesBenifit8","10550");
			PlayerPrefs.SetString ("doubleterritoriesBenifit9","27770");
			PlayerPrefs.SetString ("doubleterritoriesBenifit10","72220");
			PlayerPrefs.SetString ("doubleterritoriesBenifit11","2250000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit12","9720000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit13","277770000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit14","13330000000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit15","55550000000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit16","122220000000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit17","13050000000000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit18","94400000000000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit19","237000000000000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit20","12800000000000000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit21","21600000000000000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit22","29200000000000000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit23","70700000000000000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit24","184000000000000000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit25","861000000000000000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit26","1100000000000000000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit27","3100000000000000000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit28","9160000000000000000");

			PlayerPrefs.SetString ("territoriesLevel0","0");
			PlayerPrefs.SetString ("territoriesLevel1","0");
			PlayerPrefs.SetString ("territoriesLevel2","0");
			PlayerPrefs.SetString ("territoriesLevel3","0");
			PlayerPrefs.SetString ("territoriesLevel4","0");
			PlayerPrefs.SetString ("territoriesLevel5","0");
			PlayerPrefs.SetString ("territoriesLevel6","0");
			PlayerPrefs.SetString ("territoriesLevel7","0");
			PlayerPrefs.SetString ("territoriesLevel8","0");
			PlayerPrefs.SetString ("territoriesLevel9","0");
			PlayerPrefs.SetString ("territoriesLevel10","0");
			PlayerPrefs.SetString ("territoriesLevel11","0");
			PlayerPrefs.SetString ("territoriesLevel12","0");
			PlayerPrefs.SetString ("territoriesLevel13","0");
			PlayerPrefs.SetString ("territoriesLevel14","0");
			PlayerPrefs.SetString ("territoriesLevel15","0");
			PlayerPrefs.SetString ("territoriesLevel16","0");
			PlayerPrefs.SetString ("territoriesLevel17","0");
			PlayerPrefs.SetString ("territoriesLevel18","0");
			PlayerPrefs.SetString ("territoriesLevel19","0");
			PlayerPrefs.SetString ("territoriesLevel20","0");
			PlayerPrefs.SetString ("territoriesLevel21","0");
			PlayerPrefs.SetString ("territoriesLevel22","0");
			PlayerPrefs.SetString ("territoriesLevel23","0");
			PlayerPrefs.SetString ("territoriesLevel24","0");
			PlayerPrefs.SetString ("territoriesLevel25","0");
			PlayerPrefs.SetString ("territoriesLevel26","0");
			PlayerPrefs.SetString ("territoriesLevel27","0");
			PlayerPrefs.SetString ("territoriesLevel28","0");

			PlayerPrefs.SetString ("moonterritoriesPrice0","400");
			PlayerPrefs.SetString ("moonterritoriesPrice1","2000");
			PlayerPrefs.SetString ("moonterritoriesPrice2","8000");
			PlayerPrefs.SetString ("moonterritoriesPrice3","40000");
			PlayerPrefs.SetString ("moonterritoriesPrice4","195000");
			PlayerPrefs.SetString ("moonterritoriesPrice5","780000");
			PlayerPrefs.SetString ("moonterritoriesPrice6","3250000");
			PlayerPrefs.SetString ("moonterritoriesPrice7","8100000");
			PlayerPrefs.SetString ("moonterritoriesPrice8","16250000");
			PlayerPrefs.SetString ("moonterritoriesPrice9","26000000");
			PlayerPrefs.SetString ("moonterritoriesPrice10","243750000");
			PlayerPrefs.SetString ("moonterritoriesPrice11","2600000000");
			PlayerPrefs.SetString ("moonterritoriesPrice12","39000000000");
			PlayerPrefs.SetString ("moonterritoriesPrice13","3250000000000");
			PlayerPrefs.SetString ("moonterritoriesPrice14","110000000000000");
			PlayerPrefs.SetString ("moonterritoriesPrice15","482500000000000");
			PlayerPrefs.SetString ("moonterritoriesPrice16","6000000000000000");
			PlayerPrefs.SetString ("moonterritoriesPrice17","130000000000000000");
			PlayerPrefs.SetString ("moonterritoriesPrice18","950000000000000000");
			PlayerPrefs.SetString ("moonterritoriesPrice19","2950000000000000000");
			PlayerPrefs.SetString ("moonterritoriesPrice20","17400000000000000000");
			PlayerPrefs.SetString ("moonterritoriesPrice21","49950000000000000000");
			PlayerPrefs.SetString ("moonterritoriesPrice22","350000000000000000000");
			PlayerPrefs.SetString ("moonterritoriesPrice23","7750000000000000000000");
			PlayerPrefs.SetString ("moonterritoriesPrice24","21000000000000000000000");
			PlayerPrefs.SetString ("moonterritoriesPrice25","60000000000000000000000");
			PlayerPrefs.SetString ("moonterritoriesPrice26","720000000000000000000000");
			PlayerPrefs.SetString ("moonterritoriesPrice27","1100000000000000000000000");
			PlayerPrefs.SetString ("moonterritoriesPrice28","1650000000000000000000000");

			PlayerPrefs.SetString ("moonterritoriesBenifit0","1");
			PlayerPrefs.SetString ("moonterritoriesBenifit1","2");
			PlayerPrefs.SetString ("moonterritoriesBenifit2","3");
			PlayerPrefs.SetString ("moonterritoriesBenifit3","16");
			PlayerPrefs.SetString ("moonterritoriesBenifit4","50");
			PlayerPrefs.SetString ("moonterritoriesBenifit5","200");
			PlayerPrefs.SetString ("moonterritoriesBenifit6","833");
			PlayerPrefs.SetString ("moonterritoriesBenifit7","3050");
			PlayerPrefs.SetString ("moonterritoriesBenifit8","10550");
			PlayerPrefs.SetString ("moonterritoriesBenifit9","27770");
			PlayerPrefs.SetString ("moonterritoriesBenifit10","72220");
			PlayerPrefs.SetString ("moonterritoriesBenifit11","2250000");
			PlayerPrefs.SetString ("moonterritoriesBenifit12","9720000");
			PlayerPrefs.SetString ("moonterritoriesBenifit13","277770000");
			PlayerPrefs.SetString ("moonterritoriesBenifit14","13330000000");
			PlayerPrefs.SetString ("moonterritoriesBenifit15","55550000000");
			PlayerPrefs.SetString ("moonterritoriesBenifit16","122220000000");
			PlayerPrefs.SetString ("moonterritoriesBenifit17","13050000000000");
			PlayerPrefs.SetString ("moonterritoriesBenifit18","94400000000000");
			PlayerPrefs.SetString ("moonterritoriesBenifit19","237000000000000");
			PlayerPrefs.SetString ("moonterritoriesBenifit20","12800000000000000");
			PlayerPrefs.SetString ("moonterritoriesBenifit21","21600000000000000");
			PlayerPrefs.SetString ("moonterritoriesBenifit22","29200000000000000");
			PlayerPrefs.SetString ("moonterritoriesBenifit23","70700000000000000");
			PlayerPrefs.SetString ("moonterritoriesBenifit24","184000000000000000");
			PlayerPrefs.SetString ("moonterritoriesBenifit25","861000000000000000");
			PlayerPrefs.SetString ("moonterritoriesBenifit26","1100000000000000000");
			PlayerPrefs.SetString ("moonterritoriesBenifit27","3100000000000000000");
			PlayerPrefs.SetString ("moonterritoriesBenifit28","9160000000000000000");

			PlayerPrefs.SetString ("moondoubleterritoriesBenifit0","1");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit1","2");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit2","3");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit3","16");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit4","50");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit5","200");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit6","833");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit7","3050");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit8","10550");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit9","27770");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit10","72220");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit11","2250000");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit12","9720000");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit13","277770000");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit14","13330000000");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit15","55550000000");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit16","122220000000");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit17","13050000000000");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit18","94400000000000");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit19","237000000000000");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit20","12800000000000000");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit21","21600000000000000");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit22","29200000000000000");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit23","70700000000000000");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit24","184000000000000000");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit25","861000000000000000");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit26","1100000000000000000");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit27","3100000000000000000");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit28","9160000000000000000");

			PlayerPrefs.SetString ("moonterritoriesLevel0","0");
			PlayerPrefs.SetString ("moonterritoriesLevel1","0");
			PlayerPrefs.SetString ("moonterritoriesLevel2","0");
			PlayerPrefs.SetString ("moonterritoriesLevel3","0");
			PlayerPrefs.SetString ("moonterritoriesLevel4","0");
			PlayerPrefs.SetString ("moonterritoriesLevel5","0");
			PlayerPrefs.SetString ("moonterritoriesLevel6","0");
			PlayerPrefs.SetString ("moonterritoriesLevel7","0");
			PlayerPrefs.SetString ("moonterritoriesLevel8","0");
			PlayerPrefs.SetString ("moonterritoriesLevel9","0");
			PlayerPrefs.SetString ("moonterritoriesLevel10","0");
			PlayerPrefs.SetString ("moonterritoriesLevel11","0");
			PlayerPrefs.SetString ("moonterritoriesLevel12","0");
			PlayerPrefs.SetString ("moonterritoriesLevel13","0");
			PlayerPrefs.SetString ("moonterritoriesLevel14","0");
			PlayerPrefs.SetString ("moonterritoriesLevel15","0");
			PlayerPrefs.SetString ("moonterritoriesLevel16","0");
			PlayerPrefs.SetString ("moonterritoriesLevel17","0");
			PlayerPrefs.SetString ("moonterritoriesLevel18","0");
			PlayerPrefs.SetString ("moonterritoriesLevel19","0");
			PlayerPrefs.SetString ("moonterritoriesLevel20","0");
			PlayerPrefs.SetString ("moonterritoriesLevel21","0");
			PlayerPrefs.SetString ("moonterritoriesLevel22","0");
			PlayerPrefs.SetString ("moonterritoriesLevel23","0");
			PlayerPrefs.SetString ("moonterritoriesLevel24","0");
			PlayerPrefs.SetString ("moonterritoriesLevel25","0");
			PlayerPrefs.SetString ("moonterritoriesLevel26","0");
			PlayerPrefs.SetString ("moonterritoriesLevel27","0");
			PlayerPrefs.SetString ("moonterritoriesLevel28","0");

			PlayerPrefs.SetString ("reputationBenifit0","2");
			PlayerPrefs.SetString ("reputationBenifit1","10");
			PlayerPrefs.SetString ("reputationBenifit2","100");
			PlayerPrefs.SetString ("reputationBenifit3","1K");
			PlayerPrefs.SetString ("reputationBenifit4","10K");
			PlayerPrefs.SetString ("reputationBenifit5","100K");
			PlayerPrefs.SetString ("reputationBenifit6","1M");
			PlayerPrefs.SetString ("reputationBenifit7","10M");
			PlayerPrefs.SetString ("reputationBenifit8","100M");
			PlayerPrefs.SetString ("reputationBenifit9","1B");
			PlayerPrefs.SetString ("reputationBenifit10","10B");
			PlayerPrefs.SetString ("reputationBenifit11","100B");
			PlayerPrefs.SetString ("reputationBenifit12","1T");
			PlayerPrefs.SetString ("reputationBenifit13","10T");
			PlayerPrefs.SetString ("reputationBenifit14","100T");
			PlayerPrefs.SetString ("reputationBenifit15","1AA");
			PlayerPrefs.SetString ("reputationBenifit16","10AA");
			PlayerPrefs.SetString ("reputationBenifit17","100AA");
			PlayerPrefs.SetString ("reputationBenifit18","1AB");
			PlayerPrefs.SetString ("reputationBenifit19","10AB");
			PlayerPrefs.SetString ("reputationBenifit20","100AB");
			PlayerPrefs.SetString ("reputationBenifit21","1AC");
			PlayerPrefs.SetString ("reputationBenifit22","10AC");
			PlayerPrefs.SetString ("reputationBenifit23","100AC");
			PlayerPrefs.SetString ("reputationBenifit24","1AD");
			PlayerPrefs.SetString ("reputationBenifit25","10AD");
			PlayerPrefs.SetString ("reputationBenifit26","100AD");
			PlayerPrefs.SetString ("reputationBenifit27","1AE");
			PlayerPrefs.SetString ("reputationBenifit28","10AE");

			PlayerPrefs.SetString ("reputationLevel0","1");
			PlayerPrefs.SetString ("reputationLevel1","0");
			PlayerPrefs.SetString ("reputationLevel2","0");
			PlayerPrefs.SetString ("reputationLevel3","0");
			PlayerPrefs.SetString ("reputationLevel4","0");
			PlayerPrefs.SetString ("reputationLevel5","0");
			PlayerPrefs.SetString ("reputationLevel6","0");
			PlayerPrefs.SetString ("reputationLevel7","0");
			PlayerPrefs.SetString ("reputationLevel8","0");
			PlayerPrefs.SetString ("reputationLevel9","0");
			PlayerPrefs.SetString ("reputationLevel10","0");
			PlayerPrefs.SetString ("reputationLevel11","0");
			PlayerPrefs.SetString ("reputationLevel12","0");
			PlayerPrefs.SetString ("reputationLevel13","0");
			PlayerPrefs.SetString ("reputationLevel14","0");
			PlayerPrefs.SetString ("reputationLevel15","0");
			PlayerPrefs.SetString ("reputationLevel16","0");
			PlayerPrefs.SetString ("reputationLevel17","0");
			PlayerPrefs.SetString ("reputationLevel18","0");
			PlayerPrefs.SetString ("reputationLevel19","0");
			PlayerPrefs.SetString ("reputationLevel20","0");
			PlayerPrefs.SetString ("reputationLevel21","0");
			PlayerPrefs.SetString ("reputationLevel22","0");
			PlayerPrefs.SetString ("reputationLevel23","0");
			PlayerPrefs.SetString ("reputationLevel24","0");
			PlayerPrefs.SetString ("reputationLevel25","0");
			PlayerPrefs.SetString ("reputationLevel26","0");
			PlayerPrefs.SetString ("reputationLevel27","0");
			PlayerPrefs.SetString ("reputationLevel28","0");

			PlayerPrefs.SetString ("reputationPrice0","400");
			PlayerPrefs.SetString ("reputationPrice1","6280");
			PlayerPrefs.SetString ("reputationPrice2","136000");
			PlayerPrefs.SetString ("reputationPrice3","2720000");
			PlayerPrefs.SetString ("reputationPrice4","54400000");
			PlayerPrefs.SetString ("reputationPrice5","1080000000");
			PlayerPrefs.SetString ("reputationPrice6","21600000000");
			PlayerPrefs.SetString ("reputationPrice7","432000000000");
			PlayerPrefs.SetString ("reputationPrice8","8640000000000");
			PlayerPrefs.SetString ("reputationPrice9","172800000000000");
			PlayerPrefs.SetString ("reputationPrice10","3450000000000000");
			PlayerPrefs.SetString ("reputationPrice11","69000000000000000");
			PlayerPrefs.SetString ("reputationPrice12","1380000000000000000");
			PlayerPrefs.SetString ("reputationPrice13","27600000000000000000");
			PlayerPrefs.SetString ("reputationPrice14","552000000000000000000");
			PlayerPrefs.SetString ("reputationPrice15","11000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice16","220000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice17","4400000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice18","88000000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice19","1760000000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice20","35200000000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice21","704000000000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice22","36000000000000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice23","40000000000000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice24","80000000000000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice25","120000000000000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice26","160000000000000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice27","900000000000000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice28","18000000000000000000000000000000000");

			PlayerPrefs.SetString ("operationsPrice0","400");
			PlayerPrefs.SetString ("operationsPrice1","780");
			PlayerPrefs.SetString ("operationsPrice2","1200");
			PlayerPrefs.SetString ("operationsPrice3","6500");
			PlayerPrefs.SetString ("operationsPrice4","13200");
			PlayerPrefs.SetString ("operationsPrice5","50000");
			PlayerPrefs.SetString ("operationsPrice6","400000");
			PlayerPrefs.SetString ("operationsPrice7","4000000");
			PlayerPrefs.SetString ("operationsPrice8","15000000");
			PlayerPrefs.SetString ("operationsPrice9","80000000");
			PlayerPrefs.SetString ("operationsPrice10","3600000000");
			PlayerPrefs.SetString ("operationsPrice11","20000000000");
			PlayerPrefs.SetString ("operationsPrice12","130000000000");
			PlayerPrefs.SetString ("operationsPrice13","4000000000000");
			PlayerPrefs.SetString ("operationsPrice14","80000000000000");
			PlayerPrefs.SetString ("operationsPrice15","120000000000000");
			PlayerPrefs.SetString ("operationsPrice16","4000000000000000");
			PlayerPrefs.SetString ("operationsPrice17","9000000000000000");
			PlayerPrefs.SetString ("operationsPrice18","36400000000000000");
			PlayerPrefs.SetString ("operationsPrice19","226000000000000000");
			PlayerPrefs.SetString ("operationsPrice20","4770000000000000000");
			PlayerPrefs.SetString ("operationsPrice21","555000000000000000000");
			PlayerPrefs.SetString ("operationsPrice22","600000000000000000000");
			PlayerPrefs.SetString ("operationsPrice23","888000000000000000000");
			PlayerPrefs.SetString ("operationsPrice24","7000000000000000000000");
			PlayerPrefs.SetString ("operationsPrice25","8880000000000000000000");
			PlayerPrefs.SetString ("operationsPrice26","90000000000000000000000");
			PlayerPrefs.SetString ("operationsPrice27","266000000000000000000000");
			PlayerPrefs.SetString ("operationsPrice28","400000000000000000000000");

			PlayerPrefs.SetString ("operationsBenifit0","600");
			PlayerPrefs.SetString ("operationsBenifit1","4500");
			PlayerPrefs.SetString ("operationsBenifit2","21000");
			PlayerPrefs.SetString ("operationsBenifit3","18000");
			PlayerPrefs.SetString ("operationsBenifit4","84000");
			PlayerPrefs.SetString ("operationsBenifit5","480000");
			PlayerPrefs.SetString ("operationsBenifit6","1800000");
			PlayerPrefs.SetString ("operationsBenifit7","3600000");
			PlayerPrefs.SetString ("operationsBenifit8","10800000");
			PlayerPrefs.SetString ("operationsBenifit9","168000000");
			PlayerPrefs.SetString ("operationsBenifit10","4800000000");
			PlayerPrefs.SetString ("operationsBenifit11","120000000000");
			PlayerPrefs.SetString ("operationsBenifit12","60000000000");
			PlayerPrefs.SetString ("operationsBenifit13","7200000000000");
			PlayerPrefs.SetString ("operationsBenifit14","36000000000000");
			PlayerPrefs.SetString ("operationsBenifit15","36000000000000");
			PlayerPrefs.SetString ("operationsBenifit16","2010000000000000");
			PlayerPrefs.SetString ("operationsBenifit17","21900000000000000");
			PlayerPrefs.SetString ("operationsBenifit18","36000000000000000");
			PlayerPrefs.SetString ("operationsBenifit19","201000000000000000");
			PlayerPrefs.SetString ("operationsBenifit20","2640000000000000000");
			PlayerPrefs.SetString ("operationsBenifit21","660000000000000000000");
			PlayerPrefs.SetString ("operationsBenifit22","9000000000000000000000");
			PlayerPrefs.SetString ("operationsBenifit23","26400000000000000000000");
			PlayerPrefs.SetString ("operationsBenifit24","23310000000000000000000");
			PlayerPrefs.SetString ("operationsBenifit25","42000000000000000000000");
			PlayerPrefs.SetString ("operationsBenifit26","600000000000000000000000");
			PlayerPrefs.SetString ("operationsBenifit27","1200000000000000000000000");
			PlayerPrefs.SetString ("operationsBenifit28","1800000000000000000000000");

			PlayerPrefs.SetString ("operationsLevel0","0");
			PlayerPrefs.SetString ("operationsLevel1","0");
			PlayerPrefs.SetString ("operationsLevel2","0");
			PlayerPrefs.SetString ("operationsLevel3","0");
			PlayerPrefs.SetString ("operationsLevel4","0");
			PlayerPrefs.SetString ("operationsLevel5","0");
			PlayerPrefs.SetString ("operationsLevel6","0");
			PlayerPrefs.SetString ("operationsLevel7","0");
			PlayerPrefs.SetString ("operationsLevel8","0");
			PlayerPrefs.SetString ("operationsLevel9","0");
			PlayerPrefs.SetString ("operationsLevel10","0");
			PlayerPrefs.SetString ("operationsLevel11","0");
			PlayerPrefs.SetString ("operationsLevel12","0");
			PlayerPrefs.SetString ("operationsLevel13","0");
			PlayerPrefs.SetString ("operationsLevel14","0");
			PlayerPrefs.SetString ("operationsLevel15","0");
			PlayerPrefs.SetString ("operationsLevel16","0");
			PlayerPrefs.SetString ("operationsLevel17","0");
			PlayerPrefs.SetString ("operationsLevel18","0");
			PlayerPrefs.SetString ("operationsLevel19","0");
			PlayerPrefs.SetString ("operationsLevel20","0");
			PlayerPrefs.SetString ("operationsLevel21","0");
			PlayerPrefs.SetString ("operationsLevel22","0");
			PlayerPrefs.SetString ("operationsLevel23","0");
			PlayerPrefs.SetString ("operationsLevel24","0");
			PlayerPrefs.SetString ("operationsLevel25","0");
			PlayerPrefs.SetString ("operationsLevel26","0");
			PlayerPrefs.SetString ("operationsLevel27","0");
			PlayerPrefs.SetString ("operationsLevel28","0");


			PlayerPrefs.SetInt ("reputationlock0",1);
			PlayerPrefs.SetString ("territorytotal", "0");
			PlayerPrefs.SetString ("tatalreput", "1");
			PlayerPrefs.SetString ("gamescore", "20000");

			PlayerPrefs.SetInt ("currentlevel1",1);
			PlayerPrefs.SetInt ("gamelevel",1);
			PlayerPrefs.SetString ("levelindicate", "0");
			PlayerPrefs.SetInt ("maincurrentlevel1",1);
			PlayerPrefs.SetInt ("mainonlyonelevel1",1);
			PlayerPrefs.SetInt ("playerPugtime",0);

			PlayerPrefs.SetString ("totalterritoryLabel", "0");
			PlayerPrefs.SetInt ("profileBabges1",1);
			PlayerPrefs.SetInt ("profileBabgesBGs1",1);

			PlayerPrefs.SetString ("moonscore", "108");
			PlayerPrefs.SetInt ("moonreputationlock0",1);
			PlayerPrefs.SetString ("moonterritorytotal", "0");
			PlayerPrefs.SetString ("moontotalterritoryLabel", "0");
			PlayerPrefs.SetString ("moonlevelindicate", "0");
			PlayerPrefs.SetInt ("moonmaincurrentlevel1",1);
			PlayerPrefs.SetInt ("mooncurrentlevel1",1);
			PlayerPrefs.SetInt("moonmainonlyonelevel1",1);
			PlayerPrefs.SetInt ("moongamelevel",1);
			PlayerPrefs.SetInt ("moonprofileBabges1",1);
			PlayerPrefs.SetInt ("moonprofileBabgesBGs1",1);

			PlayerPrefs.SetInt ("totalbongs", 0);

			PlayerPrefs.SetString ("FBIscore", "0");
			BigInteger raidRoll1 = Random.Range(280, 320);
			BigInteger raidRoll2 = Random.Range(120, 130);
			BigInteger raidRoll3 = Random.Range(990, 1000);
			BigInteger raidRoll4 = Random.Range(7500, 8000);
			BigInteger raidRoll5 = Random.Range(900, 1000);
			
			PlayerPrefs.SetString ("fbiride1", raidRoll1.ToString());
			PlayerPrefs.SetString ("fbiride2", raidRoll2.ToString());
			PlayerPrefs.SetString ("fbiride3", raidRoll3.ToString());
			PlayerPrefs.SetString ("fbiride4", raidRoll4.ToString());
			PlayerPrefs.SetString ("fbiride5", raidRoll5.ToString());
			
			BigInteger raidThreshold1 = BigInteger.Parse(PlayerPrefs.GetString ("fbiride1")) * BigInteger.Parse("1000000000000000");
			PlayerPrefs.SetString ("fbiride1", raidThreshold1.ToString());
			BigInteger raidThreshold2 = BigInteger.Parse(PlayerPrefs.GetString ("fbiride2")) * BigInteger.Parse("1000000000000000000");
			PlayerPrefs.SetString ("fbiride2", raidThreshold2.ToString());
			BigInteger raidThreshold3 = BigInteger.Parse(PlayerPrefs.GetString ("fbiride3")) * BigInteger.Parse("1000000000000000000000");
			PlayerPrefs.SetString ("fbiride3", raidThreshold3.ToString());
			BigInteger raidThreshold4 = BigInteger.Parse(PlayerPrefs.GetString ("fbiride4")) * BigInteger.Parse("1000000000000000000000000");
			PlayerPrefs.SetString ("fbiride4", raidThreshold4.ToString());
			BigInteger raidThreshold5 = BigInteger.Parse(PlayerPrefs.GetString ("fbiride5")) * BigInteger.Parse("1000000000000000000000000000000");
			PlayerPrefs.SetString ("fbiride5", raidThreshold5.ToString());
			BigInteger moonRaidRoll1 = Random.Range(280, 320);
			BigInteger moonRaidRoll2 = Random.Range(120, 130);
			BigInteger moonRaidRoll3 = Random.Range(990, 1000);
			BigInteger moonRaidRoll4 = Random.Range(7500, 8000);
			BigInteger moonRaidRoll5 = Random.Range(900, 1000);
			
			PlayerPrefs.SetString ("moonfbiride1", moonRaidRoll1.ToString());
			PlayerPrefs.SetString ("moonfbiride2", moonRaidRoll2.ToString());
			PlayerPrefs.SetString ("moonfbiride3", moonRaidRoll3.ToString());
			PlayerPrefs.SetString ("moonfbiride4", moonRaidRoll4.ToString());
			PlayerPrefs.SetString ("moonfbiride5", moonRaidRoll5.ToString());
			
			BigInteger moonRaidThreshold1 = BigInteger.Parse(PlayerPrefs.GetString ("moonfbiride1")) * BigInteger.Parse("1000000000000000");
			PlayerPrefs.SetString ("moonfbiride1", moonRaidThreshold1.ToString());
			BigInteger moonRaidThreshold2 = BigInteger.Parse(PlayerPrefs.GetString ("moonfbiride2")) * BigInteger.Parse("1000000000000000000");
			PlayerPrefs.SetString ("moonfbiride2", moonRaidThreshold2.ToString());
			BigInteger moonRaidThreshold3 = BigInteger.Parse(PlayerPrefs.GetString ("moonfbiride3")) * BigInteger.Parse("1000000000000000000000");
			PlayerPrefs.SetString ("moonfbiride3", moonRaidThreshold3.ToString());
			BigInteger moonRaidThreshold4 = BigInteger.Parse(PlayerPrefs.GetString ("moonfbiride4")) * BigInteger.Parse("1000000000000000000000000");
			PlayerPrefs.SetString ("moonfbiride4", moonRaidThreshold4.ToString());
			BigInteger moonRaidThreshold5 = BigInteger.Parse(PlayerPrefs.GetString ("moonfbiride5")) * BigInteger.Parse("1000000000000000000000000000000");
			PlayerPrefs.SetString ("moonfbiride5", moonRaidThreshold5.ToString());
			
			for (int i = 0; i < 29; i++) 
			{
				PlayerPrefs.SetString ("territoriesBenifitViews" + i, "0");
				PlayerPrefs.SetString ("territoriesBenifitLikes" + i, "0");
				PlayerPrefs.SetString ("territoriesBenifitDisLikes" + i, "0");
			}
			
			for (int i = 0; i < 29; i++) 
			{
				PlayerPrefs.SetString ("moonterritoriesBenifitViews" + i, "0");
				PlayerPrefs.SetString ("moonterritoriesBenifitLikes" + i, "0");
				PlayerPrefs.SetString ("moonterritoriesBenifitDisLikes" + i, "0");
			}
			
			for (int i = 0; i < 29; i++) 
			{
				PlayerPrefs.SetString ("totalterritoriesBenifitViews" + i, "0");
				PlayerPrefs.SetString ("totalterritoriesBenifitLikes" + i, "0");
				PlayerPrefs.SetString ("totalterritoriesBenifitDisLikes" + i, "0");
			}
			
			for (int i = 0; i < 29; i++) 
			{
				PlayerPrefs.SetString ("totalmoonterritoriesBenifitViews" + i, "0");
				PlayerPrefs.SetString ("totalmoonterritoriesBenifitLikes" + i, "0");
				PlayerPrefs.SetString ("totalmoonterritoriesBenifitDisLikes" + i, "0");
			}
			
			for (int i = 0; i < 29; i++) 
			{
				PlayerPrefs.SetString ("territoriesBenifitOldUser"+i, "0");
			}
			
			for (int i = 0; i < 29; i++) 
			{
				PlayerPrefs.SetString ("moonterritoriesBenifitOldUser"+i, "0");
			}
			
			for (int i = 0; i < 7; i++) 
			{
				PlayerPrefs.SetInt ("bongPriceValue"+i, 5);
				PlayerPrefs.SetInt ("bongPercentageValue"+i, 0);
				PlayerPrefs.SetInt ("bongBarValue"+i, 0);
			}
			
			
			PlayerPrefs.SetString ("territoriesBenifitVLD0", "1");
			PlayerPrefs.SetString ("territoriesBenifitVLD1", "2");
			PlayerPrefs.SetString ("territoriesBenifitVLD2", "3");
			PlayerPrefs.SetString ("territoriesBenifitVLD3", "16");
			PlayerPrefs.SetString ("territoriesBenifitVLD4", "50");
			PlayerPrefs.SetString ("territoriesBenifitVLD5", "200");
			PlayerPrefs.SetString ("territoriesBenifitVLD6", "833");
			PlayerPrefs.SetString ("territoriesBenifitVLD7", "3050");
			PlayerPrefs.SetString ("territoriesBenifitVLD8", "10550");
			PlayerPrefs.SetString ("territoriesBenifitVLD9", "27770");
			PlayerPrefs.SetString ("territoriesBenifitVLD10", "72220");
			PlayerPrefs.SetString ("territoriesBenifitVLD11", "2250000");
			PlayerPrefs.SetString ("territoriesBenifitVLD12", "9720000");
			PlayerPrefs.SetString ("territoriesBenifitVLD13", "277770000");
			PlayerPrefs.SetString ("territoriesBenifitVLD14", "13330000000");
			PlayerPrefs.SetString ("territoriesBenifitVLD15", "55550000000");
			PlayerPrefs.SetString ("territoriesBenifitVLD16", "122220000000");
			PlayerPrefs.SetString ("territoriesBenifitVLD17", "13050000000000");
			PlayerPrefs.SetString ("territoriesBenifitVLD18", "94400000000000");
			PlayerPrefs.SetString ("territoriesBenifitVLD19", "237000000000000");
			PlayerPrefs.SetString ("territoriesBenifitVLD20", "12800000000000000");
			PlayerPrefs.SetString ("territoriesBenifitVLD21", "21600000000000000");
			PlayerPrefs.SetString ("territoriesBenifitVLD22", "29200000000000000");
			PlayerPrefs.SetString ("territoriesBenifitVLD23", "70700000000000000");
			PlayerPrefs.SetString ("territoriesBenifitVLD24", "184000000000000000");
			PlayerPrefs.SetString ("territoriesBenifitVLD25", "861000000000000000");
			PlayerPrefs.SetString ("territoriesBenifitVLD26", "1100000000000000000");
			PlayerPrefs.SetString ("territoriesBenifitVLD27", "3100000000000000000");
			PlayerPrefs.SetString ("territoriesBenifitVLD28", "9160000000000000000");
			
			PlayerPrefs.SetString ("territoriesPriceBong0","800");
			PlayerPrefs.SetString ("territoriesPriceBong1","4000");
			PlayerPrefs.SetString ("territoriesPriceBong2","16000");
			PlayerPrefs.SetString ("territoriesPriceBong3","80000");
			PlayerPrefs.SetString ("territoriesPriceBong4","390000");
			PlayerPrefs.SetString ("territoriesPriceBong5","1560000");
			PlayerPrefs.SetString ("territoriesPriceBong6","6500000");
			PlayerPrefs.SetString ("territoriesPriceBong7","16200000");
			PlayerPrefs.SetString ("territoriesPriceBong8","32500000");
			PlayerPrefs.SetString ("territoriesPriceBong9","52000000");
			PlayerPrefs.SetString ("territoriesPriceBong10","487500000");
			PlayerPrefs.SetString ("territoriesPriceBong11","5200000000");
			PlayerPrefs.SetString ("territoriesPriceBong12","78000000000");
			PlayerPrefs.SetString ("territoriesPriceBong13","6500000000000");
			PlayerPrefs.SetString ("territoriesPriceBong14","220000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong15","965000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong16","12000000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong17","260000000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong18","1900000000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong19","5900000000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong20","34800000000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong21","99900000000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong22","700000000000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong23","15500000000000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong24","42000000000000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong25","120000000000000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong26","1440000000000000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong27","2200000000000000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong28","3300000000000000000000000");
			
			PlayerPrefs.SetString ("operationsPriceBong0","400");
			PlayerPrefs.SetString ("operationsPriceBong1","780");
			PlayerPrefs.SetString ("operationsPriceBong2","1200");
			PlayerPrefs.SetString ("operationsPriceBong3","6500");
			PlayerPrefs.SetString ("operationsPriceBong4","13200");
			PlayerPrefs.SetString ("operationsPriceBong5","50000");
			PlayerPrefs.SetString ("operationsPriceBong6","400000");
			PlayerPrefs.SetString ("operationsPriceBong7","4000000");
			PlayerPrefs.SetString ("operationsPriceBong8","15000000");
			PlayerPrefs.SetString ("operationsPriceBong9","80000000");
			PlayerPrefs.SetString ("operationsPriceBong10","3600000000");
			PlayerPrefs.SetString ("operationsPriceBong11","20000000000");
			PlayerPrefs.SetString ("operationsPriceBong12","130000000000");
			PlayerPrefs.SetString ("operationsPriceBong13","4000000000000");
			PlayerPrefs.SetString ("operationsPriceBong14","80000000000000");
			PlayerPrefs.SetString ("operationsPriceBong15","120000000000000");
			PlayerPrefs.SetString ("operationsPriceBong16","4000000000000000");
			PlayerPrefs.SetString ("operationsPriceBong17","9000000000000000");
			PlayerPrefs.SetString ("operationsPriceBong18","36400000000000000");
			PlayerPrefs.SetString ("operationsPriceBong19","226000000000000000");
			PlayerPrefs.SetString ("operationsPriceBong20","4770000000000000000");
			PlayerPrefs.SetString ("operationsPriceBong21","555000000000000000000");
			PlayerPrefs.SetString ("operationsPriceBong22","600000000000000000000");
			PlayerPrefs.SetString ("operationsPriceBong23","888000000000000000000");
			PlayerPrefs.SetString ("operationsPriceBong24","7000000000000000000000");
			PlayerPrefs.SetString ("operationsPriceBong25","8880000000000000000000");
			PlayerPrefs.SetString ("operationsPriceBong26","90000000000000000000000");
			PlayerPrefs.SetString ("operationsPriceBong27","266000000000000000000000");
			PlayerPrefs.SetString ("operationsPriceBong28","400000000000000000000000");
			
			PlayerPrefs.SetString ("reputationPrice0","400");
			PlayerPrefs.SetString ("reputationPrice1","6280");
			PlayerPrefs.SetString ("reputationPrice2","136000");
			PlayerPrefs.SetString ("reputationPrice3","2720000");
			PlayerPrefs.SetString ("reputationPrice4","54400000");
			PlayerPrefs.SetString ("reputationPrice5","1080000000");
			PlayerPrefs.SetString ("reputationPrice6","21600000000");
			PlayerPrefs.SetString ("reputationPrice7","432000000000");
			PlayerPrefs.SetString ("reputationPrice8","8640000000000");
			PlayerPrefs.SetString ("reputationPrice9","172800000000000");
			PlayerPrefs.SetString ("reputationPrice10","3450000000000000");
			PlayerPrefs.SetString ("reputationPrice11","69000000000000000");
			PlayerPrefs.SetString ("reputationPrice12","1380000000000000000");
			PlayerPrefs.SetString ("reputationPrice13","27600000000000000000");
			PlayerPrefs.SetString ("reputationPrice14","552000000000000000000");
			PlayerPrefs.SetString ("reputationPrice15","11000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice16","220000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice17","4400000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice18","88000000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice19","1760000000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice20","35200000000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice21","704000000000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice22","36000000000000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice23","40000000000000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice24","80000000000000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice25","120000000000000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice26","160000000000000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice27","900000000000000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice28","18000000000000000000000000000000000");

			//prestige
			PlayerPrefs.SetInt ("prestigelevel", 1);

			CountDownTimer4.instance.counterValue = 3600;
			CountDownTimer4.instance.activatetimer = true;
			PlayerPrefs.SetInt ("customizewatchadtimer", 3600);
			PlayerPrefs.SetString ("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
			//temp contract unlockers start
			if (PlayerPrefs.GetInt ("currentlevel2") == 1){
				PlayerPrefs.SetInt("tempCustBtn0",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel3") == 1){
				PlayerPrefs.SetInt("tempCustBtn1",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel4") == 1){
				PlayerPrefs.SetInt("tempCustBtn2",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel6") == 1){
				PlayerPrefs.SetInt("tempCustBtn3",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel7") == 1){
				PlayerPrefs.SetInt("tempCustBtn4",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel8") == 1){
				PlayerPrefs.SetInt("tempCustBtn5",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel9") == 1){
				PlayerPrefs.SetInt("tempCustBtn6",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel10") == 1){
				PlayerPrefs.SetInt("tempCustBtn7",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel12") == 1){
				PlayerPrefs.SetInt("tempCustBtn8",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel13") == 1){
				PlayerPrefs.SetInt("tempCustBtn9",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel14") == 1){
				PlayerPrefs.SetInt("tempCustBtn10",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel15") == 1){
				PlayerPrefs.SetInt("tempCustBtn11",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel16") == 1){
				PlayerPrefs.SetInt("tempCustBtn12",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel17") == 1){
				PlayerPrefs.SetInt("tempCustBtn13",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel18") == 1){
				PlayerPrefs.SetInt("tempCustBtn14",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel19") == 1){
				PlayerPrefs.SetInt("tempCustBtn15",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel20") == 1){
				PlayerPrefs.SetInt("tempCustBtn16",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel22") == 1){
				PlayerPrefs.SetInt("tempCustBtn17",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel23") == 1){
				PlayerPrefs.SetInt("tempCustBtn18",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel24") == 1){
				PlayerPrefs.SetInt("tempCustBtn19",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel25") == 1){
				PlayerPrefs.SetInt("tempCustBtn20",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel26") == 1){
				PlayerPrefs.SetInt("tempCustBtn21",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel27") == 1){
				PlayerPrefs.SetInt("tempCustBtn22",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel28") == 1){
				PlayerPrefs.SetInt("tempCustBtn23",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel29") == 1){
				PlayerPrefs.SetInt("tempCustBtn24",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel30") == 1){
				PlayerPrefs.SetInt("tempCustBtn25",1);
			}
			if (PlayerPrefs.GetInt ("mooncurrentlevel2") == 1){
				PlayerPrefs.SetInt("moontempCustBtn0",1);
			}
			if (PlayerPrefs.GetInt ("mooncurrentlevel3") == 1){
				PlayerPrefs.SetInt("moontempCustBtn1",1);
			}
			if (PlayerPrefs.GetInt ("mooncurrentlevel5") == 1){
				PlayerPrefs.SetInt("moontempCustBtn2",1);
			}
			if (PlayerPrefs.GetInt ("mooncurrentlevel6") == 1){
				PlayerPrefs.SetInt("moontempCustBtn3",1);
			}
			if (PlayerPrefs.GetInt ("mooncurrentlevel7") == 1){
				PlayerPrefs.SetInt("moontempCustBtn4",1);
			}
			if (PlayerPrefs.GetInt ("mooncurrentlevel8") == 1){
				PlayerPrefs.SetInt("moontempCustBtn5",1);
			}
			if (PlayerPrefs.GetInt ("mooncurrentlevel9") == 1){
				PlayerPrefs.SetInt("moontempCustBtn6",1);
			}
			if (PlayerPrefs.GetInt ("mooncurrentlevel10") == 1){
				PlayerPrefs.SetInt("moontempCustBtn7",1);
			}
			if (PlayerPrefs.GetInt ("mooncurrentlevel11") == 1){
				PlayerPrefs.SetInt("moontempCustBtn8",1);
			}
			if (PlayerPrefs.GetInt ("mooncurrentlevel13") == 1){
				PlayerPrefs.SetInt("moontempCustBtn9",1);
			}
			if (PlayerPrefs.GetInt ("mooncurrentlevel14") == 1){
				PlayerPrefs.SetInt("moontempCustBtn10",1);
			}
			if (PlayerPrefs.GetInt ("mooncurrentlevel15") == 1){
				PlayerPrefs.SetInt("moontempCustBtn11",1);
			}
			if (PlayerPrefs.GetInt ("mooncurrentlevel16") == 1){
				PlayerPrefs.SetInt("moontempCustBtn12",1);
			}
			if (PlayerPrefs.GetInt ("mooncurrentlevel18") == 1){
				PlayerPrefs.SetInt("moontempCustBtn13",1);
			}
			if (PlayerPrefs.GetInt ("mooncurrentlevel19") == 1){
				PlayerPrefs.SetInt("moontempCustBtn14",1);
			}
			if (PlayerPrefs.GetInt ("mooncurrentlevel20") == 1){
				PlayerPrefs.SetInt("moontempCustBtn15",1);
			}
			if (PlayerPrefs.GetInt ("mooncurrentlevel21") == 1){
				PlayerPrefs.SetInt("moontempCustBtn16",1);
			}
			if (PlayerPrefs.GetInt ("mooncurrentlevel22") == 1){
				PlayerPrefs.SetInt("moontempCustBtn17",1);
			}
			if (PlayerPrefs.GetInt ("mooncurrentlevel23") == 1){
				PlayerPrefs.SetInt("moontempCustBtn18",1);
			}
			if (PlayerPrefs.GetInt ("mooncurrentlevel24") == 1){
				PlayerPrefs.SetInt("moontempCustBtn19",1);
			}
			if (PlayerPrefs.GetInt ("mooncurrentlevel25") == 1){
				PlayerPrefs.SetInt("moontempCustBtn20",1);
			}
			if (PlayerPrefs.GetInt ("mooncurrentlevel26") == 1){
				PlayerPrefs.SetInt("moontempCustBtn21",1);
			}
			if (PlayerPrefs.GetInt ("mooncurrentlevel27") == 1){
				PlayerPrefs.SetInt("moontempCustBtn22",1);
			}
			//temp contract unlockers end

			PlayerPrefs.SetInt ("unlockNextPlanetOnce",0);
			PlayerPrefs.SetInt ("unlockPersonalAlienChef",0);
			PlayerPrefs.SetString ("UnlockmoonterritoriesLevel28", "0");
			PlayerPrefs.SetInt ("totalspins", 0);

			PlayerPrefs.SetInt ("moneypersecondplusseventeen", 0);
			PlayerPrefs.SetInt ("moneypersecondplusseven", 0);
			PlayerPrefs.SetInt ("moneypersecondplustwo", 0);
			PlayerPrefs.SetInt ("moneypersecondvalue", 0);
			
			PlayerPrefs.SetInt ("operationCapacityplusseventeen", 0);
			PlayerPrefs.SetInt ("operationCapacityplusseven", 0);
			PlayerPrefs.SetInt ("operationCapacityplustwo", 0);
			PlayerPrefs.SetInt ("operationCapacityvalue", 0);
			
			PlayerPrefs.SetInt ("operationPerHourplusseventeen", 0);
			PlayerPrefs.SetInt ("operationPerHourplusseven", 0);
			PlayerPrefs.SetInt ("operationPerHourplustwo", 0);
			PlayerPrefs.SetInt ("operationPerHourValue", 0);
			
			PlayerPrefs.SetInt ("moneyperclickplusseventeen", 0);
			PlayerPrefs.SetInt ("moneyperclickplusseven", 0);
			PlayerPrefs.SetInt ("moneyperclickplustwo", 0);
			PlayerPrefs.SetInt ("moneyperclickvalue", 0);
			
			for (int i = 0; i < 27; i++) 
			{
				PlayerPrefs.SetInt ("spinnumbercount"+i, 0);
			}
			
			for (int i = 0; i < 26; i++) 
			{
				PlayerPrefs.SetInt ("totalSubMileBonus"+i,0);
			}
			
			for (int i = 0; i < 27; i++) 
			{
				PlayerPrefs.SetInt ("spinnumbercounts"+i, 0);
			}
			
			PlayerPrefs.SetString ("UnlockreputationLevel28", "0");
			PlayerPrefs.SetString ("UnlockterritoriesLevel28", "0");
			PlayerPrefs.SetString ("UnlockoperationsLevel28", "0");

			for (int i = 0; i < 36; i++) 
			{
				PlayerPrefs.SetInt ("prestigebongs"+i, 0);
				PlayerPrefs.SetInt ("prestigebongvalue"+i, 0);
				PlayerPrefs.SetString ("finalprestigebongvalue"+i, "0");
			}
			
			PlayerPrefs.SetString ("moonoperationsPrice0","600");
			PlayerPrefs.SetString ("moonoperationsPrice1","1170");
			PlayerPrefs.SetString ("moonoperationsPrice2","1800");
			PlayerPrefs.SetString ("moonoperationsPrice3","9750");
			PlayerPrefs.SetString ("moonoperationsPrice4","19800");
			PlayerPrefs.SetString ("moonoperationsPrice5","75000");
			PlayerPrefs.SetString ("moonoperationsPrice6","600000");
			PlayerPrefs.SetString ("moonoperationsPrice7","6000000");
			PlayerPrefs.SetString ("moonoperationsPrice8","22500000");
			PlayerPrefs.SetString ("moonoperationsPrice9","120000000");
			PlayerPrefs.SetString ("moonoperationsPrice10","5400000000");
			PlayerPrefs.SetString ("moonoperationsPrice11","30000000000");
			PlayerPrefs.SetString ("moonoperationsPrice12","195000000000");
			PlayerPrefs.SetString ("moonoperationsPrice13","6000000000000");
			PlayerPrefs.SetString ("moonoperationsPrice14","120000000000000");
			PlayerPrefs.SetString ("moonoperationsPrice15","180000000000000");
			PlayerPrefs.SetString ("moonoperationsPrice16","6000000000000000");
			PlayerPrefs.SetString ("moonoperationsPrice17","13500000000000000");
			PlayerPrefs.SetString ("moonoperationsPrice18","54600000000000000");
			PlayerPrefs.SetString ("moonoperationsPrice19","339000000000000000");
			PlayerPrefs.SetString ("moonoperationsPrice20","7160000000000000000");
			PlayerPrefs.SetString ("moonoperationsPrice21","832500000000000000000");
			PlayerPrefs.SetString ("moonoperationsPrice22","900000000000000000000");
			PlayerPrefs.SetString ("moonoperationsPrice23","1330000000000000000000");
			PlayerPrefs.SetString ("moonoperationsPrice24","10500000000000000000000");
			PlayerPrefs.SetString ("moonoperationsPrice25","13320000000000000000000");
			PlayerPrefs.SetString ("moonoperationsPrice26","135000000000000000000000");
			PlayerPrefs.SetString ("moonoperationsPrice27","399000000000000000000000");
			PlayerPrefs.SetString ("moonoperationsPrice28","600000000000000000000000");
			
			PlayerPrefs.SetString ("moonoperationsBenifit0","240");
			PlayerPrefs.SetString ("moonoperationsBenifit1","1800");
			PlayerPrefs.SetString ("moonoperationsBenifit2","8400");
			PlayerPrefs.SetString ("moonoperationsBenifit3","7200");
			PlayerPrefs.SetString ("moonoperationsBenifit4","33600");
			PlayerPrefs.SetString ("moonoperationsBenifit5","192000");
			PlayerPrefs.SetString ("moonoperationsBenifit6","720000");
			PlayerPrefs.SetString ("moonoperationsBenifit7","1440000");
			PlayerPrefs.SetString ("moonoperationsBenifit8","4320000");
			PlayerPrefs.SetString ("moonoperationsBenifit9","67200000");
			PlayerPrefs.SetString ("moonoperationsBenifit10","1920000000");
			PlayerPrefs.SetString ("moonoperationsBenifit11","48000000000");
			PlayerPrefs.SetString ("moonoperationsBenifit12","24000000000");
			PlayerPrefs.SetString ("moonoperationsBenifit13","2880000000000");
			PlayerPrefs.SetString ("moonoperationsBenifit14","14400000000000");
			PlayerPrefs.SetString ("moonoperationsBenifit15","14400000000000");
			PlayerPrefs.SetString ("moonoperationsBenifit16","804000000000000");
			PlayerPrefs.SetString ("moonoperationsBenifit17","8760000000000000");
			PlayerPrefs.SetString ("moonoperationsBenifit18","14400000000000000");
			PlayerPrefs.SetString ("moonoperationsBenifit19","80400000000000000");
			PlayerPrefs.SetString ("moonoperationsBenifit20","1060000000000000000");
			PlayerPrefs.SetString ("moonoperationsBenifit21","264000000000000000000");
			PlayerPrefs.SetString ("moonoperationsBenifit22","3600000000000000000000");
			PlayerPrefs.SetString ("moonoperationsBenifit23","10560000000000000000000");
			PlayerPrefs.SetString ("moonoperationsBenifit24","9320000000000000000000");
			PlayerPrefs.SetString ("moonoperationsBenifit25","16800000000000000000000");
			PlayerPrefs.SetString ("moonoperationsBenifit26","240000000000000000000000");
			PlayerPrefs.SetString ("moonoperationsBenifit27","480000000000000000000000");
			PlayerPrefs.SetString ("moonoperationsBenifit28","720000000000000000000000");
			
			PlayerPrefs.SetString ("moonreputationPrice0","300");
			PlayerPrefs.SetString ("moonreputationPrice1","9420");
			PlayerPrefs.SetString ("moonreputationPrice2","204000");
			PlayerPrefs.SetString ("moonreputationPrice3","4080000");
			PlayerPrefs.SetString ("moonreputationPrice4","81600000");
			PlayerPrefs.SetString ("moonreputationPrice5","1620000000");
			PlayerPrefs.SetString ("moonreputationPrice6","32400000000");
			PlayerPrefs.SetString ("moonreputationPrice7","648000000000");
			PlayerPrefs.SetString ("moonreputationPrice8","12960000000000");
			PlayerPrefs.SetString ("moonreputationPrice9","259200000000000");
			PlayerPrefs.SetString ("moonreputationPrice10","5180000000000000");
			PlayerPrefs.SetString ("moonreputationPrice11","103500000000000000");
			PlayerPrefs.SetString ("moonreputationPrice12","2070000000000000000");
			PlayerPrefs.SetString ("moonreputationPrice13","41400000000000000000");
			PlayerPrefs.SetString ("moonreputationPrice14","828000000000000000000");
			PlayerPrefs.SetString ("moonreputationPrice15","16500000000000000000000");
			PlayerPrefs.SetString ("moonreputationPrice16","330000000000000000000000");
			PlayerPrefs.SetString ("moonreputationPrice17","6600000000000000000000000");
			PlayerPrefs.SetString ("moonreputationPrice18","132000000000000000000000000");
			PlayerPrefs.SetString ("moonreputationPrice19","2640000000000000000000000000");
			PlayerPrefs.SetString ("moonreputationPrice20","52800000000000000000000000000");
			PlayerPrefs.SetString ("moonreputationPrice21","1060000000000000000000000000000");
			PlayerPrefs.SetString ("moonreputationPrice22","54000000000000000000000000000000");
			PlayerPrefs.SetString ("moonreputationPrice23","60000000000000000000000000000000");
			PlayerPrefs.SetString ("moonreputationPrice24","120000000000000000000000000000000");
			PlayerPrefs.SetString ("moonreputationPrice25","180000000000000000000000000000000");
			PlayerPrefs.SetString ("moonreputationPrice26","240000000000000000000000000000000");
			PlayerPrefs.SetString ("moonreputationPrice27","1350000000000000000000000000000000");
			PlayerPrefs.SetString ("moonreputationPrice28","27000000000000000000000000000000000");
			
			PlayerPrefs.SetString ("moonreputationBenifit0","1");
			PlayerPrefs.SetString ("moonreputationBenifit1","12");
			PlayerPrefs.SetString ("moonreputationBenifit2","120");
			PlayerPrefs.SetString ("moonreputationBenifit3","1.20K");
			PlayerPrefs.SetString ("moonreputationBenifit4","12K");
			PlayerPrefs.SetString ("moonreputationBenifit5","120K");
			PlayerPrefs.SetString ("moonreputationBenifit6","1.2M");
			PlayerPrefs.SetString ("moonreputationBenifit7","12M");
			PlayerPrefs.SetString ("moonreputationBenifit8","120M");
			PlayerPrefs.SetString ("moonreputationBenifit9","1.2B");
			PlayerPrefs.SetString ("moonreputationBenifit10","12B");
			PlayerPrefs.SetString ("moonreputationBenifit11","120B");
			PlayerPrefs.SetString ("moonreputationBenifit12","1.2T");
			PlayerPrefs.SetString ("moonreputationBenifit13","12T");
			PlayerPrefs.SetString ("moonreputationBenifit14","120T");
			PlayerPrefs.SetString ("moonreputationBenifit15","1.2AA");
			PlayerPrefs.SetString ("moonreputationBenifit16","12AA");
			PlayerPrefs.SetString ("moonreputationBenifit17","120AA");
			PlayerPrefs.SetString ("moonreputationBenifit18","1.2AB");
			PlayerPrefs.SetString ("moonreputationBenifit19","12AB");
			PlayerPrefs.SetString ("moonreputationBenifit20","120AB");
			PlayerPrefs.SetString ("moonreputationBenifit21","1.2AC");
			PlayerPrefs.SetString ("moonreputationBenifit22","12AC");
			PlayerPrefs.SetString ("moonreputationBenifit23","120AC");
			PlayerPrefs.SetString ("moonreputationBenifit24","1.2AD");
			PlayerPrefs.SetString ("moonreputationBenifit25","12AD");
			PlayerPrefs.SetString ("moonreputationBenifit26","120AD");
			PlayerPrefs.SetString ("moonreputationBenifit27","1.2AE");
			PlayerPrefs.SetString ("moonreputationBenifit28","12AE");
			
			for (int i = 0; i < 29; i++) 
			{
				PlayerPrefs.SetString ("moonoperationsLevel"+i,"0");
				PlayerPrefs.SetString ("moonreputationLevel"+i,"0");
			}
			
			PlayerPrefs.SetInt ("moonreputationLockOrg0",1);
			PlayerPrefs.SetString ("moontotalhrs", "60");
			PlayerPrefs.SetString ("moontotalcapacity", "100");
			PlayerPrefs.SetString ("moonearnedvalue", "0");
			PlayerPrefs.SetString ("moontatalreput", "0");

			PlayerPrefs.SetString ("UnlockmoonreputationLevel28", "0");
			PlayerPrefs.SetString ("UnlockmoonterritoriesLevel28", "0");
			PlayerPrefs.SetString ("UnlockmoonoperationsLevel28", "0");

			PlayerPrefs.SetString ("newgameiconnames0","daily_prank");
			PlayerPrefs.SetString ("newgameiconnames1","daily_vlog");
			PlayerPrefs.SetString ("newgameiconnames2","daily_motivation");
			PlayerPrefs.SetString ("newgameiconnames3","educational");
			PlayerPrefs.SetString ("newgameiconnames4","self_help");
			PlayerPrefs.SetString ("newgameiconnames5","how to");
			PlayerPrefs.SetString ("newgameiconnames6","product_review");
			PlayerPrefs.SetString ("newgameiconnames7","health_videos");
			PlayerPrefs.SetString ("newgameiconnames8","music_cover");
			PlayerPrefs.SetString ("newgameiconnames9","video_game_review");
			PlayerPrefs.SetString ("newgameiconnames10","movie_review");
			PlayerPrefs.SetString ("newgameiconnames11","gadget_review");
			PlayerPrefs.SetString ("newgameiconnames12","daily_diy");
			PlayerPrefs.SetString ("newgameiconnames13","daily_comedy");
			PlayerPrefs.SetString ("newgameiconnames14","cute_pet_videos");
			PlayerPrefs.SetString ("newgameiconnames15","daily_food_show");
			PlayerPrefs.SetString ("newgameiconnames16","daily_fashion");
			PlayerPrefs.SetString ("newgameiconnames17","beauty_videos");
			PlayerPrefs.SetString ("newgameiconnames18","psa_video");
			PlayerPrefs.SetString ("newgameiconnames19","travel_leisure");
			PlayerPrefs.SetString ("newgameiconnames20","slow_mo_video");
			PlayerPrefs.SetString ("newgameiconnames21","lifestyle");
			PlayerPrefs.SetString ("newgameiconnames22","sports");
			PlayerPrefs.SetString ("newgameiconnames23","holiday_season");
			PlayerPrefs.SetString ("newgameiconnames24","daily_cartoon");
			PlayerPrefs.SetString ("newgameiconnames25","short_film");
			PlayerPrefs.SetString ("newgameiconnames26","music_videos");
			PlayerPrefs.SetString ("newgameiconnames27","animation_short");
			PlayerPrefs.SetString ("newgameiconnames28","video_effects");

			PlayerPrefs.SetString ("newgameiconlabelnames0","Daily Prank Video");
			PlayerPrefs.SetString ("newgameiconlabelnames1","Daily Vlog");
			PlayerPrefs.SetString ("newgameiconlabelnames2","Daily Motivation Videos");
			PlayerPrefs.SetString ("newgameiconlabelnames3","Eductional Videos");
			PlayerPrefs.SetString ("newgameiconlabelnames4","Self Help Videos");
			PlayerPrefs.SetString ("newgameiconlabelnames5","How-To's Video");
			PlayerPrefs.SetString ("newgameiconlabelnames6","Product Review");
			PlayerPrefs.SetString ("newgameiconlabelnames7","Health Videos");
			PlayerPrefs.SetString ("newgameiconlabelnames8","Music Cover");
			PlayerPrefs.SetString ("newgameiconlabelnames9","Video Game Review");
			PlayerPrefs.SetString ("newgameiconlabelnames10","Movie Review");
			PlayerPrefs.SetString ("newgameiconlabelnames11","Gadget Review");
			PlayerPrefs.SetString ("newgameiconlabelnames12","Daily DIY Videos");
			PlayerPrefs.SetString ("newgameiconlabelnames13","Daily Comedy Videos");
			PlayerPrefs.SetString ("newgameiconlabelnames14","Cute Pet Videos");
			PlayerPrefs.SetString ("newgameiconlabelnames15","Daily Food Show");
			PlayerPrefs.SetString ("newgameiconlabelnames16","Fashion Videos");
			PlayerPrefs.SetString ("newgameiconlabelnames17","Beauty Videos");
			PlayerPrefs.SetString ("newgameiconlabelnames18","PSA Videos");
			PlayerPrefs.SetString ("newgameiconlabelnames19","Travel & Leisure Videos");
			PlayerPrefs.SetString ("newgameiconlabelnames20","Slow-Mo Videos");
			PlayerPrefs.SetString ("newgameiconlabelnames21","Lifestyle Videos");
			PlayerPrefs.SetString ("newgameiconlabelnames22","Sports Video");
			PlayerPrefs.SetString ("newgameiconlabelnames23","Holiday Season Videos");
			PlayerPrefs.SetString ("newgameiconlabelnames24","Daily Cartoon Show");
			PlayerPrefs.SetString ("newgameiconlabelnames25","Short Film");
			PlayerPrefs.SetString ("newgameiconlabelnames26","Music Video");
			PlayerPrefs.SetString ("newgameiconlabelnames27","Animation Short Film");
			PlayerPrefs.SetString ("newgameiconlabelnames28","VFX Short Film");

			PlayerPrefs.SetString ("moonnewgameiconnames0","funny_interactions_aliens");
			PlayerPrefs.SetString ("moonnewgameiconnames1","cow_abduction_videos");
			PlayerPrefs.SetString ("moonnewgameiconnames2","local_food_adventures");
			PlayerPrefs.SetString ("moonnewgameiconnames3","alien_lifestyle");
			PlayerPrefs.SetString ("moonnewgameiconnames4","crop_circles");
			PlayerPrefs.SetString ("moonnewgameiconnames5","spaceship_racing");
			PlayerPrefs.SetString ("moonnewgameiconnames6","animals_on_moon");
			PlayerPrefs.SetString ("moonnewgameiconnames7","house_on_moon");
			PlayerPrefs.SetString ("moonnewgameiconnames8","great_leaders_of_space");
			PlayerPrefs.SetString ("moonnewgameiconnames9","minerals_on_moon");
			PlayerPrefs.SetString ("moonnewgameiconnames10","alien_gadget_show");
			PlayerPrefs.SetString ("moonnewgameiconnames11","alien_pet_videos");
			PlayerPrefs.SetString ("moonnewgameiconnames12","alien_cooking_show");
			PlayerPrefs.SetString ("moonnewgameiconnames13","alien_weapon_show");
			PlayerPrefs.SetString ("moonnewgameiconnames14","alien_fashion");
			PlayerPrefs.SetString ("moonnewgameiconnames15","video_games_on_moon");
			PlayerPrefs.SetString ("moonnewgameiconnames16","alien_comedy_show");
			PlayerPrefs.SetString ("moonnewgameiconnames17","alien_winfrey_show");
			PlayerPrefs.SetString ("moonnewgameiconnames18","history_of_moon");
			PlayerPrefs.SetString ("moonnewgameiconnames19","lost_cities_of_moon");
			PlayerPrefs.SetString ("moonnewgameiconnames20","story_of_earth");
			PlayerPrefs.SetString ("moonnewgameiconnames21","spaceship_racing");
			PlayerPrefs.SetString ("moonnewgameiconnames22","pyramids_revealed");
			PlayerPrefs.SetString ("moonnewgameiconnames23","moon_theme_park");
			PlayerPrefs.SetString ("moonnewgameiconnames24","time_travel_reveal");
			PlayerPrefs.SetString ("moonnewgameiconnames25","moon_tourism");
			PlayerPrefs.SetString ("moonnewgameiconnames26","alien_planets_reveal");
			PlayerPrefs.SetString ("moonnewgameiconnames27","olympics_on_moon");
			PlayerPrefs.SetString ("moonnewgameiconnames28","alien_celebrity_interview");

			PlayerPrefs.SetString ("moonnewgameiconlabelnames0","Funny Interactions with Aliens");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames1","Cow Abduction Videos");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames2","Local Food Adventures");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames3","Alien Lifestyle Show");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames4","Crop Circles Revealed");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames5","Spaceship Videos");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames6","Animals On Moon");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames7","Houses On Moon");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames8","Great Leaders Of Space");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames9","Minerals On Moon");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames10","Alien Gadgets Show");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames11","Alien Pet Videos");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames12","Alien Cooking Show");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames13","Alien Weapons Show");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames14","Alien Fashion Show");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames15","Video Games On Moon");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames16","Alien Comedy Show");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames17","Alien Winfrey Show");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames18","History Of Moon");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames19","Lost Citties Of Moon");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames20","Story Of Earth's Origin");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames21","Spaceship Racing");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames22","Pyramids Revealed");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames23","Moon Theme Parks");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames24","Time Travel Revealed");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames25","Moon Tourism");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames26","Alien Planets Revealed");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames27","Olympics On Moon");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames28","Alien Celebrity Interview");
			
			PlayerPrefs.SetString ("missionindicator", "0");
			PlayerPrefs.SetInt ("viewforthestatsuser", 1);
			PlayerPrefs.SetInt ("moonviewforthestatsuser", 1);
			PlayerPrefs.SetInt ("firsttime11rd", 1);
			PlayerPrefs.SetInt ("firsttime12rd", 1);
			PlayerPrefs.SetInt ("firsttime13rd", 1);
			PlayerPrefs.SetInt ("viewforthenewuser", 1);
			
			PlayerPrefs.SetInt ("runonlyonce",1);
			PlayerPrefs.SetInt ("firsttime2nd",1);
			PlayerPrefs.SetInt ("firsttime3rd",1);
			PlayerPrefs.SetInt ("firsttime4rd",1);
			PlayerPrefs.SetInt ("firsttime5rd",1);
			PlayerPrefs.SetInt ("firsttime6rd",1);
			PlayerPrefs.SetInt ("firsttime7rd",1);
			PlayerPrefs.SetInt ("firsttime8rd",1);
			PlayerPrefs.SetInt ("firsttime9rd",1);
			PlayerPrefs.SetInt ("firsttime10rd",1);

		}

		if ((PlayerPrefs.GetInt ("runonlyonce") == 1 && PlayerPrefs.GetInt ("firsttime2nd") == 0))
		{
			PlayerPrefs.SetString ("moonscore", "108");
			PlayerPrefs.SetInt ("moonreputationlock0",1);
			PlayerPrefs.SetString ("moonterritorytotal", "0");
			PlayerPrefs.SetString ("moontotalterritoryLabel", "0");
			PlayerPrefs.SetString ("moonlevelindicate", "0");
			PlayerPrefs.SetInt ("moonmaincurrentlevel1",1);
			PlayerPrefs.SetInt ("mooncurrentlevel1",1);
			PlayerPrefs.SetInt("moonmainonlyonelevel1",1);
			PlayerPrefs.SetInt ("moongamelevel",1);
			PlayerPrefs.SetInt ("moonprofileBabges1",1);
			PlayerPrefs.SetInt ("moonprofileBabgesBGs1",1);
			
			PlayerPrefs.SetString ("moonterritoriesPrice0","400");
			PlayerPrefs.SetString ("moonterritoriesPrice1","2000");
			PlayerPrefs.SetString ("moonterritoriesPrice2","8000");
			PlayerPrefs.SetString ("moonterritoriesPrice3","40000");
			PlayerPrefs.SetString ("moonterritoriesPrice4","195000");
			PlayerPrefs.SetString ("moonterritoriesPrice5","780000");
			PlayerPrefs.SetString ("moonterritoriesPrice6","3250000");
			PlayerPrefs.SetString ("moonterritoriesPrice7","8100000");
			PlayerPrefs.SetString ("moonterritoriesPrice8","16250000");
			PlayerPrefs.SetString ("moonterritoriesPrice9","26000000");
			PlayerPrefs.SetString ("moonterritoriesPrice10","243750000");
			PlayerPrefs.SetString ("moonterritoriesPrice11","2600000000");
			PlayerPrefs.SetString ("moonterritoriesPrice12","39000000000");
			PlayerPrefs.SetString ("moonterritoriesPrice13","3250000000000");
			PlayerPrefs.SetString ("moonterritoriesPrice14","110000000000000");
			PlayerPrefs.SetString ("moonterritoriesPrice15","482500000000000");
			PlayerPrefs.SetString ("moonterritoriesPrice16","6000000000000000");
			PlayerPrefs.SetString ("moonterritoriesPrice17","130000000000000000");
			PlayerPrefs.SetString ("moonterritoriesPrice18","950000000000000000");
			PlayerPrefs.SetString ("moonterritoriesPrice19","2950000000000000000");
			PlayerPrefs.SetString ("moonterritoriesPrice20","17400000000000000000");
			PlayerPrefs.SetString ("moonterritoriesPrice21","49950000000000000000");
			PlayerPrefs.SetString ("moonterritoriesPrice22","350000000000000000000");
			PlayerPrefs.SetString ("moonterritoriesPrice23","7750000000000000000000");
			PlayerPrefs.SetString ("moonterritoriesPrice24","21000000000000000000000");
			PlayerPrefs.SetString ("moonterritoriesPrice25","60000000000000000000000");
			PlayerPrefs.SetString ("moonterritoriesPrice26","720000000000000000000000");
			PlayerPrefs.SetString ("moonterritoriesPrice27","1100000000000000000000000");
			PlayerPrefs.SetString ("moonterritoriesPrice28","1650000000000000000000000");
			
			PlayerPrefs.SetString ("moonterritoriesBenifit0","1");
			PlayerPrefs.SetString ("moonterritoriesBenifit1","2");
			PlayerPrefs.SetString ("moonterritoriesBenifit2","3");
			PlayerPrefs.SetString ("moonterritoriesBenifit3","16");
			PlayerPrefs.SetString ("moonterritoriesBenifit4","50");
			PlayerPrefs.SetString ("moonterritoriesBenifit5","200");
			PlayerPrefs.SetString ("moonterritoriesBenifit6","833");
			PlayerPrefs.SetString ("moonterritoriesBenifit7","3050");
			PlayerPrefs.SetString ("moonterritoriesBenifit8","10550");
			PlayerPrefs.SetString ("moonterritoriesBenifit9","27770");
			PlayerPrefs.SetString ("moonterritoriesBenifit10","72220");
			PlayerPrefs.SetString ("moonterritoriesBenifit11","2250000");
			PlayerPrefs.SetString ("moonterritoriesBenifit12","9720000");
			PlayerPrefs.SetString ("moonterritoriesBenifit13","277770000");
			PlayerPrefs.SetString ("moonterritoriesBenifit14","13330000000");
			PlayerPrefs.SetString ("moonterritoriesBenifit15","55550000000");
			PlayerPrefs.SetString ("moonterritoriesBenifit16","122220000000");
			PlayerPrefs.SetString ("moonterritoriesBenifit17","13050000000000");
			PlayerPrefs.SetString ("moonterritoriesBenifit18","94400000000000");
			PlayerPrefs.SetString ("moonterritoriesBenifit19","237000000000000");
			PlayerPrefs.SetString ("moonterritoriesBenifit20","12800000000000000");
			PlayerPrefs.SetString ("moonterritoriesBenifit21","21600000000000000");
			PlayerPrefs.SetString ("moonterritoriesBenifit22","29200000000000000");
			PlayerPrefs.SetString ("moonterritoriesBenifit23","70700000000000000");
			PlayerPrefs.SetString ("moonterritoriesBenifit24","184000000000000000");
			PlayerPrefs.SetString ("moonterritoriesBenifit25","861000000000000000");
			PlayerPrefs.SetString ("moonterritoriesBenifit26","1100000000000000000");
			PlayerPrefs.SetString ("moonterritoriesBenifit27","3100000000000000000");
			PlayerPrefs.SetString ("moonterritoriesBenifit28","9160000000000000000");
			
			PlayerPrefs.SetString ("moonterritoriesLevel0","0");
			PlayerPrefs.SetString ("moonterritoriesLevel1","0");
			PlayerPrefs.SetString ("moonterritoriesLevel2","0");
			PlayerPrefs.SetString ("moonterritoriesLevel3","0");
			PlayerPrefs.SetString ("moonterritoriesLevel4","0");
			PlayerPrefs.SetString ("moonterritoriesLevel5","0");
			PlayerPrefs.SetString ("moonterritoriesLevel6","0");
			PlayerPrefs.SetString ("moonterritoriesLevel7","0");
			PlayerPrefs.SetString ("moonterritoriesLevel8","0");
			PlayerPrefs.SetString ("moonterritoriesLevel9","0");
			PlayerPrefs.SetString ("moonterritoriesLevel10","0");
			PlayerPrefs.SetString ("moonterritoriesLevel11","0");
			PlayerPrefs.SetString ("moonterritoriesLevel12","0");
			PlayerPrefs.SetString ("moonterritoriesLevel13","0");
			PlayerPrefs.SetString ("moonterritoriesLevel14","0");
			PlayerPrefs.SetString ("moonterritoriesLevel15","0");
			PlayerPrefs.SetString ("moonterritoriesLevel16","0");
			PlayerPrefs.SetString ("moonterritoriesLevel17","0");
			PlayerPrefs.SetString ("moonterritoriesLevel18","0");
			PlayerPrefs.SetString ("moonterritoriesLevel19","0");
			PlayerPrefs.SetString ("moonterritoriesLevel20","0");
			PlayerPrefs.SetString ("moonterritoriesLevel21","0");
			PlayerPrefs.SetString ("moonterritoriesLevel22","0");
			PlayerPrefs.SetString ("moonterritoriesLevel23","0");
			PlayerPrefs.SetString ("moonterritoriesLevel24","0");
			PlayerPrefs.SetString ("moonterritoriesLevel25","0");
			PlayerPrefs.SetString ("moonterritoriesLevel26","0");
			PlayerPrefs.SetString ("moonterritoriesLevel27","0");
			PlayerPrefs.SetString ("moonterritoriesLevel28","0");

			PlayerPrefs.SetInt ("firsttime2nd",1);
		}

		if ((PlayerPrefs.GetInt ("runonlyonce") == 1 && PlayerPrefs.GetInt ("firsttime2nd") == 1) && PlayerPrefs.GetInt ("firsttime3rd") == 0)
		{
			for (int i = 0; i < 29; i++) 
			{
				PlayerPrefs.SetString ("territoriesBenifitViews" + i, "0");
				PlayerPrefs.SetString ("territoriesBenifitLikes" + i, "0");
				PlayerPrefs.SetString ("territoriesBenifitDisLikes" + i, "0");
			}

			for (int i = 0; i < 29; i++) 
			{
				PlayerPrefs.SetString ("moonterritoriesBenifitViews" + i, "0");
				PlayerPrefs.SetString ("moonterritoriesBenifitLikes" + i, "0");
				PlayerPrefs.SetString ("moonterritoriesBenifitDisLikes" + i, "0");
			}

			for (int i = 0; i < 29; i++) 
			{
				PlayerPrefs.SetString ("totalterritoriesBenifitViews" + i, "0");
				PlayerPrefs.SetString ("totalterritoriesBenifitLikes" + i, "0");
				PlayerPrefs.SetString ("totalterritoriesBenifitDisLikes" + i, "0");
			}
			
			for (int i = 0; i < 29; i++) 
			{
				PlayerPrefs.SetString ("totalmoonterritoriesBenifitViews" + i, "0");
				PlayerPrefs.SetString ("totalmoonterritoriesBenifitLikes" + i, "0");
				PlayerPrefs.SetString ("totalmoonterritoriesBenifitDisLikes" + i, "0");
			}

			PlayerPrefs.SetString ("territoriesBenifitVLD0", "1");
			PlayerPrefs.SetString ("territoriesBenifitVLD1", "2");
			PlayerPrefs.SetString ("territoriesBenifitVLD2", "3");
			PlayerPrefs.SetString ("territoriesBenifitVLD3", "16");
			PlayerPrefs.SetString ("territoriesBenifitVLD4", "50");
			PlayerPrefs.SetString ("territoriesBenifitVLD5", "200");
			PlayerPrefs.SetString ("territoriesBenifitVLD6", "833");
			PlayerPrefs.SetString ("territoriesBenifitVLD7", "3050");
			PlayerPrefs.SetString ("territoriesBenifitVLD8", "10550");
			PlayerPrefs.SetString ("territoriesBenifitVLD9", "27770");
			PlayerPrefs.SetString ("territoriesBenifitVLD10", "72220");
			PlayerPrefs.SetString ("territoriesBenifitVLD11", "2250000");
			PlayerPrefs.SetString ("territoriesBenifitVLD12", "9720000");
			PlayerPrefs.SetString ("territoriesBenifitVLD13", "277770000");
			PlayerPrefs.SetString ("territoriesBenifitVLD14", "13330000000");
			PlayerPrefs.SetString ("territoriesBenifitVLD15", "55550000000");
			PlayerPrefs.SetString ("territoriesBenifitVLD16", "122220000000");
			PlayerPrefs.SetString ("territoriesBenifitVLD17", "13050000000000");
			PlayerPrefs.SetString ("territoriesBenifitVLD18", "94400000000000");
			PlayerPrefs.SetString ("territoriesBenifitVLD19", "237000000000000");
			PlayerPrefs.SetString ("territoriesBenifitVLD20", "12800000000000000");
			PlayerPrefs.SetString ("territoriesBenifitVLD21", "21600000000000000");
			PlayerPrefs.SetString ("territoriesBenifitVLD22", "29200000000000000");
			PlayerPrefs.SetString ("territoriesBenifitVLD23", "70700000000000000");
			PlayerPrefs.SetString ("territoriesBenifitVLD24", "184000000000000000");
			PlayerPrefs.SetString ("territoriesBenifitVLD25", "861000000000000000");
			PlayerPrefs.SetString ("territoriesBenifitVLD26", "1100000000000000000");
			PlayerPrefs.SetString ("territoriesBenifitVLD27", "3100000000000000000");
			PlayerPrefs.SetString ("territoriesBenifitVLD28", "9160000000000000000");
			
			PlayerPrefs.SetInt ("firsttime3rd",1);
		}

		if (((PlayerPrefs.GetInt ("runonlyonce") == 1 && PlayerPrefs.GetInt ("firsttime2nd") == 1) && PlayerPrefs.GetInt ("firsttime3rd") == 1) && PlayerPrefs.GetInt ("firsttime4rd") == 0)
		{
			PlayerPrefs.SetInt ("totalbongs", 0);
			for (int i = 0; i < 7; i++) 
			{
				PlayerPrefs.SetInt ("bongPriceValue"+i, 5);
				PlayerPrefs.SetInt ("bongPercentageValue"+i, 0);
				PlayerPrefs.SetInt ("bongBarValue"+i, 0);
			}
			
			PlayerPrefs.SetString ("territoriesPriceBong0","800");
			PlayerPrefs.SetString ("territoriesPriceBong1","4000");
			PlayerPrefs.SetString ("territoriesPriceBong2","16000");
			PlayerPrefs.SetString ("territoriesPriceBong3","80000");
			PlayerPrefs.SetString ("territoriesPriceBong4","390000");
			PlayerPrefs.SetString ("territoriesPriceBong5","1560000");
			PlayerPrefs.SetString ("territoriesPriceBong6","6500000");
			PlayerPrefs.SetString ("territoriesPriceBong7","16200000");
			PlayerPrefs.SetString ("territoriesPriceBong8","32500000");
			PlayerPrefs.SetString ("territoriesPriceBong9","52000000");
			PlayerPrefs.SetString ("territoriesPriceBong10","487500000");
			PlayerPrefs.SetString ("territoriesPriceBong11","5200000000");
			PlayerPrefs.SetString ("territoriesPriceBong12","78000000000");
			PlayerPrefs.SetString ("territoriesPriceBong13","6500000000000");
			PlayerPrefs.SetString ("territoriesPriceBong14","220000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong15","965000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong16","12000000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong17","260000000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong18","1900000000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong19","5900000000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong20","34800000000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong21","99900000000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong22","700000000000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong23","15500000000000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong24","42000000000000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong25","120000000000000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong26","1440000000000000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong27","2200000000000000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong28","3300000000000000000000000");
			
			PlayerPrefs.SetString ("operationsPriceBong0","400");
			PlayerPrefs.SetString ("operationsPriceBong1","780");
			PlayerPrefs.SetString ("operationsPriceBong2","1200");
			PlayerPrefs.SetString ("operationsPriceBong3","6500");
			PlayerPrefs.SetString ("operationsPriceBong4","13200");
			PlayerPrefs.SetString ("operationsPriceBong5","50000");
			PlayerPrefs.SetString ("operationsPriceBong6","400000");
			PlayerPrefs.SetString ("operationsPriceBong7","4000000");
			PlayerPrefs.SetString ("operationsPriceBong8","15000000");
			PlayerPrefs.SetString ("operationsPriceBong9","80000000");
			PlayerPrefs.SetString ("operationsPriceBong10","3600000000");
			PlayerPrefs.SetString ("operationsPriceBong11","20000000000");
			PlayerPrefs.SetString ("operationsPriceBong12","130000000000");
			PlayerPrefs.SetString ("operationsPriceBong13","4000000000000");
			PlayerPrefs.SetString ("operationsPriceBong14","80000000000000");
			PlayerPrefs.SetString ("operationsPriceBong15","120000000000000");
			PlayerPrefs.SetString ("operationsPriceBong16","4000000000000000");
			PlayerPrefs.SetString ("operationsPriceBong17","9000000000000000");
			PlayerPrefs.SetString ("operationsPriceBong18","36400000000000000");
			PlayerPrefs.SetString ("operationsPriceBong19","226000000000000000");
			PlayerPrefs.SetString ("operationsPriceBong20","4770000000000000000");
			PlayerPrefs.SetString ("operationsPriceBong21","555000000000000000000");
			PlayerPrefs.SetString ("operationsPriceBong22","600000000000000000000");
			PlayerPrefs.SetString ("operationsPriceBong23","888000000000000000000");
			PlayerPrefs.SetString ("operationsPriceBong24","7000000000000000000000");
			PlayerPrefs.SetString ("operationsPriceBong25","8880000000000000000000");
			PlayerPrefs.SetString ("operationsPriceBong26","90000000000000000000000");
			PlayerPrefs.SetString ("operationsPriceBong27","266000000000000000000000");
			PlayerPrefs.SetString ("operationsPriceBong28","400000000000000000000000");
			
			PlayerPrefs.SetString ("reputationPrice0","400");
			PlayerPrefs.SetString ("reputationPrice1","6280");
			PlayerPrefs.SetString ("reputationPrice2","136000");
			PlayerPrefs.SetString ("reputationPrice3","2720000");
			PlayerPrefs.SetString ("reputationPrice4","54400000");
			PlayerPrefs.SetString ("reputationPrice5","1080000000");
			PlayerPrefs.SetString ("reputationPrice6","21600000000");
			PlayerPrefs.SetString ("reputationPrice7","432000000000");
			PlayerPrefs.SetString ("reputationPrice8","8640000000000");
			PlayerPrefs.SetString ("reputationPrice9","172800000000000");
			PlayerPrefs.SetString ("reputationPrice10","3450000000000000");
			PlayerPrefs.SetString ("reputationPrice11","69000000000000000");
			PlayerPrefs.SetString ("reputationPrice12","1380000000000000000");
			PlayerPrefs.SetString ("reputationPrice13","27600000000000000000");
			PlayerPrefs.SetString ("reputationPrice14","552000000000000000000");
			PlayerPrefs.SetString ("reputationPrice15","11000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice16","220000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice17","4400000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice18","88000000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice19","1760000000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice20","35200000000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice21","704000000000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice22","36000000000000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice23","40000000000000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice24","80000000000000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice25","120000000000000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice26","160000000000000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice27","900000000000000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice28","18000000000000000000000000000000000");

			//prestige
			PlayerPrefs.SetInt ("prestigelevel", 1);
			//checks unlock for reputation Only once while there is an issues with unlocks
			checkforreputationonlyonce();
			//if char choosen is a male or female updates with 1
			if (PlayerPrefs.GetInt ("male") == 1)
			{
				PlayerPrefs.SetInt ("char0", 1);
			}
			if (PlayerPrefs.GetInt ("female") == 1)
			{
				PlayerPrefs.SetInt ("char1", 1);
			}
			BigInteger extrabonusfortenmoonterritoriesbenefits = BigInteger.Parse (PlayerPrefs.GetString("moonscore")) + 100;
			PlayerPrefs.SetString ("moonscore",extrabonusfortenmoonterritoriesbenefits.ToString());
			PlayerPrefs.SetInt ("firsttime4rd",1);
		}

		if (((((PlayerPrefs.GetInt ("runonlyonce") == 1 && PlayerPrefs.GetInt ("firsttime2nd") == 1) && PlayerPrefs.GetInt ("firsttime3rd") == 1) && PlayerPrefs.GetInt ("firsttime4rd") == 1) && PlayerPrefs.GetInt ("firsttime5rd") == 0)) 
		{
			CountDownTimer4.instance.counterValue = 3600;
			CountDownTimer4.instance.activatetimer = true;
			PlayerPrefs.SetInt ("customizewatchadtimer", 3600);
			PlayerPrefs.SetString ("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
			//temp contract unlockers start
			if (PlayerPrefs.GetInt ("currentlevel2") == 1){
				PlayerPrefs.SetInt("tempCustBtn0",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel3") == 1){
				PlayerPrefs.SetInt("tempCustBtn1",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel4") == 1){
				PlayerPrefs.SetInt("tempCustBtn2",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel6") == 1){
				PlayerPrefs.SetInt("tempCustBtn3",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel7") == 1){
				PlayerPrefs.SetInt("tempCustBtn4",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel8") == 1){
				PlayerPrefs.SetInt("tempCustBtn5",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel9") == 1){
				PlayerPrefs.SetInt("tempCustBtn6",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel10") == 1){
				PlayerPrefs.SetInt("tempCustBtn7",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel12") == 1){
				PlayerPrefs.SetInt("tempCustBtn8",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel13") == 1){
				PlayerPrefs.SetInt("tempCustBtn9",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel14") == 1){
				PlayerPrefs.SetInt("tempCustBtn10",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel15") == 1){
				PlayerPrefs.SetInt("tempCustBtn11",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel16") == 1){
				PlayerPrefs.SetInt("tempCustBtn12",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel17") == 1){
				PlayerPrefs.SetInt("tempCustBtn13",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel18") == 1){
				PlayerPrefs.SetInt("tempCustBtn14",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel19") == 1){
				PlayerPrefs.SetInt("tempCustBtn15",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel20") == 1){
				PlayerPrefs.SetInt("tempCustBtn16",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel22") == 1){
				PlayerPrefs.SetInt("tempCustBtn17",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel23") == 1){
				PlayerPrefs.SetInt("tempCustBtn18",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel24") == 1){
				PlayerPrefs.SetInt("tempCustBtn19",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel25") == 1){
				PlayerPrefs.SetInt("tempCustBtn20",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel26") == 1){
				PlayerPrefs.SetInt("tempCustBtn21",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel27") == 1){
				PlayerPrefs.SetInt("tempCustBtn22",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel28") == 1){
				PlayerPrefs.SetInt("tempCustBtn23",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel29") == 1){
				PlayerPrefs.SetInt("tempCustBtn24",1);
			}
			if (PlayerPrefs.GetInt ("currentlevel30") == 1){
				PlayerPrefs.SetInt("tempCustBtn25",1);
			}
			if (PlayerPrefs.GetInt ("mooncurrentlevel2") == 1){
				PlayerPrefs.SetInt("moontempCustBtn0",1);
			}
			if (PlayerPrefs.GetInt ("mooncurrentlevel3") == 1){
				PlayerPrefs.SetInt("moontempCustBtn1",1);
			}
			if (PlayerPrefs.GetInt ("mooncurrentlevel5") == 1){
				PlayerPrefs.SetInt("moontempCustBtn2",1);
			}
			if (PlayerPrefs.GetInt ("mooncurrentlevel6") == 1){
				PlayerPrefs.SetInt("moontempCustBtn3",1);
			}
			if (PlayerPrefs.GetInt ("mooncurrentlevel7") == 1){
				PlayerPrefs.SetInt("moontempCustBtn4",1);
			}
			if (PlayerPrefs.GetInt ("mooncurrentlevel8") == 1){
				PlayerPrefs.SetInt("moontempCustBtn5",1);
			}
			if (PlayerPrefs.GetInt ("mooncurrentlevel9") == 1){
				PlayerPrefs.SetInt("moontempCustBtn6",1);
			}
			if (PlayerPrefs.GetInt ("mooncurrentlevel10") == 1){
				PlayerPrefs.SetInt("moontempCustBtn7",1);
			}
			if (PlayerPrefs.GetInt ("mooncurrentlevel11") == 1){
				PlayerPrefs.SetInt("moontempCustBtn8",1);
			}
			if (PlayerPrefs.GetInt ("mooncurrentlevel13") == 1){
				PlayerPrefs.SetInt("moontempCustBtn9",1);
			}
			if (PlayerPrefs.GetInt ("mooncurrentlevel14") == 1){
				PlayerPrefs.SetInt("moontempCustBtn10",1);
			}
			if (PlayerPrefs.GetInt ("mooncurrentlevel15") == 1){
				PlayerPrefs.SetInt("moontempCustBtn11",1);
			}
			if (PlayerPrefs.GetInt ("mooncurrentlevel16") == 1){
				PlayerPrefs.SetInt("moontempCustBtn12",1);
			}
			if (PlayerPrefs.GetInt ("mooncurrentlevel18") == 1){
				PlayerPrefs.SetInt("moontempCustBtn13",1);
			}
			if (PlayerPrefs.GetInt ("mooncurrentlevel19") == 1){
				PlayerPrefs.SetInt("moontempCustBtn14",1);
			}
			if (PlayerPrefs.GetInt ("mooncurrentlevel20") == 1){
				PlayerPrefs.SetInt("moontempCustBtn15",1);
			}
			if (PlayerPrefs.GetInt ("mooncurrentlevel21") == 1){
				PlayerPrefs.SetInt("moontempCustBtn16",1);
			}
			if (PlayerPrefs.GetInt ("mooncurrentlevel22") == 1){
				PlayerPrefs.SetInt("moontempCustBtn17",1);
			}
			if (PlayerPrefs.GetInt ("mooncurrentlevel23") == 1){
				PlayerPrefs.SetInt("moontempCustBtn18",1);
			}
			if (PlayerPrefs.GetInt ("mooncurrentlevel24") == 1){
				PlayerPrefs.SetInt("moontempCustBtn19",1);
			}
			if (PlayerPrefs.GetInt ("mooncurrentlevel25") == 1){
				PlayerPrefs.SetInt("moontempCustBtn20",1);
			}
			if (PlayerPrefs.GetInt ("mooncurrentlevel26") == 1){
				PlayerPrefs.SetInt("moontempCustBtn21",1);
			}
			if (PlayerPrefs.GetInt ("mooncurrentlevel27") == 1){
				PlayerPrefs.SetInt("moontempCustBtn22",1);
			}
			//temp contract unlockers end

			PlayerPrefs.SetInt ("firsttime5rd",1);
		}

		if ((((((PlayerPrefs.GetInt ("runonlyonce") == 1 && PlayerPrefs.GetInt ("firsttime2nd") == 1) && PlayerPrefs.GetInt ("firsttime3rd") == 1) && PlayerPrefs.GetInt ("firsttime4rd") == 1)  && PlayerPrefs.GetInt ("firsttime5rd") == 1) && PlayerPrefs.GetInt ("firsttime6rd") == 0)) 
		{
			PlayerPrefs.SetInt ("unlockNextPlanetOnce",0);
			PlayerPrefs.SetInt ("unlockPersonalAlienChef",0);
			PlayerPrefs.SetString ("UnlockmoonterritoriesLevel28", "0");
			PlayerPrefs.SetInt ("totalspins", 0);
			
			PlayerPrefs.SetInt ("moneypersecondplusseventeen", 0);
			PlayerPrefs.SetInt ("moneypersecondplusseven", 0);
			PlayerPrefs.SetInt ("moneypersecondplustwo", 0);
			PlayerPrefs.SetInt ("moneypersecondvalue", 0);
			
			PlayerPrefs.SetInt ("operationCapacityplusseventeen", 0);
			PlayerPrefs.SetInt ("operationCapacityplusseven", 0);
			PlayerPrefs.SetInt ("operationCapacityplustwo", 0);
			PlayerPrefs.SetInt ("operationCapacityvalue", 0);
			
			PlayerPrefs.SetInt ("operationPerHourplusseventeen", 0);
			PlayerPrefs.SetInt ("operationPerHourplusseven", 0);
			PlayerPrefs.SetInt ("operationPerHourplustwo", 0);
			PlayerPrefs.SetInt ("operationPerHourValue", 0);
			
			PlayerPrefs.SetInt ("moneyperclickplusseventeen", 0);
			PlayerPrefs.SetInt ("moneyperclickplusseven", 0);
			PlayerPrefs.SetInt ("moneyperclickplustwo", 0);
			PlayerPrefs.SetInt ("moneyperclickvalue", 0);
			
			for (int i = 0; i < 27; i++) 
			{
				PlayerPrefs.SetInt ("spinnumbercount"+i, 0);
			}
			
			for (int i = 0; i < 26; i++) 
			{
				PlayerPrefs.SetInt ("totalSubMileBonus"+i,0);
			}
			
			PlayerPrefs.SetString ("UnlockreputationLevel28", "0");
			PlayerPrefs.SetString ("UnlockterritoriesLevel28", "0");
			PlayerPrefs.SetString ("UnlockoperationsLevel28", "0");

			PlayerPrefs.SetInt ("firsttime6rd",1);
		}

		if (((((((PlayerPrefs.GetInt ("runonlyonce") == 1 && PlayerPrefs.GetInt ("firsttime2nd") == 1) && PlayerPrefs.GetInt ("firsttime3rd") == 1) && PlayerPrefs.GetInt ("firsttime4rd") == 1)  && PlayerPrefs.GetInt ("firsttime5rd") == 1) && PlayerPrefs.GetInt ("firsttime6rd") == 1) && PlayerPrefs.GetInt ("firsttime7rd") == 0)) 
		{
			for (int i = 0; i < 27; i++) 
			{
				PlayerPrefs.SetInt ("spinnumbercounts"+i, 0);
			}

			for (int i = 18; i < 26; i++) 
			{
				PlayerPrefs.SetInt ("totalSubMileBonus"+i,0);
			}
			
			PlayerPrefs.SetInt ("firsttime7rd",1);
		}
		
		if ((((((((PlayerPrefs.GetInt ("runonlyonce") == 1 && PlayerPrefs.GetInt ("firsttime2nd") == 1) && PlayerPrefs.GetInt ("firsttime3rd") == 1) && PlayerPrefs.GetInt ("firsttime4rd") == 1) && PlayerPrefs.GetInt ("firsttime5rd") == 1) && PlayerPrefs.GetInt ("firsttime6rd") == 1) && PlayerPrefs.GetInt ("firsttime7rd") == 1)  && PlayerPrefs.GetInt ("firsttime8rd") == 0)) 
		{
			PlayerPrefs.SetString ("territoriesPriceBong0","800");
			PlayerPrefs.SetString ("territoriesPriceBong1","4000");
			PlayerPrefs.SetString ("territoriesPriceBong2","16000");
			PlayerPrefs.SetString ("territoriesPriceBong3","80000");
			PlayerPrefs.SetString ("territoriesPriceBong4","390000");
			PlayerPrefs.SetString ("territoriesPriceBong5","1560000");
			PlayerPrefs.SetString ("territoriesPriceBong6","6500000");
			PlayerPrefs.SetString ("territoriesPriceBong7","16200000");
			PlayerPrefs.SetString ("territoriesPriceBong8","32500000");
			PlayerPrefs.SetString ("territoriesPriceBong9","52000000");
			PlayerPrefs.SetString ("territoriesPriceBong10","487500000");
			PlayerPrefs.SetString ("territoriesPriceBong11","5200000000");
			PlayerPrefs.SetString ("territoriesPriceBong12","78000000000");
			PlayerPrefs.SetString ("territoriesPriceBong13","6500000000000");
			PlayerPrefs.SetString ("territoriesPriceBong14","220000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong15","965000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong16","12000000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong17","260000000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong18","1900000000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong19","5900000000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong20","34800000000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong21","99900000000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong22","700000000000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong23","15500000000000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong24","42000000000000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong25","120000000000000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong26","1440000000000000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong27","2200000000000000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong28","3300000000000000000000000");
			
			PlayerPrefs.SetInt ("firsttime8rd",1);
		}
		
		if (((((((((PlayerPrefs.GetInt ("runonlyonce") == 1 && PlayerPrefs.GetInt ("firsttime2nd") == 1) && PlayerPrefs.GetInt ("firsttime3rd") == 1) && PlayerPrefs.GetInt ("firsttime4rd") == 1) && PlayerPrefs.GetInt ("firsttime5rd") == 1) && PlayerPrefs.GetInt ("firsttime6rd") == 1) && PlayerPrefs.GetInt ("firsttime7rd") == 1) && PlayerPrefs.GetInt ("firsttime8rd") == 1) && PlayerPrefs.GetInt ("firsttime9rd") == 0)) 
		{
			for (int i = 0; i < 36; i++) 
			{
				PlayerPrefs.SetInt ("prestigebongs"+i, 0);
				PlayerPrefs.SetInt ("prestigebongvalue"+i, 0);
				PlayerPrefs.SetString ("finalprestigebongvalue"+i, "0");
			}
			
			PlayerPrefs.SetString ("moonoperationsPrice0","600");
			PlayerPrefs.SetString ("moonoperationsPrice1","1170");
			PlayerPrefs.SetString ("moonoperationsPrice2","1800");
			PlayerPrefs.SetString ("moonoperationsPrice3","9750");
			PlayerPrefs.SetString ("moonoperationsPrice4","19800");
			PlayerPrefs.SetString ("moonoperationsPrice5","75000");
			PlayerPrefs.SetString ("moonoperationsPrice6","600000");
			PlayerPrefs.SetString ("moonoperationsPrice7","6000000");
			PlayerPrefs.SetString ("moonoperationsPrice8","22500000");
			PlayerPrefs.SetString ("moonoperationsPrice9","120000000");
			PlayerPrefs.SetString ("moonoperationsPrice10","5400000000");
			PlayerPrefs.SetString ("moonoperationsPrice11","30000000000");
			PlayerPrefs.SetString ("moonoperationsPrice12","195000000000");
			PlayerPrefs.SetString ("moonoperationsPrice13","6000000000000");
			PlayerPrefs.SetString ("moonoperationsPrice14","120000000000000");
			PlayerPrefs.SetString ("moonoperationsPrice15","180000000000000");
			PlayerPrefs.SetString ("moonoperationsPrice16","6000000000000000");
			PlayerPrefs.SetString ("moonoperationsPrice17","13500000000000000");
			PlayerPrefs.SetString ("moonoperationsPrice18","54600000000000000");
			PlayerPrefs.SetString ("moonoperationsPrice19","339000000000000000");
			PlayerPrefs.SetString ("moonoperationsPrice20","7160000000000000000");
			PlayerPrefs.SetString ("moonoperationsPrice21","832500000000000000000");
			PlayerPrefs.SetString ("moonoperationsPrice22","900000000000000000000");
			PlayerPrefs.SetString ("moonoperationsPrice23","1330000000000000000000");
			PlayerPrefs.SetString ("moonoperationsPrice24","10500000000000000000000");
			PlayerPrefs.SetString ("moonoperationsPrice25","13320000000000000000000");
			PlayerPrefs.SetString ("moonoperationsPrice26","135000000000000000000000");
			PlayerPrefs.SetString ("moonoperationsPrice27","399000000000000000000000");
			PlayerPrefs.SetString ("moonoperationsPrice28","600000000000000000000000");
			
			PlayerPrefs.SetString ("moonoperationsBenifit0","240");
			PlayerPrefs.SetString ("moonoperationsBenifit1","1800");
			PlayerPrefs.SetString ("moonoperationsBenifit2","8400");
			PlayerPrefs.SetString ("moonoperationsBenifit3","7200");
			PlayerPrefs.SetString ("moonoperationsBenifit4","33600");
			PlayerPrefs.SetString ("moonoperationsBenifit5","192000");
			PlayerPrefs.SetString ("moonoperationsBenifit6","720000");
			PlayerPrefs.SetString ("moonoperationsBenifit7","1440000");
			PlayerPrefs.SetString ("moonoperationsBenifit8","4320000");
			PlayerPrefs.SetString ("moonoperationsBenifit9","67200000");
			PlayerPrefs.SetString ("moonoperationsBenifit10","1920000000");
			PlayerPrefs.SetString ("moonoperationsBenifit11","48000000000");
			PlayerPrefs.SetString ("moonoperationsBenifit12","24000000000");
			PlayerPrefs.SetString ("moonoperationsBenifit13","2880000000000");
			PlayerPrefs.SetString ("moonoperationsBenifit14","14400000000000");
			PlayerPrefs.SetString ("moonoperationsBenifit15","14400000000000");
			PlayerPrefs.SetString ("moonoperationsBenifit16","804000000000000");
			PlayerPrefs.SetString ("moonoperationsBenifit17","8760000000000000");
			PlayerPrefs.SetString ("moonoperationsBenifit18","14400000000000000");
			PlayerPrefs.SetString ("moonoperationsBenifit19","80400000000000000");
			PlayerPrefs.SetString ("moonoperationsBenifit20","1060000000000000000");
			PlayerPrefs.SetString ("moonoperationsBenifit21","264000000000000000000");
			PlayerPrefs.SetString ("moonoperationsBenifit22","3600000000000000000000");
			PlayerPrefs.SetString ("moonoperationsBenifit23","10560000000000000000000");
			PlayerPrefs.SetString ("moonoperationsBenifit24","9320000000000000000000");
			PlayerPrefs.SetString ("moonoperationsBenifit25","16800000000000000000000");
			PlayerPrefs.SetString ("moonoperationsBenifit26","240000000000000000000000");
			PlayerPrefs.SetString ("moonoperationsBenifit27","480000000000000000000000");
			PlayerPrefs.SetString ("moonoperationsBenifit28","720000000000000000000000");
			
			PlayerPrefs.SetString ("moonreputationPrice0","300");
			PlayerPrefs.SetString ("moonreputationPrice1","9420");
			PlayerPrefs.SetString ("moonreputationPrice2","204000");
			PlayerPrefs.SetString ("moonreputationPrice3","4080000");
			PlayerPrefs.SetString ("moonreputationPrice4","81600000");
			PlayerPrefs.SetString ("moonreputationPrice5","1620000000");
			PlayerPrefs.SetString ("moonreputationPrice6","32400000000");
			PlayerPrefs.SetString ("moonreputationPrice7","648000000000");
			PlayerPrefs.SetString ("moonreputationPrice8","12960000000000");
			PlayerPrefs.SetString ("moonreputationPrice9","259200000000000");
			PlayerPrefs.SetString ("moonreputationPrice10","5180000000000000");
			PlayerPrefs.SetString ("moonreputationPrice11","103500000000000000");
			PlayerPrefs.SetString ("moonreputationPrice12","2070000000000000000");
			PlayerPrefs.SetString ("moonreputationPrice13","41400000000000000000");
			PlayerPrefs.SetString ("moonreputationPrice14","828000000000000000000");
			PlayerPrefs.SetString ("moonreputationPrice15","16500000000000000000000");
			PlayerPrefs.SetString ("moonreputationPrice16","330000000000000000000000");
			PlayerPrefs.SetString ("moonreputationPrice17","6600000000000000000000000");
			PlayerPrefs.SetString ("moonreputationPrice18","132000000000000000000000000");
			PlayerPrefs.SetString ("moonreputationPrice19","2640000000000000000000000000");
			PlayerPrefs.SetString ("moonreputationPrice20","52800000000000000000000000000");
			PlayerPrefs.SetString ("moonreputationPrice21","1060000000000000000000000000000");
			PlayerPrefs.SetString ("moonreputationPrice22","54000000000000000000000000000000");
			PlayerPrefs.SetString ("moonreputationPrice23","60000000000000000000000000000000");
			PlayerPrefs.SetString ("moonreputationPrice24","120000000000000000000000000000000");
			PlayerPrefs.SetString ("moonreputationPrice25","180000000000000000000000000000000");
			PlayerPrefs.SetString ("moonreputationPrice26","240000000000000000000000000000000");
			PlayerPrefs.SetString ("moonreputationPrice27","1350000000000000000000000000000000");
			PlayerPrefs.SetString ("moonreputationPrice28","27000000000000000000000000000000000");
			
			PlayerPrefs.SetString ("moonreputationBenifit0","1");
			PlayerPrefs.SetString ("moonreputationBenifit1","12");
			PlayerPrefs.SetString ("moonreputationBenifit2","120");
			PlayerPrefs.SetString ("moonreputationBenifit3","1.20K");
			PlayerPrefs.SetString ("moonreputationBenifit4","12K");
			PlayerPrefs.SetString ("moonreputationBenifit5","120K");
			PlayerPrefs.SetString ("moonreputationBenifit6","1.2M");
			PlayerPrefs.SetString ("moonreputationBenifit7","12M");
			PlayerPrefs.SetString ("moonreputationBenifit8","120M");
			PlayerPrefs.SetString ("moonreputationBenifit9","1.2B");
			PlayerPrefs.SetString ("moonreputationBenifit10","12B");
			PlayerPrefs.SetString ("moonreputationBenifit11","120B");
			PlayerPrefs.SetString ("moonreputationBenifit12","1.2T");
			PlayerPrefs.SetString ("moonreputationBenifit13","12T");
			PlayerPrefs.SetString ("moonreputationBenifit14","120T");
			PlayerPrefs.SetString ("moonreputationBenifit15","1.2AA");
			PlayerPrefs.SetString ("moonreputationBenifit16","12AA");
			PlayerPrefs.SetString ("moonreputationBenifit17","120AA");
			PlayerPrefs.SetString ("moonreputationBenifit18","1.2AB");
			PlayerPrefs.SetString ("moonreputationBenifit19","12AB");
			PlayerPrefs.SetString ("moonreputationBenifit20","120AB");
			PlayerPrefs.SetString ("moonreputationBenifit21","1.2AC");
			PlayerPrefs.SetString ("moonreputationBenifit22","12AC");
			PlayerPrefs.SetString ("moonreputationBenifit23","120AC");
			PlayerPrefs.SetString ("moonreputationBenifit24","1.2AD");
			PlayerPrefs.SetString ("moonreputationBenifit25","12AD");
			PlayerPrefs.SetString ("moonreputationBenifit26","120AD");
			PlayerPrefs.SetString ("moonreputationBenifit27","1.2AE");
			PlayerPrefs.SetString ("moonreputationBenifit28","12AE");
			
			for (int i = 0; i < 29; i++) 
			{
				PlayerPrefs.SetString ("moonoperationsLevel"+i,"0");
				PlayerPrefs.SetString ("moonreputationLevel"+i,"0");
			}
			
			PlayerPrefs.SetInt ("moonreputationLockOrg0",1);
			PlayerPrefs.SetString ("moontotalhrs", "60");
			PlayerPrefs.SetString ("moontotalcapacity", "100");
			PlayerPrefs.SetString ("moonearnedvalue", "0");
			PlayerPrefs.SetString ("moontatalreput", "0");
			BigInteger moonRaidRoll1 = Random.Range(280, 320);
			BigInteger moonRaidRoll2 = Random.Range(120, 130);
			BigInteger moonRaidRoll3 = Random.Range(990, 1000);
			BigInteger moonRaidRoll4 = Random.Range(7500, 8000);
			BigInteger moonRaidRoll5 = Random.Range(900, 1000);
			
			PlayerPrefs.SetString ("moonfbiride1", moonRaidRoll1.ToString());
			PlayerPrefs.SetString ("moonfbiride2", moonRaidRoll2.ToString());
			PlayerPrefs.SetString ("moonfbiride3", moonRaidRoll3.ToString());
			PlayerPrefs.SetString ("moonfbiride4", moonRaidRoll4.ToString());
			PlayerPrefs.SetString ("moonfbiride5", moonRaidRoll5.ToString());
			
			BigInteger moonRaidThreshold1 = BigInteger.Parse(PlayerPrefs.GetString ("moonfbiride1")) * BigInteger.Parse("1000000000000000");
			PlayerPrefs.SetString ("moonfbiride1", moonRaidThreshold1.ToString());
			BigInteger moonRaidThreshold2 = BigInteger.Parse(PlayerPrefs.GetString ("moonfbiride2")) * BigInteger.Parse("1000000000000000000");
			PlayerPrefs.SetString ("moonfbiride2", moonRaidThreshold2.ToString());
			BigInteger moonRaidThreshold3 = BigInteger.Parse(PlayerPrefs.GetString ("moonfbiride3")) * BigInteger.Parse("1000000000000000000000");
			PlayerPrefs.SetString ("moonfbiride3", moonRaidThreshold3.ToString());
			BigInteger moonRaidThreshold4 = BigInteger.Parse(PlayerPrefs.GetString ("moonfbiride4")) * BigInteger.Parse("1000000000000000000000000");
			PlayerPrefs.SetString ("moonfbiride4", moonRaidThreshold4.ToString());
			BigInteger moonRaidThreshold5 = BigInteger.Parse(PlayerPrefs.GetString ("moonfbiride5")) * BigInteger.Parse("1000000000000000000000000000000");
			PlayerPrefs.SetString ("moonfbiride5", moonRaidThreshold5.ToString());
			if (PlayerPrefs.GetInt ("RentAnApartment") == 1) 
			{
				PlayerPrefs.SetInt ("moonExchangeEarthConvertClick", 1);
			}
			if (PlayerPrefs.GetInt ("PrivateVehicle") == 1) 
			{
				PlayerPrefs.SetInt ("moonExchangeEarthConvertClick", 2);
			}
			if (PlayerPrefs.GetInt ("PersonalAlienChef") == 1) 
			{
				PlayerPrefs.SetInt ("moonExchangeEarthConvertClick", 3);
			}
			
			PlayerPrefs.SetString ("UnlockmoonreputationLevel28", "0");
			PlayerPrefs.SetString ("UnlockmoonterritoriesLevel28", "0");
			PlayerPrefs.SetString ("UnlockmoonoperationsLevel28", "0");

			PlayerPrefs.SetInt ("firsttime9rd",1);
		}

		if ((((((((((PlayerPrefs.GetInt ("runonlyonce") == 1 && PlayerPrefs.GetInt ("firsttime2nd") == 1) && PlayerPrefs.GetInt ("firsttime3rd") == 1) && PlayerPrefs.GetInt ("firsttime4rd") == 1) && PlayerPrefs.GetInt ("firsttime5rd") == 1) && PlayerPrefs.GetInt ("firsttime6rd") == 1) && PlayerPrefs.GetInt ("firsttime7rd") == 1) && PlayerPrefs.GetInt ("firsttime8rd") == 1) && PlayerPrefs.GetInt ("firsttime9rd") == 1)  && PlayerPrefs.GetInt ("firsttime10rd") == 0)) 
		{
			PlayerPrefs.SetString ("FBIscore", "0");

			PlayerPrefs.SetInt ("firsttime10rd",1);
		}

		if (((((((((((PlayerPrefs.GetInt ("runonlyonce") == 1 && PlayerPrefs.GetInt ("firsttime2nd") == 1) && PlayerPrefs.GetInt ("firsttime3rd") == 1) && PlayerPrefs.GetInt ("firsttime4rd") == 1) && PlayerPrefs.GetInt ("firsttime5rd") == 1) && PlayerPrefs.GetInt ("firsttime6rd") == 1) && PlayerPrefs.GetInt ("firsttime7rd") == 1) && PlayerPrefs.GetInt ("firsttime8rd") == 1) && PlayerPrefs.GetInt ("firsttime9rd") == 1) && PlayerPrefs.GetInt ("firsttime10rd") == 1)  && PlayerPrefs.GetInt ("firsttime11rd") == 0)) 
		{
			PlayerPrefs.SetString ("newgameiconnames0","daily_prank");
			PlayerPrefs.SetString ("newgameiconnames1","daily_vlog");
			PlayerPrefs.SetString ("newgameiconnames2","daily_motivation");
			PlayerPrefs.SetString ("newgameiconnames3","educational");
			PlayerPrefs.SetString ("newgameiconnames4","self_help");
			PlayerPrefs.SetString ("newgameiconnames5","how to");
			PlayerPrefs.SetString ("newgameiconnames6","product_review");
			PlayerPrefs.SetString ("newgameiconnames7","health_videos");
			PlayerPrefs.SetString ("newgameiconnames8","music_cover");
			PlayerPrefs.SetString ("newgameiconnames9","video_game_review");
			PlayerPrefs.SetString ("newgameiconnames10","movie_review");
			PlayerPrefs.SetString ("newgameiconnames11","gadget_review");
			PlayerPrefs.SetString ("newgameiconnames12","daily_diy");
			PlayerPrefs.SetString ("newgameiconnames13","daily_comedy");
			PlayerPrefs.SetString ("newgameiconnames14","cute_pet_videos");
			PlayerPrefs.SetString ("newgameiconnames15","daily_food_show");
			PlayerPrefs.SetString ("newgameiconnames16","daily_fashion");
			PlayerPrefs.SetString ("newgameiconnames17","beauty_videos");
			PlayerPrefs.SetString ("newgameiconnames18","psa_video");
			PlayerPrefs.SetString ("newgameiconnames19","travel_leisure");
			PlayerPrefs.SetString ("newgameiconnames20","slow_mo_video");
			PlayerPrefs.SetString ("newgameiconnames21","lifestyle");
			PlayerPrefs.SetString ("newgameiconnames22","sports");
			PlayerPrefs.SetString ("newgameiconnames23","holiday_season");
			PlayerPrefs.SetString ("newgameiconnames24","daily_cartoon");
			PlayerPrefs.SetString ("newgameiconnames25","short_film");
			PlayerPrefs.SetString ("newgameiconnames26","music_videos");
			PlayerPrefs.SetString ("newgameiconnames27","animation_short");
			PlayerPrefs.SetString ("newgameiconnames28","video_effects");
			
			PlayerPrefs.SetString ("newgameiconlabelnames0","Daily Prank Video");
			PlayerPrefs.SetString ("newgameiconlabelnames1","Daily Vlog");
			PlayerPrefs.SetString ("newgameiconlabelnames2","Daily Motivation Videos");
			PlayerPrefs.SetString ("newgameiconlabelnames3","Eductional Videos");
			PlayerPrefs.SetString ("newgameiconlabelnames4","Self Help Videos");
			PlayerPrefs.SetString ("newgameiconlabelnames5","How-To's Video");
			PlayerPrefs.SetString ("newgameiconlabelnames6","Product Review");
			PlayerPrefs.SetString ("newgameiconlabelnames7","Health Videos");
			PlayerPrefs.SetString ("newgameiconlabelnames8","Music Cover");
			PlayerPrefs.SetString ("newgameiconlabelnames9","Video Game Review");
			PlayerPrefs.SetString ("newgameiconlabelnames10","Movie Review");
			PlayerPrefs.SetString ("newgameiconlabelnames11","Gadget Review");
			PlayerPrefs.SetString ("newgameiconlabelnames12","Daily DIY Videos");
			PlayerPrefs.SetString ("newgameiconlabelnames13","Daily Comedy Videos");
			PlayerPrefs.SetString ("newgameiconlabelnames14","Cute Pet Videos");
			PlayerPrefs.SetString ("newgameiconlabelnames15","Daily Food Show");
			PlayerPrefs.SetString ("newgameiconlabelnames16","Fashion Videos");
			PlayerPrefs.SetString ("newgameiconlabelnames17","Beauty Videos");
			PlayerPrefs.SetString ("newgameiconlabelnames18","PSA Videos");
			PlayerPrefs.SetString ("newgameiconlabelnames19","Travel & Leisure Videos");
			PlayerPrefs.SetString ("newgameiconlabelnames20","Slow-Mo Videos");
			PlayerPrefs.SetString ("newgameiconlabelnames21","Lifestyle Videos");
			PlayerPrefs.SetString ("newgameiconlabelnames22","Sports Video");
			PlayerPrefs.SetString ("newgameiconlabelnames23","Holiday Season Videos");
			PlayerPrefs.SetString ("newgameiconlabelnames24","Daily Cartoon Show");
			PlayerPrefs.SetString ("newgameiconlabelnames25","Short Film");
			PlayerPrefs.SetString ("newgameiconlabelnames26","Music Video");
			PlayerPrefs.SetString ("newgameiconlabelnames27","Animation Short Film");
			PlayerPrefs.SetString ("newgameiconlabelnames28","VFX Short Film");
			
			PlayerPrefs.SetString ("moonnewgameiconnames0","funny_interactions_aliens");
			PlayerPrefs.SetString ("moonnewgameiconnames1","cow_abduction_videos");
			PlayerPrefs.SetString ("moonnewgameiconnames2","local_food_adventures");
			PlayerPrefs.SetString ("moonnewgameiconnames3","alien_lifestyle");
			PlayerPrefs.SetString ("moonnewgameiconnames4","crop_circles");
			PlayerPrefs.SetString ("moonnewgameiconnames5","spaceship_racing");
			PlayerPrefs.SetString ("moonnewgameiconnames6","animals_on_moon");
			PlayerPrefs.SetString ("moonnewgameiconnames7","house_on_moon");
			PlayerPrefs.SetString ("moonnewgameiconnames8","great_leaders_of_space");
			PlayerPrefs.SetString ("moonnewgameiconnames9","minerals_on_moon");
			PlayerPrefs.SetString ("moonnewgameiconnames10","alien_gadget_show");
			PlayerPrefs.SetString ("moonnewgameiconnames11","alien_pet_videos");
			PlayerPrefs.SetString ("moonnewgameiconnames12","alien_cooking_show");
			PlayerPrefs.SetString ("moonnewgameiconnames13","alien_weapon_show");
			PlayerPrefs.SetString ("moonnewgameiconnames14","alien_fashion");
			PlayerPrefs.SetString ("moonnewgameiconnames15","video_games_on_moon");
			PlayerPrefs.SetString ("moonnewgameiconnames16","alien_comedy_show");
			PlayerPrefs.SetString ("moonnewgameiconnames17","alien_winfrey_show");
			PlayerPrefs.SetString ("moonnewgameiconnames18","history_of_moon");
			PlayerPrefs.SetString ("moonnewgameiconnames19","lost_cities_of_moon");
			PlayerPrefs.SetString ("moonnewgameiconnames20","story_of_earth");
			PlayerPrefs.SetString ("moonnewgameiconnames21","spaceship_racing");
			PlayerPrefs.SetString ("moonnewgameiconnames22","pyramids_revealed");
			PlayerPrefs.SetString ("moonnewgameiconnames23","moon_theme_park");
			PlayerPrefs.SetString ("moonnewgameiconnames24","time_travel_reveal");
			PlayerPrefs.SetString ("moonnewgameiconnames25","moon_tourism");
			PlayerPrefs.SetString ("moonnewgameiconnames26","alien_planets_reveal");
			PlayerPrefs.SetString ("moonnewgameiconnames27","olympics_on_moon");
			PlayerPrefs.SetString ("moonnewgameiconnames28","alien_celebrity_interview");
			
			PlayerPrefs.SetString ("moonnewgameiconlabelnames0","Funny Interactions with Aliens");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames1","Cow Abduction Videos");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames2","Local Food Adventures");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames3","Alien Lifestyle Show");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames4","Crop Circles Revealed");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames5","Spaceship Videos");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames6","Animals On Moon");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames7","Houses On Moon");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames8","Great Leaders Of Space");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames9","Minerals On Moon");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames10","Alien Gadgets Show");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames11","Alien Pet Videos");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames12","Alien Cooking Show");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames13","Alien Weapons Show");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames14","Alien Fashion Show");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames15","Video Games On Moon");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames16","Alien Comedy Show");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames17","Alien Winfrey Show");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames18","History Of Moon");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames19","Lost Citties Of Moon");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames20","Story Of Earth's Origin");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames21","Spaceship Racing");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames22","Pyramids Revealed");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames23","Moon Theme Parks");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames24","Time Travel Revealed");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames25","Moon Tourism");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames26","Alien Planets Revealed");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames27","Olympics On Moon");
			PlayerPrefs.SetString ("moonnewgameiconlabelnames28","Alien Celebrity Interview");
			
			PlayerPrefs.SetInt ("firsttime11rd", 1);
		}

		if ((((((((((((PlayerPrefs.GetInt ("runonlyonce") == 1 && PlayerPrefs.GetInt ("firsttime2nd") == 1) && PlayerPrefs.GetInt ("firsttime3rd") == 1) && PlayerPrefs.GetInt ("firsttime4rd") == 1) && PlayerPrefs.GetInt ("firsttime5rd") == 1) && PlayerPrefs.GetInt ("firsttime6rd") == 1) && PlayerPrefs.GetInt ("firsttime7rd") == 1) && PlayerPrefs.GetInt ("firsttime8rd") == 1) && PlayerPrefs.GetInt ("firsttime9rd") == 1) && PlayerPrefs.GetInt ("firsttime10rd") == 1) && PlayerPrefs.GetInt ("firsttime11rd") == 1)  && PlayerPrefs.GetInt ("firsttime12rd") == 0)) 
		{
			PlayerPrefs.SetString ("doubleterritoriesBenifit0","1");
			PlayerPrefs.SetString ("doubleterritoriesBenifit1","2");
			PlayerPrefs.SetString ("doubleterritoriesBenifit2","3");
			PlayerPrefs.SetString ("doubleterritoriesBenifit3","16");
			PlayerPrefs.SetString ("doubleterritoriesBenifit4","50");
			PlayerPrefs.SetString ("doubleterritoriesBenifit5","200");
			PlayerPrefs.SetString ("doubleterritoriesBenifit6","833");
			PlayerPrefs.SetString ("doubleterritoriesBenifit7","3050");
			PlayerPrefs.SetString ("doubleterritoriesBenifit8","10550");
			PlayerPrefs.SetString ("doubleterritoriesBenifit9","27770");
			PlayerPrefs.SetString ("doubleterritoriesBenifit10","72220");
			PlayerPrefs.SetString ("doubleterritoriesBenifit11","2250000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit12","9720000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit13","277770000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit14","13330000000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit15","55550000000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit16","122220000000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit17","13050000000000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit18","94400000000000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit19","237000000000000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit20","12800000000000000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit21","21600000000000000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit22","29200000000000000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit23","70700000000000000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit24","184000000000000000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit25","861000000000000000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit26","1100000000000000000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit27","3100000000000000000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit28","9160000000000000000");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit0","1");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit1","2");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit2","3");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit3","16");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit4","50");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit5","200");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit6","833");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit7","3050");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit8","10550");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit9","27770");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit10","72220");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit11","2250000");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit12","9720000");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit13","277770000");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit14","13330000000");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit15","55550000000");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit16","122220000000");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit17","13050000000000");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit18","94400000000000");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit19","237000000000000");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit20","12800000000000000");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit21","21600000000000000");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit22","29200000000000000");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit23","70700000000000000");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit24","184000000000000000");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit25","861000000000000000");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit26","1100000000000000000");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit27","3100000000000000000");
			PlayerPrefs.SetString ("moondoubleterritoriesBenifit28","9160000000000000000");

			if (!PlayerPrefs.HasKey ("territoriesLevel0")) PlayerPrefs.SetString ("territoriesLevel0","0");

			for(int i=0; i<29; i++)
			{
				if (BigInteger.Parse(PlayerPrefs.GetString ("territoriesLevel" + i)) >= 1) 
				{
					PlayerPrefs.SetString ("territoriesBenifitOldUser"+i, "1");
				}
				else
				{
					PlayerPrefs.SetString ("territoriesBenifitOldUser"+i, "0");
				}
			}
			
			for(int i=0; i<29; i++)
			{
				if (BigInteger.Parse(PlayerPrefs.GetString ("moonterritoriesLevel" + i)) >= 1) 
				{
					PlayerPrefs.SetString ("moonterritoriesBenifitOldUser"+i, "1");
				}
				else
				{
					PlayerPrefs.SetString ("moonterritoriesBenifitOldUser"+i, "0");
				}
			}

			PlayerPrefs.SetInt ("firsttime12rd",1);
		}

		if (((((((((((((PlayerPrefs.GetInt ("runonlyonce") == 1 && PlayerPrefs.GetInt ("firsttime2nd") == 1) && PlayerPrefs.GetInt ("firsttime3rd") == 1) && PlayerPrefs.GetInt ("firsttime4rd") == 1) && PlayerPrefs.GetInt ("firsttime5rd") == 1) && PlayerPrefs.GetInt ("firsttime6rd") == 1) && PlayerPrefs.GetInt ("firsttime7rd") == 1) && PlayerPrefs.GetInt ("firsttime8rd") == 1) && PlayerPrefs.GetInt ("firsttime9rd") == 1) && PlayerPrefs.GetInt ("firsttime10rd") == 1) && PlayerPrefs.GetInt ("firsttime11rd") == 1) && PlayerPrefs.GetInt ("firsttime12rd") == 1)  && PlayerPrefs.GetInt ("firsttime13rd") == 0)) 
		{
			if (PlayerPrefs.GetInt ("prestigelevel") >= 1) 
			{
				PlayerPrefs.SetInt ("DrugBaronClick", 0);
				if (PlayerPrefs.GetInt ("DrugLordClick") == 3) 
				{
					BigInteger rank28StartPrice = BigInteger.Parse("18000000000000000000000000000000000");
					PlayerPrefs.SetString ("reputationPrice28", rank28StartPrice.ToString());
				}
				
				PlayerPrefs.SetString ("reputationLevel28", "0");
				reputationLevel [28].text = PlayerPrefs.GetString ("reputationLevel28");
				BigInteger rank28Price = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice28"));
				PlayerPrefs.SetString ("reputationPrice28", rank28Price.ToString());
				reputationPrice [28].text = Calculations (PlayerPrefs.GetString ("reputationPrice28"));
				PlayerPrefs.SetString ("reputationBenifit28", "10AE");
				if(PlayerPrefs.GetInt ("bongBarValue0") == 4)
				{
					if(PlayerPrefs.GetString ("reputationBenifit28").Contains("Completed"))
					{
						reputationBenifit [28].text ="Completed";
					}
					else
					{
						reputationBenifit [28].text = PlayerPrefs.GetString ("reputationBenifit28") +" + 20 % ";
					}
				}
				else if(PlayerPrefs.GetInt ("bongBarValue0") == 3)
				{
					if(PlayerPrefs.GetString ("reputationBenifit28").Contains("Completed"))
					{
						reputationBenifit [28].text ="Completed";
					}
					else
					{
						reputationBenifit [28].text = PlayerPrefs.GetString ("reputationBenifit28") +" + 15 % ";
					}
				}
				else if(PlayerPrefs.GetInt ("bongBarValue0") == 2)
				{
					if(PlayerPrefs.GetString ("reputationBenifit28").Contains("Completed"))
					{
						reputationBenifit [28].text ="Completed";
					}
					else
					{
						reputationBenifit [28].text = PlayerPrefs.GetString ("reputationBenifit28") +" + 10 % ";
					}
				}
				else if(PlayerPrefs.GetInt ("bongBarValue0") == 1)
				{
					if(PlayerPrefs.GetString ("reputationBenifit28").Contains("Completed"))
					{
						reputationBenifit [28].text ="Completed";
					}
					else
					{
						reputationBenifit [28].text = PlayerPrefs.GetString ("reputationBenifit28") +" + 5 % ";
					}
				}
				else
				{
					reputationBenifit [28].text =PlayerPrefs.GetString ("reputationBenifit28");
				}
				reputationLock[28].gameObject.SetActive (false);
				reputationBenifit[28].gameObject.SetActive (true);
				
				commonReputation ();
			}
			
			PlayerPrefs.SetInt ("firsttime13rd",1);
		}
		
		if ((((((((((((((PlayerPrefs.GetInt ("runonlyonce") == 1 && PlayerPrefs.GetInt ("firsttime2nd") == 1) && PlayerPrefs.GetInt ("firsttime3rd") == 1) && PlayerPrefs.GetInt ("firsttime4rd") == 1) && PlayerPrefs.GetInt ("firsttime5rd") == 1) && PlayerPrefs.GetInt ("firsttime6rd") == 1) && PlayerPrefs.GetInt ("firsttime7rd") == 1) && PlayerPrefs.GetInt ("firsttime8rd") == 1) && PlayerPrefs.GetInt ("firsttime9rd") == 1) && PlayerPrefs.GetInt ("firsttime10rd") == 1) && PlayerPrefs.GetInt ("firsttime11rd") == 1) && PlayerPrefs.GetInt ("firsttime12rd") == 1) && PlayerPrefs.GetInt ("firsttime13rd") == 1)  && PlayerPrefs.GetInt ("firsttime14rd") == 0)) 
		{
			//mission indicator
			PlayerPrefs.SetString ("missionindicator", "0");
			//task1
			if(PlayerPrefs.GetInt ("JunkieClick")>=3)
			{
				PlayerPrefs.SetInt ("completedmission2task3", 1);
				PlayerPrefs.SetInt ("completed5", 1);
			}
			//task2
			if(BigInteger.Parse(PlayerPrefs.GetString ("territoriesLevel0"))>=10)
			{
				PlayerPrefs.SetInt ("completedmission3task2", 1);
				PlayerPrefs.SetInt ("completed7", 1);
			}
			//task3
			if(BigInteger.Parse(PlayerPrefs.GetString ("territoriesLevel1"))>=5)
			{
				PlayerPrefs.SetInt ("completedmission4task1", 1);
				PlayerPrefs.SetInt ("completed9", 1);
			}
			//task4
			if(BigInteger.Parse(PlayerPrefs.GetString ("territoriesLevel2"))>=5)
			{
				PlayerPrefs.SetInt ("completedmission5task1", 1);
				PlayerPrefs.SetInt ("completed12", 1);
			}
			//task5
			if(PlayerPrefs.GetInt ("LocalHippyClick")>=1)
			{
				PlayerPrefs.SetInt ("completedmission5task3", 1);
				PlayerPrefs.SetInt ("completed14", 1);
			}
			//task6
			if(PlayerPrefs.GetInt ("ThrusterClick")>=1)
			{
				PlayerPrefs.SetInt ("completedmission9task2", 1);
				PlayerPrefs.SetInt ("completed25", 1);
			}
			//task7
			if(PlayerPrefs.GetInt ("BagmanClick")>=2)
			{
				PlayerPrefs.SetInt ("completedmission11task3", 1);
				PlayerPrefs.SetInt ("completed32", 1);
			}
			//task8
			if(PlayerPrefs.GetInt ("SchwagDealerClick")>=1)
			{
				PlayerPrefs.SetInt ("completedmission12task3", 1);
				PlayerPrefs.SetInt ("completed35", 1);
			}
			//task9
			if(PlayerPrefs.GetInt ("EliteSalesmanClick")>=1)
			{
				PlayerPrefs.SetInt ("completedmission17task3", 1);
				PlayerPrefs.SetInt ("completed50", 1);
			}
			//task10
			if(PlayerPrefs.GetInt ("FriendlyStrangerClick")>=2)
			{
				PlayerPrefs.SetInt ("completedmission19task1", 1);
				PlayerPrefs.SetInt ("completed54", 1);
			}
			//task11
			if(PlayerPrefs.GetInt ("SmallTimeGrowerClick")>=1)
			{
				PlayerPrefs.SetInt ("completedmission20task3", 1);
				PlayerPrefs.SetInt ("completed59", 1);
			}
			//task12
			if(PlayerPrefs.GetInt ("EliteGrowerClick")>=1)
			{
				PlayerPrefs.SetInt ("completedmission21task3", 1);
				PlayerPrefs.SetInt ("completed62", 1);
			}
			//task13
			if(PlayerPrefs.GetInt ("EnterprenurClick")>=1)
			{
				PlayerPrefs.SetInt ("completedmission23task2", 1);
				PlayerPrefs.SetInt ("completed67", 1);
			}
			//task14
			if(PlayerPrefs.GetInt ("VeteranClick")>=1)
			{
				PlayerPrefs.SetInt ("completedmission24task3", 1);
				PlayerPrefs.SetInt ("completed71", 1);
			}
			//task15
			if(PlayerPrefs.GetInt ("HighRollerClick")>=3)
			{
				PlayerPrefs.SetInt ("completedmission28task2", 1);
				PlayerPrefs.SetInt ("completed82", 1);
			}
			//task16
			if(PlayerPrefs.GetInt ("ProfessionalClick")>=1)
			{
				PlayerPrefs.SetInt ("completedmission29task2", 1);
				PlayerPrefs.SetInt ("completed85", 1);
			}
			//task17
			if(PlayerPrefs.GetInt ("MainstreamSellerClick")>=1)
			{
				PlayerPrefs.SetInt ("completedmission32task2", 1);
				PlayerPrefs.SetInt ("completed94", 1);
			}
			//task18
			if(PlayerPrefs.GetInt ("DrugTraffickerClick")>=1)
			{
				PlayerPrefs.SetInt ("completedmission32task3", 1);
				PlayerPrefs.SetInt ("completed95", 1);
			}
			//task19
			if(PlayerPrefs.GetInt ("DopePeddlerClick")>=1)
			{
				PlayerPrefs.SetInt ("completedmission33task2", 1);
				PlayerPrefs.SetInt ("completed97", 1);
			}
			//task20
			if(PlayerPrefs.GetInt ("FullTimeSupplierClick")>=1)
			{
				PlayerPrefs.SetInt ("completedmission34task2", 1);
				PlayerPrefs.SetInt ("completed100", 1);
			}
			//task21
			if(PlayerPrefs.GetInt ("KingpinClick")>=1)
			{
				PlayerPrefs.SetInt ("completedmission35task3", 1);
				PlayerPrefs.SetInt ("completed104", 1);
			}
			//task22
			if(PlayerPrefs.GetInt ("DrugLordClick")>=1)
			{
				PlayerPrefs.SetInt ("completedmission36task3", 1);
				PlayerPrefs.SetInt ("completed107", 1);
			}
			//task23
			if(PlayerPrefs.GetInt ("DrugBaronClick")>=1)
			{
				PlayerPrefs.SetInt ("completedmission37task2", 1);
				PlayerPrefs.SetInt ("completed109", 1);
			}
			PlayerPrefs.SetInt ("firsttime14rd",1);
		}

		if (((((((((((((((PlayerPrefs.GetInt ("runonlyonce") == 1 && PlayerPrefs.GetInt ("firsttime2nd") == 1) && PlayerPrefs.GetInt ("firsttime3rd") == 1) && PlayerPrefs.GetInt ("firsttime4rd") == 1) && PlayerPrefs.GetInt ("firsttime5rd") == 1) && PlayerPrefs.GetInt ("firsttime6rd") == 1) && PlayerPrefs.GetInt ("firsttime7rd") == 1) && PlayerPrefs.GetInt ("firsttime8rd") == 1) && PlayerPrefs.GetInt ("firsttime9rd") == 1) && PlayerPrefs.GetInt ("firsttime10rd") == 1) && PlayerPrefs.GetInt ("firsttime11rd") == 1) && PlayerPrefs.GetInt ("firsttime12rd") == 1) && PlayerPrefs.GetInt ("firsttime13rd") == 1) && PlayerPrefs.GetInt ("firsttime14rd") == 1)  && PlayerPrefs.GetInt ("firsttime15rd") == 0)) 
		{
			PlayerPrefs.SetInt("dealpopupclosechristmas",0);
			PlayerPrefs.SetInt("dealpopupclose",0);
			PlayerPrefs.SetInt ("firsttime15rd",1);
		}

		if(PlayerPrefs.GetString ("gamescore").Length <= 6)
		{
			InvokeRepeating("timerFun", 1f, 1f);
		}
		else
		{
			InvokeRepeating("timerFunDelay", 4f, 4f);
		}
		InvokeRepeating ("timerFunLevelCal", 1f, 1f);
		InvokeRepeating ("timerFunmoon", 1f, 1f);
		
		InvokeRepeating ("BGChange", 1f, 1f);
		InvokeRepeating ("waittimeingame", 1f, 1f);

		InvokeRepeating ("GameUpdate", 0.3f, 0.3f);
		
		if(PlayerPrefs.GetInt ("didtutorialfinish") == 1)
		{
			InvokeRepeating ("BufferTime", 1f, 1f);
			leaderboardIcon.SetActive(true);
		}
		else
		{
			leaderboardIcon.SetActive(false);
		}
		if(SystemInfo.systemMemorySize > 1900)
		{
			InvokeRepeating ("pegionObjectFun", 1f, 1f);
		}

		InvokeRepeating ("moonBufferTime", 1f, 1f);

		//score label update
		if (PlayerPrefs.GetString ("gamescore").Length <= 6) 
		{
			gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString ("gamescore"));
		} 
		else 
		{
			gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
		}
		gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
		
		if (PlayerPrefs.GetString ("moonscore").Length <= 6) 
		{
			moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString ("moonscore"));
		} 
		else 
		{
			moonScoreLabel.text = "M " + Calculations (PlayerPrefs.GetString ("moonscore"));
		}
		moongameLevelLabel.text = PlayerPrefs.GetInt ("moongamelevel").ToString ();
		totalterritory = PlayerPrefs.GetString ("totalterritoryLabel");
		if (totalterritory.Length <= 6)
		{
			totalterritoryLabel.text = totalterritory;
		} 
		else 
		{
			totalterritoryLabel.text = Calculations (totalterritory);
		}
		tatalreput = PlayerPrefs.GetString ("tatalreput");
		territorytotal = PlayerPrefs.GetString ("territorytotal");
		FuntimerExtra ();

		updateExtra ();
		moonterritoryLabel.text = "M " + Calculations (PlayerPrefs.GetString ("moonterritorytotal")) + "/Sec";
		moonterrotoryLabel.text = "M " + Calculations (PlayerPrefs.GetString ("moontatalreput"));

		commonlabelterritoryvalues ();
		commonlabelterrotriesvalues ();
		commonlabeloperationvalues ();
		commonlabeloperationMoonvalues ();
		
		CommonlevelCalucation ();
		levelCalucation ();
		
		//iapProducts
		var skus = new []
		{
			"creditboostyoutubertycoon",
			"extraboostyoutubertycoon",
			"crazyboostyoutubertycoon",
			"supercrazyboostyoutubertycoon",
			"unlockallaccessoriesyoutubertycoon",
			"autoclickeryoutubertycoon",
			"doublecreditbalanceyoutubertycoon",
			"doublesubscriberspersecondyoutubertycoon",
			"removeadsyoutubertycoon",
			"fivepcswildcardyoutubertycoon",
			"twentypcswildcardyoutubertycoon",
			"moinboostyoutubertycoon",
			"extramoinboostyoutubertycoon",
			"crazymoinboostyoutubertycoon",
			"supercrazymoinboostyoutubertycoon",
			"cheatdeathyoutubertycoon",
			"bestdealpackyoutubertycoon",
			"autoclickerlifeyoutubertycoon",
			"starterpackyoutubertycoon",
			"unlockallcharacteryoutubertycoon",
			"doublemoinbalance",
			"doublemoinspersecond",
			"doublefarmproductiontubetycoon",
			"amazingstarterpacktubetycoon",
			"amazingdealtubetycoon",
			"amazingdoubledealtubetycoon",
			"starterpacknactubetycoon",
			"bestdealnactubetycoon",
			"doublemoinbalancetwo",
			"doublemoinspersecondtwo",
			"starterpack50offtubetycoon",
			"bestdeal50offtubetycoon",
			"starterpack50offnactubetycoon",
			"bestdealpack50offnactubetycoon",
			"ultradoubledealtubetycoon2",
			"autoclickerdealtubetycoon",
			"unlockallcharacters50offtubetycoon",
			"crazyboostdealtubetycoon",
			"easycharacterskinstubetycoon",
			"easycharacterskinsnactubetycoon",
			"christmasspecialtubetycoon",
			"christmascrazydealtubetycoon",
			"christmassupercrazyboosttubetycoon",
			"doublespecialdealtubetycoon",
			"coolchristmasdealtubetycoon",
			"easycharacterskinstubetycoon50off",
			"easycharacterskinsnactubetycoon50off",
			"christmasspecialtubetycoon50off",
			"christmascrazydealtubetycoon50off",
			"christmassupercrazyboosttubetycoon50off",
			"doublespecialdealtubetycoon50off",
			"coolchristmasdealtubetycoon50off"
		};

		var skus2 = new []
		{
			"creditboostyoutubertycoon",
			"extraboostyoutubertycoon",
			"crazyboostyoutubertycoon",
			"supercrazyboostyoutubertycoon",
			"unlockallaccessoriesyoutubertycoon",
			"autoclickeryoutubertycoon",
			"doublecreditbalanceyoutubertycoon",
			"doublesubscriberspersecondyoutubertycoon",
			"removeadsyoutubertycoon",
			"fivepcswildcardyoutubertycoon",
			"twentypcswildcardyoutubertycoon",
			"moinboostyoutubertycoon",
			"extramoinboostyoutubertycoon",
			"crazymoinboostyoutubertycoon",
			"supercrazymoinboostyoutubertycoon",
			"cheatdeathyoutubertycoon",
			"bestdealpackyoutubertycoon",
			"autoclickerlifeyoutubertycoon",
			"starterpackyoutubertycoon",
			"unlockallcharacteryoutubertycoon",
			"doublemoinbalance",
			"doublemoinspersecond",
			"doublefarmproductiontubetycoon",
			"amazingstarterpacktubetycoon",
			"amazingdealtubetycoon",
			"amazingdoubledealtubetycoon",
			"starterpacknactubetycoon",
			"bestdealnactubetycoon",
			"doublemoinbalancetwo",
			"doublemoinspersecondtwo",
			"starterpack50offtubetycoon",
			"bestdeal50offtubetycoon",
			"starterpack50offnactubetycoon",
			"bestdealpack50offnactubetycoon",
			"ultradoubledealtubetycoon2",
			"autoclickerdealtubetycoon",
			"unlockallcharacters50offtubetycoon",
			"crazyboostdealtubetycoon",
			"easycharacterskinstubetycoon",
			"easycharacterskinsnactubetycoon",
			"christmasspecialtubetycoon",
			"christmascrazydealtubetycoon",
			"christmassupercrazyboosttubetycoon",
			"doublespecialdealtubetycoon",
			"coolchristmasdealtubetycoon",
			"easycharacterskinstubetycoon50off",
			"easycharacterskinsnactubetycoon50off",
			"christmasspecialtubetycoon50off",
			"christmascrazydealtubetycoon50off",
			"christmassupercrazyboosttubetycoon50off",
			"doublespecialdealtubetycoon50off",
			"coolchristmasdealtubetycoon50off"
		}; 
		
		IAP.requestProductData( skus2, skus, products =>
		                       {
			Utils.logObject( products );
		} );
		
		CustomizeCommonAll ();
		CustomizeCommonAllBgs ();
		CustomizemoonCommonAll ();
		CustomizeCommonAllMoonBgs ();

		earthPropsActivate();
		MoonPropsActivate();
		//Unity ads
		if (Advertisement.isSupported) 
		{
			Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID");  			// this is the Android Ad game ID
		}

		if (PlayerPrefs.GetInt ("moonoperationsunlock") == 0)
		{
			moonfarmIcon.SetActive(false);
		}
		else
		{
			moonfarmIcon.SetActive(true);
		}

		//For AdMob Interstitial
		if (PlayerPrefs.GetInt ("purchasednoads") == 0)
		{
			AdMob.requestInterstitial("YOUR_ADMOB_INTERSTITIAL_ANDROID_UNIT_ID", "YOUR_ADMOB_INTERSTITIAL_IOS_UNIT_ID");
			if (PlayerPrefs.GetInt ("didtutorialfinish") == 1 && PlayerPrefs.GetInt ("gameplaytodonut") == 0) 
			{
				StartCoroutine(waitforadmob(3));
			} 
		}
		AdMob.requestRewardBasedAd("YOUR_ADMOB_REWARDED_ANDROID_UNIT_ID", "YOUR_ADMOB_REWARDED_IOS_UNIT_ID");

		#if UNITY_ANDROID
		FlurryAnalytics.startSession("YOUR_FLURRY_API_KEY", true);
		#else
		FlurryAnalytics.startSession("YOUR_FLURRY_API_KEY", true);
		#endif

		int mission = PlayerPrefs.GetInt ("missionNexttimerbuffer");

		//for IAP
		if (PlayerPrefs.GetInt ("gameplaytodonut") == 0) 
		{
			IAP.init("YOUR_GOOGLE_PLAY_LICENSE_PUBLIC_KEY");
		}

		//call for random review
		int gamelaunch = PlayerPrefs.GetInt ("reviewgamelaunchoffer")+1;
		PlayerPrefs.SetInt ("reviewgamelaunchoffer",gamelaunch);

		if (PlayerPrefs.GetInt ("gameplaytodonut") == 0)
		{
			int gamelaunchspecialdeal = PlayerPrefs.GetInt ("specialdealoffer")+1;
			PlayerPrefs.SetInt ("specialdealoffer",gamelaunchspecialdeal);
		}

		if (System.DateTime.Now.DayOfYear >= 356) 
		{
			if (System.DateTime.Now.DayOfYear <= 365 && PlayerPrefs.GetInt ("excuteOnceshowchristmasdeal") == 0) 
			{
				PlayerPrefs.SetInt ("showchristmasdeal",1);
				PlayerPrefs.SetInt ("specialdealofferonetime",0);
				PlayerPrefs.SetInt ("excuteOnceshowchristmasdeal",1);
				PlayerPrefs.SetInt ("specialdealofferonetimechristmas",0);
				if (PlayerPrefs.GetInt ("specialdealoffercloseonce") == 1)
				{
					PlayerPrefs.SetInt ("specialdealoffercloseonce",0);
				}
				else if (PlayerPrefs.GetInt ("specialdealoffercloseonce") == 2) 
				{
					PlayerPrefs.SetInt ("specialdealoffercloseonce",1);
				}
				else if (PlayerPrefs.GetInt ("specialdealoffercloseonce") == 3) 
				{
					PlayerPrefs.SetInt ("specialdealoffercloseonce",2);
				}
			}
		}
		if (System.DateTime.Now.DayOfYear >= 1) 
		{
			if (System.DateTime.Now.DayOfYear <= 355) 
			{
				PlayerPrefs.SetInt ("showchristmasdeal",0);
				PlayerPrefs.SetInt ("specialdealofferonetimechristmas",0);
			}
		}

		if (PlayerPrefs.GetInt ("specialdealoffer") >= 2 && PlayerPrefs.GetInt ("specialdealofferonetime") == 0 && PlayerPrefs.GetInt ("didtutorialfinish") == 1 && PlayerPrefs.GetInt ("specialdealofferonetimechristmas") == 0)
		{
			specialDealPopup.SetActive (true);
			if (PlayerPrefs.GetInt ("showchristmasdeal") == 1)
			{
				if (PlayerPrefs.GetInt ("specialdealoffercloseoncechristmas") == 0) 
				{
					if (SystemInfo.systemMemorySize > 1900)
					{
						deal1.SetActive (false);
						deal2.SetActive (false);
						deal3.SetActive (false);
						deal4.SetActive (false);
						deal5.SetActive (true);
						deal6.SetActive (false);
						deal7.SetActive (false);
						deal8.SetActive (false);
						deal9.SetActive (false);
						deal10.SetActive (false);
						deal5normal.SetActive (true);
						deal5noauto.SetActive (false);
						specialDealLabel.text = "Two Special Deals !";
					}
					else
					{
						deal1.SetActive (false);
						deal2.SetActive (false);
						deal3.SetActive (false);
						deal4.SetActive (false);
						deal5.SetActive (true);
						deal6.SetActive (false);
						deal7.SetActive (false);
						deal8.SetActive (false);
						deal9.SetActive (false);
						deal10.SetActive (false);
						deal5normal.SetActive (false);
						deal5noauto.SetActive (true);
						specialDealLabel.text = "Two Special Deals !";
					}
				}
				else if (PlayerPrefs.GetInt ("specialdealoffercloseoncechristmas") == 1) 
				{
					deal1.SetActive (false);
					deal2.SetActive (false);
					deal3.SetActive (false);
					deal4.SetActive (false);
					deal5.SetActive (false);
					deal6.SetActive (true);
					deal7.SetActive (false);
					deal8.SetActive (false);
					deal9.SetActive (false);
					deal10.SetActive (false);
					specialDealLabel.text = "Two Special Deals !";
				}
				else if (PlayerPrefs.GetInt ("specialdealoffercloseoncechristmas") == 2) 
				{
					deal1.SetActive (false);
					deal2.SetActive (false);
					deal3.SetActive (false);
					deal4.SetActive (false);
					deal5.SetActive (false);
					deal6.SetActive (false);
					deal7.SetActive (true);
					deal8.SetActive (false);
					deal9.SetActive (false);
					deal10.SetActive (false);
					specialDealLabel.text = "Two Special Deals !";
				}
				else if (PlayerPrefs.GetInt ("specialdealoffercloseoncechristmas") == 3) 
				{
					if (SystemInfo.systemMemorySize > 1900)
					{
						if(PlayerPrefs.GetInt ("easycharacterskinstubetycoon") == 1 && PlayerPrefs.GetInt ("christmasspecialtubetycoon") == 1)
						{
							if (PlayerPrefs.GetInt ("christmascrazydealtubetycoon") == 1 && PlayerPrefs.GetInt ("christmassupercrazyboosttubetycoon") == 1)
							{
								if (PlayerPrefs.GetInt ("doublespecialdealtubetycoon") == 1 && PlayerPrefs.GetInt ("coolchristmasdealtubetycoon") == 1)
								{
									PlayerPrefs.SetInt("showchristmasdeal",0);
									PlayerPrefs.SetInt("specialdealofferonetimechristmas",0);
									specialDealPopup.SetActive (false);
								}
								else if (PlayerPrefs.GetInt ("doublespecialdealtubetycoon") == 1)
								{
									deal1.SetActive (false);
									deal2.SetActive (false);
									deal3.SetActive (false);
									deal4.SetActive (false);
									deal5.SetActive (false);
									deal6.SetActive (false);
									deal7.SetActive (false);
									deal8.SetActive (false);
									deal9.SetActive (false);
									deal10.SetActive (true);
									deal101.SetActive(false);
									deal102.SetActive(true);
									deal102.transform.localPosition = new UnityEngine.Vector3(0,-170,0);
									specialDealLabel.text = "Special Deal !";
								}
								else if (PlayerPrefs.GetInt ("coolchristmasdealtubetycoon") == 1)
								{
									deal1.SetActive (false);
									deal2.SetActive (false);
									deal3.SetActive (false);
									deal4.SetActive (false);
									deal5.SetActive (false);
									deal6.SetActive (false);
									deal7.SetActive (false);
									deal8.SetActive (false);
									deal9.SetActive (false);
									deal10.SetActive (true);
									deal101.SetActive(true);
									deal102.SetActive(false);
									deal101.transform.localPosition = new UnityEngine.Vector3(0,170,0);
									specialDealLabel.text = "Special Deal !";
								}
								else
								{
									deal1.SetActive (false);
									deal2.SetActive (false);
									deal3.SetActive (false);
									deal4.SetActive (false);
									deal5.SetActive (false);
									deal6.SetActive (false);
									deal7.SetActive (false);
									deal8.SetActive (false);
									deal9.SetActive (false);
									deal10.SetActive (true);
									specialDealLabel.text = "Two Special Deals !";
								}
							}
							else if (PlayerPrefs.GetInt ("christmascrazydealtubetycoon") == 1)
							{
								deal1.SetActive (false);
								deal2.SetActive (false);
								deal3.SetActive (false);
								deal4.SetActive (false);
								deal5.SetActive (false);
								deal6.SetActive (false);
								deal7.SetActive (false);
								deal8.SetActive (false);
								deal9.SetActive (true);
								deal10.SetActive (false);
								deal91.SetActive(false);
								deal92.SetActive(true);
								deal92.transform.localPosition = new UnityEngine.Vector3(0,-170,0);
								specialDealLabel.text = "Special Deal !";
							}
							else if (PlayerPrefs.GetInt ("christmassupercrazyboosttubetycoon") == 1)
							{
								deal1.SetActive (false);
								deal2.SetActive (false);
								deal3.SetActive (false);
								deal4.SetActive (false);
								deal5.SetActive (false);
								deal6.SetActive (false);
								deal7.SetActive (false);
								deal8.SetActive (false);
								deal9.SetActive (true);
								deal10.SetActive (false);
								deal91.SetActive(true);
								deal92.SetActive(false);
								deal91.transform.localPosition = new UnityEngine.Vector3(0,170,0);
								specialDealLabel.text = "Special Deal !";
							}
							else
							{
								deal1.SetActive (false);
								deal2.SetActive (false);
								deal3.SetActive (false);
								deal4.SetActive (false);
								deal5.SetActive (false);
								deal6.SetActive (false);
								deal7.SetActive (false);
								deal8.SetActive (false);
								deal9.SetActive (true);
								deal10.SetActive (false);
								specialDealLabel.text = "Two Special Deals !";
							}
						}
						else if (PlayerPrefs.GetInt ("easycharacterskinstubetycoon") == 1)
						{
							deal1.SetActive (false);
							deal2.SetActive (false);
							deal3.SetActive (false);
							deal4.SetActive (false);
							deal5.SetActive (false);
							deal6.SetActive (false);
							deal7.SetActive (false);
							deal8.SetActive (true);
							deal9.SetActive (false);
							deal10.SetActive (false);
							deal8normal.SetActive (true);
							deal8noauto.SetActive (false);
							dealnormal81.SetActive (false);
							dealnormal82.SetActive (true);
							dealnormal82.transform.localPosition = new UnityEngine.Vector3(0,-170,0);
							specialDealLabel.text = "Special Deal !";
						}
						else if (PlayerPrefs.GetInt ("christmasspecialtubetycoon") == 1)
						{
							deal1.SetActive (false);
							deal2.SetActive (false);
							deal3.SetActive (false);
							deal4.SetActive (false);
							deal5.SetActive (false);
							deal6.SetActive (false);
							deal7.SetActive (false);
							deal8.SetActive (true);
							deal9.SetActive (false);
							deal10.SetActive (false);
							deal8normal.SetActive (true);
							deal8noauto.SetActive (false);
							dealnormal81.SetActive (true);
							dealnormal82.SetActive (false);
							dealnormal81.transform.localPosition = new UnityEngine.Vector3(0,-170,0);
							specialDealLabel.text = "Special Deal !";
						}
						else
						{
							deal1.SetActive (false);
							deal2.SetActive (false);
							deal3.SetActive (false);
							deal4.SetActive (false);
							deal5.SetActive (false);
							deal6.SetActive (false);
							deal7.SetActive (false);
							deal8.SetActive (true);
							deal9.SetActive (false);
							deal10.SetActive (false);
							deal8normal.SetActive (true);
							deal8noauto.SetActive (false);
							specialDealLabel.text = "Two Special Deals !";
						}
					}
					else 
					{
						if(PlayerPrefs.GetInt ("easycharacterskinsnactubetycoon") == 1 && PlayerPrefs.GetInt ("christmasspecialtubetycoon") == 1)
						{
							if (PlayerPrefs.GetInt ("christmascrazydealtubetycoon") == 1 && PlayerPrefs.GetInt ("christmassupercrazyboosttubetycoon") == 1)
							{
								if (PlayerPrefs.GetInt ("doublespecialdealtubetycoon") == 1 && PlayerPrefs.GetInt ("coolchristmasdealtubetycoon") == 1)
								{
									PlayerPrefs.SetInt("showchristmasdeal",0);
									PlayerPrefs.SetInt("specialdealofferonetimechristmas",0);
									specialDealPopup.SetActive (false);
								}
								else if (PlayerPrefs.GetInt ("doublespecialdealtubetycoon") == 1)
								{
									deal1.SetActive (false);
									deal2.SetActive (false);
									deal3.SetActive (false);
									deal4.SetActive (false);
									deal5.SetActive (false);
									deal6.SetActive (false);
									deal7.SetActive (false);
									deal8.SetActive (false);
									deal9.SetActive (false);
									deal10.SetActive (true);
									deal101.SetActive(false);
									deal102.SetActive(true);
									deal102.transform.localPosition = new UnityEngine.Vector3(0,-170,0);
									specialDealLabel.text = "Special Deal !";
								}
								else if (PlayerPrefs.GetInt ("coolchristmasdealtubetycoon") == 1)
								{
									deal1.SetActive (false);
									deal2.SetActive (false);
									deal3.SetActive (false);
									deal4.SetActive (false);
									deal5.SetActive (false);
									deal6.SetActive (false);
									deal7.SetActive (false);
									deal8.SetActive (false);
									deal9.SetActive (false);
									deal10.SetActive (true);
									deal101.SetActive(true);
									deal102.SetActive(false);
									deal101.transform.localPosition = new UnityEngine.Vector3(0,170,0);
									specialDealLabel.text = "Special Deal !";
								}
								else
								{
									deal1.SetActive (false);
									deal2.SetActive (false);
									deal3.SetActive (false);
									deal4.SetActive (false);
									deal5.SetActive (false);
									deal6.SetActive (false);
									deal7.SetActive (false);
									deal8.SetActive (false);
									deal9.SetActive (false);
									deal10.SetActive (true);
									specialDealLabel.text = "Two Special Deals !";
								}
							}
							else if (PlayerPrefs.GetInt ("christmascrazydealtubetycoon") == 1)
							{
								deal1.SetActive (false);
								deal2.SetActive (false);
								deal3.SetActive (false);
								deal4.SetActive (false);
								deal5.SetActive (false);
								deal6.SetActive (false);
								deal7.SetActive (false);
								deal8.SetActive (false);
								deal9.SetActive (true);
								deal10.SetActive (false);
								deal91.SetActive(false);
								deal92.SetActive(true);
								deal92.transform.localPosition = new UnityEngine.Vector3(0,-170,0);
								specialDealLabel.text = "Special Deal !";
							}
							else if (PlayerPrefs.GetInt ("christmassupercrazyboosttubetycoon") == 1)
							{
								deal1.SetActive (false);
								deal2.SetActive (false);
								deal3.SetActive (false);
								deal4.SetActive (false);
								deal5.SetActive (false);
								deal6.SetActive (false);
								deal7.SetActive (false);
								deal8.SetActive (false);
								deal9.SetActive (true);
								deal10.SetActive (false);
								deal91.SetActive(true);
								deal92.SetActive(false);
								deal91.transform.localPosition = new UnityEngine.Vector3(0,170,0);
								specialDealLabel.text = "Special Deal !";
							}
							else
							{
								deal1.SetActive (false);
								deal2.SetActive (false);
								deal3.SetActive (false);
								deal4.SetActive (false);
								deal5.SetActive (false);
								deal6.SetActive (false);
								deal7.SetActive (false);
								deal8.SetActive (false);
								deal9.SetActive (true);
								deal10.SetActive (false);
								specialDealLabel.text = "Two Special Deals !";
							}
						}
						else if (PlayerPrefs.GetInt ("easycharacterskinsnactubetycoon") == 1)
						{
							deal1.SetActive (false);
							deal2.SetActive (false);
							deal3.SetActive (false);
							deal4.SetActive (false);
							deal5.SetActive (false);
							deal6.SetActive (false);
							deal7.SetActive (false);
							deal8.SetActive (true);
							deal9.SetActive (false);
							deal10.SetActive (false);
							deal8normal.SetActive (false);
							deal8noauto.SetActive (true);
							dealnoauto81.SetActive (false);
							dealnoauto82.SetActive (true);
							dealnoauto82.transform.localPosition = new UnityEngine.Vector3(0,-170,0);
							specialDealLabel.text = "Special Deal !";
						}
						else if (PlayerPrefs.GetInt ("christmasspecialtubetycoon") == 1)
						{
							deal1.SetActive (false);
							deal2.SetActive (false);
							deal3.SetActive (false);
							deal4.SetActive (false);
							deal5.SetActive (false);
							deal6.SetActive (false);
							deal7.SetActive (false);
							deal8.SetActive (true);
							deal9.SetActive (false);
							deal10.SetActive (false);
							deal8normal.SetActive (false);
							deal8noauto.SetActive (true);
							dealnoauto81.SetActive (true);
							dealnoauto82.SetActive (false);
							dealnoauto81.transform.localPosition = new UnityEngine.Vector3(0,-170,0);
							specialDealLabel.text = "Special Deal !";
						}
						else
						{
							deal1.SetActive (false);
							deal2.SetActive (false);
							deal3.SetActive (false);
							deal4.SetActive (false);
							deal5.SetActive (false);
							deal6.SetActive (false);
							deal7.SetActive (false);
							deal8.SetActive (true);
							deal9.SetActive (false);
							deal10.SetActive (false);
							deal8normal.SetActive (false);
							deal8noauto.SetActive (true);
							specialDealLabel.text = "Two Special Deals !";
						}
					}
				}
				else if (PlayerPrefs.GetInt ("specialdealoffercloseoncechristmas") == 4)
				{
					if (PlayerPrefs.GetInt ("christmascrazydealtubetycoon") == 1 && PlayerPrefs.GetInt ("christmassupercrazyboosttubetycoon") == 1)
					{
						if (PlayerPrefs.GetInt ("doublespecialdealtubetycoon") == 1 && PlayerPrefs.GetInt ("coolchristmasdealtubetycoon") == 1)
						{
							PlayerPrefs.SetInt("showchristmasdeal",0);
							PlayerPrefs.SetInt("specialdealofferonetimechristmas",0);
							specialDealPopup.SetActive (false);
						}
						else if (PlayerPrefs.GetInt ("doublespecialdealtubetycoon") == 1)
						{
							deal1.SetActive (false);
							deal2.SetActive (false);
							deal3.SetActive (false);
							deal4.SetActive (false);
							deal5.SetActive (false);
							deal6.SetActive (false);
							deal7.SetActive (false);
							deal8.SetActive (false);
							deal9.SetActive (false);
							deal10.SetActive (true);
							deal101.SetActive(false);
							deal102.SetActive(true);
							deal102.transform.localPosition = new UnityEngine.Vector3(0,-170,0);
							specialDealLabel.text = "Special Deal !";
						}
						else if (PlayerPrefs.GetInt ("coolchristmasdealtubetycoon") == 1)
						{
							deal1.SetActive (false);
							deal2.SetActive (false);
							deal3.SetActive (false);
							deal4.SetActive (false);
							deal5.SetActive (false);
							deal6.SetActive (false);
							deal7.SetActive (false);
							deal8.SetActive (false);
							deal9.SetActive (false);
							deal10.SetActive (true);
							deal101.SetActive(true);
							deal102.SetActive(false);
							deal101.transform.localPosition = new UnityEngine.Vector3(0,170,0);
							specialDealLabel.text = "Special Deal !";
						}
						else
						{
							deal1.SetActive (false);
							deal2.SetActive (false);
							deal3.SetActive (false);
							deal4.SetActive (false);
							deal5.SetActive (false);
							deal6.SetActive (false);
							deal7.SetActive (false);
							deal8.SetActive (false);
							deal9.SetActive (false);
							deal10.SetActive (true);
							specialDealLabel.text = "Two Special Deals !";
						}
					}
					else if (PlayerPrefs.GetInt ("christmascrazydealtubetycoon") == 1)
					{
						deal1.SetActive (false);
						deal2.SetActive (false);
						deal3.SetActive (false);
						deal4.SetActive (false);
						deal5.SetActive (false);
						deal6.SetActive (false);
						deal7.SetActive (false);
						deal8.SetActive (false);
						deal9.SetActive (true);
						deal10.SetActive (false);
						deal91.SetActive(false);
						deal92.SetActive(true);
						deal92.transform.localPosition = new UnityEngine.Vector3(0,-170,0);
						specialDealLabel.text = "Special Deal !";
					}
					else if (PlayerPrefs.GetInt ("christmassupercrazyboosttubetycoon") == 1)
					{
						deal1.SetActive (false);
						deal2.SetActive (false);
						deal3.SetActive (false);
						deal4.SetActive (false);
						deal5.SetActive (false);
						deal6.SetActive (false);
						deal7.SetActive (false);
						deal8.SetActive (false);
						deal9.SetActive (true);
						deal10.SetActive (false);
						deal91.SetActive(true);
						deal92.SetActive(false);
						deal91.transform.localPosition = new UnityEngine.Vector3(0,170,0);
						specialDealLabel.text = "Special Deal !";
					}
					else
					{
						deal1.SetActive (false);
						deal2.SetActive (false);
						deal3.SetActive (false);
						deal4.SetActive (false);
						deal5.SetActive (false);
						deal6.SetActive (false);
						deal7.SetActive (false);
						deal8.SetActive (false);
						deal9.SetActive (true);
						deal10.SetActive (false);
						specialDealLabel.text = "Two Special Deals !";
					}
				}
				else if (PlayerPrefs.GetInt ("specialdealoffercloseoncechristmas") == 5)
				{
					if (PlayerPrefs.GetInt ("doublespecialdealtubetycoon") == 1 && PlayerPrefs.GetInt ("coolchristmasdealtubetycoon") == 1)
					{
						PlayerPrefs.SetInt("showchristmasdeal",0);
						PlayerPrefs.SetInt("specialdealofferonetimechristmas",0);
						specialDealPopup.SetActive (false);
					}
					else if (PlayerPrefs.GetInt ("doublespecialdealtubetycoon") == 1)
					{
						deal1.SetActive (false);
						deal2.SetActive (false);
						deal3.SetActive (false);
						deal4.SetActive (false);
						deal5.SetActive (false);
						deal6.SetActive (false);
						deal7.SetActive (false);
						deal8.SetActive (false);
						deal9.SetActive (false);
						deal10.SetActive (true);
						deal101.SetActive(false);
						deal102.SetActive(true);
						deal102.transform.localPosition = new UnityEngine.Vector3(0,-170,0);
						specialDealLabel.text = "Special Deal !";
					}
					else if (PlayerPrefs.GetInt ("coolchristmasdealtubetycoon") == 1)
					{
						deal1.SetActive (false);
						deal2.SetActive (false);
						deal3.SetActive (false);
						deal4.SetActive (false);
						deal5.SetActive (false);
						deal6.SetActive (false);
						deal7.SetActive (false);
						deal8.SetActive (false);
						deal9.SetActive (false);
						deal10.SetActive (true);
						deal101.SetActive(true);
						deal102.SetActive(false);
						deal101.transform.localPosition = new UnityEngine.Vector3(0,170,0);
						specialDealLabel.text = "Special Deal !";
					}
					else
					{
						deal1.SetActive (false);
						deal2.SetActive (false);
						deal3.SetActive (false);
						deal4.SetActive (false);
						deal5.SetActive (false);
						deal6.SetActive (false);
						deal7.SetActive (false);
						deal8.SetActive (false);
						deal9.SetActive (false);
						deal10.SetActive (true);
						specialDealLabel.text = "Two Special Deals !";
					}
				}
			}
			else if (PlayerPrefs.GetInt ("specialdealoffercloseonce") == 0) 
			{
				if (SystemInfo.systemMemorySize > 1900)
				{
					deal1.SetActive (true);
					deal2.SetActive (false);
					deal3.SetActive (false);
					deal4.SetActive (false);
					deal5.SetActive (false);
					deal6.SetActive (false);
					deal7.SetActive (false);
					deal8.SetActive (false);
					deal9.SetActive (false);
					deal10.SetActive (false);
					deal1normal.SetActive (true);
					deal1noauto.SetActive (false);
					specialDealLabel.text = "Two Special Deals !";
				}
				else
				{
					deal1.SetActive (true);
					deal2.SetActive (false);
					deal3.SetActive (false);
					deal4.SetActive (false);
					deal5.SetActive (false);
					deal6.SetActive (false);
					deal7.SetActive (false);
					deal8.SetActive (false);
					deal9.SetActive (false);
					deal10.SetActive (false);
					deal1normal.SetActive (false);
					deal1noauto.SetActive (true);
					specialDealLabel.text = "Two Special Deals !";
				}
			}
			else if (PlayerPrefs.GetInt ("specialdealoffercloseonce") == 1) 
			{
				deal1.SetActive (false);
				if (PlayerPrefs.GetInt ("bestdealBrought") == 1&& PlayerPrefs.GetInt ("starterpackBrought") == 1 && PlayerPrefs.GetInt ("autoclickerlifeonce") == 1)
				{
					deal2.SetActive (false);
					deal3.SetActive (false);
					deal4.SetActive (true);
					deal5.SetActive (false);
					deal6.SetActive (false);
					deal7.SetActive (false);
					deal8.SetActive (false);
					deal9.SetActive (false);
					deal10.SetActive (false);
					specialDealLabel.text = "Special Deal !";
				} 
				else if (PlayerPrefs.GetInt ("bestdealBrought") == 1 && PlayerPrefs.GetInt ("starterpackBrought") == 1) 
				{
					deal2.SetActive (false);
					deal3.SetActive (true);
					deal4.SetActive (false);
					deal5.SetActive (false);
					deal6.SetActive (false);
					deal7.SetActive (false);
					deal8.SetActive (false);
					deal9.SetActive (false);
					deal10.SetActive (false);
					deal31.SetActive(false);
					deal32.SetActive(true);
					deal32.transform.localPosition = new UnityEngine.Vector3(0,-170,0);
					specialDealLabel.text = "Special Deal !";
				} 
				else if (PlayerPrefs.GetInt ("bestdealBrought") == 1)
				{
					if (SystemInfo.systemMemorySize > 1900)
					{
						deal2.SetActive (true);
						deal3.SetActive (false);
						deal4.SetActive (false);
						deal5.SetActive (false);
						deal6.SetActive (false);
						deal7.SetActive (false);
						deal8.SetActive (false);
						deal9.SetActive (false);
						deal10.SetActive (false);
						deal2normal.SetActive (true);
						deal2noauto.SetActive (false);
						deal21normal.SetActive(true);
						deal22normal.SetActive(false);
						deal21normal.transform.localPosition = new UnityEngine.Vector3(0,-170,0);
						specialDealLabel.text = "Special Deal !";
					}
					else
					{
						deal2.SetActive (true);
						deal3.SetActive (false);
						deal4.SetActive (false);
						deal5.SetActive (false);
						deal6.SetActive (false);
						deal7.SetActive (false);
						deal8.SetActive (false);
						deal9.SetActive (false);
						deal10.SetActive (false);
						deal2normal.SetActive (false);
						deal2noauto.SetActive (true);
						deal21noauto.SetActive(true);
						deal22noauto.SetActive(false);
						deal21noauto.transform.localPosition = new UnityEngine.Vector3(0,-170,0);
						specialDealLabel.text = "Special Deal !";
					}
				} 
				else if (PlayerPrefs.GetInt ("starterpackBrought") == 1)
				{
					if (SystemInfo.systemMemorySize > 1900)
					{
						deal2.SetActive (true);
						deal3.SetActive (false);
						deal4.SetActive (false);
						deal5.SetActive (false);
						deal6.SetActive (false);
						deal7.SetActive (false);
						deal8.SetActive (false);
						deal9.SetActive (false);
						deal10.SetActive (false);
						deal2normal.SetActive (true);
						deal2noauto.SetActive (false);
						deal21normal.SetActive(false);
						deal22normal.SetActive(true);
						deal22normal.transform.localPosition = new UnityEngine.Vector3(0,-170,0);
						specialDealLabel.text = "Special Deal !";
					}
					else
					{
						deal2.SetActive (true);
						deal3.SetActive (false);
						deal4.SetActive (false);
						deal5.SetActive (false);
						deal6.SetActive (false);
						deal7.SetActive (false);
						deal8.SetActive (false);
						deal9.SetActive (false);
						deal10.SetActive (false);
						deal2normal.SetActive (false);
						deal2noauto.SetActive (true);
						deal21noauto.SetActive(false);
						deal22noauto.SetActive(true);
						deal22noauto.transform.localPosition = new UnityEngine.Vector3(0,170,0);
						specialDealLabel.text = "Special Deal !";
					}
				} 
				else 
				{
					if (SystemInfo.systemMemorySize > 1900)
					{
						deal2.SetActive (true);
						deal3.SetActive (false);
						deal4.SetActive (false);
						deal5.SetActive (false);
						deal6.SetActive (false);
						deal7.SetActive (false);
						deal8.SetActive (false);
						deal9.SetActive (false);
						deal10.SetActive (false);
						deal2normal.SetActive (true);
						deal2noauto.SetActive (false);
						specialDealLabel.text = "Two Special Deals !";
					}
					else
					{
						deal2.SetActive (true);
						deal3.SetActive (false);
						deal4.SetActive (false);
						deal5.SetActive (false);
						deal6.SetActive (false);
						deal7.SetActive (false);
						deal8.SetActive (false);
						deal9.SetActive (false);
						deal10.SetActive (false);
						deal2normal.SetActive (false);
						deal2noauto.SetActive (true);
						specialDealLabel.text = "Two Special Deals !";
					}
				}
			}
			else if (PlayerPrefs.GetInt ("specialdealoffercloseonce") == 2) 
			{
				deal1.SetActive (false);
				deal2.SetActive (false);
				if (PlayerPrefs.GetInt ("bestdealBrought") == 1
						&& PlayerPrefs.GetInt ("starterpackBrought") == 1
						&& PlayerPrefs.GetInt ("autoclickerlifeonce") == 1)
				{
					deal2.SetActive (false);
					deal3.SetActive (false);
					deal4.SetActive (true);
					deal5.SetActive (false);
					deal6.SetActive (false);
					deal7.SetActive (false);
					deal8.SetActive (false);
					deal9.SetActive (false);
					deal10.SetActive (false);
					specialDealLabel.text = "Special Deal !";
				}
				else if (PlayerPrefs.GetInt ("bestdealBrought") == 1) 
				{
					if (SystemInfo.systemMemorySize > 1900)
					{
						deal2.SetActive (false);
						deal3.SetActive (true);
						deal4.SetActive (false);
						deal5.SetActive (false);
						deal6.SetActive (false);
						deal7.SetActive (false);
						deal8.SetActive (false);
						deal9.SetActive (false);
						deal10.SetActive (false);
						deal31.SetActive(false);
						deal32.SetActive(true);
						specialDealLabel.text = "Special Deal !";
						deal32.transform.localPosition = new UnityEngine.Vector3(0,-170,0);
					}
					else
					{
						deal2.SetActive (false);
						deal3.SetActive (false);
						deal4.SetActive (true);
						deal5.SetActive (false);
						deal6.SetActive (false);
						deal7.SetActive (false);
						deal8.SetActive (false);
						deal9.SetActive (false);
						deal10.SetActive (false);
						specialDealLabel.text = "Special Deal !";
					}
				} 
				else if (SystemInfo.systemMemorySize > 1900)
				{
					deal2.SetActive (false);
					deal3.SetActive (true);
					deal4.SetActive (false);
					deal5.SetActive (false);
					deal6.SetActive (false);
					deal7.SetActive (false);
					deal8.SetActive (false);
					deal9.SetActive (false);
					deal10.SetActive (false);
					deal31.SetActive(true);
					deal32.SetActive(true);
					specialDealLabel.text = "Two Special Deals !";
				} 
				else 
				{
					deal2.SetActive (false);
					deal3.SetActive (false);
					deal4.SetActive (true);
					deal5.SetActive (false);
					deal6.SetActive (false);
					deal7.SetActive (false);
					deal8.SetActive (false);
					deal9.SetActive (false);
					deal10.SetActive (false);
					specialDealLabel.text = "Special Deal !";
				}
			}
			else if (PlayerPrefs.GetInt ("specialdealoffercloseonce") == 3)
			{
				deal1.SetActive (false);
				deal2.SetActive (false);
				deal3.SetActive (false);
				deal4.SetActive (true);
				deal5.SetActive (false);
				deal6.SetActive (false);
				deal7.SetActive (false);
				deal8.SetActive (false);
				deal9.SetActive (false);
				deal10.SetActive (false);
				specialDealLabel.text = "Special Deal !";
			}
			specialDealCommon ();
		}

		if (PlayerPrefs.GetInt ("specialfoodtimer") <= 0 && PlayerPrefs.GetInt ("specialtwofoodtimerchristmas") <= 0) 
		{
			specialDealObject.SetActive(false);
		}
		else
		{
			specialDealObject.SetActive(true);
		}

		//sound on
		if (PlayerPrefs.GetInt("sound") == 0) 
		{
			mycamera.gameObject.transform.GetComponent<AudioSource>().enabled = true;
		}
		else if (PlayerPrefs.GetInt("sound") == 1) 
		{
			mycamera.gameObject.transform.GetComponent<AudioSource>().enabled = false;
		}
		if (PlayerPrefs.GetInt("music") == 0)
		{
			BgAudio.enabled = true;
		}
		else if (PlayerPrefs.GetInt("music") == 1)
		{
			BgAudio.enabled = false;
		}

		//onetimecodeafterunlocked
		if(BigInteger.Parse(PlayerPrefs.GetString("UnlockreputationLevel28"))>=3 
		   && BigInteger.Parse(PlayerPrefs.GetString("UnlockterritoriesLevel28"))>=3 
		   && BigInteger.Parse(PlayerPrefs.GetString("UnlockoperationsLevel28"))>=3
		   && PlayerPrefs.GetInt ("onetimemoonunlock") == 0
		   && PlayerPrefs.GetInt ("onetimeshowalienship") == 0)
		{
			alienShip.SetActive(true);
			PlayerPrefs.SetInt("onetimeshowalienship",1);
		}

		StartCoroutine (missionPopupClose(3));

		CustomizeScrollPBBool = true;
		CustomizeScrollBGBool = false;
		PropsScrollBool = false;
		charScrollBool = false;
		if(PlayerPrefs.GetInt("onetimecustNotifyObject") == 1 && PlayerPrefs.GetInt ("didtutorialfinish") == 1)
		{
			custNotifyObject.SetActive(true);
			CustomizeScrollPBBool = false;
			CustomizeScrollBGBool = false;
			PropsScrollBool = false;
			charScrollBool = true;
		}

		if(PlayerPrefs.GetInt("donutmatchreward") == 1)
		{
			updateExtra ();
			FuntimerExtra ();
			
			PlayerPrefs.SetInt ("donutMatchmoneyterrotriestwohours", 1);
			CountDownTimer11.instance.counterValue = 7200;
			CountDownTimer11.instance.activatetimer = true;
			commonlabelterritoryvalues ();
			PlayerPrefs.SetString ("sysStringdonutMatchmoneyterrotriestwohours", DateTime.Now.ToBinary().ToString());
			PlayerPrefs.SetInt ("donutMatchterrotriestwohoursmoney", 7200);
			//donutmatch second power updates
			PlayerPrefs.SetInt ("donutMatchmoneyperclicktwohours", 1);
			CountDownTimer12.instance.counterValue = 7200;
			CountDownTimer12.instance.activatetimer = true;
			commonlabelterrotriesvalues ();
			PlayerPrefs.SetString ("sysStringdonutMatchmoneyperclicktwohours",DateTime.Now.ToBinary().ToString());
			PlayerPrefs.SetInt ("donutMatchperclicktwohoursmoney", 7200);
			
			BigInteger incomedouble = BigInteger.Parse("2") * BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
			PlayerPrefs.SetString("gamescore",incomedouble.ToString());
			
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) 
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString ("gamescore"));
			} 
			else 
			{
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			PlayerPrefs.SetInt("donutmatchrewardonce",1);
			PlayerPrefs.SetInt("donutmatchreward",0);

			EventClaimPopup.SetActive(true);
		}

		LeaderBoardOnlineBtn.SetActive(false);
		//FBI Ride game
		if(PlayerPrefs.GetInt("runonlyonce") == 1)
		{
			if (PlayerPrefs.GetInt ("trackfbi") == 1) 
			{
				fbi.SetActive(true);
				fbiScene1.SetActive(true);
				fbiScene2.SetActive(false);
				fbiScene3.SetActive(false);
				FBIwaitPopUp.SetActive(true);
			}
			
			if (PlayerPrefs.GetInt ("trackfbi1") == 1) 
			{
				fbi.SetActive(true);
				fbiScene1.SetActive(false);
				fbiScene2.SetActive(true);
				fbiScene3.SetActive(false);
				CommonFbiClicks(1);
			}
			
			if (PlayerPrefs.GetInt ("trackfbi2") == 1) 
			{
				fbi.SetActive(true);
				fbiScene1.SetActive(false);
				fbiScene2.SetActive(true);
				fbiScene3.SetActive(false);
				CommonFbiClicks(2);
			}
			
			if (PlayerPrefs.GetInt ("trackfbi3") == 1) 
			{
				fbi.SetActive(true);
				fbiScene1.SetActive(false);
				fbiScene2.SetActive(true);
				fbiScene3.SetActive(false);
				CommonFbiClicks(3);
			}
			
			if (PlayerPrefs.GetInt ("trackfbi4") == 1) 
			{
				fbi.SetActive(true);
				fbiScene1.SetActive(false);
				fbiScene2.SetActive(true);
				fbiScene3.SetActive(false);
				CommonFbiClicks(4);
			}
			
			if (PlayerPrefs.GetInt ("trackfbi5") == 1) 
			{
				fbi.SetActive(true);
				fbiScene1.SetActive(false);
				fbiScene2.SetActive(true);
				fbiScene3.SetActive(false);
				CommonFbiClicks(5);
			}
		}

		//FBI Ride game
		if(PlayerPrefs.GetInt("runonlyonce") == 1)
		{
			if (PlayerPrefs.GetInt ("moontrackfbi") == 1) 
			{
				moonfbi.SetActive(true);
				moonfbiScene1.SetActive(true);
				moonfbiScene2.SetActive(false);
				moonfbiScene3.SetActive(false);
			}
			
			if (PlayerPrefs.GetInt ("moontrackfbi1") == 1) 
			{
				moonfbi.SetActive(true);
				moonfbiScene1.SetActive(false);
				moonfbiScene2.SetActive(true);
				moonfbiScene3.SetActive(false);
				moonCommonFbiClicks(1);
			}
			
			if (PlayerPrefs.GetInt ("moontrackfbi2") == 1) 
			{
				moonfbi.SetActive(true);
				moonfbiScene1.SetActive(false);
				moonfbiScene2.SetActive(true);
				moonfbiScene3.SetActive(false);
				moonCommonFbiClicks(2);
			}
			
			if (PlayerPrefs.GetInt ("moontrackfbi3") == 1) 
			{
				moonfbi.SetActive(true);
				moonfbiScene1.SetActive(false);
				moonfbiScene2.SetActive(true);
				moonfbiScene3.SetActive(false);
				moonCommonFbiClicks(3);
			}
			
			if (PlayerPrefs.GetInt ("moontrackfbi4") == 1) 
			{
				moonfbi.SetActive(true);
				moonfbiScene1.SetActive(false);
				moonfbiScene2.SetActive(true);
				moonfbiScene3.SetActive(false);
				moonCommonFbiClicks(4);
			}
			
			if (PlayerPrefs.GetInt ("moontrackfbi5") == 1) 
			{
				moonfbi.SetActive(true);
				moonfbiScene1.SetActive(false);
				moonfbiScene2.SetActive(true);
				moonfbiScene3.SetActive(false);
				moonCommonFbiClicks(5);
			}
		}
	}
}
