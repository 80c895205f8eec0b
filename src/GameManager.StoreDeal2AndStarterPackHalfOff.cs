/*
 * Runs two in-app purchase buttons through Prime31's IAP. Each button shows a waiting popup, logs
 * an analytics event, requests a non-consumable product and does the rest of its work in the
 * purchase callback. The first successful grant of a product is tracked by a PlayerPrefs int named
 * after that product. On that first grant the code adds a score bonus, sized by the range the
 * current "gamescore" string falls in, then refreshes the score label and shows one label of the
 * special-deal popup. Every success sets no-ads and pack flags and destroys the ad banners, while
 * a failure only logs, hides the waiting popup and records an unsuccess event.
 */
using UnityEngine;
using Prime31;
using UnityEngine.Analytics;
using System.Text;
using UnityEngine.Advertisements;
using System.Numerics;

public partial class GameManager : MonoBehaviour 
{
   /// <summary>
   /// Buys the best-deal pack, which gives a larger score bonus than the starter pack below and
   /// also sets the auto-clicker, character and watch-ad flags.
   /// </summary>
   public void Deal250offClick()
   {
   specialDealPopupCommon();
    // The waiting popup stays up until the callback hides it, on either the success or the failure
    // branch.
    storewaitPopUp.SetActive(true);
    Analytics.CustomEvent("bestdeal.earth");
    string productId = "bestdeal50offtubetycoon";
        // Everything after the purchase request happens inside this callback, which gets a success
        // flag and an error value.
        Prime31.IAP.purchaseNonconsumableProduct( productId, ( didSucceed, error ) =>
        {
            Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
            if(didSucceed)
            {
                // The bonus and the thank-you popup are given only while this flag is 0, so a
                // repeated success, such as a restore, does not stack the bonus. The ad-removal
                // flags below the block are still set each time.
                if(PlayerPrefs.GetInt("bestdeal50offtubetycoon")== 0)
                 {
               // The score is kept as a decimal string and parsed as a BigInteger, because it
               // grows past the range of long. Each range adds a fixed bonus. For example, a score
               // of 5000 falls in the first range and becomes 1000005000.
               if (
            (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >=BigInteger.Parse("0"))
            && (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
            
            )
            {
             crazyBoost = BigInteger.Parse("1000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
           PlayerPrefs.SetString("gamescore",crazyBoost.ToString());
           
            }
             else if (
            (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000"))
            && (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <=BigInteger.Parse("20000000000000000"))
            
            )
            {
             // For scores above 2e10 and up to 2e16, the bonus is 1e15.
             crazyBoost = BigInteger.Parse("1000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
           PlayerPrefs.SetString("gamescore",crazyBoost.ToString());
           
            }
             else if (
            (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000"))
            && (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
            
            )
            {
             crazyBoost = BigInteger.Parse("100000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
           PlayerPrefs.SetString("gamescore",crazyBoost.ToString());
           
            }
             else if (
            (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000"))
            && (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
            
            )
            {
             crazyBoost = BigInteger.Parse("100000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
           PlayerPrefs.SetString("gamescore",crazyBoost.ToString());
           
            }
            else if (
            (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))    
            
            )
            {
             crazyBoost = BigInteger.Parse("100000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
           PlayerPrefs.SetString("gamescore",crazyBoost.ToString());
           
            } 
           

             // Scores of up to six digits go through CalculationBelow, and longer ones through
             // Calculations. In the example above, 1000005000 has ten digits, so it takes the
             // second path.
             if(PlayerPrefs.GetString("gamescore").Length <= 6)
             {
               gameScoreLabel.text = "$ " +   CalculationBelow(PlayerPrefs.GetString("gamescore"));

             }
             else
              {
             gameScoreLabel.text ="$ " + Calculations(PlayerPrefs.GetString("gamescore"));

              }
               PlayerPrefs.SetInt("noFbiOnpurchase",1); 
                        specialDealPopUpIAP.SetActive(true);
                        // All popup labels are hidden first, so only the label for this product is
                        // shown. Index 1 belongs to the best deal, and index 2 to the starter
                        // pack.
                        for (int a = 0; a < specialDealPopUpLabel.Length; a++)
                        {
                            specialDealPopUpLabel[a].SetActive(false);

                        }
                        specialDealPopUpLabel[1].SetActive(true);
                        // Setting the flag only after the bonus is written closes the first-grant
                        // block for later callbacks.
                        PlayerPrefs.SetInt("bestdeal50offtubetycoon",1);  
                 
                 }   
               
               
                // The no-ads work runs on every success, outside the first-grant check.
                PlayerPrefs.SetInt("purchasednoads",1); 
                AdMob.destroyBanner();
                // The AdViewTest banner is torn down only when facebookNoBannerBool is false.
                if(!facebookNoBannerBool)
                {
                   AdViewTest.instance.OnDestroy();
                }
               
                IronSource.Agent.destroyBanner();
                // These flags are set on every success. commonCharecter then runs after them and
                // can react to the new state.
                PlayerPrefs.SetInt("bestdealBrought",1);
                PlayerPrefs.SetInt("autoclickerlifeonce",1);     
                PlayerPrefs.SetInt("autoclickerlifeon",1);  
                PlayerPrefs.SetInt("unlockAllCharacter",1);         
                PlayerPrefs.SetInt("watchad1",1);     
                PlayerPrefs.SetInt("watchad2",1);     
                PlayerPrefs.SetInt("watchad3",1);     
                PlayerPrefs.SetInt("watchad4",1);     
                commonCharecter();
                specialDealPopup.SetActive(false);      
            Analytics.CustomEvent("bestdeal.earth.success");
            storewaitPopUp.SetActive(false);  
            }
            // This branch and the success branch are exclusive, so exactly one of them runs for
            // each callback.
            if(!didSucceed)
            {
            Debug.Log( "purchase error: " + error );
            storewaitPopUp.SetActive(false);            
            Analytics.CustomEvent("bestdeal.earth.unsuccess");
            }
        } );
   }
  
   /// <summary>
   /// Buys the starter pack. It has the same flow as the best deal, with smaller bonuses, popup
   /// label 2, and its own product id and analytics names.
   /// </summary>
   public void starterPackNoAutoClicker50offClick()
   {
    specialDealPopupCommon();
    storewaitPopUp.SetActive(true);
    Analytics.CustomEvent("starterpack50offnactubetycoon.earth");
    string productId = "starterpack50offnactubetycoon";
        Prime31.IAP.purchaseNonconsumableProduct( productId, ( didSucceed, error ) =>
        {
            Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
            if(didSucceed)
             {
                 // As with the best deal, the bonus and popup run only while this product flag is
                 // still 0.
                 if(PlayerPrefs.GetInt("starterpack50offnactubetycoon")== 0)
                 {
                    if (
            (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >=BigInteger.Parse("0"))
            && (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
            
            )
            {
             // The ranges match the best deal, but the bonuses are smaller: 6e6, 6e11, 6e17, 6e23
             // and 6e29. For example, a score of 3e10 falls in the second range and gains 6e11,
             // giving 630000000000.
             extraBoost = BigInteger.Parse("6000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
           PlayerPrefs.SetString("gamescore",extraBoost.ToString());
           
            }
             else if (
            (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000"))
            && (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <=BigInteger.Parse("20000000000000000"))
            
            )
            {
             extraBoost = BigInteger.Parse("600000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
           PlayerPrefs.SetString("gamescore",extraBoost.ToString());
           
            }
             else if (
            (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000"))
            && (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
            
            )
            {
             extraBoost = BigInteger.Parse("600000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
           PlayerPrefs.SetString("gamescore",extraBoost.ToString());
           
            }
             else if (
            (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000"))
            && (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
            
            )
            {
             extraBoost = BigInteger.Parse("600000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
           PlayerPrefs.SetString("gamescore",extraBoost.ToString());
           
            }
            else if (
            (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))    
            
            )
            {
             extraBoost = BigInteger.Parse("600000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
           PlayerPrefs.SetString("gamescore",extraBoost.ToString());
           
            }
         
             // The label refresh runs only inside the first-grant block, right after the score
             // changes.
             if(PlayerPrefs.GetString("gamescore").Length <= 6)
             {
               gameScoreLabel.text = "$ " +   CalculationBelow(PlayerPrefs.GetString("gamescore"));

             }
             else
              {
            gameScoreLabel.text ="$ " + Calculations(PlayerPrefs.GetString("gamescore"));

              }
                PlayerPrefs.SetInt("noFbiOnpurchase",1);   
                        specialDealPopUpIAP.SetActive(true);
                        for (int a = 0; a < specialDealPopUpLabel.Length; a++)
                        {
                            specialDealPopUpLabel[a].SetActive(false);

                        }
                        specialDealPopUpLabel[2].SetActive(true);
                        // Setting this flag blocks any further starter-pack bonus in later
                        // callbacks.
                        PlayerPrefs.SetInt("starterpack50offnactubetycoon",1);  
                 
                 }      
              
             
                // Every success sets purchasednoads and starterpackBrought. Unlike the best deal,
                // it does not set the auto-clicker, character or watch-ad flags.
                PlayerPrefs.SetInt("purchasednoads",1);   
                PlayerPrefs.SetInt("starterpackBrought",1);
                AdMob.destroyBanner();
                if(!facebookNoBannerBool)
                {
                  AdViewTest.instance.OnDestroy();
                }
                
                IronSource.Agent.destroyBanner();
                
                storewaitPopUp.SetActive(false);   
                specialDealPopup.SetActive(false);   
                Analytics.CustomEvent("starterpack50offnactubetycoon.earth.success");
             }
            // On failure, only the waiting popup is hidden. The special-deal popup is left in
            // whatever state specialDealPopupCommon put it.
            if(!didSucceed)
           {
            Debug.Log( "purchase error: " + error );
            storewaitPopUp.SetActive(false); 
            Analytics.CustomEvent("starterpack50offnactubetycoon.earth.unsuccess");
   }
        } );
    }
}
