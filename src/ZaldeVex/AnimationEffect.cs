/*
 * Builds DOTween animations: pooled coin bursts, looping squash-and-stretch and sliding loops for
 * level markers and panels, button press and release scaling, and floating tip messages. Coin and
 * tip objects come from GameObjPool and are pushed back when their move tweens or sequences
 * finish. Tips are tracked in three dictionaries sharing one key per tip, so showing the same text
 * again removes the earlier copy first. Looping sequences are returned to the caller; the one-shot
 * ones start without being kept.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
namespace ZaldeVex
{
public class AnimationEffect :MonoBehaviour
{
    private static AnimationEffect mInstance;
    /// <summary>
    /// Unity's overloaded != treats a destroyed component as null, so a destroyed instance is
    /// replaced by a new GameObject named AnimationEffect carrying this component.
    /// </summary>
    public static AnimationEffect instance
    {
        get
        {
            if (mInstance != null)
            {
                return mInstance;
            }
            return mInstance = new GameObject("AnimationEffect").AddComponent<AnimationEffect>();
        }
    }
    private AnimationEffect()
    {
    }
    /// <summary>
    /// 根据数量获得对应动画个数
    /// </summary>
    /// <param name="realNum"></param>
    /// <returns>动画生成对象个数</returns>
    public static int GetAnimNum(int realNum)
    {
        // Zero and negative counts fall into the first band, so the result is never below 10.
        if (realNum > 10000)
            realNum = 10000;

        // Bands map the count to a number of coin sprites, e.g. 5 -> 10, 55 -> 15, 550 -> 20 + 5*2
        // = 30, 5500 -> 40 + 5*3 = 55, 10000 -> 40 + 10*3 = 70.
        if (realNum < 10)
        {
            realNum = 10 + 0;
        }
        else if (realNum < 100)
        {
            // Integer division truncates, e.g. 99 gives 10 + 9 = 19.
            realNum = 10 + realNum / 10;
        }
        else if (realNum < 1000)
        {
            // 999 gives 20 + 9*2 = 38.
            realNum = 20 + realNum / 100 * 2;
        }
        else if (realNum <= 10000)
        {
            // 9999 gives 40 + 9*3 = 67.
            realNum = 40 + realNum / 1000 * 3;
        }

        return realNum;
    }

    /// <summary>
    /// Static and shared: every coin spawned by either coin method is appended here.
    /// </summary>
    public static List<GameObject> mLiGoDust = new List<GameObject>();

    /// <summary>
    /// 主界面金币飘的动画
    /// </summary>
    /// <param name="parent">金币所在父节点</param>
    /// <param name="startingPosition">金币初始位置</param>
    /// <param name="endPosition">结束时金币目标位置</param>
    /// <param name="number">金币数量</param>
	public static void AnimationGetCoin(Transform startingPosition, Transform endPosition, int number, Transform parent, string coinPath)
	{
        // The real amount only picks a band, so asking for 550 coins animates 30.
        number = GetAnimNum(number);

        MainUIForm.sMainUIForm.ChangeCanvasModelCamera();
        for (int i = 0; i < number; i++)
		{

            // Coins start 0.1 s apart, the first at 0.1 s; with 30 coins the last starts at 3.0 s.
            // Positions are read when each timer fires, not when the loop runs.
            vp_Timer.In(0.1f * (i + 1), () =>
               {
                   float x = Random.Range(-1f, 1f);
                   float y = Random.Range(-1f, 1f);
                   // The scatter point is up to 1 unit off the start in x and y, with z kept.
                   Vector3 scatterPosition = new Vector3(startingPosition.position.x + x, startingPosition.position.y + y, startingPosition.position.z);
                   //优化算法使用
                   GameObject oneCoin = GameObjPool.instance.Pool("PoolGo/" + coinPath, startingPosition.position, parent);
                   mLiGoDust.Add(oneCoin);
                   
                   // Each coin flies 0.8 s to its scatter point, waits 0.1 s, takes 0.5 s to the
                   // target read at that moment, then goes back to the pool, 1.4 s in all.
                   oneCoin.transform.DOMove(scatterPosition, 0.8f).OnComplete(() =>
                   {
                       oneCoin.transform.DOMove(endPosition.position, 0.5f).SetDelay(0.1f).OnComplete(() =>
                        {
                            GameObjPool.instance.Push(oneCoin);
                        });
                   });

                   // After a 0.5 s turn the coin keeps rocking between 180 and 360 degrees on z
                   // with no loop limit.
                   oneCoin.transform.DORotate(new Vector3(90, 0, 180), 0.5f).OnComplete(() =>
                   {
                       oneCoin.transform.DORotate(new Vector3(90, 0, 360), 0.4f).SetLoops(-1, LoopType.Yoyo);
                   });
               });

            
		}
	}

    /// <summary>
    /// Always 8 coins; scatter is only upward (y from 0 to 1), and each coin then drops 1 unit
    /// below its own scatter point instead of flying to a target.
    /// </summary>
    public static void AnimationGetCoinTwo(Transform startingPosition,Transform parent, string coinPath)
    {
        for (int i = 0; i < 8; i++)
        {
            vp_Timer.In(0.1f * (i + 1), () =>
            {
                float x = Random.Range(-1f, 1f);
                float y = Random.Range(0f, 1f);
                Vector3 scatterPosition = new Vector3(startingPosition.position.x + x, startingPosition.position.y + y, startingPosition.position.z);
                Vector3 endPosition = new Vector3(scatterPosition.x, scatterPosition.y - 1, scatterPosition.z);
                //优化算法使用
                GameObject oneCoin = GameObjPool.instance.Pool("PoolGo/" + coinPath, startingPosition.position, parent);
                mLiGoDust.Add(oneCoin);

                oneCoin.transform.DOMove(scatterPosition, 0.8f).OnComplete(() =>
                {
                    oneCoin.transform.DOMove(endPosition, 0.5f).SetDelay(0.1f).OnComplete(() =>
                    {
                        GameObjPool.instance.Push(oneCoin);
                    });
                });

                oneCoin.transform.DORotate(new Vector3(90, 0, 180), 0.5f).OnComplete(() =>
                {
                    oneCoin.transform.DORotate(new Vector3(90, 0, 360), 0.4f).SetLoops(-1, LoopType.Yoyo);
                });
            });


        }
    }

    public static Sequence AnimationLevelUp(RectTransform levelUp)
	{
		// Sizes are captured once at call time, so every loop returns to these values; e.g. 100x40
		// squashes to 100x37, stretches to 90x45, then returns to 100x40.
		float lvCurX = levelUp.sizeDelta.x;
		float lvCurY = levelUp.sizeDelta.y;
		float squashY = levelUp.sizeDelta.y - 3;
		float stretchX = levelUp.sizeDelta.x - 10;
		float stretchY = levelUp.sizeDelta.y + 5;
		Sequence sequ = DOTween.Sequence();
		// The prepended 1 s interval fixes the loop length while the inserts at absolute times 0
		// to 0.8 play inside it, leaving a short pause before each restart.
		sequ.PrependInterval(1).
			Insert(0, DOTween.To(() => lvCurY, y => levelUp.sizeDelta = new Vector2(lvCurX, y), squashY,0.2f)).
            Insert(0.2f, levelUp.DOLocalMove(levelUp.localPosition + Vector3.up * 6, 0.3f)).
			Insert(0.2f, DOTween.To(() => levelUp.sizeDelta, z => levelUp.sizeDelta = z, new Vector2(stretchX, stretchY), 0.3f)).
            Insert(0.5f, levelUp.DOLocalMove(levelUp.localPosition + Vector3.down * 1.5f, 0.3f)).
            Insert(0.5f, DOTween.To(() => levelUp.sizeDelta, z => levelUp.sizeDelta = z, new Vector2(lvCurX, lvCurY),0.3f));
		sequ.SetLoops(-1, LoopType.Restart);
		return sequ;
	}

    public static Sequence AnimationLevelDown(RectTransform levelUp)
    {
        float lvCurX = levelUp.sizeDelta.x;
        float lvCurY = levelUp.sizeDelta.y;
        float squashY = levelUp.sizeDelta.y - 3;
        float stretchX = levelUp.sizeDelta.x - 10;
        float stretchY = levelUp.sizeDelta.y + 5;
        Sequence sequ = DOTween.Sequence();
        sequ.PrependInterval(1).
            Insert(0, DOTween.To(() => lvCurY, y => levelUp.sizeDelta = new Vector2(lvCurX, y), squashY, 0.2f)).
            Insert(0.2f, levelUp.DOLocalMove(levelUp.localPosition + Vector3.down * 6, 0.3f)).
            Insert(0.2f, DOTween.To(() => levelUp.sizeDelta, z => levelUp.sizeDelta = z, new Vector2(stretchX, stretchY), 0.3f)).
            Insert(0.5f, levelUp.DOLocalMove(levelUp.localPosition + Vector3.up * 1.5f, 0.3f)).
            Insert(0.5f, DOTween.To(() => levelUp.sizeDelta, z => levelUp.sizeDelta = z, new Vector2(lvCurX, lvCurY), 0.3f));
        sequ.SetLoops(-1, LoopType.Restart);
        return sequ;
    }

    public static Sequence AnimationLevelUp_Panel(RectTransform panel)
	{
        float panelCurX = panel.sizeDelta.x;
		float panelCurY = panel.sizeDelta.y;
        float panelEndX = 50f;
        float delay = 0.3f;
		Sequence sequ = DOTween.Sequence();
		// After a 0.3 s delay the panel slides 120 units right over 0.7 s and the callback shifts
		// it back 120, while its width grows from 0 to 50 in 0.4 s and shrinks to 0 in 0.3 s;
		// height stays fixed.
		sequ.PrependInterval(delay).
            Append(panel.transform.DOLocalMove(panel.transform.localPosition + Vector3.right * 120, 0.7f)).AppendCallback(()=> { panel.transform.localPosition = panel.transform.localPosition + Vector3.left * 120; }).
			Insert(delay, DOTween.To(() => 0, x => panel.sizeDelta = new Vector2(x, panelCurY), panelEndX, 0.4f)).
            Insert(delay + 0.4f, DOTween.To(() => panelEndX, x => panel.sizeDelta = new Vector2(x, panelCurY), 0, 0.3f));
		sequ.SetLoops(-1, LoopType.Restart);
		return sequ;
	}
    public static Sequence AnimationLevelUp_Panel_TwoLevelPanel(RectTransform panel)
    {
        float panelCurX = panel.sizeDelta.x;
        float panelCurY = panel.sizeDelta.y;
        float panelEndX = 50f;
        float delay = 0.3f;
        Sequence sequ = DOTween.Sequence();
        // Same as AnimationLevelUp_Panel but slides 125 units.
        sequ.PrependInterval(delay).
            Append(panel.transform.DOLocalMove(panel.transform.localPosition + Vector3.right * 125, 0.7f)).AppendCallback(() => { panel.transform.localPosition = panel.transform.localPosition + Vector3.left * 125; }).
            Insert(delay, DOTween.To(() => 0, x => panel.sizeDelta = new Vector2(x, panelCurY), panelEndX, 0.4f)).
            Insert(delay + 0.4f, DOTween.To(() => panelEndX, x => panel.sizeDelta = new Vector2(x, panelCurY), 0, 0.3f));
        sequ.SetLoops(-1, LoopType.Restart);
        return sequ;
    }
    public static void AnimationButtonOne()
	{
	}

	public static void AnimationOpenPanelOne(Transform panelTransform)
	{
		Sequence sequ = DOTween.Sequence();
		// Overshoot bounce, 1.05 then 0.95 then 1, over 0.24 s; the sequence autoplays and is not
		// kept.
		sequ.Insert(0,panelTransform.DOScale(1.05f,0.08f)).
			Insert(0.08f, panelTransform.DOScale(0.95f, 0.08f)).
			Insert(0.16f, panelTransform.DOScale(1f, 0.08f));

	}

	public static void AnimationOpenPanelTwo(Transform panelTransform)
	{
		Sequence sequ = DOTween.Sequence();
		// Smaller bounce, 1.02 then 1, over 0.14 s.
		sequ.Insert(0,panelTransform.DOScale(1.02f,0.08f)).
			Insert(0.08f,panelTransform.DOScale(1,0.06f));
	}

	public static void AnimationOnClickDownOne(Transform pTransform)
	{
		// Shrinks over 0.3 s; earlier scale tweens on the transform are not killed first.
		pTransform.DOScale(0.95f, 0.3f);
	}


    public static void BtnDownUP(GameObject pGO)
    {
        // A listener that already exists is re-enabled so the handlers below fire.
        if (pGO.GetComponent<EventTriggerListener>() != null)
        {
             pGO.GetComponent<EventTriggerListener>().enabled = true;
         }

        // Handlers are added with +=, so each call stacks one more down/up pair on the same
        // object.
        EventTriggerListener.Get(pGO).onDown += () =>
        {
            AnimationEffect.AnimationOnClickDownOne(pGO.transform);
        };
        EventTriggerListener.Get(pGO).onUp += () =>
        {
            AnimationEffect.AnimationOnClickUpOne(pGO.transform);
        };
    }

    public static void AnimationOnClickUpOne(Transform pTransform)
	{
		Sequence sequ = DOTween.Sequence();
		// Grows to 1.05 then settles to 1, 0.3 s total.
		sequ.Insert(0, pTransform.DOScale(1.05f, 0.15f)).
			Insert(0.15f, pTransform.DOScale(1f, 0.15f));
	}
    public static void AnimationOnClickUpOne(Transform pTransform,float bigValue,float smallValue)
    {
        Sequence sequ = DOTween.Sequence();
        // Same timing as the one-argument overload, with caller-chosen peak and rest scales.
        sequ.Insert(0, pTransform.DOScale(bigValue, 0.15f)).
            Insert(0.15f, pTransform.DOScale(smallValue, 0.15f));
    }

    /// <summary>
    /// Tip text, its sequence and its pooled object, each stored under the same key.
    /// </summary>
    private static Dictionary<int, string> mDicTips = new Dictionary<int, string>();
    private static Dictionary<int, Sequence> mDicTipsSequence = new Dictionary<int, Sequence>();
    private static Dictionary<int, GameObject> mDicTipsGO = new Dictionary<int, GameObject>();
    private static int mTipsKey = 0;
    /// <summary>
    /// 播放TipsAnim
    /// </summary>
    public static Transform AnimationShowTips(string str, string coinPath=null)
	{
		// mTipsKey only grows, so each tip gets its own key in the three dictionaries.
		mTipsKey++;
        // An earlier tip with identical text has its sequence killed, so its completion callback
        // never runs, and its object returned to the pool.
        if (mDicTips.Count>0)
        {
            // Keys are collected and removed after the foreach, because changing a Dictionary
            // while enumerating it throws.
            List<int> keysToRemove = new List<int>();
            foreach (KeyValuePair<int, string> kvp in mDicTips)
            {
                if (kvp.Value == str)
                {
                    mDicTipsSequence[kvp.Key].Kill();
                    GameObjPool.instance.Push(mDicTipsGO[kvp.Key]);
                    mDicTipsSequence.Remove(kvp.Key);
                    keysToRemove.Add(kvp.Key);
                }

            }
            for (int i = 0; i < keysToRemove.Count; i++)
            {
                mDicTips.Remove(keysToRemove[i]);
                keysToRemove.RemoveAt(i);
            }

        }
        // The new tip always gets a fresh key, even when an old copy was removed.
        return tips(mTipsKey,str, coinPath);
    }

    private static Transform tips(int order ,string str, string coinpath)
    {
        mDicTips.Add(order, str);
        GameObject tipsGb;
        // Falls back to BattleCanvas when no object named Canvas exists.
        GameObject root = GameObject.Find("Canvas");
        if (root == null)
        {
            root = GameObject.Find("BattleCanvas");
        }


        Transform parent = root.transform;
        // A null coinpath selects the plain text prefab; any value selects the reward prefab with
        // an icon.
        if (coinpath == null)
        {
            tipsGb = GameObjPool.instance.Pool("Main/TipsText", parent);
        }
        else
        {
            tipsGb = GameObjPool.instance.Pool("Main/TipsReward", parent);
        }
        // Moved to last sibling so it draws above the canvas's other children.
        tipsGb.transform.SetAsLastSibling();
        mDicTipsGO.Add(order, tipsGb);
        float endY = 100;
        tipsGb.transform.localScale = Vector3.zero;
        tipsGb.transform.localPosition = Vector3.zero;
        // 其他 OtherReward
        if (coinpath==null)
        {
            tipsGb.GetComponent<Text>().text = str;
        }
        else
        {
            tipsGb.transform.Find("TipsText").GetComponent<Text>().text = str;
            // The icon sprite is loaded from Resources under Images/MainImage using coinpath.
            tipsGb.transform.Find("coin/coin").GetComponent<Image>().sprite = Resources.Load<Sprite>("Images/MainImage/" + coinpath);
        }
       
        CanvasGroup cg = tipsGb.GetComponent<CanvasGroup>(); 
        cg.alpha = 0;
        Sequence sequ = DOTween.Sequence();
        // Registered before playing so a later duplicate can find and kill it.
        mDicTipsSequence.Add(order, sequ);
        // Rises to y = 100 over 3 s while scaling up in 0.3 s and fading in at once; fade-out
        // starts at 1.5 s and ends at 2.5 s, so the callback runs at 3 s.
        sequ.Insert(0,tipsGb.transform.DOLocalMoveY(endY, 3f).SetEase(Ease.OutQuint)).
             Insert(0, tipsGb.transform.DOScale(1f, 0.3f)).
             Insert(0, DOTween.To(() => cg.alpha, x => cg.alpha = x, 1f, 0.02f)).  
             Insert(1.5f, DOTween.To(() => cg.alpha, x => cg.alpha = x, 0, 1f)).     
             AppendCallback(() => {
                 // Pooling the object and clearing all three entries keeps the dictionaries
                 // limited to tips still on screen.
                 GameObjPool.instance.Push(tipsGb);
                 tipsGb.transform.localPosition = Vector3.zero;
                 mDicTips.Remove(order);
                 mDicTipsSequence.Remove(order);
                 mDicTipsGO.Remove(order);
             });
        // The transform is returned so the caller can reposition or restyle the tip.
        return tipsGb.transform;
    }
}

}
