/*
 * Checks UserData.AllowPermission: a name must match a listed permission exactly, case included,
 * and a user without a Permissions list is granted nothing.
 */
using ApplicationDataService.Entities;
using Xunit;

namespace Backend.Tests
{
    public class EntitiesTests
    {
        [Fact]
        public void AllowPermission_matches_exactly_and_grants_nothing_without_a_list()
        {
            var user = new UserData { Permissions = new[] { "Backup", "Scan" } };

            Assert.True(user.AllowPermission("Scan"));
            Assert.False(user.AllowPermission("scan"));
            Assert.False(user.AllowPermission("Print"));
            Assert.False(new UserData().AllowPermission("Scan"));
        }
    }
}
