using Msg;
using UnityEngine;

/// <summary>
/// Moves its player by the Move command of each lockstep frame.
/// </summary>
public class MoveComponent : MonoBehaviour
{
    /// <summary>A Move command carries the direction's x and y times this.</summary>
    public const int KMoveScale = 1000;
    /// <summary>Engine time of one lockstep frame (the local server's frame interval).</summary>
    const float KFrameSeconds = 0.1f;

    public float mSpeed = 5f;
    public bool isDeath;

    public void Move(Battle_Cmd cmd)
    {
        if (isDeath)
            return;
        // Stick x moves along the ground's x, stick y along its z.
        Vector3 dir = new Vector3(cmd.Param1, 0, cmd.Param2) / KMoveScale;
        if (dir.magnitude > 1)
            dir = dir.normalized;
        transform.position += dir * mSpeed * KFrameSeconds;
    }
}
