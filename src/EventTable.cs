/*
 * Handlers kept by key, for EventManager and NetEventManager. A handler is kept once however often
 * it is registered, and a raise runs the handlers that were registered when it began, so one may
 * unregister itself or another while they run.
 */
using System;
using System.Collections.Generic;

namespace Legend.Game
{
    public class EventTable<TKey, TArg>
    {
        private readonly Dictionary<TKey, List<Action<TKey, TArg>>> mHandlers = new Dictionary<TKey, List<Action<TKey, TArg>>>();

        public void Register(TKey key, Action<TKey, TArg> handler)
        {
            List<Action<TKey, TArg>> handlers;
            if (!mHandlers.TryGetValue(key, out handlers))
            {
                handlers = new List<Action<TKey, TArg>>();
                mHandlers[key] = handlers;
            }
            if (!handlers.Contains(handler))
            {
                handlers.Add(handler);
            }
        }

        public void UnRegister(TKey key, Action<TKey, TArg> handler)
        {
            List<Action<TKey, TArg>> handlers;
            if (mHandlers.TryGetValue(key, out handlers))
            {
                handlers.Remove(handler);
            }
        }

        public void Raise(TKey key, TArg arg)
        {
            List<Action<TKey, TArg>> handlers;
            if (mHandlers.TryGetValue(key, out handlers))
            {
                foreach (Action<TKey, TArg> handler in handlers.ToArray())
                {
                    handler(key, arg);
                }
            }
        }
    }
}
