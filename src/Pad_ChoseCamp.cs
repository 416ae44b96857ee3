using UnityEngine;

/// <summary>
/// The camp choice panel, opened by the mission that asks for it. A side's button sends the
/// choice (camp 0 left, 1 right); SSelectCampHandler then plays that side's effect here and the
/// main screen's fly effect, which closes the panel.
/// </summary>
public class Pad_ChoseCamp : PadBase
{
    public GameObject LeftEffect;
    public GameObject RightEffect;

    protected override void OnEnable()
    {
        base.OnEnable();
        LeftEffect.SetActive(false);
        RightEffect.SetActive(false);
    }

    public void StartLeftEffect()
    {
        LeftEffect.SetActive(true);
        GUIManager.MainGUIPanel.StartChoseCampEffect();
    }

    public void StartRightEffect()
    {
        RightEffect.SetActive(true);
        GUIManager.MainGUIPanel.StartChoseCampEffect();
    }
}
