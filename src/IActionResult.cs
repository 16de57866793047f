/*
 * Result contract that adds a success flag to the shared error and cancellation fields.
 */
namespace Fentaza.Social
{
    public interface IActionResult : IResult
    {
        bool IsSuccess { get; }
    }
}
