// Replaces DOTween (DG.Tweening), the tween engine: tweens and sequences that move their targets
// over the engine's frames, with the eases, loops (Restart, Yoyo, -1 for ever), delays, callbacks,
// Insert/Append timing and Kill that the scripts use. As in DOTween, a tween reads its start value
// when it starts (after its delay, or when its Sequence reaches it), tweens default to OutQuad and
// Sequences to Linear, and a Sequence can no longer be changed once it has started.
using System.Collections.Generic;
using DG.Tweening.Core;
using DG.Tweening.Core.Enums;
using DG.Tweening.Plugins;
using DG.Tweening.Plugins.Options;
using UnityEngine;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public enum Ease
    {
        Linear,
        InSine,
        OutSine,
        OutQuad,
        OutQuint,
        OutBack
    }

    public enum LoopType
    {
        Restart,
        Yoyo
    }

    public enum AxisConstraint
    {
        None = 0,
        X = 2,
        Y = 4
    }

    public abstract class Tween
    {
        internal float mDuration;
        internal int mLoops = 1;
        internal LoopType mLoopType = LoopType.Restart;
        internal Ease mEase;
        internal float mDelay;
        internal TweenCallback mOnComplete;
        // The shortcuts' Transform: a tween whose target was destroyed is dropped (DOTween's safe mode).
        internal Object mTarget;
        internal Sequence mSequence;
        internal bool mActive = true;
        internal bool mStarted;
        internal bool mComplete;
        // Position reached, delay excluded.
        internal float mTime;
        // Time since the tween began to play on its own, delay included.
        float mElapsed;

        protected Tween(float duration, Ease ease)
        {
            mDuration = duration;
            mEase = ease;
            DOTween.Add(this);
        }

        internal float FullDuration
        {
            get { return mLoops < 0 ? float.PositiveInfinity : mDuration * mLoops; }
        }

        internal abstract void Startup();

        /// <summary>
        /// Shows the tween at loop `loop`, `eased` (0..1, eased) along that loop.
        /// </summary>
        internal abstract void Apply(int loop, float eased, UpdateMode mode);

        internal void Goto(float time, UpdateMode mode)
        {
            if (!mStarted)
            {
                mStarted = true;
                Startup();
            }
            mTime = time;
            bool end = time >= FullDuration;
            int loop = end ? mLoops - 1 : (int)(time / mDuration);
            float pos = end ? mDuration : time - loop * mDuration;
            // A Yoyo plays its odd loops backwards, the ease mirrored with them.
            if (mLoopType == LoopType.Yoyo && loop % 2 == 1)
                pos = mDuration - pos;
            Apply(loop, mDuration > 0 ? EaseValue(mEase, pos / mDuration) : 1, mode);
            bool was = mComplete;
            mComplete = end;
            if (end && !was && mode == UpdateMode.Update && mOnComplete != null)
                mOnComplete();
        }

        // One frame of a tween that plays on its own.
        internal void Update(float dt)
        {
            if ((object)mTarget != null && mTarget == null)
            {
                mActive = false;
                return;
            }
            mElapsed += dt;
            if (mElapsed < mDelay)
                return;
            Goto(System.Math.Min(mElapsed - mDelay, FullDuration), UpdateMode.Update);
            if (mComplete)
                mActive = false;
        }

        static float EaseValue(Ease ease, float t)
        {
            switch (ease)
            {
                case Ease.InSine: return 1 - System.MathF.Cos(t * System.MathF.PI / 2);
                case Ease.OutSine: return System.MathF.Sin(t * System.MathF.PI / 2);
                case Ease.OutQuad: return -t * (t - 2);
                case Ease.OutQuint: t -= 1; return t * t * t * t * t + 1;
                case Ease.OutBack: t -= 1; return t * t * (2.70158f * t + 1.70158f) + 1;
                default: return t;
            }
        }
    }

    public abstract class Tweener : Tween
    {
        protected Tweener(float duration) : base(duration, Ease.OutQuad)
        {
        }
    }

    /// <summary>
    /// Tweens and callbacks placed on one timeline. Its nested tweens are played by the Sequence,
    /// in the order of their start times, and each loop of a Restart rewinds them to their start.
    /// </summary>
    public sealed class Sequence : Tween
    {
        struct Item
        {
            public float mTime;
            public Tween mTween;
            public TweenCallback mCallback;
        }

        readonly List<Item> mItems = new List<Item>();
        int mLoop;
        // -1 before a loop has played, so that a callback at 0 runs.
        float mPos = -1;

        internal Sequence() : base(0, Ease.Linear)
        {
        }

        public Sequence Append(Tween t)
        {
            return Insert(mDuration, t);
        }

        public Sequence AppendCallback(TweenCallback callback)
        {
            return InsertCallback(mDuration, callback);
        }

        public Sequence PrependInterval(float interval)
        {
            if (!CanChange())
                return this;
            for (int i = 0; i < mItems.Count; i++)
            {
                Item it = mItems[i];
                it.mTime += interval;
                mItems[i] = it;
            }
            mDuration += interval;
            return this;
        }

        /// <summary>
        /// The tween's delay moves its start.
        /// </summary>
        public Sequence Insert(float atPosition, Tween t)
        {
            if (!CanChange())
                return this;
            t.mSequence = this;
            Add(new Item { mTime = atPosition + t.mDelay, mTween = t });
            mDuration = System.Math.Max(mDuration, atPosition + t.mDelay + t.FullDuration);
            return this;
        }

        public Sequence InsertCallback(float atPosition, TweenCallback callback)
        {
            if (!CanChange())
                return this;
            Add(new Item { mTime = atPosition, mCallback = callback });
            mDuration = System.Math.Max(mDuration, atPosition);
            return this;
        }

        bool CanChange()
        {
            if (mActive && !mStarted)
                return true;
            Debug.Log("DOTween: a Sequence that has started or was killed can't be changed");
            return false;
        }

        void Add(Item item)
        {
            int i = mItems.Count;
            while (i > 0 && mItems[i - 1].mTime > item.mTime)
                i--;
            mItems.Insert(i, item);
        }

        internal override void Startup()
        {
        }

        internal override void Apply(int loop, float eased, UpdateMode mode)
        {
            if (loop != mLoop)
            {
                // Finish the loop that was playing, then rewind (the Sequences loop with Restart).
                Run(mPos, mDuration, mode);
                Run(mDuration, 0, UpdateMode.Goto);
                mPos = -1;
                mLoop = loop;
            }
            float pos = eased * mDuration;
            Run(mPos, pos, mode);
            mPos = pos;
        }

        // Moves the timeline from `from` to `to`: every tween whose place changes goes there, and
        // the callbacks passed on the way run (not on a rewind).
        void Run(float from, float to, UpdateMode mode)
        {
            bool forward = to >= from;
            for (int k = 0; k < mItems.Count && mActive; k++)
            {
                Item it = mItems[forward ? k : mItems.Count - 1 - k];
                if (it.mTween == null)
                {
                    if (mode == UpdateMode.Update && (forward ? it.mTime > from && it.mTime <= to : it.mTime < from && it.mTime >= to))
                        it.mCallback();
                    continue;
                }
                float t = System.Math.Clamp(to - it.mTime, 0, it.mTween.FullDuration);
                if (it.mTween.mStarted ? t != it.mTween.mTime : to >= it.mTime)
                    it.mTween.Goto(t, mode);
            }
        }
    }

    public static class DOTween
    {
        internal static readonly List<Tween> sTweens = new List<Tween>();
        static DOTweenComponent sRunner;

        public static TweenerCore<float, float, NoOptions> To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
        {
            return new TweenerCore<float, float, NoOptions>(new FloatPlugin(), getter, setter, endValue, duration);
        }

        public static TweenerCore<int, int, NoOptions> To(DOGetter<int> getter, DOSetter<int> setter, int endValue, float duration)
        {
            return new TweenerCore<int, int, NoOptions>(new IntPlugin(), getter, setter, endValue, duration);
        }

        public static TweenerCore<Vector2, Vector2, NoOptions> To(DOGetter<Vector2> getter, DOSetter<Vector2> setter, Vector2 endValue, float duration)
        {
            return new TweenerCore<Vector2, Vector2, NoOptions>(new Vector2Plugin(), getter, setter, endValue, duration);
        }

        public static Sequence Sequence()
        {
            return new Sequence();
        }

        // Every new tween plays from the next frame on; the runner object is made again when the
        // engine was reset, and the tweens of before the reset are dropped.
        internal static void Add(Tween t)
        {
            if (sRunner == null)
            {
                sTweens.Clear();
                GameObject go = new GameObject("[DOTween]");
                Object.DontDestroyOnLoad(go);
                sRunner = go.AddComponent<DOTweenComponent>();
            }
            sTweens.Add(t);
        }
    }

    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            t.mEase = ease;
            return t;
        }

        public static T SetLoops<T>(this T t, int loops) where T : Tween
        {
            t.mLoops = loops;
            return t;
        }

        public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tween
        {
            t.mLoops = loops;
            t.mLoopType = loopType;
            return t;
        }

        public static T SetDelay<T>(this T t, float delay) where T : Tween
        {
            t.mDelay = delay;
            return t;
        }

        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            t.mOnComplete = action;
            return t;
        }
    }

    public static class TweenExtensions
    {
        /// <summary>
        /// Stops the tween for good (a null one is ignored); the callers never ask for complete.
        /// </summary>
        public static void Kill(this Tween t, bool complete = false)
        {
            if (t != null)
                t.mActive = false;
        }
    }
}
