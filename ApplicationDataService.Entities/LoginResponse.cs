/*
 * Holds a login result: user data, three URLs, an auth string and a message. GetAuthHeader returns
 * the auth string unchanged.
 */
namespace ApplicationDataService.Entities
{
    public class LoginResponse
    {
        public UserData User;
        public string DataUrl;
        public string RadUrl;
        public string WebUrl;
        public string AuthString;
        public string ServiceMessage;

        public string GetAuthHeader()
        {
            return AuthString;
        }
    }
}
