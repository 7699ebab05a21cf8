/*
 * Shows a localized banner by fading its panel in, holding it, fading it out and then hiding the
 * panel. LateInit resets alpha to zero and starts the single coroutine that drives the whole
 * sequence.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


public class MiddleBossShowPanel : UIBasePanel 
{
    public UIPanel panel;
    public UILabel label;
	private  float alpha = 0.0f;
    public override void  Init()
	{
		base.Init();
        label.text = LowDataMgr.GetLocale(2918).title;
	}
	public  override void  LateInit()
	{
		base.LateInit();
        panel.alpha = alpha = 0f;
        StartCoroutine(EventUpdate());
	}
    private IEnumerator EventUpdate()
    {
        float speed = 2f;
        while (true)
        {
            alpha += speed * Time.deltaTime;
            // Clamping to exactly 1 lets the equality test end the loop. At speed 2 the fade-in
            // takes about half a second, for example about 30 frames at 60 fps.
            if (alpha >= 1)
            {
                alpha = 1;
            }
            panel.alpha = alpha;
            if (alpha == 1)
                break;
            yield return null;
        }
        yield return new WaitForSeconds(1f);
        while (true)
        {
            alpha -= speed * Time.deltaTime;
            if (alpha <= 0)
            {
                alpha = 0;
            }
            panel.alpha = alpha;
            if (alpha == 0)
                break;
            yield return null;
        }
        Hide();
        yield return null;
    }
}
