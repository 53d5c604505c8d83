/*
 * Carries a user's identity, service URLs, permission names and auth string. AllowPermission
 * checks whether a name is in the list.
 */
using System.Linq;

namespace ApplicationDataService.Entities
{
    public class UserData
    {
        #region Fields

        public int UserId;
        public int ClientId;
        public string UserName;
        public string ADSUrl;
        public string FirstName;
        public string LastName;
        public int StaffId;
        public bool IsBlocked;
        public string[] Permissions;
        public string WebUrl;
        public string RadUrl;
        public string AuthString;

        #endregion

        public bool AllowPermission(string permission)
        {
            // Returns false when Permissions is null. String == is case-sensitive, so "Read" does
            // not match "read", and a null entry or null argument never counts as found.
            return Permissions != null && Permissions.FirstOrDefault(t => t == permission) != null;
        }

        public string GetAuthHeader()
        {
            return AuthString;
        }
    }
}
