/*
 * Component holding only an integer weapon id and a boolean flag, with no logic.
 */
using UnityEngine;

public class WeaponInfo : MonoBehaviour
{
    public int weaponId;
    public bool destroyWhenPickup;
}
