using UnityEngine;

/// <summary>
/// The UI's result effects ("强化成功", "合成失败"...): a prefab of that name under Resources/UIEffect,
/// shown over the panels for a moment. A name with no prefab shows nothing.
/// </summary>
public class EffectManager : MonoBehaviour
{
    public float showSeconds = 2f;

    /// <summary>
    /// The main screen's view carries it; it is GUIManager.effectManager from then on.
    /// </summary>
    void Awake()
    {
        GUIManager.effectManager = this;
    }

    public void ShowEffect(string effectName, bool onTop, bool autoHide = true)
    {
        GameObject prefab = Resources.Load<GameObject>("UIEffect/" + effectName);
        if (prefab == null)
            return;
        GameObject go = (GameObject)Instantiate(prefab);
        GameObject root = GameObject.Find(onTop ? "UI Root/Camera" : "UI Root");
        if (root != null)
            go.transform.parent = root.transform;
        if (autoHide)
            Destroy(go, showSeconds);
    }
}
