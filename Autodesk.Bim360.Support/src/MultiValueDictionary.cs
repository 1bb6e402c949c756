/*
 * Maps each key to a set of distinct values, keeping them in a plain Dictionary of HashSets that
 * is exposed as an IDictionary of those sets. The per-value Add, Contains and Remove find the
 * key's set through TryGetValue. Add creates a set on the first value for a key, and Remove drops
 * the key once its set is empty. The interface members pass straight through to the inner
 * dictionary, so Count and Keys work on keys, while the public Values flattens every set into
 * single values.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Bim360.Support {
    public sealed class MultiValueDictionary<TKey, TValue> : IDictionary<TKey, HashSet<TValue>> {
        private readonly Dictionary<TKey, HashSet<TValue>> internalDictionary;

        public MultiValueDictionary() {
            internalDictionary = new Dictionary<TKey, HashSet<TValue>>();
        }

        /// <summary>
        /// Example: Add("a", 1) twice and then Add("a", 2) leaves one key holding {1, 2}; the
        /// HashSet ignores the second 1, so Count stays 1.
        /// </summary>
        public void Add(TKey key, TValue value) {
            if (key == null) throw new ArgumentNullException("key");

            HashSet<TValue> valueList = null;
            if (!this.TryGetValue(key, out valueList)) {
                // The set is created only when the key is absent, so the explicit Add below is
                // never given a duplicate key.
                valueList = new HashSet<TValue>();
                ((IDictionary<TKey, HashSet<TValue>>)this).Add(key, valueList);
            }

            valueList.Add(value);
        }

        public bool Contains(TKey key, TValue value) {
            if (key == null) throw new ArgumentNullException("key");
            var result = false;
            HashSet<TValue> valueList = null;
            if (this.TryGetValue(key, out valueList)) {
                result = valueList.Contains(value);
            }
            return result;
        }

        public void Remove(TKey key, TValue value) {
            if (key == null) throw new ArgumentNullException("key");
            HashSet<TValue> valueList = null;
            if (this.TryGetValue(key, out valueList)) {
                valueList.Remove(value);
                // Dropping the key once its set is empty keeps Count and Keys limited to keys that
                // still hold values; removing an absent value or key does nothing.
                if (valueList.Count <= 0)
                    this.Remove(key);
            }
        }

        void IDictionary<TKey, HashSet<TValue>>.Add(TKey key, HashSet<TValue> value) {
            internalDictionary.Add(key, value);
        }

        public bool ContainsKey(TKey key) {
            return internalDictionary.ContainsKey(key);
        }

        public ICollection<TKey> Keys {
            get { return internalDictionary.Keys; }
        }

        public bool Remove(TKey key) {
            return internalDictionary.Remove(key);
        }

        public bool TryGetValue(TKey key, out HashSet<TValue> value) {
            return internalDictionary.TryGetValue(key, out value);
        }

        /// <summary>
        /// Lazily yields every value of every set; changing the dictionary while this is being
        /// enumerated makes the inner enumerator throw.
        /// </summary>
        public IEnumerable<TValue> Values {
            get {
                foreach (var set in this.internalDictionary.Values) {
                    foreach (TValue item in set) {
                        yield return item;
                    }
                }
            }
        }

        ICollection<HashSet<TValue>> IDictionary<TKey, HashSet<TValue>>.Values {
            get { return internalDictionary.Values; }
        }

        public HashSet<TValue> this[TKey key] {
            get {
                return internalDictionary[key];
            }
            // The setter replaces the whole set without checking it, so it can store an empty or
            // null set, which Add and Remove never leave behind.
            set {
                internalDictionary[key] = value;
            }
        }

        void ICollection<KeyValuePair<TKey, HashSet<TValue>>>.Add(KeyValuePair<TKey, HashSet<TValue>> item) {
            ((ICollection<KeyValuePair<TKey, HashSet<TValue>>>)internalDictionary).Add(item);
        }

        public void Clear() {
            internalDictionary.Clear();
        }

        bool ICollection<KeyValuePair<TKey, HashSet<TValue>>>.Contains(KeyValuePair<TKey, HashSet<TValue>> item) {
            return internalDictionary.Contains(item);
        }

        void ICollection<KeyValuePair<TKey, HashSet<TValue>>>.CopyTo(KeyValuePair<TKey, HashSet<TValue>>[] array, int arrayIndex) {
            ((ICollection<KeyValuePair<TKey, HashSet<TValue>>>)internalDictionary).CopyTo(array, arrayIndex);
        }

        /// <summary>
        /// Counts keys, not individual values.
        /// </summary>
        public int Count {
            get { return internalDictionary.Count; }
        }

        bool ICollection<KeyValuePair<TKey, HashSet<TValue>>>.IsReadOnly {
            get { return ((ICollection<KeyValuePair<TKey, HashSet<TValue>>>)internalDictionary).IsReadOnly; }
        }

        bool ICollection<KeyValuePair<TKey, HashSet<TValue>>>.Remove(KeyValuePair<TKey, HashSet<TValue>> item) {
            return ((ICollection<KeyValuePair<TKey, HashSet<TValue>>>)internalDictionary).Remove(item);
        }

        public IEnumerator<KeyValuePair<TKey, HashSet<TValue>>> GetEnumerator() {
            return internalDictionary.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return internalDictionary.GetEnumerator();
        }
    }
}
