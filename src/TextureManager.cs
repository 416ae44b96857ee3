using UnityEngine;

/// <summary>
/// Shows an interface texture by name on the UITexture of its object, loaded through LuaHelper's
/// shared cache. LoadTextureNow loads at once; a TextureName set while the object is hidden is
/// loaded when it is shown. The texture shown before is given back when another one replaces it
/// and when the object goes.
/// </summary>
public class TextureManager : MonoBehaviour
{
    public string TextureName;
    public UITexture currentTex;

    private string loadedName;

    private void Awake()
    {
        if (currentTex == null)
        {
            currentTex = GetComponent<UITexture>();
        }
    }

    private void OnEnable()
    {
        if (!string.IsNullOrEmpty(TextureName) && TextureName != loadedName)
        {
            LoadTextureNow(TextureName);
        }
    }

    public void LoadTextureNow(string name)
    {
        TextureName = name;
        if (name == loadedName)
        {
            return;
        }
        Release();
        loadedName = name;
        LuaHelper.LoadTexture(name, tex =>
        {
            // A later name may have replaced this one while it loaded.
            if (loadedName == name && currentTex != null)
            {
                currentTex.mainTexture = tex;
            }
        });
    }

    private void Release()
    {
        if (loadedName != null)
        {
            LuaHelper.UnloadObject(loadedName);
            loadedName = null;
        }
    }

    private void OnDestroy()
    {
        if (LuaPanelManager.Instance != null)
        {
            Release();
        }
    }
}
