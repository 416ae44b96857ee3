using System.Collections.Generic;
using AssetBundles;
using UnityEngine;

/// <summary>
/// Plays the cutscenes (cs001..cs012) and keeps what the playing one sets for the scene's
/// monsters: the scene monster ids it hides and the fighters it makes invincible (无敌).
/// </summary>
public class CutSceneManager : MonoBehaviour
{
    public List<int> HideMonsterIds = new List<int>();

    public List<string> WudiFighterIds = new List<string>();

    /// <summary>
    /// The cutscene playing, or null.
    /// </summary>
    public GameObject CurCutscene;

    public bool CheckMonsterHide(int sceneMonsterId)
    {
        return HideMonsterIds.Contains(sceneMonsterId);
    }

    public bool IsMonsterWUdi(string fighterId)
    {
        return fighterId != null && WudiFighterIds.Contains(fighterId);
    }

    /// <summary>
    /// Shows the invincible shield on a monster the cutscene protects.
    /// </summary>
    public void AddMonWudiBuff(BaseController bc)
    {
        SkillManager.PlayEffectWithName("wudi", "effect_root", bc, true);
    }

    /// <summary>
    /// Loads cutscene csNNN (NNN the index, zero-padded) and starts it, ending the one playing.
    /// </summary>
    public void LoadCutsceneByIndex(int index)
    {
        string csName = string.Format("cs{0:D3}", index);
        GameObject prefab = AssetBundleManager.LoadAsset<GameObject>(AssetbundlePath.GetCutsceneAssetbundlePath(csName));
        if (prefab == null)
        {
            Debug.LogError("Can not load cutscene " + csName);
            return;
        }
        if (CurCutscene != null)
        {
            Destroy(CurCutscene);
        }
        CurCutscene = Instantiate(prefab);
        CurCutscene.name = csName;
    }
}
