/*
 * Base of every screen and panel. UI calls OnNodeAsset for each node of the layer's prefab and
 * OnButtonClick for clicks on its nodes with a collider, then OnNodeLoad and OnEnter as it opens,
 * and OnExit as it closes.
 */
using UnityEngine;

namespace Legend.Game
{
    public class UILayer : MonoBehaviour
    {
        public virtual void OnNodeLoad()
        {
        }

        public virtual void OnEnter()
        {
        }

        public virtual void OnExit()
        {
        }

        public virtual void OnButtonClick(GameObject obj)
        {
        }

        public virtual void OnNodeAsset(string name, Transform tf)
        {
        }

        public void Close()
        {
            UI.ExitUI(this);
        }

        /// <summary>
        /// Clones the template under the parent, shows the clone and returns its T.
        /// </summary>
        public T AddItem<T>(GameObject template, Transform parent) where T : Component
        {
            GameObject item = Instantiate(template);
            item.transform.parent = parent;
            item.SetActive(true);
            return item.GetComponent<T>();
        }
    }
}
