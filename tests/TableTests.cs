/*
 * Sitting at a table through the stand-in room server: the battle screen, the settings, quit,
 * service and guide panels, and the seat rules they rest on.
 */
using System.Linq;
using System.Text;
using System.Text.Json;
using Legend.Game;
using UnityEngine;
using Xunit;

namespace Legend.Tests
{
    public class TableTests
    {
        /// <summary>
        /// One nickname per seat item, with null for an empty seat, so a seat layout compares as a
        /// single array.
        /// </summary>
        private static string[] Names(UI_ZX_Battle battle)
        {
            return battle.mItems.Select(item => item.mRoleInfo == null ? null : item.mRoleInfo.NickName).ToArray();
        }

        [Fact]
        public void BattleSeatsThePlayerAmongTheTablesPlayers()
        {
            using (Harness game = new Harness())
            {
                UI_ZX_Battle battle = game.EnterBattle();
                Harness.RunUntil(() => battle.mItems[3].mRoleInfo != null);
                Assert.Equal(new[] { "渔夫小张", "海风", null, "浪花", null, null }, Names(battle));
                Assert.Equal("海风", battle.mItems[1].GetComponent<UILabel>().text);
                Assert.Equal(0, RoleManager.Self.TableID);

                Harness.Click(battle, "btn_auto_fire");
                Harness.Click(battle, "btn_auto_lock");
                Assert.Equal("auto_fire_on", Harness.Node<UISprite>(battle, "btn_auto_fire").spriteName);
                Assert.Equal("auto_lock_on", Harness.Node<UISprite>(battle, "btn_auto_lock").spriteName);
            }
        }

        [Fact]
        public void SettingsSlidersAndVibrationAreKept()
        {
            using (Harness game = new Harness())
            {
                UI_ZX_Battle battle = game.EnterBattle();
                Harness.Click(battle, "btn_setting");
                UI_ZX_Setting setting = Harness.Find<UI_ZX_Setting>();
                setting.mSliderMusic.value = 0.4f;
                setting.mSliderSound.value = 0.5f;
                // Moving a slider sets the matching volume at once, with no confirm click.
                Assert.Equal(0.4f, AudioManager.MusicVolume);
                Assert.Equal(0.5f, AudioManager.AudioVolume);

                bool shake = GameConfig.OP_Shake;
                Harness.Click(setting, shake ? "btn_shake_on" : "btn_shake_off");
                Assert.Equal(!shake, GameConfig.OP_Shake);
                // Putting the old value back in memory and then reloading proves that the click
                // saved the toggled value rather than only setting it.
                GameConfig.OP_Shake = shake;
                GameConfig.LoadData();
                Assert.Equal(!shake, GameConfig.OP_Shake);

                Harness.Click(setting, "btn_yes");
                Assert.True(setting == null);
                // Volumes go back to 1 because the lobby test expects bgm_dating to play at volume
                // 1.
                AudioManager.MusicVolume = 1;
                AudioManager.AudioVolume = 1;
            }
        }

        [Fact]
        public void VipCannonNeedsMemberOrderAndFollowsTheEcho()
        {
            using (Harness game = new Harness())
            {
                UI_ZX_Battle battle = game.EnterBattle();
                Harness.Click(battle, "btn_setting");
                UI_ZX_Setting setting = Harness.Find<UI_ZX_Setting>();
                Harness.Click(setting, "btn_vip_off");
                // The player has no member order yet, so switching the VIP cannon on only shows
                // this message.
                Assert.Equal("需要蓝钻以上会员开启", Harness.Find<SystemMessageMgr>().GetComponentsInChildren<UILabel>().Single().text);

                game.mServer.Command("effect 1");
                Harness.RunUntil(() => RoleManager.Self.MemberOrder == 1);
                Harness.Click(setting, "btn_vip_off");
                Harness.RunUntil(() => ZXRoleManager.mRoles[0].IsVipCannon);
                Assert.Single(game.Output.Split('\n'), line => line.StartsWith("recv SUB_C_CLIENT_CFG_ZXBY"));

                Harness.Click(setting, "btn_close");
                Harness.Click(battle, "btn_setting");
                setting = Harness.Find<UI_ZX_Setting>();
                Assert.NotNull(Harness.Node<Transform>(setting, "btn_vip_on"));
                Assert.Null(Harness.Node<Transform>(setting, "btn_vip_off"));

                Harness.Click(setting, "btn_vip_on");
                Harness.RunUntil(() => !ZXRoleManager.mRoles[0].IsVipCannon);
                // cfg_type 1 with cfg 0 is the request that switches the cannon off.
                Assert.Contains("recv SUB_C_CLIENT_CFG_ZXBY {\"cfg_type\":1,\"cfg\":0}", game.Output);
            }
        }

