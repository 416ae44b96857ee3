/*
 * Deactivates its GameObject delayTime seconds (5 by default) after each enable; disabling sooner
 * cancels the pending call.
 */
using UnityEngine;

public class DelayDeactiveSelf : MonoBehaviour {
    public float delayTime; // 延迟时间

    public DelayDeactiveSelf() {
        delayTime = 5;
    }

    void OnEnable() { // 延迟函数
        Invoke("DeactiveSelf", delayTime); // 延迟后关闭自身
    }

    void DeactiveSelf() {
        gameObject.SetActive(false);
    }

    void OnDisable() {
        CancelInvoke("DeactiveSelf");
    }

}
