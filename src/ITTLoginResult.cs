/*
 * Login result that extends the action result with an access token string.
 */
namespace Fentaza.Social
{
    public interface ITTLoginResult : IActionResult
    {
        string AccessToken { get; }
    }
}
