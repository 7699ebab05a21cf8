using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A scrolling list of cells made from one template row: each item added gets a cell (a copy of
/// cellTemplate named template name and index, cellHeight apart from the top), which shows the
/// item through UpdateData. Disabled, the list does not scroll.
/// </summary>
public class FreeScrollGrid : MonoBehaviour
{
    public GameObject cellTemplate;
    public float cellHeight = 100f;

    readonly List<FreeCellData> items = new List<FreeCellData>();
    readonly List<FreeScrollViewCell> cells = new List<FreeScrollViewCell>();

    /// <summary>Forgets every item; with resetPosition the list also scrolls back to the top.</summary>
    public void ClearItem(bool resetPosition)
    {
        items.Clear();
        if (resetPosition)
            transform.localPosition = new Vector3(transform.localPosition.x, 0f, transform.localPosition.z);
    }

    /// <summary>Adds an item at the end; with update the cells show it now.</summary>
    public void AddItem(FreeCellData data, bool update)
    {
        items.Add(data);
        if (update)
            UpdateAllCellData(false);
    }

    /// <summary>Makes one cell per item, each showing its item; cells left over are hidden.</summary>
    public void UpdateAllCellData(bool resetPosition)
    {
        if (resetPosition)
            transform.localPosition = new Vector3(transform.localPosition.x, 0f, transform.localPosition.z);
        for (int i = 0; i < items.Count; i++)
        {
            if (i == cells.Count)
            {
                GameObject go = Instantiate(cellTemplate, transform);
                go.name = cellTemplate.name + i;
                go.transform.localPosition = new Vector3(0f, -i * cellHeight, 0f);
                cells.Add(go.GetComponent<FreeScrollViewCell>());
            }
            cells[i].gameObject.SetActive(true);
            cells[i].UpdateData(items[i]);
        }
        for (int i = items.Count; i < cells.Count; i++)
            cells[i].gameObject.SetActive(false);
    }
}

/// <summary>One cell of a FreeScrollGrid.</summary>
public abstract class FreeScrollViewCell : MonoBehaviour
{
    /// <summary>Shows the item.</summary>
    public abstract void UpdateData(FreeCellData CellData);
}

/// <summary>An item of a FreeScrollGrid.</summary>
public class FreeCellData
{
}
