using Com.Message;

/// <summary>
/// Gift code sink (GameDataManager.cardData): the server's answer to a code used.
/// </summary>
public class CardData
{
    public obretix_wwS_ACT_CODE_USE lastResult;

    public void UseCodeResult(obretix_wwS_ACT_CODE_USE msg)
    {
        lastResult = msg;
    }
}
