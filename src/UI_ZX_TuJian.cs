/*
 * A panel with no data or bindings; btn_close or a tap on the background closes it, and its other
 * lifecycle hooks do nothing.
 */
using UnityEngine;

namespace Legend.Game
{
    public class UI_ZX_TuJian : UILayer
    {
        public override void OnNodeLoad()
        {

        }

        public override void OnEnter()
        {
          
        }

        public override void OnExit()
        {

        }

        public override void OnButtonClick(GameObject obj)
        {
            switch (obj.name)
            {
                case "btn_close":
                case "bg":
                    Close();
                    break;

            }
        }

        public override void OnNodeAsset(string name, Transform tf)
        {
      
        }
    }

}
