/*
 * The table screen: one item per chair showing its player, the auto fire and auto lock switches,
 * and the buttons that open the settings and quit panels. The static ui points to the open
 * instance.
 */
using UnityEngine;

namespace Legend.Game
{
    public class UI_ZX_Battle : UILayer
    {
        /// <summary>
        /// Set in OnNodeLoad. It is cleared in OnExit only while it still points to this instance,
        /// so when an older instance exits, a newer one that has since taken the slot stays in
        /// place.
        /// </summary>
        public static UI_ZX_Battle ui;

        /// <summary>
        /// Indexed by chair, 0 to 5. A slot is filled only when OnNodeAsset sees the matching item
        /// node, so any slot without one stays null.
        /// </summary>
        public Item_ZX_Battle[] mItems = new Item_ZX_Battle[6];

        private UISprite mSprAutoFire;
        private UISprite mSprAutoLock;
        /// <summary>
        /// Each flag matches the sprite beside it because both change only through SetAutoFire or
        /// SetAutoLock, so a click can flip the flag and redraw the sprite together.
        /// </summary>
        private bool mIsAutoFire;
        private bool mIsAutoLock;

        /// <summary>
        /// This needs mSprAutoFire to have been taken from the btn_auto_fire node in OnNodeAsset,
        /// or setting spriteName fails on a null field.
        /// </summary>
        public void SetAutoFire(bool open)
        {
            mIsAutoFire = open;
            mSprAutoFire.spriteName = open ? "auto_fire_on" : "auto_fire_off";
        }

        public void SetAutoLock(bool open)
        {
            mIsAutoLock = open;
            mSprAutoLock.spriteName = open ? "auto_lock_on" : "auto_lock_off";
        }

        public override void OnNodeLoad()
        {
            ui = this;
        }

        public override void OnEnter()
        {
            // Every entry starts with both switches off, whatever they were when the screen was
            // last left.
            SetAutoFire(false);
            SetAutoLock(false);
        }

        public override void OnExit()
        {
            if (ui == this)
            {
                ui = null;
            }
        }

        public override void OnButtonClick(GameObject obj)
        {
            switch (obj.name)
            {
                case "btn_setting":
                    // InitData is called on the instance that EnterUI returns, right after the
                    // settings panel opens.
                    UI.EnterUI<UI_ZX_Setting>(GameEnum.FishZX).InitData();
                    break;
                case "btn_quit":
                    UI.EnterUI<UI_ZX_Quit>(GameEnum.FishZX);
                    break;
                // These two buttons only flip the switch. Nothing else is sent or stored here.
                case "btn_auto_fire":
                    SetAutoFire(!mIsAutoFire);
                    break;
                case "btn_auto_lock":
                    SetAutoLock(!mIsAutoLock);
                    break;
            }
        }

        public override void OnNodeAsset(string name, Transform tf)
        {
            switch (name)
            {
                // The button node also carries the sprite that shows the switch state, so one node
                // serves both clicks and drawing.
                case "btn_auto_fire":
                    mSprAutoFire = tf.GetComponent<UISprite>();
                    break;
                case "btn_auto_lock":
                    mSprAutoLock = tf.GetComponent<UISprite>();
                    break;
                default:
                    // item_0 to item_5, one per chair
                    if (name.StartsWith("item_"))
                    {
                        // Everything after the five characters of the prefix is parsed as the
                        // chair index, for example "item_3" gives "3" and fills mItems[3].
                        mItems[int.Parse(name.Substring(5))] = tf.GetComponent<Item_ZX_Battle>();
                    }
                    break;
            }
        }
    }
}
