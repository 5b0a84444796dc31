// Stand-in for DOTween: DOLocalMove slides a transform's local position to its target over that many
// seconds of game time, driven by the stand-in engine's frames (0 seconds: at once).
using System;
using UnityEngine;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        public static void DOLocalMove(this Transform target, Vector3 endValue, float duration)
        {
            if (duration <= 0)
            {
                target.localPosition = endValue;
                return;
            }
            Vector3 from = target.localPosition;
            float start = Time.time;
            Engine.tweens.Add(() =>
            {
                if (target == null)
                {
                    return true;
                }
                float t = Math.Min(1f, (Time.time - start) / duration);
                target.localPosition = Vector3.Lerp(from, endValue, t);
                return t >= 1f;
            });
        }
    }
}
