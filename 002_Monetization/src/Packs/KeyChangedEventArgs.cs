/*
 * Carries the key string for the key typing, accept and installed events.
 */
using System;

namespace Monetization.Packs
{
    public class KeyChangedEventArgs : EventArgs
    {
        public KeyChangedEventArgs(string key)
        {
            Key = key;
        }

        public string Key { get; }
    }
}
