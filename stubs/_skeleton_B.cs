// TEMPORARY skeleton (helper B replaces these with real files, then deletes this file)
namespace UnityEngine.Advertisements { public static class Advertisement {} public class ShowOptions {} public enum ShowResult {} }
public class UIWidget : UnityEngine.MonoBehaviour {} public class UILabel : UIWidget {} public class UISprite : UIWidget {} public class UI2DSprite : UIWidget {} public class UIPanel : UnityEngine.MonoBehaviour {}
public class UIInput : UnityEngine.MonoBehaviour {} public class UI2DSpriteAnimation : UnityEngine.MonoBehaviour {} public class TweenAlpha : UnityEngine.MonoBehaviour {} public class UICenterOnChild : UnityEngine.MonoBehaviour {}
namespace Prime31 { public static class AdMob {} public static class IAP {} public static class FacebookCombo {} public class Facebook {} public static class EtceteraAndroid {} public static class FlurryAnalytics {} public static class GoogleIAB {} }
public static class IronSource {} public static class IronSourceEvents {} public class IronSourceError {}
namespace AudienceNetwork { public class InterstitialAd {} public class AdView {} }
namespace I2.Loc { public static class LocalizationManager {} }
