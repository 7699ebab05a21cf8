// Stand-in for the NGUI toolkit: a small working replacement of the UI members the client's scripts call. Not NGUI's code.
// Widgets and panels: UIWidget, UILabel, UISprite, UIAtlas, UITexture, UIPanel, UIProgressBar, UISlider.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public Color color = Color.white;

    public float alpha
    {
        get => color.a;
        set => color.a = Mathf.Clamp01(value);
    }

    // Snaps the widget to whole-unit coordinates.
    public void MakePixelPerfect()
    {
        var p = transform.localPosition;
        transform.localPosition = new Vector3((float)System.Math.Round(p.x), (float)System.Math.Round(p.y), p.z);
    }
}

public class UILabel : UIWidget
{
    public string text = "";
}

public class UIAtlas : MonoBehaviour { }

public class UISprite : UIWidget
{
    public string spriteName = "";
    public UIAtlas atlas;
    [SerializeField] float mFillAmount = 1f;

    public float fillAmount
    {
        get => mFillAmount;
        set => mFillAmount = Mathf.Clamp01(value);
    }
}

public class UITexture : UIWidget { }

public class UIPanel : MonoBehaviour
{
    [SerializeField] float mAlpha = 1f;
    public Vector2 clipOffset;
    public int startingRenderQueue = 3000;

    public float alpha
    {
        get => mAlpha;
        set => mAlpha = Mathf.Clamp01(value);
    }
}

public class UIProgressBar : MonoBehaviour
{
    [SerializeField] float mValue = 1f;

    public float value
    {
        get => mValue;
        set => mValue = Mathf.Clamp01(value);
    }
}

public class UISlider : UIProgressBar { }
