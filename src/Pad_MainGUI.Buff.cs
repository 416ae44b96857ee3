using System.Collections.Generic;

/// <summary>
/// The main screen's buff window members whose bodies were lost (their hotfix slots are in
/// Pad_MainGUI.cs): the buff button opens and closes the window, whose rows are template_buff copies.
/// </summary>
public partial class Pad_MainGUI : PadBase
{
	/// <summary>
	/// Shows or hides the buff window; shown, it lists the player's buffs (UpdateBuff).
	/// </summary>
	public void OnClickBuff()
	{
		buffWindow.SetActive(!buffWindow.activeSelf);
		if (buffWindow.activeSelf)
		{
			AddBuffTemplate();
			UpdateBuff();
		}
	}

	/// <summary>
	/// Adds rows (copies of template_buff beside it) up to UpdateBuff's slots: the VIP one, the
	/// passive skill's and one for each item and skill buff.
	/// </summary>
	void AddBuffTemplate()
	{
		while (buffs.Count < 2 + BuffItemList.Count + BuffSkillList.Count)
		{
			template_main_buff row = Instantiate(template_buff);
			row.transform.SetParent(template_buff.transform.parent, false);
			row.gameObject.SetActive(false);
			buffs.Add(row);
		}
	}
}
