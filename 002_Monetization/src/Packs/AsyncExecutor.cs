/*
 * Runs callbacks on the WPF UI thread without blocking the caller: each Execute starts a delegate
 * asynchronously, and that delegate waits on Application.Current.Dispatcher.Invoke for the
 * callback.
 */
using System;
using System.Windows;

namespace Monetization.Packs
{
    public class AsyncExecutor : IExecutor
    {
        public void Execute(Action action)
        {
            new Action(() => Application.Current.Dispatcher.Invoke(new Action(action.Invoke)))
                .BeginInvoke(null, null);
        }

        public void Execute(Action<object> action, object parameter)
        {
            new Action<object>((p) => Application.Current.Dispatcher.Invoke(action, new object[] { p }))
                .BeginInvoke(parameter, null, null);
        }
    }
}
