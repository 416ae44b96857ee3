/*
 * Extends the NGUI popup list with a stored width; Show does nothing beyond the base call.
 */
using UnityEngine;

[ExecuteInEditMode]
[AddComponentMenu("NGUI/Interaction/Popup List ext")]
public class UIPopupListExt : UIPopupList
{
	int _width;
	public void SetWidth(int width)
	{
		_width = width;
	}

    public override void Show()
    {
        base.Show();
    }
}
