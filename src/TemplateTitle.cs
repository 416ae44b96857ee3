/*
 * Fills one title row from the title config and sends a wear or remove request when its button is
 * clicked. The request chosen depends on the worn state cached when the row was filled.
 */
using UnityEngine;

using com.game.data.bean;

public class TemplateTitle : MonoBehaviour {

    public UILabel TitleLab;
    public UILabel TitleDes;
    public UILabel TitleDes1;
    public UILabel TitleDes2;
    public UILabel ButtonLab;


    
    private int TitleId;

    private bool TitleState;


    public void InitTitleContent(RoleTitleData data)
    {
        TitleId = data.TitleID;

        TitleState = data.isTakeOn;

        TitleLab.text = LoadConfigManager.TitleContainer.dict[TitleId].NAME;
        TitleDes.text = LoadConfigManager.TitleContainer.dict[TitleId].DES;
        TitleDes2.text = LoadConfigManager.TitleContainer.dict[TitleId].CONTENT;

        TitleDes1.text = "永久";
        // A timed title shows the seconds left until endTime, in server seconds. An endTime of 0
        // or less counts as permanent.
        if (data.endTime > 0)
        {
            TitleDes1.text = "剩余时间：" + UIUtility.FormatTotalSeconds((uint)(data.endTime - APP.Instance.timer.GetServerMilliseconds() / 1000));
        }

        if (data.isTakeOn)
        {
            ButtonLab.text = "脱下";
        }
        else
        {
            ButtonLab.text = "佩戴";
        }
    }


    public void OnClickBtn()
    {
        // TitleState changes only in InitTitleContent, so the button keeps sending the same
        // request until the row is filled again.
        if (TitleState)
        {
            CServicesPlayer.SendPutDownTitle(TitleId);
        }
        else
        {
            CServicesPlayer.SendPutOnTitle(TitleId);
        }
    }


    public void TitleButton()
    {

    }
}
