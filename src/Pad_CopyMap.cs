using com.game.data.bean;
using Com.Message;

/// <summary>
/// The instance panel: the remaining entries of each instance kind (InstanceTypes[i] shown in
/// TimesLabels[i]), the dungeon page whose rows enter their instance, the tower page (GundamPanel) with its sweep window (sweepPanel), and the
/// button that goes to take the next round of the team instance chain. Shown, it asks for the
/// instance and tower records.
/// </summary>
public class Pad_CopyMap : PadBase
{
    /// <summary>
    /// The daily task kind of the team instance chain (MissionData.FUN_TYPE_61).
    /// </summary>
    public const int OneDragonFunType = 61;

    /// <summary>
    /// The red dot index of the tower page, as CopyMapData asks for it.
    /// </summary>
    public const int TowerRedIndex = 15;

    public GundamPanel GundamPanel;
    public JctSweepPanel sweepPanel;
    public UIToggle TowerToggle;
    public int[] InstanceTypes = new int[0];
    public UILabel[] TimesLabels = new UILabel[0];

    protected override void OnEnable()
    {
        base.OnEnable();
        CServicesInstance.SendReqInstanceData();
        CServicesJct.SendReqJctData();
    }

    public void SetCopyData()
    {
        for (int i = 0; i < InstanceTypes.Length && i < TimesLabels.Length; i++)
        {
            TimesLabels[i].text = GameDataManager.copymapData.GetTimesToType(InstanceTypes[i]).ToString();
        }
    }

    public void OnReqInstanceData(obretix_wwS_REQ_INSTANCE_DATA msg)
    {
        SetCopyData();
    }

    public override void CheckRedPoint(int index = -1)
    {
        base.CheckRedPoint(index);
        if (index == -1 || index == TowerRedIndex)
        {
            AddRedMask(TowerToggle.transform, GameDataManager.copymapData.CheckPadRed());
        }
    }

    /// <summary>
    /// Goes to the NPC that gives the team instance chain for the player's level.
    /// </summary>
    public void OnClikOneDragon()
    {
        int level = (int)PlayerManager.characterInfo.level;
        foreach (T_base_daily_task task in LoadConfigManager.DailyTaskContainer.list)
        {
            if (task.FUN_TYPE == OneDragonFunType && task.MIN_LEVEL <= level && level <= task.MAX_LEVEL)
            {
                ShowPad(false);
                CServicesMap.SendMapTransfer(task.START_NPC_ID, 0);
                return;
            }
        }
    }

    /// <summary>
    /// A row of the dungeon page enters its instance (the row passes the instance id).
    /// </summary>
    public void OnClickEnterInstance(int instanceId)
    {
        ShowPad(false);
        CServicesInstance.SendEnterInstance(instanceId);
    }

    public void OnClickClose()
    {
        ShowPad(false);
    }
}
