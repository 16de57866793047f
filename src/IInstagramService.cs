/*
 * Instagram service contract that combines the core, login and share capabilities with follow
 * management by user id. Follower and following lists come back as IUserListResult.
 */
namespace Fentaza.Social
{
	public interface IInstagramService : ISocialService, ISocialCoreService, ISocialLoginService, ISocialShareService
	{
		void CheckFollowUser(string id, SocialDelegate<ICheckFollowResult> callback);
		void FollowUser(string id, SocialDelegate<IActionResult> callback);
		void UnfollowUser(string id, SocialDelegate<IActionResult> callback);
		void GetFollowing(SocialDelegate<IUserListResult> callback);
		void GetFollower(SocialDelegate<IUserListResult> callback);
	}
}
