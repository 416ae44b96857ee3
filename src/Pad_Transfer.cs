using Com.Message;

/// <summary>
/// The class transfer panel. Shown, it asks the server whether the transfer is allowed
/// (SCheckTransferFlagHandler answers through OnCheckTransferFlag); the transfer button sends the
/// transfer, and STransferLevelHandler closes the button once it is done.
/// </summary>
public class Pad_Transfer : PadBase
{
    public UIButton TransferBtn;

    protected override void OnEnable()
    {
        base.OnEnable();
        TransferBtn.isEnabled = PadDataManager._missionData.IsCanTransfer;
        NetworkManager.ClientHandle.Send(new obretix_wwC_CHECK_TRANSFER_FLAG());
    }

    public void OnCheckTransferFlag(bool canTransfer)
    {
        TransferBtn.isEnabled = canTransfer;
    }

    public void CloseTransferBtn()
    {
        TransferBtn.gameObject.SetActive(false);
    }
}
