// Stand-in for the game's Android activity, com.games.apps.main.MainPanelActivity, which runs ads,
// the splash view, local notifications, Google Play sign-in, achievements and the leaderboard. None
// of those services is here: each call prints one line with its method and arguments. isLogin
// answers false until onSignInButtonClicked was called in this run; notifications count as enabled.
using System;
using UnityEngine;

namespace com.games.apps.main
{
	public class MainPanelActivity : AndroidJavaObject
	{
		static MainPanelActivity ctx = new MainPanelActivity();
		static bool signedIn;

		protected override object Invoke(string methodName, object[] args)
		{
			Console.WriteLine("MainPanelActivity." + methodName + "(" + string.Join(", ", args) + ")");
			switch (methodName)
			{
			case "onSignInButtonClicked":
				signedIn = true;
				return null;
			case "isLogin":
				return signedIn;
			case "isAppNotificationEnabled":
				return true;
			default:
				return null;
			}
		}
	}
}
