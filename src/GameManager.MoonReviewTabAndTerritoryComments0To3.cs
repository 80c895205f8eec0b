/*
 * Drives the moon territory comment pop-up. A territory's click opens it and either loads that
 * territory's saved player comments at once, or, when the stats-view preference is 1, opens the
 * stats tab and flags the territory in mooncommentsOldNewBool so that moonReviewClick loads it
 * when the review tab is picked. Loading a territory keeps twenty name/description slots in
 * PlayerPrefs under keys built from the territory name, shifts filled slots down over gaps, fills
 * empty slots with a random name and a description in the current I2 Localization language, and
 * writes them into label arrays that all territories share. The shared ymax field positions one
 * visible tab per counted comment, and mooncommentsBool marks a territory as built so its rebuild
 * is skipped while the flag stays true. mooncommonStats separately chooses which of two sprites
 * shows a saved game icon name.
 */
using I2.Loc;
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Switches the pop-up to the combined stats-and-review layout with the review tab shown, then
    /// builds comments for every territory whose flag was set by the stats-first path of a
    /// CommentClick method. Index 0 is Moscow and index 28 is Mogadishu, in the order listed below.
    /// The badge moonstatsReviewNotify is turned off here because the CommentClick methods light it
    /// when a territory's notifier was still on, and each OldNew call below hides that territory's
    /// notifier as well.
    /// </summary>
    public void moonReviewClick()
    {
        moonCommentsCommonScrollView.SetActive(true);
        moonCommentsReviewOnly.SetActive(false);
        moonCommentsStatsAndReview.SetActive(true);
        moonStatsTab.SetActive(false);
        moonReviewTab.SetActive(true);
        moonStatsObject.SetActive(false);
        moonstatsReviewNotify.SetActive(false);
        // These flags are only read here. moonterritoryCommentPopUPClose clears them when the
        // window closes.
        if (mooncommentsOldNewBool[0]) moonMoscowRussiaOldNewClick();
        if (mooncommentsOldNewBool[1]) moonSanJoseCostaRicaOldNewClick();
        if (mooncommentsOldNewBool[2]) moonLondonUnitedKingdomOldNewClick();
        if (mooncommentsOldNewBool[3]) moonHavanaCubaOldNewClick();
        if (mooncommentsOldNewBool[4]) moonAthensGreeceOldNewClick();
        if (mooncommentsOldNewBool[5]) moonTokyoJapanOldNewClick();
        if (mooncommentsOldNewBool[6]) moonSanFranciscoUSAOldNewClick();
        if (mooncommentsOldNewBool[7]) moonVancouverCanadaOldNewClick();
        if (mooncommentsOldNewBool[8]) moonKingstonJamaicaOldNewClick();
        if (mooncommentsOldNewBool[9]) moonDublinIrelandOldNewClick();
        if (mooncommentsOldNewBool[10]) moonBronxNewYorkOldNewClick();
        if (mooncommentsOldNewBool[11]) moonNewDelhiIndiaOldNewClick();
        if (mooncommentsOldNewBool[12]) moonBerlinGermanyOldNewClick();
        if (mooncommentsOldNewBool[13]) moonBaliIndonesiaOldNewClick();
        if (mooncommentsOldNewBool[14]) moonChristianiaDenmarkOldNewClick();
        if (mooncommentsOldNewBool[15]) moonTarijaBoliviaOldNewClick();
        if (mooncommentsOldNewBool[16]) moonHelsinkiFinlandOldNewClick();
        if (mooncommentsOldNewBool[17]) moonDhakaBangladeshOldNewClick();
        if (mooncommentsOldNewBool[18]) moonRomeItalyOldNewClick();
        if (mooncommentsOldNewBool[19]) moonTijuanaMexicoOldNewClick();
        if (mooncommentsOldNewBool[20]) moonKathmanduNepalOldNewClick();
        if (mooncommentsOldNewBool[21]) moonKarachiPakistanOldNewClick();
        if (mooncommentsOldNewBool[22]) moonGranadaSpainOldNewClick();
        if (mooncommentsOldNewBool[23]) moonPhuketThailandOldNewClick();
        if (mooncommentsOldNewBool[24]) moonCairoEgyptOldNewClick();
        if (mooncommentsOldNewBool[25]) moonCavitePhillipinesOldNewClick();
        if (mooncommentsOldNewBool[26]) moonCaracasVenezuelaOldNewClick();
        if (mooncommentsOldNewBool[27]) moonTunisTunisiaOldNewClick();
        if (mooncommentsOldNewBool[28]) moonMogadishuSomaliaOldNewClick();
    }
    /// <summary>
    /// Shows the saved icon name for slot i, read from the PlayerPrefs key "moonnewgameiconnames" +
    /// i, on one of two sprites. The sprite is chosen by exact match against the two sets of names
    /// below, not by prefix: "alien_celebrity_interview" goes to moonstatsStudioNameSprite, while
    /// "alien_apple" goes to moonstatsStudioNameoneSprite. A name in neither set changes nothing,
    /// so both sprites keep the state an earlier call left them in.
    /// </summary>
    private void mooncommonStats(int i)
    {
        if (PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_celebrity_interview"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "animals_on_moon"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "moon_theme_park"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_comedy_show"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "cow_abduction_videos"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "moon_tourism"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_cooking_show"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "crop_circles"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "olympics_on_moon"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_fashion"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "funny_interactions_aliens"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "pyramids_revealed"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_gadget_show"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "great_leaders_of_space"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "spaceship_racing"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_lifestyle"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "history_of_moon"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "spaceship_videos"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_pet_videos"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "house_on_moon"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "story_of_earth"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_planets_reveal"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "local_food_adventures"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "time_travel_reveal"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_weapon_show"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "lost_cities_of_moon"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "video_games_on_moon"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_winfrey_show"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "minerals_on_moon")
        {
            // The other sprite is hidden here so that an icon set by an earlier slot does not stay
            // visible next to this one.
            moonstatsStudioNameSprite.gameObject.SetActive(true);
            moonstatsStudioNameoneSprite.gameObject.SetActive(false);
            moonstatsStudioNameSprite.spriteName = PlayerPrefs.GetString("moonnewgameiconnames" + i);
        }
        else if(PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_alphabets"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_apple"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_bacteria"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_blue"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_books"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_box"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_bulb"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_colored_stones"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_cuestick"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_funny"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_games"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_green"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_handprank"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_helmet"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_memegreen"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_memered"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_memevoilet"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_mobile"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_ocoalien"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_octo"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_oven"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_party"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_pink"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_prank"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_product"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_purple"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_violet"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_virtualreality"
            || PlayerPrefs.GetString("moonnewgameiconnames" + i) == "alien_yellow")
        {
            // Mirror of the branch above for the second set: the name goes on
            // moonstatsStudioNameoneSprite, and the first sprite is hidden.
            moonstatsStudioNameSprite.gameObject.SetActive(false);
            moonstatsStudioNameoneSprite.gameObject.SetActive(true);
            moonstatsStudioNameoneSprite.spriteName = PlayerPrefs.GetString("moonnewgameiconnames" + i);
        }
    }
    /// <summary>
    /// Opens the comment pop-up for territory 0 only once its level, stored as a string under
    /// "moonterritoriesLevel0", parses to 1 or more. The key must hold an integer string, or
    /// int.Parse throws. When "moonviewforthestatsuser" is 1, the stats tab opens first and loading
    /// is deferred by flagging index 0 for moonReviewClick. Any other value shows the review-only
    /// layout and builds the comments straight away. Below level 1 the click does nothing.
    /// </summary>
    public void moonMoscowRussiaCommentClick()
    {
        if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel0")) >= 1)
        {
            moonterritoryCommentPopUP.SetActive(true);
            // Stats-first path: the comments are not built yet, so the review-tab badge is lit
            // only if this territory's notifier is still active.
            if (PlayerPrefs.GetInt("moonviewforthestatsuser") == 1)
            {
                mooncommentsOldNewBool[0] = true;
                moonStatsClick();
                if (moonTerritoryNotifyObjects[0].activeSelf) moonstatsReviewNotify.SetActive(true);
            }
            else
            {
                // Review-only path: this layout has no stats tab, so the comments are built
                // directly into the shared scroll view.
                moonCommentsCommonScrollView.SetActive(true);
                moonCommentsReviewOnly.SetActive(true);
                moonCommentsStatsAndReview.SetActive(false);
                moonMoscowRussiaOldNewClick();
            }
        }
    }
    /// <summary>
    /// Builds the comment list for territory 0. It needs a level of 1 or more and a positive
    /// "moonMoscowRussiaCount". If the level is 1 or more but the count is 0 or less, the
    /// no-comment pop-up is shown instead; below level 1 the method does nothing. The build runs
    /// only while mooncommentsBool[0] is false and sets that flag at the end, so repeat calls leave
    /// the labels and tabs as they are.
    /// </summary>
    private void moonMoscowRussiaOldNewClick()
    {
        if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel0")) >= 1 && PlayerPrefs.GetInt("moonMoscowRussiaCount") > 0)
        {
            if (!mooncommentsBool[0])
            {
                // The TotalCount key takes the count seen at this build, and the notifier for
                // index 0 is hidden. Both happen before any tab or slot is touched.
                PlayerPrefs.SetInt("moonMoscowRussiaTotalCount", PlayerPrefs.GetInt("moonMoscowRussiaCount"));
                moonTerritoryNotifyObjects[0].SetActive(false);

                // ymax is a shared field, so it is reset before each build. Each of the first
                // Count tabs is shown and placed 140 units below the one before it: a count of 3
                // puts tabs 0, 1 and 2 at y = 0, -140 and -280. Count must not exceed the length
                // of moonCommentPopUpactiveTabs, or the indexing throws. Tabs at or past Count are
                // not touched and keep whatever active state they already had.
                ymax = 0;
                for (int i = 0; i < PlayerPrefs.GetInt("moonMoscowRussiaCount"); i++)
                {
                    moonCommentPopUpactiveTabs[i].SetActive(true);
                    moonCommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0, -140 * ymax, 0);
                    ymax += 1;
                }
                // Walks the twenty saved slots once, in order. A filled slot i+1 above an empty
                // slot i moves down one place, and a slot that is still empty gets a random
                // comment. Trace with names [A, empty, empty, B]: i = 0 keeps A; i = 1 fills slot
                // 1 at random, since slot 2 is empty too; i = 2 moves B into slot 2 and empties
                // slot 3; i = 3 fills slot 3. The result is [A, R, B, R]. All twenty slots are
                // filled and labelled even when Count is smaller.
                for (int i=0; i< 20; i++)
                {
                    // At i = 19 this reads slot 20 as well. That key is only ever cleared here, so
                    // it stays empty unless it is set elsewhere.
                    if(PlayerPrefs.GetString("moonMoscowRussiaSaveName" + (i + 1)) != string.Empty 
                        && PlayerPrefs.GetString("moonMoscowRussiaSaveName" + i) == string.Empty)
                    {
                        // The name and the description move as a pair. Slot i+1 is then emptied,
                        // so the next step either pulls slot i+2 down into it or fills it at
                        // random.
                        PlayerPrefs.SetString("moonMoscowRussiaSaveName" + i,
                        PlayerPrefs.GetString("moonMoscowRussiaSaveName" + (i + 1)));
                        PlayerPrefs.SetString("moonMoscowRussiaSaveDesp" + i,
                            PlayerPrefs.GetString("moonMoscowRussiaSaveDesp" + (i + 1)));
                        PlayerPrefs.SetString("moonMoscowRussiaSaveName" + (i + 1),
                        string.Empty);
                        PlayerPrefs.SetString("moonMoscowRussiaSaveDesp" + (i + 1),
                        string.Empty);
                    }
                    else if (PlayerPrefs.GetString("moonMoscowRussiaSaveName" + i) == string.Empty)
                    {
                        // With int bounds, Random.Range excludes the upper bound, so the index
                        // stays inside commentPlayerNames as long as that array is not empty. The
                        // same holds for each description array below.
                        int nameIndex = Random.Range(0, commentPlayerNames.Length);
                        PlayerPrefs.SetString("moonMoscowRussiaSaveName" + i,
                            commentPlayerNames[nameIndex]);
                        // Each language check is separate, and at most one matches the current
                        // code. A code other than en, es, de, fr, zh, ru, pl or pt writes no
                        // description, so the slot gets a new name alongside whatever its
                        // description key already held.
                        if (LocalizationManager.CurrentLanguageCode == "en")
                        {
                            int descIndex = Random.Range(0, commentPlayerDescEnglish.Length);
                            PlayerPrefs.SetString("moonMoscowRussiaSaveDesp" + i,
                                commentPlayerDescEnglish[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "es")
                        {
                            int descIndex = Random.Range(0, commentPlayerDescSpanish.Length);
                            PlayerPrefs.SetString("moonMoscowRussiaSaveDesp" + i,
                                commentPlayerDescSpanish[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "de")
                        {
                            int descIndex = Random.Range(0, commentPlayerDescGerman.Length);
                            PlayerPrefs.SetString("moonMoscowRussiaSaveDesp" + i,
                                commentPlayerDescGerman[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "fr")
                        {
                            int descIndex = Random.Range(0, commentPlayerDescFrench.Length);
                            PlayerPrefs.SetString("moonMoscowRussiaSaveDesp" + i,
                                commentPlayerDescFrench[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "zh")
                        {
                            int descIndex = Random.Range(0, commentPlayerDescChinese.Length);
                            PlayerPrefs.SetString("moonMoscowRussiaSaveDesp" + i,
                                commentPlayerDescChinese[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "ru")
                        {
                            int descIndex = Random.Range(0, commentPlayerDescRussian.Length);
                            PlayerPrefs.SetString("moonMoscowRussiaSaveDesp" + i,
                                commentPlayerDescRussian[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "pl")
                        {
                            int descIndex = Random.Range(0, commentPlayerDescPolish.Length);
                            PlayerPrefs.SetString("moonMoscowRussiaSaveDesp" + i,
                                commentPlayerDescPolish[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "pt")
                        {
                            int descIndex = Random.Range(0, commentPlayerDescPortuguese.Length);
                            PlayerPrefs.SetString("moonMoscowRussiaSaveDesp" + i,
                                commentPlayerDescPortuguese[descIndex]);
                        }

                    }
                    // Labels are written for all twenty slots, visible or not, so both label
                    // arrays need at least twenty entries. The appended " Says :" is fixed English
                    // text in every language.
                    mooncommentPlayernameLabel[i].text = PlayerPrefs.GetString("moonMoscowRussiaSaveName" + i) + " Says :";
                    mooncommentDescLabel[i].text = PlayerPrefs.GetString("moonMoscowRussiaSaveDesp" + i);

                }
                // The flag is set only after every slot is written, so an exception partway
                // through leaves it false and the next call rebuilds from the saved slots.
                mooncommentsBool[0] = true;
            }
        }
        else if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel0")) >= 1)
            moonterritoryCommentPopUPNoComment.SetActive(true);
    }
    /// <summary>
    /// Same flow as the Moscow click, for territory 1. It uses the level under
    /// "moonterritoriesLevel1", index 1 of mooncommentsOldNewBool and moonTerritoryNotifyObjects,
    /// and moonSanJoseCostaRicaOldNewClick for the direct build.
    /// </summary>
    public void moonSanJoseCostaRicaCommentClick()
    {
        if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel1")) >= 1)
        {
            moonterritoryCommentPopUP.SetActive(true);
            // Stats-first path: flag 1 makes moonReviewClick build this territory later, and the
            // badge follows this territory's notifier.
            if (PlayerPrefs.GetInt("moonviewforthestatsuser") == 1)
            {
                mooncommentsOldNewBool[1] = true;
                moonStatsClick();
                if (moonTerritoryNotifyObjects[1].activeSelf) moonstatsReviewNotify.SetActive(true);
            }
            else
            {
                // Review-only path: the layout is switched before the build so that the labels
                // fill the review-only view.
                moonCommentsCommonScrollView.SetActive(true);
                moonCommentsReviewOnly.SetActive(true);
                moonCommentsStatsAndReview.SetActive(false);
                moonSanJoseCostaRicaOldNewClick();
            }
        }
    }
    /// <summary>
    /// Same build as for Moscow, over the "moonSanJoseCostaRica" Count, TotalCount, SaveName and
    /// SaveDesp keys, and index 1 of mooncommentsBool and the notifiers. It writes into the same
    /// shared tabs and label arrays, so those widgets hold whichever territory was built last.
    /// </summary>
    private void moonSanJoseCostaRicaOldNewClick()
    {
        if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel1")) >= 1 && PlayerPrefs.GetInt("moonSanJoseCostaRicaCount") > 0)
        {
            if (!mooncommentsBool[1])
            {
                PlayerPrefs.SetInt("moonSanJoseCostaRicaTotalCount", PlayerPrefs.GetInt("moonSanJoseCostaRicaCount"));
                moonTerritoryNotifyObjects[1].SetActive(false);

                // ymax restarts at 0, so this territory's first tab sits at y = 0 even if another
                // territory's build used the field before it.
                ymax = 0;
                for (int i = 0; i < PlayerPrefs.GetInt("moonSanJoseCostaRicaCount"); i++)
                {
                    moonCommentPopUpactiveTabs[i].SetActive(true);
                    moonCommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0, -140 * ymax, 0);
                    ymax += 1;
                }
                // Same single pass over twenty slots: a filled slot moves down one place into an
                // empty slot before it, and any slot still empty gets a random name and a
                // description in the current language.
                for (int i = 0; i < 20; i++)
                {
                    // As in the Moscow pass, i = 19 also reads slot 20, and slot i+1 is cleared
                    // after every move.
                    if (PlayerPrefs.GetString("moonSanJoseCostaRicaSaveName" + (i + 1)) != string.Empty
                        && PlayerPrefs.GetString("moonSanJoseCostaRicaSaveName" + i) == string.Empty)
                    {
                        PlayerPrefs.SetString("moonSanJoseCostaRicaSaveName" + i,
                        PlayerPrefs.GetString("moonSanJoseCostaRicaSaveName" + (i + 1)));
                        PlayerPrefs.SetString("moonSanJoseCostaRicaSaveDesp" + i,
                            PlayerPrefs.GetString("moonSanJoseCostaRicaSaveDesp" + (i + 1)));
                        PlayerPrefs.SetString("moonSanJoseCostaRicaSaveName" + (i + 1),
                        string.Empty);
                        PlayerPrefs.SetString("moonSanJoseCostaRicaSaveDesp" + (i + 1),
                        string.Empty);
                    }
                    else if (PlayerPrefs.GetString("moonSanJoseCostaRicaSaveName" + i) == string.Empty)
                    {
                        // The name index excludes the upper bound, so it fits commentPlayerNames
                        // as long as that array is not empty.
                        int nameIndex = Random.Range(0, commentPlayerNames.Length);
                        PlayerPrefs.SetString("moonSanJoseCostaRicaSaveName" + i,
                            commentPlayerNames[nameIndex]);
                        // Only the branch that matches the current language code writes a
                        // description; other codes leave the key unchanged.
                        if (LocalizationManager.CurrentLanguageCode == "en")
                        {
                            int descIndex = Random.Range(0, commentPlayerDescEnglish.Length);
                            PlayerPrefs.SetString("moonSanJoseCostaRicaSaveDesp" + i,
                                commentPlayerDescEnglish[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "es")
                        {
                            int descIndex = Random.Range(0, commentPlayerDescSpanish.Length);
                            PlayerPrefs.SetString("moonSanJoseCostaRicaSaveDesp" + i,
                                commentPlayerDescSpanish[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "de")
                        {
                            int descIndex = Random.Range(0, commentPlayerDescGerman.Length);
                            PlayerPrefs.SetString("moonSanJoseCostaRicaSaveDesp" + i,
                                commentPlayerDescGerman[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "fr")
                        {
                            int descIndex = Random.Range(0, commentPlayerDescFrench.Length);
                            PlayerPrefs.SetString("moonSanJoseCostaRicaSaveDesp" + i,
                                commentPlayerDescFrench[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "zh")
                        {
                            int descIndex = Random.Range(0, commentPlayerDescChinese.Length);
                            PlayerPrefs.SetString("moonSanJoseCostaRicaSaveDesp" + i,
                                commentPlayerDescChinese[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "ru")
                        {
                            int descIndex = Random.Range(0, commentPlayerDescRussian.Length);
                            PlayerPrefs.SetString("moonSanJoseCostaRicaSaveDesp" + i,
                                commentPlayerDescRussian[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "pl")
                        {
                            int descIndex = Random.Range(0, commentPlayerDescPolish.Length);
                            PlayerPrefs.SetString("moonSanJoseCostaRicaSaveDesp" + i,
                                commentPlayerDescPolish[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "pt")
                        {
                            int descIndex = Random.Range(0, commentPlayerDescPortuguese.Length);
                            PlayerPrefs.SetString("moonSanJoseCostaRicaSaveDesp" + i,
                                commentPlayerDescPortuguese[descIndex]);
                        }

                    }
                    // All twenty labels are refreshed, including those behind tabs that Count left
                    // hidden.
                    mooncommentPlayernameLabel[i].text = PlayerPrefs.GetString("moonSanJoseCostaRicaSaveName" + i) + " Says :";
                    mooncommentDescLabel[i].text = PlayerPrefs.GetString("moonSanJoseCostaRicaSaveDesp" + i);

                }
                // Set last, so an exception during the pass leaves territory 1 unbuilt and the
                // next call tries again.
                mooncommentsBool[1] = true;
            }
        }
        else if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel1")) >= 1)
            moonterritoryCommentPopUPNoComment.SetActive(true);
    }
    /// <summary>
    /// Same flow for territory 2. It uses the level under "moonterritoriesLevel2", index 2 of the
    /// flag and notifier arrays, and moonLondonUnitedKingdomOldNewClick for the direct build. Below
    /// level 1 nothing opens.
    /// </summary>
    public void moonLondonUnitedKingdomCommentClick()
    {
        if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel2")) >= 1)
        {
            moonterritoryCommentPopUP.SetActive(true);
            // A preference value of 1 defers the build to moonReviewClick; any other value builds
            // now in the review-only layout.
            if (PlayerPrefs.GetInt("moonviewforthestatsuser") == 1)
            {
                mooncommentsOldNewBool[2] = true;
                moonStatsClick();
                if (moonTerritoryNotifyObjects[2].activeSelf) moonstatsReviewNotify.SetActive(true);
            }
            else
            {
                moonCommentsCommonScrollView.SetActive(true);
                moonCommentsReviewOnly.SetActive(true);
                moonCommentsStatsAndReview.SetActive(false);
                moonLondonUnitedKingdomOldNewClick();
            }
        }
    }
    /// <summary>
    /// Same build for territory 2, over the "moonLondonUnitedKingdom" keys and index 2 of
    /// mooncommentsBool and the notifiers. A count of 0 or less at level 1 or more shows the
    /// no-comment pop-up instead.
    /// </summary>
    private void moonLondonUnitedKingdomOldNewClick()
    {
        if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel2")) >= 1 && PlayerPrefs.GetInt("moonLondonUnitedKingdomCount") > 0)
        {
            if (!mooncommentsBool[2])
            {
                PlayerPrefs.SetInt("moonLondonUnitedKingdomTotalCount", PlayerPrefs.GetInt("moonLondonUnitedKingdomCount"));
                moonTerritoryNotifyObjects[2].SetActive(false);

                // With a count of 5, tabs 0 to 4 land at y = 0, -140, -280, -420 and -560. The
                // count must stay within the length of moonCommentPopUpactiveTabs.
                ymax = 0;
                for (int i = 0; i < PlayerPrefs.GetInt("moonLondonUnitedKingdomCount"); i++)
                {
                    moonCommentPopUpactiveTabs[i].SetActive(true);
                    moonCommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0, -140 * ymax, 0);
                    ymax += 1;
                }
                // Same single compacting and filling pass over slots 0 to 19. It reads slot i+1 up
                // to slot 20 and moves each filled slot down by at most one place per pass.
                for (int i = 0; i < 20; i++)
                {
                    if (PlayerPrefs.GetString("moonLondonUnitedKingdomSaveName" + (i + 1)) != string.Empty
                        && PlayerPrefs.GetString("moonLondonUnitedKingdomSaveName" + i) == string.Empty)
                    {
                        // The pair moves together, and the source slot is emptied so the next step
                        // can fill it.
                        PlayerPrefs.SetString("moonLondonUnitedKingdomSaveName" + i,
                        PlayerPrefs.GetString("moonLondonUnitedKingdomSaveName" + (i + 1)));
                        PlayerPrefs.SetString("moonLondonUnitedKingdomSaveDesp" + i,
                            PlayerPrefs.GetString("moonLondonUnitedKingdomSaveDesp" + (i + 1)));
                        PlayerPrefs.SetString("moonLondonUnitedKingdomSaveName" + (i + 1),
                        string.Empty);
                        PlayerPrefs.SetString("moonLondonUnitedKingdomSaveDesp" + (i + 1),
                        string.Empty);
                    }
                    else if (PlayerPrefs.GetString("moonLondonUnitedKingdomSaveName" + i) == string.Empty)
                    {
                        // The bound is excluded, so the index fits a non-empty commentPlayerNames.
                        int nameIndex = Random.Range(0, commentPlayerNames.Length);
                        PlayerPrefs.SetString("moonLondonUnitedKingdomSaveName" + i,
                            commentPlayerNames[nameIndex]);
                        // A language code that none of these branches covers leaves the
                        // description key unchanged.
                        if (LocalizationManager.CurrentLanguageCode == "en")
                        {
                            int descIndex = Random.Range(0, commentPlayerDescEnglish.Length);
                            PlayerPrefs.SetString("moonLondonUnitedKingdomSaveDesp" + i,
                                commentPlayerDescEnglish[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "es")
                        {
                            int descIndex = Random.Range(0, commentPlayerDescSpanish.Length);
                            PlayerPrefs.SetString("moonLondonUnitedKingdomSaveDesp" + i,
                                commentPlayerDescSpanish[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "de")
                        {
                            int descIndex = Random.Range(0, commentPlayerDescGerman.Length);
                            PlayerPrefs.SetString("moonLondonUnitedKingdomSaveDesp" + i,
                                commentPlayerDescGerman[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "fr")
                        {
                            int descIndex = Random.Range(0, commentPlayerDescFrench.Length);
                            PlayerPrefs.SetString("moonLondonUnitedKingdomSaveDesp" + i,
                                commentPlayerDescFrench[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "zh")
                        {
                            int descIndex = Random.Range(0, commentPlayerDescChinese.Length);
                            PlayerPrefs.SetString("moonLondonUnitedKingdomSaveDesp" + i,
                                commentPlayerDescChinese[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "ru")
                        {
                            int descIndex = Random.Range(0, commentPlayerDescRussian.Length);
                            PlayerPrefs.SetString("moonLondonUnitedKingdomSaveDesp" + i,
                                commentPlayerDescRussian[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "pl")
                        {
                            int descIndex = Random.Range(0, commentPlayerDescPolish.Length);
                            PlayerPrefs.SetString("moonLondonUnitedKingdomSaveDesp" + i,
                                commentPlayerDescPolish[descIndex]);
                        }
                        if (LocalizationManager.CurrentLanguageCode == "pt")
                        {
                            int descIndex = Random.Range(0, commentPlayerDescPortuguese.Length);
                            PlayerPrefs.SetString("moonLondonUnitedKingdomSaveDesp" + i,
                                commentPlayerDescPortuguese[descIndex]);
                        }

                    }
                    // The labels for all twenty slots are set whatever the count; " Says :" is not
                    // localized.
                    mooncommentPlayernameLabel[i].text = PlayerPrefs.GetString("moonLondonUnitedKingdomSaveName" + i) + " Says :";
                    mooncommentDescLabel[i].text = PlayerPrefs.GetString("moonLondonUnitedKingdomSaveDesp" + i);

                }
                // Marked built only after the pass finishes, so a failure midway leaves territory
                // 2 open to a retry.
                mooncommentsBool[2] = true;
            }
        }
        else if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel2")) >= 1)
            moonterritoryCommentPopUPNoComment.SetActive(true);
    }
    /// <summary>
    /// Same flow for territory 3. It uses the level under "moonterritoriesLevel3", index 3 of
    /// mooncommentsOldNewBool and moonTerritoryNotifyObjects, and moonHavanaCubaOldNewClick for the
    /// direct build.
    /// </summary>
    public void moonHavanaCubaCommentClick()
    {
        if (int.Parse(PlayerPrefs.GetString("moonterritoriesLevel3")) >= 1)
        {
            moonterritoryCommentPopUP.SetActive(true);
            // A value of 1 means stats first: the build is deferred until moonReviewClick sees
            // flag 3.
            if(PlayerPrefs.GetInt("moonviewforthestatsuser") == 1)
            {
                mooncommentsOldNewBool[3] = true;
                moonStatsClick();
                if (moonTerritoryNotifyObjects[3].activeSelf) moonstatsReviewNotify.SetActive(true); 
            }
            else
            {
                // Review-only layout first, then the build, so the shared labels fill the view
                // that is showing.
                moonCommentsCommonScrollView.SetActive(true);
                moonCommentsReviewOnly.SetActive(true);
                moonCommentsStatsAndReview.SetActive(false);
                moonHavanaCubaOldNewClick();
            }

        }
    }
}