        [Fact]
        public void ChairButtonsShowEmptyChairsAndMoveThePlayerThere()
        {
            using (Harness game = new Harness())
            {
                UI_ZX_Battle battle = game.EnterBattle();
                Harness.RunUntil(() => battle.mItems[3].mRoleInfo != null);
                battle.SetAutoFire(true);
                Harness.Click(battle, "btn_setting");
                UI_ZX_Setting setting = Harness.Find<UI_ZX_Setting>();
                // Buttons show only for empty chairs: chair 0 is the player's and 1 and 3 are
                // taken, so 2, 4 and 5 show.
                Assert.Equal(new[] { false, false, true, false, true, true }, setting.mBtnChanges.Select(b => b.activeSelf));

                Harness.Click(setting, "btn_change_2");
                Assert.True(setting == null);
                // Clicking a chair button turns auto fire off.
                Assert.Equal("auto_fire_off", Harness.Node<UISprite>(battle, "btn_auto_fire").spriteName);
                Harness.RunUntil(() => RoleManager.Self.ChairSeat == 2 && battle.mItems[3].mRoleInfo != null);
                Assert.Equal(new[] { null, "海风", "渔夫小张", "浪花", null, null }, Names(battle));
                Assert.False(ZXGameManager.mIsChangeTable);
            }
        }

        [Fact]
        public void ChangeTableClearsTheOldTablesSeats()
        {
            using (Harness game = new Harness())
            {
                UI_ZX_Battle battle = game.EnterBattle();
                Harness.RunUntil(() => battle.mItems[3].mRoleInfo != null);
                Harness.Click(battle, "btn_quit");
                UI_ZX_Quit quit = Harness.Find<UI_ZX_Quit>();
                // Change table asks for any seat again. SitDown skips the player's table 0, so the
                // player lands at table 1 on its lowest free chair, 1 here, beside the one player
                // already there.
                Harness.Click(quit, "btn_change_table");
                Assert.True(quit == null);
                Harness.RunUntil(() => RoleManager.Self.TableID == 1 && battle.mItems[0].mRoleInfo != null);
                Assert.Equal(new[] { "渔童", "渔夫小张", null, null, null, null }, Names(battle));
            }
        }

        [Fact]
        public void ServiceAndGuidePanelsOpenFromSettingsAndClose()
        {
            using (Harness game = new Harness())
            {
                UI_ZX_Battle battle = game.EnterBattle();
                Harness.Click(battle, "btn_setting");
                UI_ZX_Setting setting = Harness.Find<UI_ZX_Setting>();
                Harness.Click(setting, "btn_kefu");
                UI_ZX_KeFu kefu = Harness.Find<UI_ZX_KeFu>();
                Harness.Click(kefu, "btn_close");
                Assert.True(kefu == null);
                Harness.Click(setting, "btn_tujian");
                UI_ZX_TuJian tujian = Harness.Find<UI_ZX_TuJian>();
                Harness.Click(tujian, "bg");
                Assert.True(tujian == null);
                Harness.Click(setting, "bg");
                Assert.True(setting == null);
            }
        }

        [Fact]
        public void BackToHallStandsUpAndReopensTheLobby()
        {
            using (Harness game = new Harness())
            {
                UI_ZX_Battle battle = game.EnterBattle();
                Harness.Click(battle, "btn_quit");
                // btn_to_game closes only the quit panel and leaves the battle open.
                Harness.Click(Harness.Find<UI_ZX_Quit>(), "btn_to_game");
                Assert.Null(Harness.Find<UI_ZX_Quit>());

                Harness.Click(battle, "btn_quit");
                Harness.Click(Harness.Find<UI_ZX_Quit>(), "btn_back_hall");
                Harness.RunUntil(() => Harness.Find<UI_ZX_Main>() != null);
                Assert.Contains("recv SUB_GR_USER_STANDUP {\"ForceLeave\":1,\"TableID\":0,\"ChairID\":0}", game.Output);
                Assert.True(battle == null);
                Assert.Null(Harness.Find<UI_ZX_Quit>());
            }
        }

        [Fact]
        public void StandingWhileReadyStaysAtTheTable()
        {
            using (Harness game = new Harness())
            {
                UI_ZX_Battle battle = game.EnterBattle();
                // A status for the player with only GameID set is dispatched straight to the
                // handlers; while the player is ready, the battle stays open.
                tagUserInfo standing = new tagUserInfo() { GameID = RoleManager.Self.GameID };
                NetEventManager.Dispatch(new NetCmdPack(NetCmdType.SUB_GR_USER_STATUS, JsonSerializer.SerializeToUtf8Bytes(standing, Tools.mJsonOptions)));
                Assert.False(battle == null);
            }
        }
    }
}
