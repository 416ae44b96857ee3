/*
 * Static extension helpers for a Unity NGUI client: finding objects in the scene tree, tinting
 * buttons, sprites and labels, turning rich text and numbers into display strings, and checking
 * items against loaded config tables. The tree search functions are layered: FindByTrans and
 * FindChildGameObject wrap ForObjectsSubTree, a depth-first walk that a shared ref flag stops once
 * a predicate matches. The item and property helpers read dictionaries from LoadConfigManager and
 * the player's data from PlayerManager.characterInfo, so those tables must be loaded before the
 * helpers are called. GetColor writes to one static Color that every call shares.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using com.game.data.bean;

public static class ExtensionMethods
{
    /// <summary>
    /// 获取UI过度动画
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="go">游戏对象</param>
    /// <param name="actionSetFromTo">UI动画参数 额外处理</param>
    public static void PlayUiTweener<T>(this GameObject go, System.Action<T> actionSetFromTo) where T : UITweener
    {
        // A null object is ignored silently, so the tween is neither created nor played.
        if (go == null)
        {
            return;
        }
        T tweener = go.GetComponent<T>();
        if (tweener == null)
        {
            // Adds a tweener if the object has none, so a first call works on an object without
            // any tween set up.
            tweener = go.AddComponent<T>();
        }
        // The callback sets the from and to values before the reset, so ResetToBeginning starts
        // from the new values rather than the old ones.
        actionSetFromTo(tweener);
        tweener.ResetToBeginning();
        tweener.PlayForward();
    }
	
	/// <summary>
	/// 通过名字一直深挖查找GameObject
	/// </summary>
	/// <param name="root"></param>
	/// <param name="targetName"></param>
	/// <returns></returns>
	public static GameObject FindByTrans(this GameObject root, string targetName)
	{
		// Set from inside the predicate when a node's direct child (or path) matches through
		// Transform.Find; it takes priority over the node returned by the search.
		Transform findGo = null;
		GameObject go = root.FindChildGameObject(delegate(GameObject o) {
			// Each visited node matches if its own name equals targetName, or if Transform.Find
			// under it finds targetName, which also accepts a slash-separated path relative to
			// that node.
			if(o.name ==targetName)
            {
                return true;
            }else if((findGo = o.transform.Find(targetName)) != null)
            {
                return true;
            }else
			{
                return false;
			}
		});
        // When the match came from Find, the found child is returned rather than the parent node
        // that the search stopped on.
        if (findGo != null)
        {
            return findGo.gameObject;
        }else
        {
            return go;
        }
	}
		/// <summary>
    /// 遍历对象下的子节点 查找符合谓词的对象
    /// </summary>
    /// <param name="rootGo"></param>
    /// <param name="predicate"></param>
    /// <returns></returns>
	public static GameObject FindChildGameObject(this Component com,System.Predicate<GameObject> predicate)
	{
		return FindChildGameObject(com.gameObject,predicate);
	}

    /// <summary>
    /// 遍历对象下的子节点 查找符合谓词的对象
    /// </summary>
    /// <param name="rootGo"></param>
    /// <param name="predicate"></param>
    /// <returns></returns>
    public static GameObject FindChildGameObject(this GameObject rootGo, System.Predicate<GameObject> predicate)
    {
        if (rootGo == null) return null;
        GameObject outGo = null;
        bool isReturn = false;
        // The predicate sets isReturn so that each later recursive call returns at once, ending
        // the walk after the first match in pre-order.
        rootGo.ForObjectsSubTree(delegate(GameObject o)
        {
            if (predicate(o))
            {
                outGo = o;
                isReturn = true;
                return true;
            }
            return false;
        },ref isReturn);

        return outGo;
    }

    /// <summary>
    /// 遍历对象下的子节点
    /// </summary>
    /// <param name="root"></param>
    /// <param name="func"></param>
    public static void ForObjectsSubTree(this GameObject root, System.Predicate<GameObject> func,ref bool isReturn)
    {
        // Pre-order depth-first walk: the node is tested before its children, in child index
        // order. Once isReturn is true, each remaining call returns at once, so siblings are
        // skipped too.
        if (root == null || func == null) return;
        if (isReturn) return;
        // Assignment rather than OR, but any call that reaches here started with isReturn false,
        // so a true result is never overwritten.
        isReturn = func(root);
        for (int i = 0; i < root.transform.childCount; i++)
        {
            ForObjectsSubTree(root.transform.GetChild(i).gameObject, func, ref isReturn);
        }
    }

    /// <summary>
    /// 获取满足谓词 查找所有带有指定类型组件的所有对象
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="com"></param>
    /// <param name="predicate"></param>
    /// <returns></returns>
    public static T[] GetComponentsInChildren<T>(this Component com,System.Predicate<T> predicate) where T : Component
    {
        return com.gameObject.GetComponentsInChildren<T>(predicate);
    }

    /// <summary>
    /// 获取满足谓词 查找所有带有指定类型组件的所有对象
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="go"></param>
    /// <param name="predicate"></param>
    /// <returns></returns>
    public static T[] GetComponentsInChildren<T>(this GameObject go, System.Predicate<T> predicate) where T : Component
    {
        // Passing true includes components on inactive children.
        T[] allTs = go.GetComponentsInChildren<T>(true);
        // A null predicate returns every component found, unfiltered.
        if (predicate == null) return allTs;

        List<T> outTs = new List<T>();
        for (int i = 0; i < allTs.Length; i++)
        {
            T t = allTs[i];
            if(t == null)
            {
                continue;
            }
            if (predicate(t))
            {
                outTs.Add(t);
            }
        }

        return outTs.ToArray();
    }

    /// <summary>
    /// 给数组添加shift方法
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="array"></param>
    /// <returns></returns>
    public static T shift<T>(this T[] array)
    {
        // Shifts the elements left by one in place. The array length does not change, so the last
        // slot keeps its old value. An empty array returns default(T).
        T ss = array.Length > 0 ? (T)array.GetValue(0) : default(T);
        if (array.Length > 0)
        {
            System.Array.Copy(array, 1, array, 0, array.Length - 1);
            return ss;
        }
        return default(T);
    }

    /// <summary>
    /// 扩展排序方法(GridTable Script)
    /// </summary>
    /// <param name="uiContainer"></param>
    /// <param name="a"></param>
    /// <param name="b"></param>
    /// <returns></returns>
   public static int ExtendSortByName(this UIWidgetContainer uiContainer,Transform a,Transform b)
    {
        int aNum = 0;
        int bNum = 0;
        // Numeric order when both names parse as ints: "2" versus "10" gives 2 - 10 = -8, so "2"
        // sorts first. If either name fails to parse, the names are compared as strings, where
        // "10" sorts before "2".
        if (int.TryParse(a.name, out aNum) && int.TryParse(b.name, out bNum))
        {
            return aNum - bNum;
        }
        return string.Compare(a.name, b.name);
    }
 

    //获取UI在屏幕上的位置和大小信息
    public static Rect GetControlRect(this UIWidget widGet)
    {
        Rect widgetRect = new Rect(0,0,0,0);
        if (widGet == null) return widgetRect;
        // x and y come from the world position of the transform, while width and height are the
        // widget's own size values.
        widgetRect.x = widGet.transform.position.x;
        widgetRect.y = widGet.transform.position.y;
        widgetRect.width = widGet.width;
        widgetRect.height = widGet.height;
        return widgetRect;
    }


    #region 物品图标变灰方法

    /// <summary>
    /// Grey is shown by tinting black; white restores the normal look.
    /// </summary>
    public static void SetGray(this UITexture iconTexture, bool isGray)
	{
		if (isGray)
		{
			iconTexture.color = Color.black;
		}
		else
		{
			iconTexture.color = Color.white;
		}
	}

	public static void SetGray(this UISprite iconSprite, bool isGray)
	{
		if (isGray)
		{
			iconSprite.color = Color.black;
		}
		else
		{
			iconSprite.color = Color.white;
		}
	}

	/// <summary>
	/// All four button state colors are set, so the tint stays the same whatever state the button
	/// is in.
	/// </summary>
	public static void SetGray(this UIButton btn, bool isGray)
	{
		if (isGray)
		{
			btn.defaultColor = Color.black;
			btn.disabledColor = Color.black;
			btn.hover = Color.black;
			btn.pressed = Color.black;
		}
		else
		{
			btn.defaultColor = Color.white;
			btn.disabledColor = Color.white;
			btn.hover = Color.white;
			btn.pressed = Color.white;
		}
	}

	public static void SetGray(this UIButton btn)
	{
		btn.defaultColor = Color.grey;
		btn.disabledColor = Color.grey;
		btn.hover = Color.grey;
		btn.pressed = Color.grey;
	}


	#endregion
	#region 按钮颜色相关方法

	// 设置按钮初始色值
	public static void SetDefault(this UIButton btn)
	{
		btn.defaultColor = Color.white;
		// Restores the fixed state colors this file treats as the button's normal look.
		btn.disabledColor = new Color32(0x80, 0x80, 0x80, 0xFF);
		btn.hover = new Color32(0xE1, 0xC8, 0x96, 0xFF);
		btn.pressed = new Color32(0xB7, 0xA3, 0x7B, 0xFF);
	}


	// 按钮是否灰色
	public static bool isGray(this UIButton btn)
	{
		// Any default color other than white counts as grey, including the grey set by the
		// parameterless SetGray overload.
		return btn.defaultColor != Color.white;
	}

	#endregion

	#region UIToggle

	public static void SetText(this UIToggle toggle, string text)
	{
		// Writes the text to every label under the toggle, not just the first.
		foreach (var label in toggle.GetComponentsInChildren<UILabel>())
		{
			label.text = text;
		}
	}

	public static int GetFirstOpenFunc(this UIToggle[] toggles, int index)
	{
		// Keeps the requested index if that toggle is active. Otherwise it falls back to the first
		// active toggle, or to 0 when none are active.
		if (toggles[index].gameObject.activeSelf)
		{
			return index;
		}
		for (int i = 0; i < toggles.Length; i++)
		{
			if (toggles[i].gameObject.activeSelf)
			{
				return i;
			}
		}
		return 0;
	}

	public static void SetLabelColor(this UIToggle[] toggles)
	{
		UILabel label = null;
		// Byte channel values are divided by 255 to give Unity's 0 to 1 color range.
		float six = 255f;
		Color titleTopDefalt = new Color(1f, 1f, 1f, 1f);
		Color titleBottomDefalt = new Color(204 / six, 229 / six, 1f);
		Color titleTopColor = new Color(8 / six, 12 / six, 23 / six, 178 / six);
		Color topDefalt = new Color(216 / six, 223 / six, 237 / six);
		Color bottomDefalt = new Color(129 / six, 142 / six, 176 / six);
		Color titleShadowColor = new Color(12 / six, 16 / six, 25 / six);

		for (int i = 0; i < toggles.Length; i++)
		{
			label = toggles[i].transform.GetComponentInChildren<UILabel>();
			if (label == null)
			{
				continue;
			}
			label.color = Color.white;
			label.effectStyle = UILabel.Effect.Shadow;
			label.applyGradient = true;
			// Selected toggles get the first gradient and shadow, and unselected ones get the
			// second. Only the first label under each toggle is styled.
			if (toggles[i].value)
			{
				label.gradientTop = titleTopDefalt;
				label.gradientBottom = titleBottomDefalt;
				label.effectColor = titleTopColor;
			}
			else
			{
				label.gradientTop = topDefalt;
				label.gradientBottom = bottomDefalt;
				label.effectColor = titleShadowColor;
			}
		}
	}

	public static void SetLabelTitleColor(this UIToggle[] toggles)
	{
		UILabel label = null;
		for (int i = 0; i < toggles.Length; i++)
		{
			label = toggles[i].transform.GetComponentInChildren<UILabel>();
			if (label == null)
			{
				continue;
			}
			if (toggles[i].value)
			{
				label.color = new Color(1f, 1f, 1f);
			}
			else
			{
				label.color = new Color(204f / 255f, 215f / 255f, 244f / 255f);
			}
		}
	}


	#endregion

	// 拆分
	public static string[] split(this string s, string p)
	{
		// The separator is a regular expression matched without regard to case, so separators with
		// special regex characters must be escaped.
		return System.Text.RegularExpressions.Regex.Split(s, p, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
	}

	public static bool IsNullOrEmpty(this string s)
	{
		return string.IsNullOrEmpty(s);
	}

	public static int ToInt(this string s)
	{
		int num = 0;
		// TryParse leaves 0 on failure, so text that is not a number reads as 0.
		int.TryParse(s, out num);
		return num;
	}

	public static uint ToUint(this string s)
	{
		uint num = 0;
		uint.TryParse(s, out num);
		return num;
	}

	public static string GetChatTypeByType(this int type_)
	{
		string res = string.Empty;
		switch (type_)
		{
			// Types 0 and 1 share a key; any other type returns an empty string.
			case 0:
			case 1:
				return "chat_shijie";
			case 2:
				return "chat_shili";
			case 3:
				return "chat_banghui";
			case 4:
				return "chat_duiwu";
			case 5:
				return "chat_siliao";
			case 6:
				return "chat_laba";
			case 7:
				return "chat_dangqian";
		}
		return res;
	}

	// lebel 的面板行数计算
	public static int GetLine(this UILabel lab)
	{
		int line = 0;
		var fsize = 0;
		// Line height is taken as the font size plus 2, or plus 3 for an odd size. Example:
		// fontSize 20 and height 110 give 110 / 22 = 5 lines (integer division).
		if (lab.fontSize % 2 == 0)
		{
			fsize = lab.fontSize + 2;
		}
		else
		{
			fsize = lab.fontSize + 3;
		}
		line = lab.height / fsize;
		return line;
	}

	// 前端富文本->ngui富文本
	public static string HtmlToNguiLabel(this string str)
	{
		while (str.Contains("<#"))
		{
			var index = str.IndexOf("<#");
			if (index != -1)
			{
				// Takes the "<#" marker plus the six characters after it. For example "<#ff0000"
				// becomes "[ff0000]", and every copy of that exact substring in the string is
				// replaced at once.
				var temp = str.Substring(index, 8);
				temp = temp.Replace("<#", "[");
				temp = temp + "]";
				str = str.Replace(str.Substring(index, 8), temp);
			}
		}
		// Example: "<#ff0000hi/>" ends as "[ff0000]hi[-]".
		return str.Replace("/>", "[-]").Replace("<br>", "\n");
	}

	public static string HtmlToNguiLabel2(this string str)
	{
		// Example: "<font color='#ff0000'>hi</font>" becomes "[ff0000]hi[-]". The "'>" replacement
		// runs last, after the font tags are gone.
		return str.Replace("<font color='#", "[").Replace("</font>", "[-]").Replace("<br>", "\n").Replace("'>", "]");
	}

	//需要同时考虑强化和炼金加成
	public static string GetBaseAdditonPersent(this BagItem data_)
	{
		bool isHasStrong = data_.StrongLevel > 0;
		float baseProValue = 0.0f;
		int hasPro = data_.xilianProMsg.Count;
		// Uses the first row whose quality and property count both match the item; values in the
		// table are divided by 10.
		for (int i = 0; i < LoadConfigManager.xilianAddContainer.list.Count; i++)
		{
			if (LoadConfigManager.xilianAddContainer.list[i].QUALITY == data_.ItemConfig.QUALITY && LoadConfigManager.xilianAddContainer.list[i].PRO_NUM == hasPro)
			{
				baseProValue = LoadConfigManager.xilianAddContainer.list[i].ADDITION/10.0f;
				break;
			}
		}
		string addition = string.Empty;
		// The strong table key is SUB_TYPE, an underscore and the strong level. Example: a base of
		// 5.5 plus a strong PRO of "30" (3) gives "8.5%". With no matching entry for either, the
		// result is an empty string.
		if (isHasStrong && LoadConfigManager.StrongProContainer.dict.ContainsKey(data_.ItemConfig.SUB_TYPE + "_" + data_.StrongLevel))
		{
			float strongProValue = LoadConfigManager.StrongProContainer.dict[data_.ItemConfig.SUB_TYPE + "_" + data_.StrongLevel].PRO.ToInt()/10.0f;
			if (baseProValue == 0)
			{
				addition = strongProValue.ToString() + "%";
			}
			else
			{
				addition = (strongProValue + baseProValue).ToString() +"%";
			}
		}
		else if(baseProValue != 0)
		{
			addition = baseProValue.ToString() + "%";
		}
		return addition;
	}

	//将通用的属性加成类型字符串解析下
	public static string GetProperty(this string property_)
	{
		// Expects the form "key,value". A wrong field count or a value that is not a number logs
		// an error and returns an empty string.
		string[] property = property_.Split(',');
		int proValue = 0;

		if (property.Length != 2 || !int.TryParse(property[1], out proValue))
		{
			Debug.LogError(string.Format("属性配置有误!{0}", property_));
			return string.Empty;
		}
		T_base_fighter_property config = null;
		if (LoadConfigManager.FighterPropertyContainer.dict.ContainsKey(property[0]))
		{
			config = LoadConfigManager.FighterPropertyContainer.dict[property[0]];
		}
		else
		{
			Debug.LogError(string.Format("战斗属性配置表不包含{0}", property[0]));
			return string.Empty;
		}

		string real_value = string.Empty;
		if (config.IS_RATE == 1)//百分比
		{
			// Rate values are divided by 10 with integer division. For example "X,155" with
			// IS_RATE 1 gives "NAME:+15%", and otherwise "NAME:+155".
			real_value = string.Format("{0}%", proValue / 10);
		}
		else
		{
			real_value = string.Format("{0}", proValue);
		}
		return string.Format("{0}:+{1}",config.NAME, real_value);
	}

	//特殊跳转处理
	public static void Decode_show_item(this string str)
	{
		// Field 0 of the underscore-split string is skipped; fields 1 and 2 are parsed as ints,
		// and a bad or missing field throws.
		var list = str.split("_");
		CServicesBackPack.SendSelectItemInfo(int.Parse(list[1]), int.Parse(list[2]));
	}

	//特殊跳转处理
	public static void Decode_show_partner(this string str)
	{
		var list = str.split("_");
		// Uses fields 1 to 3 after the split; the same parsing rules as Decode_show_item apply.
		CServicesBackPack.SendGetPartnerInfo(int.Parse(list[1]), int.Parse(list[2]), int.Parse(list[3]));
	}
	//特殊ID映射
	public static int GetSpecialId(this string strId)
	{
		switch (strId)
		{
			case "1":
				return 142101;
			case "2":
				return 142103;
			case "7":
				return 142107;
			case "8":
				return 11063;
			case "14":
				return 142102;
			case "15":
				return 142106;
			case "22":
				return 142104;
		}
		// Any id not listed maps to 0.
		return 0;
	}

	/// <summary>
	/// One Color shared by every GetColor call. The method changes it and returns a copy, so its
	/// last value carries over into the next call.
	/// </summary>
	private static Color ChacheColor = Color.white;
	public static Color GetColor(this string str,bool useAlpha = false)
	{
		// Only the text after the first '[' is read, so "[ff8800]" gives r 1, g 136/255 and b 0.
		if (str.Contains("["))
		{
			var index = str.IndexOf("[") + 1;
			str = str.Substring(index);
		}
		// Text shorter than six characters leaves the shared color as it is, so the last parsed
		// color (white at first) is returned. A hex pair that fails to parse gives 0 for that
		// channel.
		if (str.Length >= 6)
		{
			byte six = 0;
			byte six2 = 0;
			byte six3 = 0;
			byte.TryParse(str.Substring(0, 2), System.Globalization.NumberStyles.HexNumber, null, out six);
			byte.TryParse(str.Substring(2, 2), System.Globalization.NumberStyles.HexNumber, null, out six2);
			byte.TryParse(str.Substring(4, 2), System.Globalization.NumberStyles.HexNumber, null, out six3);
			ChacheColor.r = six / 255f;
			ChacheColor.g = six2 / 255f;
			ChacheColor.b = six3 / 255f;
			// Alpha is written only when useAlpha is true, so later calls keep whatever alpha an
			// earlier call set.
			if (useAlpha == true)
			{
				ChacheColor.a = 0.498039216f;
			}
		}
		return ChacheColor;
	}

	// 把数字转换成中文数字
	public static string number2Chinese(this int value)
	{
		string[] units = new string[] { "", "十", "百", "千", "万", "十", "百", "千", "亿", "十", "百", "千" };
		string[] digits = new string[] { "零", "一", "二", "三", "四", "五", "六", "七", "八", "九" };
		string result = string.Empty;
		// Builds digit plus unit from the most significant place down. Example 105: "一百", then
		// "零十", then "五", which gives "一百零十五" before the cleanup below.
		for (int i = value.ToString().Length - 1; i >= 0; i--)
		{
			int num = (int)(value / System.Math.Pow(10, i));
			result = result + digits[num % 10] + units[i];
		}

		//以下是对出现的一些特殊情况进行处理
		result = System.Text.RegularExpressions.Regex.Replace(result, "零[十, 百, 千]", "零");
		result = System.Text.RegularExpressions.Regex.Replace(result, "零+", "零");
		result = System.Text.RegularExpressions.Regex.Replace(result, "零([万, 亿])", "$1");
		result = result.Replace("亿万", "亿");

		//如果以一十开头，把"一"去掉，如果以零结尾也把零去掉
		if (result.StartsWith("一十"))
		{
			result = result.Substring(1);
		}
		// A trailing zero is dropped, so 0 itself comes back as an empty string.
		if (result.EndsWith("零"))
		{
			result = result.Substring(0, result.Length - 1);
		}
		return result;
	}


      // 2->二  
	public static string ToChinese(this int s)
	{
		string left = string.Empty;
		char[] chArr = { '零', '一', '二', '三', '四', '五', '六', '七', '八', '九' };
		// Maps each decimal digit on its own, without units: 305 gives "三零五".
		for (int i = 0; i < s.ToString().Length; i++)
		{
			int n = int.Parse(s.ToString()[i].ToString());
			left += chArr[n];
		}
		return left;
	}
	
	//十进制转为二进制,并取出所在100的位置数列表以便客户端处理
	public static List<int> ToBinaryList(this int num)
	{
		List<int> result = new List<int>();
		// Values below 2 are added as they are, giving a one-item list.
		if (num < 2)
		{
			result.Add(num);
		}
		else
		{
			// Bits are listed from least significant first: 6 gives [0, 1, 1].
			BinaryHandle(num, result);
		}
		return result;      
	}

	private static void BinaryHandle(int num, List<int> list)
	{
		int n = num / 2;
		int m = num % 2;
		// The recursion stops when the quotient reaches 1, which is then added as the highest bit.
		if (n == 1)
		{
			list.Add(m);
			list.Add(1);
		}
		else
		{
			list.Add(m);
			BinaryHandle(n, list);
		}
	}

	public static string GetCareer(this int carr_)
	{
		// Careers 1 and 4 and any unknown value all return the same text.
		switch (carr_)
		{
			case 1:
				return "大剑士";
			case 2:
				return "猎魔者";
			case 3:
				return "机械师";
			case 4:
				return "大剑士";
		}
		return "大剑士";
	}

	public static string GetClanJob(this int job)
	{
		// Each rank is looked up through UIUtility.GetHtmlText under the same table key; any other
		// value uses the "normal" entry.
		switch (job)
		{
			case 1:
				return UIUtility.GetHtmlText("UITileClanLog"	,"Leader");
			case 2:
				return UIUtility.GetHtmlText("UITileClanLog"	,"Presbyter");
			case 3:
				return UIUtility.GetHtmlText("UITileClanLog"	,"Hufa");
			case 4:
				return UIUtility.GetHtmlText("UITileClanLog"	,"Zhanglao");
		}
		return UIUtility.GetHtmlText("UITileClanLog","normal");
	}
	public static string GetClanJob(this uint job)
	{
		switch (job)
		{
			case 1:
				return UIUtility.GetHtmlText("UITileClanLog"	,"Leader");
			case 2:
				return UIUtility.GetHtmlText("UITileClanLog"	,"Presbyter");
			case 3:
				return UIUtility.GetHtmlText("UITileClanLog"	,"Hufa");
			case 4:
				return UIUtility.GetHtmlText("UITileClanLog"	,"Zhanglao");
		}
		return UIUtility.GetHtmlText("UITileClanLog","normal");
	}

	public static string GetSex(this int sex_)
	{
		switch (sex_)
		{
			case 0:
				return "男";
			case 1:
				return "女";
		}
		// Values other than 0 and 1 return the unrestricted text.
		return "不限";
	}

	public static string GetCamp(this int camp_)
	{
		switch (camp_)
		{
			case 0:
				return "西盟 小";
			case 1:
				return "华盟 小";
		}
		// Values other than 0 and 1 return the third camp text.
		return "中立 小";
	}

	//是否是物品不穿戴类型
	public static bool IsCommonEquipment(this int type_)
	{
		if (type_ == 6000)
		{
			return true;
		}
		return false;
	}
	//是否可以强化的部件 当前只有祖玛装备不能强化
	public static bool IsCanStrong(this int pos_)
	{
		if (pos_ != 13 )
		{
			return true;
		}
		return false;
	}

	// 是否可以镶嵌宝石 不能镶嵌项链 戒指 手镯 祖玛装备
	public static bool IsCanBlackSmithBeset(this int subType_)
	{
		// Returns false for sub types 13, 500, 600 and 700 and true for all others.
		if (subType_ != 13 && subType_ != 500 && subType_ != 700 && subType_ != 600)
		{
			return true;
		}
		return false;
	}
	//是否有资格打造
	public static bool IsCanBlackSmithAscriprion(this int subType_)
	{
		if (subType_ == 200 || subType_ == 100)
		{
			return true;
		}
		return false;
	}
	public static bool IsMatchMyCarAndCampAndSex(this int id_,params int[] ignore)
	{
		bool ignoreCar = false;
		bool ignoreCamp = false;
		bool ignoreSex = false;
		// Ignore codes: 1 skips the career check, 2 the camp check and 3 the sex check; other
		// values have no effect.
		foreach (var ig in ignore)
		{
			switch (ig)
			{
				case 1:
					ignoreCar = true;
					break;
				case 2:
					ignoreCamp = true;
					break;
				case 3:
					ignoreSex = true;
					break;
			}
		}
		T_base_item bItem;
		// An item id missing from the config logs an error and fails the match.
		if (!LoadConfigManager.ItemContainer.dict.TryGetValue(id_.ToString(), out bItem))
		{
			Debug.LogError(string.Format("物品配置表不包含{0}", id_));
			return false;
		}
		// SEX 2, CAREER 0 and CAMP 2 in the item config accept any player value; any other value
		// must equal the player's own.
		if (!ignoreSex && bItem.SEX != 2 && bItem.SEX != PlayerManager.characterInfo.sex)
		{
			return false;
		}
		if (!ignoreCar && bItem.CAREER != 0 && bItem.CAREER != PlayerManager.characterInfo.carr)
		{
			return false;
		}
		if (!ignoreCamp && bItem.CAMP != 2 && bItem.CAMP != PlayerManager.characterInfo.camp)
		{
			return false;
		}
		return true;
	}
	//获取套装类型
	public static int GetItemType(this int id_)
	{
		//				获取部件类型
		T_base_item bItem;
		if (!LoadConfigManager.ItemContainer.dict.TryGetValue(id_.ToString(), out bItem))
		{
			Debug.LogError(string.Format("物品配置表不包含{0}", id_));
			return 0;
		}

		// Types 6000, 6100 and 6200 give 2 and every other type gives 1; an id missing from the
		// config gives 0.
		switch (bItem.TYPE)
		{
			case 6000://普通装备
			case 6100:
			case 6200:
					return 2;
				default:
					return 1;
		}
	}
/// <summary>
/// 时间转换方法
/// </summary>
/// <param name="allSeconds_"></param>
/// <returns></returns>
	public static string TimeFormat(this int allSeconds_)
	{
		// Example: 3725 seconds gives h 1, m 2, s 5, formatted as "01:02:05". Hours are not
		// limited to 24 and are zero-padded only below 10.
		int h = allSeconds_ / (3600);
		int m = (allSeconds_ - h * 3600) / 60;
		int s = allSeconds_ % 60;

		string hour = h < 10 ? string.Format("0{0}", h) : h.ToString();
		string minute = m < 10 ? string.Format("0{0}", m) : m.ToString();
		string second = s < 10 ? string.Format("0{0}", s) : s.ToString();

		return string.Format("{0}:{1}:{2}", hour, minute, second);

	}

	public static string GetCamp(this uint camp_)
	{
		switch (camp_)
		{
			case 0:
				return "西盟 小";
			case 1:
				return "华盟 小";
		}
		return "中立 小";
	}
	public static string ToChinese(this uint s)
	{
		string left = string.Empty;
		char[] chArr = { '零', '一', '二', '三', '四', '五', '六', '七', '八', '九' };
		for (int i = 0; i < s.ToString().Length; i++)
		{
			int n = int.Parse(s.ToString()[i].ToString());
			left += chArr[n];
		}
		return left;
	}
	public static T Shift<T>(this List<T> l)
	{
		// A null or empty list returns default(T); otherwise the first item is removed and
		// returned.
		if (l != null && l.Count > 0)
		{
			var val = l[0];
			if (l.Count == 1)
			{
				l.Clear();
			}
			else
			{
				l.RemoveAt(0);
			}
			return val;
		}
		return default(T);
	}
	public static T Pop<T>(this List<T> l)
	{
		if (l != null && l.Count > 0)
		{
			// A null or empty list returns default(T); otherwise the last item is removed and
			// returned.
			var val = l[l.Count - 1];
			if (l.Count == 1)
			{
				l.Clear();
			}
			else
			{
				l.RemoveAt(l.Count - 1);
			}
			return val;
		}
		return default(T);
	}

	public static int Push<T>(this List<T> l, T val)
	{
		l.Add(val);
		// Returns the list's new count after the append.
		return l.Count;
	}
	public static T Clone<T>(this T RealObject)
	{
		// Deep copy by a BinaryFormatter round trip through memory. The whole object graph must be
		// serializable or Serialize throws.
		using (Stream objectStream = new MemoryStream())
		{
			IFormatter formatter = new BinaryFormatter();
			formatter.Serialize(objectStream, RealObject);
			objectStream.Seek(0, SeekOrigin.Begin);
			return (T)formatter.Deserialize(objectStream);
		}
	}

	//时间转换
	public static string TimeFormat(this float time_)
	{
		// Zero or negative time gives "00:00:00". Fractions of a second are cut off, so 3725.9
		// gives "01:02:05".
		if (time_ > 0)
		{
			int m_iNum1 = (int)time_ / 3600;
			int m_iNum2 = (int)(time_ - m_iNum1 * 3600) / 60;
			int m_iNum3 = (int)(time_ - m_iNum1 * 3600 - m_iNum2 * 60);

			string strHour = m_iNum1.ToString();
			if (m_iNum1 < 10)
			{
				strHour = "0" + m_iNum1;
			}
			string strMin = m_iNum2.ToString();
			if (m_iNum2 < 10)
			{
				strMin = "0" + m_iNum2;
			}
			string strSec = m_iNum3.ToString();
			if (m_iNum3 < 10)
			{
				strSec = "0" + m_iNum3;
			}
			return string.Format("{0}:{1}:{2}", strHour, strMin, strSec);
		}
		else
		{
			return ("00:00:00");
		}
	}

	/// <summary>
	/// 无小时
	/// </summary>
	/// <param name="time_"></param>
	/// <returns></returns>
	public static string TimeFormatNoHour(this float time_)
	{
		if (time_ > 0)
		{
			
			// Minutes are not wrapped into hours: 3725 seconds gives "62:05". Non-positive input
			// returns the three-field "00:00:00" instead.
			int m_iNum2 = (int)time_ / 60;
			int m_iNum3 = (int)(time_ - m_iNum2 * 60);

			
			string strMin = m_iNum2.ToString();
			if (m_iNum2 < 10)
			{
				strMin = "0" + m_iNum2;
			}
			string strSec = m_iNum3.ToString();
			if (m_iNum3 < 10)
			{
				strSec = "0" + m_iNum3;
			}
			return string.Format("{0}:{1}", strMin, strSec);
		}
		else
		{
			return ("00:00:00");
		}
	}

/// <summary>
/// 将协议传过来的 list 转化为托管tolist
/// </summary>
/// <typeparam name="T"></typeparam>
/// <param name="l"></param>
/// <returns></returns>
	public static List<T> ToList<T>(this Google.Protobuf.Collections.RepeatedField<T> l)
	{
		// A null or empty field returns null rather than an empty list, so callers must check for
		// null.
		if (l != null && l.Count > 0)
		{
			var tolist = new List<T>();
			for (int i = 0; i < l.Count; i++)
			{
				var val = l[i];
				tolist.Add(val);
			}
			return tolist;
		}
		return null;
	}

	public static T LoadPrefeb<T>(this Transform transform,string path) where T : Component
	{
		try
		{
			// Loads from the Resources folder under "UIPrefabs/". A missing prefab or a failed
			// Instantiate throws; the catch below logs it and the method returns null.
			Transform tran = UnityEngine.Object.Instantiate<Transform>(Resources.Load<Transform>("UIPrefabs/" + path));
			if (tran != null)
			{
				tran.gameObject.name = path;
				// The new instance is parented under transform and its local position and scale
				// are reset to identity. The returned value is null if the prefab has no T
				// component.
				tran.parent = transform;
				tran.localPosition = Vector3.zero;
				tran.localScale = Vector3.one;
				return tran.gameObject.GetComponent<T>();
			}
		}
		catch (System.Exception e)
		{
			Debug.LogError(e);
		}
		return null;
	}

}
