/*
 * Toggles the AdContent object: ShowAdContent hides it when it is already active and shows it
 * otherwise, while CloseAdContent only hides it.
 */
using UnityEngine;

public class AdController : MonoBehaviour
{
    public GameObject AdContent;

    public void ShowAdContent()
    {
        if (AdContent.activeSelf)
        {
            CloseAdContent();
            return;
        }
        AdContent.SetActive(true);

    }

    public void CloseAdContent()
    {
        AdContent.SetActive(false);
    }

}
