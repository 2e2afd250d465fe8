/*
 * The six chairs of a ZX table; the server's echo of a client cfg sets a chair's VIP cannon.
 */
using System.Linq;

namespace Legend.Game
{
    public static class ZXRoleManager
    {
        public class ZXRole
        {
            public bool IsVipCannon;
        }

        public static ZXRole[] mRoles = Enumerable.Range(0, 6).Select(i => new ZXRole()).ToArray();
    }
}
