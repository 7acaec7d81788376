using System;
using Cfg.Battle;
using UnityEngine;

namespace Lockstep
{
    /// <summary>
    /// A unit's animator: announces the states and impulses it plays to listeners such as
    /// LSParticler.
    /// </summary>
    public class LSAnimatorBase : MonoBehaviour
    {
        public event Action<AnimState> OnStatePlay;
        public event Action<AnimImpulse, int> OnImpulsePlay;
    }
}
