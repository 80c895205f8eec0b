/*
 * Runs the timed auto-clicker boosts on the partial GameManager and keeps their progress in
 * PlayerPrefs. AutoClickerLifeCommon and commonclickereffectthree each pay out one automatic tap
 * into the saved score strings, parsed and summed as BigInteger, and refresh the score label. The
 * tapautoclicker* tick methods each advance a clock needle and, after a full turn, clear their
 * PlayerPrefs flag, cancel their own Invoke and fade the timer widget out. The fade-out relies on
 * the autoclickertimefunction coroutine to hide the widget and remove the TweenAlpha added at
 * expiry. The Okay handlers set the flags and show the timer, and the on/off handlers switch the
 * earth and moon auto-clickers together.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;
using System.Text;
using System.Numerics;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{


  /// <summary>
  /// Pays out one automatic tap on the earth screen. The tap is added to both "gamescore" and
  /// "FBIscore", so the two totals grow by the same amount on every call. Both keys and tatalreput
  /// must hold decimal integer strings, because BigInteger.Parse throws on anything else.
  /// </summary>
  public   void AutoClickerLifeCommon()
     {


            // The int overload of Random.Range excludes its upper bound, so payoutTier is 1, 2 or
            // 3, each equally likely.
            int payoutTier = UnityEngine.Random.Range(1, 4);


            if (payoutTier == 1)
            {

                // Tier 1 adds tatalreput and each bonus once. For example, with tatalreput "10",
                // every bonus at zero and gamescore "100", the new score is 110.
                autoTapScore1 = BigInteger.Parse(tatalreput) + BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + magicBonusPerAutoTap + bongBonusPerTap + moneyPerClickAutoBonus + tempmynumberauto4 + donutBonusPerAutoTap;
                PlayerPrefs.SetString("gamescore", autoTapScore1.ToString());


                autoTapFbiScore1 = BigInteger.Parse(tatalreput) + BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + magicBonusPerAutoTap + bongBonusPerTap + moneyPerClickAutoBonus + tempmynumberauto4 + donutBonusPerAutoTap;
                PlayerPrefs.SetString("FBIscore", autoTapFbiScore1.ToString());

                // A string of up to six characters, which is at most 999999 for a non-negative
                // score, goes to CalculationBelow; longer values go to Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                AnimTwoActivateSprite();


            }



            if (payoutTier == 2)
            {
                // Tier 2 counts tatalreput and every bonus twice, so with the same inputs as tier
                // 1 the score goes from 100 to 120. moneyPerClickAutoBonus reaches the double
                // through its two separate terms.
                autoTapScore2 = BigInteger.Parse(tatalreput) + BigInteger.Parse(tatalreput) + magicBonusPerAutoTap + magicBonusPerAutoTap + moneyPerClickAutoBonus + tempmynumberauto4 + tempmynumberauto4 + donutBonusPerAutoTap + donutBonusPerAutoTap + BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bongBonusPerTap + bongBonusPerTap + moneyPerClickAutoBonus;
                PlayerPrefs.SetString("gamescore", autoTapScore2.ToString());


                autoTapFbiScore2 = BigInteger.Parse(tatalreput) + BigInteger.Parse(tatalreput) + magicBonusPerAutoTap + magicBonusPerAutoTap + moneyPerClickAutoBonus + tempmynumberauto4 + tempmynumberauto4 + donutBonusPerAutoTap + donutBonusPerAutoTap + BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + bongBonusPerTap + bongBonusPerTap + moneyPerClickAutoBonus;
                PlayerPrefs.SetString("FBIscore", autoTapFbiScore2.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                AnimTwoActivateSprite();

            }




            if (payoutTier >= 3)
            {

                // Tier 3 counts tatalreput and every bonus three times, which turns 100 into 130
                // with the same inputs.
                autoTapScore3 = BigInteger.Parse(tatalreput) + BigInteger.Parse(tatalreput) + magicBonusPerAutoTap + magicBonusPerAutoTap + magicBonusPerAutoTap + tempmynumberauto4 + tempmynumberauto4 + tempmynumberauto4 + donutBonusPerAutoTap + donutBonusPerAutoTap + donutBonusPerAutoTap + BigInteger.Parse(tatalreput) + BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bongBonusPerTap + bongBonusPerTap + bongBonusPerTap + moneyPerClickAutoBonus + moneyPerClickAutoBonus + moneyPerClickAutoBonus;
                PlayerPrefs.SetString("gamescore", autoTapScore3.ToString());


                autoTapFbiScore3 = BigInteger.Parse(tatalreput) + BigInteger.Parse(tatalreput) + magicBonusPerAutoTap + magicBonusPerAutoTap + magicBonusPerAutoTap + tempmynumberauto4 + tempmynumberauto4 + tempmynumberauto4 + donutBonusPerAutoTap + donutBonusPerAutoTap + donutBonusPerAutoTap + BigInteger.Parse(tatalreput) + BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + bongBonusPerTap + bongBonusPerTap + bongBonusPerTap + moneyPerClickAutoBonus + moneyPerClickAutoBonus + moneyPerClickAutoBonus;
                PlayerPrefs.SetString("FBIscore", autoTapFbiScore3.ToString());






                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                AnimTwoActivateSprite();
            }
            // The floating money label is spawned only while the earth view is active. The sound
            // at the end still plays on every call.
            if (earthObject.activeSelf) 
            {

            // The clone starts at this object's world position and is then parented under
            // myobjectpos1. If no BGS entry is active, it keeps that spawn position instead of
            // taking one of the offsets below.
            moneyLabelObject = Instantiate(labels[0], transform.position, Quaternion.identity) as GameObject;
            moneyLabelObject.transform.parent = myobjectpos1.transform;
            moneyLabelObject.transform.localScale = new Vector3(1, 1, 1);

            // These checks are independent, so if several backgrounds are active, the last
            // matching one sets the final local position.
            if (BGS[0].activeSelf)
            {
                moneyLabelObject.transform.localPosition = new Vector3(-30f, -7f, 0);


            }

            if (BGS[1].activeSelf)
            {
                moneyLabelObject.transform.localPosition = new Vector3(-15f, -15f, 0);

            }

            if (BGS[2].activeSelf)
            {
                moneyLabelObject.transform.localPosition = new Vector3(7f, -4f, 0);


            }

            if (BGS[3].activeSelf)
            {
                moneyLabelObject.transform.localPosition = new Vector3(9f, 8f, 0);

            }
        

            }

            audio.PlayOneShot(weedclick);


        







    }



    /// <summary>
    /// Turns both the earth and moon auto-clickers off. It saves "autoclickerlifeon" as 0, cancels
    /// both repeating invokes and shows the off buttons on both screens.
    /// </summary>
    public void autoClickerOnClick()
    {


        PlayerPrefs.SetInt("autoclickerlifeon", 0);

        CancelInvoke("AutoClickerLifeCommon");
        CancelInvoke("commonMoonAutoClicker");
        ontimemoon = false;
        ontime = false;
        autoClickLifeOn.SetActive(false);
        autoClickLifeOff.SetActive(true);
        moonautoClickLifeOn.SetActive(false);
        moonautoClickLifeOff.SetActive(true);


    }


    /// <summary>
    /// Saves "autoclickerlifeon" as 1 and shows the on buttons on both screens. It does not itself
    /// schedule AutoClickerLifeCommon.
    /// </summary>
    public void autoClickerOffClick()
    {

        PlayerPrefs.SetInt("autoclickerlifeon", 1);

        autoClickLifeOn.SetActive(true);
        autoClickLifeOff.SetActive(false);
        moonautoClickLifeOn.SetActive(true);
        moonautoClickLifeOff.SetActive(false);


        // On the moon screen, one moon payout runs immediately and the popup flag is reset.
        if (moonObject.activeSelf)
        {
            commonMoonAutoClicker();
            oneTimeEnoughPopUpBool = false;
        }





    }


    /// <summary>
    /// Timer tick for the first auto-clicker boost. Each call turns the needle by 6 degrees, so 60
    /// calls complete one full 360-degree turn, and the boost then ends.
    /// </summary>
    void tapautoclicker()
    {
        tapautoclickertimer++;
        clockmovement.transform.localEulerAngles = new Vector3(0.0f, 0.0f, tapautoclickertimer * -6.0f);

        if (tapautoclickertimer >= 60)
        {

            // The flag is cleared and the tick invoke is cancelled before the counter is reset, so
            // no further tick runs on the old count.
            PlayerPrefs.SetInt("autoclicker", 0);

            CancelInvoke("tapautoclicker");
            tapautoclickertimer = 0;

            autoClickerBool = false;


            // A TweenAlpha is added here and configured to fade the timer from 0.99 to 0 over 2
            // seconds. autoclickertimefunction destroys it later so that it does not stay on the
            // widget.
            autoclickertime.transform.gameObject.AddComponent<TweenAlpha>();

            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().from = 0.99f;

            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().to = 0;

            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().duration = 2;

            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().delay = 0;

            StartCoroutine(autoclickertimefunction());

            AnimZeroActivateSprite();

            // Ending this boost also stops the repeating earth auto-clicker payouts.
            CancelInvoke("AutoClickerLifeCommon");

            ontimeonce = false;
            ontime = false;






        }




    }





    /// <summary>
    /// Tick for the "auto" boost variant. It turns the needle 12 degrees per call, so 30 calls make
    /// one turn, and it ends the same way as tapautoclicker but under the "autoclickerauto" flag.
    /// </summary>
    void tapautoclickerauto()
    {
        tapautoclickertimerAuto++;
        clockmovement.transform.localEulerAngles = new Vector3(0.0f, 0.0f, tapautoclickertimerAuto * -12.0f);

        if (tapautoclickertimerAuto >= 30)
        {

            PlayerPrefs.SetInt("autoclickerauto", 0);

            CancelInvoke("tapautoclickerauto");
            tapautoclickertimerAuto = 0;

            autoClickerBool = false;


            autoclickertime.transform.gameObject.AddComponent<TweenAlpha>();

            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().from = 0.99f;
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().to = 0;

            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().duration = 2;

            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().delay = 0;






            StartCoroutine(autoclickertimefunction());


            AnimZeroActivateSprite();

            CancelInvoke("AutoClickerLifeCommon");

            ontimeonce = false;
            ontime = false;



        }

    }

    /// <summary>
    /// Waits 3 seconds, which outlasts the 2-second fade. It then hides the timer and the 2x image
    /// and removes the TweenAlpha added at expiry.
    /// </summary>
    IEnumerator autoclickertimefunction()
    {
        yield return new WaitForSeconds(3f);
        autoclickertime.SetActive(false);
        Label2xTimerImage.SetActive(false);
        Destroy(autoclickertime.GetComponent<TweenAlpha>());
    }

    /// <summary>
    /// Accepts the first boost. It saves its flag and shows the timer at alpha 0.99, which matches
    /// the fade's starting value.
    /// </summary>
    public void autoclickerOkayClick()
    {

        autoclickerPopUp.SetActive(false);

        PlayerPrefs.SetInt("autoclicker", 1);

        autoclickertime.SetActive(true);

        Label2xTimerImage.SetActive(false);

        autoclickertime.transform.gameObject.GetComponent<UIWidget>().alpha = 0.99f;




    }

    /// <summary>
    /// Same as autoclickerOkayClick, but it sets the "autoclickerauto" flag and closes the popup
    /// for that variant.
    /// </summary>
    public void autoclickerOkayAutoClick()
    {

        autoclickerPopUpAuto.SetActive(false);

        PlayerPrefs.SetInt("autoclickerauto", 1);

        autoclickertime.SetActive(true);

        Label2xTimerImage.SetActive(false);

        autoclickertime.transform.gameObject.GetComponent<UIWidget>().alpha = 0.99f;




    }

    /// <summary>
    /// Accepts the third boost. It also shows the 2x timer image and hides the six menu panels
    /// listed below.
    /// </summary>
    public void autoclickerthreeOkayClick()
    {

        autoclickerPopUpthree.SetActive(false);

        PlayerPrefs.SetInt("autoclickerthree", 1);

        autoclickertime.SetActive(true);

        Label2xTimerImage.SetActive(true);

        autoclickertime.transform.gameObject.GetComponent<UIWidget>().alpha = 0.99f;

        Reputation.SetActive(false);
        Territory.SetActive(false);
        Operations.SetActive(false);
        store.SetActive(false);
        customization.SetActive(false);
        farm.SetActive(false);



    }


    /// <summary>
    /// Tick for the third boost. It turns the needle 36 degrees per call, so 10 calls make one
    /// turn. At expiry it cancels commonclickereffectthree instead of AutoClickerLifeCommon, and it
    /// does not call AnimZeroActivateSprite.
    /// </summary>
    void tapautoclickerthree()
    {
        tapautoclickertimerthree++;
        clockmovement.transform.localEulerAngles = new Vector3(0.0f, 0.0f, tapautoclickertimerthree * -36.0f);

        if (tapautoclickertimerthree >= 10)
        {

            PlayerPrefs.SetInt("autoclickerthree", 0);

            CancelInvoke("tapautoclickerthree");
            tapautoclickertimerthree = 0;

            autoClickerBoolthree = false;


            autoclickertime.transform.gameObject.AddComponent<TweenAlpha>();

            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().from = 0.99f;

            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().to = 0;

            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().duration = 2;

            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().delay = 0;

            Label2xTimerImage.SetActive(false);



            StartCoroutine(autoclickertimefunction());


            ontimeoncethree = false;

            CancelInvoke("commonclickereffectthree");




        }




    }










    /// <summary>
    /// Payout for the third boost: tatalreput is added twice to "gamescore". For example,
    /// tatalreput "5" and gamescore "100" give 110.
    /// </summary>
    public void commonclickereffectthree()
    {
        BigInteger newScore = BigInteger.Parse(tatalreput) + BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + BigInteger.Parse(tatalreput);
        PlayerPrefs.SetString("gamescore", newScore.ToString());



        if (PlayerPrefs.GetString("gamescore").Length <= 6)
        {
            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
        }
        else
        {
            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }




        //Levels Calucations


        BigInteger newLevelProgress = BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) + BigInteger.Parse(tatalreput) + BigInteger.Parse(tatalreput);

        // The new level progress is saved before the two level calculations run, so they are
        // called only after it is stored. In the same example, "levelindicate" goes from 20 to 30.
        PlayerPrefs.SetString("levelindicate", newLevelProgress.ToString());

        CommonlevelCalucation();

        levelCalucation();













    }



}
