using System.Collections.Generic;
using UnityEngine;

namespace ZaldeVex
{
    /// <summary>
    /// Reuses objects made from prefabs under Resources: Pool hands out a pushed object of that
    /// path, or a new copy of the prefab; Push hides an object until the next Pool of its path.
    /// </summary>
    public class GameObjPool : MonoSingleton<GameObjPool>
    {
        private Dictionary<string, List<GameObject>> mDicFree = new Dictionary<string, List<GameObject>>();
        private Dictionary<GameObject, string> mDicPath = new Dictionary<GameObject, string>();

        public GameObject Pool(string path, Transform parent)
        {
            GameObject go = null;
            List<GameObject> free;
            if (mDicFree.TryGetValue(path, out free) && free.Count > 0)
            {
                go = free[free.Count - 1];
                free.RemoveAt(free.Count - 1);
            }

            if (go == null)
            {
                go = Instantiate(Resources.Load<GameObject>(path), parent);
                mDicPath[go] = path;
            }
            else
            {
                go.transform.SetParent(parent, false);
                go.SetActive(true);
            }
            return go;
        }

        public GameObject Pool(string path, Vector3 position, Transform parent)
        {
            GameObject go = Pool(path, parent);
            go.transform.position = position;
            return go;
        }

        public void Push(GameObject go)
        {
            go.SetActive(false);
            string path;
            if (!mDicPath.TryGetValue(go, out path))
            {
                return;
            }
            List<GameObject> free;
            if (!mDicFree.TryGetValue(path, out free))
            {
                free = new List<GameObject>();
                mDicFree.Add(path, free);
            }
            free.Add(go);
        }
    }
}
