using UnityEngine;

/// <summary>
/// The gift window of the tower page; PlaySucc plays its claimed effect for a moment once the
/// server confirms the claim.
/// </summary>
public class TowerAwardPanel : MonoBehaviour
{
    public GameObject SuccEffect;

    public void PlaySucc()
    {
        SuccEffect.SetActive(false);
        SuccEffect.SetActive(true);
        CancelInvoke("HideSucc");
        Invoke("HideSucc", 1.5f);
    }

    private void HideSucc()
    {
        SuccEffect.SetActive(false);
    }
}
