/*
 * Fills a chapter row with a name, optional link text, progress and an icon.
 */
using com.game.data.bean;
using UnityEngine;
using XLua;

public class missionChapter : MonoBehaviour
{
	public void SetMiss(int type, string name, string pro, int icon, string link)
	{
		T_base_link value = null;
		// A non-empty link must parse as an integer. If that key is not in the link table, the
		// name label keeps its old text.
		if (link == string.Empty)
		{
			this.missName.text = name;
		}
		else if (LoadConfigManager.LinkContainer.Dic.ContainsKey(int.Parse(link)))
		{
			value = LoadConfigManager.LinkContainer.Dic[int.Parse(link)];
			this.missName.text = name + value.LINK;
		}
		this.uiProgress.fillAmount = (float)int.Parse(pro) / 100f;
		this.missProgress.text = pro + "%";
		this.item.SetValue(icon);
	}

	public UILabel missName;

	public UILabel missProgress;

	public UISprite uiProgress;

	public GuiBagItem item;
}
