/// <summary>
/// Items (T_base_item.ITEM_ID) that TitleShow.AddSweepItem offers for quick purchase: the partner
/// experience packs sold by the ESystemId shop rows.
/// </summary>
public enum TitleShowPanelIconType
{
    Icon_ExpSmallPack = 10570,
    Icon_ExpMediumPack = 10575,
    Icon_ExpLargePack = 10580,
}
