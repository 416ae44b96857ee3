using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The named bind points of a model (CacheModelInfo.bodyBindTransform), taken from the
/// BodyBindTransform on the model: "name" for the head info, "horse" for a mount, "effect_..."
/// for effects, "addon_..." for weapons. Parts are shown or hidden by name.
/// </summary>
public class PartBindTransform
{
    public class PartTransform
    {
        public Transform trans;
    }

    public Dictionary<string, PartTransform> partTransfroms = new Dictionary<string, PartTransform>();

    public void StartBindTransform(Transform root)
    {
        partTransfroms.Clear();
        BodyBindTransform binds = root.GetComponentInChildren<BodyBindTransform>();
        if (binds == null)
        {
            return;
        }
        for (int i = 0; i < binds.infos.Count; ++i)
        {
            BodyBindTransformInfo info = binds.infos[i];
            if (info != null && !string.IsNullOrEmpty(info.name))
            {
                PartTransform part = new PartTransform();
                part.trans = info.bindtrans;
                partTransfroms[info.name] = part;
            }
        }
    }

    /// <summary>
    /// The bind point of that name, or null if the model has none.
    /// </summary>
    public Transform GetBindParent(string partName)
    {
        PartTransform part;
        if (partTransfroms.TryGetValue(partName, out part))
        {
            return part.trans;
        }
        return null;
    }

    /// <summary>
    /// Shows or hides what hangs on every bind point; the bind points themselves stay.
    /// </summary>
    public void ShowAll(bool flag)
    {
        foreach (string partName in partTransfroms.Keys)
        {
            ShowChild(partName, flag);
        }
    }

    public void Show(string partName, bool flag)
    {
        Transform trans = GetBindParent(partName);
        if (trans != null)
        {
            trans.gameObject.SetActive(flag);
        }
    }

    public void ShowChild(string partName, bool flag)
    {
        Transform trans = GetBindParent(partName);
        if (trans == null)
        {
            return;
        }
        for (int i = 0; i < trans.childCount; ++i)
        {
            trans.GetChild(i).gameObject.SetActive(flag);
        }
    }
}
