/*
 * Shows adObj each time this component is enabled, then hides it two seconds later.
 */
using UnityEngine;

public class AdEffectCtr : MonoBehaviour {

    public GameObject adObj;
    void OnEnable () {
        adObj.SetActive(true);
        // The string must match adClose's method name.
        Invoke("adClose", 2.0f);
    }
    private void adClose()
    {
        adObj.SetActive(false);
    }
}
