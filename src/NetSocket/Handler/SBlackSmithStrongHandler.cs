
/*
 * Parses a BLACKSMITH_STRONG reply and passes the strong level to one of two data holders. The
 * holder is chosen by the item's config type: equipment of TYPE 6200 goes to
 * PadDataManager._partnerData, and everything else goes to PadDataManager._buildEquip.
 */
namespace NetSocket.Handler
{

	public class SBlackSmithStrongHandler : IMessageHandler
	{
		private int _msg_id;
		private Com.Message.obretix_wwS_BLACKSMITH_STRONG _msg;

		public SBlackSmithStrongHandler() : base()
		{
		}

		public void buildMessage(byte[] data, int messageId)
		{
			Google.Protobuf.CodedInputStream _input = new Google.Protobuf.CodedInputStream(data);

			this._msg = new Com.Message.obretix_wwS_BLACKSMITH_STRONG();
			this._msg.MergeFrom(_input);
		}

		public string getMessageString()
		{
			if (this._msg == null)
			{
				return string.Empty;
			}
			else
			{
				return this._msg.ToString();
			}
		}

		public void action()
		{
            // The ContainsKey test comes first, so the indexer only runs for an id present in
            // EquipmentPackIndexs. An id missing from that map falls through to the _buildEquip
            // branch, whatever its type.
            if (PlayerManager.bagPacks.EquipmentPackIndexs.ContainsKey(this._msg.PlayerBakcpackID) && PlayerManager.bagPacks.EquipmentPackIndexs[_msg.PlayerBakcpackID].ItemConfig.TYPE == 6200 )
            {
				PadDataManager._partnerData.OnBlacksmithStrong(this._msg.PlayerBakcpackID, this._msg.Location, this._msg.StrongLevel);
            }
            else
            {
                PadDataManager._buildEquip.OnBlacksmithStrong(this._msg.PlayerBakcpackID, this._msg.Location, this._msg.StrongLevel);

            }

        }
	}

}
