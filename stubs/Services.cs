// Stand-ins for Google Play Games sign-in behind UnityEngine.Social, Unity Ads and the colour-picker
// asset (uCPf), plus placeholders for namespaces the scripts name only in a using. Sign-in is refused
// unless a test's own call signed a user in; an ad is only logged and counted.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace UnityEngine.SocialPlatforms
{
	public interface ILocalUser
	{
		void Authenticate (Action<bool> callback);
		bool authenticated { get; }
		string userName { get; }
	}

	public interface ISocialPlatform
	{
		ILocalUser localUser { get; }
		void ReportScore (long score, string board, Action<bool> callback);
		void ShowLeaderboardUI ();
	}
}

namespace UnityEngine
{
	public static class Social
	{
		public static ISocialPlatform Active;
		public static ILocalUser localUser { get { return Active.localUser; } }

		public static void ReportScore (long score, string board, Action<bool> callback) { Active.ReportScore (score, board, callback); }

		public static void ShowLeaderboardUI () { Active.ShowLeaderboardUI (); }
	}
}

namespace GooglePlayGames
{
	public class PlayGamesPlatform : ISocialPlatform, ILocalUser
	{
		public static readonly PlayGamesPlatform Instance = new PlayGamesPlatform ();
		string allowedUser, user;
		/// <summary>The best score reported to each board.</summary>
		public readonly Dictionary<string, long> scores = new Dictionary<string, long> ();

		public static void Activate () { Social.Active = Instance; }

		/// <summary>Only for a test's own call: the next sign-in succeeds as this user (null refuses again).</summary>
		public void SignInForTests (string userName)
		{
			allowedUser = userName;
			user = null;
		}

		public ILocalUser localUser { get { return this; } }
		public bool authenticated { get { return user != null; } }
		public string userName { get { return user ?? string.Empty; } }

		public void Authenticate (Action<bool> callback)
		{
			user = allowedUser;
			callback (authenticated);
		}

		public void ReportScore (long score, string board, Action<bool> callback)
		{
			if (authenticated)
				scores[board] = Math.Max (score, scores.GetValueOrDefault (board));
			callback (authenticated);
		}

		public void ShowLeaderboardUI ()
		{
			foreach (KeyValuePair<string, long> s in scores)
				Debug.Log ("Leaderboard " + s.Key + ": " + user + " " + s.Value);
		}
	}
}

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		public static int shown;

		public static void Show ()
		{
			shown++;
			Debug.Log ("(ad shown)");
		}
	}
}

namespace uCPf
{
	/// <summary>The colour-picker asset: hsv holds the picked colour.</summary>
	public class ColorPicker : UnityEngine.MonoBehaviour
	{
		public UnityEngine.Color hsv;
	}
}

namespace UnityEngine.Analytics
{
	/// <summary>Placeholder: the scripts name this namespace only in a using.</summary>
	internal static class Placeholder
	{
	}
}

namespace Facebook.Unity
{
	/// <summary>Placeholder: the scripts name this namespace only in a using.</summary>
	internal static class Placeholder
	{
	}
}

namespace Stores
{
	/// <summary>Placeholder: the scripts name this namespace only in a using.</summary>
	internal static class Placeholder
	{
	}
}
