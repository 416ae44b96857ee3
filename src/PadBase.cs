using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Base of every panel (pad). A pad is one GameObject under the UI camera; ShowPad shows or hides
/// it, and the Unity messages (Awake, Start, OnEnable, OnDisable, OnDestroy) are virtual so each
/// pad adds its own refresh and clean-up to them. Red dots are child objects named "RedMask".
/// </summary>
public class PadBase : MonoBehaviour
{
    /// <summary>
    /// Coming back to a pad: a pad that opens another one sets needCallBack, and callback to what
    /// should happen when the other one closes (ClanMember.OnClickOP_info). If the pad then hides
    /// itself, it is kept in cachePb. The next pad shown takes cachePb and callback over; when it
    /// is hidden again, it shows cachePb once more and runs callback. Clearing the three statics
    /// (TitleShow.OnClickIntegralMall) opens the next pad with no way back.
    /// </summary>
    public static bool needCallBack;
    public static Action callback;
    public static PadBase cachePb;

    /// <summary>
    /// While set, the skill buttons of the main screen take no touches.
    /// </summary>
    public static bool isOldCloseNpc;

    /// <summary>
    /// The atlases, fonts and pop-up list fonts the pad's widgets draw with; LuaPanelManager loads
    /// the missing ones before it shows the pad and releases them when the pad closes.
    /// </summary>
    public UIAtlas[] allAtlas = new UIAtlas[0];
    public UIFont[] allFonts = new UIFont[0];
    public PopListFont[] allPopFont = new PopListFont[0];

    /// <summary>
    /// The partner pad's skill learning view: whether it lists the auto skills rather than the
    /// manual ones, and whether only skills with a skill book in the bag are listed.
    /// </summary>
    public bool IsAutoSkill;
    public bool IsHasSkillBook;

    private PadBase backPad;
    private Action backCallback;

    protected virtual void Awake()
    {
    }

    protected virtual void Start()
    {
    }

    protected virtual void OnEnable()
    {
    }

    protected virtual void OnDisable()
    {
    }

    protected virtual void OnDestroy()
    {
    }

    public virtual void ShowPad(bool isShow)
    {
        if (isShow)
        {
            if (needCallBack && cachePb != this)
            {
                backPad = cachePb;
                backCallback = callback;
                needCallBack = false;
                cachePb = null;
                callback = null;
            }
            gameObject.SetActive(true);
            return;
        }

        if (needCallBack && cachePb == null)
        {
            cachePb = this;
        }
        gameObject.SetActive(false);
        if (backPad != null || backCallback != null)
        {
            PadBase pad = backPad;
            Action action = backCallback;
            backPad = null;
            backCallback = null;
            if (pad != null)
            {
                pad.ShowPad(true);
            }
            if (action != null)
            {
                action();
            }
        }
    }

    /// <summary>
    /// Called by LuaPanelManager once the pad is loaded and placed under the UI camera: the
    /// atlases and fonts that came with the pad already loaded go into the manager's cache, so
    /// other panels asking for them share them and closing the pad releases them. The cache does
    /// not destroy them (they belong to the pad); atlases and fonts still missing are loaded when
    /// the pad is shown.
    /// </summary>
    public virtual void InitialCacheLoadAtlasInfo()
    {
        for (int i = 0; i < allAtlas.Length; i++)
        {
            UIAtlas atlas = allAtlas[i];
            if (atlas != null && atlas.spriteMaterial != null && atlas.spriteMaterial.mainTexture != null)
            {
                LuaPanelManager.Instance.SetLoadedAtlasAndFontToCache(atlas.name, atlas, true);
            }
        }
        for (int i = 0; i < allFonts.Length; i++)
        {
            UIFont font = allFonts[i];
            if (font == null)
            {
                continue;
            }
            bool loaded = font.isDynamic
                ? font.dynamicFont != null
                : font.bmFont != null && font.material != null && font.material.mainTexture != null;
            if (loaded)
            {
                LuaPanelManager.Instance.SetLoadedAtlasAndFontToCache(font.name, font, true);
            }
        }
    }

    /// <summary>
    /// Called when LuaPanelManager drops the pad from its cache (UnloadResources, or the manager
    /// going away): the pad goes too, so a later Open loads a fresh one instead of leaving this
    /// one behind.
    /// </summary>
    public virtual void OnUnload()
    {
        Destroy(gameObject);
    }

    public bool IsShow()
    {
        return gameObject.activeSelf;
    }

    /// <summary>
    /// Refreshes the pad's red dots; index picks one tab, -1 all. The index callers pass is the
    /// pad's icon slot on the main screen, whose icons' red dots follow their holders: they are
    /// refreshed here.
    /// </summary>
    public virtual void CheckRedPoint(int index = -1)
    {
        if (GUIManager.MainGUIPanel != null)
        {
            GUIManager.MainGUIPanel.CheckSelfRedPoint();
        }
    }

    /// <summary>
    /// Calls action after the given number of frames, e.g. once a grid has laid out its new items.
    /// </summary>
    public void DelayAction(int frames, Action action)
    {
        StartCoroutine(DelayFrames(frames, action));
    }

    private IEnumerator DelayFrames(int frames, Action action)
    {
        for (int i = 0; i < frames; i++)
        {
            yield return null;
        }
        action();
    }

    /// <summary>
    /// Shows or hides the red dot on target, adding the dot the first time it is shown.
    /// </summary>
    public void AddRedMask(Transform target, bool show)
    {
        Transform mask = target.Find("RedMask");
        if (mask == null)
        {
            if (!show)
            {
                return;
            }
            mask = new GameObject("RedMask").transform;
            mask.SetParent(target, false);
            // The dot itself: the red-dot sprite the views' own RedMask children draw.
            mask.gameObject.AddComponent<UISprite>().spriteName = "红点";
        }
        mask.gameObject.SetActive(show);
    }

    public void RemoveRedMask(Transform target)
    {
        AddRedMask(target, false);
    }

    public bool HaveRedMask(Transform target)
    {
        Transform mask = target.Find("RedMask");
        return mask != null && mask.gameObject.activeSelf;
    }

    /// <summary>
    /// Shows only the open tabs of the panel (PadData_base.TabsOpen for the toggles' group); when
    /// the selected tab is hidden the first shown one is selected instead.
    /// </summary>
    public void CheckToggleShow(UIToggle[] toggles)
    {
        if (toggles == null || toggles.Length == 0)
        {
            return;
        }
        bool[] open = PadData_base.TabsOpen(toggles[0].group);
        UIToggle first = null;
        bool selectedHidden = false;
        for (int i = 0; i < toggles.Length; i++)
        {
            bool show = i >= open.Length || open[i];
            toggles[i].gameObject.SetActive(show);
            if (show && first == null)
            {
                first = toggles[i];
            }
            if (!show && toggles[i].value)
            {
                selectedHidden = true;
            }
        }
        if (selectedHidden && first != null)
        {
            first.value = true;
        }
    }
}
