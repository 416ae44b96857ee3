/*
 * Handles a discount-package purchase reply. action records the bought package as a zero-based
 * index in PadDataManager._specialpackageData.HaveReceiveIndex and refreshes the special-package
 * panel if it exists. Once four indices are recorded, it hides that feature's main-panel icon.
 */
using UnityEngine;
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SDiscountPackageBuyHandler : IMessageHandler
    {
			
        int _msg_id;
        obretix_wwS_DISCOUNT_PACKAGE_BUY _msg;

        public SDiscountPackageBuyHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream stream = new CodedInputStream(data);
            _msg = new obretix_wwS_DISCOUNT_PACKAGE_BUY();
            _msg.MergeFrom(stream);
        }

        public string getMessageString()
        {
            if (_msg == null)
            {
                return string.Empty;
            }

            return _msg.ToString();
        }

        //处理逻辑
        public void  action()
        {
            // RewardID is offset by 101, so RewardID 103 is stored as index 2, the same mapping
            // SDiscountPackageInfoHandler uses.
            PadDataManager._specialpackageData.HaveReceiveIndex.Add(_msg.RewardID-101);

            if (GUIManager.Pad_SpecialPackage != null)
            {
                GUIManager.Pad_SpecialPackage.BuyPanel.SetActive(false);
                // UpdateData receives the panel's current toggle index, so the open tab redraws
                // after the buy panel closes.
                GUIManager.Pad_SpecialPackage.UpdateData(GUIManager.Pad_SpecialPackage.CurrentToggleIndex);
            }

            // A count of exactly four hides app icon 18, clears IsShowSpecialPackBtn, and re-lays
            // out the remaining icons.
            if(PadDataManager._specialpackageData.HaveReceiveIndex.Count==4)
            {
                GUIManager.MainGUIPanel.APPIcon[18].SetActive(false);
                PadDataManager._specialpackageData.IsShowSpecialPackBtn = false;
                GUIManager.MainGUIPanel.RepositionAPP();
            }
        }
			
    }
}
