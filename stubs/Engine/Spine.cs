/*
 * Stand-in for the Spine runtime (Spine, Spine.Unity), which cannot be had here. There is no
 * skeleton art: every animation plays for one fixed stand-in length, then Complete fires.
 */
using UnityEngine;

namespace Spine
{
    public class TrackEntry
    {
        public string Animation;
        public bool Loop;
        public float TrackTime;
    }

    public class AnimationState
    {
        public const float Duration = 3f;

        public delegate void TrackEntryDelegate(TrackEntry trackEntry);

        public event TrackEntryDelegate Complete;

        /// <summary>
        /// The animation playing, or null once a one-shot animation has completed.
        /// </summary>
        public TrackEntry Current;

        public TrackEntry SetAnimation(int trackIndex, string animationName, bool loop)
        {
            Current = new TrackEntry { Animation = animationName, Loop = loop };
            return Current;
        }

        public void Update(float delta)
        {
            TrackEntry entry = Current;
            if (entry == null || (entry.TrackTime += delta) < Duration)
            {
                return;
            }
            if (entry.Loop)
            {
                entry.TrackTime -= Duration;
            }
            else
            {
                Current = null;
            }
            if (Complete != null)
            {
                Complete(entry);
            }
        }
    }
}

namespace Spine.Unity
{
    public class SkeletonAnimation : MonoBehaviour
    {
        public Spine.AnimationState state = new Spine.AnimationState();

        void Update()
        {
            state.Update(Time.deltaTime);
        }
    }
}
