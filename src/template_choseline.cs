/*
 * Shows one line choice: UpdateState sets the label and both load sprites from index and busy, and
 * OnClickLine stores the line's one-based number on the map panel.
 */
using UnityEngine;
using XLua;
public  class template_choseline : MonoBehaviour {
	public UISprite point;
	public UISprite word;
	public UILabel lineword;
	public int index;
    public uint busy;


    [LuaHotfix]
    public void OnClickLine()
    {
       

            // Acts only when the toggle raising this event is now on and a map panel exists, so
            // index 0 is stored as choseIndex 1.
            if (UIToggle.current.value && GUIManager.MapPanel != null)
            {
                if (GUIManager.MapPanel.IsShow())
                {
                    
                    GUIManager.MapPanel.choseIndex = (uint)(index + 1);
                }
                if (GUIManager._Pad_SystemSet != null && GUIManager._Pad_SystemSet)
                {

                    
                    GUIManager.MapPanel.choseIndex = (uint)(index + 1);

                }

            }
        
    }

    [LuaHotfix]
    public void UpdateState()
    {
        lineword.text = "选择线路：" + (index + 1) + "线";

        // Busy above 80 picks the first sprite pair, 51 to 80 the second, and 50 or less the
        // third; busy 80 falls in the middle band.
        if (busy > 80)
        {
            point.spriteName = "火爆";
            word.spriteName = "火爆";


        }
        else if (busy > 50 && busy <= 80)
        {
            point.spriteName = "拥挤";
            word.spriteName = "拥挤";

        }
        else
        {
            point.spriteName = "流畅";
            word.spriteName = "流畅";
        }
    }
}
