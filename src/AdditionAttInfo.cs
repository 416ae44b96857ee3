/// <summary>
/// Plain mutable data holder pairing two unsigned values, att_id and att_lvl.
/// </summary>
public class AdditionAttInfo {
    
    public uint att_id;
    
    public uint att_lvl;
}
