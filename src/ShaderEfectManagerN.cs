using System;
using Mogo.Util;
using UnityEngine;

/// <summary>
/// Dissolve shaders and fades of character models. MainRoleDecorate is the local player's
/// dissolve shader (with the Burn_noise texture), OtherRoleDecorate other players'. A fade drives
/// "_DissloveAmount" on the materials of the model's skinned renderers: 1 is dissolved away, 0 is
/// fully shown. It runs on a FrameTimerHeap timer kept in bc.FadeTimer; a new fade on the same
/// character replaces the running one.
/// </summary>
public class ShaderEfectManagerN : MonoBehaviour
{
    public static ShaderEfectManagerN Instance;

    public Shader MainRoleDecorate;
    public Shader OtherRoleDecorate;
    public Texture Burn_noise;

    // Not fixed by the code: a fade takes one second, updated every 50 ms.
    private const int FadeTime = 1000;
    private const int FadeStep = 50;

    void Awake()
    {
        Instance = this;
    }

    public static void PlayMonsterFadeShaderEffect(BaseController bc, eShaderEffectType type)
    {
        PlayPlayerFadeEffect(bc, type, null);
    }

    /// <summary>
    /// Fades the model in (MonsterFadeIn, PlayerFadeIn) or out (PlayerFadeOff), then calls
    /// effectChangeOver if given.
    /// </summary>
    public static void PlayPlayerFadeEffect(BaseController bc, eShaderEffectType type, Action effectChangeOver)
    {
        if (bc.FadeTimer != 0)
        {
            FrameTimerHeap.DelTimer(bc.FadeTimer);
            bc.FadeTimer = 0;
        }
        SkinnedMeshRenderer[] renders = bc.CoreModel != null
            ? bc.CoreModel.GetComponentsInChildren<SkinnedMeshRenderer>(true)
            : new SkinnedMeshRenderer[0];
        bool fadeIn = type != eShaderEffectType.PlayerFadeOff;
        float startTime = Time.time;
        SetDissolve(renders, fadeIn ? 1f : 0f);
        bc.FadeTimer = FrameTimerHeap.AddTimer(0, FadeStep, () =>
        {
            float t = Mathf.Clamp01((Time.time - startTime) * 1000f / FadeTime);
            SetDissolve(renders, fadeIn ? 1f - t : t);
            if (t >= 1f)
            {
                FrameTimerHeap.DelTimer(bc.FadeTimer);
                bc.FadeTimer = 0;
                if (effectChangeOver != null)
                {
                    effectChangeOver();
                }
            }
        });
    }

    private static void SetDissolve(SkinnedMeshRenderer[] renders, float amount)
    {
        for (int i = 0; i < renders.Length; i++)
        {
            if (renders[i] == null)
            {
                continue;
            }
            Material[] materials = renders[i].materials;
            for (int j = 0; j < materials.Length; j++)
            {
                if (materials[j] != null)
                {
                    materials[j].SetFloat("_DissloveAmount", amount);
                }
            }
        }
    }
}
