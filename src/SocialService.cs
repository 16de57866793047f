/*
 * Selects the target network for the per-service methods of ITTSocialExtension.
 */
namespace Fentaza.Social
{
	public enum SocialService
	{
		Facebook,
		Instagram,
		Twitter,
	}
}
