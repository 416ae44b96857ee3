using UnityEngine;

/// <summary>
/// The NPC dialog. It has one page per dialog type (Types, by index); Type0 is the talk page (an
/// NPC's words and task), Type3 the dungeon list and Type4 the team's entry confirmation.
/// </summary>
public class pad_npc : PadBase
{
    public GameObject[] Types;
    public npc_type0 Type0;
    public npc_type3 Type3;
    public npc_type4 Type4;

    /// <summary>
    /// Shows the dialog on the page of the given type, the other pages hidden.
    /// </summary>
    public void ShowPad(bool isShow, int type)
    {
        for (int i = 0; i < Types.Length; i++)
        {
            Types[i].SetActive(i == type);
        }
        ShowPad(isShow);
    }

    public void OnClickClose()
    {
        ShowPad(false);
    }
}
