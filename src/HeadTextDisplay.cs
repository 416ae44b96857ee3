/*
 * Shows a health and shield bar above an object, styled by the object's type. Assigning
 * basecontroller picks the bar's sprite and size, and UpdateHp turns hp and shield numbers into
 * fill amounts and visibility. HpEnable and HDEnable apply per-type rules about which parts may
 * appear, while ShowHideSprite and OnDisable switch every part directly. After each update with a
 * controller set, onUpdateHp receives this display.
 */
using UnityEngine;

public class HeadTextDisplay : MonoBehaviour
{
	public delegate void OnUpdateHp(HeadTextDisplay headTextDisplay);

	public OnUpdateHp onUpdateHp;

	public UISprite hpSprite;

	public UISprite hp2Sprite;

	public UISprite hpBgSprite;

	public UISprite carr;

	public HUDText hudText;

	public GameObject arr;

	public UISlider hdSlider;

	public UISprite hdSprite;

	private BaseController _basecontroller;

	public Transform target;

	private float gap;

	private int pkTiem = 2;

	private float tempTiem;

	private void Start()
	{
	}

	/// <summary>
	/// Setting a non-null controller restyles the bars immediately, so the referenced sprites must
	/// already be assigned.
	/// </summary>
	public BaseController basecontroller
	{
		set
		{
			_basecontroller = value;
			if (_basecontroller != null)
			{
				SetHpSprite(_basecontroller.ObType);
			}
		}
		get
		{
			return _basecontroller;
		}
	}

	private void OnDisable()
	{
		if ((bool)hpSprite)
		{
			hpSprite.enabled = false;
		}
		if ((bool)hpBgSprite)
		{
			hpBgSprite.enabled = false;
		}
		if ((bool)hdSprite)
		{
			hdSprite.gameObject.SetActive(false);
		}
		if ((bool)hp2Sprite)
		{
			hp2Sprite.enabled = false;
		}
		if (carr != null)
		{
			carr.gameObject.SetActive(false);
		}
		if (arr != null)
		{
			arr.SetActive(false);
		}
	}

	private void OnDestroy()
	{
		onUpdateHp = null;

		// Goes through the setter, which skips restyling because the value is null.
		basecontroller = null;
	}

	public void ShowHideSprite(bool bFlag)
	{
		if ((bool)hpSprite)
		{
			hpSprite.enabled = bFlag;
		}
		if ((bool)hpBgSprite)
		{
			hpBgSprite.enabled = bFlag;
		}
		if ((bool)hdSprite)
		{
			hdSprite.gameObject.SetActive(bFlag);
		}
		if ((bool)hp2Sprite)
		{
			hp2Sprite.enabled = bFlag;
		}
		if (arr != null)
		{
			arr.SetActive(bFlag);
		}
		if (carr != null)
		{
			carr.gameObject.SetActive(bFlag);
		}
	}

	public bool HDEnable
	{
		get
		{
			if (hdSprite)
			{
				return hdSprite.gameObject.activeSelf;
			}
			return false;
		}
		set
		{
			// Shield is only shown for player characters; for other types the call is ignored.
			// The call is also ignored if basecontroller is null.
			if (basecontroller != null && (basecontroller.ObType == ObjectType.RemoteCharacter || basecontroller.ObType == ObjectType.MyCharacter))
			{
				hdSprite.gameObject.SetActive(value);
			}
		}
	}

	public bool HpEnable
	{
		get
		{
			if (hpSprite)
			{
				return hpSprite.enabled;
			}
			return false;
		}
		set
		{
			// Boss and Cream objects can never have their bar turned on here, only off. Class
			// icons follow the bar for both character types.
			if (value && (basecontroller.ObType == ObjectType.Boss || basecontroller.ObType == ObjectType.Cream))
			{
				return;
			}
			hpSprite.enabled = value;
			hpBgSprite.enabled = value;
			hp2Sprite.enabled = value;
			if (basecontroller.ObType == ObjectType.RemoteCharacter || basecontroller.ObType == ObjectType.MyCharacter)
			{
				arr.SetActive(value);
			}
			if (basecontroller.ObType == ObjectType.RemoteCharacter || basecontroller.ObType == ObjectType.MyCharacter)
			{
				carr.gameObject.SetActive(value);
			}
		}
	}

	private void Update()
	{
	}

