/*
 * Declares a removal reason type that adds no members and takes all its behavior from the generic
 * SingletonReason base.
 */
using Google.Hpe.Scoping;

namespace Google.Play.Games.Service.AndroidUsers.API
{
    public class AndroidUserRemovedReason : SingletonReason<AndroidUserRemovedReason>
    {
    }
}
