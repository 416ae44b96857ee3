/// <summary>
/// A label for player text (chat lines, horn notices, task and equipment lines). SetText shows the
/// text with its NGUI markup: colours, [url=...] links and the "@e" emoji codes the chat input adds.
/// </summary>
public class RichText : UILabel
{
    public void SetText(string value)
    {
        text = value;
    }
}
