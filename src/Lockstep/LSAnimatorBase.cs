using System;
using Cfg.Battle;
using UnityEngine;

namespace Lockstep
{
    /// <summary>
    /// Plays a unit's animations: a looping state and one-shot impulses, announced to listeners such
    /// as LSParticler.
    /// </summary>
    public class LSAnimatorBase : MonoBehaviour
    {
        public event Action<AnimState> OnStatePlay;
        public event Action<AnimImpulse, int> OnImpulsePlay;

        public AnimState CurrentState { get; private set; }

        /// <summary>
        /// Plays state unless it is already playing.
        /// </summary>
        public void SetState(AnimState state)
        {
            if (state == CurrentState)
                return;
            CurrentState = state;
            if (OnStatePlay != null)
                OnStatePlay(state);
        }

        /// <summary>
        /// Plays impulse once, rate being its speed in percent.
        /// </summary>
        public void ApplyImpulse(AnimImpulse impulse, int rate = 100)
        {
            if (OnImpulsePlay != null)
                OnImpulsePlay(impulse, rate);
        }
    }
}
