/*
 * Initialization contract that pairs a callback-based Init call with a completion flag.
 */
namespace Fentaza.Social
{
	public interface ISocialCoreService
	{
		bool IsInitComplete { get; }

		void Init(SocialDelegate<IActionResult> initCompleteCallback);
	}
}
