/*
 * Events raised inside the game through EventManager.
 */
namespace Legend.Game
{
    public enum GameEvent
    {
        // 大厅玩家信息变化
        Hall_UserInfoChange,
    }
}
