/*
 * Shows the drop tip panel. Its background texture is loaded when it opens and unloaded on
 * disable. After a timer delay it asks CopyGuidePanel to show its tip, if the panel is still
 * active.
 */
using Com.Message;
using UnityEngine;
using XLua;

public class TipsDrop:MonoBehaviour
{
    [XLua.DoNotGen]
    public TipsDrop() {
    }
    public UITexture mainbg;
    [XLua.DoNotGen]
    public void ShowTipsDrop(bool isShow)
    {
        if (isShow)
        {
            // The object is activated only inside the load callback, so it appears together with
            // its texture. The delayed tip is scheduled from there too.
            LuaHelper.LoadTexture("tipsdrop", delegate(Texture2D obj) {
                mainbg.mainTexture = obj;
                gameObject.SetActive(isShow);
                APP.Instance.timer.doOnce(5000, () => { this._ShowTips(); }, true);
            });
        }
        else {
            this.gameObject.SetActive(isShow);
        }
       
    }
    [XLua.DoNotGen]
    private void _ShowTips()
    {
        // The panel may have been closed during the delay.
        if (this.gameObject.activeSelf)
        {
            GUIManager.CopyGuidePanel.ShowTips(true, 329, 148, 0);
        }
    }

    [XLua.DoNotGen]
    public void OnCloseBtn()
    {
        GUIManager.CopyGuidePanel.ShowTips(false, 0, 0, 0);
        this.gameObject.SetActive(false);
    }
    [XLua.DoNotGen]
    private void OnDisable()
    {
        LuaHelper.UnloadObject("tipsdrop", false);
    }
}
