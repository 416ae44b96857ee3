/*
 * Holds the time, experience, gold and clan labels and the item parent of the instance completion
 * panel, with exit and next click handlers.
 */
using UnityEngine;

/// <summary>
/// 副本挑战完成的相关面板
/// </summary>
public class GS_battleend : MonoBehaviour {
    public UILabel time;
    public UILabel expValue;
    public UILabel goldValue;
    public UILabel clanValue;
    public Transform ItemParent;
    public void OnClickExit()
    {
    }
    public void OnClickNext()
    {
    }
  }
