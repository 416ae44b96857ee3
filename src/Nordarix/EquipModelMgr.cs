using UnityEngine;

namespace Nordarix
{
    /// <summary>
    /// Puts a character's worn equipment (weapon, wings...) on its model.
    /// </summary>
    public class EquipModelMgr
    {
        public BaseController inst;
        /// <summary>
        /// Animator of the wings on the model, or null; it follows the run speed.
        /// </summary>
        public Animator wingAnimator;

        public EquipModelMgr(BaseController es)
        {
            inst = es;
        }

        /// <summary>
        /// Takes the pieces off and puts the model's current ones back.
        /// </summary>
        public void RefreshEquips()
        {
            ClearEquipRecord();
            if (inst == null || inst.CoreModel == null)
            {
                return;
            }
            Transform wing = inst.CoreModel.transform.Find("wing");
            if (wing != null)
            {
                wingAnimator = wing.GetComponentInChildren<Animator>();
            }
        }

        /// <summary>
        /// Forgets the pieces on the model.
        /// </summary>
        public void ClearEquipRecord()
        {
            wingAnimator = null;
            if (inst != null && inst.characterGene != null)
            {
                inst.characterGene.ClearEquips();
            }
        }
    }
}
