/*
 * Fills one shared stats popup for territory slots 6 through 28, runs a per-city counter method
 * for 29 cities, and pays a small random cash reward for a like, dislike or comment tap. Each
 * viewlikedislikeNClick handler shows the popup, calls timerFunVLD, then passes the three
 * PlayerPrefs strings whose keys end in N through Calculations into the same three labels. Each
 * city method, while its newGamePopupBool slot is false, adds one to its own timer per call; at
 * its threshold it raises a saved count, cancels invokes of itself by name, clears its
 * videosVLDBool slot, resets the timer and shows its notify object. Slot i of newGamePopupBool,
 * videosVLDBool and TerritoryNotifyObjects always belongs to the same city, so the arrays must
 * stay index-aligned. commonLikeDislike spawns a label where the pointer ray hits, adds 1 to 50 to
 * the saved gamescore string and redraws the score label.
 */
using System;
using UnityEngine;

using BigInteger = System.Numerics.BigInteger;

public partial class GameManager : MonoBehaviour
{
    #region video but territories
    /// <summary>
    /// Slot 6 handler. The popup object and its three labels are shared by every slot handler, so
    /// whichever handler ran last decides what the popup shows.
    /// </summary>
    public void viewlikedislike6Click()
    {
        
        viewlikedislikepopup.SetActive(true);
        timerFunVLD();
        // Key suffix 6 selects this slot's saved views, likes and dislikes; each raw string is
        // formatted by Calculations before display.
        territoriesViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews6"));
        territoriesLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes6"));
        territoriesDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes6"));
    }
    /// <summary>
    /// Only the numeric key suffix differs between these handlers, so a slot shows its stats only
    /// if all three of its keys were saved under the matching number.
    /// </summary>
    public void viewlikedislike7Click()
    {
        
        viewlikedislikepopup.SetActive(true);
        timerFunVLD();
        territoriesViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews7"));
        territoriesLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes7"));
        territoriesDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes7"));
    }
    /// <summary>
    /// Slot 8: same steps as slot 6, reading the keys that end in 8.
    /// </summary>
    public void viewlikedislike8Click()
    {
        
        viewlikedislikepopup.SetActive(true);
        timerFunVLD();
        territoriesViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews8"));
        territoriesLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes8"));
        territoriesDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes8"));
    }
    /// <summary>
    /// Slot 9: same steps, reading territoriesBenifitViews9, Likes9 and DisLikes9.
    /// </summary>
    public void viewlikedislike9Click()
    {
        
        viewlikedislikepopup.SetActive(true);
        timerFunVLD();
        territoriesViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews9"));
        territoriesLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes9"));
        territoriesDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes9"));
    }
    /// <summary>
    /// Slot 10: same steps, with key suffix 10 for all three values.
    /// </summary>
    public void viewlikedislike10Click()
    {
        
        viewlikedislikepopup.SetActive(true);
        timerFunVLD();
        territoriesViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews10"));
        territoriesLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes10"));
        territoriesDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes10"));
    }
    /// <summary>
    /// Slot 11: shows the views, likes and dislikes stored under suffix 11.
    /// </summary>
    public void viewlikedislike11Click()
    {
        
        viewlikedislikepopup.SetActive(true);
        timerFunVLD();
        territoriesViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews11"));
        territoriesLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes11"));
        territoriesDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes11"));
    }
    /// <summary>
    /// Slot 12: same popup and labels, keys ending in 12.
    /// </summary>
    public void viewlikedislike12Click()
    {
        
        viewlikedislikepopup.SetActive(true);
        timerFunVLD();
        territoriesViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews12"));
        territoriesLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes12"));
        territoriesDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes12"));
    }
    /// <summary>
    /// Slot 13: same steps, reading the keys that end in 13.
    /// </summary>
    public void viewlikedislike13Click()
    {
        
        viewlikedislikepopup.SetActive(true);
        timerFunVLD();
        territoriesViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews13"));
        territoriesLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes13"));
        territoriesDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes13"));
    }
    /// <summary>
    /// Slot 14: same steps, key suffix 14.
    /// </summary>
    public void viewlikedislike14Click()
    {
        
        viewlikedislikepopup.SetActive(true);
        timerFunVLD();
        territoriesViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews14"));
        territoriesLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes14"));
        territoriesDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes14"));
    }
    /// <summary>
    /// Slot 15: same steps, key suffix 15.
    /// </summary>
    public void viewlikedislike15Click()
    {
        
        viewlikedislikepopup.SetActive(true);
        timerFunVLD();
        territoriesViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews15"));
        territoriesLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes15"));
        territoriesDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes15"));
    }
    /// <summary>
    /// Slot 16: same steps, key suffix 16.
    /// </summary>
    public void viewlikedislike16Click()
    {
        
        viewlikedislikepopup.SetActive(true);
        timerFunVLD();
        territoriesViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews16"));
        territoriesLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes16"));
        territoriesDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes16"));
    }
    /// <summary>
    /// Slot 17: same steps, key suffix 17.
    /// </summary>
    public void viewlikedislike17Click()
    {
        
        viewlikedislikepopup.SetActive(true);
        timerFunVLD();
        territoriesViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews17"));
        territoriesLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes17"));
        territoriesDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes17"));
    }
    /// <summary>
    /// Slot 18: same steps, key suffix 18.
    /// </summary>
    public void viewlikedislike18Click()
    {
        
        viewlikedislikepopup.SetActive(true);
        timerFunVLD();
        territoriesViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews18"));
        territoriesLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes18"));
        territoriesDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes18"));
    }
    /// <summary>
    /// Slot 19: same steps, key suffix 19.
    /// </summary>
    public void viewlikedislike19Click()
    {
        
        viewlikedislikepopup.SetActive(true);
        timerFunVLD();
        territoriesViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews19"));
        territoriesLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes19"));
        territoriesDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes19"));
    }
    /// <summary>
    /// Slot 20: same steps, key suffix 20.
    /// </summary>
    public void viewlikedislike20Click()
    {
        
        viewlikedislikepopup.SetActive(true);
        timerFunVLD();
        territoriesViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews20"));
        territoriesLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes20"));
        territoriesDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes20"));
    }
    /// <summary>
    /// Slot 21: same steps, key suffix 21.
    /// </summary>
    public void viewlikedislike21Click()
    {
        
        viewlikedislikepopup.SetActive(true);
        timerFunVLD();
        territoriesViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews21"));
        territoriesLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes21"));
        territoriesDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes21"));
    }
    /// <summary>
    /// Slot 22: same steps, key suffix 22.
    /// </summary>
    public void viewlikedislike22Click()
    {
        
        viewlikedislikepopup.SetActive(true);
        timerFunVLD();
        territoriesViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews22"));
        territoriesLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes22"));
        territoriesDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes22"));
    }
    /// <summary>
    /// Slot 23: same steps, key suffix 23.
    /// </summary>
    public void viewlikedislike23Click()
    {
        
        viewlikedislikepopup.SetActive(true);
        timerFunVLD();
        territoriesViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews23"));
        territoriesLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes23"));
        territoriesDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes23"));
    }
    /// <summary>
    /// Slot 24: same steps, key suffix 24.
    /// </summary>
    public void viewlikedislike24Click()
    {
        
        viewlikedislikepopup.SetActive(true);
        timerFunVLD();
        territoriesViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews24"));
        territoriesLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes24"));
        territoriesDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes24"));
    }
    /// <summary>
    /// Slot 25: same steps, key suffix 25.
    /// </summary>
    public void viewlikedislike25Click()
    {
        
        viewlikedislikepopup.SetActive(true);
        timerFunVLD();
        territoriesViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews25"));
        territoriesLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes25"));
        territoriesDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes25"));
    }
    /// <summary>
    /// Slot 26: same steps, key suffix 26.
    /// </summary>
    public void viewlikedislike26Click()
    {
        
        viewlikedislikepopup.SetActive(true);
        timerFunVLD();
        territoriesViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews26"));
        territoriesLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes26"));
        territoriesDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes26"));
    }
    /// <summary>
    /// Slot 27: same steps, key suffix 27.
    /// </summary>
    public void viewlikedislike27Click()
    {
        
        viewlikedislikepopup.SetActive(true);
        timerFunVLD();
        territoriesViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews27"));
        territoriesLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes27"));
        territoriesDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes27"));
    }
    /// <summary>
    /// Slot 28, the highest slot handled here: same steps with key suffix 28.
    /// </summary>
    public void viewlikedislike28Click()
    {
        
        viewlikedislikepopup.SetActive(true);
        timerFunVLD();
        territoriesViews.text = Calculations(PlayerPrefs.GetString("territoriesBenifitViews28"));
        territoriesLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitLikes28"));
        territoriesDisLikes.text = Calculations(PlayerPrefs.GetString("territoriesBenifitDisLikes28"));
    }
    #endregion

