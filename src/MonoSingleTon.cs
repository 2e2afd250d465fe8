/*
 * The one instance of a behaviour, on an object of its own made at its first use, and made again
 * once that object is destroyed.
 */
using UnityEngine;

namespace Legend.Game
{
    public class MonoSingleTon<T> where T : MonoBehaviour
    {
        private static T mInstance;

        public static T Instance
        {
            get
            {
                if (mInstance == null)
                {
                    mInstance = new GameObject(typeof(T).Name).AddComponent<T>();
                }
                return mInstance;
            }
        }
    }
}
