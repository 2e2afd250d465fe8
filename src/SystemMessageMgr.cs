/*
 * Shows a message box on screen for a number of seconds.
 */
using UnityEngine;

namespace Legend.Game
{
    public class SystemMessageMgr : MonoBehaviour
    {
        private UILabel mLbMessage;
        private float mTimeLeft;

        public void ShowMessageBox(string text, float seconds)
        {
            // The label is made once, on a child of this object, and later calls reuse it.
            if (mLbMessage == null)
            {
                GameObject box = new GameObject("message_box");
                box.transform.parent = transform;
                mLbMessage = box.AddComponent<UILabel>();
            }
            mLbMessage.text = text;
            mLbMessage.gameObject.SetActive(true);
            // A new message restarts the countdown, so it replaces the shown one for its full
            // time.
            mTimeLeft = seconds;
        }

        void Update()
        {
            // Counts down by frame time; for example, 2 seconds at 0.5-second frames hides the box
            // on the fourth frame.
            if (mTimeLeft > 0)
            {
                mTimeLeft -= Time.deltaTime;
                mLbMessage.gameObject.SetActive(mTimeLeft > 0);
            }
        }
    }
}
