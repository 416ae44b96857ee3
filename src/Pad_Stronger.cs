/*
 * Lists config entries grouped by their TYPE, keeping only those whose level and opening-day
 * limits the player meets, and lets a toggle choose which group fills a scrolling grid. Awake
 * builds the per-type lists once and hides toggles whose group came out empty. ToggleValueChange
 * maps the chosen toggle's name to a type key from 1 to 5 and calls RefreshContent. RefreshContent
 * reuses the row objects already under Content and only creates new ones when it needs more rows.
 * OnEnable and OnDisable load and release the background texture under the same name.
 */
using UnityEngine;
using System.Collections.Generic;
using com.game.data.bean;


public class Pad_Stronger : PadBase
{
    public GameObject StrongSelf;
    public GameObject StrongFriend;
    public GameObject GetExp;
    public GameObject GetMoney;
    public GameObject GetInte;
    public GameObject StrongerItemPrefab;
    public UIScrollView ItemScrollView;
    public UIGrid Content;
    public UIGrid ToggleGroup;
    public UITexture BG;
    int CurrentToggleIndex;
    bool istexdoneload = false;
    Dictionary<int, List<T_base_stronger>> data;
    public Pad_Stronger()
    {
        data = new Dictionary<int, List<T_base_stronger>>();
    }
    protected override void Awake()
    {
        base.Awake();
        // Elapsed milliseconds since server open, divided by one day in milliseconds and rounded
        // up: 36 hours elapsed gives 1.5, which becomes day 2, while zero elapsed gives day 0.
        int open_day = Mathf.CeilToInt((NetSocket.Connection.cur_server_tm - APP.Instance.timer.ServerOpenTime) / (float)(24 * 3600 * 1000));
        foreach (var item in LoadConfigManager.StrongerContainer.list)
        {
            // Every TYPE seen in config gets a list even if all its entries are filtered out, so
            // data.Count counts types and not non-empty groups.
            if (!data.ContainsKey(item.TYPE))
            {
                data[item.TYPE] = new List<T_base_stronger>();
            }
            // OPEN_DAY of 0 means no day limit; otherwise the entry appears once open_day reaches
            // OPEN_DAY.
            bool opened = item.OPEN_DAY == 0 ? true : open_day >= item.OPEN_DAY;
            if (PlayerManager.characterInfo.level >= item.LEVEL && opened)
            {
                data[item.TYPE].Add(item);
            }
        }

        // Only runs when the type count equals the toggle count, and reads child i from key i+1,
        // so types must be numbered 1..n in toggle order or the lookup throws
        // KeyNotFoundException.
        if(data.Count == ToggleGroup.transform.childCount)
        {
            for (int i = 0; i < ToggleGroup.transform.childCount;i++ )
            {
                if (data[i + 1].Count == 0)
                {
                    ToggleGroup.transform.GetChild(i).gameObject.SetActive(false);
                }
            }
        }
        // Asks the grid to lay out the toggles again after some were hidden.
        ToggleGroup.repositionNow = true;
    }

    protected override void OnEnable()
    {
        base.OnEnable();
        LuaHelper.LoadTexture("StrongerBg", obj =>
        {
            BG.mainTexture = obj;
        });
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        // Clears GUIManager's static reference so it does not keep pointing at this destroyed
        // panel.
        GUIManager._Pad_Stronger = null;
    }

    protected override void OnDisable()
    {
        base.OnDisable();
        LuaHelper.UnloadObject("StrongerBg", false);
    }

    public void OnClickCloseButton()
    {
        ShowPad(false);
        Destroy(gameObject);
    }

    public void ToggleValueChange()
    {
        // Only the toggle that turns on in group 65 refreshes, so the one turning off in the same
        // change does not trigger a second refresh.
        if (UIToggle.current.value && UIToggle.current.group == 65)
        {
            if (UIToggle.current.name == "StrongSelf")
            {
                RefreshContent(1);
            }
            else if (UIToggle.current.name == "StrongFriend")
            {
                RefreshContent(2);
            }
            else if (UIToggle.current.name == "GetExp")
            {
                RefreshContent(3);
            }
            else if (UIToggle.current.name == "GetMoney")
            {
                RefreshContent(4);
            }
            else if (UIToggle.current.name == "GetInte")
            {
                RefreshContent(5);
            }
            
        }

        // Runs on every change, including the off event, so the list scrolls back to its start.
        ItemScrollView.ResetPosition();
    }

    /// <summary>
    /// Hides child 0 and shows child 1 on each of the five toggle objects.
    /// </summary>
    void DeActiveAllToggle()
    {
        StrongSelf.transform.GetChild(0).gameObject.SetActive(false);
        StrongSelf.transform.GetChild(1).gameObject.SetActive(true);

        StrongFriend.transform.GetChild(0).gameObject.SetActive(false);
        StrongFriend.transform.GetChild(1).gameObject.SetActive(true);

        GetExp.transform.GetChild(0).gameObject.SetActive(false);
        GetExp.transform.GetChild(1).gameObject.SetActive(true);

        GetMoney.transform.GetChild(0).gameObject.SetActive(false);
        GetMoney.transform.GetChild(1).gameObject.SetActive(true);

        GetInte.transform.GetChild(0).gameObject.SetActive(false);
        GetInte.transform.GetChild(1).gameObject.SetActive(true);
    }

    /// <summary>
    /// Three cases: no rows yet, so one row is made per entry; fewer rows than entries, so existing
    /// rows are refilled and the rest created; enough rows, so the first ones are refilled and
    /// extras hidden. Example: 5 rows and a 3-entry tab hides rows 3 and 4, then a 7-entry tab
    /// reactivates rows 0 to 4 and adds 2.
    /// </summary>
    void RefreshContent(int index)
    {
        CurrentToggleIndex = index;
        if (Content.transform.childCount <= 0)
        {
            for (int i = 0; i < data[index].Count; i++)
            {
                GameObject obj = Instantiate(StrongerItemPrefab) as GameObject;
                obj.transform.SetParent(Content.transform, false);
                StrongerItem item = obj.GetComponent<StrongerItem>();
                item.SetInfo(data[index][i]);
            }
        }
        else if (Content.transform.childCount > 0 && Content.transform.childCount < data[index].Count)
        {
            // Rows already present are re-activated and refilled here, so a row hidden by an
            // earlier shorter tab is shown again in this branch.
            for (int i = 0; i < data[index].Count; i++)
            {
                if (i < Content.transform.childCount)
                {
                    Content.transform.GetChild(i).gameObject.SetActive(true);
                    Content.transform.GetChild(i).gameObject.GetComponent<StrongerItem>().SetInfo(data[index][i]);
                }
                else
                {
                    GameObject obj = Instantiate(StrongerItemPrefab) as GameObject;
                    obj.transform.SetParent(Content.transform, false);
                    StrongerItem item = obj.GetComponent<StrongerItem>();
                    item.SetInfo(data[index][i]);
                }
            }
        }
        else if (Content.transform.childCount >= data[index].Count)
        {
            for (int i = 0; i < Content.transform.childCount; i++)
            {
                if (i < data[index].Count)
                {
                    Content.transform.GetChild(i).gameObject.SetActive(true);
                    Content.transform.GetChild(i).gameObject.GetComponent<StrongerItem>().SetInfo(data[index][i]);
                }
                else
                {
                    Content.transform.GetChild(i).gameObject.SetActive(false);
                }
            }
        }
        Content.Reposition();
    }
}
