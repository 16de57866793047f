/*
 * Checks the session rules, posting, follows and network routing against one in-memory graph,
 * reading results through the shared last field. xUnit builds a new class instance for each test,
 * so each test starts with a fresh graph.
 */
using System.Linq;
using Xunit;

namespace Fentaza.Social.Tests
{
	public class SocialTests
	{
		readonly SocialGraph graph = new SocialGraph { Profile = "Ann", Friends = { "Bob" }, Followers = { "Cy" } };
		IResult last;

		/// <summary>
		/// Calls Init and then Login, ignoring both results; the login succeeds only while the
		/// graph's UserCancels is false.
		/// </summary>
		T LoggedIn<T>(T service) where T : SocialNetworkService
		{
			service.Init(r => { });
			service.Login(r => { });
			return service;
		}

		[Fact]
		public void LoginRules()
		{
			var service = new FacebookService(graph);
			// Login comes before Init here, so it fails with an Error.
			service.Login(r => last = r);
			Assert.NotNull(last.Error);
			service.Post("hi", r => last = r);
			Assert.NotNull(last.Error);
			service.GetFriends(Assert.Empty);
			LoggedIn(service).Logout(r => { });
			Assert.False(service.IsLoggedIn);
		}

		[Fact]
		public void PostsAndCancelledDialog()
		{
			var service = LoggedIn(new FacebookService(graph));
			service.Post("hi", r => { });
			service.PostImage("img", new UnityEngine.Texture2D(2, 2), r => { });
			service.PostScreenShot("shot", r => { });
			// PostImage and PostScreenShot each add one photo; Post writes to Feed instead.
			Assert.Equal(2, graph.Photos.Count);
			graph.UserCancels = true;
			service.ShowPostView("no", r => last = r);
			Assert.True(last.Cancelled);
			// The cancelled dialog added nothing, leaving only the first post.
			Assert.Equal("hi", graph.Feed.Single());
		}

		[Fact]
		public void FollowsAndLists()
		{
			var service = LoggedIn(new InstagramService(graph));
			service.FollowUser("Bob", r => { });
			service.CheckFollowUser("Bob", r => Assert.True(r.IsFollowing));
			service.UnfollowUser("Bob", r => { });
			service.GetFollowing(r => Assert.Empty(r.UserList));
			service.GetFollower(r => Assert.Equal("Cy", r.UserList.Single().Id));
		}

		[Fact]
		public void ExtensionRoutesByNetwork()
		{
			var facebook = new FacebookService(graph);
			var extension = new TTSocialExtension(facebook, new InstagramService(graph));
			// The extension has no Init, so the service is initialised directly before a login is
			// routed through the extension.
			facebook.Init(r => { });
			extension.LoginUsing(SocialService.Facebook, t => { });
			Assert.NotNull(extension.AccessToken);
			Assert.True(extension.IsLoggedIn(SocialService.Facebook));
			extension.GetFriends(SocialService.Facebook, f => Assert.Equal("Bob", f.Single()));
			extension.GetFriends(SocialService.Instagram, Assert.Empty);
			extension.GetSocialProfile(SocialService.Facebook, p => Assert.Equal("Ann", p));
			extension.GetSocialProfile(SocialService.Instagram, Assert.Null);
			extension.Logout(SocialService.Facebook, Assert.True);
		}
	}
}
