/*
 * Routes each call to the service held at the network's index, so constructor argument order must
 * match SocialService. It keeps the last login's token and falls back to empty friends or a null
 * profile when the service lacks that feature.
 */
using System;
using System.Collections.Generic;

namespace Fentaza.Social
{
	public class TTSocialExtension : ITTSocialExtension
	{
		readonly ISocialService[] services;

		/// <summary>
		/// One service a network, in SocialService order.
		/// </summary>
		public TTSocialExtension(params ISocialService[] services)
		{
			this.services = services;
		}

		public string AccessToken { get; private set; }

		/// <summary>
		/// An index past the array's end gives null, which the is-checks below treat as a missing
		/// feature.
		/// </summary>
		ISocialService Service(SocialService serviceType) => (int)serviceType < services.Length ? services[(int)serviceType] : null;
		ISocialLoginService LoginService(SocialService serviceType) => (ISocialLoginService)Service(serviceType);

		public bool IsLoggedIn(SocialService serviceType) => LoginService(serviceType).IsLoggedIn;
		/// <summary>
		/// AccessToken is overwritten on every attempt: a cancelled or failed login sets it to null
		/// even if the service keeps its old session.
		/// </summary>
		public void LoginUsing(SocialService serviceType, Action<string> loginCallback) => LoginService(serviceType).Login(r => loginCallback(AccessToken = r.IsSuccess ? r.AccessToken : null));
		public void Logout(SocialService serviceType, Action<bool> logoutCallback) => LoginService(serviceType).Logout(r => logoutCallback(r.IsSuccess));
		public void ShowInviteFriendsView(string title, string message, SocialDelegate<IActionResult> callback) => ((IFacebookService)Service(SocialService.Facebook)).ShowInviteFriendsView(title, message, callback);

		public void GetFriends(SocialService serviceType, Action<IEnumerable<string>> callback)
		{
			if (Service(serviceType) is ISocialFriendsService service)
				service.GetFriends(callback);
			else
				callback(new string[0]);
		}

		public void GetSocialProfile(SocialService serviceType, Action<string> callback)
		{
			if (Service(serviceType) is IFacebookService service)
				service.GetSocialProfile(callback);
			else
				callback(null);
		}
	}
}
