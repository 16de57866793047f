/*
 * Declares its own IsSuccess because it extends IResult rather than IActionResult.
 */
namespace Fentaza.Social
{
	public interface IUserListResult : IResult
	{
		bool IsSuccess { get; }
		UserDetail[] UserList { get; }
	}
}
