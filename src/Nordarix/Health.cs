/*
 * Holds hit points and a second value, hd, for one controller and pushes them to the head text and
 * the main panel according to the controller's object type. Values start at fixed defaults and are
 * assigned from outside. Static fields track the single boss bar on screen and are shared by every
 * `Health` instance. For bosses, `UpdateUI` goes through `UpdateBossBlood`, which shows, refreshes
 * or hides that shared bar.
 */
using UnityEngine;

namespace Nordarix
{
    public class Health
    {
        public BaseController inst;
        public int maxHp;
        public int maxHd;
        public int minHp;
        public int currenthp;
        public int currenthd;
        float _currHpPercent;
        ObjectType TypeState = ObjectType.Normal;
        
        /// <summary>
        /// Fighter id of the boss whose bar is tracked. It is set to an empty string when the bar
        /// is removed.
        /// </summary>
        public static string CurrentBossBloodGuid;
        
        public static bool IsBossBloodShow = false;
        public static BaseController CurrentBoss;
        public Health(BaseController es)
        {
            inst = es;
            // Defaults until real values are assigned, with hp and hd starting full.
            maxHp = 200;
            minHp = 0;
            maxHd = 100;
            currenthp = maxHp;
            currenthd = maxHd;
            _currHpPercent = 200f;
            TypeState = inst.ObType;
        }

        ~Health()
        {
            // Finalizer that releases the controller reference when the object is collected.
            inst = null;
        }

        //更新HP
        public void UpdateUI()
        {
            // The local player type refreshes the main panel and shows both hp and hd above the
            // head.
            if (inst.ObType == ObjectType.Normal)
            {
                if (GUIManager.MainGUIPanel != null)
                {
                    GUIManager.MainGUIPanel.UpdateRoleValue();
                }
                HeadTextEffectManager.Instance.UpdateHpShow(inst.FighterID, currenthp, maxHp, currenthd, maxHd);
            }
            else if (inst.ObType == ObjectType.Partner)
            {
                HeadTextEffectManager.Instance.UpdateHpShow(inst.FighterID, currenthp, maxHp);
                // Partner hp goes to the main panel only when this is the local player's own
                // partner.
                if (GUIManager.MainGUIPanel != null && PlayController.Instance.components.partner != null && inst.FighterID == PlayController.Instance.components.partner.FighterID)
                {
                    GUIManager.MainGUIPanel.UpdataPartnerHP(currenthp, maxHp);
                }
            }
            else if (inst.ObType == ObjectType.RemoteCharacter)
            {
                HeadTextEffectManager.Instance.UpdateHpShow(inst.FighterID, currenthp, maxHp, currenthd, maxHd);
            }
            else if (inst.ObType == ObjectType.Boss)
            {
                inst.CanShowName = true;
                // A living boss shows or refreshes the bar. A dead boss hides it only if it is the
                // boss currently tracked, so one boss dying does not remove another boss's bar.
                if (currenthp > 0)
                {
                    UpdateBossBlood(inst, inst.FighterID, false, inst.components.attr.monsterInfo.name, "0", currenthp, maxHp, (int)inst.components.attr.monsterInfo.level, inst.components.attr.monsterInfo.hpNumber);
                    HeadTextEffectManager.Instance.UpdateHpShow(inst.FighterID, currenthp, maxHp);
                }
                else
                {
                    if (CurrentBossBloodGuid == inst.FighterID)
                        UpdateBossBlood(inst, inst.FighterID, true, null, null, 0, maxHp, 0, 0);
                }
            }
            else
            {
                if (HeadTextEffectManager.Instance != null)
                {
                    if (inst.ObType == ObjectType.Monster)
                    {
                        // A monster's name is hidden once hp reaches zero or below. Types not
                        // handled by any branch get no display update.
                        inst.CanShowName = !(currenthp <= 0);
                        HeadTextEffectManager.Instance.UpdateHpShow(inst.FighterID, currenthp, maxHp);
                    }
                }
            }
        }

        //BOSS的信息
        public static void UpdateBossBlood(BaseController inst, string bossFighterID_, bool isRemove, string name, string headName, int hp, int maxHp, int lvl, int hpNumber = 0)
        {
            if (!isRemove)
            {
                // A new bar is set up when none is shown or a different boss arrives, and the new
                // boss replaces the tracked one. `IsBossBloodShow` becomes true only when the
                // panel exists, so without a panel later calls keep taking this branch.
                if (!IsBossBloodShow || bossFighterID_ != CurrentBossBloodGuid)
                {
                    CurrentBossBloodGuid = bossFighterID_;
                    CurrentBoss = inst;
                    if (GUIManager.MainGUIPanel != null)
                    {
                        IsBossBloodShow = true;
                        GUIManager.MainGUIPanel.SetBossHpData(bossFighterID_, name, headName, hp, maxHp,lvl,hpNumber);
                    }
                }
                else if (bossFighterID_ == CurrentBossBloodGuid)
                {
                    // Same boss already shown: refresh the visible bar with the new hp.
                    GUIManager.MainGUIPanel.ShowBossHp(bossFighterID_, true,hp,maxHp);
                    GUIManager.MainGUIPanel.UpdateBossHp(hp, maxHp);
                }
            }
            else
            {
                if (GUIManager.MainGUIPanel != null)
                {
                    GUIManager.MainGUIPanel.SetBossHpData(bossFighterID_, null, null, 0, maxHp, 0, 0);
                    GUIManager.MainGUIPanel.ShowBossHp(bossFighterID_, false,0,maxHp);
                }
                // The three static fields are reset even when there is no panel.
                IsBossBloodShow = false;
                CurrentBossBloodGuid = string.Empty;
                CurrentBoss = null;
            }
        }


        //判断是否死了
        public bool IsDead()
        {
            // Zero or negative hp counts as dead.
            return currenthp <= 0;
        }
    }
}
