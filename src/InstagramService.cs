/*
 * Follow management for Instagram over the graph's Follows and Followers lists. Each call is
 * routed through Run without a dialog, so a logged-out call gives an Error and no call ever
 * reports Cancelled.
 */
using System.Collections.Generic;
using System.Linq;

namespace Fentaza.Social
{
	public class InstagramService : SocialNetworkService, IInstagramService
	{
		public InstagramService(SocialGraph graph) : base(graph)
		{
		}

		public void CheckFollowUser(string id, SocialDelegate<ICheckFollowResult> callback) => callback(Run(r => r.IsFollowing = graph.Follows.Contains(id)));
		public void FollowUser(string id, SocialDelegate<IActionResult> callback) => callback(Run(r => graph.Follows.Add(id)));
		/// <summary>
		/// Removes every matching id, since FollowUser can add the same id twice.
		/// </summary>
		public void UnfollowUser(string id, SocialDelegate<IActionResult> callback) => callback(Run(r => graph.Follows.RemoveAll(f => f == id)));
		public void GetFollowing(SocialDelegate<IUserListResult> callback) => callback(Run(r => r.UserList = Users(graph.Follows)));
		public void GetFollower(SocialDelegate<IUserListResult> callback) => callback(Run(r => r.UserList = Users(graph.Followers)));

		static UserDetail[] Users(List<string> ids) => ids.Select(id => new UserDetail { Id = id }).ToArray();
	}
}
