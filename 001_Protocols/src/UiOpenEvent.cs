using System.Collections.Generic;
using UnityEngine;

/// <summary>A screen's opening show; the unit models handed to it are shown by it.</summary>
public class UiOpenEvent : MonoBehaviour
{
    public List<GameObject> Units = new List<GameObject>();

    public void AddUnits(params GameObject[] units)
    {
        Units.AddRange(units);
    }
}
