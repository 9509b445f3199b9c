/*
 * Checks that AndroidUserRemovedReason.Instance has exactly that type and that every read returns
 * the same object.
 */
using Google.Play.Games.Service.AndroidUsers.API;
using Xunit;

namespace Tests
{
    public class AndroidUserRemovedReasonTests
    {
        [Fact]
        public void Instance_IsOneSharedReason()
        {
            Assert.IsType<AndroidUserRemovedReason>(AndroidUserRemovedReason.Instance);
            Assert.Same(AndroidUserRemovedReason.Instance, AndroidUserRemovedReason.Instance);
        }
    }
}
