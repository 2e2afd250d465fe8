/*
 * Builds the room list for game 888 and shows the player's profile beside it. InitData fetches
 * that game's servers from HallHandle, sorts them, clones one Item_ZX_Main row per server into the
 * grid, and then fills the profile labels. OnNodeAsset must bind the widgets first, because
 * InitData uses the grid, the row template, the scroll view, the background panel and the spine.
 * OnNodeLoad subscribes to two network commands and one game event that refresh the profile, and
 * OnExit removes those same three subscriptions. The buttons either return to the hall or enter
 * FishZX on a server taken from the sorted list.
 */
using UnityEngine;
using Legend.Core;
using System.Collections.Generic;
using Spine.Unity;

namespace Legend.Game 
{
    public class UI_ZX_Main : UILayer
    {
        private int PageCount = 10;
       
        public UITexture mTexturePlayer;
        public UILabel mLbGold;
        public UILabel mLbBeiKe;
        public UILabel mLbName;
        public UILabel mLbID;
        public UISprite mSprVIP;
        public UIGrid mGridRoom;
        public GameObject mItemRoom;
        public List<Item_ZX_Main> mItemList = new List<Item_ZX_Main>();
        public List<tagGameServer> mServerList = new List<tagGameServer>();
        public UIPanel mBgPanel;
        public SkeletonAnimation mSpine;

        private UIScrollView mItemScrollView;
        /// <summary>
        /// Vertical offset in local units that MoveTo adds to the scroll view's current position;
        /// strength sets how fast the spring moves there.
        /// </summary>
        public float mY;
        public float strength;

        //刷新
        public void MoveTo()
        {
            // The target is the current local position plus mY upward; for example, y=100 with
            // mY=50 springs the panel to y=150.
            SpringPanel.Begin(mItemScrollView.panel.cachedGameObject, mItemScrollView.transform.localPosition + Vector3.up * mY, strength);
        }

        /// <summary>
        /// When skip is true, the intro spine is hidden and the background panel's order is set to
        /// -1. When skip is false, the order is raised to 2, the "animation" track plays once, and
        /// State_Complete reverts both changes when it ends. New rows are appended to mItemList and
        /// the grid without removing existing ones.
        /// </summary>
        public void InitData(bool skip = true)
        {
            if (skip) 
            {
                mBgPanel.sortingOrder = -1;
                mSpine.gameObject.SetActive(false);
            }
            else
            {
                mBgPanel.sortingOrder = 2;
                mSpine.gameObject.SetActive(true);
                mSpine.state.SetAnimation(0, "animation", false);
                mSpine.state.Complete += State_Complete;
            }


            /****从Job中获取对应游戏的服务器列表****/
            mServerList = HallHandle.GetServerList(888);
            DebugKit.LogError("战象游戏的服务器" + mServerList.Count);

            // Sorts by SortID ascending, and by ServerID when SortIDs tie; for example, (SortID 2,
            // ID 5), (1, 9), (1, 3) becomes (1, 3), (1, 9), (2, 5). This order sets both the index
            // each row gets and the list that "startgame" indexes into.
            mServerList.Sort((server1, server2) => 
            {
                if (server1.SortID == server2.SortID)
                {
                    return server1.ServerID.CompareTo(server2.ServerID);
                }
                return server1.SortID.CompareTo(server2.SortID);
            });

            Item_ZX_Main item;
            for (int i = 0; i < mServerList.Count; i++)
            {
                item = AddItem<Item_ZX_Main>(mItemRoom, mGridRoom.transform);
                mItemList.Add(item);

                // i is the row's position in the sorted list, not the server's ID.
                item.InitData(i, mServerList[i]);
            }

            // With three or fewer rooms, the grid scale is reset to one; with more rooms it keeps
            // the scale it already had.
            if (mServerList.Count <= 3)
            {
                mGridRoom.gameObject.transform.localScale = Vector3.one;
            }
            // Reposition lays out the rows just added, and only after that does ResetPosition move
            // the scroll view back to its start.
            mGridRoom.Reposition();
            mItemScrollView.ResetPosition();

            UpdateUserInfo();
        }

        /// <summary>
        /// Runs when the intro spine track finishes and restores the same state that InitData sets
        /// when skip is true.
        /// </summary>
        void State_Complete(Spine.TrackEntry trackEntry)
        {
            mBgPanel.sortingOrder = -1;
            mSpine.gameObject.SetActive(false);
        }

        private void SetFace(ushort face)
        {
            mTexturePlayer.mainTexture = Resources.Load<Texture>(string.Format("GameHall/Face/face_{0}", face));
        }

