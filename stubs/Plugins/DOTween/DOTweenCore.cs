// Replaces DOTween's inner namespaces (DG.Tweening.Core, .Core.Enums, .Plugins, .Plugins.Options):
// the typed tweener, the getter/setter delegates, the object whose Update plays the tweens, and
// the plugins that work out a value of each type along its tween.
using System;
using DG.Tweening.Core.Enums;
using DG.Tweening.Plugins;
using DG.Tweening.Plugins.Options;
using UnityEngine;

namespace DG.Tweening.Core.Enums
{
    // Update: time passes, callbacks run. Goto: a jump (a Sequence's rewind), no callbacks.
    public enum UpdateMode
    {
        Update,
        Goto
    }
}

namespace DG.Tweening.Core
{
    public delegate T DOGetter<out T>();

    public delegate void DOSetter<in T>(T pNewValue);

    /// <summary>
    /// A tween of a T1 value, held as T2 start and end values.
    /// </summary>
    public class TweenerCore<T1, T2, TPlugOptions> : Tweener where TPlugOptions : struct, IPlugOptions
    {
        public T2 startValue;
        public T2 endValue;
        public TPlugOptions plugOptions;
        public DOGetter<T1> getter;
        public DOSetter<T1> setter;
        readonly ABSTweenPlugin<T1, T2, TPlugOptions> mPlugin;

        internal TweenerCore(ABSTweenPlugin<T1, T2, TPlugOptions> plugin, DOGetter<T1> getter, DOSetter<T1> setter, T2 endValue, float duration) : base(duration)
        {
            mPlugin = plugin;
            this.getter = getter;
            this.setter = setter;
            this.endValue = endValue;
        }

        internal override void Startup()
        {
            startValue = mPlugin.ConvertToStartValue(this, getter());
        }

        internal override void Apply(int loop, float eased, UpdateMode mode)
        {
            setter(mPlugin.Evaluate(plugOptions, getter(), startValue, endValue, eased));
        }
    }

    /// <summary>
    /// Plays the tweens, once a frame, by the engine's Time.deltaTime. A tween that throws is
    /// killed and the others go on (DOTween's safe mode).
    /// </summary>
    public class DOTweenComponent : MonoBehaviour
    {
        void Update()
        {
            float dt = Time.deltaTime;
            var tweens = DOTween.sTweens;
            for (int i = 0, n = tweens.Count; i < n; i++)
            {
                Tween t = tweens[i];
                if (!t.mActive || t.mSequence != null)
                    continue;
                try
                {
                    t.Update(dt);
                }
                catch (Exception e)
                {
                    t.mActive = false;
                    Debug.Log("DOTween: a tween failed and was killed: " + e);
                }
            }
            tweens.RemoveAll(t => !t.mActive || t.mSequence != null);
        }
    }
}

namespace DG.Tweening.Plugins.Options
{
    public interface IPlugOptions
    {
    }

    public struct NoOptions : IPlugOptions
    {
    }

    public struct VectorOptions : IPlugOptions
    {
        // Only this axis moves (the shortcuts' X and Y versions).
        public AxisConstraint axisConstraint;
        // Values are rounded to whole numbers.
        public bool snapping;
    }
}

namespace DG.Tweening.Plugins
{
    public abstract class ABSTweenPlugin<T1, T2, TPlugOptions> where TPlugOptions : struct, IPlugOptions
    {
        public abstract T2 ConvertToStartValue(DG.Tweening.Core.TweenerCore<T1, T2, TPlugOptions> t, T1 value);

        /// <summary>
        /// The value `eased` of the way from start to end; `current` is the target's value now.
        /// </summary>
        public abstract T1 Evaluate(TPlugOptions options, T1 current, T2 startValue, T2 endValue, float eased);
    }

    public class FloatPlugin : ABSTweenPlugin<float, float, NoOptions>
    {
        public override float ConvertToStartValue(DG.Tweening.Core.TweenerCore<float, float, NoOptions> t, float value)
        {
            return value;
        }

        public override float Evaluate(NoOptions options, float current, float startValue, float endValue, float eased)
        {
            return startValue + (endValue - startValue) * eased;
        }
    }

    public class IntPlugin : ABSTweenPlugin<int, int, NoOptions>
    {
        public override int ConvertToStartValue(DG.Tweening.Core.TweenerCore<int, int, NoOptions> t, int value)
        {
            return value;
        }

        public override int Evaluate(NoOptions options, int current, int startValue, int endValue, float eased)
        {
            return (int)Math.Round(startValue + (endValue - startValue) * eased);
        }
    }

    public class Vector2Plugin : ABSTweenPlugin<Vector2, Vector2, NoOptions>
    {
        public override Vector2 ConvertToStartValue(DG.Tweening.Core.TweenerCore<Vector2, Vector2, NoOptions> t, Vector2 value)
        {
            return value;
        }

        public override Vector2 Evaluate(NoOptions options, Vector2 current, Vector2 startValue, Vector2 endValue, float eased)
        {
            return startValue + (endValue - startValue) * eased;
        }
    }

    public class Vector3Plugin : ABSTweenPlugin<Vector3, Vector3, VectorOptions>
    {
        public override Vector3 ConvertToStartValue(DG.Tweening.Core.TweenerCore<Vector3, Vector3, VectorOptions> t, Vector3 value)
        {
            return value;
        }

        public override Vector3 Evaluate(VectorOptions options, Vector3 current, Vector3 startValue, Vector3 endValue, float eased)
        {
            Vector3 v = startValue + (endValue - startValue) * eased;
            if (options.snapping)
                v = new Vector3(MathF.Round(v.x), MathF.Round(v.y), MathF.Round(v.z));
            switch (options.axisConstraint)
            {
                case AxisConstraint.X: current.x = v.x; return current;
                case AxisConstraint.Y: current.y = v.y; return current;
                default: return v;
            }
        }
    }

    /// <summary>
    /// A rotation tweened through its Euler angles, each axis the short way round (DOTween's
    /// RotateMode.Fast).
    /// </summary>
    public class QuaternionPlugin : ABSTweenPlugin<Quaternion, Vector3, NoOptions>
    {
        public override Vector3 ConvertToStartValue(DG.Tweening.Core.TweenerCore<Quaternion, Vector3, NoOptions> t, Quaternion value)
        {
            Vector3 s = value.eulerAngles;
            Vector3 e = t.endValue;
            t.endValue = new Vector3(Near(s.x, e.x), Near(s.y, e.y), Near(s.z, e.z));
            return s;
        }

        // The angle equal to `to` that lies within 180 degrees of `from`.
        static float Near(float from, float to)
        {
            float d = (to - from) % 360;
            return from + (d > 180 ? d - 360 : d < -180 ? d + 360 : d);
        }

        public override Quaternion Evaluate(NoOptions options, Quaternion current, Vector3 startValue, Vector3 endValue, float eased)
        {
            return Quaternion.Euler(startValue + (endValue - startValue) * eased);
        }
    }
}
