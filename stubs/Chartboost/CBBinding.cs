// Stand-in for the Chartboost ad service: prints each call and shows no ad.
namespace Chartboost
{
	public static class CBBinding
	{
		public static void init(string appId, string appSignature) => UnityEngine.Engine.Print($"Chartboost init({appId}, {appSignature})");
		public static void cacheInterstitial(string location) => UnityEngine.Engine.Print($"Chartboost cacheInterstitial({location})");
		public static void showInterstitial(string location) => UnityEngine.Engine.Print($"Chartboost showInterstitial({location})");
	}
}
