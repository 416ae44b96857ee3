using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// What floats over fighters' heads, by fighter id: the HP bar ("hp/maxHp", with the shield
/// "hd/maxHd" while that is shown), hidden until a fight shows it, and the damage numbers of a
/// hit, each gone after damageTextSeconds.
/// </summary>
public partial class HeadTextEffectManager : MonoBehaviour
{
    public static HeadTextEffectManager Instance { get; private set; }

    public float damageTextSeconds = 1f;

    private class HpBar
    {
        public UILabel label;
        public int hp;
        public int maxHp;
        public int hd;
        public int maxHd;
        public bool showHd = true;
    }

    private readonly Dictionary<string, HpBar> bars = new Dictionary<string, HpBar>();

    private void Awake()
    {
        Instance = this;
    }

    private void OnDestroy()
    {
        if (Instance == this)
        {
            Instance = null;
        }
    }

    public void SetHpShowState(string fighterId, bool isShow)
    {
        GetBar(fighterId).label.gameObject.SetActive(isShow);
    }

    public void SetHdShowState(string fighterId, bool isShow)
    {
        HpBar bar = GetBar(fighterId);
        bar.showHd = isShow;
        Refresh(bar);
    }

    public void UpdateHpShow(string fighterId, int hp, int maxHp, int hd = 0, int maxHd = 0)
    {
        HpBar bar = GetBar(fighterId);
        bar.hp = hp;
        bar.maxHp = maxHp;
        bar.hd = hd;
        bar.maxHd = maxHd;
        Refresh(bar);
    }

    /// <summary>
    /// The hit's damage over its target: "-Dmg", and the shield's loss "-HudunDmg" when it took
    /// some.
    /// </summary>
    public void AddDamageHeadTextByDelayDamageInfo(DelayDamageInfo info)
    {
        UILabel label = new GameObject("Damage_" + info.TargetFighterID).AddComponent<UILabel>();
        label.transform.SetParent(transform, false);
        label.text = info.HudunDmg > 0 ? string.Format("-{0} -{1}", info.Dmg, info.HudunDmg) : "-" + info.Dmg;
        Destroy(label.gameObject, damageTextSeconds);
    }

    private HpBar GetBar(string fighterId)
    {
        HpBar bar;
        if (!bars.TryGetValue(fighterId, out bar))
        {
            bar = new HpBar();
            bar.label = new GameObject("Hp_" + fighterId).AddComponent<UILabel>();
            bar.label.transform.SetParent(transform, false);
            bar.label.gameObject.SetActive(false);
            bars.Add(fighterId, bar);
            Refresh(bar);
        }
        return bar;
    }

    private static void Refresh(HpBar bar)
    {
        bar.label.text = bar.showHd && bar.maxHd > 0
            ? string.Format("{0}/{1} {2}/{3}", bar.hp, bar.maxHp, bar.hd, bar.maxHd)
            : string.Format("{0}/{1}", bar.hp, bar.maxHp);
    }
}
