/*
 * Fixed identifiers for the system user: its numeric id and its serial number are both zero, and
 * it has a matching token.
 */
namespace Google.Play.Games.Service.AndroidUsers.API
{
    public static class AndroidUsersConstants
    {
        public const int SystemUserId = 0;
        public const long SystemUserSerialNumber = 0L;

        // An 'empty guid' per https://datatracker.ietf.org/doc/html/rfc4122#section-4.1.7
        public static readonly AndroidUserToken SystemUserToken = AndroidUserToken.FromEmptyGuid();
    }
}
