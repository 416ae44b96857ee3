using UnityEngine;

/// <summary>
/// Cooldown display of the main skill buttons, by skill position (the index into the arrays).
/// InitCDTime starts a cooldown: the mask over the icon shrinks from full to empty and the label
/// counts the whole seconds left, both cleared when it ends. SkilltoBlack greys every icon while
/// the player is disarmed (buff kind 16). PlayCdOverEff replays the effect object of that name
/// under the slot's button (e.g. "SkillOpen" when a slot unlocks).
/// </summary>
public class SkillCdController : MonoBehaviour
{
    public static SkillCdController Instance;

    public UISprite[] cdMasks;
    public UILabel[] cdLabels;
    public UISprite[] skillIcons;

    private float[] cdEndTimes;
    private float[] cdLengths;

    void Awake()
    {
        Instance = this;
    }

    void OnDestroy()
    {
        if (Instance == this)
        {
            Instance = null;
        }
    }

    public void Initial()
    {
        cdEndTimes = new float[cdMasks.Length];
        cdLengths = new float[cdMasks.Length];
        for (int i = 0; i < cdMasks.Length; i++)
        {
            ClearCd(i);
        }
    }

    public void InitCDTime(int skillPos, float cdTime)
    {
        if (cdEndTimes == null)
        {
            Initial();
        }
        if (skillPos < 0 || skillPos >= cdMasks.Length || cdTime <= 0f)
        {
            return;
        }
        cdLengths[skillPos] = cdTime;
        cdEndTimes[skillPos] = Time.realtimeSinceStartup + cdTime;
        ShowCd(skillPos, cdTime);
    }

    void Update()
    {
        if (cdEndTimes == null)
        {
            return;
        }
        float now = Time.realtimeSinceStartup;
        for (int i = 0; i < cdEndTimes.Length; i++)
        {
            if (cdEndTimes[i] <= 0f)
            {
                continue;
            }
            float left = cdEndTimes[i] - now;
            if (left <= 0f)
            {
                ClearCd(i);
            }
            else
            {
                ShowCd(i, left);
            }
        }
    }

    public void SkilltoBlack(bool black)
    {
        for (int i = 0; i < skillIcons.Length; i++)
        {
            if (skillIcons[i] != null)
            {
                skillIcons[i].color = black ? Color.grey : Color.white;
            }
        }
    }

    public void PlayCdOverEff(int skillPos, string effName)
    {
        if (skillPos < 0 || skillPos >= cdMasks.Length || cdMasks[skillPos] == null)
        {
            return;
        }
        Transform eff = cdMasks[skillPos].transform.parent.Find(effName);
        if (eff != null)
        {
            // Switching it off and on again restarts the effect.
            eff.gameObject.SetActive(false);
            eff.gameObject.SetActive(true);
        }
    }

    private void ShowCd(int skillPos, float left)
    {
        if (cdMasks[skillPos] != null)
        {
            cdMasks[skillPos].fillAmount = left / cdLengths[skillPos];
        }
        if (skillPos < cdLabels.Length && cdLabels[skillPos] != null)
        {
            cdLabels[skillPos].text = Mathf.CeilToInt(left).ToString();
        }
    }

    private void ClearCd(int skillPos)
    {
        cdEndTimes[skillPos] = 0f;
        if (cdMasks[skillPos] != null)
        {
            cdMasks[skillPos].fillAmount = 0f;
        }
        if (skillPos < cdLabels.Length && cdLabels[skillPos] != null)
        {
            cdLabels[skillPos].text = string.Empty;
        }
    }
}
