using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The name tags over characters and map markers (GUIManager.headsDisplay): one label per head,
/// under this object, shown while its target is. A head is known by the index Add* returns; 0
/// means none.
/// </summary>
public class HeadsDisplay : MonoBehaviour
{
    private class HeadInfo
    {
        public GameObject target;
        public UILabel label;
    }

    private readonly Dictionary<int, HeadInfo> heads = new Dictionary<int, HeadInfo>();
    private int nextIndex = 1;

    /// <summary>
    /// The name tag of a character; the tag is the same for every kind of character.
    /// </summary>
    public int AddHeadInfo(GameObject target, ObjectType type, string name)
    {
        return Add(target, name);
    }

    /// <summary>
    /// The name tag of a teleport marker on the map (where it leads).
    /// </summary>
    public int AddHeadInfo_delivery(GameObject target, string name)
    {
        return Add(target, name);
    }

    private int Add(GameObject target, string name)
    {
        HeadInfo head = new HeadInfo();
        head.target = target;
        head.label = new GameObject("Head_" + nextIndex).AddComponent<UILabel>();
        head.label.transform.SetParent(transform, false);
        head.label.text = name;
        head.label.gameObject.SetActive(target.activeInHierarchy);
        heads[nextIndex] = head;
        return nextIndex++;
    }

    public void RemoveHeadInfo_delivery(int index)
    {
        HeadInfo head;
        if (heads.TryGetValue(index, out head))
        {
            heads.Remove(index);
            Destroy(head.label.gameObject);
        }
    }

    private void LateUpdate()
    {
        foreach (HeadInfo head in heads.Values)
        {
            bool show = head.target != null && head.target.activeInHierarchy;
            if (head.label.gameObject.activeSelf != show)
            {
                head.label.gameObject.SetActive(show);
            }
        }
    }
}
