/*
 * Holds four strings for a notice entry: label, desc, actiontp and type.
 */
using XLua;

[Hotfix]
public class SisterNoticeData
{
    public string label;
	public string desc;
	public string actiontp;
	public string type;
} // class SisterNoticeData
