/*
 * Sends the lucky treasury requests: reading a log by type, reading the storage contents, drawing,
 * taking one item out of storage, and tidying storage. Each call fills a new message and sends it
 * immediately, with no state kept.
 */
using Com.Message;
using Google.Protobuf;

public class CServicesLuckyTreasury
{

    public static void SendGetLuckyTreasuryLog(int type_)
    {
        obretix_wwC_GET_LUCKY_TREASURY_LOG body = new obretix_wwC_GET_LUCKY_TREASURY_LOG();
        body.Type = type_;
        NetworkManager.ClientHandle.Send(body);
    }

    public static void SendGetTreasuryStorageData()
    {
        obretix_wwC_GET_TREASURY_STORAGE_DATA body = new obretix_wwC_GET_TREASURY_STORAGE_DATA();
        NetworkManager.ClientHandle.Send(body);
    }

    public static void SendLuckyTreasuryLottery(int times_, int type_)
    {
        obretix_wwC_LUCKY_TREASURY_LOTTERY body = new obretix_wwC_LUCKY_TREASURY_LOTTERY();
        // Type and times both go out unchanged, so any count limit is not applied here.
        body.Type = type_;
        body.Times = times_;
        NetworkManager.ClientHandle.Send(body);
    }
    /// <summary>
    /// This one-argument overload does not draw. It sends a receive-storage-item request that
    /// carries only the storage ID.
    /// </summary>
    public static void SendLuckyTreasuryLottery(int storageID_)
    {
        obretix_wwC_RECEIVE_LT_STORAGE_ITEM body = new obretix_wwC_RECEIVE_LT_STORAGE_ITEM();
        body.StorageID = storageID_;
        NetworkManager.ClientHandle.Send(body);
    }

    public static void SendTidyLtStorage()
    {
        obretix_wwC_TIDY_LT_STORAGE body = new obretix_wwC_TIDY_LT_STORAGE();
        NetworkManager.ClientHandle.Send(body);
    }

}
