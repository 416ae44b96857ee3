using UnityEngine;

/// <summary>
/// The main screen's chat members whose bodies were lost (their hotfix slots are in
/// Pad_MainGUI.cs): the channel settings behind ChannelState and opening the chat room.
/// </summary>
public partial class Pad_MainGUI : PadBase
{
	/// <summary>
	/// ChannelState's keys in the order of the ChatChannel toggles (as OnClickCloseChatSet sets them).
	/// </summary>
	static readonly string[] ChatChannelKeys = { "世界", "帮会", "队伍", "当前", "系统", "势力", "喇叭", "战斗" };

	/// <summary>
	/// Every channel starts shown; the voice list offers the world, guild and team channels, the
	/// guild one ("帮", SetVoiceName's default) first.
	/// </summary>
	void ChatChannelSet()
	{
		foreach (string key in ChatChannelKeys)
		{
			ChannelState[key] = true;
		}
		Voice = new[] { "帮", "世", "队" };
	}

	/// <summary>
	/// A channel toggle of the chat settings changed: each channel is shown as its toggle says.
	/// </summary>
	public void OnClickSetChatChannel()
	{
		for (int i = 0; i < ChatChannel.Length && i < ChatChannelKeys.Length; i++)
		{
			ChannelState[ChatChannelKeys[i]] = ChatChannel[i].value;
		}
	}

	public void OnClickOpenChat()
	{
		GUIManager.chattingroomPanel.ShowPad(true);
	}
}
