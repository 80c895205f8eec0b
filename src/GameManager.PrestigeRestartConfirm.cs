/*
 * Runs the prestige restart flow, with PlayerPrefs holding the state between clicks. An option
 * button records a pending flag and opens a yes/no dialog. Yes (ResetYesClick) looks at each
 * handled option whose flag is pending: it calls resetGame, adds a fixed bong reward to
 * totalbongs, adds a stored big-number reward to gamescore and refreshes the labels. No
 * (ResetNoClick) clears every option flag. A restartNClick call has to come before ResetYesClick,
 * or that option's branch finds its flag at 0 or 2 and does nothing.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Hides the prestige popup. It is also called from prestigeCompletePopupClose, so both popups
    /// close from one click.
    /// </summary>
    public void presstigePopUPClose()
    {
        presstigePopUP.SetActive(false);
    }

    /// <summary>
    /// Closing the completion popup also closes the prestige popup beneath it.
    /// </summary>
    public void prestigeCompletePopupClose()
    {
        prestigeCompletePopup.SetActive(false);
        // Goes through presstigePopUPClose, so any later change to how the prestige popup closes
        // also applies here.
        presstigePopUPClose();
    }

    /// <summary>
    /// Only marks option 1 as pending and opens the confirm dialog; nothing is granted until
    /// ResetYesClick. Clicking sets the flag to 1 even if it was 2, which re-arms the grant.
    /// </summary>
    public void restart1Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        // Only the value 1 arms the option. Writing 1 again on a repeat click changes nothing
        // while the option is still pending.
        PlayerPrefs.SetInt("restartYes1Click", 1);
        // All option buttons send the same event name, so the event does not tell options apart.
        Analytics.CustomEvent("restart.earth");
    }

    /// <summary>
    /// Each restartNClick below follows restart1Click, differing only in the N of its PlayerPrefs
    /// key.
    /// </summary>
    public void restart2Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes2Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    /// <summary>
    /// ResetYesClick has branches only for options 1, 2, 5, 11, 17, 20, 23, 26, 32 and 35. For this
    /// option, Yes grants nothing and resets nothing, and the flag stays at 1 until ResetNoClick
    /// sets it to 0.
    /// </summary>
    public void restart3Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes3Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart4Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes4Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart5Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes5Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart6Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes6Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart7Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes7Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart8Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes8Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart9Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes9Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart10Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes10Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart11Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes11Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart12Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes12Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart13Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes13Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart14Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes14Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart15Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes15Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart16Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes16Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart17Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes17Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart18Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes18Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart19Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes19Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart20Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes20Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart21Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes21Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart22Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes22Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart23Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes23Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart24Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes24Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart25Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes25Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart26Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes26Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart27Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes27Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart28Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes28Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart29Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes29Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart30Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes30Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart31Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes31Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart32Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes32Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart33Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes33Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart34Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes34Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart35Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes35Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart36Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes36Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    /// <summary>
    /// Each option flag is 1 after its button was clicked, 2 after this method granted it, and 0
    /// after Cancel. A branch runs only on exactly 1, so setting it to 2 at the end stops the same
    /// reward being granted again on the next Yes.
    /// </summary>
    public void ResetYesClick()
    {
        // The dialog is hidden before any branch runs. If a Parse below throws, the dialog has
        // still closed and the flags that were not yet reached keep their values.
        restartGameYesNoPopUp.SetActive(false);

        // The branches are independent ifs, not else-ifs. If several option buttons were clicked
        // before confirming, every matching branch runs in the order written here, each calling
        // resetGame and adding its own reward. Flags live in PlayerPrefs, so a 1 left from an
        // earlier session also counts.
        if (PlayerPrefs.GetInt("restartYes1Click") == 1)
        {
            // resetGame runs before the score update, so the reward is added to whatever gamescore
            // holds once resetGame returns.
            resetGame();
            // Sets the key restart1Click, which is separate from restartYes1Click and has no Yes
            // in its name. It is set to 1 when the grant goes through. This method only writes
            // this key and never reads it.
            PlayerPrefs.SetInt("restart1Click", 1);
            // The bonus and the label text are separate literals. Keep them equal when changing a
            // reward (here 60 and "60").
            PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 60);
            BongsEarnedLabel.text = "60";
            // Each option reads its own stored reward key; option 1 uses finalprestigebongvalue35,
            // and the key numbers do not match the option numbers.
            BongsCoinsEarnedLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue35"));

            // BigInteger.Parse throws FormatException unless both stored strings hold a whole
            // number, so both keys must be written before Yes is pressed. BigInteger keeps the sum
            // exact at any size, e.g. "900000" + "250000" = "1150000".
            bongtempmynumber5 = (BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue35")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
            // The sum is stored back as plain decimal text, with no separators. A later branch in
            // the same call parses this stored text again after its own resetGame call.
            PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());

            // The switch is on digit count of the saved string: "999999" (6 chars) goes to
            // CalculationBelow, "1000000" (7 chars) goes to Calculations. A minus sign counts
            // toward the length.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                // Both formatters get the stored string, not the BigInteger, so the branch choice
                // and the formatting both depend on the text written just above.
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // Must stay the last step. An exception in Parse above leaves the flag at 1, so the
            // branch is attempted again on the next Yes.
            PlayerPrefs.SetInt("restartYes1Click", 2);
        }

        // Same steps as option 1 with a reward of 50 and key finalprestigebongvalue30.
        if (PlayerPrefs.GetInt("restartYes2Click") == 1)
        {
            // When options 1 and 2 are both pending, resetGame runs twice, totalbongs rises by 60
            // + 50 = 110, and BongsEarnedLabel ends at "50", because the later branch overwrites
            // the label.
            resetGame();
            PlayerPrefs.SetInt("restart2Click", 1);
            PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 50);
            BongsEarnedLabel.text = "50";
            BongsCoinsEarnedLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue30"));

            // bongtempmynumber5 is a shared field that every branch reuses as scratch. After the
            // method returns, it holds the total from the last branch that ran.
            bongtempmynumber5 = (BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue30")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
            PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());

            // Same length threshold as option 1: six characters or fewer use CalculationBelow.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // Set last, so if Parse fails, option 2 stays pending. Branches written later for
            // other options were not reached and stay pending as well.
            PlayerPrefs.SetInt("restartYes2Click", 2);
        }

        // Reward 20, key finalprestigebongvalue15.
        if (PlayerPrefs.GetInt("restartYes5Click") == 1)
        {
            // Option 5 is checked after option 2 and before option 11. The branches run in this
            // written order, not in option number order, and this order decides which reward the
            // labels show last.
            resetGame();
            PlayerPrefs.SetInt("restart5Click", 1);
            PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 20);
            BongsEarnedLabel.text = "20";
            BongsCoinsEarnedLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue15"));

            // Parses finalprestigebongvalue15. Like each stored reward key, it has to hold a whole
            // number before this option's Yes is pressed.
            bongtempmynumber5 = (BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue15")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
            PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // After this, a second Yes grants nothing for option 5 until restart5Click sets the
            // flag back to 1.
            PlayerPrefs.SetInt("restartYes5Click", 2);
        }

        // Reward 30, key finalprestigebongvalue21.
        if (PlayerPrefs.GetInt("restartYes11Click") == 1)
        {
            // Option 11 is paired with reward 30 and key finalprestigebongvalue21. When changing
            // one of these, change the literal, the label text and both uses of the key together.
            resetGame();
            PlayerPrefs.SetInt("restart11Click", 1);
            PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 30);
            BongsEarnedLabel.text = "30";
            BongsCoinsEarnedLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue21"));

            // Adds to the gamescore left by resetGame and by any earlier branch in this call.
            bongtempmynumber5 = (BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue21")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
            PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // The flag moves from 1 to 2 only when every step above has finished.
            PlayerPrefs.SetInt("restartYes11Click", 2);
        }

        // Reward 45, key finalprestigebongvalue27.
        if (PlayerPrefs.GetInt("restartYes17Click") == 1)
        {
            // Option 17 grants 45 and reads finalprestigebongvalue27.
            resetGame();
            PlayerPrefs.SetInt("restart17Click", 1);
            PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 45);
            BongsEarnedLabel.text = "45";
            BongsCoinsEarnedLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue27"));

            // BigInteger addition cannot overflow, so a large stored reward still gives an exact
            // total. For example, "5000000" + "1000" stores "5001000", which is seven characters
            // and so goes to Calculations.
            bongtempmynumber5 = (BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue27")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
            PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // Marks option 17 as granted.
            PlayerPrefs.SetInt("restartYes17Click", 2);
        }

        // Reward 15, key finalprestigebongvalue12.
        if (PlayerPrefs.GetInt("restartYes20Click") == 1)
        {
            // Option 20 grants 15 and reads finalprestigebongvalue12.
            resetGame();
            PlayerPrefs.SetInt("restart20Click", 1);
            PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 15);
            BongsEarnedLabel.text = "15";
            BongsCoinsEarnedLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue12"));

            // The parsed reward string has to be a whole number. Otherwise this branch stops here
            // with option 20 still pending.
            bongtempmynumber5 = (BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue12")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
            PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // Marks option 20 as granted.
            PlayerPrefs.SetInt("restartYes20Click", 2);
        }

        // Reward 55, key finalprestigebongvalue33.
        if (PlayerPrefs.GetInt("restartYes23Click") == 1)
        {
            // Option 23 grants 55 and reads finalprestigebongvalue33.
            resetGame();
            PlayerPrefs.SetInt("restart23Click", 1);
            PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 55);
            BongsEarnedLabel.text = "55";
            BongsCoinsEarnedLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue33"));

            // Same accumulation into gamescore as the other branches.
            bongtempmynumber5 = (BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue33")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
            PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // Marks option 23 as granted.
            PlayerPrefs.SetInt("restartYes23Click", 2);
        }

        // Reward 25, key finalprestigebongvalue18.
        if (PlayerPrefs.GetInt("restartYes26Click") == 1)
        {
            // Option 26 grants 25 and reads finalprestigebongvalue18.
            resetGame();
            PlayerPrefs.SetInt("restart26Click", 1);
            PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 25);
            BongsEarnedLabel.text = "25";
            BongsCoinsEarnedLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue18"));

            // Same accumulation into gamescore as the other branches.
            bongtempmynumber5 = (BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue18")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
            PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // Marks option 26 as granted.
            PlayerPrefs.SetInt("restartYes26Click", 2);
        }

        // Reward 40, key finalprestigebongvalue24.
        if (PlayerPrefs.GetInt("restartYes32Click") == 1)
        {
            // Option 32 grants 40 and reads finalprestigebongvalue24.
            resetGame();
            PlayerPrefs.SetInt("restart32Click", 1);
            PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 40);
            BongsEarnedLabel.text = "40";
            BongsCoinsEarnedLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue24"));

            // Same accumulation into gamescore as the other branches.
            bongtempmynumber5 = (BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue24")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
            PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // Marks option 32 as granted.
            PlayerPrefs.SetInt("restartYes32Click", 2);
        }

        // Reward 10, key finalprestigebongvalue9.
        if (PlayerPrefs.GetInt("restartYes35Click") == 1)
        {
            // Option 35 is the last branch checked. If it runs, its "10" and its coin value are
            // what the labels end up showing.
            resetGame();
            PlayerPrefs.SetInt("restart35Click", 1);
            PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 10);
            BongsEarnedLabel.text = "10";
            BongsCoinsEarnedLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue9"));

            // Reads finalprestigebongvalue9, the lowest-numbered reward key used by this method.
            bongtempmynumber5 = (BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue9")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
            PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // Marks option 35 as granted.
            PlayerPrefs.SetInt("restartYes35Click", 2);
        }

        // Sent on every Yes, including when no flag was 1 and nothing was granted.
        Analytics.CustomEvent("restart_yes.earth");
    }

    /// <summary>
    /// Changes only the restartYesNClick flags. totalbongs, gamescore and the restartNClick keys
    /// keep whatever earlier Yes presses wrote, so rewards already granted stay.
    /// </summary>
    public void ResetNoClick()
    {
        // Cancel clears every option flag, including those at 2, so a cleared option can be picked
        // and granted again.
        restartGameYesNoPopUp.SetActive(false);

        // Bound 37 gives i = 1..36, matching restart1Click through restart36Click. Extend it if
        // options are added.
        for (int i = 1; i < 37; i++)
        {
            // The key is built by concatenation: i = 7 gives "restartYes7Click", which is the same
            // key restart7Click writes.
            PlayerPrefs.SetInt("restartYes" + i + "Click", 0);
        }

        // Sent on every cancel, whether or not any flag was set.
        Analytics.CustomEvent("restart_no.earth");
    }

    /// <summary>
    /// Hides the reset-game popup. Nothing else changes, and no PlayerPrefs key is written.
    /// </summary>
    public void resetgamepopUpClose()
    {
        resetgamepopUp.SetActive(false);
    }

    /// <summary>
    /// Hides a second popup, separate from the one closed by resetgamepopUpClose. It writes no
    /// state.
    /// </summary>
    public void resetgamepopCheatUpClose()
    {
        resetgameCheatdeathpopUp.SetActive(false);
    }
}
