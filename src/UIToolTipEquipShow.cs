using UnityEngine;
using XLua;

public class UIToolTipEquipShow : MonoBehaviour {
	public GuiModelBag modelParent;
	public UILabel itemName;

	/// <summary>
	/// Deactivates this component's entire GameObject, including its children, through NGUITools.
	/// </summary>
	public void Hide() {
        NGUITools.SetActive(this.gameObject, false);
	}
}
