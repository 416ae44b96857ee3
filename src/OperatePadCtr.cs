/*
 * A popup that lists action buttons for one buddy, beside that buddy's head, name, camp, team and
 * power. InitOperatePad clones OpBtn once for each OperateData into the grid. Clicking a button
 * runs that entry's action and then hides the pad. Pressing the black background also hides it.
 */
using UnityEngine;
using System.Collections.Generic;
using com.game.data.bean;
using com.game;

public class OperatePadCtr : MonoBehaviour
{
    public UISprite BgSpr;

    public GameObject OpBtn;

    public UIGrid ParentGrid;

    public UISprite Head;

    public UILabel Name;

    public UISprite Camp;

    public UILabel Team;

    public UILabel Power;

    void Awake()
    {
        GameObject node = transform.Find("BlackBg").gameObject;

        UIEventListener uiEventListener = UIEventListener.Get(node);

        uiEventListener.onPress = delegate (GameObject go, bool isPressed) {

            // The pad closes when the press goes down, not on release.
            if (isPressed)
            {
                Closed();
            }
        };
    }

    public void InitOperatePad(List<OperateData> opDatas,msg_buddy myBuddy)
    {

        // A null or empty list hides the pad and leaves the buddy details as they were.
        if (opDatas == null || opDatas.Count == 0)
        {

            Closed();
            return;
        }

        gameObject.SetActive(true);
        // Old buttons are destroyed first so that repeated calls don't stack rows.
        NGUITools.DestroyChildren(ParentGrid.transform);

        for (int i = 0; i < opDatas.Count; i++)
        {
            GameObject btn = GameObject.Instantiate(OpBtn);
            btn.SetActive(true);
            // The index is stored as the button's name so the shared click handler can find its
            // entry with int.Parse. Renaming the clone would break that lookup.
            btn.name = i.ToString();

            btn.transform.parent = ParentGrid.transform;
            btn.transform.localScale = Vector3.one;

            btn.transform.Find("Label").GetComponent<UILabel>().text = opDatas[i].BtnLab;

            UIEventListener ul = UIEventListener.Get(btn);

            if (ul != null)
            {
                ul.onClick = delegate (GameObject o)
                {
                    opDatas[int.Parse(o.name)].DoAction();
                    Closed();
                };
            }
        }

        Head.spriteName = "head_" + myBuddy.carr + "_" + (myBuddy.sex + 1);
        Name.text = myBuddy.name;
        ParentGrid.Reposition();

        Camp.cachedGameObject.SetActive(myBuddy.camp != 2);
        Camp.spriteName = ExtensionMethods.GetCamp(myBuddy.camp);

        // TeamNum 0 shows "-/-"; for example, 3 shows "3/5".
        Team.text = "队伍:        " + (myBuddy.TeamNum == 0 ? "-/-" : myBuddy.TeamNum + "/5");
        Power.text = "战力:        " + myBuddy.Power;
    }

    public void Closed()
    {
        gameObject.SetActive(false);
    }
}
