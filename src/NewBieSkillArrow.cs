/*
 * Tilts the arrow 35 degrees back on its local X rotation and returns, half a second each way,
 * forever.
 */
using DG.Tweening;
using UnityEngine;

public class NewBieSkillArrow : MonoBehaviour
{
    void Awake()
    {
        float targetX = transform.localEulerAngles.x - 35;

        Vector3 targetAngles = new Vector3(targetX, transform.localEulerAngles.y, transform.localEulerAngles.z);

        transform.DOLocalRotate(targetAngles, 0.5f).SetEase(Ease.InSine).SetLoops(-1, LoopType.Yoyo);
    }
}
