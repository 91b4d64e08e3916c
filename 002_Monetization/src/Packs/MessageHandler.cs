/*
 * Translates pack sale UI messages into infinite pack machine triggers through a map supplied by
 * the caller.
 */
using System;
using System.Collections.Generic;
using Monetization.Services;

namespace Monetization.Packs
{
    internal class MessageHandler
    {
        private readonly Dictionary<PackSaleMessage, InfinitePackStateMachineTrigger> _mapping;
        private readonly IInfinitePackStateMachine _sm;

        public MessageHandler(Dictionary<PackSaleMessage, InfinitePackStateMachineTrigger> mapping, IInfinitePackStateMachine sm)
        {
            _mapping = mapping;
            _sm = sm;
        }

        public EventHandler<PackSaleMessageArgs> GetEventHandler()
        {
            return (sender, args) =>
            {
                // Messages missing from the map are ignored rather than fired.
                if (_mapping.ContainsKey(args.MessageType))
                {
                    var trigger = _mapping[args.MessageType];
                    // The message's parameters go on as Fire's params array, so the first one
                    // becomes the offer or the key.
                    _sm.Fire(trigger, args.Parameters);
                }
            };
        }
       
    }
}
