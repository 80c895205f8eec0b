/*
 * Rebuilds the stored reputation prices of 29 tiers from how far each tier has been bought, then
 * reopens the tier locks that those levels earn. checkforreputation reads each tier's click
 * counter from PlayerPrefs and rewrites that tier's "reputationPriceN" string in place. Each
 * level's multiplier is applied to whatever value the key holds at that moment, so the prices must
 * already hold their start values when it runs. checkforreputationonlyonce calls it first, then
 * walks reputationClickKey and sets "reputationlockN" for each tier whose predecessor reached its
 * last level. All state lives in PlayerPrefs, and prices are kept as decimal strings parsed as
 * BigInteger so they can grow past any fixed-width integer.
 */
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Each tier has one if/else-if chain on its counter that picks a single rewrite. A counter
    /// that matches no branch, such as a negative value or one above the top level, leaves that
    /// price untouched. An unset counter reads as 0 through GetInt's default. Tiers run in a fixed
    /// order from price0 to price28, and each rewrite is written back before the next tier is read.
    /// If one Parse throws, the tiers already handled keep their new values and the rest keep their
    /// old ones.
    /// </summary>
    private void checkforreputation()
    {
        // The first tier has only two levels, so its top level is 2, not 3 as for every other tier
        // in this method. It also has no 2.5x step.
        if (PlayerPrefs.GetInt("StudentClick") == 2)
        {
            // At the top level the number is replaced by "-" without any Parse, so a tier whose
            // key already holds "-" still passes through this branch on a second call. The other
            // branches parse the key, and BigInteger.Parse throws FormatException on "-", so those
            // branches need a number stored.
            PlayerPrefs.SetString("reputationPrice0", "-");
        }
        else if (PlayerPrefs.GetInt("StudentClick") == 1)
        {
            // Level 1 doubles the stored value, so a start price of 150 becomes 300. Because the
            // stored value is the input, running this twice without restoring the start value
            // gives 600.
            BigInteger repfinal1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0")) * 2;
            PlayerPrefs.SetString("reputationPrice0", repfinal1.ToString());
        }
        else if (PlayerPrefs.GetInt("StudentClick") == 0)
        {
            // Level 0 parses and writes the same number back. This changes nothing for a plain
            // digit string, but forms Parse accepts, such as "007" or " 42 ", come back as "7" and
            // "42". An empty or non-numeric string makes Parse throw here, which is also what an
            // unset price key gives, since GetString then returns an empty string.
            BigInteger repfinal2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0"));
            PlayerPrefs.SetString("reputationPrice0", repfinal2.ToString());
        }

        // From this tier on there are three levels, with 3 as the top level that writes "-". Each
        // tier below uses the same counter-to-rewrite rule with its own click key and price slot.
        if (PlayerPrefs.GetInt("JunkieClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice1", "-");
        }
        else if (PlayerPrefs.GetInt("JunkieClick") == 2)
        {
            // Level 2 is a 2.5x step done in whole numbers: multiply by 25, then divide by 10. For
            // example, 400 × 25 = 10000, and 10000 / 10 = 1000.
            BigInteger repfinal1 = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")), BigInteger.Parse("25")));
            // BigInteger.Divide truncates toward zero, so any half is dropped: 7 × 25 = 175, and
            // 175 / 10 = 17, not 17.5. Multiplying before dividing keeps the loss below one unit,
            // whereas dividing first would turn 7 into 0.
            BigInteger repfinal2 = BigInteger.Divide(repfinal1, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice1", repfinal2.ToString());
        }
        else if (PlayerPrefs.GetInt("JunkieClick") == 1)
        {
            // Level 1 is a plain doubling, as in the first tier. Level 2 does not also apply this
            // doubling, so with a start price of 400, level 1 gives 800 and level 2 gives 1000.
            BigInteger repfinal3 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")) * 2;
            PlayerPrefs.SetString("reputationPrice1", repfinal3.ToString());
        }
        else if (PlayerPrefs.GetInt("JunkieClick") == 0)
        {
            // Level 0 only round-trips the value through Parse, as for the first tier, and throws
            // if the stored string is not an integer.
            BigInteger repfinal4 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
            PlayerPrefs.SetString("reputationPrice1", repfinal4.ToString());
        }

        // LocalHippyClick drives reputationPrice2 with the same four-way rule: 3 writes "-", 2
        // multiplies by 25 and divides by 10, 1 doubles, and 0 rewrites the value unchanged.
        if (PlayerPrefs.GetInt("LocalHippyClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice2", "-");
        }
        else if (PlayerPrefs.GetInt("LocalHippyClick") == 2)
        {
            // For example, a stored 1235 gives 1235 × 25 = 30875, and 30875 / 10 = 3087 with the
            // half dropped.
            BigInteger repfinal1 = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")), BigInteger.Parse("25")));
            BigInteger repfinal2 = BigInteger.Divide(repfinal1, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice2", repfinal2.ToString());
        }
        else if (PlayerPrefs.GetInt("LocalHippyClick") == 1)
        {
            // For example, a stored 1235 doubles to 2470.
            BigInteger repfinal1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")) * 2;
            PlayerPrefs.SetString("reputationPrice2", repfinal1.ToString());
        }
        else if (PlayerPrefs.GetInt("LocalHippyClick") == 0)
        {
            BigInteger repfinal2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
            PlayerPrefs.SetString("reputationPrice2", repfinal2.ToString());
        }

        // InternClick drives reputationPrice3 with the same rule: "-" at 3, 2.5x truncated at 2,
        // doubled at 1, and unchanged at 0.
        if (PlayerPrefs.GetInt("InternClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice3", "-");
        }
        else if (PlayerPrefs.GetInt("InternClick") == 2)
        {
            // The product is built before the division, so even very large prices keep every digit
            // until the final truncation.
            BigInteger repfinal1 = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")), BigInteger.Parse("25")));
            BigInteger repfinal2 = BigInteger.Divide(repfinal1, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice3", repfinal2.ToString());
        }
        else if (PlayerPrefs.GetInt("InternClick") == 1)
        {
            BigInteger repfinal1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")) * 2;
            PlayerPrefs.SetString("reputationPrice3", repfinal1.ToString());
        }
        else if (PlayerPrefs.GetInt("InternClick") == 0)
        {
            BigInteger repfinal2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));
            PlayerPrefs.SetString("reputationPrice3", repfinal2.ToString());
        }

        // RunnerClick drives reputationPrice4 with the same rule.
        if (PlayerPrefs.GetInt("RunnerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice4", "-");
        }
        else if (PlayerPrefs.GetInt("RunnerClick") == 2)
        {
            // For small prices the truncation is visible: 9 × 25 = 225, and 225 / 10 = 22.
            BigInteger repfinal1 = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4")), BigInteger.Parse("25")));
            BigInteger repfinal2 = BigInteger.Divide(repfinal1, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice4", repfinal2.ToString());
        }
        else if (PlayerPrefs.GetInt("RunnerClick") == 1)
        {
            BigInteger repfinal1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4")) * 2;
            PlayerPrefs.SetString("reputationPrice4", repfinal1.ToString());
        }
        else if (PlayerPrefs.GetInt("RunnerClick") == 0)
        {
            BigInteger repfinal2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"));
            PlayerPrefs.SetString("reputationPrice4", repfinal2.ToString());
        }

        // ThrusterClick drives reputationPrice5 with the same rule.
        if (PlayerPrefs.GetInt("ThrusterClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice5", "-");
        }
        else if (PlayerPrefs.GetInt("ThrusterClick") == 2)
        {
            BigInteger repfinal1 = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")), BigInteger.Parse("25")));
            BigInteger repfinal2 = BigInteger.Divide(repfinal1, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice5", repfinal2.ToString());
        }
        else if (PlayerPrefs.GetInt("ThrusterClick") == 1)
        {
            // Doubling a BigInteger cannot overflow, so a price of 2^70 becomes 2^71 without
            // wrapping.
            BigInteger repfinal1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")) * 2;
            PlayerPrefs.SetString("reputationPrice5", repfinal1.ToString());
        }
        else if (PlayerPrefs.GetInt("ThrusterClick") == 0)
        {
            BigInteger repfinal2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"));
            PlayerPrefs.SetString("reputationPrice5", repfinal2.ToString());
        }

        // DeliveryBoyClick drives reputationPrice6 with the same rule.
        if (PlayerPrefs.GetInt("DeliveryBoyClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice6", "-");
        }
        else if (PlayerPrefs.GetInt("DeliveryBoyClick") == 2)
        {
            // Truncation toward zero also applies to a negative stored value: -7 × 25 = -175, and
            // -175 / 10 = -17.
            BigInteger repfinal1 = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6")), BigInteger.Parse("25")));
            BigInteger repfinal2 = BigInteger.Divide(repfinal1, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice6", repfinal2.ToString());
        }
        else if (PlayerPrefs.GetInt("DeliveryBoyClick") == 1)
        {
            BigInteger repfinal1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6")) * 2;
            PlayerPrefs.SetString("reputationPrice6", repfinal1.ToString());
        }
        else if (PlayerPrefs.GetInt("DeliveryBoyClick") == 0)
        {
            BigInteger repfinal2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6"));
            PlayerPrefs.SetString("reputationPrice6", repfinal2.ToString());
        }

        // CandymanClick drives reputationPrice7 with the same rule.
        if (PlayerPrefs.GetInt("CandymanClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice7", "-");
        }
        else if (PlayerPrefs.GetInt("CandymanClick") == 2)
        {
            BigInteger repfinal1 = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")), BigInteger.Parse("25")));
            BigInteger repfinal2 = BigInteger.Divide(repfinal1, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice7", repfinal2.ToString());
        }
        else if (PlayerPrefs.GetInt("CandymanClick") == 1)
        {
            BigInteger repfinal1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")) * 2;
            PlayerPrefs.SetString("reputationPrice7", repfinal1.ToString());
        }
        else if (PlayerPrefs.GetInt("CandymanClick") == 0)
        {
            BigInteger repfinal2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"));
            PlayerPrefs.SetString("reputationPrice7", repfinal2.ToString());
        }

        // PusherClick drives reputationPrice8 with the same rule.
        if (PlayerPrefs.GetInt("PusherClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice8", "-");
        }
        else if (PlayerPrefs.GetInt("PusherClick") == 2)
        {
            // For example, 20 × 25 = 500, and 500 / 10 = 50, which is exact, so nothing is lost.
            BigInteger repfinal1 = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")), BigInteger.Parse("25")));
            BigInteger repfinal2 = BigInteger.Divide(repfinal1, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice8", repfinal2.ToString());
        }
        else if (PlayerPrefs.GetInt("PusherClick") == 1)
        {
            BigInteger repfinal1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")) * 2;
            PlayerPrefs.SetString("reputationPrice8", repfinal1.ToString());
        }
        else if (PlayerPrefs.GetInt("PusherClick") == 0)
        {
            BigInteger repfinal2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));
            PlayerPrefs.SetString("reputationPrice8", repfinal2.ToString());
        }

        // BagmanClick drives reputationPrice9 with the same rule.
        if (PlayerPrefs.GetInt("BagmanClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice9", "-");
        }
        else if (PlayerPrefs.GetInt("BagmanClick") == 2)
        {
            BigInteger repfinal1 = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")), BigInteger.Parse("25")));
            BigInteger repfinal2 = BigInteger.Divide(repfinal1, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice9", repfinal2.ToString());
        }
        else if (PlayerPrefs.GetInt("BagmanClick") == 1)
        {
            BigInteger repfinal1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")) * 2;
            PlayerPrefs.SetString("reputationPrice9", repfinal1.ToString());
        }
        else if (PlayerPrefs.GetInt("BagmanClick") == 0)
        {
            BigInteger repfinal2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
            PlayerPrefs.SetString("reputationPrice9", repfinal2.ToString());
        }

        // SchwagDealerClick drives reputationPrice10 with the same rule. This is the first
        // two-digit slot number, and the key is built literally, so it reads "reputationPrice10".
        if (PlayerPrefs.GetInt("SchwagDealerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice10", "-");
        }
        else if (PlayerPrefs.GetInt("SchwagDealerClick") == 2)
        {
            BigInteger repfinal1 = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")), BigInteger.Parse("25")));
            BigInteger repfinal2 = BigInteger.Divide(repfinal1, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice10", repfinal2.ToString());
        }
        else if (PlayerPrefs.GetInt("SchwagDealerClick") == 1)
        {
            BigInteger repfinal1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")) * 2;
            PlayerPrefs.SetString("reputationPrice10", repfinal1.ToString());
        }
        else if (PlayerPrefs.GetInt("SchwagDealerClick") == 0)
        {
            BigInteger repfinal2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
            PlayerPrefs.SetString("reputationPrice10", repfinal2.ToString());
        }

        // StreetCornerSalesmanClick drives reputationPrice11 with the same rule.
        if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice11", "-");
        }
        else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 2)
        {
            BigInteger repfinal1 = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")), BigInteger.Parse("25")));
            BigInteger repfinal2 = BigInteger.Divide(repfinal1, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice11", repfinal2.ToString());
        }
        else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 1)
        {
            BigInteger repfinal1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")) * 2;
            PlayerPrefs.SetString("reputationPrice11", repfinal1.ToString());
        }
        else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 0)
        {
            BigInteger repfinal2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
            PlayerPrefs.SetString("reputationPrice11", repfinal2.ToString());
        }

        // EliteSalesmanClick drives reputationPrice12 with the same rule.
        if (PlayerPrefs.GetInt("EliteSalesmanClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice12", "-");
        }
        else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 2)
        {
            BigInteger repfinal1 = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")), BigInteger.Parse("25")));
            BigInteger repfinal2 = BigInteger.Divide(repfinal1, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice12", repfinal2.ToString());
        }
        else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 1)
        {
            BigInteger repfinal1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")) * 2;
            PlayerPrefs.SetString("reputationPrice12", repfinal1.ToString());
        }
        else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 0)
        {
            BigInteger repfinal2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
            PlayerPrefs.SetString("reputationPrice12", repfinal2.ToString());
        }

        // FriendlyStrangerClick drives reputationPrice13 with the same rule.
        if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice13", "-");
        }
        else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 2)
        {
            BigInteger repfinal1 = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")), BigInteger.Parse("25")));
            BigInteger repfinal2 = BigInteger.Divide(repfinal1, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice13", repfinal2.ToString());
        }
        else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 1)
        {
            BigInteger repfinal1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")) * 2;
            PlayerPrefs.SetString("reputationPrice13", repfinal1.ToString());
        }
        else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 0)
        {
            BigInteger repfinal2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
            PlayerPrefs.SetString("reputationPrice13", repfinal2.ToString());
        }

        // SmallTimeGrowerClick drives reputationPrice14 with the same rule.
        if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice14", "-");
        }
        else if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 2)
        {
            BigInteger repfinal1 = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")), BigInteger.Parse("25")));
            BigInteger repfinal2 = BigInteger.Divide(repfinal1, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice14", repfinal2.ToString());
        }
        else if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 1)
        {
            BigInteger repfinal1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")) * 2;
            PlayerPrefs.SetString("reputationPrice14", repfinal1.ToString());
        }
        else if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 0)
        {
            BigInteger repfinal2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
            PlayerPrefs.SetString("reputationPrice14", repfinal2.ToString());
        }

        // EliteGrowerClick drives reputationPrice15 with the same rule.
        if (PlayerPrefs.GetInt("EliteGrowerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice15", "-");
        }
        else if (PlayerPrefs.GetInt("EliteGrowerClick") == 2)
        {
            BigInteger repfinal1 = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")), BigInteger.Parse("25")));
            BigInteger repfinal2 = BigInteger.Divide(repfinal1, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice15", repfinal2.ToString());
        }
        else if (PlayerPrefs.GetInt("EliteGrowerClick") == 1)
        {
            BigInteger repfinal1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")) * 2;
            PlayerPrefs.SetString("reputationPrice15", repfinal1.ToString());
        }
        else if (PlayerPrefs.GetInt("EliteGrowerClick") == 0)
        {
            BigInteger repfinal2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));
            PlayerPrefs.SetString("reputationPrice15", repfinal2.ToString());
        }

        // HustlerClick drives reputationPrice16 with the same rule.
        if (PlayerPrefs.GetInt("HustlerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice16", "-");
        }
        else if (PlayerPrefs.GetInt("HustlerClick") == 2)
        {
            // For example, 1001 × 25 = 25025, and 25025 / 10 = 2502.
            BigInteger repfinal1 = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")), BigInteger.Parse("25")));
            BigInteger repfinal2 = BigInteger.Divide(repfinal1, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice16", repfinal2.ToString());
        }
        else if (PlayerPrefs.GetInt("HustlerClick") == 1)
        {
            BigInteger repfinal1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")) * 2;
            PlayerPrefs.SetString("reputationPrice16", repfinal1.ToString());
        }
        else if (PlayerPrefs.GetInt("HustlerClick") == 0)
        {
            BigInteger repfinal2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));
            PlayerPrefs.SetString("reputationPrice16", repfinal2.ToString());
        }

        // EnterprenurClick drives reputationPrice17 with the same rule, and the key must be
        // spelled exactly as stored.
        if (PlayerPrefs.GetInt("EnterprenurClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice17", "-");
        }
        else if (PlayerPrefs.GetInt("EnterprenurClick") == 2)
        {
            BigInteger repfinal1 = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")), BigInteger.Parse("25")));
            BigInteger repfinal2 = BigInteger.Divide(repfinal1, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice17", repfinal2.ToString());
        }
        else if (PlayerPrefs.GetInt("EnterprenurClick") == 1)
        {
            BigInteger repfinal1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")) * 2;
            PlayerPrefs.SetString("reputationPrice17", repfinal1.ToString());
        }
        else if (PlayerPrefs.GetInt("EnterprenurClick") == 0)
        {
            BigInteger repfinal2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
            PlayerPrefs.SetString("reputationPrice17", repfinal2.ToString());
        }

        // VeteranClick drives reputationPrice18 with the same rule.
        if (PlayerPrefs.GetInt("VeteranClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice18", "-");
        }
        else if (PlayerPrefs.GetInt("VeteranClick") == 2)
        {
            BigInteger repfinal1 = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")), BigInteger.Parse("25")));
            BigInteger repfinal2 = BigInteger.Divide(repfinal1, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice18", repfinal2.ToString());
        }
        else if (PlayerPrefs.GetInt("VeteranClick") == 1)
        {
            BigInteger repfinal1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")) * 2;
            PlayerPrefs.SetString("reputationPrice18", repfinal1.ToString());
        }
        else if (PlayerPrefs.GetInt("VeteranClick") == 0)
        {
            BigInteger repfinal2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18"));
            PlayerPrefs.SetString("reputationPrice18", repfinal2.ToString());
        }

        // WeedConnoisseurClick drives reputationPrice19 with the same rule.
        if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice19", "-");
        }
        else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 2)
        {
            BigInteger repfinal1 = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")), BigInteger.Parse("25")));
            BigInteger repfinal2 = BigInteger.Divide(repfinal1, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice19", repfinal2.ToString());
        }
        else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 1)
        {
            BigInteger repfinal1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")) * 2;
            PlayerPrefs.SetString("reputationPrice19", repfinal1.ToString());
        }
        else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 0)
        {
            BigInteger repfinal2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));
            PlayerPrefs.SetString("reputationPrice19", repfinal2.ToString());
        }

        // HighRollerClick drives reputationPrice20 with the same rule.
        if (PlayerPrefs.GetInt("HighRollerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice20", "-");
        }
        else if (PlayerPrefs.GetInt("HighRollerClick") == 2)
        {
            BigInteger repfinal1 = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")), BigInteger.Parse("25")));
            BigInteger repfinal2 = BigInteger.Divide(repfinal1, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice20", repfinal2.ToString());
        }
        else if (PlayerPrefs.GetInt("HighRollerClick") == 1)
        {
            BigInteger repfinal1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")) * 2;
            PlayerPrefs.SetString("reputationPrice20", repfinal1.ToString());
        }
        else if (PlayerPrefs.GetInt("HighRollerClick") == 0)
        {
            BigInteger repfinal2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));
            PlayerPrefs.SetString("reputationPrice20", repfinal2.ToString());
        }

        // ProfessionalClick drives reputationPrice21 with the same rule.
        if (PlayerPrefs.GetInt("ProfessionalClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice21", "-");
        }
        else if (PlayerPrefs.GetInt("ProfessionalClick") == 2)
        {
            BigInteger repfinal1 = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")), BigInteger.Parse("25")));
            BigInteger repfinal2 = BigInteger.Divide(repfinal1, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice21", repfinal2.ToString());
        }
        else if (PlayerPrefs.GetInt("ProfessionalClick") == 1)
        {
            BigInteger repfinal1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")) * 2;
            PlayerPrefs.SetString("reputationPrice21", repfinal1.ToString());
        }
        else if (PlayerPrefs.GetInt("ProfessionalClick") == 0)
        {
            BigInteger repfinal2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
            PlayerPrefs.SetString("reputationPrice21", repfinal2.ToString());
        }

        // MainstreamSellerClick drives reputationPrice22 with the same rule.
        if (PlayerPrefs.GetInt("MainstreamSellerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice22", "-");
        }
        else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 2)
        {
            BigInteger repfinal1 = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")), BigInteger.Parse("25")));
            BigInteger repfinal2 = BigInteger.Divide(repfinal1, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice22", repfinal2.ToString());
        }
        else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 1)
        {
            BigInteger repfinal1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")) * 2;
            PlayerPrefs.SetString("reputationPrice22", repfinal1.ToString());
        }
        else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 0)
        {
            BigInteger repfinal2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
            PlayerPrefs.SetString("reputationPrice22", repfinal2.ToString());
        }

        // DrugTraffickerClick drives reputationPrice23 with the same rule.
        if (PlayerPrefs.GetInt("DrugTraffickerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice23", "-");
        }
        else if (PlayerPrefs.GetInt("DrugTraffickerClick") == 2)
        {
            BigInteger repfinal1 = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")), BigInteger.Parse("25")));
            BigInteger repfinal2 = BigInteger.Divide(repfinal1, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice23", repfinal2.ToString());
        }
        else if (PlayerPrefs.GetInt("DrugTraffickerClick") == 1)
        {
            BigInteger repfinal1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")) * 2;
            PlayerPrefs.SetString("reputationPrice23", repfinal1.ToString());
        }
        else if (PlayerPrefs.GetInt("DrugTraffickerClick") == 0)
        {
            BigInteger repfinal2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));
            PlayerPrefs.SetString("reputationPrice23", repfinal2.ToString());
        }

        // DopePeddlerClick drives reputationPrice24 with the same rule.
        if (PlayerPrefs.GetInt("DopePeddlerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice24", "-");
        }
        else if (PlayerPrefs.GetInt("DopePeddlerClick") == 2)
        {
            BigInteger repfinal1 = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")), BigInteger.Parse("25")));
            BigInteger repfinal2 = BigInteger.Divide(repfinal1, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice24", repfinal2.ToString());
        }
        else if (PlayerPrefs.GetInt("DopePeddlerClick") == 1)
        {
            BigInteger repfinal1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")) * 2;
            PlayerPrefs.SetString("reputationPrice24", repfinal1.ToString());
        }
        else if (PlayerPrefs.GetInt("DopePeddlerClick") == 0)
        {
            BigInteger repfinal2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));
            PlayerPrefs.SetString("reputationPrice24", repfinal2.ToString());
        }

        // FullTimeSupplierClick drives reputationPrice25 with the same rule.
        if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice25", "-");
        }
        else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 2)
        {
            BigInteger repfinal1 = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")), BigInteger.Parse("25")));
            BigInteger repfinal2 = BigInteger.Divide(repfinal1, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice25", repfinal2.ToString());
        }
        else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 1)
        {
            BigInteger repfinal1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")) * 2;
            PlayerPrefs.SetString("reputationPrice25", repfinal1.ToString());
        }
        else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 0)
        {
            BigInteger repfinal2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25"));
            PlayerPrefs.SetString("reputationPrice25", repfinal2.ToString());
        }

        // KingpinClick drives reputationPrice26 with the same rule.
        if (PlayerPrefs.GetInt("KingpinClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice26", "-");
        }
        else if (PlayerPrefs.GetInt("KingpinClick") == 2)
        {
            BigInteger repfinal1 = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")), BigInteger.Parse("25")));
            BigInteger repfinal2 = BigInteger.Divide(repfinal1, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice26", repfinal2.ToString());
        }
        else if (PlayerPrefs.GetInt("KingpinClick") == 1)
        {
            BigInteger repfinal1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")) * 2;
            PlayerPrefs.SetString("reputationPrice26", repfinal1.ToString());
        }
        else if (PlayerPrefs.GetInt("KingpinClick") == 0)
        {
            BigInteger repfinal2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
            PlayerPrefs.SetString("reputationPrice26", repfinal2.ToString());
        }

        // DrugLordClick drives reputationPrice27 with the same rule.
        if (PlayerPrefs.GetInt("DrugLordClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice27", "-");
        }
        else if (PlayerPrefs.GetInt("DrugLordClick") == 2)
        {
            BigInteger repfinal1 = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")), BigInteger.Parse("25")));
            BigInteger repfinal2 = BigInteger.Divide(repfinal1, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice27", repfinal2.ToString());
        }
        else if (PlayerPrefs.GetInt("DrugLordClick") == 1)
        {
            BigInteger repfinal1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")) * 2;
            PlayerPrefs.SetString("reputationPrice27", repfinal1.ToString());
        }
        else if (PlayerPrefs.GetInt("DrugLordClick") == 0)
        {
            BigInteger repfinal2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));
            PlayerPrefs.SetString("reputationPrice27", repfinal2.ToString());
        }

        // DrugBaronClick drives reputationPrice28 with the same rule. This is the last tier
        // handled, so a Parse failure here leaves every earlier price already rewritten.
        if (PlayerPrefs.GetInt("DrugBaronClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice28", "-");
        }
        else if (PlayerPrefs.GetInt("DrugBaronClick") == 2)
        {
            BigInteger repfinal1 = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")), BigInteger.Parse("25")));
            BigInteger repfinal2 = BigInteger.Divide(repfinal1, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice28", repfinal2.ToString());
        }
        else if (PlayerPrefs.GetInt("DrugBaronClick") == 1)
        {
            // For example, a stored 5000 doubles to 10000, while level 2 would have given 12500.
            BigInteger repfinal1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")) * 2;
            PlayerPrefs.SetString("reputationPrice28", repfinal1.ToString());
        }
        else if (PlayerPrefs.GetInt("DrugBaronClick") == 0)
        {
            // An unset key here throws like any other slot, and because it is last, it does so
            // after all earlier slots are rewritten.
            BigInteger repfinal2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
            PlayerPrefs.SetString("reputationPrice28", repfinal2.ToString());
        }
    }

    /// <summary>
    /// Run once, from the Start update that writes every reputationPrice back to its start value.
    /// checkforreputation then lifts each price to the tier's bought steps, and the locks are
    /// checked again: a tier is opened ("reputationlockN" = 1) whenever the tier before it is
    /// finished, as each tier handler does on its last step (2 steps for the first tier, 3 for the
    /// rest), so a save that missed an unlock gets it back.
    /// </summary>
    private void checkforreputationonlyonce()
    {
        // The price pass and the lock pass touch separate keys. Their order only matters if
        // checkforreputation throws part way, in which case the exception leaves this method and
        // the lock pass below never runs.
        checkforreputation();

        // The first tier's lock is set without any check, since no earlier tier gates it.
        PlayerPrefs.SetInt("reputationlock0", 1);
        // The bound stops one short of the last entry because entry i opens lock i + 1. This keeps
        // i + 1 inside the array and lets the last entry open nothing. Entry i of
        // reputationClickKey must be the click key of tier i, or the lock numbers will not line up
        // with the prices.
        for (int i = 0; i < reputationClickKey.Length - 1; i++)
        {
            // The thresholds match the top levels in checkforreputation: 2 for the entry at index
            // 0 and 3 for the rest. Because the test is >=, a counter above the top level also
            // opens the next lock. For example, with i = 0 and a counter of 2, reputationlock1
            // becomes 1, but with i = 4 and a counter of 2, reputationlock5 is not written.
            if (PlayerPrefs.GetInt(reputationClickKey[i]) >= (i == 0 ? 2 : 3))
            {
                // Locks are only ever set to 1 here, never cleared. A counter below the threshold
                // leaves whatever lock value was already stored, so a lock opened earlier stays
                // open.
                PlayerPrefs.SetInt("reputationlock" + (i + 1), 1);
            }
        }
    }
}
