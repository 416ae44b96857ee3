/*
 * Shows an arrow sprite on this GameObject only while the linked scroll view is dragged with a
 * positive MoveDir and the progress bar is at 0.95 or above; otherwise its alpha stays at 0.01.
 * Start caches the components and subscribes to drag finish, which OnDestroy unsubscribes.
 */
using UnityEngine;

public class ScrollBarCtr : MonoBehaviour {

    UIProgressBar uibar;
    UISprite arrow;
    public UIScrollView ScrollView;
    // Use this for initialization
    void Start ()
    {
	    uibar = this.gameObject.GetComponent<UIProgressBar>();
        arrow = this.gameObject.GetComponent<UISprite>();
        if (ScrollView != null)
        {
            ScrollView.onDragFinished += DragFinished;
        }

        if ( arrow != null )
        {
            arrow.alpha = 0.01f;
        }
	}

    void DragFinished()
    {
        arrow.alpha = 0.01f;    
    }

    void OnDestroy()
    {
        if (ScrollView != null)
        {
            ScrollView.onDragFinished -= DragFinished;
        }
    }
	// Update is called once per frame
	void Update () {
        if (this.gameObject.activeSelf)
        {

            if (uibar != null && ScrollView != null && ScrollView.isDragging && ScrollView.MoveDir > 0)
            {
                // For example, 0.96 while dragging shows the arrow and 0.9 hides it.
                if (uibar.value >= 0.95f)
                {
                    arrow.alpha = 1f;
                }
                else
                {
                    arrow.alpha = 0.01f;    
                }
            }
        }
	}
}
