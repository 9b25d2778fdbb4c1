/*
 * A dictionary that tells its observers when it changes (a reset of the collection, Count and the
 * indexer). Its methods lock, and enumerating it walks a copy, so several threads may use it.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

namespace QUAMEVIA
{
    /// <summary>
    /// Every change is made to the inner dictionary under syncRoot, and the notifications are
    /// raised only after the lock is released, so handlers run without holding up other threads
    /// that use this dictionary.
    /// </summary>
    public class ObservableDictionary<TKey, TValue> : IDictionary<TKey, TValue>, INotifyCollectionChanged, INotifyPropertyChanged
    {
        /// <summary>
        /// The wrapped dictionary is only touched under a lock on syncRoot and is never handed out:
        /// Keys, Values and the enumerator give list copies instead.
        /// </summary>
        private readonly Dictionary<TKey, TValue> dictionary;
        private readonly object syncRoot = new object();

        public event NotifyCollectionChangedEventHandler CollectionChanged;
        public event PropertyChangedEventHandler PropertyChanged;

        public ObservableDictionary()
        {
            this.dictionary = new Dictionary<TKey, TValue>();
        }

        public ObservableDictionary(IDictionary<TKey, TValue> source)
        {
            // A null source fails here with ArgumentNullException before anything is copied; an
            // ObservableDictionary source is copied under its own syncRoot, so its writers wait
            // until the copy is done.
            lock (GetSyncRoot(source))
            {
                this.dictionary = new Dictionary<TKey, TValue>(source);
            }
        }

        private static object GetSyncRoot(IDictionary<TKey, TValue> source)
        {
            ObservableDictionary<TKey, TValue> observable = source as ObservableDictionary<TKey, TValue>;
            return observable != null ? observable.syncRoot : source;
        }

        public TValue this[TKey key]
        {
            // An absent key throws KeyNotFoundException, as with Dictionary; TryGetValue is the
            // form that does not throw.
            get { lock (syncRoot) { return this.dictionary[key]; } }
            set
            {
                // This adds a new key or overwrites an existing one, and a change is reported even
                // when the same value is written again.
                lock (syncRoot) { this.dictionary[key] = value; }
                OnChanged();
            }
        }

        /// <summary>
        /// This is a snapshot: keys added later do not appear in it, and adding to the returned
        /// list does not change the dictionary.
        /// </summary>
        public ICollection<TKey> Keys { get { lock (syncRoot) { return this.dictionary.Keys.ToList(); } } }

        public ICollection<TValue> Values { get { lock (syncRoot) { return this.dictionary.Values.ToList(); } } }

        public int Count { get { lock (syncRoot) { return this.dictionary.Count; } } }

        public bool IsReadOnly { get { return false; } }

        public void Add(TKey key, TValue value)
        {
            // A duplicate key throws ArgumentException from inside the lock, which the lock
            // statement still releases, and OnChanged is then skipped.
            lock (syncRoot) { this.dictionary.Add(key, value); }
            OnChanged();
        }

        public void Add(KeyValuePair<TKey, TValue> item)
        {
            Add(item.Key, item.Value);
        }

        public bool Remove(TKey key)
        {
            bool removed;
            // Only a key that was really removed raises a change; removing an absent key returns
            // false and stays silent, whereas Clear reports even on an empty dictionary.
            lock (syncRoot) { removed = this.dictionary.Remove(key); }
            if (removed)
                OnChanged();
            return removed;
        }

        public bool Remove(KeyValuePair<TKey, TValue> item)
        {
            bool removed;
            // The pair form removes the entry only when both the key and the value match, using
            // the default comparer for the value.
            lock (syncRoot) { removed = ((ICollection<KeyValuePair<TKey, TValue>>)this.dictionary).Remove(item); }
            if (removed)
                OnChanged();
            return removed;
        }

        public void Clear()
        {
            lock (syncRoot) { this.dictionary.Clear(); }
            OnChanged();
        }

        public bool ContainsKey(TKey key)
        {
            lock (syncRoot) { return this.dictionary.ContainsKey(key); }
        }

        public bool Contains(KeyValuePair<TKey, TValue> item)
        {
            lock (syncRoot) { return ((ICollection<KeyValuePair<TKey, TValue>>)this.dictionary).Contains(item); }
        }

        /// <summary>An absent key gives the default value, as with Dictionary.</summary>
        public bool TryGetValue(TKey key, out TValue value)
        {
            lock (syncRoot) { return this.dictionary.TryGetValue(key, out value); }
        }

        public void CopyTo(KeyValuePair<TKey, TValue>[] array, int arrayIndex)
        {
            lock (syncRoot) { ((ICollection<KeyValuePair<TKey, TValue>>)this.dictionary).CopyTo(array, arrayIndex); }
        }

        public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
        {
            List<KeyValuePair<TKey, TValue>> copy;
            // The foreach runs over a copy taken under the lock, so a change made during the loop
            // neither throws nor shows up in it.
            lock (syncRoot) { copy = this.dictionary.ToList(); }
            return copy.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        private void OnChanged()
        {
            // Each handler is copied to a local first, so an unsubscribe on another thread between
            // the null check and the call cannot cause a null call.
            NotifyCollectionChangedEventHandler collectionHandler = CollectionChanged;
            if (collectionHandler != null)
                collectionHandler(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            PropertyChangedEventHandler propertyHandler = PropertyChanged;
            if (propertyHandler != null)
            {
                propertyHandler(this, new PropertyChangedEventArgs("Count"));
                // Item[] is the property name that data binding uses for indexer changes, so bound
                // indexer paths are refreshed.
                propertyHandler(this, new PropertyChangedEventArgs("Item[]"));
            }
        }
    }
}