        public void UpdateUserInfo()
        {
            mLbName.text = HallHandle.NickName;
            mLbID.text = string.Format("ID:{0}", HallHandle.GameID);
            mLbGold.text = HallHandle.UserGold.ToString();
            // The shell amount passes through Tools.ServerShellToClientShell, so the label shows
            // the converted value rather than raw lVirtualScore.
            mLbBeiKe.text = Tools.ServerShellToClientShell(HallHandle.lVirtualScore).ToString();

            SetFace(HallHandle.FaceID);

            // The VIP badge is shown only when MemberOrder is above zero; at zero its sprite name
            // is still set to vip_0, but on a hidden object.
            mSprVIP.gameObject.SetActive(HallHandle.MemberOrder > 0);
            mSprVIP.spriteName = string.Format("vip_{0}", HallHandle.MemberOrder);
            mSprVIP.MakePixelPerfect();
        }

        private void OnNetHandle(NetCmdType type, NetCmdPack pack)
        {
            if (type == NetCmdType.SUB_GP_USER_FACE_INFO)
            {
                SetFace(HallHandle.FaceID);

            }
            else if (type == NetCmdType.SUB_GR_PROPERTY_EFFECT)
            {
                UpdateUserInfo();
            }
        }

        private void OnEventHandle(GameEvent event_type, object obj)
        {
            if (event_type == GameEvent.Hall_UserInfoChange)
            {
                UpdateUserInfo();
            }
        }

        public override void OnNodeLoad()
        {
            NetEventManager.RegisterEvent(NetCmdType.SUB_GP_USER_FACE_INFO, OnNetHandle);
            NetEventManager.RegisterEvent(NetCmdType.SUB_GR_PROPERTY_EFFECT, OnNetHandle);
            EventManager.RegisterEvent(GameEvent.Hall_UserInfoChange, OnEventHandle);

            // ZXDataManager.InitData runs only while mAudio is still null, so loading the panel
            // again does not repeat it.
            if (ZXDataManager.mAudio == null)
            {
                ZXDataManager.InitData();
            }

            // Hall music starts after the UI.AnimTime delay, and the delay is scheduled against
            // this layer.
            TimeManager.DelayExec(this, UI.AnimTime, ()=>
            {
                AudioManager.PlayMusic(GameEnum.GameHall, SingleTon<FishConfig>.Instance.AudioConf.datingBgm.ToString(), 1);
            });

        }

        public override void OnEnter()
        {
            // The head texture arrives through the callback and is assigned whenever the download
            // finishes.
            SingleTon<HeadController>.Instance.DownLoadHeadTexture((texture) => 
            {
                mTexturePlayer.mainTexture = texture;
            });
        }

        public override void OnExit()
        {
            NetEventManager.UnRegisterEvent(NetCmdType.SUB_GP_USER_FACE_INFO, OnNetHandle);
            NetEventManager.UnRegisterEvent(NetCmdType.SUB_GR_PROPERTY_EFFECT, OnNetHandle);
            EventManager.UnRegisterEvent(GameEvent.Hall_UserInfoChange, OnEventHandle);
        }

        public override void OnButtonClick(GameObject obj)
        {
            switch (obj.name)
            {
                case "btn_back":
                    
                    Close();
                    GameSceneManager.BackToHall();

                    break;

                case "startgame":
                    // With an empty server list, a two-second message box is shown instead of
                    // entering a game.
                    if (mServerList.Count > 0)
                    {
                        // The quick index from GetQuickIndex is used directly as a position in the
                        // sorted server list.
                        int qidx = Legend.Core.MainEntrace.GetQuickIndex(GameEnum.FishZX.ToString());
                        GameManager.EnterGame(GameEnum.FishZX, mServerList[qidx]);
                    }
                    else 
                    {
                        MonoSingleTon<SystemMessageMgr>.Instance.ShowMessageBox("服务器暂未开启，敬请期待", 2f);
                    }


                    break;
  
            }
            // The click sound plays for every button, including names that match no case.
            AudioManager.PlayAudio(GameEnum.GameHall, "click", false, 1);
        }

        /// <summary>
        /// Binds widgets by child name. The item_room template is hidden so that only the clones
        /// made by AddItem appear.
        /// </summary>
        public override void OnNodeAsset(string name, Transform tf)
        {
            switch (name)
            {
                case "texture_player":
                    mTexturePlayer = tf.GetComponent<UITexture>();
                    break;
                case "lb_name":
                    mLbName = tf.GetComponent<UILabel>();
                    break;
                case "lb_game_id":
                    mLbID = tf.GetComponent<UILabel>();
                    break;
                case "spr_vip":
                    mSprVIP = tf.GetComponent<UISprite>();
                    break;
                case "lb_gold":
                    mLbGold = tf.GetComponent<UILabel>();
                    break;
                case "lb_beike":
                    mLbBeiKe = tf.GetComponent<UILabel>();
                    break;
                case "item_room":
                    mItemRoom = tf.gameObject;
                    mItemRoom.SetActive(false);
                    break;
                case "grid_room":
                    mGridRoom = tf.GetComponent<UIGrid>();
                    break;
                case "bgPanel":
                    mBgPanel = tf.GetComponent<UIPanel>();
                    break;
                case "spine":
                    mSpine = tf.GetComponent<SkeletonAnimation>();
                    break;
                case "ItemScrollView":
                    mItemScrollView = tf.GetComponent<UIScrollView>();
                    break;
            }
        }
    }


}
