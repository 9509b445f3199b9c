/*
 * Links a typed map view to a protobuf MapField through the key type's own conversions.
 */
using Google.Protobuf.Collections;

namespace Google.Play.Games.ProtobufUtils
{
    public static class TypedMapFieldExtensions
    {
        // Links typedField to rawField of message.
        public static void Link<TMessage, TKey, TRawKey, TValue>(
            TMessage message,
            TypedMapField<TKey, TValue> typedField,
            MapField<TRawKey, TValue> rawField)
            where TKey : ITypedMapKey<TKey, TRawKey>
        {
            // The raw key arrives as object and is cast back to TRawKey before FromRawKey is
            // called.
            typedField.Link(rawField, key => key.ToRawKey(), rawKey => TKey.FromRawKey((TRawKey)rawKey));
        }
    }
}
