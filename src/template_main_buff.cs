/*
 * A buff slot that loads the buff icon, keeps its description and end time, and passes both to the
 * buff pad on click.
 */
using UnityEngine;
using XLua;

public class template_main_buff : MonoBehaviour
{
	public void OnClickBuff()
	{
		UIToolTipManager.Instance.ShowBuffPad(true, this._desc, this._endTime);
	}

	public void UpdateBuff(BuffState data_)
	{
		GUIManager.Instance._LoadTexture(data_.BuffIcon, this.bufficon);
		this._desc = data_.Desc;
		this._endTime = data_.EndTime;
	}

	public UISprite bufficon;

	private string _desc;

	private long _endTime;
}
