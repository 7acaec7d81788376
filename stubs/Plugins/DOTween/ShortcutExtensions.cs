// Replaces DOTween's Transform shortcuts (DG.Tweening.ShortcutExtensions): tweens of a
// Transform's scale, position and rotation, dropped when the Transform is destroyed.
using DG.Tweening.Core;
using DG.Tweening.Plugins;
using DG.Tweening.Plugins.Options;
using UnityEngine;

namespace DG.Tweening
{
    /// <summary>
    /// Builds Transform tweens through two helpers that make the Transform the tween's target; the
    /// X and Y versions move one axis only.
    /// </summary>
    public static class ShortcutExtensions
    {
        public static TweenerCore<Vector3, Vector3, VectorOptions> DOScale(this Transform target, float endValue, float duration)
        {
            return DOScale(target, new Vector3(endValue, endValue, endValue), duration);
        }

        public static TweenerCore<Vector3, Vector3, VectorOptions> DOScale(this Transform target, Vector3 endValue, float duration)
        {
            return Vector(target, () => target.localScale, x => target.localScale = x, endValue, duration, AxisConstraint.None);
        }

        public static TweenerCore<Vector3, Vector3, VectorOptions> DOScaleX(this Transform target, float endValue, float duration)
        {
            return Vector(target, () => target.localScale, x => target.localScale = x, new Vector3(endValue, 0, 0), duration, AxisConstraint.X);
        }

        public static TweenerCore<Vector3, Vector3, VectorOptions> DOScaleY(this Transform target, float endValue, float duration)
        {
            return Vector(target, () => target.localScale, x => target.localScale = x, new Vector3(0, endValue, 0), duration, AxisConstraint.Y);
        }

        /// <summary>
        /// DOTween's DOMove has an optional snapping flag; this one has none and never rounds.
        /// </summary>
        public static TweenerCore<Vector3, Vector3, VectorOptions> DOMove(this Transform target, Vector3 endValue, float duration)
        {
            return Vector(target, () => target.position, x => target.position = x, endValue, duration, AxisConstraint.None);
        }

        public static TweenerCore<Vector3, Vector3, VectorOptions> DOLocalMove(this Transform target, Vector3 endValue, float duration)
        {
            return Vector(target, () => target.localPosition, x => target.localPosition = x, endValue, duration, AxisConstraint.None);
        }

        public static TweenerCore<Vector3, Vector3, VectorOptions> DOLocalMoveY(this Transform target, float endValue, float duration, bool snapping = false)
        {
            var t = Vector(target, () => target.localPosition, x => target.localPosition = x, new Vector3(0, endValue, 0), duration, AxisConstraint.Y);
            t.plugOptions.snapping = snapping;
            return t;
        }

        /// <summary>
        /// Unlike DOTween, there is no RotateMode argument: rotations always take the short way, as
        /// RotateMode.Fast.
        /// </summary>
        public static TweenerCore<Quaternion, Vector3, NoOptions> DORotate(this Transform target, Vector3 endValue, float duration)
        {
            return Rotation(target, () => target.rotation, x => target.rotation = x, endValue, duration);
        }

        public static TweenerCore<Quaternion, Vector3, NoOptions> DOLocalRotate(this Transform target, Vector3 endValue, float duration)
        {
            return Rotation(target, () => target.localRotation, x => target.localRotation = x, endValue, duration);
        }

        static TweenerCore<Vector3, Vector3, VectorOptions> Vector(Transform target, DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 endValue, float duration, AxisConstraint axis)
        {
            var t = new TweenerCore<Vector3, Vector3, VectorOptions>(new Vector3Plugin(), getter, setter, endValue, duration);
            t.plugOptions.axisConstraint = axis;
            t.mTarget = target;
            return t;
        }

        static TweenerCore<Quaternion, Vector3, NoOptions> Rotation(Transform target, DOGetter<Quaternion> getter, DOSetter<Quaternion> setter, Vector3 endValue, float duration)
        {
            var t = new TweenerCore<Quaternion, Vector3, NoOptions>(new QuaternionPlugin(), getter, setter, endValue, duration);
            t.mTarget = target;
            return t;
        }
    }
}
