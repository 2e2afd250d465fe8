/*
 * Settings panel for music and sound volume, vibration, the VIP cannon flag and seat switching.
 * OnEnter copies AudioManager's volumes into the sliders and then attaches the onChange handlers,
 * so later slider moves write back to AudioManager. InitData needs OnNodeAsset to have filled
 * mBtnChanges, and it reads six items from the battle UI. Each toggle button is named after the
 * state it displays, so clicking the "on" button turns that option off.
 */
using UnityEngine;

namespace Legend.Game
{
    public class UI_ZX_Setting : UILayer
    {
        public UISlider mSliderMusic;
        public UISlider mSliderSound;
        /// <summary>
        /// One switch button per chair, indexes 0 to 5, filled by OnNodeAsset from btn_change_0 to
        /// btn_change_5.
        /// </summary>
        public GameObject[] mBtnChanges = new GameObject[6];

        public GameObject mBtnShakeOn;
        public GameObject mBtnShakeOff;

        public GameObject mBtnVIPOn;
        public GameObject mBtnVIPOff;

        public void InitData()
        {
            SetShakeOP(GameConfig.OP_Shake);
            // Shows the VIP cannon state held for the player's own chair, and passes false so that
            // no request is sent.
            SetVIPOP(ZXRoleManager.mRoles[RoleManager.Self.ChairSeat].IsVipCannon, false);

            // A chair's switch button is shown only when that battle item has no mRoleInfo. This
            // loop assumes the battle UI holds at least six items.
            for (int i = 0; i < 6; i++)
            {
                mBtnChanges[i].SetActive(UI_ZX_Battle.ui.mItems[i].mRoleInfo == null);
            }
        }

        private void onMusicChange()
        {
            AudioManager.MusicVolume = mSliderMusic.value;
        }

        private void onAudioChange()
        {
            AudioManager.AudioVolume = mSliderSound.value;
        }

        /// <summary>
        /// Every call saves through GameConfig.SaveData, including InitData's call, which passes
        /// the value already stored.
        /// </summary>
        private void SetShakeOP(bool open)
        {
            mBtnShakeOn.SetActive(open);
            mBtnShakeOff.SetActive(!open);
            GameConfig.OP_Shake = open;
            GameConfig.SaveData();
        }

        /// <summary>
        /// With is_send false, only the two buttons change. With is_send true, cfg_type 1 is also
        /// sent with cfg set to 1 when turning on and 0 when turning off.
        /// </summary>
        private void SetVIPOP(bool open, bool is_send)
        {
            mBtnVIPOn.SetActive(open);
            mBtnVIPOff.SetActive(!open);
            if (is_send)
            {
                NetClient.Send<CMD_C_ClientCfg_zxby>(NetCmdType.SUB_C_CLIENT_CFG_LKPY, new CMD_C_ClientCfg_zxby() { cfg_type = 1, cfg = open ? 1 : 0 });
            }
        }

        public override void OnNodeLoad()
        {

        }

        public override void OnEnter()
        {
            // The sliders are set before the handlers are attached, so this first assignment is
            // not written back to AudioManager through them.
            mSliderMusic.value = AudioManager.MusicVolume;
            mSliderSound.value = AudioManager.AudioVolume;

            EventDelegate.Add(mSliderMusic.onChange, onMusicChange);
            EventDelegate.Add(mSliderSound.onChange, onAudioChange);
        }

        public override void OnExit()
        {

        }

        //换桌
        public void ChangeTable(ushort table, ushort seat)
        {
            ZXGameManager.mIsChangeTable = true;
            UI_ZX_Battle.ui.SetAutoFire(false);
            UI_ZX_Battle.ui.SetAutoLock(false);
    
            NetClient.Send<CS_UserSitDown>(NetCmdType.SUB_GR_USER_SITDOWN, new CS_UserSitDown() { TableID = table, ChairID = seat, Password = string.Empty });

            Close();
        }


        public override void OnButtonClick(GameObject obj)
        {
            switch (obj.name)
            {
                case "bg":
                case "btn_close":
                    this.Close();
                    break;
                case "btn_shake_on":
                    SetShakeOP(false);
                    break;
                case "btn_shake_off":
                    SetShakeOP(true);
                    break;
                case "btn_vip_on":
                    SetVIPOP(false, true);
                    break;
                case "btn_vip_off":
                    {
                        // The VIP cannon can be turned on only when MemberOrder is above zero;
                        // otherwise a two-second message box is shown and no request is sent.
                        if (RoleManager.Self.MemberOrder > 0)
                            SetVIPOP(true, true);
                        else
                        {
                            MonoSingleTon<SystemMessageMgr>.Instance.ShowMessageBox("需要蓝钻以上会员开启", 2f);
                        }
                    }
                    break;
                case "btn_change_table":
                    ChangeTable(ushort.MaxValue, ushort.MaxValue);
                    break;
                case "btn_yes":
                    Close();
                    break;
                case "btn_kefu":
                    UI.EnterUI<UI_ZX_KeFu>(GameEnum.FishZX);
                    break;
                case "btn_tujian":
                    UI.EnterUI<UI_ZX_TuJian>(GameEnum.FishZX);
                    break;
                case "btn_change_0":
                    ChangeTable(RoleManager.Self.TableID, 0);
                    break;
                case "btn_change_1":
                    ChangeTable(RoleManager.Self.TableID, 1);
                    break;
                case "btn_change_2":
                    ChangeTable(RoleManager.Self.TableID, 2);
                    break;
                case "btn_change_3":
                    ChangeTable(RoleManager.Self.TableID, 3);
                    break;
                case "btn_change_4":
                    ChangeTable(RoleManager.Self.TableID, 4);
                    break;
                case "btn_change_5":
                    ChangeTable(RoleManager.Self.TableID, 5);
                    break;
            }
        }

        public override void OnNodeAsset(string name, Transform tf)
        {
            switch (name)
            {
                case "slider_music":
                    mSliderMusic = tf.GetComponent<UISlider>();
                    break;
                case "slider_sound":
                    mSliderSound = tf.GetComponent<UISlider>();
                    break;
                case "btn_shake_on":
                    mBtnShakeOn = tf.gameObject;
                    break;
                case "btn_shake_off":
                    mBtnShakeOff = tf.gameObject;
                    break;
                case "btn_vip_on":
                    mBtnVIPOn = tf.gameObject;
                    break;
                case "btn_vip_off":
                    mBtnVIPOff = tf.gameObject;
                    break;
                case "btn_change_0":
                    mBtnChanges[0] = tf.gameObject;
                    break;
                case "btn_change_1":
                    mBtnChanges[1] = tf.gameObject;
                    break;
                case "btn_change_2":
                    mBtnChanges[2] = tf.gameObject;
                    break;
                case "btn_change_3":
                    mBtnChanges[3] = tf.gameObject;
                    break;
                case "btn_change_4":
                    mBtnChanges[4] = tf.gameObject;
                    break;
                case "btn_change_5":
                    mBtnChanges[5] = tf.gameObject;
                    break;
               
            }
        }
    }

}
