/*
 * Opens and closes the layers. EnterUI returns the open layer of that type, or loads its prefab
 * from Resources/<game>/UI, binds every node through OnNodeAsset, routes the clicks of each node
 * with a collider to OnButtonClick, then runs OnNodeLoad and OnEnter. ExitUI runs OnExit and
 * destroys the layer, so loading it again runs OnNodeLoad again.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Legend.Game
{
    public static class UI
    {
        /// <summary>
        /// How long a panel's open animation lasts, in seconds.
        /// </summary>
        public const float AnimTime = 0.3f;

        private static readonly List<UILayer> mLayers = new List<UILayer>();

        public static T EnterUI<T>(GameEnum game) where T : UILayer
        {
            T layer = (T)mLayers.Find(l => l.GetType() == typeof(T));
            if (layer != null)
            {
                return layer;
            }
            GameObject go = Object.Instantiate(Resources.Load<GameObject>(string.Format("{0}/UI/{1}", game, typeof(T).Name)));
            go.name = typeof(T).Name;
            layer = go.AddComponent<T>();
            mLayers.Add(layer);
            BindNode(layer, go.transform);
            layer.OnNodeLoad();
            layer.OnEnter();
            return layer;
        }

        public static void ExitUI<T>() where T : UILayer
        {
            UILayer layer = mLayers.Find(l => l.GetType() == typeof(T));
            if (layer != null)
            {
                ExitUI(layer);
            }
        }

        public static void ExitUI(UILayer layer)
        {
            if (mLayers.Remove(layer))
            {
                layer.OnExit();
                Object.Destroy(layer.gameObject);
            }
        }

        /// <summary>
        /// Exits every open layer, the newest first.
        /// </summary>
        public static void ExitAll()
        {
            while (mLayers.Count > 0)
            {
                ExitUI(mLayers[mLayers.Count - 1]);
            }
        }

        private static void BindNode(UILayer layer, Transform tf)
        {
            layer.OnNodeAsset(tf.gameObject.name, tf);
            if (tf.GetComponent<Collider>() != null)
            {
                UIEventListener.Get(tf.gameObject).onClick = layer.OnButtonClick;
            }
            foreach (Transform child in tf)
            {
                BindNode(layer, child);
            }
        }
    }
}
