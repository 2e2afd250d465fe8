/*
 * One chair of the battle screen: the player sitting there, or null while it is empty, and the
 * player's name on its label.
 */
using UnityEngine;

namespace Legend.Game
{
    public class Item_ZX_Battle : MonoBehaviour
    {
        public tagUserInfo mRoleInfo;

        public void SetRoleInfo(tagUserInfo role)
        {
            mRoleInfo = role;
            GetComponent<UILabel>().text = role == null ? "" : role.NickName;
        }
    }
}
