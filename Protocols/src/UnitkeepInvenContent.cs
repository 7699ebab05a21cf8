using UnityEngine;

/// <summary>A slot of the unit inventory, holding one of the player's units.</summary>
public class UnitkeepInvenContent : MonoBehaviour
{
    public class Slot
    {
        public NetData.UnitData unitData;
    }

    public Slot SlotData = new Slot();
}
