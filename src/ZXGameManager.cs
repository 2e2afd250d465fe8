/*
 * The ZX table's state and its handlers. A seat status for the player seats them: the battle
 * screen opens the first time, and after a table change the old table's seats are cleared first.
 * A status that the player stands goes back to the hall unless the player is still ready. Other
 * players' statuses fill or empty their chairs. The scene opens the rest countdown while rest
 * time is left, a catch of fish kind 20 plays the overlay, and the cfg echo sets a chair's VIP
 * cannon.
 */
namespace Legend.Game
{
    public static class ZXGameManager
    {
        public static bool mIsChangeTable;
        public static bool mIsReady;
        public static float mSceneRemTime;

        public static void Init()
        {
            NetEventManager.RegisterEvent(NetCmdType.SUB_GR_USER_STATUS, OnUserStatus);
            NetEventManager.RegisterEvent(NetCmdType.SUB_GF_GAME_SCENE_ZXBY, OnGameScene);
            NetEventManager.RegisterEvent(NetCmdType.SUB_S_CATCH_FISH_ZXBY, OnCatchFish);
            NetEventManager.RegisterEvent(NetCmdType.SUB_S_CLIENT_CFG_ZXBY, OnClientCfg);
        }

        private static void OnUserStatus(NetCmdType type, NetCmdPack pack)
        {
            tagUserInfo user = pack.Read<tagUserInfo>();
            bool seated = user.TableID != ushort.MaxValue;
            if (user.GameID == RoleManager.Self.GameID)
            {
                RoleManager.Self = user;
                if (!seated)
                {
                    if (!mIsReady)
                    {
                        GameSceneManager.BackToHall();
                    }
                    return;
                }
                if (UI_ZX_Battle.ui == null)
                {
                    UI.EnterUI<UI_ZX_Battle>(GameEnum.FishZX);
                }
                else if (mIsChangeTable)
                {
                    mIsChangeTable = false;
                    foreach (Item_ZX_Battle item in UI_ZX_Battle.ui.mItems)
                    {
                        item.SetRoleInfo(null);
                    }
                }
            }
            else if (UI_ZX_Battle.ui == null)
            {
                return;
            }

            foreach (Item_ZX_Battle item in UI_ZX_Battle.ui.mItems)
            {
                if (item.mRoleInfo != null && item.mRoleInfo.GameID == user.GameID)
                {
                    item.SetRoleInfo(null);
                }
            }
            if (seated && user.TableID == RoleManager.Self.TableID)
            {
                UI_ZX_Battle.ui.mItems[user.ChairSeat].SetRoleInfo(user);
            }
        }

        private static void OnGameScene(NetCmdType type, NetCmdPack pack)
        {
            mSceneRemTime = pack.Read<CMD_S_GameScene_zxby>().RestTime;
            if (mSceneRemTime > 0)
            {
                UI.EnterUI<UI_ZX_XiuYuQi>(GameEnum.FishZX).InitData(mSceneRemTime);
            }
        }

        private static void OnCatchFish(NetCmdType type, NetCmdPack pack)
        {
            CMD_S_CatchFish_zxby fish = pack.Read<CMD_S_CatchFish_zxby>();
            if (fish.FishKind == 20)
            {
                UI.EnterUI<UI_ZX_Zhezhao>(GameEnum.FishZX).PlayAnimationEx(fish.FishKind, fish.ChairID, fish.FishScore);
            }
        }

        private static void OnClientCfg(NetCmdType type, NetCmdPack pack)
        {
            CMD_S_ClientCfg_zxby cfg = pack.Read<CMD_S_ClientCfg_zxby>();
            if (cfg.cfg_type == 1)
            {
                ZXRoleManager.mRoles[cfg.chair_id].IsVipCannon = cfg.cfg == 1;
            }
        }
    }
}
