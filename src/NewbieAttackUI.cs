/*
 * Animates a tutorial attack hint. Two tenths of a second after Awake, the arrow image's move to
 * local Y -52 and stretch to Y scale 11.5 are both inserted at time 0 of one sequence, so they run
 * together over half a second. PlayAni shows the joystick and its arrow and loops their move,
 * stretch and rotation.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class NewbieAttackUI : MonoBehaviour {

    public RawImage mArrow;

    public Images mJoy;

    public GameObject mAttackCon;

    public Transform mJoyArrow;

    float mMaxArrowScaY = 11.5f;
    float mMaxArrowPosY = -52;

    float mProportion = 0.22f;

    private void Awake()
    {
        var seq = DOTween.Sequence();

        vp_Timer.In(0.2f, delegate ()
        {
            seq.Insert(0f, mArrow.transform.DOLocalMoveY(mMaxArrowPosY, 0.5f, false));
            seq.Insert(0f, mArrow.transform.DOScaleY(mMaxArrowScaY, 0.5f));
        });

    }

    void PlayAni()
    {
        mJoy.gameObject.SetActive(true);
        mJoyArrow.gameObject.SetActive(true);

        mJoy.transform.DOLocalMoveY(18, 0.5f).SetLoops(-1);
        mJoyArrow.DOScaleY(25, 0.5f).SetLoops(-1);
        mJoyArrow.DORotate(new Vector3(0, 0, 25), 0.5f).SetLoops(-1);
    }
}
