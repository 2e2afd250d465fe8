/*
 * Runs an action after a delay, on the frame loop, unless its owner is gone by then.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Legend.Game
{
    public class TimeManager : MonoBehaviour
    {
        private class Delay
        {
            public UnityEngine.Object mOwner;
            public float mTime;
            public Action mAction;
        }

        private readonly List<Delay> mDelays = new List<Delay>();

        public static void DelayExec(UnityEngine.Object owner, float seconds, Action action)
        {
            // Adds to the single TimeManager, made on first use; the action runs on the first
            // frame where the delay has counted down to zero.
            MonoSingleTon<TimeManager>.Instance.mDelays.Add(new Delay() { mOwner = owner, mTime = seconds, mAction = action });
        }

        void Update()
        {
            // Iterates a copy so removals don't disturb the loop; a delay added inside an action
            // starts counting next frame.
            foreach (Delay delay in mDelays.ToArray())
            {
                delay.mTime -= Time.deltaTime;
                if (delay.mTime > 0)
                {
                    continue;
                }
                mDelays.Remove(delay);
                // A destroyed owner compares equal to null in Unity, so its action is dropped.
                if (delay.mOwner != null)
                {
                    delay.mAction();
                }
            }
        }
    }
}
