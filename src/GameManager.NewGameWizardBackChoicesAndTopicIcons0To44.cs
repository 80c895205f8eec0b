/*
 * Handles the clicks of a five-page new-game popup: two back buttons that pick which page is
 * visible, and one handler per choice on each page. Every choice handler follows one pattern: it
 * hides each highlight in its group's array, turns the one at its own fixed index back on, and
 * records the pick in GameManager fields. The type, style, length and quality groups also write a
 * caption into their own slot of newGamePopupLabel (0, 1, 2 and 3) and store a display name plus
 * an icon key. The icon group instead calls newGamePopupCommon and stores only tempNewGameName.
 * The handlers keep no state of their own, so clicks can arrive in any order, and a later click in
 * a group replaces the earlier one.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Makes slot 2 the only visible page by setting all five slots explicitly rather than toggling
    /// just the current one, so the result is the same whichever page was showing before.
    /// newGamePopupPages must hold at least five entries, or indexing slot 4 throws
    /// IndexOutOfRangeException. Entries past index 4, if any exist, are left as they were.
    /// </summary>
    public void newGamePopupPage3BackClick()
    {
        newGamePopupPages[0].SetActive(false);
        newGamePopupPages[1].SetActive(false);
        newGamePopupPages[2].SetActive(true);
        newGamePopupPages[3].SetActive(false);
        newGamePopupPages[4].SetActive(false);
    }

    /// <summary>
    /// Same full five-slot reset as newGamePopupPage3BackClick, but it leaves slot 3 visible. Since
    /// every slot is written on every call, pressing it twice or from an unexpected page still ends
    /// with exactly this page shown.
    /// </summary>
    public void newGamePopupPage4BackClick()
    {
        newGamePopupPages[0].SetActive(false);
        newGamePopupPages[1].SetActive(false);
        newGamePopupPages[2].SetActive(false);
        newGamePopupPages[3].SetActive(true);
        newGamePopupPages[4].SetActive(false);
    }

    /// <summary>
    /// Radio-style select for the video type group. Because every entry of
    /// newGamePopupPageZeroTransperent is switched off first, only index 0 is active afterwards,
    /// whatever was picked before. Clicking the same button twice gives the same state. Handlers up
    /// to index 10 read this array directly, so it needs at least 11 entries. If it is empty, the
    /// loop does nothing and the [0] access then throws.
    /// </summary>
    public void newGamePopupPlatform0Click()
    {
        // Each element is switched off through its gameObject, so the whole object holding the
        // component is deactivated, not only the component itself.
        for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
        {
            newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
        // Slot 0 of newGamePopupLabel is this group's caption. The other groups write slots 1 to
        // 3, so changing this index would overwrite another page's text.
        newGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION VIDEOS";
        // The name and the icon key are written together so they always describe the same pick.
        tempNewGamePlatformName = "COLLECTION VIDEOS";
        tempNewGamePlatformIcon = "icon_collection_videos";
    }
    /// <summary>
    /// Same steps as newGamePopupPlatform0Click with index 1. The highlight index, caption text and
    /// both fields belong together and must change as a set if the choices are reordered.
    /// </summary>
    public void newGamePopupPlatform1Click()
    {
        for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
        {
            newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
        }
        // Turning the chosen entry on after the loop is what leaves it lit. Reversing these two
        // steps would switch it straight back off.
        newGamePopupPageZeroTransperent[1].gameObject.SetActive(true);
        newGamePopupLabel[0].text = "VIDEO TYPE : COMEDY";
        tempNewGamePlatformName = "COMEDY";
        tempNewGamePlatformIcon = "icon_comedy";
    }
    /// <summary>
    /// Index 2 of the type group. The label is overwritten rather than appended, so only the latest
    /// pick is shown.
    /// </summary>
    public void newGamePopupPlatform2Click()
    {
        for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
        {
            newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPageZeroTransperent[2].gameObject.SetActive(true);
        newGamePopupLabel[0].text = "VIDEO TYPE : EDUCATIONAL";
        tempNewGamePlatformName = "EDUCATIONAL";
        tempNewGamePlatformIcon = "icon_educational";
    }
    /// <summary>
    /// Index 3 of the type group. Same clear-then-show order as its siblings.
    /// </summary>
    public void newGamePopupPlatform3Click()
    {
        for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
        {
            newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPageZeroTransperent[3].gameObject.SetActive(true);
        newGamePopupLabel[0].text = "VIDEO TYPE : GAMING";
        tempNewGamePlatformName = "GAMING";
        tempNewGamePlatformIcon = "icon_gaming";
    }
    /// <summary>
    /// Index 4 of the type group. The two temp fields are plain overwrites, so the previous type
    /// pick leaves no trace.
    /// </summary>
    public void newGamePopupPlatform4Click()
    {
        for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
        {
            newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPageZeroTransperent[4].gameObject.SetActive(true);
        newGamePopupLabel[0].text = "VIDEO TYPE : HAUL";
        tempNewGamePlatformName = "HAUL";
        tempNewGamePlatformIcon = "icon_haul";
    }
    /// <summary>
    /// Index 5 of the type group. The caption suffix and tempNewGamePlatformName carry the same
    /// text, so both should be edited together.
    /// </summary>
    public void newGamePopupPlatform5Click()
    {
        for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
        {
            newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPageZeroTransperent[5].gameObject.SetActive(true);
        newGamePopupLabel[0].text = "VIDEO TYPE : HOW TO";
        tempNewGamePlatformName = "HOW TO";
        tempNewGamePlatformIcon = "icon_how_to";
    }
    /// <summary>
    /// Index 6 of the type group.
    /// </summary>
    public void newGamePopupPlatform6Click()
    {
        for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
        {
            newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPageZeroTransperent[6].gameObject.SetActive(true);
        newGamePopupLabel[0].text = "VIDEO TYPE : MEME";
        tempNewGamePlatformName = "MEME";
        tempNewGamePlatformIcon = "icon_meme";
    }
    /// <summary>
    /// Index 7 of the type group.
    /// </summary>
    public void newGamePopupPlatform7Click()
    {
        for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
        {
            newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPageZeroTransperent[7].gameObject.SetActive(true);
        newGamePopupLabel[0].text = "VIDEO TYPE : PRANK CALLS";
        tempNewGamePlatformName = "PRANK CALLS";
        tempNewGamePlatformIcon = "icon_prank_calls";
    }
    /// <summary>
    /// Index 8 of the type group.
    /// </summary>
    public void newGamePopupPlatform8Click()
    {
        for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
        {
            newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPageZeroTransperent[8].gameObject.SetActive(true);
        newGamePopupLabel[0].text = "VIDEO TYPE : PRODUCT REVIEW";
        tempNewGamePlatformName = "PRODUCT REVIEW";
        tempNewGamePlatformIcon = "icon_product_review";
    }
    /// <summary>
    /// Index 9 of the type group. Its icon key is stored exactly as written, so spelling and case
    /// carry through to whatever reads tempNewGamePlatformIcon.
    /// </summary>
    public void newGamePopupPlatform9Click()
    {
        for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
        {
            newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPageZeroTransperent[9].gameObject.SetActive(true);
        newGamePopupLabel[0].text = "VIDEO TYPE : Q AND A";
        tempNewGamePlatformName = "Q AND A";
        tempNewGamePlatformIcon = "icon_QandA";
    }
    /// <summary>
    /// Index 10 is the highest this group uses. It is why newGamePopupPageZeroTransperent needs 11
    /// entries, and any new type choice would need a twelfth.
    /// </summary>
    public void newGamePopupPlatform10Click()
    {
        for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
        {
            newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPageZeroTransperent[10].gameObject.SetActive(true);
        newGamePopupLabel[0].text = "VIDEO TYPE : COLLECTION";
        tempNewGamePlatformName = "COLLECTION";
        tempNewGamePlatformIcon = "icon_unboxing";
    }


    /// <summary>
    /// Same radio pattern for the style group, using newGamePopupPagesOneTransperent and caption
    /// slot 1. Indices 0 to 3 are used, so the array needs at least four entries, and an empty one
    /// throws at the [0] access after the loop.
    /// </summary>
    public void newGamePopupStory0Click()
    {
        for (int i = 0; i < newGamePopupPagesOneTransperent.Length; i++)
        {
            newGamePopupPagesOneTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesOneTransperent[0].gameObject.SetActive(true);
        // Caption slot 1 belongs to the style group. The type group's caption in slot 0 is left
        // untouched.
        newGamePopupLabel[1].text = "VIDEO STYLE : 2D ANIMATION";
        // The style's own two fields, saved by newGamePopupPage1NextClick.
        tempNewGameStoryName = "2D ANIMATION";
        tempNewGameStoryIcon = "icon_2D_animation";
    }
    /// <summary>
    /// Index 1 of the style group. Same clear-then-show order as newGamePopupStory0Click.
    /// </summary>
    public void newGamePopupStory1Click()
    {
        for (int i = 0; i < newGamePopupPagesOneTransperent.Length; i++)
        {
            newGamePopupPagesOneTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesOneTransperent[1].gameObject.SetActive(true);
        newGamePopupLabel[1].text = "VIDEO STYLE : 3D ANIMATION";
        tempNewGameStoryName = "3D ANIMATION";
        tempNewGameStoryIcon = "icon_3D_animation";
    }
    /// <summary>
    /// Index 2 of the style group. Here the display name and the icon key use different words, so
    /// neither can be derived from the other; each is set by hand.
    /// </summary>
    public void newGamePopupStory2Click()
    {
        for (int i = 0; i < newGamePopupPagesOneTransperent.Length; i++)
        {
            newGamePopupPagesOneTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesOneTransperent[2].gameObject.SetActive(true);
        newGamePopupLabel[1].text = "VIDEO STYLE : VFX";
        tempNewGameStoryName = "VFX";
        tempNewGameStoryIcon = "icon_effects";
    }
    /// <summary>
    /// Index 3 is the last style choice, matching the four-entry minimum of
    /// newGamePopupPagesOneTransperent.
    /// </summary>
    public void newGamePopupStory3Click()
    {
        for (int i = 0; i < newGamePopupPagesOneTransperent.Length; i++)
        {
            newGamePopupPagesOneTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesOneTransperent[3].gameObject.SetActive(true);
        newGamePopupLabel[1].text = "VIDEO STYLE : LIVE ACTION";
        tempNewGameStoryName = "LIVE ACTION";
        tempNewGameStoryIcon = "icon_live_action";
    }


    /// <summary>
    /// Radio pattern for the length group over newGamePopupPagesTwoTransperent, writing caption
    /// slot 2. Only indices 0 to 2 are used, so three entries are enough here.
    /// </summary>
    public void newGamePopupCategory0Click()
    {
        for (int i = 0; i < newGamePopupPagesTwoTransperent.Length; i++)
        {
            newGamePopupPagesTwoTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesTwoTransperent[0].gameObject.SetActive(true);
        newGamePopupLabel[2].text = "VIDEO LENGTH : LONG";
        // The name and icon fields for length are separate from the type and style fields, so
        // picking a length never disturbs earlier pages' picks.
        tempNewGameCategoryName = "LONG";
        tempNewGameCategoryIcon = "icon_long";
    }
    /// <summary>
    /// Index 1 of the length group.
    /// </summary>
    public void newGamePopupCategory1Click()
    {
        for (int i = 0; i < newGamePopupPagesTwoTransperent.Length; i++)
        {
            newGamePopupPagesTwoTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesTwoTransperent[1].gameObject.SetActive(true);
        newGamePopupLabel[2].text = "VIDEO LENGTH : MEDIUM";
        tempNewGameCategoryName = "MEDIUM";
        tempNewGameCategoryIcon = "icon_medium";
    }
    /// <summary>
    /// Index 2 is the last length choice. Clearing every entry first still matters, because any of
    /// the three may have been lit before.
    /// </summary>
    public void newGamePopupCategory2Click()
    {
        for (int i = 0; i < newGamePopupPagesTwoTransperent.Length; i++)
        {
            newGamePopupPagesTwoTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesTwoTransperent[2].gameObject.SetActive(true);
        newGamePopupLabel[2].text = "VIDEO LENGTH : SHORT";
        tempNewGameCategoryName = "SHORT";
        tempNewGameCategoryIcon = "icon_short";
    }


    /// <summary>
    /// Radio pattern for the quality group over newGamePopupPagesThreeTransperent, writing caption
    /// slot 3. Indices 0 to 3 are used, so the array needs four entries.
    /// </summary>
    public void newGamePopupGraphics0Click()
    {
        for (int i = 0; i < newGamePopupPagesThreeTransperent.Length; i++)
        {
            newGamePopupPagesThreeTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesThreeTransperent[0].gameObject.SetActive(true);
        newGamePopupLabel[3].text = "VIDEO QUALITY : 4K";
        // What gets stored depends on the handler's position, not on the value's size. Clicking
        // newGamePopupGraphics1Click stores "720" at index 1, and newGamePopupGraphics2Click
        // stores "1080" at index 2, even though 4K sits at index 0.
        tempNewGameGraphicsName = "4K";
        tempNewGameGraphicsIcon = "icon_4k";
    }
    /// <summary>
    /// Index 1 of the quality group.
    /// </summary>
    public void newGamePopupGraphics1Click()
    {
        for (int i = 0; i < newGamePopupPagesThreeTransperent.Length; i++)
        {
            newGamePopupPagesThreeTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesThreeTransperent[1].gameObject.SetActive(true);
        newGamePopupLabel[3].text = "VIDEO QUALITY : 720";
        tempNewGameGraphicsName = "720";
        tempNewGameGraphicsIcon = "icon_720";
    }
    /// <summary>
    /// Index 2 of the quality group.
    /// </summary>
    public void newGamePopupGraphics2Click()
    {
        for (int i = 0; i < newGamePopupPagesThreeTransperent.Length; i++)
        {
            newGamePopupPagesThreeTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesThreeTransperent[2].gameObject.SetActive(true);
        newGamePopupLabel[3].text = "VIDEO QUALITY : 1080";
        tempNewGameGraphicsName = "1080";
        tempNewGameGraphicsIcon = "icon_1080";
    }
    /// <summary>
    /// Index 3 is the last quality choice.
    /// </summary>
    public void newGamePopupGraphics3Click()
    {
        for (int i = 0; i < newGamePopupPagesThreeTransperent.Length; i++)
        {
            newGamePopupPagesThreeTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesThreeTransperent[3].gameObject.SetActive(true);
        newGamePopupLabel[3].text = "VIDEO QUALITY : HD";
        tempNewGameGraphicsName = "HD";
        tempNewGameGraphicsIcon = "icon_HD";
    }


    /// <summary>
    /// Same clear-then-show step over newGamePopupPagesFourTransperent, which needs 45 entries for
    /// indices 0 to 44. Unlike the other groups, this one writes no caption and sets no icon field
    /// here. The shared work goes through newGamePopupCommon, and only the string given to
    /// tempNewGameName differs per handler.
    /// </summary>
    public void newGamePopupIcon0Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[0].gameObject.SetActive(true);
        // newGamePopupCommon runs before tempNewGameName is assigned on the next line. Anything it
        // reads from that field during this call therefore still sees the previous pick, so keep
        // this order in mind before moving either line.
        newGamePopupCommon();
        tempNewGameName = "animation_short";
    }
    /// <summary>
    /// Index 1 of the icon group. Same three steps as newGamePopupIcon0Click, and only the key
    /// string differs.
    /// </summary>
    public void newGamePopupIcon1Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[1].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "beauty_videos";
    }
    /// <summary>
    /// Index 2 of the icon group.
    /// </summary>
    public void newGamePopupIcon2Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[2].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "cute_pet_videos";
    }
    /// <summary>
    /// Index 3 of the icon group.
    /// </summary>
    public void newGamePopupIcon3Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[3].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "daily_cartoon";
    }
    public void newGamePopupIcon4Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[4].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "daily_comedy";
    }
    /// <summary>
    /// Index 5 of the icon group. The stored key is a lowercase identifier rather than display
    /// text, and nothing in these handlers builds a caption from it.
    /// </summary>
    public void newGamePopupIcon5Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[5].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "daily_diy";
    }
    public void newGamePopupIcon6Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[6].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "daily_fashion";
    }
    public void newGamePopupIcon7Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[7].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "daily_food_show";
    }
    /// <summary>
    /// Index 8 of the icon group.
    /// </summary>
    public void newGamePopupIcon8Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[8].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "daily_motivation";
    }
    public void newGamePopupIcon9Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[9].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "daily_prank";
    }
    /// <summary>
    /// Index 10 of the icon group. As in every handler here, the array is cleared first, so an icon
    /// lit earlier from any index is switched off.
    /// </summary>
    public void newGamePopupIcon10Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[10].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "daily_vlog";
    }
    public void newGamePopupIcon11Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[11].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "educational";
    }
    /// <summary>
    /// Index 12 of the icon group.
    /// </summary>
    public void newGamePopupIcon12Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[12].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "gadget_review";
    }
    public void newGamePopupIcon13Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[13].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "health_videos";
    }
    public void newGamePopupIcon14Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[14].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "holiday_season";
    }
    /// <summary>
    /// Index 15 of the icon group. The key is stored exactly as written, including its space, so
    /// any lookup that uses tempNewGameName receives that exact string.
    /// </summary>
    public void newGamePopupIcon15Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[15].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "how to";
    }
    public void newGamePopupIcon16Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[16].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "lifestyle";
    }
    public void newGamePopupIcon17Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[17].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "movie_review";
    }
    /// <summary>
    /// Index 18 of the icon group.
    /// </summary>
    public void newGamePopupIcon18Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[18].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "music_cover";
    }
    public void newGamePopupIcon19Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[19].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "music_videos";
    }
    /// <summary>
    /// Index 20 of the icon group.
    /// </summary>
    public void newGamePopupIcon20Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[20].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "product_review";
    }
    public void newGamePopupIcon21Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[21].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "psa_video";
    }
    public void newGamePopupIcon22Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[22].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "self_help";
    }
    /// <summary>
    /// Index 23 of the icon group.
    /// </summary>
    public void newGamePopupIcon23Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[23].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "short_film";
    }
    public void newGamePopupIcon24Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[24].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "slow_mo_video";
    }
    public void newGamePopupIcon25Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[25].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "sports";
    }
    /// <summary>
    /// Index 26 of the icon group.
    /// </summary>
    public void newGamePopupIcon26Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[26].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "travel_leisure";
    }
    public void newGamePopupIcon27Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[27].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "video_effects";
    }
    public void newGamePopupIcon28Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[28].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "video_game_review";
    }
    /// <summary>
    /// Index 29 of the icon group. The keys from here on switch to single-topic names, but the
    /// handler steps are identical.
    /// </summary>
    public void newGamePopupIcon29Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[29].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "alphabets";
    }
    public void newGamePopupIcon30Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[30].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "apple";
    }
    public void newGamePopupIcon31Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[31].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "books";
    }
    /// <summary>
    /// Index 32 of the icon group.
    /// </summary>
    public void newGamePopupIcon32Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[32].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "car";
    }
    public void newGamePopupIcon33Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[33].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "colors";
    }
    public void newGamePopupIcon34Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[34].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "comedy_1";
    }
    /// <summary>
    /// Index 35 of the icon group.
    /// </summary>
    public void newGamePopupIcon35Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[35].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "communication";
    }
    public void newGamePopupIcon36Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[36].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "cool_star";
    }
    public void newGamePopupIcon37Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[37].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "crying_meme";
    }
    /// <summary>
    /// Index 38 of the icon group.
    /// </summary>
    public void newGamePopupIcon38Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[38].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "funny";
    }
    public void newGamePopupIcon39Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[39].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "gaming_2";
    }
    /// <summary>
    /// Index 40 of the icon group.
    /// </summary>
    public void newGamePopupIcon40Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[40].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "gold_coins";
    }
    public void newGamePopupIcon41Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[41].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "hair";
    }
    public void newGamePopupIcon42Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[42].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "haul_2";
    }
    /// <summary>
    /// Index 43 of the icon group.
    /// </summary>
    public void newGamePopupIcon43Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[43].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "meme_2";
    }
    /// <summary>
    /// Index 44 is the last icon and sets the 45-entry minimum for
    /// newGamePopupPagesFourTransperent. Adding another icon needs a new handler, one more entry in
    /// that array and its own key string.
    /// </summary>
    public void newGamePopupIcon44Click()
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
        {
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        }
        newGamePopupPagesFourTransperent[44].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "mr_red_nose";
    }
}
