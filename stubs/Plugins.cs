// Stand-ins for the ad plug-ins and Play Games: each prints what it was asked to do.
using System;

namespace UnityEngine.Advertisements
{
    public static class Advertisement { public static void Initialize(string id) => Console.WriteLine("ads initialized: " + id); }
}

namespace ChartboostSDK
{
    public enum CBLocation { MainMenu }
    public static class Chartboost { public static void showInterstitial(CBLocation at) => Console.WriteLine("interstitial shown at " + at); }
}

namespace GooglePlayGames
{
    public static class PlayGamesPlatform { public static void Activate() => Console.WriteLine("Play Games activated"); }
}
