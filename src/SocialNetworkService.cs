/*
 * Shared session and posting logic: Init must come before Login, and the token Login stores
 * decides IsLoggedIn for all later calls. Posting and logout go through Run, which checks the
 * session before touching the graph and hands the filled SocialResult straight to the callback.
 */
using System;
using UnityEngine;

namespace Fentaza.Social
{
	/// <summary>
	/// Serves Twitter as it is; FacebookService and InstagramService derive from it.
	/// </summary>
	public class SocialNetworkService : ISocialService, ISocialCoreService, ISocialLoginService, ISocialShareService
	{
		protected readonly SocialGraph graph;
		string token;

		public SocialNetworkService(SocialGraph graph)
		{
			this.graph = graph;
		}

		public bool IsInitComplete { get; private set; }
		public bool IsLoggedIn => token != null;

		public void Init(SocialDelegate<IActionResult> initCompleteCallback)
		{
			IsInitComplete = true;
			initCompleteCallback(new SocialResult());
		}

		public void Login(SocialDelegate<ITTLoginResult> loginCompleteCallback)
		{
			if (!IsInitComplete)
			{
				loginCompleteCallback(new SocialResult { Error = "Init has not completed" });
				return;
			}
			string newToken = graph.LogIn();
			// A cancelled login (null token) keeps any earlier session instead of logging out.
			token = newToken ?? token;
			loginCompleteCallback(new SocialResult { AccessToken = newToken, Cancelled = newToken == null });
		}

		/// <summary>
		/// Also goes through Run, so logging out while already logged out reports an Error.
		/// </summary>
		public void Logout(SocialDelegate<IActionResult> logoutCompleteCallback) => logoutCompleteCallback(Run(r => token = null));
		public void Post(string message, SocialDelegate<IActionResult> postCompleteCallback) => postCompleteCallback(Run(r => graph.Feed.Add(message)));
		public void Post(string title, string message, SocialDelegate<IActionResult> postCompletedCallback) => postCompletedCallback(Run(r => graph.Feed.Add((title, message))));
		public void PostImage(string message, Texture2D image, SocialDelegate<IActionResult> postCompleteCallback) => postCompleteCallback(Run(r => graph.Photos.Add((message, image))));
		public void PostImageFromURL(string message, string imageURL, SocialDelegate<IActionResult> postCompleteCallback) => postCompleteCallback(Run(r => graph.Photos.Add((message, imageURL))));
		/// <summary>
		/// Captures the screen and posts it the same way PostImage does, so it also needs a login.
		/// </summary>
		public void PostScreenShot(string message, SocialDelegate<IActionResult> postCompleteCallback) => PostImage(message, ScreenCapture.CaptureScreenshotAsTexture(), postCompleteCallback);

		/// <summary>
		/// Runs the action only when logged in, else gives an Error; a dialog the user cancels gives Cancelled.
		/// </summary>
		protected SocialResult Run(Action<SocialResult> action, bool dialog = false)
		{
			// Login is checked before cancellation: when logged in with dialog true and
			// UserCancels set, the result is Cancelled and the action is skipped; when logged out,
			// the result carries only the Error.
			var result = new SocialResult();
			if (!IsLoggedIn)
				result.Error = "Not logged in";
			else if (dialog && graph.UserCancels)
				result.Cancelled = true;
			else
				action(result);
			return result;
		}
	}
}
