using System;
using UnityEngine;

/// <summary>
/// Loading helpers of the panels (callable from Lua too): interface textures by name through
/// LuaPanelManager's reference-counted cache. Each LoadTexture holds a reference to the texture
/// until the panel gives it back with UnloadObject; the last one given back frees it.
/// </summary>
public static class LuaHelper
{
    /// <summary>
    /// Loads the interface texture "texture/name" (once, shared by all holders) and hands it to
    /// completed, at once if it is already loaded.
    /// </summary>
    public static void LoadTexture(string name, Action<Texture2D> completed)
    {
        LuaPanelManager.Instance.StartCoroutine(LuaPanelManager.Instance.LoadTexture2D(name, completed));
    }

    /// <summary>
    /// Loads a texture with text drawn on it (a title in the game's language); it stays loaded
    /// for every later caller, who adds no reference.
    /// </summary>
    public static void LoadLanguageUI(string name, Action<Texture2D> completed)
    {
        LuaPanelManager.Instance.StartCoroutine(LuaPanelManager.Instance.LoadLangueUI(name, completed));
    }

    /// <summary>
    /// Gives back one reference to the loaded texture, atlas or font of that name (force: frees
    /// it whatever the count). A name that was never loaded is ignored.
    /// </summary>
    public static void UnloadObject(string name, bool force = false)
    {
        LuaPanelManager.AtlasDownloadInfo adi = LuaPanelManager.Instance.GetAtlas(name);
        if (adi != null)
        {
            adi.Unload(force);
        }
    }
}
