/*
 * Handles leaving the table. Changing tables sets ZXGameManager.mIsChangeTable, turns off auto
 * fire and auto lock on the battle UI, sends a sit-down request with ushort.MaxValue as both table
 * and chair, and closes this panel. Going back to the hall clears mIsReady, turns off auto fire
 * and auto lock, and sends a forced stand-up for the player's current table and chair, but leaves
 * the panel open.
 */
using UnityEngine;

namespace Legend.Game
{
    public class UI_ZX_Quit : UILayer
    {
        //换桌
        public void ChangeTable()
        {
            // The flag is set before the request is sent, so it is already in place by the time
            // any reply arrives.
            ZXGameManager.mIsChangeTable = true;
            UI_ZX_Battle.ui.SetAutoFire(false);
            UI_ZX_Battle.ui.SetAutoLock(false);

            NetClient.Send<CS_UserSitDown>(NetCmdType.SUB_GR_USER_SITDOWN, new CS_UserSitDown() { TableID = ushort.MaxValue, ChairID = ushort.MaxValue, Password = string.Empty });

            Close();
        }


        public override void OnButtonClick(GameObject obj)
        {
            switch (obj.name)
            {
                case "btn_change_table":
                    {
                        ChangeTable();
                    }
                    break;
                case "btn_back_hall":
                    {
                        ZXGameManager.mIsReady = false;          
                        UI_ZX_Battle.ui.SetAutoFire(false);
                        UI_ZX_Battle.ui.SetAutoLock(false);

                        NetClient.Send<CS_UserStandUp>(NetCmdType.SUB_GR_USER_STANDUP, new CS_UserStandUp()
                        {
                            ForceLeave = 1,
                            TableID = RoleManager.Self.TableID,
                            ChairID = RoleManager.Self.ChairSeat
                        });
                    }
                    break;
                // Only closes the panel and sends nothing.
                case "btn_to_game":
                    Close();
                    break;
            }
        }
    }

}
