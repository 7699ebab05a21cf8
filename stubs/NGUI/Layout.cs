// Stand-in for the NGUI toolkit: a small working replacement of the UI members the client's scripts call. Not NGUI's code.
// Layout and scrolling: UIGrid, UIScrollView, UIDragScrollView, SpringPanel.
using UnityEngine;

// Lays its active children out in one row (Horizontal: x = i * cellWidth) or column (Vertical: y = -i * cellHeight),
// at Start and on the next Update after repositionNow is set.
public class UIGrid : MonoBehaviour
{
    public enum Arrangement { Horizontal, Vertical }

    public Arrangement arrangement = Arrangement.Horizontal;
    public float cellWidth = 200f;
    public float cellHeight = 200f;
    public bool repositionNow;

    void Start() { Reposition(); }

    void Update()
    {
        if (!repositionNow) return;
        repositionNow = false;
        Reposition();
    }

    public void Reposition()
    {
        int i = 0;
        foreach (Transform child in transform)
        {
            if (!child.gameObject.activeSelf) continue;
            float z = child.localPosition.z;
            child.localPosition = arrangement == Arrangement.Horizontal ? new Vector3(i * cellWidth, 0f, z) : new Vector3(0f, -i * cellHeight, z);
            i++;
        }
    }
}

// Scrolling moves the panel object and shifts its UIPanel.clipOffset the opposite way, so the visible
// content window follows: localPosition + clipOffset stays the same.
public class UIScrollView : MonoBehaviour
{
    public bool mShouldMove;

    public void MoveRelative(Vector3 relative)
    {
        transform.localPosition = transform.localPosition + relative;
        var panel = GetComponent<UIPanel>();
        if (panel != null) panel.clipOffset = new Vector2(panel.clipOffset.x - relative.x, panel.clipOffset.y - relative.y);
    }

    // Scrolls so that content point pos sits at the panel's origin: localPosition = -pos, clipOffset = pos.
    public void SetPanelPos(Vector3 pos)
    {
        transform.localPosition = new Vector3(-pos.x, -pos.y, transform.localPosition.z);
        var panel = GetComponent<UIPanel>();
        if (panel != null) panel.clipOffset = new Vector2(pos.x, pos.y);
    }
}

public class UIDragScrollView : MonoBehaviour { }

// While enabled, pulls its panel toward target (moving clipOffset along), then switches itself off.
public class SpringPanel : MonoBehaviour
{
    public Vector3 target;
    public float strength = 10f;

    void Update()
    {
        var before = transform.localPosition;
        float k = 1f - (float)System.Math.Exp(-strength * Time.deltaTime);
        var after = before + (target - before) * k;
        if ((target - after).magnitude < 0.01f) after = target;
        transform.localPosition = after;
        var panel = GetComponent<UIPanel>();
        var delta = after - before;
        if (panel != null) panel.clipOffset = new Vector2(panel.clipOffset.x - delta.x, panel.clipOffset.y - delta.y);
        if (after == target) enabled = false;
    }
}
