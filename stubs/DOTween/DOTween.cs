// Stand-in for DOTween (DG.Tweening): the tween calls the scripts make. Each tween really moves
// its value over its duration on the engine's frames (scaled time), with Linear or the default
// OutQuad ease; DOComplete jumps a target's tweens to their end; a destroyed target's tween ends.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace DG.Tweening
{
    public enum Ease
    {
        Linear,
        OutQuad
    }

    public class Tween
    {
        internal UnityEngine.Object target;
        internal float duration;
        internal float elapsed;
        internal Ease ease = Ease.OutQuad;
        internal Action<float> apply;

        internal void Apply()
        {
            float t = duration <= 0f ? 1f : Mathf.Clamp01(elapsed / duration);
            if (ease != Ease.Linear) t = t * (2f - t);
            apply(t);
        }
    }

    public class Tweener : Tween { }

    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            t.ease = ease;
            return t;
        }
    }

    internal static class TweenManager
    {
        private static readonly List<Tween> tweens = new List<Tween>();

        internal static Tweener Add(UnityEngine.Object target, float duration, Action<float> apply)
        {
            Tweener t = new Tweener { target = target, duration = duration, apply = apply };
            tweens.Add(t);
            return t;
        }

        internal static void Update(float dt)
        {
            foreach (Tween t in tweens.ToList())
            {
                if (t.target == null) { tweens.Remove(t); continue; }
                t.elapsed += dt;
                t.Apply();
                if (t.elapsed >= t.duration) tweens.Remove(t);
            }
        }

        internal static int Complete(UnityEngine.Object target)
        {
            List<Tween> mine = tweens.Where(t => ReferenceEquals(t.target, target)).ToList();
            foreach (Tween t in mine)
            {
                t.elapsed = t.duration;
                t.Apply();
                tweens.Remove(t);
            }
            return mine.Count;
        }

        internal static void Reset() { tweens.Clear(); }
    }

    public static class ShortcutExtensions
    {
        public static Tweener DOLocalMoveX(this Transform target, float endValue, float duration)
        {
            return MoveAxis(target, true, endValue, duration);
        }

        public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration)
        {
            return MoveAxis(target, false, endValue, duration);
        }

        private static Tweener MoveAxis(Transform target, bool alongX, float endValue, float duration)
        {
            float from = alongX ? target.localPosition.x : target.localPosition.y;
            return TweenManager.Add(target, duration, t =>
            {
                Vector3 p = target.localPosition;
                if (alongX) p.x = from + (endValue - from) * t; else p.y = from + (endValue - from) * t;
                target.localPosition = p;
            });
        }

        /// <summary>Moves to endValue along numJumps arcs of height jumpPower; the ease applies to the ground track.</summary>
        public static Tweener DOLocalJump(this Transform target, Vector3 endValue, float jumpPower, int numJumps, float duration)
        {
            Vector3 from = target.localPosition;
            Tweener tw = null;
            tw = TweenManager.Add(target, duration, t =>
            {
                float raw = duration <= 0f ? 1f : Mathf.Clamp01(tw.elapsed / duration);
                float arc = jumpPower * Mathf.Sin(raw * numJumps * Mathf.PI);
                target.localPosition = from + (endValue - from) * t + Vector3.up * Math.Abs(arc);
            });
            return tw;
        }

        public static Tweener DOFade(this SpriteRenderer target, float endValue, float duration)
        {
            float from = target.color.a;
            return TweenManager.Add(target, duration, t =>
            {
                Color c = target.color;
                c.a = from + (endValue - from) * t;
                target.color = c;
            });
        }

        public static Tweener DOFade(this CanvasGroup target, float endValue, float duration)
        {
            float from = target.alpha;
            return TweenManager.Add(target, duration, t => target.alpha = from + (endValue - from) * t);
        }

        public static int DOComplete(this Component target) { return TweenManager.Complete(target); }
    }
}
