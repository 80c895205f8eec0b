/*
 * Resets a saved game for a prestige restart through the single method resetGame. It writes
 * starting values into PlayerPrefs keys numbered 0 to 28 for territories, reputation and
 * operations, rolls five new fbiride thresholds and raises prestigelevel by one. PlayerPrefs is
 * the shared state for the whole method, and later steps read keys written earlier in the same
 * call, so the order matters: levels are zeroed before prices are recomputed from them, and the
 * labels are refreshed from the score and totals just written. It then updates UI labels and
 * GameObjects, cancels the 29 per-city Invoke timers and empties their saved slots. On the first
 * prestige only, it also clears the flags of later mission tasks.
 */
using System;
using UnityEngine;
using System.Numerics;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Rewrites nearly all progress keys in one pass with no early return, so a run either finishes
    /// or stops at the first exception. An exception can come from a BigInteger.Parse or int.Parse
    /// on a stored string that is not plain digits, or from an index past the end of one of the
    /// 29-slot arrays. Keys outside the dontreset and excuteonlyoncePrestige gates are written on
    /// every call. Those two gates decide which extra progress is also cleared.
    /// </summary>
    public void resetGame()
    {
        // Writes a starting price for each of the 29 territory slots as a plain digit string,
        // because the larger ones (up to 3.3×10^24) cannot fit in a long. The loop near the end of
        // this method overwrites every territoriesPrice key with a value computed from
        // territoriesPriceBong, so what shows on screen after the method returns comes from that
        // loop, not from these literals.
        PlayerPrefs.SetString("territoriesPrice0", "800");
        PlayerPrefs.SetString("territoriesPrice1", "4000");
        PlayerPrefs.SetString("territoriesPrice2", "16000");
        PlayerPrefs.SetString("territoriesPrice3", "80000");
        PlayerPrefs.SetString("territoriesPrice4", "390000");
        PlayerPrefs.SetString("territoriesPrice5", "1560000");
        PlayerPrefs.SetString("territoriesPrice6", "6500000");
        PlayerPrefs.SetString("territoriesPrice7", "16200000");
        PlayerPrefs.SetString("territoriesPrice8", "32500000");
        PlayerPrefs.SetString("territoriesPrice9", "52000000");
        PlayerPrefs.SetString("territoriesPrice10", "487500000");
        PlayerPrefs.SetString("territoriesPrice11", "5200000000");
        PlayerPrefs.SetString("territoriesPrice12", "78000000000");
        PlayerPrefs.SetString("territoriesPrice13", "6500000000000");
        PlayerPrefs.SetString("territoriesPrice14", "220000000000000");
        PlayerPrefs.SetString("territoriesPrice15", "965000000000000");
        PlayerPrefs.SetString("territoriesPrice16", "12000000000000000");
        PlayerPrefs.SetString("territoriesPrice17", "260000000000000000");
        PlayerPrefs.SetString("territoriesPrice18", "1900000000000000000");
        PlayerPrefs.SetString("territoriesPrice19", "5900000000000000000");
        PlayerPrefs.SetString("territoriesPrice20", "34800000000000000000");
        PlayerPrefs.SetString("territoriesPrice21", "99900000000000000000");
        PlayerPrefs.SetString("territoriesPrice22", "700000000000000000000");
        PlayerPrefs.SetString("territoriesPrice23", "15500000000000000000000");
        PlayerPrefs.SetString("territoriesPrice24", "42000000000000000000000");
        PlayerPrefs.SetString("territoriesPrice25", "120000000000000000000000");
        PlayerPrefs.SetString("territoriesPrice26", "1440000000000000000000000");
        PlayerPrefs.SetString("territoriesPrice27", "2200000000000000000000000");
        PlayerPrefs.SetString("territoriesPrice28", "3300000000000000000000000");
        //=========================territoriesBenifit reset=========================
        PlayerPrefs.SetString("territoriesBenifit0", PlayerPrefs.GetString("doubleterritoriesBenifit0"));
        // Together with the line above, this block copies each doubleterritoriesBenifitN string
        // into territoriesBenifitN for N from 0 to 28. Territory benefits are therefore not set to
        // fixed literals like the other groups. They start from whatever the double key holds when
        // the reset runs, so progress stored under those keys carries across a prestige.
        PlayerPrefs.SetString("territoriesBenifit1", PlayerPrefs.GetString("doubleterritoriesBenifit1"));
        PlayerPrefs.SetString("territoriesBenifit2", PlayerPrefs.GetString("doubleterritoriesBenifit2"));
        PlayerPrefs.SetString("territoriesBenifit3", PlayerPrefs.GetString("doubleterritoriesBenifit3"));
        PlayerPrefs.SetString("territoriesBenifit4", PlayerPrefs.GetString("doubleterritoriesBenifit4"));
        PlayerPrefs.SetString("territoriesBenifit5", PlayerPrefs.GetString("doubleterritoriesBenifit5"));
        PlayerPrefs.SetString("territoriesBenifit6", PlayerPrefs.GetString("doubleterritoriesBenifit6"));
        PlayerPrefs.SetString("territoriesBenifit7", PlayerPrefs.GetString("doubleterritoriesBenifit7"));
        PlayerPrefs.SetString("territoriesBenifit8", PlayerPrefs.GetString("doubleterritoriesBenifit8"));
        PlayerPrefs.SetString("territoriesBenifit9", PlayerPrefs.GetString("doubleterritoriesBenifit9"));
        PlayerPrefs.SetString("territoriesBenifit10", PlayerPrefs.GetString("doubleterritoriesBenifit10"));
        PlayerPrefs.SetString("territoriesBenifit11", PlayerPrefs.GetString("doubleterritoriesBenifit11"));
        PlayerPrefs.SetString("territoriesBenifit12", PlayerPrefs.GetString("doubleterritoriesBenifit12"));
        PlayerPrefs.SetString("territoriesBenifit13", PlayerPrefs.GetString("doubleterritoriesBenifit13"));
        PlayerPrefs.SetString("territoriesBenifit14", PlayerPrefs.GetString("doubleterritoriesBenifit14"));
        PlayerPrefs.SetString("territoriesBenifit15", PlayerPrefs.GetString("doubleterritoriesBenifit15"));
        PlayerPrefs.SetString("territoriesBenifit16", PlayerPrefs.GetString("doubleterritoriesBenifit16"));
        PlayerPrefs.SetString("territoriesBenifit17", PlayerPrefs.GetString("doubleterritoriesBenifit17"));
        PlayerPrefs.SetString("territoriesBenifit18", PlayerPrefs.GetString("doubleterritoriesBenifit18"));
        PlayerPrefs.SetString("territoriesBenifit19", PlayerPrefs.GetString("doubleterritoriesBenifit19"));
        PlayerPrefs.SetString("territoriesBenifit20", PlayerPrefs.GetString("doubleterritoriesBenifit20"));
        PlayerPrefs.SetString("territoriesBenifit21", PlayerPrefs.GetString("doubleterritoriesBenifit21"));
        PlayerPrefs.SetString("territoriesBenifit22", PlayerPrefs.GetString("doubleterritoriesBenifit22"));
        PlayerPrefs.SetString("territoriesBenifit23", PlayerPrefs.GetString("doubleterritoriesBenifit23"));
        PlayerPrefs.SetString("territoriesBenifit24", PlayerPrefs.GetString("doubleterritoriesBenifit24"));
        PlayerPrefs.SetString("territoriesBenifit25", PlayerPrefs.GetString("doubleterritoriesBenifit25"));
        PlayerPrefs.SetString("territoriesBenifit26", PlayerPrefs.GetString("doubleterritoriesBenifit26"));
        PlayerPrefs.SetString("territoriesBenifit27", PlayerPrefs.GetString("doubleterritoriesBenifit27"));
        PlayerPrefs.SetString("territoriesBenifit28", PlayerPrefs.GetString("doubleterritoriesBenifit28"));
        //=========================territoriesLevel reset=========================
        PlayerPrefs.SetString("territoriesLevel0", "0");
        // With the line above, this sets all 29 territory levels to "0". The price loop later
        // passes each of these to int.Parse as the exponent of 2, so the zero written here makes
        // the level multiplier 2^0 = 1 for every slot. Any value written here other than a digit
        // string would make that int.Parse throw.
        PlayerPrefs.SetString("territoriesLevel1", "0");
        PlayerPrefs.SetString("territoriesLevel2", "0");
        PlayerPrefs.SetString("territoriesLevel3", "0");
        PlayerPrefs.SetString("territoriesLevel4", "0");
        PlayerPrefs.SetString("territoriesLevel5", "0");
        PlayerPrefs.SetString("territoriesLevel6", "0");
        PlayerPrefs.SetString("territoriesLevel7", "0");
        PlayerPrefs.SetString("territoriesLevel8", "0");
        PlayerPrefs.SetString("territoriesLevel9", "0");
        PlayerPrefs.SetString("territoriesLevel10", "0");
        PlayerPrefs.SetString("territoriesLevel11", "0");
        PlayerPrefs.SetString("territoriesLevel12", "0");
        PlayerPrefs.SetString("territoriesLevel13", "0");
        PlayerPrefs.SetString("territoriesLevel14", "0");
        PlayerPrefs.SetString("territoriesLevel15", "0");
        PlayerPrefs.SetString("territoriesLevel16", "0");
        PlayerPrefs.SetString("territoriesLevel17", "0");
        PlayerPrefs.SetString("territoriesLevel18", "0");
        PlayerPrefs.SetString("territoriesLevel19", "0");
        PlayerPrefs.SetString("territoriesLevel20", "0");
        PlayerPrefs.SetString("territoriesLevel21", "0");
        PlayerPrefs.SetString("territoriesLevel22", "0");
        PlayerPrefs.SetString("territoriesLevel23", "0");
        PlayerPrefs.SetString("territoriesLevel24", "0");
        PlayerPrefs.SetString("territoriesLevel25", "0");
        PlayerPrefs.SetString("territoriesLevel26", "0");
        PlayerPrefs.SetString("territoriesLevel27", "0");
        PlayerPrefs.SetString("territoriesLevel28", "0");


        // Reputation benefits are stored as abbreviated strings with letter suffixes ("1K",
        // "10AA", "10AE"), not as the plain digit strings used by the price keys. Any code that
        // reads them must therefore handle the suffix form, because BigInteger.Parse would reject
        // them.
        PlayerPrefs.SetString("reputationBenifit0", "2");
        PlayerPrefs.SetString("reputationBenifit1", "10");
        PlayerPrefs.SetString("reputationBenifit2", "100");
        PlayerPrefs.SetString("reputationBenifit3", "1K");
        PlayerPrefs.SetString("reputationBenifit4", "10K");
        PlayerPrefs.SetString("reputationBenifit5", "100K");
        PlayerPrefs.SetString("reputationBenifit6", "1M");
        PlayerPrefs.SetString("reputationBenifit7", "10M");
        PlayerPrefs.SetString("reputationBenifit8", "100M");
        PlayerPrefs.SetString("reputationBenifit9", "1B");
        PlayerPrefs.SetString("reputationBenifit10", "10B");
        PlayerPrefs.SetString("reputationBenifit11", "100B");
        PlayerPrefs.SetString("reputationBenifit12", "1T");
        PlayerPrefs.SetString("reputationBenifit13", "10T");
        PlayerPrefs.SetString("reputationBenifit14", "100T");
        PlayerPrefs.SetString("reputationBenifit15", "1AA");
        PlayerPrefs.SetString("reputationBenifit16", "10AA");
        PlayerPrefs.SetString("reputationBenifit17", "100AA");
        PlayerPrefs.SetString("reputationBenifit18", "1AB");
        PlayerPrefs.SetString("reputationBenifit19", "10AB");
        PlayerPrefs.SetString("reputationBenifit20", "100AB");
        PlayerPrefs.SetString("reputationBenifit21", "1AC");
        PlayerPrefs.SetString("reputationBenifit22", "10AC");
        PlayerPrefs.SetString("reputationBenifit23", "100AC");
        PlayerPrefs.SetString("reputationBenifit24", "1AD");
        PlayerPrefs.SetString("reputationBenifit25", "10AD");
        PlayerPrefs.SetString("reputationBenifit26", "100AD");
        PlayerPrefs.SetString("reputationBenifit27", "1AE");
        PlayerPrefs.SetString("reputationBenifit28", "10AE");



        // Only slot 0 starts at reputation level "1"; slots 1 to 28 start at "0". This matches the
        // lock loop further down, which closes all 29 reputation slots and then reopens only
        // reputationlock0.
        PlayerPrefs.SetString("reputationLevel0", "1");
        PlayerPrefs.SetString("reputationLevel1", "0");
        PlayerPrefs.SetString("reputationLevel2", "0");
        PlayerPrefs.SetString("reputationLevel3", "0");
        PlayerPrefs.SetString("reputationLevel4", "0");
        PlayerPrefs.SetString("reputationLevel5", "0");
        PlayerPrefs.SetString("reputationLevel6", "0");
        PlayerPrefs.SetString("reputationLevel7", "0");
        PlayerPrefs.SetString("reputationLevel8", "0");
        PlayerPrefs.SetString("reputationLevel9", "0");
        PlayerPrefs.SetString("reputationLevel10", "0");
        PlayerPrefs.SetString("reputationLevel11", "0");
        PlayerPrefs.SetString("reputationLevel12", "0");
        PlayerPrefs.SetString("reputationLevel13", "0");
        PlayerPrefs.SetString("reputationLevel14", "0");
        PlayerPrefs.SetString("reputationLevel15", "0");
        PlayerPrefs.SetString("reputationLevel16", "0");
        PlayerPrefs.SetString("reputationLevel17", "0");
        PlayerPrefs.SetString("reputationLevel18", "0");
        PlayerPrefs.SetString("reputationLevel19", "0");
        PlayerPrefs.SetString("reputationLevel20", "0");
        PlayerPrefs.SetString("reputationLevel21", "0");
        PlayerPrefs.SetString("reputationLevel22", "0");
        PlayerPrefs.SetString("reputationLevel23", "0");
        PlayerPrefs.SetString("reputationLevel24", "0");
        PlayerPrefs.SetString("reputationLevel25", "0");
        PlayerPrefs.SetString("reputationLevel26", "0");
        PlayerPrefs.SetString("reputationLevel27", "0");
        PlayerPrefs.SetString("reputationLevel28", "0");



        // Base operation prices for slots 0 to 28, as digit strings for the same size reason as
        // the territory prices. Like those, each operationsPrice key is overwritten later in this
        // method by the discounted value computed from operationsPriceBong and operationsLevel.
        PlayerPrefs.SetString("operationsPrice0", "400");
        PlayerPrefs.SetString("operationsPrice1", "780");
        PlayerPrefs.SetString("operationsPrice2", "1200");
        PlayerPrefs.SetString("operationsPrice3", "6500");
        PlayerPrefs.SetString("operationsPrice4", "13200");
        PlayerPrefs.SetString("operationsPrice5", "50000");
        PlayerPrefs.SetString("operationsPrice6", "400000");
        PlayerPrefs.SetString("operationsPrice7", "4000000");
        PlayerPrefs.SetString("operationsPrice8", "15000000");
        PlayerPrefs.SetString("operationsPrice9", "80000000");
        PlayerPrefs.SetString("operationsPrice10", "3600000000");
        PlayerPrefs.SetString("operationsPrice11", "20000000000");
        PlayerPrefs.SetString("operationsPrice12", "130000000000");
        PlayerPrefs.SetString("operationsPrice13", "4000000000000");
        PlayerPrefs.SetString("operationsPrice14", "80000000000000");
        PlayerPrefs.SetString("operationsPrice15", "120000000000000");
        PlayerPrefs.SetString("operationsPrice16", "4000000000000000");
        PlayerPrefs.SetString("operationsPrice17", "9000000000000000");
        PlayerPrefs.SetString("operationsPrice18", "36400000000000000");
        PlayerPrefs.SetString("operationsPrice19", "226000000000000000");
        PlayerPrefs.SetString("operationsPrice20", "4770000000000000000");
        PlayerPrefs.SetString("operationsPrice21", "555000000000000000000");
        PlayerPrefs.SetString("operationsPrice22", "600000000000000000000");
        PlayerPrefs.SetString("operationsPrice23", "888000000000000000000");
        PlayerPrefs.SetString("operationsPrice24", "7000000000000000000000");
        PlayerPrefs.SetString("operationsPrice25", "8880000000000000000000");
        PlayerPrefs.SetString("operationsPrice26", "90000000000000000000000");
        PlayerPrefs.SetString("operationsPrice27", "266000000000000000000000");
        PlayerPrefs.SetString("operationsPrice28", "400000000000000000000000");
        //=========================operationsBenifit reset=========================
        PlayerPrefs.SetString("operationsBenifit0", "600");
        // With the line above, this writes the 29 starting operation benefits as digit strings.
        // The values do not rise strictly with the slot index; for example slot 3 (18000) is lower
        // than slot 2 (21000), and slots 14 and 15 are equal. Whatever reads them gets exactly
        // these literals after a reset.
        PlayerPrefs.SetString("operationsBenifit1", "4500");
        PlayerPrefs.SetString("operationsBenifit2", "21000");
        PlayerPrefs.SetString("operationsBenifit3", "18000");
        PlayerPrefs.SetString("operationsBenifit4", "84000");
        PlayerPrefs.SetString("operationsBenifit5", "480000");
        PlayerPrefs.SetString("operationsBenifit6", "1800000");
        PlayerPrefs.SetString("operationsBenifit7", "3600000");
        PlayerPrefs.SetString("operationsBenifit8", "10800000");
        PlayerPrefs.SetString("operationsBenifit9", "168000000");
        PlayerPrefs.SetString("operationsBenifit10", "4800000000");
        PlayerPrefs.SetString("operationsBenifit11", "120000000000");
        PlayerPrefs.SetString("operationsBenifit12", "60000000000");
        PlayerPrefs.SetString("operationsBenifit13", "7200000000000");
        PlayerPrefs.SetString("operationsBenifit14", "36000000000000");
        PlayerPrefs.SetString("operationsBenifit15", "36000000000000");
        PlayerPrefs.SetString("operationsBenifit16", "2010000000000000");
        PlayerPrefs.SetString("operationsBenifit17", "21900000000000000");
        PlayerPrefs.SetString("operationsBenifit18", "36000000000000000");
        PlayerPrefs.SetString("operationsBenifit19", "201000000000000000");
        PlayerPrefs.SetString("operationsBenifit20", "2640000000000000000");
        PlayerPrefs.SetString("operationsBenifit21", "660000000000000000000");
        PlayerPrefs.SetString("operationsBenifit22", "9000000000000000000000");
        PlayerPrefs.SetString("operationsBenifit23", "26400000000000000000000");
        PlayerPrefs.SetString("operationsBenifit24", "23310000000000000000000");
        PlayerPrefs.SetString("operationsBenifit25", "42000000000000000000000");
        PlayerPrefs.SetString("operationsBenifit26", "600000000000000000000000");
        PlayerPrefs.SetString("operationsBenifit27", "1200000000000000000000000");
        PlayerPrefs.SetString("operationsBenifit28", "1800000000000000000000000");
        //=========================operationsLevel reset=========================
        PlayerPrefs.SetString("operationsLevel0", "0");
        // With the line above, this sets all 29 operation levels to "0". The operations price loop
        // uses them as the exponent of 2, so each recomputed operation price starts at its
        // discounted base times 1.
        PlayerPrefs.SetString("operationsLevel1", "0");
        PlayerPrefs.SetString("operationsLevel2", "0");
        PlayerPrefs.SetString("operationsLevel3", "0");
        PlayerPrefs.SetString("operationsLevel4", "0");
        PlayerPrefs.SetString("operationsLevel5", "0");
        PlayerPrefs.SetString("operationsLevel6", "0");
        PlayerPrefs.SetString("operationsLevel7", "0");
        PlayerPrefs.SetString("operationsLevel8", "0");
        PlayerPrefs.SetString("operationsLevel9", "0");
        PlayerPrefs.SetString("operationsLevel10", "0");
        PlayerPrefs.SetString("operationsLevel11", "0");
        PlayerPrefs.SetString("operationsLevel12", "0");
        PlayerPrefs.SetString("operationsLevel13", "0");
        PlayerPrefs.SetString("operationsLevel14", "0");
        PlayerPrefs.SetString("operationsLevel15", "0");
        PlayerPrefs.SetString("operationsLevel16", "0");
        PlayerPrefs.SetString("operationsLevel17", "0");
        PlayerPrefs.SetString("operationsLevel18", "0");
        PlayerPrefs.SetString("operationsLevel19", "0");
        PlayerPrefs.SetString("operationsLevel20", "0");
        PlayerPrefs.SetString("operationsLevel21", "0");
        PlayerPrefs.SetString("operationsLevel22", "0");
        PlayerPrefs.SetString("operationsLevel23", "0");
        PlayerPrefs.SetString("operationsLevel24", "0");
        PlayerPrefs.SetString("operationsLevel25", "0");
        PlayerPrefs.SetString("operationsLevel26", "0");
        PlayerPrefs.SetString("operationsLevel27", "0");
        PlayerPrefs.SetString("operationsLevel28", "0");



        // Indices here run from 1 to 30 inclusive (i < 31), not from 0 to 28 like the territory
        // groups. Both per-level flags are zeroed first. Index 1 is set back to 1 a few lines
        // further down, after this loop, so reversing that order would leave level 1 closed.
        for (int i = 1; i < 31; i++)
        {
            // The keys are built by plain concatenation, so i = 12 gives "mainonlyonelevel12".
            // With no separator, the key for level 1 followed by another digit could only collide
            // if a different prefix ever ended in a digit.
            PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            PlayerPrefs.SetInt("maincurrentlevel" + i, 0);
        }


        //=========================repulation lock & notify=========================
        for (int i = 0; i < 29; i++)
        {
            // Every reputation slot from 0 to 28 is locked, and its notify object is hidden.
            // TerritoryNotifyObjects must hold at least 29 elements or this loop throws
            // IndexOutOfRangeException partway through the reset. Slot 0 is unlocked again right
            // after the following loop.
            PlayerPrefs.SetInt("reputationlock" + i, 0);
            TerritoryNotifyObjects[i].SetActive(false);
        }
        //======territoty panel Labels reset starts======
        for (int i = 0; i < 29; i++)
        {
            // Clears the per-territory running totals, both current and last, along with the
            // first-launch flag for each tab. TeritoryTabFirstLaunch is written again with 0 in a
            // later loop, so the final value is 0 either way.
            PlayerPrefs.SetString("territorytotalStats" + i, "0");
            PlayerPrefs.SetString("territorytotalStatsLast" + i, "0");
            PlayerPrefs.SetInt("TeritoryTabFirstLaunch" + i, 0);
        }

        //======territoty panel Labels reset ends======

        PlayerPrefs.SetInt("reputationlock0", 1);
        // The line above reopens reputation slot 0 after the lock loop closed it. The keys here
        // set the starting totals and score: territorytotal "0", tatalreput "1", gamescore "5000"
        // and game level 1. The label code near the end reads gamescore back, and since "5000" has
        // only four characters, it takes the CalculationBelow branch.
        PlayerPrefs.SetString("territorytotal", "0");
        PlayerPrefs.SetString("tatalreput", "1");
        PlayerPrefs.SetString("gamescore", "5000");
        PlayerPrefs.SetInt("gamelevel", 1);
        PlayerPrefs.SetString("levelindicate", "0");
        // These two lines must come after the loop from 1 to 30 that zeroed both per-level keys.
        // Otherwise they would be overwritten with 0, and no level would start open.
        PlayerPrefs.SetInt("maincurrentlevel1", 1);
        PlayerPrefs.SetInt("mainonlyonelevel1", 1);

        // Zeroes playerPugtime and a click counter for each of 29 named roles. Each key is written
        // by its literal name, so a role added or renamed elsewhere needs its key added here as
        // well, or its count survives the reset.
        PlayerPrefs.SetInt("playerPugtime", 0);
        PlayerPrefs.SetInt("StudentClick", 0);
        PlayerPrefs.SetInt("JunkieClick", 0);
        PlayerPrefs.SetInt("LocalHippyClick", 0);
        PlayerPrefs.SetInt("InternClick", 0);
        PlayerPrefs.SetInt("RunnerClick", 0);
        PlayerPrefs.SetInt("ThrusterClick", 0);
        PlayerPrefs.SetInt("DeliveryBoyClick", 0);
        PlayerPrefs.SetInt("CandymanClick", 0);
        PlayerPrefs.SetInt("PusherClick", 0);
        PlayerPrefs.SetInt("BagmanClick", 0);
        PlayerPrefs.SetInt("SchwagDealerClick", 0);
        PlayerPrefs.SetInt("StreetCornerSalesmanClick", 0);
        PlayerPrefs.SetInt("EliteSalesmanClick", 0);
        PlayerPrefs.SetInt("FriendlyStrangerClick", 0);
        PlayerPrefs.SetInt("SmallTimeGrowerClick", 0);
        PlayerPrefs.SetInt("EliteGrowerClick", 0);
        PlayerPrefs.SetInt("HustlerClick", 0);
        PlayerPrefs.SetInt("EnterprenurClick", 0);
        PlayerPrefs.SetInt("VeteranClick", 0);
        PlayerPrefs.SetInt("WeedConnoisseurClick", 0);
        PlayerPrefs.SetInt("HighRollerClick", 0);
        PlayerPrefs.SetInt("ProfessionalClick", 0);
        PlayerPrefs.SetInt("MainstreamSellerClick", 0);
        PlayerPrefs.SetInt("DrugTraffickerClick", 0);
        PlayerPrefs.SetInt("DopePeddlerClick", 0);
        PlayerPrefs.SetInt("FullTimeSupplierClick", 0);
        PlayerPrefs.SetInt("KingpinClick", 0);
        PlayerPrefs.SetInt("DrugLordClick", 0);
        PlayerPrefs.SetInt("DrugBaronClick", 0);
        // Stores the current local time in the 64-bit form from DateTime.ToBinary, converted to a
        // decimal string. It can be read back with DateTime.FromBinary(long.Parse(value)). Because
        // this is written during the reset, any elapsed-time calculation that uses sysString
        // measures from the moment of prestige.
        PlayerPrefs.SetString("sysString", System.DateTime.Now.ToBinary().ToString());

        // Starting values for totalhrs, totalcapacity, earnedvalue and FBIscore, written as
        // strings like the other large counters, even though these literals are small.
        PlayerPrefs.SetString("totalhrs", "60");
        PlayerPrefs.SetString("totalcapacity", "100");
        PlayerPrefs.SetString("earnedvalue", "0");
        PlayerPrefs.SetString("FBIscore", "0");

        // PlayerPrefs.GetInt returns 0 for a key that has never been set, so this block runs
        // unless dontreset has been stored as a nonzero value. Everything inside it (customize
        // buttons, current levels, the four boost groups, spin counts, milestone bonuses and the
        // first badges) is kept across the prestige when the flag is set.
        if (PlayerPrefs.GetInt("dontreset") == 0)
        {
            // Clears tempCustBtn0 to tempCustBtn25, which is 26 keys. The loop bound is separate
            // from the 29-slot groups above.
            for (int com = 0; com < 26; com++)
            {
                PlayerPrefs.SetInt("tempCustBtn" + com, 0);
            }
            // currentlevel1 to currentlevel30 are zeroed, and the line after the loop reopens
            // currentlevel1. This follows the same loop-then-override order as mainonlyonelevel
            // and maincurrentlevel.
            for (int i = 1; i < 31; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 0);
            }

            PlayerPrefs.SetInt("currentlevel1", 1);
            // Each of the four groups (moneypersecond, operationCapacity, operationPerHour,
            // moneyperclick) has three counters with the suffixes plusseventeen, plusseven and
            // plustwo, plus a value key, and all of them are zeroed together. Note that
            // operationPerHourValue uses a capital V, while the other three groups use a lowercase
            // "value"; the key strings must match exactly.
            PlayerPrefs.SetInt("moneypersecondplusseventeen", 0);
            PlayerPrefs.SetInt("moneypersecondplusseven", 0);
            PlayerPrefs.SetInt("moneypersecondplustwo", 0);
            PlayerPrefs.SetInt("moneypersecondvalue", 0);

            PlayerPrefs.SetInt("operationCapacityplusseventeen", 0);
            PlayerPrefs.SetInt("operationCapacityplusseven", 0);
            PlayerPrefs.SetInt("operationCapacityplustwo", 0);
            PlayerPrefs.SetInt("operationCapacityvalue", 0);

            PlayerPrefs.SetInt("operationPerHourplusseventeen", 0);
            PlayerPrefs.SetInt("operationPerHourplusseven", 0);
            PlayerPrefs.SetInt("operationPerHourplustwo", 0);
            PlayerPrefs.SetInt("operationPerHourValue", 0);

            PlayerPrefs.SetInt("moneyperclickplusseventeen", 0);
            PlayerPrefs.SetInt("moneyperclickplusseven", 0);
            PlayerPrefs.SetInt("moneyperclickplustwo", 0);
            PlayerPrefs.SetInt("moneyperclickvalue", 0);

            // spinnumbercount0 to spinnumbercount26 (27 keys) are cleared here, and
            // totalSubMileBonus0 to totalSubMileBonus25 (26 keys) in the next loop.
            // spinnumbercount and spinnumbercounts differ only by a trailing "s", and both are
            // cleared, with the same bound of 27.
            for (int a = 0; a < 27; a++)
            {
                PlayerPrefs.SetInt("spinnumbercount" + a, 0);
            }

            for (int a = 0; a < 26; a++)
            {
                PlayerPrefs.SetInt("totalSubMileBonus" + a, 0);
            }
            PlayerPrefs.SetInt("totalspins", 0);

            for (int a = 0; a < 27; a++)
            {
                PlayerPrefs.SetInt("spinnumbercounts" + a, 0);
            }
            // Sets the first profile badge and background flags to 1 after the counters are
            // cleared. CommonprofileBabges and CommonBGs, called further down, run after these
            // writes.
            PlayerPrefs.SetInt("profileBabges1", 1);
            PlayerPrefs.SetInt("profileBabgesBGs1", 1);
        }

        // UnityEngine.Random is spelled out because `using System` also brings System.Random into
        // scope, and the bare name would not compile as ambiguous. The int overload of Range
        // excludes its upper bound. So raidRoll1 falls in 280–319, raidRoll2 in 120–129, raidRoll3
        // in 990–999, raidRoll4 in 7500–7999 and raidRoll5 in 900–999. The implicit int-to-BigInteger
        // conversion loses nothing.
        BigInteger raidRoll1 = UnityEngine.Random.Range(280, 320);
        BigInteger raidRoll2 = UnityEngine.Random.Range(120, 130);
        BigInteger raidRoll3 = UnityEngine.Random.Range(990, 1000);
        BigInteger raidRoll4 = UnityEngine.Random.Range(7500, 8000);
        BigInteger raidRoll5 = UnityEngine.Random.Range(900, 1000);
        // Each roll is first stored as its bare value. The next block reads it straight back and
        // stores it multiplied by a power of ten, so after this method only the scaled product
        // remains in fbiride1 to fbiride5.
        PlayerPrefs.SetString("fbiride1", raidRoll1.ToString());
        PlayerPrefs.SetString("fbiride2", raidRoll2.ToString());
        PlayerPrefs.SetString("fbiride3", raidRoll3.ToString());
        PlayerPrefs.SetString("fbiride4", raidRoll4.ToString());
        PlayerPrefs.SetString("fbiride5", raidRoll5.ToString());

        // The multipliers are 10^15, 10^18, 10^21, 10^24 and 10^30 for fbiride1 to fbiride5. For
        // example, raidRoll1 = 300 is stored as "300", read back and stored as 300×10^15 =
        // 3×10^17. raidRoll4 = 7600 becomes 7.6×10^27. The round trip through PlayerPrefs gives
        // the same product as multiplying raidRoll1 directly.
        BigInteger raidThreshold1 = (BigInteger.Parse(PlayerPrefs.GetString("fbiride1")) * BigInteger.Parse("1000000000000000"));
        PlayerPrefs.SetString("fbiride1", raidThreshold1.ToString());
        BigInteger raidThreshold2 = (BigInteger.Parse(PlayerPrefs.GetString("fbiride2")) * BigInteger.Parse("1000000000000000000"));
        PlayerPrefs.SetString("fbiride2", raidThreshold2.ToString());
        BigInteger raidThreshold3 = (BigInteger.Parse(PlayerPrefs.GetString("fbiride3")) * BigInteger.Parse("1000000000000000000000"));
        PlayerPrefs.SetString("fbiride3", raidThreshold3.ToString());
        BigInteger raidThreshold4 = (BigInteger.Parse(PlayerPrefs.GetString("fbiride4")) * BigInteger.Parse("1000000000000000000000000"));
        PlayerPrefs.SetString("fbiride4", raidThreshold4.ToString());
        BigInteger raidThreshold5 = (BigInteger.Parse(PlayerPrefs.GetString("fbiride5")) * BigInteger.Parse("1000000000000000000000000000000"));
        PlayerPrefs.SetString("fbiride5", raidThreshold5.ToString());

        //============ Reputation Price =======
        PlayerPrefs.SetString("reputationPrice0", "400");
        // The 29 reputation prices are written as digit strings. From slot 1 to slot 21 most steps
        // grow by a factor of about 20 (136000 to 2720000 to 54400000). The last slot reaches
        // 1.8×10^34, which is why these stay as strings and are parsed as BigInteger.
        PlayerPrefs.SetString("reputationPrice1", "6280");
        PlayerPrefs.SetString("reputationPrice2", "136000");
        PlayerPrefs.SetString("reputationPrice3", "2720000");
        PlayerPrefs.SetString("reputationPrice4", "54400000");
        PlayerPrefs.SetString("reputationPrice5", "1080000000");
        PlayerPrefs.SetString("reputationPrice6", "21600000000");
        PlayerPrefs.SetString("reputationPrice7", "432000000000");
        PlayerPrefs.SetString("reputationPrice8", "8640000000000");
        PlayerPrefs.SetString("reputationPrice9", "172800000000000");
        PlayerPrefs.SetString("reputationPrice10", "3450000000000000");
        PlayerPrefs.SetString("reputationPrice11", "69000000000000000");
        PlayerPrefs.SetString("reputationPrice12", "1380000000000000000");
        PlayerPrefs.SetString("reputationPrice13", "27600000000000000000");
        PlayerPrefs.SetString("reputationPrice14", "552000000000000000000");
        PlayerPrefs.SetString("reputationPrice15", "11000000000000000000000");
        PlayerPrefs.SetString("reputationPrice16", "220000000000000000000000");
        PlayerPrefs.SetString("reputationPrice17", "4400000000000000000000000");
        PlayerPrefs.SetString("reputationPrice18", "88000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice19", "1760000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice20", "35200000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice21", "704000000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice22", "36000000000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice23", "40000000000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice24", "80000000000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice25", "120000000000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice26", "160000000000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice27", "900000000000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice28", "18000000000000000000000000000000000");

        //============ territoriesBenifitVLD Price =======
        PlayerPrefs.SetString("territoriesBenifitVLD0", "1");
        // With the line above, this writes the 29 territoriesBenifitVLD values as digit strings,
        // starting at "1". Unlike territoriesBenifit, which is copied from the double keys, these
        // are fixed literals and are the same after every prestige.
        PlayerPrefs.SetString("territoriesBenifitVLD1", "2");
        PlayerPrefs.SetString("territoriesBenifitVLD2", "3");
        PlayerPrefs.SetString("territoriesBenifitVLD3", "16");
        PlayerPrefs.SetString("territoriesBenifitVLD4", "50");
        PlayerPrefs.SetString("territoriesBenifitVLD5", "200");
        PlayerPrefs.SetString("territoriesBenifitVLD6", "833");
        PlayerPrefs.SetString("territoriesBenifitVLD7", "3050");
        PlayerPrefs.SetString("territoriesBenifitVLD8", "10550");
        PlayerPrefs.SetString("territoriesBenifitVLD9", "27770");
        PlayerPrefs.SetString("territoriesBenifitVLD10", "72220");
        PlayerPrefs.SetString("territoriesBenifitVLD11", "2250000");
        PlayerPrefs.SetString("territoriesBenifitVLD12", "9720000");
        PlayerPrefs.SetString("territoriesBenifitVLD13", "277770000");
        PlayerPrefs.SetString("territoriesBenifitVLD14", "13330000000");
        PlayerPrefs.SetString("territoriesBenifitVLD15", "55550000000");
        PlayerPrefs.SetString("territoriesBenifitVLD16", "122220000000");
        PlayerPrefs.SetString("territoriesBenifitVLD17", "13050000000000");
        PlayerPrefs.SetString("territoriesBenifitVLD18", "94400000000000");
        PlayerPrefs.SetString("territoriesBenifitVLD19", "237000000000000");
        PlayerPrefs.SetString("territoriesBenifitVLD20", "12800000000000000");
        PlayerPrefs.SetString("territoriesBenifitVLD21", "21600000000000000");
        PlayerPrefs.SetString("territoriesBenifitVLD22", "29200000000000000");
        PlayerPrefs.SetString("territoriesBenifitVLD23", "70700000000000000");
        PlayerPrefs.SetString("territoriesBenifitVLD24", "184000000000000000");
        PlayerPrefs.SetString("territoriesBenifitVLD25", "861000000000000000");
        PlayerPrefs.SetString("territoriesBenifitVLD26", "1100000000000000000");
        PlayerPrefs.SetString("territoriesBenifitVLD27", "3100000000000000000");
        PlayerPrefs.SetString("territoriesBenifitVLD28", "9160000000000000000");






        // Clears fbi1 to fbi5. These match the five fbiride thresholds rolled above by number, so
        // each flag and threshold pair starts again from 0 with a new threshold.
        PlayerPrefs.SetInt("fbi1", 0);
        PlayerPrefs.SetInt("fbi2", 0);
        PlayerPrefs.SetInt("fbi3", 0);
        PlayerPrefs.SetInt("fbi4", 0);
        PlayerPrefs.SetInt("fbi5", 0);

        // prestigelevel is read and written back plus one. A missing key reads as 0, so the first
        // prestige stores 1, the second 2, and so on. Calling resetGame twice counts two
        // prestiges.
        PlayerPrefs.SetInt("firstRestart", 1);
        PlayerPrefs.SetInt("prestigelevel", PlayerPrefs.GetInt("prestigelevel") + 1);

        // Called only after every key above has been written, so any of those keys these methods
        // read already holds its reset value. The same applies to the customize and props calls
        // that follow.
        CommonprofileBabges(0);
        CommonBGs(0);

        CustomizeCommonAll();
        CustomizeCommonAllBgs();

        earthPropsActivate();
        MoonPropsActivate();






        // totalterritoryLabel is set to "0" before reputationPlayerperfs runs and before the label
        // block below reads it back into totalterritory.
        PlayerPrefs.SetString("totalterritoryLabel", "0");
        reputationPlayerperfs();



        // Recomputes every territory price as the base from territoriesPriceBong, reduced by the
        // percentage in bongPercentageValue4, then multiplied by 2 raised to the slot's level. It
        // writes the result back to territoriesPrice and shows it through Calculations. Because
        // all 29 levels were set to "0" above, the multiplier is 1 on every pass of this reset.
        // The territoriesPrice array needs at least 29 elements.
        for (int i = 0; i < 29; i++)
        {

            BigInteger number04, number2, number3, number4;

            // The int percentage is converted to a string and parsed back as BigInteger, which
            // yields the same number. With base 800 and percentage 25, the product is 20000.
            number04 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesPriceBong" + i)), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue4").ToString()));
            // BigInteger.Divide truncates toward zero, so the discount is rounded down for
            // positive inputs. Continuing the example, 20000 / 100 = 200. With base 4000 and
            // percentage 33, the result is 132000 / 100 = 1320 exactly. With base 7 and percentage
            // 10, 70 / 100 gives 0, so small prices can get no discount at all.
            number2 = BigInteger.Divide(number04, BigInteger.Parse("100"));
            // The price is the base minus the discount, so 800 - 200 = 600. A percentage of 100
            // gives 0. A percentage above 100 gives a negative value, because nothing here clamps
            // the result.
            number3 = BigInteger.Parse(PlayerPrefs.GetString("territoriesPriceBong" + i)) - number2;
            // The exponent comes from int.Parse of the level string, so the key must hold a plain
            // integer. With level "0", 600 × 2^0 = 600. At level 3, the same base gives 600 × 8 =
            // 4800. A negative level would make BigInteger.Pow throw ArgumentOutOfRangeException.
            number4 = number3 * (BigInteger.Pow(BigInteger.Parse("2"), int.Parse(PlayerPrefs.GetString("territoriesLevel" + i))));



            // This is the value the territoriesPrice key ends up with. The literal written at the
            // top of the method does not survive past this line.
            PlayerPrefs.SetString("territoriesPrice" + i, number4.ToString());
            territoriesPrice[i].text = Calculations(PlayerPrefs.GetString("territoriesPrice" + i));

        }

        // The same four-step computation as the territory loop, using operationsPriceBong,
        // bongPercentageValue6 and operationsLevel. For example, base 400 at 10 percent gives 4000
        // / 100 = 40 off, so 360 × 2^0 = 360. OperationsPrice must hold at least 29 elements.
        for (int i = 0; i < 29; i++)
        {

            BigInteger number4, number5, number6, number7;

            number4 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("operationsPriceBong" + i)), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue6").ToString()));
            number5 = BigInteger.Divide(number4, BigInteger.Parse("100"));
            number6 = BigInteger.Parse(PlayerPrefs.GetString("operationsPriceBong" + i)) - number5;
            number7 = number6 * (BigInteger.Pow(BigInteger.Parse("2"), int.Parse(PlayerPrefs.GetString("operationsLevel" + i))));

            PlayerPrefs.SetString("operationsPrice" + i, number7.ToString());
            OperationsPrice[i].text = Calculations(PlayerPrefs.GetString("operationsPrice" + i));
        }


        // Scores of up to six characters go through CalculationBelow, and longer ones through
        // Calculations. Both results get a "$ " prefix. The test is on the length of the string,
        // not its numeric value, so "5000" (four characters) takes the first branch, and "1000000"
        // (seven characters) takes the second.
        if (PlayerPrefs.GetString("gamescore").Length <= 6)
        {
            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
        }
        else
        {
            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }
        gameLevelLabel.text = (PlayerPrefs.GetInt("gamelevel")).ToString();



        // These three fields are reloaded from the keys written earlier in this call. After a
        // reset they hold "1", "0" and "0", which keeps in-memory state in step with PlayerPrefs.
        tatalreput = PlayerPrefs.GetString("tatalreput");
        territorytotal = PlayerPrefs.GetString("territorytotal");
        totalterritory = PlayerPrefs.GetString("totalterritoryLabel");
        // The same six-character rule as for gamescore. The raw string is shown when it is short
        // and passed through Calculations when it is longer. Both the earth label and the moon
        // label get the same text, and neither gets a prefix.
        if (totalterritory.Length <= 6)
        {
            totalterritoryLabel.text = totalterritory;
            moontotalterritoryLabel.text = totalterritory;
        }
        else
        {
            totalterritoryLabel.text = Calculations(totalterritory);
            moontotalterritoryLabel.text = Calculations(totalterritory);
        }

        // moonscore, moongamelevel and moonterritorytotal are not written anywhere in this method.
        // The moon labels therefore show whatever those keys already hold, formatted with the same
        // six-character rule and an "M " prefix.
        if (PlayerPrefs.GetString("moonscore").Length <= 6)
        {
            moonScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("moonscore"));
        }
        else
        {
            moonScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonscore"));
        }
        moongameLevelLabel.text = PlayerPrefs.GetInt("moongamelevel").ToString();
        // moonterritorytotal always goes through Calculations, whatever its length, unlike the
        // score labels. It is shown as "M <value>/Sec".
        moonterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("moonterritorytotal")) + "/Sec";

        // Zeroes the per-slot views, likes and dislikes for all 29 territories. The next loop
        // zeroes the matching total keys, which have a "total" prefix.
        for (int a = 0; a < 29; a++)
        {
            PlayerPrefs.SetString("territoriesBenifitViews" + a, "0");
            PlayerPrefs.SetString("territoriesBenifitLikes" + a, "0");
            PlayerPrefs.SetString("territoriesBenifitDisLikes" + a, "0");

        }
        for (int a = 0; a < 29; a++)
        {
            PlayerPrefs.SetString("totalterritoriesBenifitViews" + a, "0");
            PlayerPrefs.SetString("totalterritoriesBenifitLikes" + a, "0");
            PlayerPrefs.SetString("totalterritoriesBenifitDisLikes" + a, "0");

        }
        // Clears territoriesBenifitOldUser and the first-launch flags for both the earth and moon
        // tabs of each slot. TeritoryTabFirstLaunch was also cleared in the earlier loop, and the
        // final value is 0 either way.
        for (int a = 0; a < 29; a++)
        {
            PlayerPrefs.SetString("territoriesBenifitOldUser" + a, "0");
            PlayerPrefs.SetInt("TeritoryTabFirstLaunch" + a, 0);
            PlayerPrefs.SetInt("moonTeritoryTabFirstLaunch" + a, 0);
        }



        // These calls run after all price, benefit and label keys above are written.
        // commonlabelterritoryvalues and commonlabeloperationvalues are called again further down,
        // after the city data is cleared.
        FuntimerExtra();
        updateExtra();
        commonlabelterritoryvalues();
        commonlabeloperationvalues();

        // Hides every object in restartGameActive, whatever the length of the array; an empty
        // array simply skips the loop. restartGameDactive is then shown.
        for (int a = 0; a < restartGameActive.Length; a++)
        {
            restartGameActive[a].SetActive(false);

        }
        restartGameDactive.SetActive(true);

        // Switches the cheat button to its inactive object and closes the prestige popup. It then
        // opens resetgamepopUp, so this popup is active when the method returns.
        CheatBtnActive.SetActive(false);
        CheatBtnDeactive.SetActive(true);
        presstigePopUP.SetActive(false);
        resetgamepopUp.SetActive(true);

        // Zeroes a count key for each of 29 cities. The next block zeroes a matching TotalCount
        // key for each city. Keys are spelled out per city, so a city name must match exactly
        // across Count, TotalCount, the timer field, the CancelInvoke string and the saved slots
        // below.
        PlayerPrefs.SetInt("MoscowRussiaCount", 0);
        PlayerPrefs.SetInt("SanJoseCostaRicaCount", 0);
        PlayerPrefs.SetInt("LondonUnitedKingdomCount", 0);
        PlayerPrefs.SetInt("HavanaCubaCount", 0);
        PlayerPrefs.SetInt("AthensGreeceCount", 0);
        PlayerPrefs.SetInt("TokyoJapanCount", 0);
        PlayerPrefs.SetInt("SanFranciscoUSACount", 0);
        PlayerPrefs.SetInt("VancouverCanadaCount", 0);
        PlayerPrefs.SetInt("KingstonJamaicaCount", 0);
        PlayerPrefs.SetInt("DublinIrelandCount", 0);
        PlayerPrefs.SetInt("BronxNewYorkCount", 0);
        PlayerPrefs.SetInt("NewDelhiIndiaCount", 0);
        PlayerPrefs.SetInt("BerlinGermanyCount", 0);
        PlayerPrefs.SetInt("BaliIndonesiaCount", 0);
        PlayerPrefs.SetInt("ChristianiaDenmarkCount", 0);
        PlayerPrefs.SetInt("TarijaBoliviaCount", 0);
        PlayerPrefs.SetInt("HelsinkiFinlandCount", 0);
        PlayerPrefs.SetInt("DhakaBangladeshCount", 0);
        PlayerPrefs.SetInt("RomeItalyCount", 0);
        PlayerPrefs.SetInt("TijuanaMexicoCount", 0);
        PlayerPrefs.SetInt("KathmanduNepalCount", 0);
        PlayerPrefs.SetInt("KarachiPakistanCount", 0);
        PlayerPrefs.SetInt("GranadaSpainCount", 0);
        PlayerPrefs.SetInt("PhuketThailandCount", 0);
        PlayerPrefs.SetInt("CairoEgyptCount", 0);
        PlayerPrefs.SetInt("CavitePhillipinesCount", 0);
        PlayerPrefs.SetInt("CaracasVenezuelaCount", 0);
        PlayerPrefs.SetInt("TunisTunisiaCount", 0);
        PlayerPrefs.SetInt("MogadishuSomaliaCount", 0);
        PlayerPrefs.SetInt("MoscowRussiaTotalCount", 0);
        PlayerPrefs.SetInt("SanJoseCostaRicaTotalCount", 0);
        PlayerPrefs.SetInt("LondonUnitedKingdomTotalCount", 0);
        PlayerPrefs.SetInt("HavanaCubaTotalCount", 0);
        PlayerPrefs.SetInt("AthensGreeceTotalCount", 0);
        PlayerPrefs.SetInt("TokyoJapanTotalCount", 0);
        PlayerPrefs.SetInt("SanFranciscoUSATotalCount", 0);
        PlayerPrefs.SetInt("VancouverCanadaTotalCount", 0);
        PlayerPrefs.SetInt("KingstonJamaicaTotalCount", 0);
        PlayerPrefs.SetInt("DublinIrelandTotalCount", 0);
        PlayerPrefs.SetInt("BronxNewYorkTotalCount", 0);
        PlayerPrefs.SetInt("NewDelhiIndiaTotalCount", 0);
        PlayerPrefs.SetInt("BerlinGermanyTotalCount", 0);
        PlayerPrefs.SetInt("BaliIndonesiaTotalCount", 0);
        PlayerPrefs.SetInt("ChristianiaDenmarkTotalCount", 0);
        PlayerPrefs.SetInt("TarijaBoliviaTotalCount", 0);
        PlayerPrefs.SetInt("HelsinkiFinlandTotalCount", 0);
        PlayerPrefs.SetInt("DhakaBangladeshTotalCount", 0);
        PlayerPrefs.SetInt("RomeItalyTotalCount", 0);
        PlayerPrefs.SetInt("TijuanaMexicoTotalCount", 0);
        PlayerPrefs.SetInt("KathmanduNepalTotalCount", 0);
        PlayerPrefs.SetInt("KarachiPakistanTotalCount", 0);
        PlayerPrefs.SetInt("GranadaSpainTotalCount", 0);
        PlayerPrefs.SetInt("PhuketThailandTotalCount", 0);
        PlayerPrefs.SetInt("CairoEgyptTotalCount", 0);
        PlayerPrefs.SetInt("CavitePhillipinesTotalCount", 0);
        PlayerPrefs.SetInt("CaracasVenezuelaTotalCount", 0);
        PlayerPrefs.SetInt("TunisTunisiaTotalCount", 0);
        PlayerPrefs.SetInt("MogadishuSomaliaTotalCount", 0);
        // The in-memory timer fields for the same 29 cities are set to 0 here, alongside their
        // PlayerPrefs counts, so a running session does not keep the old timer values.
        MoscowRussiaTimer = 0;
        SanJoseCostaRicaTimer = 0;
        LondonUnitedKingdomTimer = 0;
        HavanaCubaTimer = 0;
        AthensGreeceTimer = 0;
        TokyoJapanTimer = 0;
        SanFranciscoUSATimer = 0;
        VancouverCanadaTimer = 0;
        KingstonJamaicaTimer = 0;
        DublinIrelandTimer = 0;
        BronxNewYorkTimer = 0;
        NewDelhiIndiaTimer = 0;
        BerlinGermanyTimer = 0;
        BaliIndonesiaTimer = 0;
        ChristianiaDenmarkTimer = 0;
        TarijaBoliviaTimer = 0;
        HelsinkiFinlandTimer = 0;
        DhakaBangladeshTimer = 0;
        RomeItalyTimer = 0;
        TijuanaMexicoTimer = 0;
        KathmanduNepalTimer = 0;
        KarachiPakistanTimer = 0;
        GranadaSpainTimer = 0;
        PhuketThailandTimer = 0;
        CairoEgyptTimer = 0;
        CavitePhillipinesTimer = 0;
        CaracasVenezuelaTimer = 0;
        TunisTunisiaTimer = 0;
        MogadishuSomaliaTimer = 0;
        // CancelInvoke(string) stops any pending Invoke or InvokeRepeating call of that method
        // name on this MonoBehaviour. Without these calls, a city callback scheduled before the
        // reset would still fire after it. The match is by string, so renaming a city method
        // without updating its string here leaves that callback scheduled.
        CancelInvoke("MoscowRussia");
        CancelInvoke("SanJoseCostaRica");
        CancelInvoke("LondonUnitedKingdom");
        CancelInvoke("HavanaCuba");
        CancelInvoke("AthensGreece");
        CancelInvoke("TokyoJapan");
        CancelInvoke("SanFranciscoUSA");
        CancelInvoke("VancouverCanada");
        CancelInvoke("KingstonJamaica");
        CancelInvoke("DublinIreland");
        CancelInvoke("BronxNewYork");
        CancelInvoke("NewDelhiIndia");
        CancelInvoke("BerlinGermany");
        CancelInvoke("BaliIndonesia");
        CancelInvoke("ChristianiaDenmark");
        CancelInvoke("TarijaBolivia");
        CancelInvoke("HelsinkiFinland");
        CancelInvoke("DhakaBangladesh");
        CancelInvoke("RomeItaly");
        CancelInvoke("TijuanaMexico");
        CancelInvoke("KathmanduNepal");
        CancelInvoke("KarachiPakistan");
        CancelInvoke("GranadaSpain");
        CancelInvoke("PhuketThailand");
        CancelInvoke("CairoEgypt");
        CancelInvoke("CavitePhillipines");
        CancelInvoke("CaracasVenezuela");
        CancelInvoke("TunisTunisia");
        CancelInvoke("MogadishuSomalia");

        // For each of the 29 cities, 20 saved slots (indices 0 to 19) are emptied: each slot's
        // SaveDesp and SaveName strings are set to string.Empty, and its CountStarValue is set to
        // 0.
        for (int i = 0; i < 20; i++)
        {
            PlayerPrefs.SetString("MoscowRussiaSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("MoscowRussiaSaveName" + i, string.Empty);
            PlayerPrefs.SetString("SanJoseCostaRicaSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("SanJoseCostaRicaSaveName" + i, string.Empty);
            PlayerPrefs.SetString("LondonUnitedKingdomSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("LondonUnitedKingdomSaveName" + i, string.Empty);
            PlayerPrefs.SetString("HavanaCubaSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("HavanaCubaSaveName" + i, string.Empty);
            PlayerPrefs.SetString("AthensGreeceSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("AthensGreeceSaveName" + i, string.Empty);
            PlayerPrefs.SetString("TokyoJapanSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("TokyoJapanSaveName" + i, string.Empty);
            PlayerPrefs.SetString("SanFranciscoUSASaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("SanFranciscoUSASaveName" + i, string.Empty);
            PlayerPrefs.SetString("VancouverCanadaSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("VancouverCanadaSaveName" + i, string.Empty);
            PlayerPrefs.SetString("KingstonJamaicaSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("KingstonJamaicaSaveName" + i, string.Empty);
            PlayerPrefs.SetString("DublinIrelandSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("DublinIrelandSaveName" + i, string.Empty);
            PlayerPrefs.SetString("BronxNewYorkSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("BronxNewYorkSaveName" + i, string.Empty);
            PlayerPrefs.SetString("NewDelhiIndiaSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("NewDelhiIndiaSaveName" + i, string.Empty);
            PlayerPrefs.SetString("BerlinGermanySaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("BerlinGermanySaveName" + i, string.Empty);
            PlayerPrefs.SetString("BaliIndonesiaSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("BaliIndonesiaSaveName" + i, string.Empty);
            PlayerPrefs.SetString("ChristianiaDenmarkSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("ChristianiaDenmarkSaveName" + i, string.Empty);
            PlayerPrefs.SetString("TarijaBoliviaSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("TarijaBoliviaSaveName" + i, string.Empty);
            PlayerPrefs.SetString("HelsinkiFinlandSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("HelsinkiFinlandSaveName" + i, string.Empty);
            PlayerPrefs.SetString("DhakaBangladeshSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("DhakaBangladeshSaveName" + i, string.Empty);
            PlayerPrefs.SetString("RomeItalySaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("RomeItalySaveName" + i, string.Empty);
            PlayerPrefs.SetString("TijuanaMexicoSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("TijuanaMexicoSaveName" + i, string.Empty);
            PlayerPrefs.SetString("KathmanduNepalSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("KathmanduNepalSaveName" + i, string.Empty);
            PlayerPrefs.SetString("KarachiPakistanSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("KarachiPakistanSaveName" + i, string.Empty);
            PlayerPrefs.SetString("GranadaSpainSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("GranadaSpainSaveName" + i, string.Empty);
            PlayerPrefs.SetString("PhuketThailandSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("PhuketThailandSaveName" + i, string.Empty);
            PlayerPrefs.SetString("CairoEgyptSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("CairoEgyptSaveName" + i, string.Empty);
            PlayerPrefs.SetString("CavitePhillipinesSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("CavitePhillipinesSaveName" + i, string.Empty);
            PlayerPrefs.SetString("CaracasVenezuelaSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("CaracasVenezuelaSaveName" + i, string.Empty);
            PlayerPrefs.SetString("TunisTunisiaSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("TunisTunisiaSaveName" + i, string.Empty);
            PlayerPrefs.SetString("MogadishuSomaliaSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("MogadishuSomaliaSaveName" + i, string.Empty);
            // Star values are cleared in the same loop as the names and descriptions, so all three
            // fields of a slot are reset together.
            PlayerPrefs.SetInt("MoscowRussiaCountStarValue" + i, 0);
            PlayerPrefs.SetInt("SanJoseCostaRicaCountStarValue" + i, 0);
            PlayerPrefs.SetInt("LondonUnitedKingdomCountStarValue" + i, 0);
            PlayerPrefs.SetInt("HavanaCubaCountStarValue" + i, 0);
            PlayerPrefs.SetInt("AthensGreeceCountStarValue" + i, 0);
            PlayerPrefs.SetInt("TokyoJapanCountStarValue" + i, 0);
            PlayerPrefs.SetInt("SanFranciscoUSACountStarValue" + i, 0);
            PlayerPrefs.SetInt("VancouverCanadaCountStarValue" + i, 0);
            PlayerPrefs.SetInt("KingstonJamaicaCountStarValue" + i, 0);
            PlayerPrefs.SetInt("DublinIrelandCountStarValue" + i, 0);
            PlayerPrefs.SetInt("BronxNewYorkCountStarValue" + i, 0);
            PlayerPrefs.SetInt("NewDelhiIndiaCountStarValue" + i, 0);
            PlayerPrefs.SetInt("BerlinGermanyCountStarValue" + i, 0);
            PlayerPrefs.SetInt("BaliIndonesiaCountStarValue" + i, 0);
            PlayerPrefs.SetInt("ChristianiaDenmarkCountStarValue" + i, 0);
            PlayerPrefs.SetInt("TarijaBoliviaCountStarValue" + i, 0);
            PlayerPrefs.SetInt("HelsinkiFinlandCountStarValue" + i, 0);
            PlayerPrefs.SetInt("DhakaBangladeshCountStarValue" + i, 0);
            PlayerPrefs.SetInt("RomeItalyCountStarValue" + i, 0);
            PlayerPrefs.SetInt("TijuanaMexicoCountStarValue" + i, 0);
            PlayerPrefs.SetInt("KathmanduNepalCountStarValue" + i, 0);
            PlayerPrefs.SetInt("KarachiPakistanCountStarValue" + i, 0);
            PlayerPrefs.SetInt("GranadaSpainCountStarValue" + i, 0);
            PlayerPrefs.SetInt("PhuketThailandCountStarValue" + i, 0);
            PlayerPrefs.SetInt("CairoEgyptCountStarValue" + i, 0);
            PlayerPrefs.SetInt("CavitePhillipinesCountStarValue" + i, 0);
            PlayerPrefs.SetInt("CaracasVenezuelaCountStarValue" + i, 0);
            PlayerPrefs.SetInt("TunisTunisiaCountStarValue" + i, 0);
            PlayerPrefs.SetInt("MogadishuSomaliaCountStarValue" + i, 0);
        }


        // Label refresh after the city data is cleared. The earth territory and operation methods
        // run a second time here, together with commonlabelterrotriesvalues and
        // commonlabeloperationMoonvalues, which this method calls only at this point.
        commonlabelterritoryvalues();
        commonlabelterrotriesvalues();
        commonlabeloperationvalues();
        commonlabeloperationMoonvalues();

        // Writes "0" to the unlock keys for slot 28 of reputation, territories and operations.
        // These are the only slot-specific Unlock keys written in this method.
        PlayerPrefs.SetString("UnlockreputationLevel28", "0");
        PlayerPrefs.SetString("UnlockterritoriesLevel28", "0");
        PlayerPrefs.SetString("UnlockoperationsLevel28", "0");
        // The missions icon is shown only when rewardfirsttime is exactly 1. Any other stored
        // value, including 0 for a missing key, hides it.
        if (PlayerPrefs.GetInt("rewardfirsttime") == 1)
        {
            missionsIcon.SetActive(true);
        }
        else
        {
            missionsIcon.SetActive(false);
        }
        // Clears spin2level and spin6level on every reset, outside the dontreset gate, unlike the
        // other spin counters above.
        PlayerPrefs.SetInt("spin2level", 0);
        PlayerPrefs.SetInt("spin6level", 0);
        // Hides all 29 notify objects again at this late point in the method. The earlier lock
        // loop hid them too, and they are hidden when the method returns.
        for (int i = 0; i < 29; i++)
        {
            TerritoryNotifyObjects[i].SetActive(false);
        }
        // Sets the stats-view flags for both earth and moon to 1 on every reset.
        PlayerPrefs.SetInt("viewforthestatsuser", 1);
        PlayerPrefs.SetInt("moonviewforthestatsuser", 1);
        // This block runs only while excuteonlyoncePrestige is 0, which is true for a missing key.
        // The flag is set to 1 at the end of the block, so only the first prestige reaches it.
        // Inside, each completedmissionN flag equal to 1 clears the task flags and completed
        // counters of a fixed set of later missions. The completedmissionN flags themselves are
        // not changed here.
        if (PlayerPrefs.GetInt("excuteonlyoncePrestige") == 0)
        {
            // Mission 1 clears the longest list: 24 pairs of a completedmissionXtaskY flag and a
            // completedNN counter, starting from mission 2 task 3. Each block further down clears
            // the tail of this same list that begins after its own mission.
            if (PlayerPrefs.GetInt("completedmission1") == 1)
            {
                PlayerPrefs.SetInt("completedmission2task3", 0);
                PlayerPrefs.SetInt("completed5", 0);
                PlayerPrefs.SetInt("completedmission3task2", 0);
                PlayerPrefs.SetInt("completed7", 0);
                PlayerPrefs.SetInt("completedmission4task1", 0);
                PlayerPrefs.SetInt("completed9", 0);
                PlayerPrefs.SetInt("completedmission5task1", 0);
                PlayerPrefs.SetInt("completed12", 0);
                PlayerPrefs.SetInt("completedmission5task3", 0);
                PlayerPrefs.SetInt("completed14", 0);
                PlayerPrefs.SetInt("completedmission9task2", 0);
                PlayerPrefs.SetInt("completed25", 0);
                PlayerPrefs.SetInt("completedmission11task3", 0);
                PlayerPrefs.SetInt("completed32", 0);
                PlayerPrefs.SetInt("completedmission12task3", 0);
                PlayerPrefs.SetInt("completed35", 0);
                PlayerPrefs.SetInt("completedmission17task3", 0);
                PlayerPrefs.SetInt("completed50", 0);
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task3", 0);
                PlayerPrefs.SetInt("completed59", 0);
                PlayerPrefs.SetInt("completedmission21task3", 0);
                PlayerPrefs.SetInt("completed62", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);

            }
            // When several completedmission flags are 1, their blocks write 0 to the same keys
            // again. The result is the same as running only the block of the lowest completed
            // mission.
            if (PlayerPrefs.GetInt("completedmission2") == 1)
            {
                PlayerPrefs.SetInt("completedmission3task2", 0);
                PlayerPrefs.SetInt("completed7", 0);
                PlayerPrefs.SetInt("completedmission4task1", 0);
                PlayerPrefs.SetInt("completed9", 0);
                PlayerPrefs.SetInt("completedmission5task1", 0);
                PlayerPrefs.SetInt("completed12", 0);
                PlayerPrefs.SetInt("completedmission5task3", 0);
                PlayerPrefs.SetInt("completed14", 0);
                PlayerPrefs.SetInt("completedmission9task2", 0);
                PlayerPrefs.SetInt("completed25", 0);
                PlayerPrefs.SetInt("completedmission11task3", 0);
                PlayerPrefs.SetInt("completed32", 0);
                PlayerPrefs.SetInt("completedmission12task3", 0);
                PlayerPrefs.SetInt("completed35", 0);
                PlayerPrefs.SetInt("completedmission17task3", 0);
                PlayerPrefs.SetInt("completed50", 0);
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task3", 0);
                PlayerPrefs.SetInt("completed59", 0);
                PlayerPrefs.SetInt("completedmission21task3", 0);
                PlayerPrefs.SetInt("completed62", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);

            }
            // Missions that share a block body clear the same keys. For example, missions 5 to 8
            // all start from mission 9 task 2, and missions 12 to 16 all start from mission 17
            // task 3.
            if (PlayerPrefs.GetInt("completedmission3") == 1)
            {
                PlayerPrefs.SetInt("completedmission4task1", 0);
                PlayerPrefs.SetInt("completed9", 0);
                PlayerPrefs.SetInt("completedmission5task1", 0);
                PlayerPrefs.SetInt("completed12", 0);
                PlayerPrefs.SetInt("completedmission5task3", 0);
                PlayerPrefs.SetInt("completed14", 0);
                PlayerPrefs.SetInt("completedmission9task2", 0);
                PlayerPrefs.SetInt("completed25", 0);
                PlayerPrefs.SetInt("completedmission11task3", 0);
                PlayerPrefs.SetInt("completed32", 0);
                PlayerPrefs.SetInt("completedmission12task3", 0);
                PlayerPrefs.SetInt("completed35", 0);
                PlayerPrefs.SetInt("completedmission17task3", 0);
                PlayerPrefs.SetInt("completed50", 0);
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task3", 0);
                PlayerPrefs.SetInt("completed59", 0);
                PlayerPrefs.SetInt("completedmission21task3", 0);
                PlayerPrefs.SetInt("completed62", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);

            }
            if (PlayerPrefs.GetInt("completedmission4") == 1)
            {
                PlayerPrefs.SetInt("completedmission5task1", 0);
                PlayerPrefs.SetInt("completed12", 0);
                PlayerPrefs.SetInt("completedmission5task3", 0);
                PlayerPrefs.SetInt("completed14", 0);
                PlayerPrefs.SetInt("completedmission9task2", 0);
                PlayerPrefs.SetInt("completed25", 0);
                PlayerPrefs.SetInt("completedmission11task3", 0);
                PlayerPrefs.SetInt("completed32", 0);
                PlayerPrefs.SetInt("completedmission12task3", 0);
                PlayerPrefs.SetInt("completed35", 0);
                PlayerPrefs.SetInt("completedmission17task3", 0);
                PlayerPrefs.SetInt("completed50", 0);
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task3", 0);
                PlayerPrefs.SetInt("completed59", 0);
                PlayerPrefs.SetInt("completedmission21task3", 0);
                PlayerPrefs.SetInt("completed62", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);

            }
            // Clears the pairs from mission 9 task 2 onward. The next three blocks, for missions
            // 6, 7 and 8, clear the same keys.
            if (PlayerPrefs.GetInt("completedmission5") == 1)
            {
                PlayerPrefs.SetInt("completedmission9task2", 0);
                PlayerPrefs.SetInt("completed25", 0);
                PlayerPrefs.SetInt("completedmission11task3", 0);
                PlayerPrefs.SetInt("completed32", 0);
                PlayerPrefs.SetInt("completedmission12task3", 0);
                PlayerPrefs.SetInt("completed35", 0);
                PlayerPrefs.SetInt("completedmission17task3", 0);
                PlayerPrefs.SetInt("completed50", 0);
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task3", 0);
                PlayerPrefs.SetInt("completed59", 0);
                PlayerPrefs.SetInt("completedmission21task3", 0);
                PlayerPrefs.SetInt("completed62", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);

            }
            if (PlayerPrefs.GetInt("completedmission6") == 1)
            {
                PlayerPrefs.SetInt("completedmission9task2", 0);
                PlayerPrefs.SetInt("completed25", 0);
                PlayerPrefs.SetInt("completedmission11task3", 0);
                PlayerPrefs.SetInt("completed32", 0);
                PlayerPrefs.SetInt("completedmission12task3", 0);
                PlayerPrefs.SetInt("completed35", 0);
                PlayerPrefs.SetInt("completedmission17task3", 0);
                PlayerPrefs.SetInt("completed50", 0);
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task3", 0);
                PlayerPrefs.SetInt("completed59", 0);
                PlayerPrefs.SetInt("completedmission21task3", 0);
                PlayerPrefs.SetInt("completed62", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);

            }
            if (PlayerPrefs.GetInt("completedmission7") == 1)
            {
                PlayerPrefs.SetInt("completedmission9task2", 0);
                PlayerPrefs.SetInt("completed25", 0);
                PlayerPrefs.SetInt("completedmission11task3", 0);
                PlayerPrefs.SetInt("completed32", 0);
                PlayerPrefs.SetInt("completedmission12task3", 0);
                PlayerPrefs.SetInt("completed35", 0);
                PlayerPrefs.SetInt("completedmission17task3", 0);
                PlayerPrefs.SetInt("completed50", 0);
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task3", 0);
                PlayerPrefs.SetInt("completed59", 0);
                PlayerPrefs.SetInt("completedmission21task3", 0);
                PlayerPrefs.SetInt("completed62", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);

            }
            if (PlayerPrefs.GetInt("completedmission8") == 1)
            {
                PlayerPrefs.SetInt("completedmission9task2", 0);
                PlayerPrefs.SetInt("completed25", 0);
                PlayerPrefs.SetInt("completedmission11task3", 0);
                PlayerPrefs.SetInt("completed32", 0);
                PlayerPrefs.SetInt("completedmission12task3", 0);
                PlayerPrefs.SetInt("completed35", 0);
                PlayerPrefs.SetInt("completedmission17task3", 0);
                PlayerPrefs.SetInt("completed50", 0);
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task3", 0);
                PlayerPrefs.SetInt("completed59", 0);
                PlayerPrefs.SetInt("completedmission21task3", 0);
                PlayerPrefs.SetInt("completed62", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);

            }
            // From mission 9 the cleared list starts at mission 11 task 3. Mission 10 clears the
            // same list.
            if (PlayerPrefs.GetInt("completedmission9") == 1)
            {
                PlayerPrefs.SetInt("completedmission11task3", 0);
                PlayerPrefs.SetInt("completed32", 0);
                PlayerPrefs.SetInt("completedmission12task3", 0);
                PlayerPrefs.SetInt("completed35", 0);
                PlayerPrefs.SetInt("completedmission17task3", 0);
                PlayerPrefs.SetInt("completed50", 0);
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task3", 0);
                PlayerPrefs.SetInt("completed59", 0);
                PlayerPrefs.SetInt("completedmission21task3", 0);
                PlayerPrefs.SetInt("completed62", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);

            }
            if (PlayerPrefs.GetInt("completedmission10") == 1)
            {
                PlayerPrefs.SetInt("completedmission11task3", 0);
                PlayerPrefs.SetInt("completed32", 0);
                PlayerPrefs.SetInt("completedmission12task3", 0);
                PlayerPrefs.SetInt("completed35", 0);
                PlayerPrefs.SetInt("completedmission17task3", 0);
                PlayerPrefs.SetInt("completed50", 0);
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task3", 0);
                PlayerPrefs.SetInt("completed59", 0);
                PlayerPrefs.SetInt("completedmission21task3", 0);
                PlayerPrefs.SetInt("completed62", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);

            }
            // Mission 11 starts at mission 12 task 3. Mission 12 and the blocks through mission 16
            // start one pair later, at mission 17 task 3.
            if (PlayerPrefs.GetInt("completedmission11") == 1)
            {
                PlayerPrefs.SetInt("completedmission12task3", 0);
                PlayerPrefs.SetInt("completed35", 0);
                PlayerPrefs.SetInt("completedmission17task3", 0);
                PlayerPrefs.SetInt("completed50", 0);
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task3", 0);
                PlayerPrefs.SetInt("completed59", 0);
                PlayerPrefs.SetInt("completedmission21task3", 0);
                PlayerPrefs.SetInt("completed62", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);

            }
            if (PlayerPrefs.GetInt("completedmission12") == 1)
            {
                PlayerPrefs.SetInt("completedmission17task3", 0);
                PlayerPrefs.SetInt("completed50", 0);
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task3", 0);
                PlayerPrefs.SetInt("completed59", 0);
                PlayerPrefs.SetInt("completedmission21task3", 0);
                PlayerPrefs.SetInt("completed62", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);

            }
            if (PlayerPrefs.GetInt("completedmission13") == 1)
            {
                PlayerPrefs.SetInt("completedmission17task3", 0);
                PlayerPrefs.SetInt("completed50", 0);
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task3", 0);
                PlayerPrefs.SetInt("completed59", 0);
                PlayerPrefs.SetInt("completedmission21task3", 0);
                PlayerPrefs.SetInt("completed62", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);

            }
            if (PlayerPrefs.GetInt("completedmission14") == 1)
            {
                PlayerPrefs.SetInt("completedmission17task3", 0);
                PlayerPrefs.SetInt("completed50", 0);
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task3", 0);
                PlayerPrefs.SetInt("completed59", 0);
                PlayerPrefs.SetInt("completedmission21task3", 0);
                PlayerPrefs.SetInt("completed62", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);

            }
            if (PlayerPrefs.GetInt("completedmission15") == 1)
            {
                PlayerPrefs.SetInt("completedmission17task3", 0);
                PlayerPrefs.SetInt("completed50", 0);
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task3", 0);
                PlayerPrefs.SetInt("completed59", 0);
                PlayerPrefs.SetInt("completedmission21task3", 0);
                PlayerPrefs.SetInt("completed62", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);

            }
            if (PlayerPrefs.GetInt("completedmission16") == 1)
            {
                PlayerPrefs.SetInt("completedmission17task3", 0);
                PlayerPrefs.SetInt("completed50", 0);
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task3", 0);
                PlayerPrefs.SetInt("completed59", 0);
                PlayerPrefs.SetInt("completedmission21task3", 0);
                PlayerPrefs.SetInt("completed62", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);

            }
            // Missions 17 and 18 both start clearing at mission 19 task 1 and completed54.
            if (PlayerPrefs.GetInt("completedmission17") == 1)
            {
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task3", 0);
                PlayerPrefs.SetInt("completed59", 0);
                PlayerPrefs.SetInt("completedmission21task3", 0);
                PlayerPrefs.SetInt("completed62", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);

            }
            if (PlayerPrefs.GetInt("completedmission18") == 1)
            {
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task3", 0);
                PlayerPrefs.SetInt("completed59", 0);
                PlayerPrefs.SetInt("completedmission21task3", 0);
                PlayerPrefs.SetInt("completed62", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);

            }
            // Mission 19 starts at mission 20 task 3, and mission 20 starts at mission 21 task 3.
            if (PlayerPrefs.GetInt("completedmission19") == 1)
            {
                PlayerPrefs.SetInt("completedmission20task3", 0);
                PlayerPrefs.SetInt("completed59", 0);
                PlayerPrefs.SetInt("completedmission21task3", 0);
                PlayerPrefs.SetInt("completed62", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);

            }
            if (PlayerPrefs.GetInt("completedmission20") == 1)
            {
                PlayerPrefs.SetInt("completedmission21task3", 0);
                PlayerPrefs.SetInt("completed62", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);

            }
            // Missions 21 and 22 both start at mission 23 task 2 and completed67. Mission 23
            // starts one pair later.
            if (PlayerPrefs.GetInt("completedmission21") == 1)
            {
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);

            }
            if (PlayerPrefs.GetInt("completedmission22") == 1)
            {
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);

            }
            if (PlayerPrefs.GetInt("completedmission23") == 1)
            {
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);

            }
            // Missions 24 to 27 all start at mission 28 task 2 and completed82.
            if (PlayerPrefs.GetInt("completedmission24") == 1)
            {
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);

            }
            if (PlayerPrefs.GetInt("completedmission25") == 1)
            {
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);

            }
            if (PlayerPrefs.GetInt("completedmission26") == 1)
            {
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);

            }
            if (PlayerPrefs.GetInt("completedmission27") == 1)
            {
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);

            }
            // Mission 28 starts at mission 29 task 2. Missions 29 to 31 all start at mission 32
            // task 2.
            if (PlayerPrefs.GetInt("completedmission28") == 1)
            {
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);

            }
            if (PlayerPrefs.GetInt("completedmission29") == 1)
            {
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);

            }
            if (PlayerPrefs.GetInt("completedmission30") == 1)
            {
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);

            }
            if (PlayerPrefs.GetInt("completedmission31") == 1)
            {
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);

            }
            // Mission 32 clears from mission 33 task 2 onward; its own tasks 2 and 3 are cleared
            // only by the lower missions' blocks.
            if (PlayerPrefs.GetInt("completedmission32") == 1)
            {
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);

            }
            if (PlayerPrefs.GetInt("completedmission33") == 1)
            {
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);

            }
            // The lists shrink to the last few pairs. With only completedmission35 at 1, the block
            // clears completedmission36task3, completed107, completedmission37task2 and
            // completed109, which is four keys.
            if (PlayerPrefs.GetInt("completedmission34") == 1)
            {
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);

            }
            if (PlayerPrefs.GetInt("completedmission35") == 1)
            {
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);

            }
            // Mission 36 clears only the last pair, mission 37 task 2 and completed109. No block
            // is keyed on completedmission37.
            if (PlayerPrefs.GetInt("completedmission36") == 1)
            {
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);

            }
            // Set last, after every mission check, so the whole block runs once on the first
            // prestige, and each later call of resetGame skips it.
            PlayerPrefs.SetInt("excuteonlyoncePrestige", 1);
        }
    }
}
