/*
 * Keeps a static Instance pointing at the most recently awakened GameManager, and clears it when
 * that component is disabled or the application quits.
 */
using UnityEngine;

namespace Lockstep
{
    public class GameManager: MonoBehaviour
    {
        private bool Quited = false;
        void Awake()
        {
            Instance = this;
        }

        void OnDisable()
        {
            Instance = null;
            if(Quited)
                return;
        }
        
        void OnApplicationQuit()
        {
            Instance = null;
            Quited = true;
        }
        public static GameManager Instance { get; private set; }
    }
}
