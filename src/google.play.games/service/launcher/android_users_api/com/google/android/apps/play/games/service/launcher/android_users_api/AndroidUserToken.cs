/*
 * Adds map-key conversions and an empty-GUID constructor to the AndroidUserToken message.
 */
using Google.Play.Games.ProtobufUtils;

namespace Google.Play.Games.Service.AndroidUsers.API
{
    // A token keys AndroidUsersState.AndroidUsers; its raw key in WeakTypedAndroidUsers is its GUID text.
    public partial class AndroidUserToken : ITypedMapKey<AndroidUserToken, string>
    {
        public static AndroidUserToken FromEmptyGuid()
        {
            // Guid.Empty prints as all-zero digit groups, the same text the tests expect in the
            // system user's token.
            return new AndroidUserToken { Guid = System.Guid.Empty.ToString() };
        }

        static AndroidUserToken ITypedMapKey<AndroidUserToken, string>.FromRawKey(string rawKey)
        {
            return new AndroidUserToken { Guid = rawKey };
        }

        /// <summary>
        /// Two tokens with equal Guid text address the same map entry.
        /// </summary>
        string ITypedMapKey<AndroidUserToken, string>.ToRawKey()
        {
            return Guid;
        }
    }
}
