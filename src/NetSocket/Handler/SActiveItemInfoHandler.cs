/*
 * Decodes an obretix_wwS_GET_ACTIVE_ITEM_INFO reply. In action it copies the parallel ItemId and
 * ItemNum repeated fields into two int arrays and hands them to
 * PadDataManager._activeData.GetBoxItem.
 */
using UnityEngine;
using System.Collections.Generic;
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SActiveItemInfoHandler:IMessageHandler
    {
        int _msg_id;
        obretix_wwS_GET_ACTIVE_ITEM_INFO _msg;

        public SActiveItemInfoHandler ()
        {}
        
        public void buildMessage (byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream stream = new CodedInputStream (data);
            _msg = new obretix_wwS_GET_ACTIVE_ITEM_INFO ();
            _msg.MergeFrom (stream);
        }

        public string getMessageString ()
        {
            if (_msg == null)
            {
                return string.Empty;
            }
            
            return _msg.ToString ();
        }

        //处理逻辑
        public void  action()
        {
            
            // The two lists are filled independently, so they line up by position only when both
            // fields have the same count; e.g. ItemId [5,9] with ItemNum [2,1] give the arrays
            // {5,9} and {2,1}.
            List<int> tempItemId = new List<int>();//物品id集合
            // _msg must have been built before action runs; with a null _msg this access throws
            // NullReferenceException.
            for (int i = 0; i < _msg.ItemId.Count; i++)
            {
                tempItemId.Add(_msg.ItemId[i]);
            }
            
            List<int> tempItemNum = new List<int>();//物品数量集合
            for (int i = 0; i < _msg.ItemNum.Count; i++)
            {
                tempItemNum.Add(_msg.ItemNum[i]);
            }
            
            PadDataManager._activeData.GetBoxItem(tempItemId.ToArray(), tempItemNum.ToArray());
        }
    }
}
