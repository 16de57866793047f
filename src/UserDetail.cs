/*
 * Holds one user's id, the only detail the follow lists fill.
 */
namespace Fentaza.Social
{
	public class UserDetail
	{
		public string Id { get; set; }
	}
}
