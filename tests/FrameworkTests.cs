/*
 * The layer lifecycle that every screen rests on, and the dispatch of packets by value.
 */
using System.Collections.Generic;
using System.Text;
using Legend.Game;
using Xunit;

namespace Legend.Tests
{
    /// <summary>
    /// Drives layers and the packet dispatcher directly, without a server. The first test enters,
    /// exits and re-enters the countdown and atlas layers and checks that each one closes on its
    /// trigger. The second registers handlers on two command names and records how often, and in
    /// what order, dispatch runs them.
    /// </summary>
    public class FrameworkTests
    {
        [Fact]
        public void LayerBindsNodesRoutesClicksExitsAndReloads()
        {
            Harness.Reset();
            UI_ZX_XiuYuQi countdown = UI.EnterUI<UI_ZX_XiuYuQi>(GameEnum.FishZX);
            // Entering a layer that is already open gives back the same instance.
            Assert.Same(countdown, UI.EnterUI<UI_ZX_XiuYuQi>(GameEnum.FishZX));
            countdown.InitData(12.7f);
            // 12.7 seconds shows as 12, so the label drops the fraction rather than rounding.
            Assert.Equal("12", countdown.mLbNum.text);

            ZXGameManager.mSceneRemTime = 5;
            UI.ExitUI<UI_ZX_XiuYuQi>();
            // The reference compares equal to null once the layer's object is destroyed, which is
            // how these tests tell that a layer has closed.
            Assert.True(countdown == null);
            // Exiting the countdown also zeroes the rest time that was set just before.
            Assert.Equal(0, ZXGameManager.mSceneRemTime);

            // Loaded again, or exited and entered again while it stays loaded, OnEnter registers its
            // commands again, so a trace closes it.
            UI_ZX_XiuYuQi again = UI.EnterUI<UI_ZX_XiuYuQi>(GameEnum.FishZX);
            again.OnExit();
            again.OnEnter();
            again.InitData(10);
            NetEventManager.Dispatch(new NetCmdPack(NetCmdType.SUB_S_FISH_TRACE_ZXBY, Encoding.UTF8.GetBytes("{}")));
            Assert.True(again == null);

            UI_ZX_TuJian tujian = UI.EnterUI<UI_ZX_TuJian>(GameEnum.FishZX);
            Harness.Click(tujian, "bg");
            Assert.True(tujian == null);
        }

        [Fact]
        public void DispatchRunsEveryHandlerOfTheValueOnceAndSurvivesUnregistering()
        {
            List<string> ran = new List<string>();
            System.Action<NetCmdType, NetCmdPack> second = (type, pack) => ran.Add("second");
            System.Action<NetCmdType, NetCmdPack> first = (type, pack) =>
            {
                ran.Add("first");
                NetEventManager.UnRegisterEvent(NetCmdType.SUB_S_APPLY_BANKER_FQZS, second);
            };
            NetEventManager.RegisterEvent(NetCmdType.SUB_S_RADIATION_ZXBY, first);
            NetEventManager.RegisterEvent(NetCmdType.SUB_S_RADIATION_ZXBY, first);
            NetEventManager.RegisterEvent(NetCmdType.SUB_S_APPLY_BANKER_FQZS, second);

            NetCmdPack pack = new NetCmdPack(NetCmdType.SUB_S_RADIATION_ZXBY, Encoding.UTF8.GetBytes("{}"));
            NetEventManager.Dispatch(pack);
            NetEventManager.Dispatch(pack);
            NetEventManager.UnRegisterEvent(NetCmdType.SUB_S_RADIATION_ZXBY, first);

            // This list holds only if the two command names share one value. On the first
            // dispatch, first runs once despite its two registrations, then second runs even
            // though first has just unregistered it, so removal does not cut a run in progress. On
            // the second dispatch only first is left.
            Assert.Equal(new[] { "first", "second", "first" }, ran);
        }
    }
}
