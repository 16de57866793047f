/*
 * Result of a follow check, reporting whether the relationship exists, alongside error and
 * cancellation.
 */
namespace Fentaza.Social
{
    public interface ICheckFollowResult : IResult
    {
        bool IsFollowing { get; }
    }
}
