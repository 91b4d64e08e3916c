/*
 * Event data holding a pack sale message type and any extra values; params lets callers pass them
 * inline.
 */
using System;

namespace Monetization.Services
{
    public class PackSaleMessageArgs : EventArgs
    {
        public PackSaleMessageArgs(PackSaleMessage messageType, params object[] parameters)
        {
            MessageType = messageType;
            Parameters = parameters;
        }

        public PackSaleMessage MessageType { get; }
        public object[] Parameters { get; }
    }
}
