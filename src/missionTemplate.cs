using System;
using UnityEngine;
using XLua;

public class missionTemplate : MonoBehaviour
{
	public RichText richText
	{
		get
		{
			// The RichText lookup on desc is cached after the first call.
			if (this.rich == null)
			{
				this.rich = this.desc.gameObject.GetComponent<RichText>();
			}
			return this.rich;
		}
	}

	public void SetItem(int itemId, bool show)
	{
		// When show is false the item is hidden and keeps its previous value.
		this.item.gameObject.SetActive(show);
		if (show)
		{
			this.item.SetValue(itemId);
		}
	}

	/// <summary>
	/// A click on the line (its button) runs what the tracker set for it.
	/// </summary>
	public void OnClickTask()
	{
		if (this.OnPress != null)
		{
			this.OnPress();
		}
	}

	public UISprite bg;

	public UILabel desc;

	public Action OnPress;

	public GuiBagItem item;

	private RichText rich;

	public UITexture bgTex;
}
