/*
 * Decides where and when the state machines run each event-raising callback.
 */
using System;

namespace Monetization.Packs
{
    public interface IExecutor
    {
        void Execute(Action action);
        void Execute(Action<object> action, object parameter);
    }
}
