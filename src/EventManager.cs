/*
 * The game's own events: register, unregister and raise.
 */
using System;

namespace Legend.Game
{
    public static class EventManager
    {
        /// <summary>
        /// One table holds every game event; the object argument is whatever the raiser passes, and
        /// it is null for Hall_UserInfoChange.
        /// </summary>
        private static readonly EventTable<GameEvent, object> mEvents = new EventTable<GameEvent, object>();

        public static void RegisterEvent(GameEvent type, Action<GameEvent, object> handler)
        {
            mEvents.Register(type, handler);
        }

        public static void UnRegisterEvent(GameEvent type, Action<GameEvent, object> handler)
        {
            mEvents.UnRegister(type, handler);
        }

        /// <summary>
        /// Runs the handlers registered for the type when the raise begins; a type with none does
        /// nothing.
        /// </summary>
        public static void RaiseEvent(GameEvent type, object obj)
        {
            mEvents.Raise(type, obj);
        }
    }
}
