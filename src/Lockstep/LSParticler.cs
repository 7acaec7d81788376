/*
 * Hooks a component into the state-play and impulse-play events of the LSAnimatorBase on the same
 * GameObject, with empty handlers. It also defines LockstepAttribute, a property marker whose
 * DoReset flag says whether the member is reset when the lockstep system resets.
 */
using Cfg.Battle;
using UnityEngine;

namespace Lockstep
{
//粒子管理
public class LSParticler : MonoBehaviour
    {
        LSAnimatorBase animator;
        
        void Awake()
        {
            // Requires an LSAnimatorBase on this GameObject; without one, GetComponent gives null
            // and the two subscriptions below throw.
            animator = GetComponent<LSAnimatorBase>();
            animator.OnStatePlay += HandleOnStatePlay;
            animator.OnImpulsePlay += HandleOnImpulsePlay;
        }

        void HandleOnImpulsePlay(AnimImpulse obj, int rate)
        {
           
        }

        void HandleOnStatePlay(AnimState obj)
        {
         
        }
    }

    /// <summary>
    /// Lockstep系统用的特性标记。
    /// `DoReset`指示了是否需要在系统重置时重置该成员
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Property)]
    public sealed class LockstepAttribute : System.Attribute
    {
        public LockstepAttribute()
        {
            // The parameterless form marks the property as not reset.
            DoReset = false;
        }
        /// <summary>
        /// 创建该特性的实例。
        /// </summary>
        /// <param name="doReset">该成员是否需要重置</param>
        public LockstepAttribute(bool doReset)
        {
            this.DoReset = doReset;
        }
        public bool DoReset { get; private set; }
    }
}
