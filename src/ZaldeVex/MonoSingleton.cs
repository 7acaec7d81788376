using UnityEngine;

namespace ZaldeVex
{
    /// <summary>
    /// One component of type T for the whole game: the one already in the scene, or a new object
    /// holding one when there is none (or the earlier one was destroyed).
    /// </summary>
    public class MonoSingleton<T> : MonoBehaviour where T : MonoBehaviour
    {
        private static T mInstance;

        public static T instance
        {
            get
            {
                if (mInstance == null)
                {
                    mInstance = FindObjectOfType<T>();
                    if (mInstance == null)
                        mInstance = new GameObject(typeof(T).Name).AddComponent<T>();
                }
                return mInstance;
            }
        }
    }
}
