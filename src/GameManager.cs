/*
 * Declares the state of a Unity component: scene object and UI references, audio, timers, flags,
 * text and arbitrary-precision numbers. Public fields of types Unity can serialize (GameObject,
 * Camera, audio, UI component references, their arrays, int, bool, float) are stored with the
 * scene and filled in through the Inspector. Unassigned public references stay null, and public
 * arrays get the length set in the Inspector. Private fields and every BigInteger are not
 * serialized, so they start at their C# defaults (null, 0, false) or at the literal given. Because
 * the class is partial, every declaration of GameManager shares these fields.
 */
using UnityEngine;
using AudienceNetwork;
using UnityEngine.Advertisements;
using System.Numerics;
using Prime31;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Static, so a single value belongs to the type and is reachable as GameManager.instance
    /// without a reference to any component; Unity does not serialize it, and it reads null until
    /// code assigns it.
    /// </summary>
    public static GameManager instance;
    #region  Private Variables

    /// <summary>
    /// Private and not marked for serialization, so it is hidden from the Inspector and stays null
    /// until code assigns it.
    /// </summary>
    GameObject target;

    /// <summary>
    /// These private references are also unserialized and start null, so any member access on them
    /// before assignment throws NullReferenceException.
    /// </summary>
    GameObject myObject1;
    GameObject myObject2, myObject3, moneyLabelObject, myObject5, myObject6;
    #endregion
    #region Public Variables

    /// <summary>
    /// A public reference like this one is serialized: the object assigned in the Inspector is
    /// restored when the scene loads, and a slot left empty reads null at run time.
    /// </summary>
    public Camera mycamera;
    /// <summary>
    /// Each name in a comma-separated declaration is its own serialized field with its own
    /// Inspector slot; renaming one drops its saved assignment unless the old name is kept with
    /// FormerlySerializedAs.
    /// </summary>
    public GameObject Reputation, Territory, Operations, customization, store, customizeProfileBadgesScroll, customizeBackgroundsScroll, customizeProfileBadgesTab;
    public GameObject earthObject, moonObject;
    public GameObject customizeBackgroundsTab;
    public GameObject inlinewebView;
    public GameObject ClaimGift, fbi, fbiScene1, fbiScene2, fbiScene3, fbiRedBtn, fbiGreenBtn, mainPanel, mainPanelnew, mainPanelnew1, mainPanelnew2, mainPanelmoon, mainPanelextra;
    public GameObject farm, storeScrollView;
    public GameObject commonPopUp, MagicBallPopUp, magicballSprite, magicBallIcon, magicballiconSprite, farmIcon, farmScrollView, noAdPopUpCommon, mainMenu;
    public GameObject weedpacket, autoclickerPopUp, clockmovement, autoclickertime, farmUnlockpopup, Soundon, Soundoff;
    public GameObject myobjectpos1;
    public GameObject fbiGreen, fbiRed, fbiclaimReward, farmNotification;
    public GameObject bottom, tutorial, tutorialHand, tutorial1, tutorial2, tutorial3, tutorial4, tutorial5, tutorial6, tutorial7, tutorial8, tutorial9, tutorial10;
    public GameObject QuitApplication;
    /// <summary>
    /// Names with a moon prefix here and further down are distinct fields from their unprefixed
    /// counterparts, so wiring one in the Inspector leaves the other null.
    /// </summary>
    public GameObject ClaimGiftmoon, moonReputation, moonTerritory, mooncustomization, moonstore, mooncustomizeProfileBadgesScroll, commonPopUpMoon, mooncustomizeBackgroundsScroll, mooncustomizeProfileBadgesTab, myobjectpos4;
    public GameObject mooncustomizeBackgroundsTab;
    public GameObject moonUnlock, mooniconlock, mooniconUnlock, alienShipBubble, alienShip, puff, moonpopUp, storewaitPopUp;
    public GameObject character, customizePropsTab, customizePropsScroll, mooncustomizePropsScroll, mooncustomizePropsTab, bongPrestiage, presstigePopUP, autoClickLife, autoClickLifeOn, autoClickLifeOff, storePopUp, bongMenu, restartGameDactive, resetgamepopUp, customizeCharTab, customizeCharScroll, resetgameCheatdeathpopUp, CheatBtnActive, CheatBtnDeactive, bongActiveDeactive, restartGameYesNoPopUp, specialDealPopup, noAdPopUp, specialDealObject, storeWatchAdActive, storeWatchAdActiveDeactive;
    public GameObject customizePopup, customizemoonPopup, ChannelnamePopUp, myobjectpos2, myobjectpos3, territoryCommentPopUP, territoryCommentPopUPNoComment, moonterritoryCommentPopUP, moonStorePopUp, moonterritoryCommentPopUPNoComment, territoryScrollViewSetValues, moonterritoryScrollViewSetValues, notEnoughSubPopUp, moonautoClickLife, moonautoClickLifeOn, moonautoClickLifeOff, moonChannelnamePopUp, languagePopUp, languagePopUpPopUP, farmIconIcon, magicBallIconIcon, customizeIcon, territoryIcon, reputationIcon, operationIcon, farmTUT, storeIcon;
    public GameObject prestigeIcon;
    public GameObject mileBonusPopup;
    public GameObject moonIcon, moonIconDeAct, mooncustomizeIcon, moonterritoryIcon, moonoperationIcon, moonstoreIcon, moonreputationIcon, moonoperatioIcon, moonfarmIcon, moonexchangeIcon, earthIcon;
    public GameObject autoclickerPopUpAuto, watchAdpopup, bongmenupopup;
    public GameObject storeScroll, settingScroll, storeTabUp, storeTabDown, earthCharacters, settingTabUp, settingTabDown, leaderboardScroll, leaderboardTabUp, leaderboardTabDown;
    public GameObject unlockNextPlanet, storeNofificationIcon, storeNofificationIconPopup, spinObjectPopup, luckySpinPopup, pegionObject, pegionNormal, pegionWhite, luckySpinBonusPopup, spinObjectBonusPopup, moreGamesPopup, Musicon, Musicoff, claimgiftbenifit, moonOperations, moonfarmScrollView, moonfarmunlock, moonReputationOrg, moonfarm, moonfarmNotification, moonOperationsCustmLabel, moonfarmUnlockpopup, moonfbi, moonfbiScene1, moonfbiScene2, moonfbiScene3, moonfbiRedBtn, moonfbiGreenBtn, moonfbiGreen, moonfbiRed, moonfbiclaimReward;
    public GameObject ExchangeObject;
    public GameObject convertBtnActive, convertBtnDeActive, ExchangeNoMomeyPopUP, moonstoreNofificationIcon, moonstoreNofificationIconPopup, spinObjectTerminatePopup, spinObjectTerminateBonusPopup, farmProductionIAPPopup, doublePerSecIAPPopup, doubleBalanceIAPPopup, farmproductioniap, autoClickerForveriap, normalTUTYesNo, prestigeCompletePopup, watchAnAdFarm, newGamePopup, createNewGamePopUp, newGameNoLabelPopUp, FBIwaitPopUp;
    public GameObject moonwatchAnAdFarm, moonnewGamePopup, mooncreateNewGamePopUp, moonnewGameNoLabelPopUp;

    public GameObject specialDealPopUpIAP;
    public GameObject watchAdpopupperSec, watchAdpopupperClick;
    public GameObject watchAdpopupdoubleBalance;

    /// <summary>
    /// The numbered icon references are separate fields, not an array, so code must name each one
    /// individually and cannot loop over them.
    /// </summary>
    public GameObject commonIAPPopup, mooncommonIAPPopup, iPhoneX1Icon, iPhoneX2Icon, iPhoneX3Icon, iPhoneX4Icon, iPhoneX5Icon, iPhoneX6Icon, iPhoneX7Icon, iPhoneX8Icon, iPhone9Icon, iPhoneX10Icon, iPhoneX11Icon, iPhoneX12Icon, iPhoneX13Icon, iPhoneX14Icon, iPhoneX15Icon, iPhoneX16Icon, iPhoneX17Icon, iPhoneX18Icon, iPhoneX19Icon, iPhoneXmoon1Icon, iPhoneXmoon2Icon, iPhoneXmoon3Icon, iPhoneXmoon4Icon;
    public GameObject reviewPopUp, reviewPopUpZero, reviewPopUpOne, reviewPopUptwo, reviewPopUpthree;
    public GameObject missionsPopup, missionsmission, myobjectpos5, missionsReward, missionsIcon, missioniconPopup, mission1SkipPopup, mission2SkipPopup, mission3SkipPopup, autoclickerPopUpthree, missionPopup, Label2xTimerImage;
    public GameObject missionWaitObject, clockmovementmission;
    public GameObject missionsCompletePopUp, missionOpenBtn, missionClaimBtn;
    public GameObject missionPlayRewardObject, missionRewardObject;
    public GameObject WatchAdRewardfbiReduced, WatchAdRewardfbiDouble, WatchAdRewardfbiReducedmoon, WatchAdRewardfbiDoublemoon;
    public GameObject RewardfbiReduced, RewardfbiDouble, RewardfbiReducedmoon, RewardfbiDoublemoon;
    public GameObject charPopupOverlay;
    public GameObject storeScrollViewSetValues;
    public GameObject eventPopup, EventGrayPopup, EventLivePopup, EventClaimPopup;
    public GameObject eventIcon, checkConnection;
    public GameObject leaderboard;
    public GameObject leaderboardScrollOffline, leaderboardScrollOnline;
    public GameObject leaderboardOfflineUp, leaderboardOfflineDown, leaderboardOnlineUp, leaderboardOnlineDown;
    public GameObject fbLoginBtn, leadloading;
    public GameObject LeaderBoardOnlineBtn;
    public GameObject leaderboardIcon;
    public GameObject newGamePopupPagesBtn;
    public GameObject newGameUpdateIconPopUp;
    public GameObject moonnewGamePopupPagesBtn;
    public GameObject moonnewGameUpdateIconPopUp;
    /// <summary>
    /// The deal references are likewise separate fields; adding another deal means declaring and
    /// wiring a new field rather than growing an array.
    /// </summary>
    public GameObject deal1, deal1normal, deal1noauto, deal2, deal2normal, deal2noauto, deal3, deal4, deal21normal, deal21noauto, deal22normal, deal22noauto;
    public GameObject deal31, deal32;
    public GameObject reviewPopUpIOS;
    public GameObject moonCharacters, customizeShowBig, statsReviewNotify, CommentsReviewOnly, CommentsCommonScrollView, CommentsStatsAndReview, StatsTab, ReviewTab, StatsObject;
    public GameObject moonstatsReviewNotify, moonCommentsCommonScrollView, moonCommentsReviewOnly, moonCommentsStatsAndReview, moonStatsTab, moonReviewTab, moonStatsObject;
    public GameObject custCenterIOS;
    public GameObject custNotifyObject;
    public GameObject deal5, deal5normal, deal5noauto;
    public GameObject deal6;
    public GameObject deal7;
    public GameObject deal8, deal8normal, deal8noauto;
    public GameObject dealnormal81, dealnormal82, dealnoauto81, dealnoauto82;
    public GameObject deal9;
    public GameObject deal91;
    public GameObject deal92;
    public GameObject deal10, deal101, deal102;

    public GameObject moonviewlikedislikepopup;
    public GameObject viewlikedislikepopup;

    public GameObject NoSmartPhoneObject;
    /// <summary>
    /// Holds a UIPanel component reference rather than a GameObject, so it points directly at that
    /// component and is null if the Inspector slot is empty.
    /// </summary>
    public UIPanel storeScrollViewSetValuesUP;
    /// <summary>
    /// BigInteger is an immutable arbitrary-precision struct: it defaults to zero, never overflows,
    /// and arithmetic returns a new value that must be assigned back. For example, an int at
    /// 2,147,483,647 plus 1 wraps to -2,147,483,648 in unchecked code, while a BigInteger gives
    /// 2,147,483,648.
    /// </summary>
    private BigInteger mynumber;
    /// <summary>
    /// Private int, so it starts at 0 on each instance and is not saved by Unity.
    /// </summary>
    private int tapCount;
    /// <summary>
    /// An initializer applies only to the declarator it follows, so gamescore has none; int fields
    /// default to 0 anyway, so every field on this line starts at 0.
    /// </summary>
    private int gamescore, timer = 0, fbiCardvalue = 0, changeBGtimer = 0, threedays = 0, sevendays = 0, twelvedays = 0, onedays = 0;
    /// <summary>
    /// As on the line above, moonscore and BGChangeCount lack initializers and still start at 0
    /// like the explicitly initialized fields.
    /// </summary>
    private int moonscore, moontimer = 0, BGChangeCount, adBufferTimer = 0;
    /// <summary>
    /// Twenty-nine separate private int fields, one per name; none is serialized, so each begins at
    /// 0 and keeps its value only in memory for the life of the instance.
    /// </summary>
    private int MoscowRussiaTimer, SanJoseCostaRicaTimer, LondonUnitedKingdomTimer, HavanaCubaTimer, AthensGreeceTimer, TokyoJapanTimer, SanFranciscoUSATimer, VancouverCanadaTimer, KingstonJamaicaTimer, DublinIrelandTimer, BronxNewYorkTimer, NewDelhiIndiaTimer, BerlinGermanyTimer, BaliIndonesiaTimer, ChristianiaDenmarkTimer, TarijaBoliviaTimer, HelsinkiFinlandTimer, DhakaBangladeshTimer, RomeItalyTimer, TijuanaMexicoTimer, KathmanduNepalTimer, KarachiPakistanTimer, GranadaSpainTimer, PhuketThailandTimer, CairoEgyptTimer, CavitePhillipinesTimer, CaracasVenezuelaTimer, TunisTunisiaTimer, MogadishuSomaliaTimer;
    private int ymax;
    /// <summary>
    /// The same twenty-nine names with a moon prefix, plus magicbuffertime and
    /// magicbuffertimeStore, which sit in the middle of the list; all thirty-one are plain private
    /// ints starting at 0.
    /// </summary>
    private int moonMoscowRussiaTimer, moonSanJoseCostaRicaTimer, moonLondonUnitedKingdomTimer, moonHavanaCubaTimer, moonAthensGreeceTimer, moonTokyoJapanTimer, moonSanFranciscoUSATimer, moonVancouverCanadaTimer, magicbuffertime = 0, moonKingstonJamaicaTimer, moonDublinIrelandTimer, moonBronxNewYorkTimer, moonNewDelhiIndiaTimer, moonBerlinGermanyTimer, moonBaliIndonesiaTimer, moonChristianiaDenmarkTimer, moonTarijaBoliviaTimer, moonHelsinkiFinlandTimer, magicbuffertimeStore = 0, moonDhakaBangladeshTimer, moonRomeItalyTimer, moonTijuanaMexicoTimer, moonKathmanduNepalTimer, moonKarachiPakistanTimer, moonGranadaSpainTimer, moonPhuketThailandTimer, moonCairoEgyptTimer, moonCavitePhillipinesTimer, moonCaracasVenezuelaTimer, moonTunisTunisiaTimer, moonMogadishuSomaliaTimer;

    /// <summary>
    /// These are 32-bit ints, so unlike the BigInteger fields they wrap past 2,147,483,647 in
    /// unchecked arithmetic.
    /// </summary>
    private int tapautoclickertimerAuto, bongTempvalue, moonadBufferTimer = 0, moonfbiCardvalue = 0, exchangeConvertBtnCounts;
    private int ingamewaitTime;

    /// <summary>
    /// Private counters starting at 0, declared apart from the similarly named public
    /// tapautoclickertimer below, which is serialized.
    /// </summary>
    private int tapautoclickertimerthree, touchonlycount;

    /// <summary>
    /// Public ints are serialized, so once the component is saved the Inspector value, not 0, is
    /// what an instance starts with.
    /// </summary>
    public int tapautoclickertimer;
    public int pegionObjectTimer;

    /// <summary>
    /// A serialized int array: its length comes from the Inspector, and indexing past that length
    /// throws IndexOutOfRangeException.
    /// </summary>
    public int[] timerVLD;
    /// <summary>
    /// Its length is set independently of timerVLD, so any code that indexes the two together needs
    /// both sized alike in the Inspector.
    /// </summary>
    public int[] moontimerVLD;

    /// <summary>
    /// UISprite references, one serialized slot per name; an unassigned sprite is null, so changing
    /// its sprite name or fill then throws.
    /// </summary>
    public UISprite levelIndicator, moonlevelIndicator, statsPlatformNameSprite, statsStoryNameSprite, statsCategoryNameSprite, statsGraphicsNameSprite, statsStudioNameSprite, statsStudioNameoneSprite, moonstatsPlatformNameSprite, moonstatsStoryNameSprite, moonstatsCategoryNameSprite, moonstatsGraphicsNameSprite, moonstatsStudioNameSprite, moonstatsStudioNameoneSprite;
    /// <summary>
    /// UI2DSprite references, a different component type from UISprite, so the Inspector accepts
    /// only objects carrying that component.
    /// </summary>
    public UI2DSprite farmindicator, moonfarmindicator;
    /// <summary>
    /// Each declarator is a separate UILabel reference; a label left unassigned is null, so writing
    /// its text throws NullReferenceException.
    /// </summary>
    public UILabel greenLabel, redLabel, wildcardLabel, gameLevelLabel, fbiclaimRewardlabel, gameScoreLabel, territoryLabel, farmTotalCapacity, farmTotalHours, convertGameScoreLabel, magicballLabel, totalterritoryLabel, mileBonusPopupLabel, moonScoreLabel, moontotalterritoryLabel, moonterritoryLabel, moongameLevelLabel, claimgiftmoonLabel, convertGameScoreMoonLabel, bongTotalValueLabel, targetpresstigeLabel, currentpresstigeLabel, prestigelevelLabel, BongsEarnedLabel, BongsEarnedCheatDeathLabel, prestigelevelLabelflower, playerNameLabel, channelLabel, iconLabel, ReputationCustmLabel, TerritoryCustmLabel, OperationsCustmLabel, notEnoughSubPopUpLabel, moonTerritoryCustmLabel, bongsYouget, moonplayerNameLabel, moonchannelLabel, mooniconLabel, storeCashBoost, storeExtraBoost, storeCrazyBoost, storeSuperCrazyBoost, reputationCashBoost, watchAdpopupLabel, storeVideoLabel, terrotoryLabel, bongmenupicevalue, moneyYougat, leaderBoardPlayerScore, BongsCoinsEarnedCheatDeathLabel, BongsCoinsEarnedLabel, moonfarmTotalCapacity, moonfarmTotalHours, moonReputationCustmLabel, moonterrotoryLabel, moonfbiclaimRewardlabel, moongreenLabel, moonredLabel, moonwildcardLabel, earthValueinmoon, moinconvertLabel, coinconvertLabel, earthValueinmoonUpgrade, moonstoreCashBoost, moonstoreExtraBoost, moonstoreCrazyBoost, moonstoreSuperCrazyBoost, specialDeal1Deal1Label, specialDeal1Deal2Label, specialDeal2Deal1Label, specialDeal2Deal2Label, specialDeal19Deal1Label, specialDeal19Deal2Label, specialDeal29Deal1Label, specialDeal29Deal2Label, specialDeal4Deal1Label, missionmissionLabel, missionrewardLabel, mission1SkipLabel, mission2SkipLabel, mission3SkipLabel, missionPopupLabel, storeSettingLabel, leaderBoardPlayersrank, newGameUpdateNextLabel, moonnewGameUpdateNextLabel, specialDealLabel, statsStudioName, statsPlatformName, statsCategoryName, statsGameName, statsStoryName, statsGraphicsName, statsViews, statsDisLikes, statsLikes, moonstatsStudioName, moonstatsPlatformName, moonstatsCategoryName, moonstatsGameName, moonstatsStoryName, moonstatsGraphicsName, moonstatsViews, moonstatsLikes, moonstatsDisLikes, specialDeal61CDeal1Label, specialDeal61SDeal2Label, specialDeal71CDeal1Label, specialDeal71SDeal2Label, specialDeal62CDeal1Label, specialDeal62SDeal2Label, specialDeal72CDeal1Label, specialDeal72SDeal2Label, territoriesViews, territoriesLikes, territoriesDisLikes, moonterritoriesViews, moonterritoriesLikes, moonterritoriesDisLikes;
    /// <summary>
    /// Holds the UI2DSprite component directly, alongside the UI2DSpriteAnimation on the next line
    /// as a separate reference.
    /// </summary>
    public UI2DSprite warp;
    public UI2DSpriteAnimation warpone;
    /// <summary>
    /// The length of this int array and of the bool array below are set separately in the
    /// Inspector; elements start at 0 and false unless set there.
    /// </summary>
    public int[] missionsClickTimer;
    public bool[] missionClickBool;
    /// <summary>
    /// Serialized bool arrays whose elements default to false; the earth and moon arrays can differ
    /// in length.
    /// </summary>
    public bool[] commentsOldNewBool, mooncommentsOldNewBool;

    /// <summary>
    /// missionLabel, missionPriceLabel, missionStars, missionCorrect and missionIndicator are
    /// independent arrays; nothing ties their lengths together, so index-aligned use requires equal
    /// sizes in the Inspector.
    /// </summary>
    public UILabel[] missionLabel;
    public UILabel[] missionPriceLabel;
    public UISprite[] missionStars;
    public UISprite[] missionCorrect;
    public UI2DSprite[] missionIndicator;
    /// <summary>
    /// Two GameObject arrays sized separately; an element slot left empty in the Inspector is null
    /// even when the array itself exists.
    /// </summary>
    public GameObject[] viewlikedislikeInfo;
    public GameObject[] moonviewlikedislikeInfo;
    /// <summary>
    /// Serialized array of GameObjects; its length and contents come only from the Inspector.
    /// </summary>
    public GameObject[] specialDealPopUpLabel;
    /// <summary>
    /// Each name declares its own GameObject array, so every one is sized and filled separately in
    /// the Inspector and their lengths may differ.
    /// </summary>
    public GameObject[] IOSmales, IOSFatman, IOSBlender, IOSClown, IOSEricFartman, IOSHomeoSapien, IOSFario, IOSHobocop, IOSSanic, IOSShoeGorath, IOSDarkInvader, IOSdonaltrump, IOSfemales, IOSWannabie, IOSPsychoMedusa, IOSHarlomQueen, IOSLadyMama, IOSStella, IOSLargeSapien, IOSPrincessBubbleGym, IOSPrincessPeech, IOSWonderfulW, IOShilary, IOSsailormoon, IOSDan, IOSPewdiepie, IOSJarkPol, IOSLoonganPol, IOSGorku, IOSMarktiplier, IOSJarkSepticEye, IOSAlleen, IOSSooperWoman, IOSMareeza, IOSSooperButtonBuns, IOSZoello, IOSBlackWindow, IOSCaptainMerval, IOSStartFire, IOSLebron, IOSBlackPanther, IOSGrinch, IOSSanta, IOSThanos, IOSBritebomber, IOSSparkleSpecialist, IOScodenameelf, IOScirquitbreaker, IOSRaptor, IOSmerrymarudar, IOSfunkops;
    /// <summary>
    /// Four more independent GameObject arrays; an out-of-range index on any of them throws
    /// IndexOutOfRangeException.
    /// </summary>
    public GameObject[] earthChar1XAnim, earthChar2XAnim, earthChar3XAnim, CharactersInfo;
    public GameObject[] moonBG3Char1XAnim, moonBG3Char2XAnim, moonBG3Char3XAnim;
    public GameObject[] labels;
    public GameObject[] missionsRewards;
    public GameObject[] missionSkipBtn;
    public GameObject[] reviewPopUpStars;
    /// <summary>
    /// Every name here is its own serialized array; no declaration links one array's length to
    /// another's, so paired arrays such as activateobjects and deactiveteObjects must be kept the
    /// same size by hand if used together.
    /// </summary>
    public GameObject[] BGS, profilebadges, moonprofilebadges, moonBGS, moonterrotriesSet, activateobjects, deactiveteObjects, BGColorBgs, claimGiftsProps, activateobjectsMoon, deactiveteObjectsMoon, moonclaimGiftsProps, PrestigepriceObjects, restartGameActive, customizeShowAdObjects, mooncustomizeShowAdObjects, TerritoryNotifyObjects, TeritoryNormalObject, TeritoryQuestionObject, ReputationNormalObject, ReputationQuestionObject, OperationsNormalObject, OperationsQuestionObject, CommentPopUpactiveTabs, moonCommentPopUpactiveTabs, moonTerritoryNotifyObjects, LeaderBoardObjects, LeaderBoardObjectsOnline, moonOperationsNormalObject, moonReputationNormalObject, newGamePopupPages, newGameNextActive, newGameNextDeactive, newGamePopupItemsTittled, newGamePopupItemsUnTittled, moonnewGamePopupPages, moonnewGameNextActive, moonnewGameNextDeactive, moonnewGamePopupItemsTittled, moonnewGamePopupItemsUnTittled, storeItemsupdate, infoviwelikedislike, mooninfoviwelikedislike, commonIAPPopupLables, mooncommonIAPPopupLables;
    /// <summary>
    /// UISprite arrays for the earth and moon sets, each sized in the Inspector.
    /// </summary>
    public UISprite[] fbicards, moonfbicards;
    /// <summary>
    /// UILabel arrays for price and unlock text; each length is independent of the UISprite arrays
    /// declared on the following lines.
    /// </summary>
    public UILabel[] CustomizePrice, customizeunlocklabel, CustomizePriceBGs, customizeunlocklabelBGs, customizePropsUnlockLabel;
    public UILabel[] IOSCustomizePriceChar, IOSCharacterPriceChar;
    public UISprite[] CustomizeTransperntBox, CustomizeTransperntBoxBGs, IOSCustomizeTransperntBoxChar, IOSCharacterTransperntBoxChar;
    /// <summary>
    /// Three UILabel arrays beside the two UISprite arrays on the next line; all five are sized
    /// separately.
    /// </summary>
    public UILabel[] reputationLevel, reputationPrice, reputationBenifit;
    public UISprite[] reputationTransperntBox, reputationLock;
    /// <summary>
    /// The label and sprite arrays here and on the next line have no shared length; each element
    /// must be wired individually.
    /// </summary>
    public UILabel[] territoriesLevel, territoriesPrice, territoriesBenifit, commentPlayernameLabel, commentDescLabel;
    public UISprite[] territoriesTransperntBox, territoriesCommentRed, territoriesCommentGray;
    public UILabel[] OperationsLevel, OperationsPrice, OperationsBenifit;
    public UISprite[] OperationsTransperntBox, rankingTransperntBox, storeTransperntBox, moonStoreTransperntBox;
    public UILabel[] moonreputationLevel, moonreputationBenifit;
    public UISprite[] moonreputationTransperntBox, moonreputationLock;
    public UILabel[] moonterritoriesLevel, moonterritoriesPrice, moonterritoriesBenifit, mooncommentPlayernameLabel, mooncommentDescLabel;
    public UISprite[] moonterritoriesTransperntBox, moonterritoriesCommentRed, moonterritoriesCommentGray;
    public UILabel[] moonOperationsPrice, moonOperationsBenifit, moonOperationsLevel;
    public UISprite[] moonOperationsTransperntBox;
    /// <summary>
    /// Label and sprite arrays with an Org suffix are distinct from the moonreputation arrays
    /// above, with their own lengths and elements.
    /// </summary>
    public UILabel[] moonreputationLevelOrg, moonreputationBenifitOrg, moonreputationPriceOrg;
    public UISprite[] moonreputationTransperntBoxOrg, moonreputationLockOrg;
    public UILabel[] moonCustomizePrice, mooncustomizeunlocklabel, moonCustomizePriceBGs, mooncustomizeunlocklabelBGs, mooncustomizePropsUnlockLabel;
    public UISprite[] moonCustomizeTransperntBox, moonCustomizeTransperntBoxBGs;
    /// <summary>
    /// Serialized arrays for prestige labels and sprites; element count comes from the Inspector.
    /// </summary>
    public UILabel[] PrestigeLevelPercent, PrestigePrice;
    public UISprite[] PrestigeTransperntBox, PrestigeBar;
    public UISprite[] LanguageTransperntBox;
    /// <summary>
    /// Two UILabel arrays with independent lengths.
    /// </summary>
    public UILabel[] leaderBoardRankLabels, leaderboardValues;
    public UILabel[] claimgiftLabel, claimgiftBenifitLabel, customizePropBenefitLabel, customizePropsClaimedLabel, customizePropsShowadLabel;
    public UILabel[] newGamePopupLabel, newGamePopupTitleLabel, newGamePopupTerritoriesLabel;
    /// <summary>
    /// Seven UISprite arrays, each sized on its own in the Inspector.
    /// </summary>
    public UISprite[] newGamePopupPageZeroTransperent, newGamePopupPagesOneTransperent, newGamePopupPagesTwoTransperent, newGamePopupPagesThreeTransperent, newGamePopupPagesFourTransperent, newGamePopupTerritories1Sprite, newGamePopupTerritories2Sprite;
    /// <summary>
    /// UIInput arrays hold input-field components; an empty slot reads null.
    /// </summary>
    public UIInput[] newGamePopupTitleLabelUIn;
    /// <summary>
    /// The moon input array is separate from newGamePopupTitleLabelUIn and can hold a different
    /// number of elements.
    /// </summary>
    public UIInput[] moonnewGamePopupTitleLabelUIn;
    public UILabel[] moonnewGamePopupLabel, moonnewGamePopupTitleLabel, moonnewGamePopupTerritoriesLabel;
    public UISprite[] moonnewGamePopupPageZeroTransperent, moonnewGamePopupPagesOneTransperent, moonnewGamePopupPagesTwoTransperent, moonnewGamePopupPagesThreeTransperent, moonnewGamePopupPagesFourTransperent, moonnewGamePopupTerritories1Sprite, moonnewGamePopupTerritories2Sprite;

    /// <summary>
    /// Private bools start false and are not serialized, so each instance begins with every flag
    /// off.
    /// </summary>
    private bool autoClickerBool;
    private bool calimGiftOnce, BGshowBool, moonBGshowBool, oneTimeEnoughPopUpBool;

    private bool waittolevelupdatebool, moonwaittolevelupdatebool;
    /// <summary>
    /// Seven separate flags rather than an array, so each must be read and set by name.
    /// </summary>
    private bool bongMenu1Bool, bongMenu2Bool, bongMenu3Bool, bongMenu4Bool, bongMenu5Bool, bongMenu6Bool, bongMenu7Bool;

    private bool magicballvideobool, Customizevideobool, Customizevideomoonbool, magicBallVideoFarmbool, magicBallVideoFarmmoonbool;

    private bool autoClickerBoolthree, ontimeoncethree;

    private bool fbiearthReducedbool, fbiearthDoublebool, fbimoonReducedbool, fbimoonDoublebool;

    private bool CustomizeScrollPBBool, CustomizeScrollBGBool, PropsScrollBool, charScrollBool;

    private bool magicBallVideofbiearthReducedbool, magicBallVideofbiearthDoublebool, magicBallVideofbimoonReducedbool, magicBallVideofbimoonDoublebool;
    /// <summary>
    /// The explicit false initializer matches the default a bool field gets anyway.
    /// </summary>
    private bool funtimerRunning = false;
    private bool funtimerDelayRunning = false;
    private bool oneTimeCreateNewGame, moononeTimeCreateNewGame;

    /// <summary>
    /// Public bool arrays are serialized; every element starts false unless ticked in the
    /// Inspector.
    /// </summary>
    public bool[] commentsBool, mooncommentsBool, videosVLDBool, moonvideosVLDBool, tempVLD, moontempVLD, newGamePopupBool, moonnewGamePopupBool;

    /// <summary>
    /// Public, so this flag is serialized and also writable by any other script holding a
    /// GameManager reference.
    /// </summary>
    public bool magicbufferbool;
    public bool ISinterStartBool;
    public bool ISinterOperBool;
    public bool ISinterWarpBool;
    /// <summary>
    /// Starts false unless set in the Inspector, like the other public bools above.
    /// </summary>
    public bool facebookNoBannerBool;
    #endregion
    #region  Audio Variables
    /// <summary>
    /// Two AudioSource references wired in the Inspector; an unassigned one is null, so playing
    /// through it throws.
    /// </summary>
    public AudioSource audio, BgAudio;
    /// <summary>
    /// AudioClip assets assigned in the Inspector; a clip reference can be set without any
    /// AudioSource on this object.
    /// </summary>
    public AudioClip weedclick, smokeweeed, spinwheel;
    #endregion
    /// <summary>
    /// Public, so Unity serializes it: the 0f initializer sets the value only when the component is
    /// first created, and a saved Inspector value takes precedence after that.
    /// </summary>
    public float tapsPerSecond = 0f;
    /// <summary>
    /// Private, non-const and not serialized, so every instance starts with these literal texts,
    /// though code may still reassign them.
    /// </summary>
    string Equipped = "Equipped";
    string Equip = "Equip";
    string Get = "Get";
    string WatchAd = "WatchAd";
    /// <summary>
    /// Strings without initializers start null, not empty; concatenating null yields the other
    /// operand, but reading a member such as Length throws.
    /// </summary>
    string totalterritory, tatalreput, territorytotal;
    /// <summary>
    /// All of these start null as well, for both the earth names and the moon-prefixed names.
    /// </summary>
    string tempNewGameName, moontempNewGameName, tempNewGamePlatformName, tempNewGamePlatformIcon, tempNewGameStoryName, tempNewGameStoryIcon, tempNewGameCategoryName, tempNewGameCategoryIcon, tempNewGameGraphicsName, tempNewGameGraphicsIcon, moontempNewGamePlatformName, moontempNewGamePlatformIcon, moontempNewGameStoryName, moontempNewGameStoryIcon, moontempNewGameCategoryName, moontempNewGameCategoryIcon, moontempNewGameGraphicsName, moontempNewGameGraphicsIcon;
    /// <summary>
    /// BigInteger fields without initializers start at zero and are not serialized.
    /// </summary>
    BigInteger tapScore, magicBonusScaled, magicBonusPerTap, bongBonusPerTap, moneyPerClickBonusScaled, moneyPerClickBonus, tapFbiScore, bongBonusScaled, donutBonusScaled, donutBonusPerTap;
    /// <summary>
    /// Three private flags, each false until assigned.
    /// </summary>
    bool ontime, ontimeonce, ontimemoon;
    /// <summary>
    /// More zero-initialized BigInteger fields; because BigInteger is immutable, updating any of
    /// them means assigning the result of the arithmetic back to the field.
    /// </summary>
    BigInteger magicBonusAutoScaled, magicBonusPerAutoTap, autoTapScore1, autoTapScore2, autoTapScore3, moneyPerClickAutoBonusScaled, moneyPerClickAutoBonus;

    /// <summary>
    /// Three separate BigInteger fields rather than an array, each starting at zero.
    /// </summary>
    BigInteger autoTapFbiScore1, autoTapFbiScore2, autoTapFbiScore3;

    /// <summary>
    /// Numbered BigInteger temporaries are individual fields, so their numbering does not make them
    /// indexable.
    /// </summary>
    BigInteger mynumber1, mynumber2, tempmynumberauto3, tempmynumberauto4, donutBonusAutoScaled, donutBonusPerAutoTap, tempmynumber46, tempmynumber47, tempmynumber48, tempmynumber49, tempmynumber50, tempmynumber51, tempmynumber52, tempmynumber53;

    /// <summary>
    /// Interstitial ad object from the Audience Network library; private and initialized null, so
    /// any call through it before an instance is created throws NullReferenceException.
    /// </summary>
    private InterstitialAd interstitialAd = null;
    BigInteger tempmynumber54, tempmynumber55, tempmynumber56;
    /// <summary>
    /// Private GameObject reference, not shown in the Inspector and null until assigned.
    /// </summary>
    GameObject myObject11;
    /// <summary>
    /// Zero-initialized BigInteger fields; being fields rather than locals, their values persist
    /// across calls on the same instance.
    /// </summary>
    BigInteger tempmynumber11, tempmynumbertemp1, tempmynumbertemp2, tempmynumbertemp3, totaltempindicateearth, tempindicateearth, totaltempindicateearthScore, tempmynumber61, tempmynumber62, totaltempindicateearthScoreFBI;
    BigInteger tempmynumbertempmp3, tempmynumbertempmp4, tempmynumbertempmp5, tempmynumbertempmp6, totaltempindicateearthScoreONE, totaltempindicateearthScoreTWO, totaltempindicateearthScoreFBIONE, totaltempindicateearthScoreFBITWO, totaltempindicateearthONE, totaltempindicateearthTWO, tempindicateearthONE, tempindicateearthTWO;
    /// <summary>
    /// Three BigInteger values starting at zero; the moon-prefixed set two lines below is kept
    /// separately.
    /// </summary>
    BigInteger tempviewsearth, templikesearth, tempdislikesearth;
    BigInteger totaltempindicatemoon, tempindicatemoon, totaltempindicatemoonScore;
    BigInteger tempviewsmoon, templikesmoon, tempdislikesmoon;
    /// <summary>
    /// BigInteger fields start at zero, so any of them used as a multiplier before assignment
    /// yields zero.
    /// </summary>
    BigInteger cashboost, extraBoost, crazyBoost, superCrazyBoost, doublefarmproductionPerSecond, doublefarmproductioncapacity, doublefarmproductionearnedvalue, bongtempmynumber5;
    /// <summary>
    /// Moon-side BigInteger values, also zero until assigned.
    /// </summary>
    BigInteger mooncoinBoost, InsaneBoost, SuperInsaneBoost, InsaneCrazyBoost;
    BigInteger tempindicatevalue, tempindicatevalue1;
    BigInteger moontempindicatevalue, moontempindicatevalue1;
    BigInteger tempmynumber12, tempmynumber13, tempmynumber16, tempmynumber17, tempmynumber18, tempmynumber65;
    private string _userId = "", _username = "";
    /// <summary>
    /// A string array reference that is null until assigned, so reading its Length or an element
    /// before then throws.
    /// </summary>
    private string[] tempvaluestrings;
    /// <summary>
    /// Zero-initialized BigInteger fields, kept per instance and never saved by Unity.
    /// </summary>
    BigInteger collectFarmmynumber3, tempmynumber64, tempindicatevaluemoon, tempindicatevaluemoon1;
    BigInteger tempmynumber25, collectFarmmynumbermoon3, tempmynumber24;
    /// <summary>
    /// Both start at zero; dividing by either before it is set throws DivideByZeroException.
    /// </summary>
    BigInteger mynumber52, prestigeTempvalue;
    /// <summary>
    /// The last two BigInteger fields, zero until assigned like the rest.
    /// </summary>
    BigInteger calculatedvalueBelow, calculatedvalue;
}
