// Stand-in for DOTween's DOTweenComponent: the hidden object whose Update steps every running tween.
// It is made with the first tween and kept across scene loads. A tween whose target was destroyed is
// dropped; with DOTween.useSafeMode an error in a tween is logged and the tween dropped.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening.Core
{
    public class DOTweenComponent : MonoBehaviour
    {
        private static readonly List<Tween> s_tweens = new List<Tween>();
        private static DOTweenComponent s_instance;

        internal static void Add(Tween tween)
        {
            if (s_instance == null)
            {
                GameObject go = new GameObject("[DOTween]");
                DontDestroyOnLoad(go);
                s_instance = go.AddComponent<DOTweenComponent>();
            }
            s_tweens.Add(tween);
        }

        internal static void Remove(Tween tween)
        {
            s_tweens.Remove(tween);
        }

        void Update()
        {
            foreach (Tween tween in s_tweens.ToArray())
            {
                if (tween.m_killed) continue;
                UnityEngine.Object target = tween.m_target as UnityEngine.Object;
                if (!ReferenceEquals(target, null) && target == null)
                {
                    tween.Kill();
                    continue;
                }
                try
                {
                    if (tween.Step(Time.deltaTime)) tween.Finish();
                }
                catch (Exception e)
                {
                    if (!DOTween.useSafeMode) throw;
                    Debug.LogWarning("DOTween: a tween was dropped after an error: " + e.Message);
                    tween.Kill();
                }
            }
        }
    }
}
