/*
 * The start and the ZX lobby, through the stand-in hall server: the rooms it lists, the player it
 * shows, the server's pushes, and its buttons.
 */
using System.Linq;
using Legend.Game;
using Spine.Unity;
using UnityEngine;
using Xunit;

namespace Legend.Tests
{
    public class LobbyTests
    {
        [Fact]
        public void StartLogsOnAndShowsTheRoomsAndThePlayer()
        {
            using (Harness game = new Harness())
            {
                UI_ZX_Main lobby = game.mLobby;
                Assert.Contains("recv SUB_GP_LOGON_ACCOUNTS {\"Accounts\":\"zx001\",\"Password\":\"123456\"}", game.Output);
                // Only kind 888, by SortID and then ServerID: (1, 3), (1, 9), (2, 5).
                Assert.Equal(new[] { "战象捕鱼 初级场", "战象捕鱼 中级场", "战象捕鱼 高级场" }, lobby.mItemList.Select(i => i.GetComponent<UILabel>().text));
                Assert.Equal(new ushort[] { 3, 9, 5 }, lobby.mServerList.Select(s => s.ServerID));
                Assert.Equal("渔夫小张", lobby.mLbName.text);
                Assert.Equal("ID:1001", lobby.mLbID.text);
                Assert.Equal("50000", lobby.mLbGold.text);
                // Shells show with two decimals, as in the push test below, where 54321 becomes
                // 543.21.
                Assert.Equal("123.45", lobby.mLbBeiKe.text);
                Assert.False(lobby.mSprVIP.gameObject.activeSelf);
                Assert.True(lobby.mSpine.gameObject.activeSelf);

                // Background music waits for the opening Spine animation. Nothing plays before Run
                // covers one animation Duration; then the music plays at full volume, the Spine
                // node is hidden and the background panel drops to sorting order -1.
                Assert.DoesNotContain("play bgm_dating", game.Output);
                Harness.Run(Spine.AnimationState.Duration);
                Assert.Contains("play bgm_dating volume 1 loop", game.Output);
                Assert.False(lobby.mSpine.gameObject.activeSelf);
                Assert.Equal(-1, lobby.mBgPanel.sortingOrder);
                Harness.RunUntil(() => lobby.mTexturePlayer.mainTexture.name == "head_1001");
            }
        }

        [Fact]
        public void ServerPushesRefreshTheLobby()
        {
            using (Harness game = new Harness())
            {
                UI_ZX_Main lobby = game.mLobby;
                game.mServer.Command("effect 2");
                Harness.RunUntil(() => lobby.mSprVIP.gameObject.activeSelf);
                Assert.Equal("vip_2", lobby.mSprVIP.spriteName);

                game.mServer.Command("face 3");
                Harness.RunUntil(() => lobby.mTexturePlayer.mainTexture != null && lobby.mTexturePlayer.mainTexture.name == "face_3");

                game.mServer.Command("score 777 54321");
                Harness.RunUntil(() => lobby.mLbGold.text == "777");
                Assert.Equal("543.21", lobby.mLbBeiKe.text);
            }
        }

        [Fact]
        public void StartGameEntersTheQuickIndexRoom()
        {
            using (Harness game = new Harness())
            {
                // EnterBattle clicks startgame and waits for both the battle layer and the rest
                // countdown.
                game.EnterBattle();
                Assert.True(game.mLobby == null);
                // 65535 for table and chair asks for any seat: SitDown takes the first table,
                // other than the player's own (set to 65535 at logon), that has a free chair, and
                // its lowest free chair.
                Assert.Contains("recv SUB_GR_USER_SITDOWN {\"TableID\":65535,\"ChairID\":65535,\"Password\":\"\"}", game.Output);
                Assert.Contains("play click", game.Output);
                Assert.True(ZXGameManager.mIsReady);
            }
        }

        [Fact]
        public void StartGameWithoutRoomsShowsAMessageForTwoSeconds()
        {
            // With every kind 888 server removed, the lobby lists no rooms.
            using (Harness game = new Harness(data => data.Servers.RemoveAll(s => s.KindID == 888)))
            {
                Assert.Empty(game.mLobby.mItemList);
                Harness.Click(game.mLobby, "startgame");
                UILabel message = Harness.Find<SystemMessageMgr>().GetComponentsInChildren<UILabel>().Single();
                Assert.Equal("服务器暂未开启，敬请期待", message.text);
                // Run covers whole frames of 1/32 s. 1.9 s gives 61 frames, 1.90625 s, still under
                // two seconds; 0.2 s adds 7 frames, which makes 2.125 s, past it.
                Harness.Run(1.9f);
                Assert.True(message.gameObject.activeSelf);
                Harness.Run(0.2f);
                Assert.False(message.gameObject.activeSelf);
                Assert.False(game.mLobby == null);
            }
        }

        [Fact]
        public void BackClosesTheLobby()
        {
            using (Harness game = new Harness())
            {
                Harness.Click(game.mLobby, "btn_back");
                Assert.True(game.mLobby == null);
                Assert.Empty(Object.FindObjectsOfType<UILayer>());
            }
        }

        [Fact]
        public void MoveToSpringsTheRoomListUp()
        {
            using (Harness game = new Harness())
            {
                Transform list = Harness.Node<UIScrollView>(game.mLobby, "ItemScrollView").transform;
                game.mLobby.mY = 50;
                game.mLobby.strength = 8;
                // With target 50 and strength 8, one 0.05 s frame moves the list only partway, and
                // three seconds settle it exactly on 50.
                game.mLobby.MoveTo();
                EngineLoop.Frame(0.05f);
                Assert.InRange(list.localPosition.y, 1f, 49f);
                Harness.Run(3);
                Assert.Equal(50f, list.localPosition.y);
            }
        }
    }
}
