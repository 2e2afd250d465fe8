/*
 * One row of the ZX lobby's room list, showing the room's name.
 */
using UnityEngine;

namespace Legend.Game
{
    public class Item_ZX_Main : MonoBehaviour
    {
        public void InitData(int index, tagGameServer server)
        {
            GetComponent<UILabel>().text = server.ServerName;
        }
    }
}
