/*
 * Shows the arrow object only while the scroll view's content still extends more than a small
 * margin below the scrolled position.
 */
using UnityEngine;

public class ScrollViewLimitControl : MonoBehaviour
{
    public int limitCount;
    public GameObject arr;
    public Transform Parent;
    public int ColumnLimit;
    public int EachColumnDis;
    private float MaxDisY;
    public UIPanel MyPanel;

    private void GetMaxOffsetDis()
    {
        GetChildCount();
        // Example: 7 children in 3 columns give 3 rows; with EachColumnDis 100 and a clip height
        // of 250, MaxDisY is 50. This is computed only in Start.
        int childNumPerRow = Mathf.CeilToInt((float)limitCount / ColumnLimit);
        float panelHeight = gameObject.GetComponent<UIPanel>().finalClipRegion.w;
        MaxDisY = childNumPerRow * EachColumnDis - panelHeight;
    }

    private void GetChildCount()
    {
        if (Parent != null)
        {
            limitCount = Parent.childCount;
        }
    }

    void Start()
    {
        GetMaxOffsetDis();
    }

    void Update()
    {
        if (MaxDisY < 0)
        {
            arr.SetActive(false);
        }
        else if (MaxDisY <= 10)
        {
            arr.SetActive(false);
        }
        else if (MyPanel.clipOffset.y * -1 >= MaxDisY - 12)
        {
            arr.SetActive(false);
        }
        else
        {
            arr.SetActive(true);
        }
    }
}
