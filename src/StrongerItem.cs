/*
 * Holds one row of the list: SetInfo copies a config entry's fields and shows name, level,
 * description and icon, and the goto button turns the stored Link into a link-table lookup.
 */
using UnityEngine;
using com.game.data.bean;

public class StrongerItem : MonoBehaviour
{
    public int ID;
    public int Type;
    public int Level;
    public string Name;
    public string Des;
    public int Openday;
    public string Link;
    public string Icon;
    public UILabel nam, level, des;
    public UISprite icon;
    public StrongerItem()
    {
        
    }

    public void OnClickGotoButton()
    {

        T_base_link tld;
        // Link is parsed as an integer key; when no entry has that key, the click does nothing.
        if (LoadConfigManager.LinkContainer.Dic.TryGetValue(Link.ToInt(), out tld))
        {
            // Strips the "[url=" prefix and "][/url][-]" suffix, so "[url=abc][/url][-]" becomes
            // "abc".
            string temp = tld.LINK.Replace("[url=", string.Empty).Replace("][/url][-]", string.Empty);
            UrlTrigger.Linkfun(temp);
        }
    }

    public void SetInfo(T_base_stronger data)
    {
        ID = data.ID;
        Type = data.TYPE;
        Level = data.LEVEL;
        Name = data.NAME;
        Des = data.DES;
        Openday = data.OPEN_DAY;
        Link = data.LINK;
        Icon = data.ICON;

        nam.text = Name;
        level.text = Level.ToString();
        des.text = Des;
        icon.spriteName = Icon;

    }
}
