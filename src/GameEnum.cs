/*
 * The games; each one's views and sounds lie in Resources under its name.
 */
namespace Legend.Game
{
    public enum GameEnum
    {
        GameHall,
        FishZX,
    }
}
