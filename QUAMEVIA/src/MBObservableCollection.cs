/*
 * An ObservableCollection whose changes are guarded by a ReaderWriterLock and whose change
 * notifications reach WPF listeners on their own dispatcher threads. Each override of insert,
 * remove, set and clear holds the writer lock around the base call. The base call raises
 * CollectionChanged, which this class sends out handler by handler, marshalling to a
 * DispatcherObject's thread when the caller is not on that thread. The lock is public so callers
 * can take a reader lock around reads, as the copy constructor does. Sort reorders items in place
 * with Move, so listeners see individual moves, and errors in all these operations are logged
 * rather than rethrown.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Windows.Threading;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Threading;
using MBLogger;
using LordaFen; 

namespace QUAMEVIA
{
    [Serializable()]
    public class MBObservableCollection<T> : ObservableCollection<T>, INotifyCollectionChanged
    {
        #region Data
        /// <summary>
        /// Not serialized; the sync getter creates a new lock on first use, which also covers a
        /// deserialized instance where this field is null.
        /// </summary>
        [NonSerialized]
        private ReaderWriterLock _sync;
        #endregion Data

        /// <summary>
        /// Overrides the base event so that OnCollectionChanged below can walk its handlers itself;
        /// the attribute keeps the delegates out of serialization.
        /// </summary>
        [field: NonSerialized]
        public override event NotifyCollectionChangedEventHandler CollectionChanged;

        /// <summary>
        /// Shared by every mutator and by callers that read from other threads. Every acquire
        /// passes Timeout.Infinite, so a writer waits for as long as any reader holds the lock.
        /// </summary>
        public ReaderWriterLock sync
        {
            get
            {
                if (_sync == null)
                {
                    Interlocked.CompareExchange(ref _sync, new ReaderWriterLock(), null);
                }
                return _sync;
            }
            set
            {
                _sync = value;
            }
        }

        #region Default Constructors

        public MBObservableCollection()
        {
        }

        /// <summary>
        /// The count is taken once before the loop, and each item is inserted at its own index, so
        /// order is kept. No handler can be subscribed yet, so the events reach no one. The source
        /// list is read without any lock.
        /// </summary>
        public MBObservableCollection(List<T> list)
        {
            for (int i = list.Count, x = 0; x < i; x++)
            {
                //Adding item leads to update collection and collectionchanged event fired
                this.InsertItem(x, list[x]);
            }
        }

        public MBObservableCollection(MBObservableCollection<T> collection)
        {
            try 
            {
                // Only the count is read under the reader lock; the items are then read by index
                // without it.
                collection.sync.AcquireReaderLock(System.Threading.Timeout.Infinite);
                int i = collection.Count;
                collection.sync.ReleaseReaderLock();
                for (int x = 0; x < i; x++)
                {
                    //Adding item leads to update collection and collectionchanged event fired
                    this.InsertItem(x, collection[x]);
                }
            }
            catch (Exception e) 
            {
                if (collection.sync.IsReaderLockHeld)
                    collection.sync.ReleaseReaderLock();
                if (MBLogger.Logger.GetInstance() != null)
                {
                    MBLogger.Logger.GetInstance().AddToLogger((byte)eLogLevel.logERROR,
                        "********Exception: MBObservableCollection: CopyCtor: " + e.Message);
                }                
            }
        }
        #endregion Default Constructors

        /// <summary>
        /// The Reset notification is raised from inside base.ClearItems, so handlers on this thread
        /// run while this method still holds the writer lock.
        /// </summary>
        protected override void ClearItems()
        {
            try
            {
                sync.AcquireWriterLock(System.Threading.Timeout.Infinite);
                base.ClearItems();
                sync.ReleaseWriterLock();
            }
            catch (Exception e) 
            {
                sync.ReleaseWriterLock();
                if (MBLogger.Logger.GetInstance() != null)
                {
                    MBLogger.Logger.GetInstance().AddToLogger((byte)eLogLevel.logERROR,
                        "********Exception: MBObservableCollection: ClearItems: " + e.Message);
                }                
            }
        }

        protected override void InsertItem(int index, T item)
        {
            try
            {
                sync.AcquireWriterLock(System.Threading.Timeout.Infinite);
                // An index past the end is ignored without an error, while an index equal to Count
                // appends. For example, with three items, index 3 appends and index 4 does
                // nothing. A negative index reaches the base call, which throws, and the catch
                // logs it.
                if (index > Count)
                {
                    sync.ReleaseWriterLock();
                    return;
                }

                base.InsertItem(index, item);
                sync.ReleaseWriterLock();
            }
            catch (Exception e) 
            {
                sync.ReleaseWriterLock();
                if (MBLogger.Logger.GetInstance() != null)
                {
                    MBLogger.Logger.GetInstance().AddToLogger((byte)eLogLevel.logERROR,
                        "********Exception: MBObservableCollection: InsertItem: " + e.Message);
                }                
            }
        }

        protected override void RemoveItem(int index)
        {
            try
            {
                sync.AcquireWriterLock(System.Threading.Timeout.Infinite);
                // Unlike InsertItem, an index equal to Count is also ignored here, because no item
                // sits there; with three items, any index of 3 or more does nothing.
                if (index >= Count)
                {
                    sync.ReleaseWriterLock();
                    return;
                }
                
                base.RemoveItem(index);
                sync.ReleaseWriterLock();
            }
            catch (Exception e) 
            {
                sync.ReleaseWriterLock();
                if (MBLogger.Logger.GetInstance() != null)
                {
                    MBLogger.Logger.GetInstance().AddToLogger((byte)eLogLevel.logERROR,
                        "********Exception: MBObservableCollection: RemoveItem: " + e.Message);
                }                
            }
        }

        protected override void SetItem(int index, T item)
        {
            try
            {
                // The sync getter returns null only if null was assigned through the setter, so
                // this creates a lock only in that case.
                if (sync == null)
                {
                    sync = new ReaderWriterLock();
                }
                sync.AcquireWriterLock(System.Threading.Timeout.Infinite);
                base.SetItem(index, item);
                sync.ReleaseWriterLock();
            }
            catch (Exception e) 
            {
                sync.ReleaseWriterLock();
                if (MBLogger.Logger.GetInstance() != null)
                {
                    MBLogger.Logger.GetInstance().AddToLogger((byte)eLogLevel.logERROR,
                        "********Exception: MBObservableCollection: SetItem: " + e.Message);
                }                
            }
        }

        /// <summary>
        /// Raise CollectionChanged event to any listeners. 
        /// Properly deals with the situation that listener is DispatcherObject from a different thread.
        /// </summary>
        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            try
            {
                // The base class's reentrancy block stays in effect until every handler has
                // returned, including handlers run on other threads through Invoke.
                using (BlockReentrancy())
                {
                    var eh = CollectionChanged;
                    if (eh == null) return;

                    Delegate[] delegates = eh.GetInvocationList();
                    
                    // Walk thru invocation list 
                    foreach (NotifyCollectionChangedEventHandler handler in delegates)
                    {
                        // Handlers whose target is not a DispatcherObject, including static
                        // handlers with a null Target, run directly on the thread that changed the
                        // collection. Invoke is synchronous, so this thread waits for the
                        // dispatcher thread to run the handler; the calling mutator's writer lock
                        // is let go meanwhile, so that thread can take the lock without waiting
                        // on this one.
                        DispatcherObject dispatcherObject = handler.Target as DispatcherObject;

                        // If the subscriber is a DispatcherObject and different thread 
                        if (dispatcherObject != null && dispatcherObject.CheckAccess() == false)
                        {
                            // Invoke handler in the target dispatcher's thread 
                            LockCookie cookie = sync.ReleaseLock();
                            try
                            {
                                dispatcherObject.Dispatcher.Invoke(DispatcherPriority.DataBind, handler, this, e);
                            }
                            finally
                            {
                                sync.RestoreLock(ref cookie);
                            }
                        }
                        else // Execute handler as is 
                            handler(this, e);
                    }
                }
            }
            catch (Exception exception) 
            {
                // An exception from any handler ends the loop, so later handlers miss this change;
                // the exception is only logged.
                if (MBLogger.Logger.GetInstance() != null)
                {
                    MBLogger.Logger.GetInstance().AddToLogger((byte)eLogLevel.logERROR,
                        "********Exception: MBObservableCollection: OnCollectionChanged: " + exception.Message);
                }                
            }
        }
        
        /// <summary>
        /// Public entry for replacing the item at an index; SetItem raises a Replace notification
        /// through the same path as the other changes.
        /// </summary>
        public void SetItemAt(int index, T item)
        {
            try
            {
                SetItem(index, item);
            }
            catch (Exception e) 
            {
                sync.ReleaseWriterLock();
                if (MBLogger.Logger.GetInstance() != null)
                {
                    MBLogger.Logger.GetInstance().AddToLogger((byte)eLogLevel.logERROR,
                        "********Exception: MBObservableCollection: SetItem: " + e.Message);
                }                
            }
        }

        /// <summary>
        /// Sorts in place by the key under the writer lock; a direction other than Ascending or
        /// Descending leaves the collection unchanged.
        /// </summary>
        public void Sort<TKey>(Func<T, TKey> keySelector, ListSortDirection direction)
        {
            try
            {
                switch (direction)
                {
                    case ListSortDirection.Ascending:
                        {
                            sync.AcquireWriterLock(System.Threading.Timeout.Infinite);
                            ApplySort(Items.OrderBy(keySelector));
                            sync.ReleaseWriterLock();
                            break;
                        }
                    case ListSortDirection.Descending:
                        {
                            sync.AcquireWriterLock(System.Threading.Timeout.Infinite);
                            ApplySort(Items.OrderByDescending(keySelector));
                            sync.ReleaseWriterLock();
                            break;
                        }
                }
            }
            catch (Exception e) 
            {
                sync.ReleaseWriterLock();
                if (MBLogger.Logger.GetInstance() != null)
                {
                    MBLogger.Logger.GetInstance().AddToLogger((byte)eLogLevel.logERROR,
                        "********Exception: MBObservableCollection: Sort: " + e.Message);
                }                
            }
        }

        /// <summary>
        /// Same in-place sort using the given comparer, always in ascending order.
        /// </summary>
        public void Sort<TKey>(Func<T, TKey> keySelector, IComparer<TKey> comparer)
        {
            try
            {
                sync.AcquireWriterLock(System.Threading.Timeout.Infinite);
                ApplySort(Items.OrderBy(keySelector, comparer));
                sync.ReleaseWriterLock();
            }
            catch (Exception e) 
            {
                sync.ReleaseWriterLock();
                if (MBLogger.Logger.GetInstance() != null)
                {
                    MBLogger.Logger.GetInstance().AddToLogger((byte)eLogLevel.logERROR,
                        "********Exception: MBObservableCollection: Sort: " + e.Message);
                }                
            }
        }

        /// <summary>
        /// ToList fixes the order first, because OrderBy is lazy over Items and Move changes Items.
        /// Each item, taken in sorted order, is moved from its current place to its sorted
        /// position, so the places before it are already correct. For example, c,a,b: a moves from
        /// 1 to 0 giving a,c,b; b moves from 2 to 1 giving a,b,c; c stays at 2. Each Move raises a
        /// Move notification while Sort holds the writer lock.
        /// </summary>
        private void ApplySort(IEnumerable<T> sortedItems)
        {
            var sortedItemsList = sortedItems.ToList();

            int target = 0;
            foreach (var item in sortedItemsList)
            {
                int current = target;
                while (!EqualityComparer<T>.Default.Equals(this[current], item)) current++;
                Move(current, target++);
            }
        }

    }
}
