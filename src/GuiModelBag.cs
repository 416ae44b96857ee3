using System;
using UnityEngine;

/// <summary>
/// Holder of the 3D model a panel shows (a boss, a partner, a pack's reward, a wing, another player).
/// Spawning replaces what it held: the new model is the holder's only child, so the panels find it as
/// GetChild(0) to turn it when dragged. Models are the UI prefabs named by the model show table
/// (T_base_modelshow.UIRESNAME) under Resources/Model/; a style without a prefab gives an empty
/// object of that name, so the panel keeps working without the art.
/// </summary>
public class GuiModelBag : MonoBehaviour
{
    /// <summary>
    /// Shows model style modelStyle under parent, scaled by scale, turned rotY degrees about Y and moved
    /// up by height and across by width; with isWing a non-zero wingStyle is shown in its place (the wing
    /// panel's look). onDone gets the new model.
    /// </summary>
    public void SpawnNuiModel(Transform parent, int modelStyle, float scale = 1f, float rotY = 0f, Action<GameObject> onDone = null, float height = 0f, float width = 0f, int wingStyle = 0, bool isWing = false)
    {
        ClearModel(parent);
        GameObject model = LoadModel(isWing && wingStyle != 0 ? wingStyle : modelStyle, parent);
        model.transform.localPosition = new Vector3(width, height, 0f);
        model.transform.localEulerAngles = new Vector3(0f, rotY, 0f);
        model.transform.localScale = Vector3.one * scale;
        if (onDone != null)
        {
            onDone(model);
        }
    }

    /// <summary>
    /// Shows a character of career and gender wearing clothStyle, holding weaponStyle and with wingStyle
    /// (0 for none) on its back, scaled by scale. The cloth model is the body; weapon and wing are its
    /// children. The fashion flags say the cloth/weapon styles are fashions, which use the same table.
    /// </summary>
    public void SpawnGuiCharModel(Transform parent, int career, int gender, int weaponStyle, int clothStyle, int wingStyle, float scale, bool isFashionCloth, bool isFashionWeapon)
    {
        ClearModel(parent);
        GameObject body = LoadModel(clothStyle, parent);
        body.name = "Char_" + career + "_" + gender;
        body.transform.localPosition = Vector3.zero;
        body.transform.localRotation = Quaternion.identity;
        body.transform.localScale = Vector3.one * scale;
        if (weaponStyle != 0)
        {
            LoadModel(weaponStyle, body.transform);
        }
        if (wingStyle != 0)
        {
            LoadModel(wingStyle, body.transform);
        }
    }

    private static void ClearModel(Transform parent)
    {
        for (int i = parent.childCount - 1; i >= 0; i--)
        {
            Transform child = parent.GetChild(i);
            child.SetParent(null);
            Destroy(child.gameObject);
        }
    }

    private static GameObject LoadModel(int style, Transform parent)
    {
        com.game.data.bean.T_base_modelshow show = LoadConfigManager.ModelShowContainer == null ? null : LoadConfigManager.ModelShowContainer.GetModelShow(style);
        string resName = show == null ? style.ToString() : show.UIRESNAME;
        GameObject prefab = Resources.Load<GameObject>("Model/" + resName);
        GameObject model = prefab != null ? Instantiate(prefab) : new GameObject(resName);
        model.transform.SetParent(parent, false);
        return model;
    }
}
