/*
 * One operate pad button: its label, its click action and the buddy it acts on.
 */
using UnityEngine;

public class OperateData{

    public string BtnLab;

    public System.Action DoAction;

    public msg_buddy Buddy;

    public uint typeIndex;
}
