/*
 * Runs a timed NGUI effect once BeginEffect is called, using three timers that each fire every
 * 0.02s after a 0.1s delay. One timer sweeps the material's _U_Anim value upward from -2, and
 * another fills the background texture to 1. The third waits for the sweep to end, then pulses the
 * border alpha up to 0.6 and back to zero. Awake needs tex, TexBg, mCurMaterial and a parent
 * UIPanel.
 */
using UnityEngine;

public class TestCom : MonoBehaviour {

    public Material mCurMaterial;
    public UITexture tex;
    UIPanel ParentPanel;
    public UISprite Border;
   
    public UITexture TexBg;

    float RanderTex;  //冲击波

    float alpha;    //透明度

    bool forward = true;

    bool AlphaChange = true;

    bool ChanChangeAlpha; //改变透明度

    bool TestRander;

    public float RanderSpeed = 0.2f;
    public float AlphaChangeSpeed = 0.05f;

    bool CanBorderOn; //layer层黑线
    bool borderChange = true;
    float borderAlpha;
    public float borderAlphaChange = 0.01f;

    public TestCom()
    {
       
        // Starts at -2, the same value Awake writes to _U_Anim, so the sweep begins where the
        // shader already sits.
        RanderTex = -2f;
       
    }

    void Awake()
    {
        tex.material = mCurMaterial;
        tex.material.SetFloat("_U_Anim", -2f);
        TexBg.fillAmount = 0;
         
        ParentPanel = transform.parent.GetComponent<UIPanel>();
        // Rebuilds the panel's draw calls so the new material value and fill show.
        ParentPanel.RebuildAllDrawCalls();
    }

    public void SetBg(bool on)
    {
        if(on)
        {
            TexBg.fillAmount = 1;
            tex.material.SetFloat("_U_Anim", -2f);
        }
        else
        {
            TexBg.fillAmount = 0;
        }
        ParentPanel.RebuildAllDrawCalls();
    }

    public void BeginEffect()
    {

        TestRander = true;
        ChanChangeAlpha = true;
        InvokeRepeating("UpdataRander", 0.1f, 0.02f);
        InvokeRepeating("UpdataAlpha", 0.1f, 0.02f);
        //UI层黑线
        InvokeRepeating("UpdadaBorder", 0.1f, 0.02f);
        
    }

    void UpdataRander()
    {
        if(TestRander)
        {
            if (forward)
            {
                RanderTex += RanderSpeed;
                // With the default 0.2 step the value climbs from -2 to about 1.6 after 18 ticks,
                // and that value is still written to the material.
                if (RanderTex > 1.5)
                {
                    forward = false;
                }
            }
            else
            {
                CancelInvoke("UpdataRander");
                // Once the sweep ends, the border pulse is switched on and this object is hidden.
                CanBorderOn = true;
                transform.gameObject.SetActive(false);
                return;
            }
            tex.material.SetFloat("_U_Anim", RanderTex);
            ParentPanel.RebuildAllDrawCalls();
        }
      
    }

    void UpdataAlpha()
    {
        if (ChanChangeAlpha)
        {
            if (AlphaChange)
            {
                alpha += AlphaChangeSpeed;
                if (alpha >= 1.0f)
                {
                    AlphaChange = false;
                }
            }
            else
            {
                CancelInvoke("UpdataAlpha");
                return;
            }
            TexBg.fillAmount = alpha;
        }
    }

    void UpdadaBorder()
    {
        if (CanBorderOn)
        {
            if (borderChange)
            {
                borderAlpha += borderAlphaChange;
                // With 0.01 steps the border rises to 0.6 over about 60 ticks, then falls back,
                // and the last value written may be at or just below zero.
                if (borderAlpha >= 0.6)
                {
                    borderChange = false;
                }
            }
            else
            {
                borderAlpha -= borderAlphaChange;
                if (borderAlpha <= 0.0f)
                {
                    CancelInvoke("UpdadaBorder");
                }
            }
            Border.alpha = borderAlpha;
        }
        
    }

    public void OnDestroy()
    {
        CancelInvoke("UpdataRander");
        CancelInvoke("UpdataAlpha");
        CancelInvoke("UpdadaBorder");
    }
   
}
