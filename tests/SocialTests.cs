using System.Linq;
using UnityEngine;
using Xunit;

namespace Fentaza.Social.Tests
{
	public class SocialTests
	{
		readonly SocialGraph graph = new SocialGraph { Profile = "Ann", Friends = { "Bob" }, Followers = { "Cy" } };
		IResult last;

		T LoggedIn<T>(T service) where T : SocialNetworkService
		{
			service.Init(r => { });
			service.Login(r => last = r);
			return service;
		}

		[Fact]
		public void LoginLogoutFriendsAndProfile()
		{
			var service = new FacebookService(graph);
			service.Login(r => last = r);
			Assert.NotNull(last.Error);
			service.Post("hi", r => last = r);
			Assert.NotNull(last.Error);
			service.GetFriends(f => Assert.Empty(f));
			LoggedIn(service).GetFriends(f => Assert.Equal("Bob", f.Single()));
			Assert.NotNull(((ITTLoginResult)last).AccessToken);
			service.GetSocialProfile(p => Assert.Equal("Ann", p));
			service.Logout(r => { });
			Assert.False(service.IsLoggedIn);
			Assert.Empty(graph.Feed);
		}

		[Fact]
		public void PostsAndCancelledDialog()
		{
			var service = LoggedIn(new FacebookService(graph));
			service.Post("hi", r => { });
			service.PostImage("img", new Texture2D(2, 2), r => { });
			service.PostScreenShot("shot", r => { });
			Assert.Equal("hi", graph.Feed.Single());
			Assert.Equal(2, graph.Photos.Count);
			graph.UserCancels = true;
			service.ShowPostView("no", r => last = r);
			Assert.True(last.Cancelled);
			Assert.Single(graph.Feed);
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
	}
}
