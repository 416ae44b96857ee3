/*
 * Shows one dungeon entry from a T_base_dungeon row: SetInfo records the ID, loads the background
 * and name textures, fills the labels, then greys the entry when the player's level is below
 * MIN_LVL. IsGrey reads that state back from the button.
 */
using UnityEngine;

public class UnderPalace : MonoBehaviour {
	public UITexture Texture;
	public GameObject Tab;
	public UILabel State;
	public UILabel MonLvl;
	public TextureManager Name;
	public UILabel Desc;
	public UIButton FunBtn;
	
	private string bgtex=string.Empty,nametex=string.Empty;
	public int UnderPalaceID;
	public void SetInfo(com.game.data.bean.T_base_dungeon data)
	{
		UnderPalaceID = data.DUNGEON_ID;
		
		// The last loaded names are cached, so passing the same row again skips texture loading.
		if(data.ICON!=bgtex)
		{
			bgtex=data.ICON;
			LuaHelper.LoadTexture(bgtex,SetBg);
		}
		if(data.NAME!=nametex)
		{
			nametex=data.NAME;
			Name.TextureName=nametex;
			Name.LoadTextureNow(nametex);
		}
		
		MonLvl.text = data.DESC2;
		Desc.text = data.DESC;
		if(data.MIN_LVL>PlayerManager.characterInfo.level)
		{
			SetGrey ();
		}
		else
		{
			SetDefault ();
		}
	}
	public void SetGrey()
	{
		MonLvl.text = "[f96657]"+MonLvl.text;
		Texture.color = Color.grey;
		FunBtn.SetGray();
	}
	public void SetDefault()
	{
		MonLvl.text = MonLvl.text.Replace("[f96657]",string.Empty);
		Texture.color = Color.white;
		FunBtn.SetDefault();
	}
	
	public bool IsGrey()
	{
		return FunBtn.isGray();
	}
	
	void SetBg(Texture2D obj)
	{
		Texture.mainTexture=obj;	
	}
}
