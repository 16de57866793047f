/*
 * Login contract. Login reports an ITTLoginResult, which carries an access token, while Logout
 * reports a plain action result.
 */
namespace Fentaza.Social
{
    public interface ISocialLoginService
    {
        bool IsLoggedIn { get; }
        void Login(SocialDelegate<ITTLoginResult> loginCompleteCallback);
        void Logout(SocialDelegate<IActionResult> logoutCompleteCallback);
        
    }
}
