/*
 * The game's log.
 */
using UnityEngine;

namespace Legend.Game
{
    public static class DebugKit
    {
        /// <summary>
        /// Passes the message as given to Unity's error log.
        /// </summary>
        public static void LogError(object message)
        {
            Debug.LogError(message);
        }
    }
}
