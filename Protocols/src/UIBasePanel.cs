using UnityEngine;

public enum PrevReturnType
{
    Not,
    Close,
}

/// <summary>
/// Base of every screen. UIMgr.Open sets parameters, then runs Init and LateInit.
/// </summary>
public partial class UIBasePanel : MonoBehaviour
{
    public object[] parameters = new object[0];
    public string uiName;

    public virtual void Init() { }

    public virtual void LateInit() { }

    /// <summary>What the back key does; by default the screen closes.</summary>
    public virtual PrevReturnType Prev()
    {
        Close();
        return PrevReturnType.Close;
    }

    public virtual void Show()
    {
        gameObject.SetActive(true);
    }

    public virtual void Hide()
    {
        gameObject.SetActive(false);
    }

    public virtual void Close()
    {
        Immortal<UIMgr>.instance.Remove(this);
        Destroy(gameObject);
    }

    public virtual void OnDestroy() { }

    public T Find<T>(string path) where T : Component
    {
        return Find<T>(transform, path);
    }

    public T Find<T>(Transform parent, string path) where T : Component
    {
        Transform t = parent.Find(path);
        return t == null ? null : t.GetComponent<T>();
    }
}
