/*
 * Shows a full-screen debuff overlay chosen by a scene-skill config entry: InitData reads the
 * entry, picks a texture by its UI_EFFECT value, loads it and calls Play to fade the overlay with
 * the alpha tween. When the entry has a nonzero UI_EFFECT_TIME, Update counts it down once per
 * accumulated second and calls Stop, which hides the texture and clears the timer state.
 */
using UnityEngine;
using com.game.data.bean;

/// <summary>
/// debuff冰冻 露珠 ui特效
/// </summary>
public class DebuffUIEffect : MonoBehaviour {

    public TextureManager DebuffTexture;
    public TweenAlpha AlphaTwe;

    private int skillTime = 0;
    private bool isTime = false;
    private ushort _state = 0;
    private string _texturName = string.Empty;
    private T_base_scene_skill _curntData = null;

    /// <summary>
    /// Set by whichever instance ran Awake last; Instance is null until one has.
    /// </summary>
    private static DebuffUIEffect s_instacne;
    /// <summary>
    /// 单例
    /// </summary>
    public static DebuffUIEffect Instance
    {
        get
        {
            return s_instacne;
        }
    }


    void Awake()
    {
        s_instacne = GetComponent<DebuffUIEffect>();
    }

	/// <summary>
    /// 初始化数据
    /// </summary> 
	public void InitData(int skillid, float from = 1.0f, float to = 0.0f) 
    {
        // An unknown skill id hides any overlay already showing instead of leaving it up.
        if (!LoadConfigManager.SceneSkillContainer.dict.ContainsKey(skillid.ToString()))
        {
            Stop();
            return;
        }

        _curntData = LoadConfigManager.SceneSkillContainer.dict[skillid.ToString()];
        _state = (ushort)_curntData.UI_EFFECT;
        skillTime = _curntData.UI_EFFECT_TIME;
        // A time of 0 turns the countdown off, so the overlay stays until Stop is called.
        if (skillTime == 0)
        {
            isTime = false;
        }
        else
        {
            isTime = true;
        }
        _texturName = string.Empty;
        AlphaTwe.from = from;
        AlphaTwe.to = to;

        // UI_EFFECT values other than 1, 2 or 3 leave the name empty, and that empty name is still
        // passed to LoadTextureNow.
        switch (_state)
        {
            case 1:
                _texturName = "debuff_canxie";//残血
                break;
            case 2:
                _texturName = "debuff_zhongdu";//中毒
                break;
            case 3:
                _texturName = "debuff_bingdong";//冻结
                break;
            default:
                break;
        }

        DebuffTexture.LoadTextureNow(_texturName);

        Play();
    }

    /// <summary>
    /// 播放
    /// </summary>
    public void Play()
    {
        DebuffTexture.gameObject.SetActive(true);
        AlphaTwe.PlayForward();
        // Rewinding after starting makes each call begin at the from alpha set in InitData rather
        // than where an earlier run stopped.
        AlphaTwe.ResetToBeginning();
    }
    /// <summary>
    /// 停止
    /// </summary>
    public void Stop()
    {
        _state = 0;
        skillTime = 0;
        isTime = false;
        tempTime = 0.0f;
        if (DebuffTexture.gameObject.activeSelf)
        {
            DebuffTexture.gameObject.SetActive(false);
        }
    }

    private float tempTime = 0.0f;
    void Update()
    {
        if (isTime)
        {
            tempTime += Time.deltaTime;
            // Example: with UI_EFFECT_TIME 3, one is taken off per full second of frames, so it
            // reaches 0 after about 3 seconds and Stop hides the overlay.
            if (tempTime >= 1f)
            {
                tempTime = 0.0f;
                skillTime--;
            }
            if (skillTime <= 0)
            {
                Stop();
            }
        }
    }


}
