using UnityEngine;

/// <summary>
/// The loading screen (SystemManager.Loading). UpadteStep(step, total, hide) reports the progress of
/// a role change or map load: the screen shows while step is short of total, unless hide asks for a
/// load behind the current screen, and goes away at the last step.
/// </summary>
public class Loading : MonoBehaviour
{
    public bool IsLoading;

    public void UpadteStep(int step, int total, bool hide)
    {
        IsLoading = step < total;
        gameObject.SetActive(IsLoading && !hide);
    }
}
