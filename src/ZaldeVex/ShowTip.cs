using System.Collections.Generic;
using UnityEngine;

namespace ZaldeVex
{
    /// <summary>
    /// Tips waiting their turn: each is shown as a rising tip text, one every mInterval seconds so
    /// they do not cover each other.
    /// </summary>
    public class ShowTip : MonoSingleton<ShowTip>
    {
        private List<string> mArry = new List<string>();
        private float mInterval = 0.5f;
        private float mTimer;

        public void ShowTips(string text)
        {
            mArry.Add(text);
        }

        /// <summary>
        /// Drops the tips not shown yet.
        /// </summary>
        public void ClearArry()
        {
            mArry.Clear();
        }

        void Update()
        {
            mTimer -= Time.deltaTime;
            if (mTimer > 0 || mArry.Count == 0)
            {
                return;
            }
            AnimationEffect.AnimationShowTips(mArry[0]);
            mArry.RemoveAt(0);
            mTimer = mInterval;
        }
    }
}
