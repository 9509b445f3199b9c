/*
 * Checks that the system user's id and serial number are zero and that its token holds the nil
 * GUID text. It also checks that a user stored under that token appears under the same text in the
 * raw map.
 */
using Google.Play.Games.Service.AndroidUsers.API;
using Xunit;

namespace Tests
{
    public class AndroidUsersConstantsTests
    {
        [Fact]
        public void SystemUser_IsZeroWithTheNilGuidToken()
        {
            Assert.Equal(0, AndroidUsersConstants.SystemUserId);
            Assert.Equal(0L, AndroidUsersConstants.SystemUserSerialNumber);
            Assert.Equal("00000000-0000-0000-0000-000000000000", AndroidUsersConstants.SystemUserToken.Guid);

            AndroidUsersState state = new AndroidUsersState();
            state.AndroidUsers[AndroidUsersConstants.SystemUserToken] = new AndroidUsersState.Types.AndroidUser { Email = "system" };
            Assert.Equal("system", state.WeakTypedAndroidUsers["00000000-0000-0000-0000-000000000000"].Email);
        }
    }
}
