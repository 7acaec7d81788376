using UnityEngine;

namespace ZaldeVex
{
    /// <summary>
    /// Assets that ship in asset bundles; they are read from Resources under the same path.
    /// </summary>
    public class BundleMgr : MonoSingleton<BundleMgr>
    {
        /// <summary>
        /// A copy of the asset at path, placed under parent.
        /// </summary>
        public T LoadBundleAsset<T>(string path, Transform parent) where T : Object
        {
            return Instantiate(Resources.Load<T>(path), parent);
        }
    }
}