	/// <summary>
	/// The hp fill is computed first because the shield step reads it.
	/// </summary>
	public void UpdateHp(int hp, int maxhp, int hd, int maxhd)
	{
		// On damage or healing, hp2Sprite takes the old fill so it trails the new value, as in 0.9
		// behind 0.6. At full hp only the main fill is reset to 1.
		if (hp != maxhp)
		{
			hp2Sprite.fillAmount = hpSprite.fillAmount;
			hpSprite.fillAmount = (float)hp / (float)maxhp;
			gap = 1f;
		}
		else
		{
			hpSprite.fillAmount = 1f;
		}
		if (basecontroller != null)
		{
			if (basecontroller.ObType == ObjectType.MyCharacter || basecontroller.ObType == ObjectType.Partner)
			{
				if (!HpEnable)
				{
					HpEnable = true;
				}
			}
			else if (basecontroller.ObType == ObjectType.Boss || basecontroller.ObType == ObjectType.Cream)
			{
				if (HpEnable)
				{
					HpEnable = false;
				}
			}
			// Runs after the type-based enabling, so a dead object's bar ends up hidden.
			if (hp <= 0)
			{
				HpEnable = false;
			}
			if (onUpdateHp != null)
			{
				onUpdateHp(this);
			}
		}
		// Shield is measured against maxhp and stacked after the hp fill. With maxhp 100, hp 50
		// and hd 30, the slider reads 0.8. With hp 80, the sum 1.1 exceeds 1, so the slider is
		// capped at 1 and the hp fill shrinks to 0.7, keeping both inside the bar.
		if (hd <= 0)
		{
			if (HDEnable)
			{
				HDEnable = false;
			}
			return;
		}
		float num = (float)hd / (float)maxhp;
		float num2 = num + hpSprite.fillAmount;
		if (num2 <= 1f)
		{
			hdSlider.value = num2;
		}
		else
		{
			hdSlider.value = 1f;
			hpSprite.fillAmount = 1f - (float)hd / (float)maxhp;
		}
		if (!HDEnable)
		{
			HDEnable = true;
		}
	}

	private void SetHpSprite(ObjectType type)
	{
		// Default sizes are set first; Partner and Monster then shrink them, so restyling a reused
		// display starts from a known size.
		hpSprite.width = 100;
		hpBgSprite.width = 103;
		hpSprite.height = 10;
		hpBgSprite.height = 15;
		// Remote characters choose a sprite by comparing their camp with the local player's camp.
		// They return before the type switch, and get only the default sizes when their ID is not
		// yet known.
		if (basecontroller.ObType == ObjectType.RemoteCharacter)
		{
			if (RemotePlayerManager.Instance.RemotePlayerInfos.ContainsKey(basecontroller.FighterID))
			{
				RemotePlayerInfo remotePlayerInfo = RemotePlayerManager.Instance.RemotePlayerInfos[basecontroller.FighterID];
				if (PlayerManager.characterInfo.camp != remotePlayerInfo.camp)
				{
					hpSprite.spriteName = "boss血条进度条";
				}
				else
				{
					hpSprite.spriteName = "队友血条进度条";
				}
				SetCarr(remotePlayerInfo.carr);
			}
			return;
		}
		switch (type)
		{
		case ObjectType.MyCharacter:
			{
				hpSprite.spriteName = "进度条_进度";
				SetCarr(PlayerManager.characterInfo.carr);
				break;
			}
		case ObjectType.Partner:
			hpSprite.spriteName = "队友血条进度条";
			hpSprite.width = 80;
			hpBgSprite.width = 83;
			hpSprite.height = 8;
			hpBgSprite.height = 13;
			carr.gameObject.SetActive(false);
			break;
		case ObjectType.Monster:
			hpSprite.spriteName = "小怪血条进度条";
			hpSprite.width = 80;
			hpBgSprite.width = 83;
			hpSprite.height = 8;
			hpBgSprite.height = 13;
			carr.gameObject.SetActive(false);
			arr.SetActive(false);
			break;
		case ObjectType.Boss:
		case ObjectType.Cream:
			carr.gameObject.SetActive(false);
			break;
		}
	}

	/// <summary>
	/// Writes to the sprite on carr's first child. Levels 1 to 4 map to names, and other values
	/// assign the initial empty name.
	/// </summary>
	private void SetCarr(int carrlv)
	{
		string empty = string.Empty;
		switch (carrlv)
		{
		case 1:
			empty = "标示_剑士";
			break;
		case 2:
			empty = "标示_猎魔者";
			break;
		case 3:
			empty = "标示_机械师";
			break;
		case 4:
			empty = "yi";
			break;
		}
		carr.transform.GetChild(0).GetComponent<UISprite>().spriteName = empty;
	}
}
