
namespace NetSocket.Handler
{
	/// <summary>
	/// The enchant result: the item's new enchant level.
	/// </summary>
	public class SBlackSmithEnchantHandler : IMessageHandler
	{
		private int _msg_id;
		private Com.Message.obretix_wwS_BLACK_SMITH_ENCHANT _msg;

		public SBlackSmithEnchantHandler() : base()
		{
		}

		public void buildMessage(byte[] data, int messageId)
		{
			Google.Protobuf.CodedInputStream _input = new Google.Protobuf.CodedInputStream(data);

			this._msg = new Com.Message.obretix_wwS_BLACK_SMITH_ENCHANT();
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

		/// <summary>
		/// The item's new enchant level, where the reply's Location says it is (1 bag, 2 worn), as
		/// the other blacksmith replies keep theirs.
		/// </summary>
		public void action()
		{
			BagItem item = null;
			if (_msg.Location == 1 && PlayerManager.bagPacks.BagItemPackIndexs.ContainsKey(_msg.PlayerBackpackID))
			{
				item = PlayerManager.bagPacks.BagItemPackIndexs[_msg.PlayerBackpackID];
			}
			else if (_msg.Location == 2 && PlayerManager.bagPacks.EquipmentPackIndexs.ContainsKey(_msg.PlayerBackpackID))
			{
				item = PlayerManager.bagPacks.EquipmentPackIndexs[_msg.PlayerBackpackID];
			}
			if (item != null)
			{
				item.enchantLevel = _msg.EnchantLevel;
			}
		}
	}

}
