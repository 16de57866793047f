/*
 * Adds Facebook-only calls to SocialNetworkService: friend and profile reads, and dialog versions
 * of posting and inviting that write to the shared graph. The reads check IsLoggedIn themselves
 * and answer with empty data rather than an error. The dialog methods go through Run with dialog
 * set, so a cancelling user yields Cancelled and nothing is stored.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Fentaza.Social
{
	public class FacebookService : SocialNetworkService, IFacebookService
	{
		public FacebookService(SocialGraph graph) : base(graph)
		{
		}

		/// <summary>
		/// Hands back a new array built from the graph's friend list, not the list itself.
		/// </summary>
		public void GetFriends(Action<IEnumerable<string>> callback) => callback(IsLoggedIn ? graph.Friends.ToArray() : new string[0]);
		public void GetSocialProfile(Action<string> callback) => callback(IsLoggedIn ? graph.Profile : null);
		public void ShowInviteFriendsView(string title, string message, SocialDelegate<IActionResult> callback) => callback(Run(r => graph.Invites.Add((title, message)), true));
		public void ShowPostView(string message, SocialDelegate<IActionResult> callback) => callback(Run(r => graph.Feed.Add(message), true));
		public void ShowPostView(string title, string message, SocialDelegate<IActionResult> callback) => callback(Run(r => graph.Feed.Add((title, message)), true));
		public void PostScreenshotWithDialog(string message, SocialDelegate<IActionResult> callback) => PostImageWithDialog(message, ScreenCapture.CaptureScreenshotAsTexture(), callback);
		public void PostImageWithDialog(string message, Texture2D image, SocialDelegate<IActionResult> callback) => callback(Run(r => graph.Photos.Add((message, image)), true));
		public void PostImageFromURLWithDialog(string message, string imageURL, SocialDelegate<IActionResult> callback) => callback(Run(r => graph.Photos.Add((message, imageURL)), true));
	}
}
