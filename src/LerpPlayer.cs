using UnityEngine;
using ZaldeVex;

/// <summary>
/// Follows the player at IndexPlayer (on the battle camera), keeping the offset it had from the
/// first player it followed.
/// </summary>
public class LerpPlayer : MonoSingleton<LerpPlayer>
{
    public int IndexPlayer;
    public float mLerpSpeed = 5f;

    Vector3 mOffset;
    bool mHasOffset;

    void LateUpdate()
    {
        Player[] players = BattleManager.instance.GetPlayers();
        if (IndexPlayer < 0 || IndexPlayer >= players.Length)
            return;

        Vector3 target = players[IndexPlayer].transform.position;
        if (!mHasOffset)
        {
            mOffset = transform.position - target;
            mHasOffset = true;
        }
        transform.position = Vector3.Lerp(transform.position, target + mOffset, Time.deltaTime * mLerpSpeed);
    }
}
