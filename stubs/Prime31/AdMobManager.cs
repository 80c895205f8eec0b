// Stand-in for Prime31's AdMobManager: the events AdMob's ads raise; here only the reward for a
// rewarded video watched to the end (reward type, amount).
namespace Prime31
{
    public static class AdMobManager
    {
        public static event System.Action<string, float> rewardBasedAdRewardedUserEvent;

        internal static void RaiseRewardedUser(string type, float amount)
        {
            if (rewardBasedAdRewardedUserEvent != null)
            {
                rewardBasedAdRewardedUserEvent(type, amount);
            }
        }
    }
}
