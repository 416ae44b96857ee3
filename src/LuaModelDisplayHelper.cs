using UnityEngine;

/// <summary>
/// Puts a partner's model into a panel's model bag with the panel's placement.
/// </summary>
public static class LuaModelDisplayHelper
{
    /// <summary>
    /// styles[0] is the model style; a partner that is not carried (null) or style 0 shows
    /// nothing new. The spawned model is the bag's first child and gets the given placement.
    /// </summary>
    public static void DisPlayPartnerModelToModelDisPlay(GuiModelBag modelBag, int[] styles, Vector3 position, Vector3 rotation, float scale, PartnerData partnerData)
    {
        if (modelBag == null || partnerData == null || styles == null || styles.Length == 0 || styles[0] == 0)
        {
            return;
        }
        modelBag.SpawnNuiModel(modelBag.transform, styles[0]);
        if (modelBag.transform.childCount == 0)
        {
            return;
        }
        Transform model = modelBag.transform.GetChild(0);
        model.localPosition = position;
        model.localEulerAngles = rotation;
        model.localScale = Vector3.one * scale;
    }
}
