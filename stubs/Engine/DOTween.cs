/*
 * Stand-in for DOTween (DG.Tweening), which cannot be had here: a float tween steps its setter
 * each frame and ends on the end value, unless it is killed first.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public delegate void DOSetter<T>(T pNewValue);

    public class Tweener
    {
        internal DOSetter<float> mSetter;
        internal float mFrom;
        internal float mTo;
        internal float mDuration;
        internal float mElapsed;

        public void Kill()
        {
            DOTween.mTweens.Remove(this);
        }
    }

    public static class DOTween
    {
        internal static readonly List<Tweener> mTweens = new List<Tweener>();
        private static DOTweenComponent mRunner;

        public static Tweener To(DOSetter<float> setter, float startValue, float endValue, float duration)
        {
            Tweener tween = new Tweener { mSetter = setter, mFrom = startValue, mTo = endValue, mDuration = duration };
            mTweens.Add(tween);
            if (mRunner == null)
            {
                mRunner = new GameObject("[DOTween]").AddComponent<DOTweenComponent>();
            }
            return tween;
        }

        internal static void Step(float delta)
        {
            foreach (Tweener tween in mTweens.ToArray())
            {
                tween.mElapsed += delta;
                float done = Math.Min(1f, tween.mElapsed / tween.mDuration);
                // Progress here is linear, while DOTween's default ease is OutQuad, so values in
                // the middle of a tween differ from the library's.
                tween.mSetter(tween.mFrom + (tween.mTo - tween.mFrom) * done);
                if (done >= 1f)
                {
                    mTweens.Remove(tween);
                }
            }
        }
    }

    public class DOTweenComponent : MonoBehaviour
    {
        void Update()
        {
            DOTween.Step(Time.deltaTime);
        }
    }
}
