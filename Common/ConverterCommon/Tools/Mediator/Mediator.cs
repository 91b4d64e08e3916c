/*
 * Keeps one process-wide list of callbacks per message and, when a message is broadcast, calls
 * every callback registered for it with the one argument given. Registering and looking up share a
 * single lock. The callbacks run outside that lock, on the caller's thread, in the order they were
 * registered.
 */
using System;
using System.Collections.Generic;

namespace ConverterCommon.Tools.Mediator
{
    /// <summary>
    /// Passes messages between view models and views that do not know each other.
    /// </summary>
    public class Mediator
    {
        /// <summary>
        /// A callback registered twice is kept twice and runs twice.
        /// </summary>
        private readonly Dictionary<ViewModelMessage, List<Action<object>>> _callbacks =
            new Dictionary<ViewModelMessage, List<Action<object>>>();

        public static Mediator Instance { get; } = new Mediator();

        public void Register(Action<object> callback, ViewModelMessage message)
        {
            lock (_callbacks)
            {
                if (!_callbacks.ContainsKey(message))
                {
                    _callbacks[message] = new List<Action<object>>();
                }
                _callbacks[message].Add(callback);
            }
        }

        public void NotifyColleagues(ViewModelMessage message, object args = null)
        {
            List<Action<object>> callbacks;
            lock (_callbacks)
            {
                if (!_callbacks.TryGetValue(message, out callbacks))
                {
                    return;
                }
                // Copying under the lock lets callbacks register new ones during the loop; those
                // join only the next broadcast.
                callbacks = new List<Action<object>>(callbacks);
            }
            foreach (var callback in callbacks)
            {
                callback(args);
            }
        }
    }
}
