/*
 * Shows a countdown in whole seconds and closes itself when the time runs out or when any of four
 * registered network commands arrives. InitData caps the start time, and Update subtracts each
 * frame's time and rewrites the label only when the whole-second value changes. OnExit unregisters
 * the same four commands and resets ZXGameManager.mSceneRemTime to zero.
 */
using UnityEngine;

namespace Legend.Game
{
    public class UI_ZX_XiuYuQi : UILayer
    {
        public UILabel mLbNum;

        private float _down_count;
        /// <summary>
        /// Holds the last second written to the label, so Update can skip rewriting an unchanged
        /// value.
        /// </summary>
        private int _pre_time = -1;

        public void InitData(float sec)
        {
            // Caps the start at 200 seconds; for example, 250 becomes 200, and 12.7 is displayed
            // as 12.
            _down_count = Mathf.Min(200, sec);
            SetTime((int)_down_count);
        }

        public void SetTime(int time)
        {
            _pre_time = time;
            // Negative times are displayed as 0.
            mLbNum.text = Mathf.Max(time, 0).ToString();
        }

        public void Update()
        {
            // Closes as soon as the time left is no larger than this frame's delta; for example,
            // 0.01 s left with a 0.016 s frame closes instead of counting down further.
            if (_down_count > Time.deltaTime)
            {
                _down_count -= Time.deltaTime;
                // The cast truncates, so 11.99 s left displays 11.
                if (_pre_time != ((int)_down_count))
                {
                    SetTime((int)_down_count);
                }
            }
            else
            {
                Close();
            }
        }

        /// <summary>
        /// Any of the registered commands closes the countdown, whatever its contents.
        /// </summary>
        private void OnHandle(NetCmdType type, NetCmdPack pack)
        {
            Close();
        }

        public override void OnNodeLoad()
        {
        }

        public override void OnEnter()
        {
            NetEventManager.RegisterEvent(NetCmdType.SUB_S_SCORE_HISTORY_FQZS, OnHandle); 
            NetEventManager.RegisterEvent(NetCmdType.SUB_S_APPLY_BANKER_FQZS, OnHandle); 
            NetEventManager.RegisterEvent(NetCmdType.SUB_C_BULLET, OnHandle);
			NetEventManager.RegisterEvent(NetCmdType.SUB_S_FISH_TRACE2_LKPY, OnHandle);
        }

        public override void OnExit()
        {
            NetEventManager.UnRegisterEvent(NetCmdType.SUB_S_SCORE_HISTORY_FQZS, OnHandle);
            NetEventManager.UnRegisterEvent(NetCmdType.SUB_S_APPLY_BANKER_FQZS, OnHandle);
            NetEventManager.UnRegisterEvent(NetCmdType.SUB_C_BULLET, OnHandle);
            NetEventManager.UnRegisterEvent(NetCmdType.SUB_S_FISH_TRACE2_LKPY, OnHandle);
            ZXGameManager.mSceneRemTime = 0;
        }

        public override void OnButtonClick(GameObject obj)
        {
        
        }

        public override void OnNodeAsset(string name, Transform tf)
        {
            if(name == "lb_num")
            {
                mLbNum = tf.GetComponent<UILabel>();
            }
        }
    }

}
