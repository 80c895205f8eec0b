/*
 * Chooses which prestige tier to offer and fills the prestige popup, keeping the offer in
 * PlayerPrefs so reopening shows the same numbers. A guard first checks that none of the listed
 * panels is open. It then shows the popup and writes two localized labels from the stored score
 * and level. Next it searches ten tiers, each tied to a restartNClick flag: an upward ladder takes
 * the first tier whose flag is 0 and whose score band fits, and a top-down ladder takes the
 * highest tier whose flag is still 0. The chosen tier clears every other reward slot, rolls its
 * own reward once, and switches the restart buttons by comparing the score with the tier's target;
 * when all ten flags are 1 the completion popup is activated on top.
 */
using UnityEngine;
public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Returns nothing; all results are writes to UI text, GameObject active states and
    /// PlayerPrefs. The stored "gamescore" string must hold a decimal integer, because it is parsed
    /// with BigInteger.Parse several times and that call throws FormatException on anything else.
    /// Missing int keys read as 0 through PlayerPrefs.GetInt, so a save with no restartNClick keys
    /// is treated as having no finished tiers and starts at the lowest tier. Calling it again while
    /// the popup is open does nothing, since the popup itself is in the guard list.
    /// </summary>
    public void promtAtBongPopup()
    {


        // Every listed GameObject must be inactive, or the whole method is skipped with no change.
        // presstigePopUP, bongPrestiage and prestige-adjacent panels are part of the list, so the
        // tier logic below cannot run twice over an open popup. A new overlay that should block
        // this popup has to be appended to this chain. If any one of these references is
        // unassigned, evaluating the chain fails before anything is shown.
        if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !commonPopUp.activeSelf
            && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf
            && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf
            && !tutorial3.activeSelf && !tutorial5.activeSelf && !QuitApplication.activeSelf && !character.activeSelf
            && !moonUnlock.activeSelf && !alienShipBubble.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !storePopUp.activeSelf
            && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !languagePopUp.activeSelf
            && !mileBonusPopup.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !luckySpinPopup.activeSelf
            && !luckySpinBonusPopup.activeSelf && !moreGamesPopup.activeSelf && !noAdPopUp.activeSelf && !noAdPopUpCommon.activeSelf && !leaderboard.activeSelf)
        {
            // The popup is activated before the labels and tier fields are written. If a later
            // step throws, for example while parsing the score, the popup stays visible with
            // whatever text it held from the previous opening.
            presstigePopUP.SetActive(true);
            // The eight language tests are separate if statements rather than an else-if chain, so
            // at most one matches because a language code has a single value. A code outside en,
            // es, de, fr, zh, ru, pl and pt leaves both labels with their previous text. The score
            // text comes from Calculations applied to the raw stored string, and the level comes
            // from GetInt, which gives 0 when "prestigelevel" has never been saved.
            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
            {
                // Calculations reads the same "gamescore" string that the tier search parses
                // below, so the earned amount shown here and the band used to pick the tier come
                // from one stored value.
                currentpresstigeLabel.text = "YOU HAVE CURRENTLY EARNED $ " + Calculations(PlayerPrefs.GetString("gamescore")); ;
                prestigelevelLabel.text = "YOUR PRESTiGE LEVEL" + PlayerPrefs.GetInt("prestigelevel").ToString();
            }
            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
            {
                currentpresstigeLabel.text = "Que tiene actualmente $ EARNED " + Calculations(PlayerPrefs.GetString("gamescore")); ;
                prestigelevelLabel.text = "SU NIVEL Prestige" + PlayerPrefs.GetInt("prestigelevel").ToString();
            }
            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
            {
                currentpresstigeLabel.text = "Sie haben gerade $ VERDIENT " + Calculations(PlayerPrefs.GetString("gamescore")); ;
                prestigelevelLabel.text = "Prestige LEVEL" + PlayerPrefs.GetInt("prestigelevel").ToString();
            }
            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
            {
                currentpresstigeLabel.text = "VOUS AVEZ ACTUELLEMENT GAGNÉ $ " + Calculations(PlayerPrefs.GetString("gamescore")); ;
                prestigelevelLabel.text = "VOTRE NIVEAU DE PRESTIGE" + PlayerPrefs.GetInt("prestigelevel").ToString();
            }
            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
            {
                currentpresstigeLabel.text = "当前已赢得了$ " + Calculations(PlayerPrefs.GetString("gamescore")); ;
                prestigelevelLabel.text = "您的声望等级" + PlayerPrefs.GetInt("prestigelevel").ToString();
            }

            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
            {
                currentpresstigeLabel.text = "ВЫ НАСТОЯЩЕЕ зарабатывала $ " + Calculations(PlayerPrefs.GetString("gamescore")); ;
                prestigelevelLabel.text = "ВАШ ПРЕСТИЖ УРОВЕНЬ" + PlayerPrefs.GetInt("prestigelevel").ToString();
            }

            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
            {
                currentpresstigeLabel.text = "Aktualnie masz zarobił " + Calculations(PlayerPrefs.GetString("gamescore")); ;
                prestigelevelLabel.text = "Prestiżu POZIOM" + PlayerPrefs.GetInt("prestigelevel").ToString();
            }


            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
            {
                currentpresstigeLabel.text = "Você tem atualmente ganhou US $ " + Calculations(PlayerPrefs.GetString("gamescore")); ;
                prestigelevelLabel.text = "Seu nível de prestígio" + PlayerPrefs.GetInt("prestigelevel").ToString();
            }


            // Tier 1 requires a score in [0, 10^13) and restart35Click equal to 0. Every later
            // tier test in this upward ladder also keeps the lower bound of 0, so a negative score
            // skips all of them and falls into the top-down ladder. Example: with no flags saved
            // yet and a score of 5×10^12, this branch is taken, and because 5×10^12 is at least
            // the target 10^12, the tier's restart button is enabled further down.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("0") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < System.Numerics.BigInteger.Parse("10000000000000") && PlayerPrefs.GetInt("restart35Click") == 0)
            {
                // The displayed target, 10^12, is one tenth of this tier's band ceiling of 10^13.
                // The same ratio holds for tiers 1 through 9: each shows a target ten times
                // smaller than the upper bound of its band.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000");

                // The bongs-you-get text is fixed per tier: 10, 15, 20, 25, 30, 40, 45, 50, 55 and
                // 60 from tier 1 to tier 10. It does not depend on the rolled reward or on the
                // score.
                bongsYouget.text = "10";
                // The two loops together clear slots 0 to 35 except slot 9, which belongs to this
                // tier. Clearing the other slots resets their prestigebongs flags to 0. If the
                // player later reaches another tier, its reward is rolled fresh instead of reusing
                // an earlier roll.
                for (int i = 0; i < 9; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                for (int i = 10; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }

                // The roll happens only while this tier's slot flag is 0. Once the flag is set,
                // later openings of the same tier skip the roll and show the stored reward, so the
                // offer stays the same until another tier's reset loop clears slot 9.
                if (PlayerPrefs.GetInt("prestigebongs9") == 0)
                {

                    // Unity's integer Random.Range excludes its maximum, so bongTempvalue is one
                    // of 5, 6, 7, 8 or 9. The shared fields bongTempvalue and prestigeTempvalue
                    // are overwritten only on a fresh roll; on a reused roll they keep whatever
                    // the last roll in any tier left there.
                    bongTempvalue = Random.Range(5, 10);
                    // The next statement reads this key back and parses it, so the write has to
                    // come first. The value multiplied below is the one stored under
                    // "prestigebongvalue9", not the field directly.
                    PlayerPrefs.SetString("prestigebongvalue9", bongTempvalue.ToString());

                    // The reward is the rolled digit times 10^11, which lies between half and nine
                    // tenths of the 10^12 target. Example: a roll of 7 stores "700000000000" as
                    // finalprestigebongvalue9.
                    prestigeTempvalue = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue9")) * System.Numerics.BigInteger.Parse("100000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue9", prestigeTempvalue.ToString());

                    // The flag is set only after the final value has been written. Any later call
                    // that finds the flag at 1 can therefore rely on finalprestigebongvalue9
                    // already holding the product.
                    PlayerPrefs.SetInt("prestigebongs9", 1);

                }
                // The reward label is read from the stored string rather than from
                // prestigeTempvalue, so it shows the right value both after a fresh roll and when
                // the roll was skipped.
                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue9"));

                // The button state compares the score with the tier target, 10^12, not with the
                // band ceiling, 10^13. Example: 3×10^11 stays below the target and gets the
                // disabled set of buttons, while 2×10^12 gets the enabled set.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000"))
                {
                    // Every entry of restartGameActive is hidden first, so at most one tier's
                    // restart button is visible afterwards. The array needs at least 35 entries,
                    // because this tier uses index 34.
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    // The enabled entry's index is the number in the tier's restartNClick key
                    // minus one: 35 maps to 34, and in the same way 20→19, 5→4, 26→25, 11→10,
                    // 32→31, 17→16, 2→1, 23→22 and 1→0 in the other branches.
                    restartGameActive[34].SetActive(true);
                    // restartGameDactive and the pair CheatBtnDeactive/CheatBtnActive are always
                    // set in opposite states. When the target is reached, the inactive-looking
                    // placeholders are hidden and the active cheat button is shown; the else
                    // branch reverses all three.
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    // When the target has not been reached, every tier entry stays hidden. Only
                    // restartGameDactive and CheatBtnDeactive are shown, so no restart button for
                    // any tier is reachable from this popup.
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }
            }
            else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("0") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < System.Numerics.BigInteger.Parse("10000000000000000") && PlayerPrefs.GetInt("restart20Click") == 0)
            {
                // Tier 2 covers scores in [0, 10^16) with restart20Click equal to 0. It is reached
                // when tier 1 failed, either because restart35Click is not 0 or because the score
                // is at least 10^13. Example: both flags at 0 and a score of 2×10^13 lands here
                // even though tier 1 is unfinished, and with a target of 10^15 the buttons stay
                // disabled.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000");

                bongsYouget.text = "15";
                // Slot 12 is skipped, so its flag and reward survive. All other slots from 0 to 35
                // are zeroed.
                for (int i = 0; i < 12; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                for (int i = 13; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }

                if (PlayerPrefs.GetInt("prestigebongs12") == 0)
                {

                    bongTempvalue = Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue12", bongTempvalue.ToString());

                    // The roll of 5 to 9 is multiplied by 10^14, giving a reward between 5×10^14
                    // and 9×10^14 against a target of 10^15.
                    prestigeTempvalue = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue12")) * System.Numerics.BigInteger.Parse("100000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue12", prestigeTempvalue.ToString());

                    PlayerPrefs.SetInt("prestigebongs12", 1);
                }

                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue12"));

                // The restart button is enabled from a score of 10^15, which is still a thousandth
                // of this band's ceiling of 10^16 times a hundred. The enabled index is 19,
                // matching the key restart20Click.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000"))
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameActive[19].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }
            }
            else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("0") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < System.Numerics.BigInteger.Parse("10000000000000000000") && PlayerPrefs.GetInt("restart5Click") == 0)
            {
                // Tier 3 covers scores in [0, 10^19) with restart5Click equal to 0. It owns slot
                // 15, shows a target of 10^18 and enables restartGameActive[4] once that target is
                // reached.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000");

                bongsYouget.text = "20";
                for (int i = 0; i < 15; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                for (int i = 16; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }

                if (PlayerPrefs.GetInt("prestigebongs15") == 0)
                {

                    bongTempvalue = Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue15", bongTempvalue.ToString());

                    // With a multiplier of 10^17, a roll of 6 stores 6×10^17, which is six tenths
                    // of the 10^18 target.
                    prestigeTempvalue = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue15")) * System.Numerics.BigInteger.Parse("100000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue15", prestigeTempvalue.ToString());

                    PlayerPrefs.SetInt("prestigebongs15", 1);
                }

                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue15"));

                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000"))
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameActive[4].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }
            }
            else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("0") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < System.Numerics.BigInteger.Parse("10000000000000000000000") && PlayerPrefs.GetInt("restart26Click") == 0)

            {
                // Tier 4 covers scores in [0, 10^22) with restart26Click equal to 0. It owns slot
                // 18, targets 10^21, and its rewards run from 5×10^20 to 9×10^20.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000");

                bongsYouget.text = "25";
                for (int i = 0; i < 18; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                for (int i = 19; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }

                if (PlayerPrefs.GetInt("prestigebongs18") == 0)
                {

                    bongTempvalue = Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue18", bongTempvalue.ToString());

                    prestigeTempvalue = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue18")) * System.Numerics.BigInteger.Parse("100000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue18", prestigeTempvalue.ToString());

                    PlayerPrefs.SetInt("prestigebongs18", 1);
                }

                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue18"));

                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000000"))
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    // Index 25 corresponds to the key restart26Click under the key-minus-one
                    // mapping.
                    restartGameActive[25].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }
            }
            else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("0") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < System.Numerics.BigInteger.Parse("10000000000000000000000000") && PlayerPrefs.GetInt("restart11Click") == 0)
            {
                // Tier 5 covers scores in [0, 10^25) with restart11Click equal to 0. It owns slot
                // 21, targets 10^24 and enables restartGameActive[10] at that score.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000");


                bongsYouget.text = "30";
                for (int i = 0; i < 21; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                for (int i = 22; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }

                if (PlayerPrefs.GetInt("prestigebongs21") == 0)
                {

                    bongTempvalue = Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue21", bongTempvalue.ToString());

                    // The multiplier here is 10^23, keeping the reward between half and nine
                    // tenths of the 10^24 target.
                    prestigeTempvalue = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue21")) * System.Numerics.BigInteger.Parse("100000000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue21", prestigeTempvalue.ToString());

                    PlayerPrefs.SetInt("prestigebongs21", 1);
                }

                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue21"));

                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000000000"))
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameActive[10].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }
            }
            else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("0") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < System.Numerics.BigInteger.Parse("10000000000000000000000000000") && PlayerPrefs.GetInt("restart32Click") == 0)


            {
                // Tier 6 covers scores in [0, 10^28) with restart32Click equal to 0. It owns slot
                // 24 and targets 10^27. The bongs count jumps by 10 here, from 30 to 40, while
                // every other step between tiers is 5.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000000");

                bongsYouget.text = "40";
                for (int i = 0; i < 24; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }

                for (int i = 25; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                if (PlayerPrefs.GetInt("prestigebongs24") == 0)
                {

                    bongTempvalue = Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue24", bongTempvalue.ToString());

                    prestigeTempvalue = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue24")) * System.Numerics.BigInteger.Parse("100000000000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue24", prestigeTempvalue.ToString());

                    PlayerPrefs.SetInt("prestigebongs24", 1);

                }

                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue24"));

                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000000000000"))
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    // Index 31 is the entry for restart32Click. The reward for this tier is stored
                    // under slot 24, not under index 31.
                    restartGameActive[31].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {

                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }
            }

            else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("0") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < System.Numerics.BigInteger.Parse("10000000000000000000000000000000") && PlayerPrefs.GetInt("restart17Click") == 0)


            {
                // Tier 7 covers scores in [0, 10^31) with restart17Click equal to 0. It owns slot
                // 27, targets 10^30, and its rewards run from 5×10^29 to 9×10^29.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000000000");

                bongsYouget.text = "45";
                for (int i = 0; i < 27; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                for (int i = 28; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                if (PlayerPrefs.GetInt("prestigebongs27") == 0)
                {

                    bongTempvalue = Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue27", bongTempvalue.ToString());

                    prestigeTempvalue = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue27")) * System.Numerics.BigInteger.Parse("100000000000000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue27", prestigeTempvalue.ToString());

                    PlayerPrefs.SetInt("prestigebongs27", 1);

                }

                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue27"));

                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000000000000000"))
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameActive[16].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {

                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }
            }

            else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("0") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < System.Numerics.BigInteger.Parse("10000000000000000000000000000000000") && PlayerPrefs.GetInt("restart2Click") == 0)


            {

                // Tier 8 covers scores in [0, 10^34) with restart2Click equal to 0. It owns slot
                // 30, targets 10^33 and enables restartGameActive[1] at that score.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000000000000");
                bongsYouget.text = "50";
                for (int i = 0; i < 30; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                for (int i = 31; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                if (PlayerPrefs.GetInt("prestigebongs30") == 0)
                {

                    bongTempvalue = Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue30", bongTempvalue.ToString());

                    prestigeTempvalue = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue30")) * System.Numerics.BigInteger.Parse("100000000000000000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue30", prestigeTempvalue.ToString());

                    PlayerPrefs.SetInt("prestigebongs30", 1);

                }

                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue30"));

                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000000000000000000"))
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameActive[1].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }
            }

            else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("0") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < System.Numerics.BigInteger.Parse("10000000000000000000000000000000000000") && PlayerPrefs.GetInt("restart23Click") == 0)
            {

                // Tier 9 covers scores in [0, 10^37) with restart23Click equal to 0. It owns slot
                // 33 and targets 10^36. Its second clearing loop covers only slots 34 and 35.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000000000000000");

                bongsYouget.text = "55";

                for (int i = 0; i < 33; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                for (int i = 34; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }

                if (PlayerPrefs.GetInt("prestigebongs33") == 0)
                {

                    bongTempvalue = Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue33", bongTempvalue.ToString());

                    prestigeTempvalue = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue33")) * System.Numerics.BigInteger.Parse("100000000000000000000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue33", prestigeTempvalue.ToString());

                    PlayerPrefs.SetInt("prestigebongs33", 1);

                }
                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue33"));

                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000"))
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameActive[22].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }
            }
            else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("0") && PlayerPrefs.GetInt("restart1Click") == 0)
            {
                // Tier 10 has no upper bound: any non-negative score with restart1Click equal to 0
                // ends here. Its target is 10^38, which is a hundred times tier 9's target rather
                // than a thousand times like the earlier steps. Example: a score of 5×10^37 with
                // restart1Click at 0 shows this tier with the buttons still disabled.
                targetpresstigeLabel.text = "$ " + Calculations("100000000000000000000000000000000000000");
                bongsYouget.text = "60";
                // Slot 35 is the highest slot, so one loop over 0 to 34 clears every other slot
                // and no second loop is needed.
                for (int i = 0; i < 35; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }

                if (PlayerPrefs.GetInt("prestigebongs35") == 0)
                {

                    bongTempvalue = Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue35", bongTempvalue.ToString());

                    // The multiplier is 10^37, one tenth of the 10^38 target, so a roll of 9
                    // stores 9×10^37.
                    prestigeTempvalue = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue35")) * System.Numerics.BigInteger.Parse("10000000000000000000000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue35", prestigeTempvalue.ToString());

                    PlayerPrefs.SetInt("prestigebongs35", 1);

                }
                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue35"));

                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("100000000000000000000000000000000000000"))
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    // Index 0 is the entry for restart1Click, the first element of
                    // restartGameActive.
                    restartGameActive[0].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }
            }

            else if (PlayerPrefs.GetInt("restart1Click") == 0)
            {
                // From here the ladder runs top-down, testing only flags. This first test repeats
                // tier 10 and can be reached only with a negative score, because a non-negative
                // score with restart1Click at 0 already matched the branch above. Its body matches
                // tier 10 exactly.
                targetpresstigeLabel.text = "$ " + Calculations("100000000000000000000000000000000000000");
                bongsYouget.text = "60";
                for (int i = 0; i < 35; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }

                if (PlayerPrefs.GetInt("prestigebongs35") == 0)
                {

                    bongTempvalue = Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue35", bongTempvalue.ToString());

                    prestigeTempvalue = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue35")) * System.Numerics.BigInteger.Parse("10000000000000000000000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue35", prestigeTempvalue.ToString());

                    PlayerPrefs.SetInt("prestigebongs35", 1);

                }
                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue35"));

                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("100000000000000000000000000000000000000"))
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameActive[0].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }
            }

            else if (PlayerPrefs.GetInt("restart23Click") == 0)
            {

                // Reached when restart1Click is not 0 and tier 9's band test failed, which means
                // the score is at least 10^37 or negative. The score band is no longer checked.
                // Example: restart1Click at 1, restart23Click at 0 and a score of 5×10^37 opens
                // tier 9, and since 5×10^37 ≥ 10^36, index 22 is enabled.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000000000000000");

                bongsYouget.text = "55";

                for (int i = 0; i < 33; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                for (int i = 34; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }

                if (PlayerPrefs.GetInt("prestigebongs33") == 0)
                {

                    bongTempvalue = Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue33", bongTempvalue.ToString());

                    prestigeTempvalue = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue33")) * System.Numerics.BigInteger.Parse("100000000000000000000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue33", prestigeTempvalue.ToString());

                    PlayerPrefs.SetInt("prestigebongs33", 1);

                }
                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue33"));

                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000"))
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameActive[22].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }
            }
            else if (PlayerPrefs.GetInt("restart2Click") == 0)
            {

                // Tier 8 is offered when the flags for tiers 10 and 9 are both non-zero and
                // restart2Click is still 0, whatever the score. A score above the band, such as
                // 10^35, reaches its target of 10^33 and enables index 1.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000000000000");
                bongsYouget.text = "50";
                for (int i = 0; i < 30; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                for (int i = 31; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                if (PlayerPrefs.GetInt("prestigebongs30") == 0)
                {

                    bongTempvalue = Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue30", bongTempvalue.ToString());

                    prestigeTempvalue = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue30")) * System.Numerics.BigInteger.Parse("100000000000000000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue30", prestigeTempvalue.ToString());

                    PlayerPrefs.SetInt("prestigebongs30", 1);

                }

                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue30"));

                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000000000000000000"))
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameActive[1].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }
            }
            else if (PlayerPrefs.GetInt("restart17Click") == 0)
            {

                // Tier 7 is offered when the flags for tiers 10, 9 and 8 are all non-zero and
                // restart17Click is 0. The slot, target and button index are the same as in the
                // upward branch for this tier.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000000000");

                bongsYouget.text = "45";
                for (int i = 0; i < 27; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                for (int i = 28; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                if (PlayerPrefs.GetInt("prestigebongs27") == 0)
                {

                    bongTempvalue = Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue27", bongTempvalue.ToString());

                    prestigeTempvalue = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue27")) * System.Numerics.BigInteger.Parse("100000000000000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue27", prestigeTempvalue.ToString());

                    PlayerPrefs.SetInt("prestigebongs27", 1);

                }

                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue27"));

                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000000000000000"))
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameActive[16].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }
            }

            else if (PlayerPrefs.GetInt("restart32Click") == 0)
            {

                // Tier 6 is offered when the flags for tiers 7 through 10 are non-zero and
                // restart32Click is 0. Rolling still depends only on slot 24's flag, so an offer
                // already rolled in the upward branch is shown again here unchanged.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000000");

                bongsYouget.text = "40";
                for (int i = 0; i < 24; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }

                for (int i = 25; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                if (PlayerPrefs.GetInt("prestigebongs24") == 0)
                {

                    bongTempvalue = Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue24", bongTempvalue.ToString());

                    prestigeTempvalue = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue24")) * System.Numerics.BigInteger.Parse("100000000000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue24", prestigeTempvalue.ToString());

                    PlayerPrefs.SetInt("prestigebongs24", 1);

                }

                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue24"));

                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000000000000"))
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameActive[31].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {

                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }
            }

            else if (PlayerPrefs.GetInt("restart11Click") == 0)
            {

                // Tier 5 is offered when the flags for tiers 6 through 10 are non-zero and
                // restart11Click is 0. Its reward is read from finalprestigebongvalue21, the same
                // slot the upward branch used.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000");

                bongsYouget.text = "30";
                for (int i = 0; i < 21; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                for (int i = 22; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }

                if (PlayerPrefs.GetInt("prestigebongs21") == 0)
                {

                    bongTempvalue = Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue21", bongTempvalue.ToString());

                    prestigeTempvalue = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue21")) * System.Numerics.BigInteger.Parse("100000000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue21", prestigeTempvalue.ToString());

                    PlayerPrefs.SetInt("prestigebongs21", 1);
                }

                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue21"));

                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000000000"))
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameActive[10].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {

                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }
            }

            else if (PlayerPrefs.GetInt("restart26Click") == 0)
            {

                // Tier 4 is offered when the flags for tiers 5 through 10 are non-zero and
                // restart26Click is 0. With a negative score this branch still shows the popup,
                // but the buttons stay disabled because the score is below 10^21.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000");
                bongsYouget.text = "25";

                for (int i = 0; i < 18; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                for (int i = 19; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }

                if (PlayerPrefs.GetInt("prestigebongs18") == 0)
                {

                    bongTempvalue = Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue18", bongTempvalue.ToString());

                    prestigeTempvalue = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue18")) * System.Numerics.BigInteger.Parse("100000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue18", prestigeTempvalue.ToString());

                    PlayerPrefs.SetInt("prestigebongs18", 1);
                }

                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue18"));

                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000000"))
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameActive[25].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }
            }

            else if (PlayerPrefs.GetInt("restart5Click") == 0)
            {
                // Tier 3 is offered when the flags for tiers 4 through 10 are non-zero and
                // restart5Click is 0. It clears every slot except 15 and compares the score with
                // 10^18.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000");
                bongsYouget.text = "20";
                for (int i = 0; i < 15; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                for (int i = 16; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }

                if (PlayerPrefs.GetInt("prestigebongs15") == 0)
                {

                    bongTempvalue = Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue15", bongTempvalue.ToString());

                    prestigeTempvalue = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue15")) * System.Numerics.BigInteger.Parse("100000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue15", prestigeTempvalue.ToString());

                    PlayerPrefs.SetInt("prestigebongs15", 1);

                }

                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue15"));

                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000000"))
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameActive[4].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }
            }

            else if (PlayerPrefs.GetInt("restart20Click") == 0)
            {
                // Tier 2 is offered when the flags for tiers 3 through 10 are non-zero and
                // restart20Click is 0. Its target is 10^15, and its reward lies between 5×10^14
                // and 9×10^14.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000");

                bongsYouget.text = "15";
                for (int i = 0; i < 12; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                for (int i = 13; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }

                if (PlayerPrefs.GetInt("prestigebongs12") == 0)
                {

                    bongTempvalue = Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue12", bongTempvalue.ToString());

                    prestigeTempvalue = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue12")) * System.Numerics.BigInteger.Parse("100000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue12", prestigeTempvalue.ToString());

                    PlayerPrefs.SetInt("prestigebongs12", 1);
                }

                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue12"));

                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000000"))
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameActive[19].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }
            }

            else if (PlayerPrefs.GetInt("restart35Click") == 0)
            {
                // This is the last tier in the top-down ladder. It is reached only when every
                // other restart flag is non-zero and restart35Click is still 0, so the lowest tier
                // is offered after all higher tiers are done.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000");

                bongsYouget.text = "10";
                for (int i = 0; i < 9; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                for (int i = 10; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }

                if (PlayerPrefs.GetInt("prestigebongs9") == 0)
                {

                    bongTempvalue = Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue9", bongTempvalue.ToString());

                    prestigeTempvalue = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue9")) * System.Numerics.BigInteger.Parse("100000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue9", prestigeTempvalue.ToString());

                    PlayerPrefs.SetInt("prestigebongs9", 1);

                }
                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue9"));

                // As in the upward branch, index 34 is enabled once the score reaches 10^12. Any
                // score large enough to skip the band checks passes this test.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000000000"))
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameActive[34].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }
            }

            else if (PlayerPrefs.GetInt("restart35Click") == 1 && PlayerPrefs.GetInt("restart20Click") == 1 && PlayerPrefs.GetInt("restart5Click") == 1 && PlayerPrefs.GetInt("restart26Click") == 1 && PlayerPrefs.GetInt("restart11Click") == 1 && PlayerPrefs.GetInt("restart32Click") == 1 && PlayerPrefs.GetInt("restart17Click") == 1 && PlayerPrefs.GetInt("restart2Click") == 1 && PlayerPrefs.GetInt("restart23Click") == 1 && PlayerPrefs.GetInt("restart1Click") == 1)
            {
                // This branch requires all ten restart flags to equal exactly 1. The completion
                // popup is activated on top of presstigePopUP, which was already shown with its
                // language labels. The tier labels, reward slots and restart buttons are left as
                // earlier calls set them.
                prestigeCompletePopup.SetActive(true);
            }


        }
    }


}
