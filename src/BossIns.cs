/*
 * Shows one boss entry in a UI list, set up by one of two SetInfo overloads. The BossType overload
 * finds the matching world boss config and labels the entry with a level or a name. The TimeData
 * overload shows a countdown and opens the boss panel on click. While the countdown label is
 * active, Update takes one second off the countdown per elapsed second of game time. At zero the
 * entry destroys itself and asks the tip grid to lay out its children again.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using XLua;
using com.game.data;
using com.game.data.bean;

public class BossIns : MonoBehaviour {

    public BossType bosstype;
    UIToggle toggle;

    public T_base_scene_monster mon;
    public T_base_world_boss boss;
    public UISprite BossIcon;
    public UILabel BossName;
    public UILabel CountDown;
    TimeData countdown;
    /// <summary>
    /// Starting at -1 makes the first check in Update pass at once, because Time.time is never
    /// negative.
    /// </summary>
    float time = -1;

	void Start () {
        toggle = GetComponent<UIToggle>();
	}

    void Update() {

        if (CountDown.gameObject.activeSelf)
        {
            // This passes at most once per second, and each pass takes exactly one second off the
            // countdown.
            if (Time.time - time >= 1)
            {
                time = Time.time;
                if (countdown.ToSeconds() > 0)
                {
                    countdown.MinusSec();
                    CountDown.text = countdown.ToFormatString(2);
                }
                else
                {
                    // The object is hidden right away, since Destroy only takes effect at the end
                    // of the frame; repositioning then closes the gap in the grid.
                    gameObject.SetActive(false);
                    GameObject.Destroy(gameObject);
                    UIToolTipManager.Instance.TipSpriteGrid.repositionNow = true;
                }
            }
        }

    }

    public void SetInfo(T_base_scene_monster data, BossType bt) {
        CountDown.gameObject.SetActive(false);
        bosstype = bt;
        mon = data;
        List<T_base_world_boss> list = new List<T_base_world_boss>();
        if (bt == BossType.PersonalBoss)
        {
            // Personal bosses must match both the monster id and the player's world level; other
            // types match on monster id alone.
            list = LoadConfigManager.WorldBossContainer.list.Where(o => o.MAP_MONSTER_ID == mon.SCENE_MONSTER_ID && o.SHOW_LEVEL == (long)PlayerManager.characterInfo.worldlvl).ToList();
        }
        else
        {
            list = LoadConfigManager.WorldBossContainer.list.Where(o => o.MAP_MONSTER_ID == mon.SCENE_MONSTER_ID).ToList();
        }
        // With no match, boss keeps whatever value it held before, which is null on a fresh entry.
        if(list.Count > 0)
        boss = list[0];
        BossIcon.spriteName = data.BOSS_HEAD;
        if (bosstype == BossType.PersonalBoss)
        {
            // Personal bosses show the world level plus a suffix instead of the monster name.
            BossName.text = data.WORLD_LEVEL + "级";
        }
        else
        {
            BossName.text = data.NAME;
        }
    }

    /// <summary>
    /// This overload does not set bosstype or boss, only the countdown display and the click
    /// action.
    /// </summary>
    public void SetInfo(com.game.data.bean.T_base_scene_monster data, TimeData time)
    {
        CountDown.gameObject.SetActive(true);
        BossIcon.spriteName = data.BOSS_HEAD;
        BossName.text = "世界Boss";
        countdown = time;

        UIEventListener.Get(gameObject).onClick = (go) =>
        {
            GUIManager.MainGUIPanel.showPad_Boss(() =>
                {
                    // The toggle index is the scene monster id minus a fixed offset.
                    GUIManager.Pad_Boss.SetBossToggle(0, data.SCENE_MONSTER_ID - 200636);
                });
        };

    }

    public void SetGery(bool isgrey)
    {
        BossIcon.SetGray(isgrey);
    }
}
