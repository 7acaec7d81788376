/*
 * Keeps this object on the battle player's position each frame, but only for newbie roles; the
 * newbie flag and the player are read once in Awake.
 */
using ZaldeVex;
using UnityEngine;

public class BigSkillUI : MonoBehaviour
{
    private bool mIsNewBie;
    private Player mPlayer;
    private void Awake()
    {
        mIsNewBie = XRole.instance.RoleInfo.IsNewbie == 1 ? true : false;
        mPlayer = BattleManager.instance.mPlayer;
    }
    void Update()
    {
        if (mIsNewBie)
        {
            transform.position = mPlayer.transform.position;
        }
    }
}
