/// <summary>
/// One fashion (costume or mech armour) the player owns, copied from the server's PlayerFashionMsg;
/// Type is the fashion table's TYPE. State 1 means worn.
/// </summary>
public class playerFashionMsg
{
    public int PlayerFashionID;
    public int FashionID;
    public int Level;
    public int State;
    public int AvoidTime;
    public int Type;
}
