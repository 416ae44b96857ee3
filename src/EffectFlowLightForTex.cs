/*
 * Plays a two-stage reveal on an NGUI texture. PlayTween enables the position, scale and rotation
 * tweens, raises the texture to depth 2 and replays the tweens from the start. After 1.1 s,
 * PlayerEffect drops the depth to 0, starts the TestCom effect and begins pulsing the alpha of the
 * child sprite through a repeating invoke. Awake must run first, because it caches the components,
 * assigns the material and disables the tweens. OnDestroy cancels both invokes that may still be
 * pending.
 */
using UnityEngine;

public class EffectFlowLightForTex : MonoBehaviour
{
    public Material mCurMaterial;
    public TestCom Effect;
    UISprite border;
    UITexture tex;

    private TweenPosition PosTween;
    private TweenScale ScaleTween;
    private TweenRotation ScaleRotation;

    private bool CanBorderOn;
    private bool borderChange;
    private float borderAlpha;
    public float borderAlphaChange;

    public EffectFlowLightForTex()
        : base()
    {
        borderChange = true;
        borderAlphaChange = 0.01f;
    }
    void Awake()
    {
        tex = gameObject.GetComponent<UITexture>();
        border = gameObject.GetComponentInChildren<UISprite>();
        tex.material = mCurMaterial;
        ScaleTween = gameObject.GetComponent<TweenScale>();
        PosTween = gameObject.GetComponent<TweenPosition>();
        ScaleRotation = gameObject.GetComponent<TweenRotation>();
        PosTween.enabled = false;
        ScaleTween.enabled = false;
        ScaleRotation.enabled = false;
    }


    public void PlayerEffect()
    {
        tex.depth = 0;
        Effect.BeginEffect();
        CanBorderOn = true;
        borderChange = true;
        borderAlpha = 0f;
        // The first tick comes after 0.1 s, then one every 0.02 s. With a step of 0.01, alpha
        // climbs to 1 in about 100 ticks (about 2 s) and then falls back, so the pulse takes about
        // 4 s.
        InvokeRepeating("UpdadaBorder", 0.1f, 0.02f);
    }


    public void PlayTween()
    {
        PosTween.enabled = true ;
        ScaleTween.enabled = true;
        ScaleRotation.enabled = true;
        tex.depth = 2;
        // The timer is scheduled before the tweens restart, so PlayerEffect fires 1.1 s later
        // whatever the tween durations are.
        Invoke("PlayerEffect", 1.1f);
        PosTween.ResetToBeginning();
        ScaleTween.ResetToBeginning();
        ScaleRotation.ResetToBeginning();
        PosTween.PlayForward();
        ScaleTween.PlayForward();
        ScaleRotation.PlayForward();
    }
    void UpdadaBorder()
    {
        if (CanBorderOn)
        {
            if (borderChange)
            {
                borderAlpha += borderAlphaChange;
                if (borderAlpha >= 1f)
                {
                    borderChange = false;
                }
            }
            else
            {

                borderAlpha -= borderAlphaChange;
                if (borderAlpha <= 0f)
                {
                    // The pulse ends once alpha reaches zero or drops below it; the final value is
                    // still written to the sprite on this tick.
                    CancelInvoke("UpdadaBorder");
                }
            }
            border.alpha = borderAlpha;
        }
    }

    public void OnDestroy()
    {
        CancelInvoke("UpdadaBorder");
        CancelInvoke("PlayerEffect");
    }

}
