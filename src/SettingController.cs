using UnityEngine;

/// <summary>
/// Applies the settings panel's choices (GameManager.settingController): the display level, read
/// by the map when it loads, and music and sound, which also go to PlayerPrefs under the keys
/// AudioManager reads at start ("musicMuteInt"/"soundMuteInt" 1 for on, "musicVolume",
/// "soundVolume").
/// </summary>
public partial class SettingController
{
    /// <summary>
    /// The level a first run starts at (Pad_SystemSetData.ShowSetting stores it as "ShowLevel").
    /// </summary>
    private const int DefaultSettingLevel = 2;

    private SystemSettingConfig settingConfig;

    public SettingController()
    {
        settingConfig = GetSystemSettingConfig(DefaultSettingLevel);
    }

    public int Waterlevel
    {
        get { return settingConfig.Waterlevel; }
    }

    public int ShowSceneParticleLevel
    {
        get { return settingConfig.ShowSceneParticleLevel; }
    }

    public float FogEndDistancePercent
    {
        get { return settingConfig.FogEndDistancePercent; }
    }

    public bool ShowJumpEffect
    {
        get { return settingConfig.ShowJumpEffect; }
    }

    public int GetDefalSettingLevel()
    {
        return DefaultSettingLevel;
    }

    /// <summary>
    /// Levels outside 0..3 are held to the nearest one.
    /// </summary>
    public void UpdateSettingInfo(int level)
    {
        settingConfig = GetSystemSettingConfig(Mathf.Clamp(level, 0, 3));
    }

    /// <summary>
    /// Each level adds one scene particle tier and a quarter of the fog distance; the high water
    /// comes at level 2 and the jump effect at level 1.
    /// </summary>
    private SystemSettingConfig GetSystemSettingConfig(int level)
    {
        SystemSettingConfig config = new SystemSettingConfig();
        config.ShowSceneParticleLevel = level;
        config.Waterlevel = level >= 2 ? 2 : 1;
        config.FogEndDistancePercent = (level + 1) / 4f;
        config.ShowJumpEffect = level >= 1;
        return config;
    }

    public void ControlMusic(bool stop)
    {
        GameManager.audioManager.BlMusicStop = stop;
        PlayerPrefs.SetInt("musicMuteInt", stop ? 0 : 1);
    }

    public void ControlSound(bool stop)
    {
        GameManager.audioManager.BlSoundStop = stop;
        PlayerPrefs.SetInt("soundMuteInt", stop ? 0 : 1);
    }

    public void ControlMusicVolome(float volume)
    {
        GameManager.audioManager.MusicVolume = volume;
        PlayerPrefs.SetFloat("musicVolume", volume);
    }

    public void ControlSoundVolome(float volume)
    {
        GameManager.audioManager.SoundVolume = volume;
        PlayerPrefs.SetFloat("soundVolume", volume);
    }
}
