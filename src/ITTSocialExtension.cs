/*
 * Service-agnostic facade where the caller picks the network on each call with a SocialService
 * value. Login, logout, friends and profile use plain Action callbacks, while the invite view
 * keeps the SocialDelegate form and takes no service selector.
 */
using System;
using System.Collections.Generic;

namespace Fentaza.Social
{
	public interface ITTSocialExtension
	{
		string AccessToken { get; }
		bool IsLoggedIn(SocialService serviceType);
		void LoginUsing(SocialService serviceType, Action<string> loginCallback);
		void Logout(SocialService serviceType, Action<bool> logoutCallback);
		void GetFriends (SocialService serviceType, Action<IEnumerable<string>> callback);
		void GetSocialProfile(SocialService serviceType, Action<string> callback);
		void ShowInviteFriendsView(string title, string message, SocialDelegate<IActionResult> callback);
	}
}
