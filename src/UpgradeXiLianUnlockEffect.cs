using UnityEngine;

/// <summary>开光特效: the refining panel's unlock effect.</summary>
public class UpgradeXiLianUnlockEffect : MonoBehaviour
{
}
