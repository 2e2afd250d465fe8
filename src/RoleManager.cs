/*
 * The player: logged on by the hall, seated by the room.
 */
namespace Legend.Game
{
    public static class RoleManager
    {
        public static tagUserInfo Self = new tagUserInfo();
    }
}
