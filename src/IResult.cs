/*
 * Base result shape that the SocialDelegate constraint requires of every callback payload.
 */
namespace Fentaza.Social
{
    public interface IResult
    {
        string Error { get; }
        bool Cancelled { get; }
    }
}
