using UnityEngine;

/// <summary>The board over the village's buildings; Instance is the one on screen.</summary>
public class BuildingBoardPanel : UIBasePanel
{
    public static BuildingBoardPanel Instance;

    void Awake()
    {
        Instance = this;
    }

    /// <summary>Shows (or hides) the board and, with children, each part of it.</summary>
    public void AllActive(bool active, bool children)
    {
        gameObject.SetActive(active);
        if (children)
            foreach (Transform child in transform)
                child.gameObject.SetActive(active);
    }
}
