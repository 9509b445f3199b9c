/*
 * Presents a dictionary keyed by one type over a non-generic raw dictionary keyed by another,
 * converting keys with the two delegates that Link sets. Link must run first, because until then
 * all three fields are null and every member fails. Enumeration turns each raw key back into a
 * typed key, so the keys it hands out are new objects, not the ones that were passed in.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Google.Play.Games.ProtobufUtils
{
    // A view of a message's raw MapField under typed keys. Once linked, every read and write goes through
    // to the raw field, each key converted to its raw form and back; the view keeps no entries of its own.
    public class TypedMapField<TKey, TValue> : IDictionary<TKey, TValue>
    {
        private IDictionary rawField_;
        private Func<TKey, object> toRawKey_;
        private Func<object, TKey> fromRawKey_;

        public TValue this[TKey key]
        {
            get
            {
                TValue value;
                if (!TryGetValue(key, out value))
                {
                    // A missing key throws here; callers that expect a key may be absent should
                    // use TryGetValue.
                    throw new KeyNotFoundException("Key not found in map: " + key);
                }
                return value;
            }
            // Setting an existing raw key replaces its value, and a new key adds an entry.
            set { rawField_[toRawKey_(key)] = value; }
        }

        public ICollection<TKey> Keys
        {
            // Builds a list snapshot by enumerating the raw entries, so later changes to the map
            // do not show in it.
            get { return this.Select(pair => pair.Key).ToList(); }
        }

        public ICollection<TValue> Values
        {
            get { return this.Select(pair => pair.Value).ToList(); }
        }

        public int Count
        {
            get { return rawField_.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        internal void Link(IDictionary rawField, Func<TKey, object> toRawKey, Func<object, TKey> fromRawKey)
        {
            rawField_ = rawField;
            toRawKey_ = toRawKey;
            fromRawKey_ = fromRawKey;
        }

        public void Add(TKey key, TValue value)
        {
            // Duplicate checks are left to the raw dictionary, whose Add throws on an existing
            // key.
            rawField_.Add(toRawKey_(key), value);
        }

        public void Add(KeyValuePair<TKey, TValue> item)
        {
            Add(item.Key, item.Value);
        }

        public void Clear()
        {
            rawField_.Clear();
        }

        public bool Contains(KeyValuePair<TKey, TValue> item)
        {
            TValue value;
            // True only when the key exists and its value equals the given one under the default
            // comparer.
            return TryGetValue(item.Key, out value) && EqualityComparer<TValue>.Default.Equals(value, item.Value);
        }

        public bool ContainsKey(TKey key)
        {
            return rawField_.Contains(toRawKey_(key));
        }

        public void CopyTo(KeyValuePair<TKey, TValue>[] array, int arrayIndex)
        {
            foreach (KeyValuePair<TKey, TValue> pair in this)
            {
                array[arrayIndex++] = pair;
            }
        }

        public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
        {
            IDictionaryEnumerator entries = rawField_.GetEnumerator();
            while (entries.MoveNext())
            {
                yield return new KeyValuePair<TKey, TValue>(fromRawKey_(entries.Key), (TValue)entries.Value);
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public bool Remove(TKey key)
        {
            object rawKey = toRawKey_(key);
            // The key is checked first so that a missing key reports false.
            if (!rawField_.Contains(rawKey))
            {
                return false;
            }
            rawField_.Remove(rawKey);
            return true;
        }

        public bool Remove(KeyValuePair<TKey, TValue> item)
        {
            // Removes the entry only when both key and value match; a key holding a different
            // value stays.
            return Contains(item) && Remove(item.Key);
        }

        public bool TryGetValue(TKey key, out TValue value)
        {
            object rawKey = toRawKey_(key);
            if (!rawField_.Contains(rawKey))
            {
                value = default(TValue);
                return false;
            }
            value = (TValue)rawField_[rawKey];
            return true;
        }
    }
}
