/*
 * Single-field request that carries an authentication string.
 */
namespace ApplicationDataService.Entities
{
    public class LoginRequest
    {
        public string AuthString;
    }
}
