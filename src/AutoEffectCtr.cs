/*
 * Animates the UILabel on the same GameObject through a four-step dot sequence while the component
 * is enabled, changing the text at most once per waitTime interval.
 */
using UnityEngine;

public class AutoEffectCtr : MonoBehaviour
{
    UILabel lab;
    bool run = false;
    /// <summary>
    /// seconds
    /// </summary>
    float waitTime = 0.4f;
    float currentTime;
    int index;

    // Use this for initialization
    void Start()
    {
        if (lab == null)
        {
            lab = this.gameObject.GetComponent<UILabel>();
        }
    }

    void OnEnable()
    {
        run = true;
    }

    void OnDisable()
    {
        run = false;
        // Resetting index means the next enable starts again at the three-dot text.
        index = 0;
    }

    // Update is called once per frame
    void Update()
    {
        if (run && lab != null)
        {
            // More than 0.4 s must pass; currentTime starts at 0, so the first check passes as
            // soon as game time exceeds 0.4 s.
            if (Time.time - currentTime > waitTime)
            {
                currentTime = Time.time;
                lab.text = GetLabContent();
            }
        }
    }

    string GetLabContent()
    {
        string content = string.Empty;

        // index % 4 maps 0, 1, 2, 3 to three, two, one and no dots, so index 5 gives the two-dot
        // text.
        switch (index % 4)
        {
            case 0:
                content = "挂机中 . . .";
                break;

            case 1:
                content = "挂机中 . .";
                break;

            case 2:
                content = "挂机中 .";
                break;

            case 3:
                content = "挂机中";
                break;
        }

        index++;

        return content;
    }
}
