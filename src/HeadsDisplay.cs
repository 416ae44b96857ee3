using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The name tags over characters and map markers (GUIManager.headsDisplay): one label per head,
/// under this object, shown while its target is. A head is known by the index Add* returns; 0
/// means none. A character's tag shows its name in its camp's colour, and its guild title
/// (school) on a second line; it hides while the character may not show its name.
/// </summary>
public class HeadsDisplay : MonoBehaviour
{
    private class HeadInfo
    {
        public GameObject target;
        public UILabel label;
        public string name;
        public string school;
        public int camp;
        public BaseController owner;
        public bool hidden;
    }

    private readonly Dictionary<int, HeadInfo> heads = new Dictionary<int, HeadInfo>();
    private int nextIndex = 1;

    /// <summary>
    /// The local player's controller, once its tag was updated as the player's.
    /// </summary>
    private BaseController mine;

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
        head.name = name;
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

    /// <summary>
    /// Refreshes a character's tag: the player's own (isMine) takes the player's current name;
    /// the tag hides while the character may not show its name or is hidden.
    /// </summary>
    public void UpdateHeadDisplay(BaseController bc, bool isMine)
    {
        HeadInfo head;
        if (bc == null || !heads.TryGetValue(bc.mHeadInfoIndex, out head))
        {
            return;
        }
        head.owner = bc;
        if (isMine)
        {
            mine = bc;
            head.name = PlayerManager.characterInfo.name;
        }
        head.hidden = !bc.CanShowName || bc.IsLeaveHide || bc.IsCutsceneHide || bc.IsSheildHide;
        Refresh(head);
    }

    /// <summary>
    /// Refreshes the local player's tag (bc, or the one updated as the player's before).
    /// </summary>
    public void UpdateHeadDisplayMine(BaseController bc = null)
    {
        UpdateHeadDisplay(bc ?? mine, true);
    }

    /// <summary>
    /// Refreshes the tags of the other characters around.
    /// </summary>
    public void UpdateHeadDisplayNear()
    {
        foreach (HeadInfo head in heads.Values)
        {
            if (head.owner != null && head.owner != mine)
            {
                UpdateHeadDisplay(head.owner, false);
            }
        }
    }

    /// <summary>
    /// Sets a character's guild title (guild name and rank), shown under its name while show is
    /// set.
    /// </summary>
    public void UpdateSchool(BaseController bc, string schoolName, uint guildId, bool show)
    {
        HeadInfo head;
        if (bc != null && heads.TryGetValue(bc.mHeadInfoIndex, out head))
        {
            head.school = show ? schoolName : null;
            Refresh(head);
        }
    }

    /// <summary>
    /// The tag of the character whose model is target takes its new camp's colour.
    /// </summary>
    public void ChangeCamp(Transform target, int camp)
    {
        foreach (HeadInfo head in heads.Values)
        {
            if (head.target != null && head.target.transform == target)
            {
                head.camp = camp;
                Refresh(head);
            }
        }
    }

    private static void Refresh(HeadInfo head)
    {
        string color = head.camp == 1 ? "[3fa9ff]" : head.camp == 2 ? "[ff4040]" : string.Empty;
        string text = color.Length > 0 ? color + head.name + "[-]" : head.name;
        if (!string.IsNullOrEmpty(head.school))
        {
            text += "\n" + head.school;
        }
        head.label.text = text;
    }

    private void LateUpdate()
    {
        foreach (HeadInfo head in heads.Values)
        {
            bool show = head.target != null && head.target.activeInHierarchy && !head.hidden;
            if (head.label.gameObject.activeSelf != show)
            {
                head.label.gameObject.SetActive(show);
            }
        }
    }
}
