/*
 * Connection states; zero, the default of an unset field, is NET_DISCONNECT.
 */
namespace Legend.Game
{
    public enum NetState
    {
        //网络没有任何链接 请求网络链接
        NET_DISCONNECT,
        // 网络已链接
        NET_CONNECTED,
        // 网络异常断开连接
        NET_ERROR,
        // 被服务器踢下线
        NET_SERVER_KITOUT,
    }
}
