using System;
using UnityEngine;

/// <summary>
/// The treasure hunt panel (GUIManager.Pad_XunBao): draws and the points exchange. Its background is
/// a texture loaded on opening; PadDataManager._xunBaoData keeps the draws and points. The view
/// holds the exchange entries (Exchange/N, each passing its item id).
/// </summary>
public class Pad_XunBao : PadBase
{
    public UITexture MainBg;

    /// <summary>
    /// The hunt points.
    /// </summary>
    public UILabel JifenLab;

    /// <summary>
    /// Opening asks for the points.
    /// </summary>
    protected override void OnEnable()
    {
        base.OnEnable();
        CServicesXunBao.SendSynJifen();
    }

    /// <summary>
    /// The points shown follow the points kept (a draw earns them, the exchange spends them).
    /// </summary>
    void Update()
    {
        JifenLab.text = PadDataManager._xunBaoData.Jifen.ToString();
    }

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

    /// <summary>
    /// Buys an item with points (each exchange entry of the view passes its item id).
    /// </summary>
    public void OnClickExchange(int itemId)
    {
        CServicesXunBao.SendExchangePoint(itemId);
    }

    public void OnClickClose()
    {
        LuaHelper.UnloadObject("MainBg", false);
        ShowPad(false);
    }
}
