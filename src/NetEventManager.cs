/*
 * Hands each received packet to the handlers of its command. Handlers are kept by the command's
 * value, so every handler registered under any name of that value runs.
 */
using System;

namespace Legend.Game
{
    public static class NetEventManager
    {
        private static readonly EventTable<NetCmdType, NetCmdPack> mEvents = new EventTable<NetCmdType, NetCmdPack>();

        public static void RegisterEvent(NetCmdType type, Action<NetCmdType, NetCmdPack> handler)
        {
            mEvents.Register(type, handler);
        }

        public static void UnRegisterEvent(NetCmdType type, Action<NetCmdType, NetCmdPack> handler)
        {
            mEvents.UnRegister(type, handler);
        }

        public static void Dispatch(NetCmdPack pack)
        {
            mEvents.Raise(pack.type, pack);
        }
    }
}
