/*
 * The rest countdown and the fish 20 overlay at a table, through the stand-in room server.
 */
using System.Linq;
using Legend.Game;
using Spine.Unity;
using Xunit;

namespace Legend.Tests
{
    public class OverlayTests
    {
        [Fact]
        public void RestTimeCountsDownInWholeSecondsAndCloses()
        {
            using (Harness game = new Harness(data => data.RestSeconds = 250))
            {
                game.EnterBattle();
                UI_ZX_XiuYuQi countdown = Harness.Find<UI_ZX_XiuYuQi>();
                Assert.Equal(250, ZXGameManager.mSceneRemTime);
                // The label starts 50 below the scene's rest time, 200 for 250, and drops by one
                // each whole second.
                Assert.Equal("200", countdown.mLbNum.text);
                Harness.Run(1);
                Assert.Equal("199", countdown.mLbNum.text);
                // After the first second, 199.5 more seconds bring the total to 200.5, past the
                // 200 shown at the start, so the layer has closed and zeroed the rest time.
                Harness.Run(199.5f);
                Assert.True(countdown == null);
                Assert.Equal(0, ZXGameManager.mSceneRemTime);
            }
        }

        [Fact]
        public void TraceClosesTheCountdownAndOtherKindsOrNoRestShowNothing()
        {
            using (Harness game = new Harness())
            {
                game.EnterBattle();
                game.mServer.Command("catch 5 3 1000");
                game.mServer.Command("trace");
                Harness.RunUntil(() => Harness.Find<UI_ZX_XiuYuQi>() == null);
                // A catch of kind 5 opened no overlay, unlike kind 20 below.
                Assert.Null(Harness.Find<UI_ZX_Zhezhao>());
            }
            using (Harness game = new Harness(data => data.RestSeconds = 0))
            {
                Harness.Click(game.mLobby, "startgame");
                Harness.RunUntil(() => UI_ZX_Battle.ui != null && UI_ZX_Battle.ui.mItems[3].mRoleInfo != null);
                Harness.RunUntil(() => ZXGameManager.mSceneRemTime == 0);
                // 0.1 s is four frames of 1/32 s, 0.125 s, which gives any countdown time to
                // appear.
                Harness.Run(0.1f);
                Assert.Null(Harness.Find<UI_ZX_XiuYuQi>());
            }
        }

        [Fact]
        public void Fish20CatchPlaysBothStagesAndExits()
        {
            using (Harness game = new Harness())
            {
                game.EnterBattle();
                game.mServer.Command("catch 20 3 1000");
                game.mServer.Command("catch 20 3 1000");
                // Each catch plays fish21_1, so the split gives three parts once both catches have
                // arrived.
                Harness.RunUntil(() => game.Output.Split("play fish21_1").Length == 3);
                UI_ZX_Zhezhao overlay = UI_ZX_Zhezhao.ui;
                Assert.True(overlay.m_zxbg.activeSelf);
                Assert.Equal("animation", Harness.Node<SkeletonAnimation>(overlay, "Ain_zhangxian").state.Current.Animation);
                Assert.Contains("play fish21_1", game.Output);

                Harness.Run(1);
                // One second in, the rolling gold amount lies between 1 and 999, short of the 1000
                // caught.
                long shown = long.Parse(overlay.m_zx_lb_gold.text);
                Assert.InRange(shown, 1, 999);
                Assert.True(overlay.m_zx_lb_gold.gameObject.activeSelf);

                // Together with the second already run, this makes one full animation Duration,
                // which ends the first stage.
                Harness.Run(Spine.AnimationState.Duration - 1);
                Assert.False(overlay.m_zx_lb_gold.gameObject.activeSelf);
                Assert.False(overlay.m_zxbg.activeSelf);
                Assert.True(overlay.m_bg.activeSelf);
                // Clip 4 belongs to seat 3, the chair in the catch command, matching the seat
                // table in the last test.
                Assert.Equal("4", Harness.Node<SkeletonAnimation>(overlay, "Ain_zhangxian2").state.Current.Animation);
                Assert.Contains("play fish21_2", game.Output);

                Harness.Run(Spine.AnimationState.Duration);
                Assert.True(overlay == null);
                Assert.Null(UI_ZX_Zhezhao.ui);
                // The second catch replaced the first one's completion handler instead of adding one.
                Assert.Single(game.Output.Split('\n'), line => line.Contains("play fish21_2"));
            }
        }

        [Fact]
        public void EachSeatPlaysItsClip()
        {
            Harness.Reset();
            // clips[seat] is the clip the second-stage node must play for that seat after one
            // animation Duration.
            string[] clips = { "6", "5", "1", "4", "3", "2" };
            for (ushort seat = 0; seat < 6; seat++)
            {
                UI_ZX_Zhezhao overlay = UI.EnterUI<UI_ZX_Zhezhao>(GameEnum.FishZX);
                overlay.PlayAnimationEx(20, seat, 0);
                Harness.Run(Spine.AnimationState.Duration);
                Assert.Equal(clips[seat], Harness.Node<SkeletonAnimation>(overlay, "Ain_zhangxian2").state.Current.Animation);
                UI.ExitUI<UI_ZX_Zhezhao>();
            }
        }
    }
}
