/*
 * Generic callback for all service results; the constraint limits payloads to IResult
 * implementations.
 */
namespace Fentaza.Social
{
    public delegate void SocialDelegate<T>(T result) where T : IResult;
}
