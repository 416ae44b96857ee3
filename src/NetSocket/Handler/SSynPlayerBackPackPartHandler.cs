using System.Linq;

namespace NetSocket.Handler
{
    /// <summary>
    /// Applies a partial backpack update, then refreshes the state that depends on item counts.
    /// This unloads the medicine slot if its item has run out, recomputes the role info's advanced
    /// data when that panel is open, and updates the main task.
    /// </summary>
    public class SSynPlayerBackPackPartHandler : IMessageHandler
    {
        //服务器为我们定义的消息号
        private int _msg_id;
        //服务器发过来的消息，将被序列化为此类
        private Com.Message.obretix_wwS_SYN_PLAYER_BACKPACK_PART _msg;
        //封装为构造函数
        public SSynPlayerBackPackPartHandler()
        {

        }

        //消息内容的反序列化，因为这个消息内容由客户端定义，所以长度未知，需要进行转化
        public void buildMessage(byte[] data, int messageId)
        {
            //通过客户端定义的那个构造函数完成消息的反序列化
            Google.Protobuf.CodedInputStream input = new Google.Protobuf.CodedInputStream(data);
            _msg = new Com.Message.obretix_wwS_SYN_PLAYER_BACKPACK_PART();
            _msg.MergeFrom(input);
        }

        //非必须，主要用于日志打印
        public string getMessageString()
        {
            if (_msg == null)
            {
                return string.Empty;
            }
            return _msg.ToString();
        }

        //从服务端收到消息应做的事情
        public void action()
        {
            // The bag update runs before the checks below, so the item count they read already
            // includes this update.
            PlayerManager.bagPacks.OnBackBackPart(_msg);

            // The slot is unloaded only when the current medicine exists, holds a bag item, is
            // active, and the bag count for that item is 0 or below, for example after the last
            // potion is used.
            if (GUIManager.MainGUIPanel.CurMedicine != null && GUIManager.MainGUIPanel.CurMedicine.bagItem != null && GUIManager.MainGUIPanel.CurMedicine.gameObject.activeSelf && GUIManager._Pad_Bag.GetItemNum(GUIManager.MainGUIPanel.CurMedicine.bagItem.ItemId) <= 0)
            {
                // The slot removed is the first key in MedicineIDQueue, not the current medicine's
                // ID, and First throws if the queue is empty.
                GUIManager._Pad_Bag.UnLoadSlot(GUIManager.MainGUIPanel.MedicineIDQueue.Keys.First());
            }

            if (GUIManager._Pad_RoleInfo != null)
            {
                // This uses the role info panel's current nowStep.
                PadDataManager._roleInfoData.GetAdvancedData(GUIManager._Pad_RoleInfo.nowStep);
            }
            // The main task update runs after every partial sync.
            PadDataManager._missionData.UpDateMainTask();
        }
    }
}
