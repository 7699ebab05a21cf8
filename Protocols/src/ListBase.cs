using UnityEngine;

/// <summary>
/// A list that sits in a screen (its parent panel) and shows one kind of entries at a time.
/// </summary>
public abstract class ListBase<T> : MonoBehaviour where T : UIBasePanel
{
    protected T parentPanel;

    /// <summary>Joins the list to its screen, then runs Init.</summary>
    public void Init(T parent)
    {
        parentPanel = parent;
        Init();
    }

    protected virtual void Init() { }

    /// <summary>Shows the entries of kind type.</summary>
    public abstract void ShowList(int type, params object[] args);
}
