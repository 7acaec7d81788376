using UnityEngine;
using ZaldeVex;

/// <summary>
/// The battle screen's attack button. mStorageTip is its charge tip, hidden when the results show.
/// </summary>
public class AttackItem : MonoSingleton<AttackItem>
{
    public Transform mStorageTip;
}
