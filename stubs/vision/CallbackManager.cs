// Stand-in for the maker's CallbackManager.
using System;
using System.Collections.Generic;
using System.Threading;

namespace NationalInstruments.Restricted
{
    /// <summary>
    /// Holds event handlers by key, each with the synchronization context of the thread that added
    /// it, and raises them inline or asynchronously.
    /// </summary>
    public sealed class CallbackManager : IDisposable
    {
        private readonly Dictionary<string, List<KeyValuePair<Delegate, SynchronizationContext>>> _handlers =
            new Dictionary<string, List<KeyValuePair<Delegate, SynchronizationContext>>>();

        /// <summary>
        /// Read by RaiseGenericEventAsync on every raise: true posts each handler to its captured
        /// context, false runs it on a pool thread.
        /// </summary>
        public bool SynchronizeCallbacks
        {
            get;
            set;
        }

        public void AddEventHandler(string key, Delegate handler)
        {
            lock (_handlers)
            {
                List<KeyValuePair<Delegate, SynchronizationContext>> list;
                if (!_handlers.TryGetValue(key, out list))
                {
                    list = new List<KeyValuePair<Delegate, SynchronizationContext>>();
                    _handlers.Add(key, list);
                }

                list.Add(new KeyValuePair<Delegate, SynchronizationContext>(handler, SynchronizationContext.Current));
            }
        }

        public void RemoveEventHandler(string key, Delegate handler)
        {
            // Drops the first entry of this handler only, as removing from an event does.
            lock (_handlers)
            {
                List<KeyValuePair<Delegate, SynchronizationContext>> list;
                if (_handlers.TryGetValue(key, out list))
                {
                    int index = list.FindIndex(entry => entry.Key.Equals(handler));
                    if (index >= 0) list.RemoveAt(index);
                }
            }
        }

        public int GetHandlerCount(string key)
        {
            return Handlers(key).Length;
        }

        /// <summary>
        /// Invokes the handlers for key one after another on the calling thread.
        /// </summary>
        public void RaiseGenericEvent<TEventArgs>(string key, object sender, TEventArgs e) where TEventArgs : EventArgs
        {
            foreach (KeyValuePair<Delegate, SynchronizationContext> entry in Handlers(key))
            {
                ((EventHandler<TEventArgs>)entry.Key)(sender, e);
            }
        }

        /// <summary>
        /// Returns at once. A handler added on a thread without a synchronization context runs on
        /// a pool thread even when SynchronizeCallbacks is on.
        /// </summary>
        public void RaiseGenericEventAsync<TEventArgs>(string key, object sender, TEventArgs e) where TEventArgs : EventArgs
        {
            foreach (KeyValuePair<Delegate, SynchronizationContext> entry in Handlers(key))
            {
                EventHandler<TEventArgs> handler = (EventHandler<TEventArgs>)entry.Key;
                if (SynchronizeCallbacks && entry.Value != null)
                    entry.Value.Post(state => handler(sender, e), null);
                else
                    ThreadPool.QueueUserWorkItem(state => handler(sender, e));
            }
        }

        public void Dispose()
        {
            lock (_handlers)
            {
                _handlers.Clear();
            }
        }

        /// <summary>
        /// A copy taken under the lock, so handlers can be added or removed while a raise runs.
        /// </summary>
        private KeyValuePair<Delegate, SynchronizationContext>[] Handlers(string key)
        {
            lock (_handlers)
            {
                List<KeyValuePair<Delegate, SynchronizationContext>> list;
                return _handlers.TryGetValue(key, out list) ? list.ToArray() : new KeyValuePair<Delegate, SynchronizationContext>[0];
            }
        }
    }
}
