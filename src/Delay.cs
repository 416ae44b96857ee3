using UnityEngine;

/// <summary>
/// Shows the children of its object only after delayTime seconds: enabling it hides them and
/// starts the countdown again.
/// </summary>
public class Delay : MonoBehaviour
{
    public float delayTime = 1f;

    void OnEnable()
    {
        ShowChildren(false);
        Invoke("ShowAfterDelay", delayTime);
    }

    void ShowAfterDelay()
    {
        ShowChildren(true);
    }

    void OnDisable()
    {
        CancelInvoke("ShowAfterDelay");
    }

    void ShowChildren(bool flag)
    {
        for (int i = 0; i < transform.childCount; i++)
        {
            transform.GetChild(i).gameObject.SetActive(flag);
        }
    }
}
