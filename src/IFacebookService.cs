/*
 * Facebook service contract that combines the core, login, friends and share capabilities with
 * dialog-based posting, friend invites and a profile lookup. Dialog results come back through
 * SocialDelegate callbacks carrying IActionResult.
 */
using System;
using UniRx; 
using UnityEngine;

namespace Fentaza.Social
{
	public interface IFacebookService : ISocialService, ISocialFriendsService, ISocialCoreService, ISocialLoginService, ISocialShareService

	{
		void ShowInviteFriendsView(string title, string message, SocialDelegate<IActionResult> callback);
		void ShowPostView(string message, SocialDelegate<IActionResult> callback);
		void ShowPostView(string title, string message, SocialDelegate<IActionResult> callback);
		void PostScreenshotWithDialog(string message, SocialDelegate<IActionResult> callback);
		void PostImageWithDialog(string message, Texture2D image, SocialDelegate<IActionResult> callback);
		void PostImageFromURLWithDialog (string message, string imageURL, SocialDelegate<IActionResult> callback);
		/// <summary>
		/// Unlike the other members, this delivers a bare string with no error or cancellation
		/// fields.
		/// </summary>
		void GetSocialProfile(Action<string> callback);
	}

}
