/// <summary>
/// Soul-array positions that are no socket: None when no socket is chosen, Full when every socket
/// of the array is taken. Real sockets are 80-103 (EquipConst.EquipType.EQUIP_POS_QINGLONG_1 on).
/// </summary>
public enum MagicPossessedType
{
    None = 0,
    Full = 1,
}
