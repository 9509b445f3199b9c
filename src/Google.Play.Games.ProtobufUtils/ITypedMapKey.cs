namespace Google.Play.Games.ProtobufUtils
{
    // A key of a TypedMapField: converts itself to the raw key of the linked MapField, and back.
    public interface ITypedMapKey<TKey, TRawKey> where TKey : ITypedMapKey<TKey, TRawKey>
    {
        /// <summary>
        /// Static, so the view can rebuild keys from raw entries without an instance.
        /// </summary>
        static abstract TKey FromRawKey(TRawKey rawKey);

        TRawKey ToRawKey();
    }
}
