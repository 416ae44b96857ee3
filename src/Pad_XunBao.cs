using System;
using UnityEngine;

/// <summary>
/// The treasure hunt panel (GUIManager.Pad_XunBao): draws and the points exchange. Its background is
/// a texture loaded on opening; PadDataManager._xunBaoData keeps the draws and points.
/// </summary>
public class Pad_XunBao : PadBase
{
    public UITexture MainBg;

    /// <summary>
    /// Loads the panel's background ("MainBg"), then runs done.
    /// </summary>
    public void LoadAllTexture(Action done)
    {
        LuaHelper.LoadTexture("MainBg", (tex) =>
        {
            MainBg.mainTexture = tex;
            if (done != null)
            {
                done();
            }
        });
    }

    /// <summary>
    /// One draw of the first hunt.
    /// </summary>
    public void OnClickDraw()
    {
        CServicesXunBao.SendStartXunBao(1, 1);
    }

    /// <summary>
    /// Takes the first hunt's drawn items.
    /// </summary>
    public void OnClickGetReward()
    {
        CServicesXunBao.SendGetXunBaoReward(1);
    }
}
