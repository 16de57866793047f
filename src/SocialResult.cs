/*
 * One result type serves every callback; IsSuccess is false on any Error or when Cancelled is set.
 */
namespace Fentaza.Social
{
	public class SocialResult : ITTLoginResult, ICheckFollowResult, IUserListResult
	{
		public string Error { get; set; }
		public bool Cancelled { get; set; }
		public bool IsSuccess => Error == null && !Cancelled;
		public string AccessToken { get; set; }
		public bool IsFollowing { get; set; }
		public UserDetail[] UserList { get; set; }
	}
}
