using System.Collections.Generic;
using com.game.data.bean;

namespace Nordarix
{
    /// <summary>
    /// A rider's mount part: the mount controller it sits on and the mount model shown.
    /// </summary>
    public class Mount
    {
        public MountController mountInst;
        /// <summary>
        /// Model id of the mount the rider should have now; a mount still loading with another
        /// model is dropped.
        /// </summary>
        public int CurrentMountStyle;

        /// <summary>
        /// The model (STYLE) of the mount among the worn items, or 0.
        /// </summary>
        public static int StyleOf(IEnumerable<int> itemIds)
        {
            foreach (int id in itemIds)
            {
                T_base_item item;
                if (LoadConfigManager.ItemContainer.dict.TryGetValue(id.ToString(), out item) &&
                    item.SUB_TYPE == (int)EquipConst.EquipType.EQUIP_SUBTYPE_MOUNT)
                {
                    return item.STYLE;
                }
            }
            return 0;
        }
    }
}
