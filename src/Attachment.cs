/// <summary>
/// Carries three public int values, copied unchecked from the constructor arguments.
/// </summary>
public class Attachment {
    public int goodsId;
    public int goodsNum;
    public int isbind;

    /// <summary>
    /// Accepts any int values, including zero or negative.
    /// </summary>
    public Attachment(int id, int num, int bind) {
        goodsId = id;
        goodsNum = num;
        isbind = bind;
    }
}
