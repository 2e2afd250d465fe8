/*
 * The customer service panel that settings opens; like UI_ZX_TuJian, it has no data and closes on
 * btn_close or a tap on the background.
 */
namespace Legend.Game
{
    public class UI_ZX_KeFu : UI_ZX_TuJian
    {
    }
}
