/*
 * One received packet: its command, and its body read back as a packet class.
 */
using System.Text.Json;

namespace Legend.Game
{
    public class NetCmdPack
    {
        public NetCmdType type;
        private readonly byte[] mBody;

        public NetCmdPack(NetCmdType type, byte[] body)
        {
            this.type = type;
            mBody = body;
        }

        public T Read<T>()
        {
            return JsonSerializer.Deserialize<T>(mBody, Tools.mJsonOptions);
        }
    }
}
