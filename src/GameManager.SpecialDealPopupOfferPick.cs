/*
 * Opens the special-deal popup when no other panel is on screen, then decides which one of ten
 * deal panels, and which offers inside it, the player sees. The choice rests only on saved
 * PlayerPrefs integers: a Christmas flag picks one of two stage counters, the stage value picks a
 * deal panel, purchase flags narrow that panel to one or two offers, and the device's system
 * memory picks between a "normal" and a "noauto" child. When every Christmas offer reachable from
 * the current stage is owned, the method turns Christmas mode off and hides the popup again. On
 * every path past the guard it then calls specialDealCommon and logs a one-time analytics event.
 */
using UnityEngine;
using UnityEngine.Analytics;


public partial class GameManager : MonoBehaviour
{

	/// <summary>
	/// Entry point for showing the deal popup; it returns nothing. Its effect is the set of
	/// GameObjects it activates, the text of specialDealLabel, a few localPosition changes and, in
	/// some cases, PlayerPrefs writes. If the guard below fails, nothing at all happens, and that
	/// includes the analytics event.
	/// </summary>
	public void specialDealPopupClick()
	
	{
			// The popup opens only when every listed panel is inactive. activeSelf reads each
			// object's own flag, not whether its parents are visible. specialDealPopup is in the
			// list itself, so calling this method while the popup is already open does nothing and
			// cannot rebuild the selection. A panel missing from this list will not stop the deal
			// popup from opening on top of it.
			if (Reputation.activeSelf == false && Territory.activeSelf == false && Operations.activeSelf == false && customization.activeSelf == false && farm.activeSelf == false && store.activeSelf == false && ClaimGift.activeSelf == false && fbi.activeSelf == false && commonPopUp.activeSelf == false && MagicBallPopUp.activeSelf == false && inlinewebView.activeSelf == false && autoclickerPopUp.activeSelf == false && farmUnlockpopup.activeSelf == false && fbiGreen.activeSelf == false && fbiRed.activeSelf == false && fbiclaimReward.activeSelf == false && tutorial.activeSelf == false && tutorial1.activeSelf == false && tutorial2.activeSelf == false && tutorial3.activeSelf == false && tutorial5.activeSelf == false && QuitApplication.activeSelf == false && character.activeSelf == false && moonUnlock.activeSelf == false && alienShipBubble.activeSelf == false && bongPrestiage.activeSelf == false && presstigePopUP.activeSelf == false && storePopUp.activeSelf == false && resetgamepopUp.activeSelf == false && resetgameCheatdeathpopUp.activeSelf == false &&
                restartGameYesNoPopUp.activeSelf == false && specialDealPopup.activeSelf == false && customizePopup.activeSelf == false && (languagePopUp.activeSelf == false) && mileBonusPopup.activeSelf == false && autoclickerPopUpAuto.activeSelf == false && watchAdpopup.activeSelf == false && luckySpinPopup.activeSelf == false && luckySpinBonusPopup.activeSelf == false && moreGamesPopup.activeSelf == false && noAdPopUp.activeSelf == false && noAdPopUpCommon.activeSelf == false && leaderboard.activeSelf == false)
			{
               

                // The popup is switched on before its children are chosen. Some branches below
                // switch it straight off again, so this is not the final state. The deal panels
                // chosen afterwards belong to this active popup.
                specialDealPopup.SetActive(true);

                // PlayerPrefs.GetInt returns 0 for a key that was never saved. A fresh install
                // therefore skips the Christmas path. Only a stored value of exactly 1 enables it,
                // and any other value goes to the regular specialdealoffercloseonce stages.
                if (PlayerPrefs.GetInt("showchristmasdeal") == 1)
                {
                    // The Christmas stage counter handles values 1 to 6. Any other value,
                    // including 0 for a missing key, matches no branch. The popup then stays
                    // active, but the ten deal panels and the label keep whatever state earlier
                    // calls or the scene gave them. The regular stage chain is not used as a
                    // fallback in that case.
                    if (PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") == 1)
                    {
                        // systemMemorySize is reported in megabytes, and 1900 is the threshold
                        // used throughout this method. For example, 2048 is greater than 1900 and
                        // selects deal5normal. 1536, and also exactly 1900, fail the test and
                        // select deal5noauto.
                        if (SystemInfo.systemMemorySize > 1900)
                        {
                            // Christmas stage 1 makes deal5 the only active panel. Each branch
                            // sets all ten top-level panels explicitly, so a panel that an earlier
                            // open left active is switched off again.
                            deal1.SetActive(false);
                            deal2.SetActive(false);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal5.SetActive(true);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(false);
                            deal10.SetActive(false);
                            // In stage 1 only one of the two deal5 children is shown. No purchase
                            // flags are read in this stage, so the label always announces two
                            // deals.
                            deal5normal.SetActive(true);
                            deal5noauto.SetActive(false);
                            specialDealLabel.text = "Two Special Deals !";
                        }
                        else
                        {
                            // The low-memory case shows the same deal5 panel with its noauto child
                            // instead of the normal one.
                            deal1.SetActive(false);
                            deal2.SetActive(false);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal5.SetActive(true);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(false);
                            deal10.SetActive(false);
                            deal5normal.SetActive(false);
                            deal5noauto.SetActive(true);
                            specialDealLabel.text = "Two Special Deals !";
                        }
                    }
                    else if (PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") == 2)
                    {
                        // Christmas stage 2 shows deal6 with no memory or purchase checks. Its
                        // children are never touched here, so they appear as the scene or earlier
                        // code left them.
                        deal1.SetActive(false);
                        deal2.SetActive(false);
                        deal3.SetActive(false);
                        deal4.SetActive(false);
                        deal5.SetActive(false);
                        deal6.SetActive(true);
                        deal7.SetActive(false);
                        deal8.SetActive(false);
                        deal9.SetActive(false);
                        deal10.SetActive(false);
                        specialDealLabel.text = "Two Special Deals !";
                    }
                    else if (PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") == 3)
                    {
                        // Christmas stage 3 works like stage 2 but shows deal7, with no memory or
                        // purchase checks.
                        deal1.SetActive(false);
                        deal2.SetActive(false);
                        deal3.SetActive(false);
                        deal4.SetActive(false);
                        deal5.SetActive(false);
                        deal6.SetActive(false);
                        deal7.SetActive(true);
                        deal8.SetActive(false);
                        deal9.SetActive(false);
                        deal10.SetActive(false);
                        specialDealLabel.text = "Two Special Deals !";
                    }
                    else if (PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") == 4)
                    {
                        // Christmas stage 4 walks through three pairs of offers: deal8, then
                        // deal9, then deal10. The memory test picks deal8's normal or noauto
                        // child. It also decides which skin purchase key is read:
                        // "easycharacterskinstubetycoon" in this branch and
                        // "easycharacterskinsnactubetycoon" in the low-memory branch. The deal9
                        // and deal10 steps are the same in both branches.
                        if (SystemInfo.systemMemorySize > 1900)
                        {
                            // Only when both deal8 offers are owned does the code move on to the
                            // deal9 pair. Otherwise deal8 stays, showing either its one unowned
                            // offer or both offers.
                            if (PlayerPrefs.GetInt("easycharacterskinstubetycoon") == 1 && PlayerPrefs.GetInt("christmasspecialtubetycoon") == 1)
                            {
                                // Both deal9 offers being owned moves the selection on to the
                                // deal10 pair. If either is still unowned, deal9 is shown.
                                if (PlayerPrefs.GetInt("christmascrazydealtubetycoon") == 1 && PlayerPrefs.GetInt("christmassupercrazyboosttubetycoon") == 1)
                                {
                                    // deal10 is the last pair. If both of its offers are also
                                    // owned, nothing is left to offer on this path.
                                    if (PlayerPrefs.GetInt("doublespecialdealtubetycoon") == 1 && PlayerPrefs.GetInt("coolchristmasdealtubetycoon") == 1)
                                    {
                                        // Every offer from deal8 to deal10 is owned, so Christmas
                                        // mode is switched off. On the next call showchristmasdeal
                                        // reads 0 and control goes to the regular stages. The
                                        // Christmas stage counter itself is not reset here.
                                        PlayerPrefs.SetInt("showchristmasdeal", 0);
                                        PlayerPrefs.SetInt("specialdealofferonetimechristmas", 0);
                                        // The popup is hidden again in the same call that showed
                                        // it. The deal panels and the label are not changed.
                                        // specialDealCommon and the analytics step below still
                                        // run.
                                        specialDealPopup.SetActive(false);
                                    }
                                    else if (PlayerPrefs.GetInt("doublespecialdealtubetycoon") == 1)
                                    {
                                        // Only the "doublespecialdealtubetycoon" offer is owned.
                                        // deal10 is shown with deal101 hidden, so deal102 is the
                                        // only child visible.
                                        deal1.SetActive(false);
                                        deal2.SetActive(false);
                                        deal3.SetActive(false);
                                        deal4.SetActive(false);
                                        deal5.SetActive(false);
                                        deal6.SetActive(false);
                                        deal7.SetActive(false);
                                        deal8.SetActive(false);
                                        deal9.SetActive(false);
                                        deal10.SetActive(true);
                                        deal101.SetActive(false);
                                        deal102.SetActive(true);
                                        // The remaining child is moved to local y -170, which is
                                        // relative to its parent. This method never moves it back,
                                        // so the position carries over to later opens.
                                        deal102.transform.localPosition = new Vector3(0, -170, 0);
                                        // The label is singular whenever exactly one sub-offer
                                        // stays visible, and "Two Special Deals !" is used when
                                        // both are left.
                                        specialDealLabel.text = "Special Deal !";
                                    }
                                    else if (PlayerPrefs.GetInt("coolchristmasdealtubetycoon") == 1)
                                    {
                                        // Only "coolchristmasdealtubetycoon" is owned. deal101 is
                                        // shown alone and moved to local y +170, the opposite sign
                                        // from the deal102 case above.
                                        deal1.SetActive(false);
                                        deal2.SetActive(false);
                                        deal3.SetActive(false);
                                        deal4.SetActive(false);
                                        deal5.SetActive(false);
                                        deal6.SetActive(false);
                                        deal7.SetActive(false);
                                        deal8.SetActive(false);
                                        deal9.SetActive(false);
                                        deal10.SetActive(true);
                                        deal101.SetActive(true);
                                        deal102.SetActive(false);
                                        deal101.transform.localPosition = new Vector3(0, 170, 0);
                                        specialDealLabel.text = "Special Deal !";
                                    }
                                    else
                                    {
                                        // Neither deal10 offer is owned, so deal10 is shown with
                                        // the plural label. deal101 and deal102 are not touched
                                        // here, so their active state and position come from the
                                        // scene or earlier calls.
                                        deal1.SetActive(false);
                                        deal2.SetActive(false);
                                        deal3.SetActive(false);
                                        deal4.SetActive(false);
                                        deal5.SetActive(false);
                                        deal6.SetActive(false);
                                        deal7.SetActive(false);
                                        deal8.SetActive(false);
                                        deal9.SetActive(false);
                                        deal10.SetActive(true);
                                        specialDealLabel.text = "Two Special Deals !";
                                    }
                                }
                                else if (PlayerPrefs.GetInt("christmascrazydealtubetycoon") == 1)
                                {
                                    // Only the crazy-deal key is owned. deal9 is shown with deal92
                                    // alone, placed at local y -170.
                                    deal1.SetActive(false);
                                    deal2.SetActive(false);
                                    deal3.SetActive(false);
                                    deal4.SetActive(false);
                                    deal5.SetActive(false);
                                    deal6.SetActive(false);
                                    deal7.SetActive(false);
                                    deal8.SetActive(false);
                                    deal9.SetActive(true);
                                    deal10.SetActive(false);
                                    deal91.SetActive(false);
                                    deal92.SetActive(true);
                                    deal92.transform.localPosition = new Vector3(0, -170, 0);
                                    specialDealLabel.text = "Special Deal !";
                                }
                                else if (PlayerPrefs.GetInt("christmassupercrazyboosttubetycoon") == 1)
                                {
                                    // Only the super-crazy-boost key is owned. deal91 is shown
                                    // alone at local y +170, which mirrors the pattern used for
                                    // deal10.
                                    deal1.SetActive(false);
                                    deal2.SetActive(false);
                                    deal3.SetActive(false);
                                    deal4.SetActive(false);
                                    deal5.SetActive(false);
                                    deal6.SetActive(false);
                                    deal7.SetActive(false);
                                    deal8.SetActive(false);
                                    deal9.SetActive(true);
                                    deal10.SetActive(false);
                                    deal91.SetActive(true);
                                    deal92.SetActive(false);
                                    deal91.transform.localPosition = new Vector3(0, 170, 0);
                                    specialDealLabel.text = "Special Deal !";
                                }
                                else
                                {
                                    // Neither deal9 offer is owned, so deal9 shows both offers
                                    // under the plural label. Its children keep their existing
                                    // state.
                                    deal1.SetActive(false);
                                    deal2.SetActive(false);
                                    deal3.SetActive(false);
                                    deal4.SetActive(false);
                                    deal5.SetActive(false);
                                    deal6.SetActive(false);
                                    deal7.SetActive(false);
                                    deal8.SetActive(false);
                                    deal9.SetActive(true);
                                    deal10.SetActive(false);
                                    specialDealLabel.text = "Two Special Deals !";
                                }
                            }
                            else if (PlayerPrefs.GetInt("easycharacterskinstubetycoon") == 1)
                            {
                                // Only the skin key is owned on a high-memory device. deal8 uses
                                // its normal child, and inside it dealnormal81 is hidden, leaving
                                // dealnormal82.
                                deal1.SetActive(false);
                                deal2.SetActive(false);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(true);
                                deal9.SetActive(false);
                                deal10.SetActive(false);
                                deal8normal.SetActive(true);
                                deal8noauto.SetActive(false);
                                dealnormal81.SetActive(false);
                                dealnormal82.SetActive(true);
                                // Both single-offer cases in deal8 use y -170, unlike the deal9
                                // and deal10 pairs, which use -170 or +170 depending on which
                                // child remains.
                                dealnormal82.transform.localPosition = new Vector3(0, -170, 0);
                                specialDealLabel.text = "Special Deal !";
                            }
                            else if (PlayerPrefs.GetInt("christmasspecialtubetycoon") == 1)
                            {
                                // Only "christmasspecialtubetycoon" is owned. dealnormal81 stays
                                // and dealnormal82 is hidden.
                                deal1.SetActive(false);
                                deal2.SetActive(false);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(true);
                                deal9.SetActive(false);
                                deal10.SetActive(false);
                                deal8normal.SetActive(true);
                                deal8noauto.SetActive(false);
                                dealnormal81.SetActive(true);
                                dealnormal82.SetActive(false);
                                dealnormal81.transform.localPosition = new Vector3(0, -170, 0);
                                specialDealLabel.text = "Special Deal !";
                            }
                            else
                            {
                                // Neither deal8 offer is owned on a high-memory device, so
                                // deal8normal is shown under the plural label.
                                deal1.SetActive(false);
                                deal2.SetActive(false);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(true);
                                deal9.SetActive(false);
                                deal10.SetActive(false);
                                deal8normal.SetActive(true);
                                deal8noauto.SetActive(false);
                                specialDealLabel.text = "Two Special Deals !";
                            }
                        }
                        else
                        {
                            // This is the low-memory twin of the high-memory cascade. Here deal8
                            // reads "easycharacterskinsnactubetycoon" and uses the noauto child.
                            // Example: 1536 MB with the snac skin key at 1, christmasspecial at 1,
                            // crazy deal at 1 and super-crazy boost at 0 gives deal9 with deal92
                            // alone at y -170 and the label "Special Deal !".
                            if (PlayerPrefs.GetInt("easycharacterskinsnactubetycoon") == 1 && PlayerPrefs.GetInt("christmasspecialtubetycoon") == 1)
                            {
                                if (PlayerPrefs.GetInt("christmascrazydealtubetycoon") == 1 && PlayerPrefs.GetInt("christmassupercrazyboosttubetycoon") == 1)
                                {
                                    // The deal10 pair check here is the same as in the high-memory
                                    // branch.
                                    if (PlayerPrefs.GetInt("doublespecialdealtubetycoon") == 1 && PlayerPrefs.GetInt("coolchristmasdealtubetycoon") == 1)
                                    {
                                        // This shutdown matches the high-memory branch: both
                                        // Christmas keys are set to 0 and the popup is hidden. The
                                        // stage counter is not reset.
                                        PlayerPrefs.SetInt("showchristmasdeal", 0);
                                        PlayerPrefs.SetInt("specialdealofferonetimechristmas", 0);
                                        specialDealPopup.SetActive(false);
                                    }
                                    else if (PlayerPrefs.GetInt("doublespecialdealtubetycoon") == 1)
                                    {
                                        // Only the double special deal is owned, so deal102 alone
                                        // is shown at y -170.
                                        deal1.SetActive(false);
                                        deal2.SetActive(false);
                                        deal3.SetActive(false);
                                        deal4.SetActive(false);
                                        deal5.SetActive(false);
                                        deal6.SetActive(false);
                                        deal7.SetActive(false);
                                        deal8.SetActive(false);
                                        deal9.SetActive(false);
                                        deal10.SetActive(true);
                                        deal101.SetActive(false);
                                        deal102.SetActive(true);
                                        deal102.transform.localPosition = new Vector3(0, -170, 0);
                                        specialDealLabel.text = "Special Deal !";
                                    }
                                    else if (PlayerPrefs.GetInt("coolchristmasdealtubetycoon") == 1)
                                    {
                                        // Only the cool Christmas deal is owned, so deal101 alone
                                        // is shown at y +170.
                                        deal1.SetActive(false);
                                        deal2.SetActive(false);
                                        deal3.SetActive(false);
                                        deal4.SetActive(false);
                                        deal5.SetActive(false);
                                        deal6.SetActive(false);
                                        deal7.SetActive(false);
                                        deal8.SetActive(false);
                                        deal9.SetActive(false);
                                        deal10.SetActive(true);
                                        deal101.SetActive(true);
                                        deal102.SetActive(false);
                                        deal101.transform.localPosition = new Vector3(0, 170, 0);
                                        specialDealLabel.text = "Special Deal !";
                                    }
                                    else
                                    {
                                        // Neither deal10 offer is owned, so deal10 is shown as two
                                        // deals.
                                        deal1.SetActive(false);
                                        deal2.SetActive(false);
                                        deal3.SetActive(false);
                                        deal4.SetActive(false);
                                        deal5.SetActive(false);
                                        deal6.SetActive(false);
                                        deal7.SetActive(false);
                                        deal8.SetActive(false);
                                        deal9.SetActive(false);
                                        deal10.SetActive(true);
                                        specialDealLabel.text = "Two Special Deals !";
                                    }
                                }
                                else if (PlayerPrefs.GetInt("christmascrazydealtubetycoon") == 1)
                                {
                                    // The crazy deal is owned and the boost is not, so deal9 shows
                                    // deal92 alone.
                                    deal1.SetActive(false);
                                    deal2.SetActive(false);
                                    deal3.SetActive(false);
                                    deal4.SetActive(false);
                                    deal5.SetActive(false);
                                    deal6.SetActive(false);
                                    deal7.SetActive(false);
                                    deal8.SetActive(false);
                                    deal9.SetActive(true);
                                    deal10.SetActive(false);
                                    deal91.SetActive(false);
                                    deal92.SetActive(true);
                                    deal92.transform.localPosition = new Vector3(0, -170, 0);
                                    specialDealLabel.text = "Special Deal !";
                                }
                                else if (PlayerPrefs.GetInt("christmassupercrazyboosttubetycoon") == 1)
                                {
                                    // The boost is owned and the crazy deal is not, so deal9 shows
                                    // deal91 alone.
                                    deal1.SetActive(false);
                                    deal2.SetActive(false);
                                    deal3.SetActive(false);
                                    deal4.SetActive(false);
                                    deal5.SetActive(false);
                                    deal6.SetActive(false);
                                    deal7.SetActive(false);
                                    deal8.SetActive(false);
                                    deal9.SetActive(true);
                                    deal10.SetActive(false);
                                    deal91.SetActive(true);
                                    deal92.SetActive(false);
                                    deal91.transform.localPosition = new Vector3(0, 170, 0);
                                    specialDealLabel.text = "Special Deal !";
                                }
                                else
                                {
                                    // Neither deal9 offer is owned, so deal9 is shown as two
                                    // deals.
                                    deal1.SetActive(false);
                                    deal2.SetActive(false);
                                    deal3.SetActive(false);
                                    deal4.SetActive(false);
                                    deal5.SetActive(false);
                                    deal6.SetActive(false);
                                    deal7.SetActive(false);
                                    deal8.SetActive(false);
                                    deal9.SetActive(true);
                                    deal10.SetActive(false);
                                    specialDealLabel.text = "Two Special Deals !";
                                }
                            }
                            else if (PlayerPrefs.GetInt("easycharacterskinsnactubetycoon") == 1)
                            {
                                // Only the snac skin key is owned. deal8 shows its noauto child,
                                // and within it dealnoauto82 alone at y -170.
                                deal1.SetActive(false);
                                deal2.SetActive(false);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(true);
                                deal9.SetActive(false);
                                deal10.SetActive(false);
                                // The normal and noauto children of deal8 are always set as a
                                // pair, one on and one off, so they never show together from this
                                // method.
                                deal8normal.SetActive(false);
                                deal8noauto.SetActive(true);
                                dealnoauto81.SetActive(false);
                                dealnoauto82.SetActive(true);
                                dealnoauto82.transform.localPosition = new Vector3(0, -170, 0);
                                specialDealLabel.text = "Special Deal !";
                            }
                            else if (PlayerPrefs.GetInt("christmasspecialtubetycoon") == 1)
                            {
                                // Only the Christmas special is owned, so dealnoauto81 is shown
                                // alone, also at y -170.
                                deal1.SetActive(false);
                                deal2.SetActive(false);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(true);
                                deal9.SetActive(false);
                                deal10.SetActive(false);
                                deal8normal.SetActive(false);
                                deal8noauto.SetActive(true);
                                dealnoauto81.SetActive(true);
                                dealnoauto82.SetActive(false);
                                dealnoauto81.transform.localPosition = new Vector3(0, -170, 0);
                                specialDealLabel.text = "Special Deal !";
                            }
                            else
                            {
                                // Neither deal8 offer is owned on a low-memory device, so
                                // deal8noauto is shown under the plural label.
                                deal1.SetActive(false);
                                deal2.SetActive(false);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(true);
                                deal9.SetActive(false);
                                deal10.SetActive(false);
                                deal8normal.SetActive(false);
                                deal8noauto.SetActive(true);
                                specialDealLabel.text = "Two Special Deals !";
                            }
                        }
                    }
                    else if (PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") == 5)
                    {
                        // Christmas stage 5 starts at the deal9 pair and skips deal8 and the
                        // memory test entirely. Example: crazy deal 0 and boost 1 gives deal9 with
                        // deal91 alone at y +170.
                        if (PlayerPrefs.GetInt("christmascrazydealtubetycoon") == 1 && PlayerPrefs.GetInt("christmassupercrazyboosttubetycoon") == 1)
                        {
                            // Both deal9 offers are owned, so the deal10 pair decides the outcome,
                            // the same way as in stage 4.
                            if (PlayerPrefs.GetInt("doublespecialdealtubetycoon") == 1 && PlayerPrefs.GetInt("coolchristmasdealtubetycoon") == 1)
                            {
                                // All four offers from deal9 and deal10 are owned, so Christmas
                                // mode is switched off and the popup is hidden. This is the same
                                // effect as in stage 4.
                                PlayerPrefs.SetInt("showchristmasdeal", 0);
                                PlayerPrefs.SetInt("specialdealofferonetimechristmas", 0);
                                specialDealPopup.SetActive(false);
                            }
                            else if (PlayerPrefs.GetInt("doublespecialdealtubetycoon") == 1)
                            {
                                // Only the double special deal is owned, so deal10 shows deal102
                                // alone at y -170.
                                deal1.SetActive(false);
                                deal2.SetActive(false);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(false);
                                deal9.SetActive(false);
                                deal10.SetActive(true);
                                deal101.SetActive(false);
                                deal102.SetActive(true);
                                deal102.transform.localPosition = new Vector3(0, -170, 0);
                                specialDealLabel.text = "Special Deal !";
                            }
                            else if (PlayerPrefs.GetInt("coolchristmasdealtubetycoon") == 1)
                            {
                                // Only the cool Christmas deal is owned, so deal10 shows deal101
                                // alone at y +170.
                                deal1.SetActive(false);
                                deal2.SetActive(false);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(false);
                                deal9.SetActive(false);
                                deal10.SetActive(true);
                                deal101.SetActive(true);
                                deal102.SetActive(false);
                                deal101.transform.localPosition = new Vector3(0, 170, 0);
                                specialDealLabel.text = "Special Deal !";
                            }
                            else
                            {
                                // Neither deal10 offer is owned, so deal10 is shown with both
                                // offers.
                                deal1.SetActive(false);
                                deal2.SetActive(false);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(false);
                                deal9.SetActive(false);
                                deal10.SetActive(true);
                                specialDealLabel.text = "Two Special Deals !";
                            }
                        }
                        else if (PlayerPrefs.GetInt("christmascrazydealtubetycoon") == 1)
                        {
                            // Only the crazy deal is owned, so deal9 shows deal92 alone.
                            deal1.SetActive(false);
                            deal2.SetActive(false);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(true);
                            deal10.SetActive(false);
                            deal91.SetActive(false);
                            deal92.SetActive(true);
                            deal92.transform.localPosition = new Vector3(0, -170, 0);
                            specialDealLabel.text = "Special Deal !";
                        }
                        else if (PlayerPrefs.GetInt("christmassupercrazyboosttubetycoon") == 1)
                        {
                            // Only the boost is owned, so deal9 shows deal91 alone.
                            deal1.SetActive(false);
                            deal2.SetActive(false);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(true);
                            deal10.SetActive(false);
                            deal91.SetActive(true);
                            deal92.SetActive(false);
                            deal91.transform.localPosition = new Vector3(0, 170, 0);
                            specialDealLabel.text = "Special Deal !";
                        }
                        else
                        {
                            // Neither deal9 offer is owned, so deal9 is shown as two deals.
                            deal1.SetActive(false);
                            deal2.SetActive(false);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(true);
                            deal10.SetActive(false);
                            specialDealLabel.text = "Two Special Deals !";
                        }
                    }
                    else if (PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") == 6)
                    {
                        // Christmas stage 6 considers only the deal10 pair. Owning both of its
                        // offers ends Christmas mode.
                        if (PlayerPrefs.GetInt("doublespecialdealtubetycoon") == 1 && PlayerPrefs.GetInt("coolchristmasdealtubetycoon") == 1)
                        {
                            // Both keys are set to 0 so that the next call takes the regular
                            // stages. The popup closes straight away.
                            PlayerPrefs.SetInt("showchristmasdeal", 0);
                            PlayerPrefs.SetInt("specialdealofferonetimechristmas", 0);
                            specialDealPopup.SetActive(false);
                        }
                        else if (PlayerPrefs.GetInt("doublespecialdealtubetycoon") == 1)
                        {
                            // Only the double special deal is owned, so deal102 alone is shown at
                            // y -170.
                            deal1.SetActive(false);
                            deal2.SetActive(false);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(false);
                            deal10.SetActive(true);
                            deal101.SetActive(false);
                            deal102.SetActive(true);
                            deal102.transform.localPosition = new Vector3(0, -170, 0);
                            specialDealLabel.text = "Special Deal !";
                        }
                        else if (PlayerPrefs.GetInt("coolchristmasdealtubetycoon") == 1)
                        {
                            // Only the cool Christmas deal is owned, so deal101 alone is shown at
                            // y +170.
                            deal1.SetActive(false);
                            deal2.SetActive(false);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(false);
                            deal10.SetActive(true);
                            deal101.SetActive(true);
                            deal102.SetActive(false);
                            deal101.transform.localPosition = new Vector3(0, 170, 0);
                            specialDealLabel.text = "Special Deal !";
                        }
                        else
                        {
                            // Neither offer is owned, so deal10 is shown with the plural label.
                            deal1.SetActive(false);
                            deal2.SetActive(false);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(false);
                            deal10.SetActive(true);
                            specialDealLabel.text = "Two Special Deals !";
                        }
                    }
                }
                else if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 1)
                    {
                        // Regular stage 1 is reached only when showchristmasdeal is not 1. It
                        // shows deal1, with the normal or noauto child chosen by the same 1900 MB
                        // test and no purchase checks.
                        if (SystemInfo.systemMemorySize > 1900)
                        {
                            deal1.SetActive(true);
                            deal2.SetActive(false);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(false);
                            deal10.SetActive(false);
                            deal1normal.SetActive(true);
                            deal1noauto.SetActive(false);
                            specialDealLabel.text = "Two Special Deals !";
                        }
                        else
                        {
                            // The low-memory case is the same deal1 panel with deal1noauto in
                            // place of deal1normal.
                            deal1.SetActive(true);
                            deal2.SetActive(false);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(false);
                            deal10.SetActive(false);
                            deal1normal.SetActive(false);
                            deal1noauto.SetActive(true);
                            specialDealLabel.text = "Two Special Deals !";
                        }
                    }
                    else if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 2)
                    {
                        // In regular stage 2, deal1 is switched off up front and each branch below
                        // sets only deal2 to deal10. Purchase keys narrow the choice: all three
                        // owned gives deal4, best deal plus starter pack gives deal3, one of those
                        // two gives deal2 with the other offer, and none gives deal2 with both
                        // offers.
                        deal1.SetActive(false);

                        // The three-key test must come before the two-key test. Its keys include
                        // both of the next test's keys, so checking them the other way round would
                        // send owners of all three to deal3.
                        if (PlayerPrefs.GetInt("bestdealBrought") == 1 && PlayerPrefs.GetInt("starterpackBrought") == 1 && PlayerPrefs.GetInt("autoclickerlifeonce") == 1)
                        {
                            deal2.SetActive(false);
                            deal3.SetActive(false);
                            deal4.SetActive(true);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(false);
                            deal10.SetActive(false);
                            specialDealLabel.text = "Special Deal !";
                        }
                        else if (PlayerPrefs.GetInt("bestdealBrought") == 1 && PlayerPrefs.GetInt("starterpackBrought") == 1)
                        {
                            // Both packs are owned but "autoclickerlifeonce" is not. deal3 is
                            // shown with deal31 hidden and deal32 alone at y -170, whatever the
                            // memory size.
                            deal2.SetActive(false);
                            deal3.SetActive(true);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(false);
                            deal10.SetActive(false);
                            // deal32's position set here persists into regular stage 3, which
                            // shows deal3 again.
                            deal31.SetActive(false);
                            deal32.SetActive(true);
                            deal32.transform.localPosition = new Vector3(0, -170, 0);
                            specialDealLabel.text = "Special Deal !";
                        }
                        else if (PlayerPrefs.GetInt("bestdealBrought") == 1)
                        {
                            // Only "bestdealBrought" is owned. In both memory variants the 21
                            // child stays and the 22 child is hidden. Example: 2048 MB shows
                            // deal2normal and deal21normal at y -170.
                            if (SystemInfo.systemMemorySize > 1900)
                            {
                                deal2.SetActive(true);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(false);
                                deal9.SetActive(false);
                                deal10.SetActive(false);
                                deal2normal.SetActive(true);
                                deal2noauto.SetActive(false);
                                deal21normal.SetActive(true);
                                deal22normal.SetActive(false);
                                deal21normal.transform.localPosition = new Vector3(0, -170, 0);
                                specialDealLabel.text = "Special Deal !";
                            }
                            else
                            {
                                // The low-memory case shows deal2noauto with deal21noauto alone,
                                // also at y -170.
                                deal2.SetActive(true);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(false);
                                deal9.SetActive(false);
                                deal10.SetActive(false);
                                deal2normal.SetActive(false);
                                deal2noauto.SetActive(true);
                                deal21noauto.SetActive(true);
                                deal22noauto.SetActive(false);
                                deal21noauto.transform.localPosition = new Vector3(0, -170, 0);
                                specialDealLabel.text = "Special Deal !";
                            }
                        }
                        else if (PlayerPrefs.GetInt("starterpackBrought") == 1)
                        {
                            // Only "starterpackBrought" is owned, so the 22 child is kept instead.
                            // On high memory, deal22normal is placed at y -170.
                            if (SystemInfo.systemMemorySize > 1900)
                            {
                                deal2.SetActive(true);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(false);
                                deal9.SetActive(false);
                                deal10.SetActive(false);
                                deal2normal.SetActive(true);
                                deal2noauto.SetActive(false);
                                deal21normal.SetActive(false);
                                deal22normal.SetActive(true);
                                deal22normal.transform.localPosition = new Vector3(0, -170, 0);
                                specialDealLabel.text = "Special Deal !";
                            }
                            else
                            {
                                deal2.SetActive(true);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(false);
                                deal9.SetActive(false);
                                deal10.SetActive(false);
                                deal2normal.SetActive(false);
                                deal2noauto.SetActive(true);
                                deal21noauto.SetActive(false);
                                deal22noauto.SetActive(true);
                                // The low-memory starter-pack case moves deal22noauto to y +170,
                                // while every other single-offer child of deal2 goes to -170.
                                deal22noauto.transform.localPosition = new Vector3(0, 170, 0);
                                specialDealLabel.text = "Special Deal !";
                            }
                        }
                        else
                        {
                            // Neither pack is owned, so deal2 shows both offers. The memory test
                            // only picks between deal2normal and deal2noauto.
                            if (SystemInfo.systemMemorySize > 1900)
                            {
                                deal2.SetActive(true);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(false);
                                deal9.SetActive(false);
                                deal10.SetActive(false);
                                deal2normal.SetActive(true);
                                deal2noauto.SetActive(false);
                                specialDealLabel.text = "Two Special Deals !";
                            }
                            else
                            {
                                // The low-memory case with no packs owned shows deal2noauto, with
                                // its children as previously left.
                                deal2.SetActive(true);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(false);
                                deal9.SetActive(false);
                                deal10.SetActive(false);
                                deal2normal.SetActive(false);
                                deal2noauto.SetActive(true);
                                specialDealLabel.text = "Two Special Deals !";
                            }
                        }
                    }
                    else if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 3)
                    {
                        // Regular stage 3 switches off deal1 and deal2 before branching. Calling
                        // SetActive(false) again on deal2 in a branch changes nothing.
                        deal1.SetActive(false);
                        deal2.SetActive(false);

                        // All three purchase keys are owned, so only deal4 remains, regardless of
                        // memory.
                        if (PlayerPrefs.GetInt("bestdealBrought") == 1 && PlayerPrefs.GetInt("starterpackBrought") == 1 && PlayerPrefs.GetInt("autoclickerlifeonce") == 1)
                        {
                            deal2.SetActive(false);
                            deal3.SetActive(false);
                            deal4.SetActive(true);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(false);
                            deal10.SetActive(false);
                            specialDealLabel.text = "Special Deal !";
                        }
                        else if (PlayerPrefs.GetInt("bestdealBrought") == 1)
                        {
                            // "bestdealBrought" is owned but not all three keys. This also covers
                            // the case where both packs are owned but the autoclicker is not. High
                            // memory shows deal3 with deal32 alone at y -170.
                            if (SystemInfo.systemMemorySize > 1900)
                            {
                                deal2.SetActive(false);
                                deal3.SetActive(true);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(false);
                                deal9.SetActive(false);
                                deal10.SetActive(false);
                                deal31.SetActive(false);
                                deal32.SetActive(true);
                                specialDealLabel.text = "Special Deal !";
                                // Setting the position after the label has no effect on the
                                // result, because neither step depends on the other.
                                deal32.transform.localPosition = new Vector3(0, -170, 0);
                            }
                            else
                            {
                                // On low memory, stage 3 never shows deal3. It falls back to deal4
                                // with the singular label.
                                deal2.SetActive(false);
                                deal3.SetActive(false);
                                deal4.SetActive(true);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(false);
                                deal9.SetActive(false);
                                deal10.SetActive(false);
                                specialDealLabel.text = "Special Deal !";
                            }
                        }
                        else if (SystemInfo.systemMemorySize > 1900)
                        {
                            // The best deal is not owned and memory is above 1900 MB, so both
                            // deal3 children are switched on. Their positions are not touched, so
                            // deal32 keeps any y -170 set by an earlier call.
                            deal2.SetActive(false);
                            deal3.SetActive(true);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(false);
                            deal10.SetActive(false);
                            deal31.SetActive(true);
                            deal32.SetActive(true);
                            specialDealLabel.text = "Two Special Deals !";
                        }
                        else
                        {
                            // The best deal is not owned on a low-memory device, so deal4 is
                            // shown, the same result as the low-memory best-deal branch.
                            deal2.SetActive(false);
                            deal3.SetActive(false);
                            deal4.SetActive(true);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(false);
                            deal10.SetActive(false);
                            specialDealLabel.text = "Special Deal !";
                        }
                    }
                    else if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 4)
                    {
                        // Regular stage 4 always shows deal4 alone. Values outside 1 to 4,
                        // including 0 for an unset key, match nothing in this chain and leave the
                        // panels as they were.
                        deal1.SetActive(false);
                        deal2.SetActive(false);
                        deal3.SetActive(false);
                        deal4.SetActive(true);
                        deal5.SetActive(false);
                        deal6.SetActive(false);
                        deal7.SetActive(false);
                        deal8.SetActive(false);
                        deal9.SetActive(false);
                        deal10.SetActive(false);
                        specialDealLabel.text = "Special Deal !";
                    }

                // This runs on every path past the guard, including the Christmas shutdown paths
                // where the popup has just been hidden again.
                specialDealCommon();

                // This is a one-shot flag. A missing key reads 0, so the first qualifying open
                // sends the event, and the flag written afterwards keeps later opens from sending
                // it again.
                if (PlayerPrefs.GetInt("specialoffer.earth") == 0)
                {
                    // The event is logged with only its name and no parameter dictionary, through
                    // UnityEngine.Analytics.
                    Analytics.CustomEvent("specialoffer.earth");
                    // The flag is written after the event call, so it is set even if nothing is
                    // shown, for example when a Christmas shutdown has just closed the popup.
                    PlayerPrefs.SetInt("specialoffer.earth", 1);
                }

            }
	}
}
