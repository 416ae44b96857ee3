/*
 * Opens the welfare panel's CDK panel when the row's button is clicked.
 */
using UnityEngine;
public class OtherWelFareItem : MonoBehaviour
{
    public UISprite ICON;

    public UILabel Title;

    public UILabel Des;

    public UILabel BtnLabel;

    void Start()
    {

    }

    void Update()
    {

    }

    public void OnClickBtn()
    {
       GUIManager.PadWelFare.CDKPanel.SetActive(true);
    }
}
