// Stand-in for DOTween (DG.Tweening), the tween library the scripts slide their panels with. It is
// not DOTween: only DOLocalMove, moving linearly. As DOTween does, one hidden object kept across
// scenes steps every tween once a frame; a tween starts in the frame after it is made, so one of
// 0 seconds lands in the next frame.
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        public static void DOLocalMove(this Transform target, Vector3 endValue, float duration)
        {
            TweenRunner.Get().tweens.Add(new TweenRunner.Tween
            {
                target = target,
                endValue = endValue,
                duration = duration,
                madeInFrame = Time.frameCount,
            });
        }
    }

    public class TweenRunner : MonoBehaviour
    {
        internal class Tween
        {
            public Transform target;
            public Vector3 startValue;
            public Vector3 endValue;
            public float duration;
            public float elapsed;
            public int madeInFrame;
        }

        private static TweenRunner instance;
        internal readonly List<Tween> tweens = new List<Tween>();

        internal static TweenRunner Get()
        {
            if (instance == null)
            {
                GameObject go = new GameObject("[DOTween]");
                DontDestroyOnLoad(go);
                instance = go.AddComponent<TweenRunner>();
            }
            return instance;
        }

        void Update()
        {
            foreach (Tween tween in tweens.ToArray())
            {
                if (tween.madeInFrame >= Time.frameCount)
                {
                    continue;
                }
                if (tween.target == null)
                {
                    tweens.Remove(tween);
                    continue;
                }
                if (tween.elapsed == 0)
                {
                    tween.startValue = tween.target.localPosition;
                }
                tween.elapsed += Time.deltaTime;
                float t = tween.duration <= 0 ? 1 : System.Math.Min(1, tween.elapsed / tween.duration);
                Vector3 a = tween.startValue;
                Vector3 b = tween.endValue;
                tween.target.localPosition = new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
                if (t >= 1)
                {
                    tweens.Remove(tween);
                }
            }
        }
    }
}
