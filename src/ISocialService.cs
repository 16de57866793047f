namespace Fentaza.Social
{
	/// <summary>
	/// The common type under which TTSocialExtension holds each network's service.
	/// </summary>
	public interface ISocialService
	{
	}
}
