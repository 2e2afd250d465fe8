/*
 * The one instance of a plain class, made at its first use.
 */
namespace Legend.Game
{
    public class SingleTon<T> where T : class, new()
    {
        private static T mInstance;

        public static T Instance
        {
            get
            {
                if (mInstance == null)
                {
                    mInstance = new T();
                }
                return mInstance;
            }
        }
    }
}