    #region cityname timer

    /// <summary>
    /// City at index 0. Each call counts one step toward a threshold of 30; starting from 0,
    /// completion happens on the 30th call made while the slot is unpaused.
    /// </summary>
    void MoscowRussia()
    {
        // While this slot is true the call does nothing, so the timer keeps its value and resumes
        // from there once the flag turns false.
        if (!newGamePopupBool[0])
        {
            // The timer counts calls, not time; the real interval depends on how often this method
            // is scheduled.
            MoscowRussiaTimer = MoscowRussiaTimer + 1;
            // Using >= instead of == still completes if the timer is already past 30, for example
            // a value of 31 completes on the next unpaused call.
            if (MoscowRussiaTimer >= 30)
            {
                // GetInt returns 0 for a missing key, so the first completion stores 1 and later
                // ones add one each.
                int val = PlayerPrefs.GetInt("MoscowRussiaCount");
                val = val + 1;
                PlayerPrefs.SetInt("MoscowRussiaCount", val);
                // CancelInvoke matches by string, so this literal must equal the method name or
                // the schedule keeps running after completion; the count key is built from the
                // same name.
                CancelInvoke("MoscowRussia");
                // Clearing slot 0 and then zeroing the timer lets a later run for this city start
                // over from a count of zero.
                videosVLDBool[0] = false;
                MoscowRussiaTimer = 0;
                // The notify object is switched on only at completion and is never switched off by
                // this method.
                TerritoryNotifyObjects[0].SetActive(true);
            }
        }
    }
    /// <summary>
    /// Index 1 counterpart of the index 0 method: threshold 30, saved count under
    /// SanJoseCostaRicaCount.
    /// </summary>
    void SanJoseCostaRica()
    {
        if (!newGamePopupBool[1])
        {
            SanJoseCostaRicaTimer = SanJoseCostaRicaTimer + 1;
            if (SanJoseCostaRicaTimer >= 30)
            {
                int val = PlayerPrefs.GetInt("SanJoseCostaRicaCount");
                val = val + 1;
                PlayerPrefs.SetInt("SanJoseCostaRicaCount", val);
                CancelInvoke("SanJoseCostaRica");
                videosVLDBool[1] = false;
                SanJoseCostaRicaTimer = 0;
                TerritoryNotifyObjects[1].SetActive(true);
            }
        }
    }
    /// <summary>
    /// Index 2: threshold 30, cancels invokes named LondonUnitedKingdom when it completes.
    /// </summary>
    void LondonUnitedKingdom()
    {
        if (!newGamePopupBool[2])
        {
            LondonUnitedKingdomTimer = LondonUnitedKingdomTimer + 1;
            if (LondonUnitedKingdomTimer >= 30)
            {
                int val = PlayerPrefs.GetInt("LondonUnitedKingdomCount");
                val = val + 1;
                PlayerPrefs.SetInt("LondonUnitedKingdomCount", val);
                CancelInvoke("LondonUnitedKingdom");
                videosVLDBool[2] = false;
                LondonUnitedKingdomTimer = 0;
                TerritoryNotifyObjects[2].SetActive(true);
            }
        }
    }
    /// <summary>
    /// Index 3: threshold 30; paused whenever newGamePopupBool[3] is true.
    /// </summary>
    void HavanaCuba()
    {
        if (!newGamePopupBool[3])
        {
            HavanaCubaTimer = HavanaCubaTimer + 1;
            if (HavanaCubaTimer >= 30)
            {
                int val = PlayerPrefs.GetInt("HavanaCubaCount");
                val = val + 1;
                PlayerPrefs.SetInt("HavanaCubaCount", val);
                CancelInvoke("HavanaCuba");
                videosVLDBool[3] = false;
                HavanaCubaTimer = 0;
                TerritoryNotifyObjects[3].SetActive(true);
            }
        }
    }
    /// <summary>
    /// Index 4: threshold 30; on completion clears videosVLDBool[4] and shows
    /// TerritoryNotifyObjects[4].
    /// </summary>
    void AthensGreece()
    {
        if (!newGamePopupBool[4])
        {
            AthensGreeceTimer = AthensGreeceTimer + 1;
            if (AthensGreeceTimer >= 30)
            {
                int val = PlayerPrefs.GetInt("AthensGreeceCount");
                val = val + 1;
                PlayerPrefs.SetInt("AthensGreeceCount", val);
                CancelInvoke("AthensGreece");
                videosVLDBool[4] = false;
                AthensGreeceTimer = 0;
                TerritoryNotifyObjects[4].SetActive(true);
            }
        }
    }
    /// <summary>
    /// Index 5: threshold 30, count saved under TokyoJapanCount.
    /// </summary>
    void TokyoJapan()
    {
        if (!newGamePopupBool[5])
        {
            TokyoJapanTimer = TokyoJapanTimer + 1;
            if (TokyoJapanTimer >= 30)
            {
                int val = PlayerPrefs.GetInt("TokyoJapanCount");
                val = val + 1;
                PlayerPrefs.SetInt("TokyoJapanCount", val);
                CancelInvoke("TokyoJapan");
                videosVLDBool[5] = false;
                TokyoJapanTimer = 0;
                TerritoryNotifyObjects[5].SetActive(true);
            }
        }
    }
    /// <summary>
    /// Index 6: threshold 30, same completion steps as the other cities.
    /// </summary>
    void SanFranciscoUSA()
    {
        if (!newGamePopupBool[6])
        {
            SanFranciscoUSATimer = SanFranciscoUSATimer + 1;
            if (SanFranciscoUSATimer >= 30)
            {
                int val = PlayerPrefs.GetInt("SanFranciscoUSACount");
                val = val + 1;
                PlayerPrefs.SetInt("SanFranciscoUSACount", val);
                CancelInvoke("SanFranciscoUSA");
                videosVLDBool[6] = false;
                SanFranciscoUSATimer = 0;
                TerritoryNotifyObjects[6].SetActive(true);
            }
        }
    }
    /// <summary>
    /// Index 7: threshold 30; completes on its 30th unpaused call from zero.
    /// </summary>
    void VancouverCanada()
    {
        if (!newGamePopupBool[7])
        {
            VancouverCanadaTimer = VancouverCanadaTimer + 1;
            if (VancouverCanadaTimer >= 30)
            {
                int val = PlayerPrefs.GetInt("VancouverCanadaCount");
                val = val + 1;
                PlayerPrefs.SetInt("VancouverCanadaCount", val);
                CancelInvoke("VancouverCanada");
                videosVLDBool[7] = false;
                VancouverCanadaTimer = 0;
                TerritoryNotifyObjects[7].SetActive(true);

            }
        }
    }
    /// <summary>
    /// Index 8: threshold 30, count saved under KingstonJamaicaCount.
    /// </summary>
    void KingstonJamaica()
    {
        if (!newGamePopupBool[8])
        {
            KingstonJamaicaTimer = KingstonJamaicaTimer + 1;
            if (KingstonJamaicaTimer >= 30)
            {
                int val = PlayerPrefs.GetInt("KingstonJamaicaCount");
                val = val + 1;
                PlayerPrefs.SetInt("KingstonJamaicaCount", val);
                CancelInvoke("KingstonJamaica");
                videosVLDBool[8] = false;
                KingstonJamaicaTimer = 0;
                TerritoryNotifyObjects[8].SetActive(true);
            }
        }
    }
    /// <summary>
    /// Index 9: threshold 30, same completion steps.
    /// </summary>
    void DublinIreland()
    {
        if (!newGamePopupBool[9])
        {
            DublinIrelandTimer = DublinIrelandTimer + 1;
            if (DublinIrelandTimer >= 30)
            {
                int val = PlayerPrefs.GetInt("DublinIrelandCount");
                val = val + 1;
                PlayerPrefs.SetInt("DublinIrelandCount", val);
                CancelInvoke("DublinIreland");
                videosVLDBool[9] = false;
                DublinIrelandTimer = 0;
                TerritoryNotifyObjects[9].SetActive(true);
            }
        }
    }
    /// <summary>
    /// Index 10: threshold 30, same completion steps.
    /// </summary>
    void BronxNewYork()
    {
        if (!newGamePopupBool[10])
        {
            BronxNewYorkTimer = BronxNewYorkTimer + 1;
            if (BronxNewYorkTimer >= 30)
            {
                int val = PlayerPrefs.GetInt("BronxNewYorkCount");
                val = val + 1;
                PlayerPrefs.SetInt("BronxNewYorkCount", val);
                CancelInvoke("BronxNewYork");
                videosVLDBool[10] = false;
                BronxNewYorkTimer = 0;
                TerritoryNotifyObjects[10].SetActive(true);
            }
        }
    }
    /// <summary>
    /// Index 11: threshold 30, count saved under NewDelhiIndiaCount.
    /// </summary>
    void NewDelhiIndia()
    {
        if (!newGamePopupBool[11])
        {
            NewDelhiIndiaTimer = NewDelhiIndiaTimer + 1;
            if (NewDelhiIndiaTimer >= 30)
            {
                int val = PlayerPrefs.GetInt("NewDelhiIndiaCount");
                val = val + 1;
                PlayerPrefs.SetInt("NewDelhiIndiaCount", val);
                CancelInvoke("NewDelhiIndia");
                videosVLDBool[11] = false;
                NewDelhiIndiaTimer = 0;
                TerritoryNotifyObjects[11].SetActive(true);
            }
        }
    }
    /// <summary>
    /// Index 12: threshold 30, same completion steps.
    /// </summary>
    void BerlinGermany()
    {
        if (!newGamePopupBool[12])
        {
            BerlinGermanyTimer = BerlinGermanyTimer + 1;
            if (BerlinGermanyTimer >= 30)
            {
                int val = PlayerPrefs.GetInt("BerlinGermanyCount");
                val = val + 1;
                PlayerPrefs.SetInt("BerlinGermanyCount", val);
                CancelInvoke("BerlinGermany");
                videosVLDBool[12] = false;
                BerlinGermanyTimer = 0;
                TerritoryNotifyObjects[12].SetActive(true);
            }
        }
    }
    /// <summary>
    /// Index 13, the last city with a threshold of 30.
    /// </summary>
    void BaliIndonesia()
    {
        if (!newGamePopupBool[13])
        {
            BaliIndonesiaTimer = BaliIndonesiaTimer + 1;
            if (BaliIndonesiaTimer >= 30)
            {
                int val = PlayerPrefs.GetInt("BaliIndonesiaCount");
                val = val + 1;
                PlayerPrefs.SetInt("BaliIndonesiaCount", val);
                CancelInvoke("BaliIndonesia");
                videosVLDBool[13] = false;
                BaliIndonesiaTimer = 0;
                TerritoryNotifyObjects[13].SetActive(true);
            }
        }
    }
    /// <summary>
    /// From index 14 onward the threshold drops to 20, so this city completes on its 20th unpaused
    /// call instead of its 30th.
    /// </summary>
    void ChristianiaDenmark()
    {
        if (!newGamePopupBool[14])
        {
            ChristianiaDenmarkTimer = ChristianiaDenmarkTimer + 1;
            if (ChristianiaDenmarkTimer >= 20)
            {
                int val = PlayerPrefs.GetInt("ChristianiaDenmarkCount");
                val = val + 1;
                PlayerPrefs.SetInt("ChristianiaDenmarkCount", val);
                CancelInvoke("ChristianiaDenmark");
                videosVLDBool[14] = false;
                ChristianiaDenmarkTimer = 0;
                TerritoryNotifyObjects[14].SetActive(true);
            }
        }
    }
    /// <summary>
    /// Index 15: threshold 20, count saved under TarijaBoliviaCount.
    /// </summary>
    void TarijaBolivia()
    {
        if (!newGamePopupBool[15])
        {
            TarijaBoliviaTimer = TarijaBoliviaTimer + 1;
            if (TarijaBoliviaTimer >= 20)
            {
                int val = PlayerPrefs.GetInt("TarijaBoliviaCount");
                val = val + 1;
                PlayerPrefs.SetInt("TarijaBoliviaCount", val);
                CancelInvoke("TarijaBolivia");
                videosVLDBool[15] = false;
                TarijaBoliviaTimer = 0;
                TerritoryNotifyObjects[15].SetActive(true);
            }
        }
    }
    /// <summary>
    /// Index 16: threshold 20, same completion steps.
    /// </summary>
    void HelsinkiFinland()
    {
        if (!newGamePopupBool[16])
        {
            HelsinkiFinlandTimer = HelsinkiFinlandTimer + 1;
            if (HelsinkiFinlandTimer >= 20)
            {
                int val = PlayerPrefs.GetInt("HelsinkiFinlandCount");
                val = val + 1;
                PlayerPrefs.SetInt("HelsinkiFinlandCount", val);
                CancelInvoke("HelsinkiFinland");
                videosVLDBool[16] = false;
                HelsinkiFinlandTimer = 0;
                TerritoryNotifyObjects[16].SetActive(true);
            }
        }
    }
    /// <summary>
    /// Index 17: threshold 20; paused whenever newGamePopupBool[17] is true.
    /// </summary>
    void DhakaBangladesh()
    {
        if (!newGamePopupBool[17])
        {
            DhakaBangladeshTimer = DhakaBangladeshTimer + 1;
            if (DhakaBangladeshTimer >= 20)
            {
                int val = PlayerPrefs.GetInt("DhakaBangladeshCount");
                val = val + 1;
                PlayerPrefs.SetInt("DhakaBangladeshCount", val);
                CancelInvoke("DhakaBangladesh");
                videosVLDBool[17] = false;
                DhakaBangladeshTimer = 0;
                TerritoryNotifyObjects[17].SetActive(true);
            }
        }
    }
    /// <summary>
    /// Index 18: threshold 20, same completion steps.
    /// </summary>
    void RomeItaly()
    {
        if (!newGamePopupBool[18])
        {
            RomeItalyTimer = RomeItalyTimer + 1;
            if (RomeItalyTimer >= 20)
            {
                int val = PlayerPrefs.GetInt("RomeItalyCount");
                val = val + 1;
                PlayerPrefs.SetInt("RomeItalyCount", val);
                CancelInvoke("RomeItaly");
                videosVLDBool[18] = false;
                RomeItalyTimer = 0;
                TerritoryNotifyObjects[18].SetActive(true);
            }
        }
    }
    /// <summary>
    /// Index 19: threshold 20, count saved under TijuanaMexicoCount.
    /// </summary>
    void TijuanaMexico()
    {
        if (!newGamePopupBool[19])
        {
            TijuanaMexicoTimer = TijuanaMexicoTimer + 1;
            if (TijuanaMexicoTimer >= 20)
            {
                int val = PlayerPrefs.GetInt("TijuanaMexicoCount");
                val = val + 1;
                PlayerPrefs.SetInt("TijuanaMexicoCount", val);
                CancelInvoke("TijuanaMexico");
                videosVLDBool[19] = false;
                TijuanaMexicoTimer = 0;
                TerritoryNotifyObjects[19].SetActive(true);
            }
        }
    }
    /// <summary>
    /// Index 20: threshold 20, same completion steps.
    /// </summary>
    void KathmanduNepal()
    {
        if (!newGamePopupBool[20])
        {
            KathmanduNepalTimer = KathmanduNepalTimer + 1;
            if (KathmanduNepalTimer >= 20)
            {
                int val = PlayerPrefs.GetInt("KathmanduNepalCount");
                val = val + 1;
                PlayerPrefs.SetInt("KathmanduNepalCount", val);
                CancelInvoke("KathmanduNepal");
                videosVLDBool[20] = false;
                KathmanduNepalTimer = 0;
                TerritoryNotifyObjects[20].SetActive(true);
            }
        }
    }
    /// <summary>
    /// Index 21: threshold 20, same completion steps.
    /// </summary>
    void KarachiPakistan()
    {
        if (!newGamePopupBool[21])
        {
            KarachiPakistanTimer = KarachiPakistanTimer + 1;
            if (KarachiPakistanTimer >= 20)
            {
                int val = PlayerPrefs.GetInt("KarachiPakistanCount");
                val = val + 1;
                PlayerPrefs.SetInt("KarachiPakistanCount", val);
                CancelInvoke("KarachiPakistan");
                videosVLDBool[21] = false;
                KarachiPakistanTimer = 0;
                TerritoryNotifyObjects[21].SetActive(true);
            }
        }
    }
    /// <summary>
    /// Index 22: threshold 20, count saved under GranadaSpainCount.
    /// </summary>
    void GranadaSpain()
    {
        if (!newGamePopupBool[22])
        {
            GranadaSpainTimer = GranadaSpainTimer + 1;
            if (GranadaSpainTimer >= 20)
            {
                int val = PlayerPrefs.GetInt("GranadaSpainCount");
                val = val + 1;
                PlayerPrefs.SetInt("GranadaSpainCount", val);
                CancelInvoke("GranadaSpain");
                videosVLDBool[22] = false;
                GranadaSpainTimer = 0;
                TerritoryNotifyObjects[22].SetActive(true);
            }
        }
    }
    /// <summary>
    /// Index 23: threshold 20, same completion steps.
    /// </summary>
    void PhuketThailand()
    {
        if (!newGamePopupBool[23])
        {
            PhuketThailandTimer = PhuketThailandTimer + 1;
            if (PhuketThailandTimer >= 20)
            {
                int val = PlayerPrefs.GetInt("PhuketThailandCount");
                val = val + 1;
                PlayerPrefs.SetInt("PhuketThailandCount", val);
                CancelInvoke("PhuketThailand");
                videosVLDBool[23] = false;
                PhuketThailandTimer = 0;
                TerritoryNotifyObjects[23].SetActive(true);
            }
        }
    }
    /// <summary>
    /// Index 24: threshold 20, same completion steps.
    /// </summary>
    void CairoEgypt()
    {
        if (!newGamePopupBool[24])
        {
            CairoEgyptTimer = CairoEgyptTimer + 1;
            if (CairoEgyptTimer >= 20)
            {
                int val = PlayerPrefs.GetInt("CairoEgyptCount");
                val = val + 1;
                PlayerPrefs.SetInt("CairoEgyptCount", val);
                CancelInvoke("CairoEgypt");
                videosVLDBool[24] = false;
                CairoEgyptTimer = 0;
                TerritoryNotifyObjects[24].SetActive(true);
            }
        }
    }
    /// <summary>
    /// Index 25: threshold 20; the CancelInvoke string must keep the method's exact spelling.
    /// </summary>
    void CavitePhillipines()
    {
        if (!newGamePopupBool[25])
        {
            CavitePhillipinesTimer = CavitePhillipinesTimer + 1;
            if (CavitePhillipinesTimer >= 20)
            {
                int val = PlayerPrefs.GetInt("CavitePhillipinesCount");
                val = val + 1;
                PlayerPrefs.SetInt("CavitePhillipinesCount", val);
                CancelInvoke("CavitePhillipines");
                videosVLDBool[25] = false;
                CavitePhillipinesTimer = 0;
                TerritoryNotifyObjects[25].SetActive(true);
            }
        }
    }
    /// <summary>
    /// Index 26: threshold 20, same completion steps.
    /// </summary>
    void CaracasVenezuela()
    {
        if (!newGamePopupBool[26])
        {
            CaracasVenezuelaTimer = CaracasVenezuelaTimer + 1;
            if (CaracasVenezuelaTimer >= 20)
            {
                int val = PlayerPrefs.GetInt("CaracasVenezuelaCount");
                val = val + 1;
                PlayerPrefs.SetInt("CaracasVenezuelaCount", val);
                CancelInvoke("CaracasVenezuela");
                videosVLDBool[26] = false;
                CaracasVenezuelaTimer = 0;
                TerritoryNotifyObjects[26].SetActive(true);
            }
        }
    }
    /// <summary>
    /// Index 27: threshold 20, count saved under TunisTunisiaCount.
    /// </summary>
    void TunisTunisia()
    {
        if (!newGamePopupBool[27])
        {
            TunisTunisiaTimer = TunisTunisiaTimer + 1;
            if (TunisTunisiaTimer >= 20)
            {
                int val = PlayerPrefs.GetInt("TunisTunisiaCount");
                val = val + 1;
                PlayerPrefs.SetInt("TunisTunisiaCount", val);
                CancelInvoke("TunisTunisia");
                videosVLDBool[27] = false;
                TunisTunisiaTimer = 0;
                TerritoryNotifyObjects[27].SetActive(true);
            }
        }
    }
    /// <summary>
    /// Index 28, the last city: threshold 20, so all three arrays need at least 29 entries.
    /// </summary>
    void MogadishuSomalia()
    {
        if (!newGamePopupBool[28])
        {
            MogadishuSomaliaTimer = MogadishuSomaliaTimer + 1;
            if (MogadishuSomaliaTimer >= 20)
            {
                int val = PlayerPrefs.GetInt("MogadishuSomaliaCount");
                val = val + 1;
                PlayerPrefs.SetInt("MogadishuSomaliaCount", val);
                CancelInvoke("MogadishuSomalia");
                videosVLDBool[28] = false;
                MogadishuSomaliaTimer = 0;
                TerritoryNotifyObjects[28].SetActive(true);

            }
        }
    }
    #endregion 
    #region like dislike comment
    /// <summary>
    /// Handles one like, dislike or comment tap: it may spawn a floating label at the tapped point,
    /// then adds a random reward to the saved score and redraws the score text.
    /// </summary>
    void commonLikeDislike()
    {
        // Casts a ray from mycamera through the pointer's current screen position.
        Ray ray = mycamera.ScreenPointToRay(Input.mousePosition);

        RaycastHit hit;
        // Only a collider hit produces a label; on a miss nothing is spawned, but the reward below
        // is still paid.
        if (Physics.Raycast(ray, out hit))
        {
            // Clones labels[3] at the exact hit point with no rotation; myObject1 holds only the
            // most recent clone.
            myObject1 = Instantiate(labels[3], new Vector3(hit.point.x, hit.point.y, hit.point.z), Quaternion.identity);
            // Assigning transform.parent keeps the clone's world position, so it stays at the hit
            // point while moving under myobjectpos2.
            myObject1.transform.parent = myobjectpos2.transform;
            // Reparenting changes localScale to keep the clone's world size, so it is set back to
            // one to take on the parent's scale instead.
            myObject1.transform.localScale = new Vector3(1f, 1f, 1f);
        }
        // The int overload of Random.Range excludes its upper bound, so reward is always 1 to 50.
        int reward = UnityEngine.Random.Range(1, 51);

        // The reward is saved under its own key and then read back, so likeDislikComment always
        // holds the most recent reward.
        PlayerPrefs.SetString("likeDislikComment", reward.ToString());
        // BigInteger keeps the sum exact beyond the range of long; for example, a gamescore of
        // "120" plus a reward of 37 gives 157.
        BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("likeDislikComment")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));

        // The new total is written back as a decimal string, and the next tap parses it again.
        PlayerPrefs.SetString("gamescore", newScore.ToString());
        // Scores of up to six digits go through CalculationBelow and longer ones through
        // Calculations; for example, 999980 plus 25 becomes 1000005, which has seven digits, so
        // the label switches to Calculations.
        if (PlayerPrefs.GetString("gamescore").Length <= 6)
        {
            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
        }
        else
        {
            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }
    }
    #endregion
}
