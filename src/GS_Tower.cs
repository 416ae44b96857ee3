/*
 * Runs the tower-trial HUD. OnEnterTower stores the floor id and the end time in server seconds,
 * works out the remaining seconds, and adjusts main-panel elements. UpdateItem looks up the
 * floor's config row to fill the title, description, tips and award icons, start the scene debuff
 * effect, and begin a 5-second banner timer. Update counts the remaining seconds down once per
 * accumulated second of frame time and hides the banners when the timer runs out. OnClickExit asks
 * for confirmation, then sends the quit request and stops the debuff effect.
 */
using System.Collections.Generic;
using UnityEngine;
using com.game.data.bean;
using com.game.data;
using System;



/// <summary>

/// 爬塔玩法

/// </summary>

public class GS_Tower : MonoBehaviour
{

    public GameObject TitleBg;
    public GameObject DescBg;
    public UILabel timeLabel;
    public UILabel title;
    public UILabel nameLab;
    public UILabel desc;
    public UILabel descName;
    public Transform award_items_parent;
    public GameObject tips;
    public UILabel tips_label;

    /// <summary>
    /// An absolute server time in seconds, compared against GetServerSeconds.
    /// </summary>
    private int _endTime;
    private int _id;
    private int _remainTime;
    private List<GuiBagItem> award_items = null;
    com.game.data.bean.T_base_jct curJct;
    float countDown;
    float tempTime;
    public void OnEnterTower(int id, int time)
    {
        _endTime = time;
        _id = id;
        // For example, an end time of 1000 at server second 880 gives 120 seconds remaining.
        _remainTime = _endTime - APP.Instance.timer.GetServerSeconds();
        UnityEngine.Debug.Log("_endTime:" + _endTime + " _remainTime:" + _remainTime + " gsm:" + APP.Instance.timer.GetServerMilliseconds());
        GUIManager.MainGUIPanel.MapTitle.SetActive(false);
        GUIManager.MainGUIPanel.playerskillusec.OnTurnedArmorBtnClick();
        GUIManager.MainGUIPanel.ShowSkillBtn();
        UpdateItem();
    }
    void UpdateItem()
    {
        // If the id has no config entry, nothing on the panel is updated and curJct keeps its
        // previous value.
        if (LoadConfigManager.JctContainer.dict.ContainsKey(_id.ToString()))
        {
            curJct = LoadConfigManager.JctContainer.dict[_id.ToString()];
            ShowAwardItemWindow(curJct.DROP_INFO);
            DebuffUIEffect.Instance.InitData(curJct.SCENE_SKILL_ID, 1f, 0.1f);
            TitleBg.gameObject.SetActive(true);
            // An empty skill description hides the description banner rather than showing a blank
            // one.
            if (curJct.SKILL_DES.IsNullOrEmpty())
            {
                DescBg.gameObject.SetActive(false);
            }
            else
            {
                DescBg.gameObject.SetActive(true);
                desc.text = curJct.SKILL_DES;
            }
            tips_label.text = curJct.DESCRIPTION;
            title.text = "副本将在" + UtilityTools.ConvertIntToTimeFormat(_remainTime, 1) + "后关闭,请勇士们速战速决";
            // Update decreases this and hides both banners once it drops below zero, so the
            // banners stay visible for about 5 seconds.
            countDown = 5f;
            nameLab.text = SystemManager.database.GetLanguagePark("transformers","tips");
            descName.text = SystemManager.database.GetLanguagePark("transformers","tipsname");
        }
    }

    /// <summary>
    /// 奖励物品
    /// </summary>
    /// <param name="award_"></param>
    public void ShowAwardItemWindow(string award_)
    {
        // Splits the drop string on ';' and resolves each entry through GetItemInfoData. The pool
        // of icons only grows: with 2 existing icons and 4 entries, 2 are created, and a later
        // single entry hides the other 3.
        string[] award = award_.Split(';');

        if (award_items == null)

        {

            award_items = new List<GuiBagItem>();

        }



        int countL = award_items.Count;



        if (countL < award.Length)

        {

            for (int i = 0; i < award.Length - countL; i++)

            {

                GuiBagItem bagItem = GuiBagItemTools.instance.CreateGuiBagItem(award_items_parent);

                award_items.Add(bagItem);

            }

        }



        for (int i = 0; i < award_items.Count; i++)

        {

            if (i < award.Length)

            {

                ItemInfoData info = LoadConfigManager.GetItemInfoData(award[i]);

                // If an entry does not resolve, its slot is left with whatever it showed before.
                if (info != null)

                {

                    award_items[i].gameObject.SetActive(true);

                    award_items[i].SetValue(info.Id);

                    award_items[i].SetItemNum(info.Num);

                    award_items[i].SetLock(info.IsBnd);

                }

            }

            else

            {

                award_items[i].gameObject.SetActive(false);

            }
        }

        // Asks the grid to lay out again after icons were shown or hidden.
        award_items_parent.GetComponent<UIGrid>().repositionNow = true;

    }

    void Update()
    {
        if (_remainTime > 0)
        {
            tempTime += Time.deltaTime;
            // Resetting to zero drops the time past one second, so each tick waits at least one
            // full second of frame time.
            if (tempTime >= 1f)
            {
                tempTime = 0f;
                --_remainTime;
                timeLabel.text = UtilityTools.ConvertIntToTimeFormat(_remainTime, 1) + " 第" + curJct.STEP.number2Chinese() + "重" + curJct.FLOOR.number2Chinese() + "层";
            }
        }

        if (countDown > 0f)
        {
            countDown -= Time.deltaTime;
        }

        // Setting countDown to 0 afterward means the banners are hidden once, not on every frame.
        if (countDown < 0f)
        {
            TitleBg.gameObject.SetActive(false);
            DescBg.gameObject.SetActive(false);
            countDown = 0f;
        }
    }

    public void OnClickInfo()
    {
        tips.SetActive(!tips.activeSelf);
    }

    public void OnClickExit()
    {
        UIToolTipManager.Instance.ShowDialogTip("是否放弃机甲试炼?", () => {
            CopyGuidePanel.SendQuitMap();
            DebuffUIEffect.Instance.Stop();
        });
    }
}
