using com.game.data.bean;
using System;
using UnityEngine;

/// <summary>
/// Plain serializable holder with no logic; [Serializable] lets Unity show and save its public
/// fields in the Inspector when used as a field of a component. isOnFight starts false until code
/// sets it.
/// </summary>
[Serializable]
public class MechanicalArmorItem
{
    /// <summary>
    /// 机甲ID
    /// </summary>
    public int fashionID;
    /// <summary>
    /// 机甲的数据
    /// </summary>
    public T_base_fashion fashionData;

    /// <summary>
    /// 机甲的类型
    /// </summary>
    public int SubType;
    /// <summary>
    /// 类型的下标
    /// </summary>
    public int Index;
    /// <summary>
    /// 是否是上阵的机甲
    /// </summary>
    public bool isOnFight = false;
    /// <summary>
    /// 属性标签
    /// </summary>
    public UILabel LeftStepLabel;
    /// <summary>
    /// 解锁标签
    /// </summary>
    public GameObject Lock;
    /// <summary>
    /// 属性图标
    /// </summary>
    public UIButton LeftStepBtn;
    /// <summary>
    /// Tween
    /// </summary>
    public UIPlayTween StepBtn;
}
/// <summary>
/// Same layout as MechanicalArmorItem's label, lock and button fields, but keyed by mstype and
/// typeID instead of an armor record.
/// </summary>
[Serializable]
public class RefitArmorIndex
{
    /// <summary>
    /// 左边状态类型
    /// </summary>
    public int mstype;
    /// <summary>
    /// 右边状态ID
    /// </summary>
    public int typeID;
    /// <summary>
    /// 左边状态
    /// </summary>
    public UILabel LeftStepLabel;
    /// <summary>
    /// 左边锁
    /// </summary>
    public GameObject Lock;
    /// <summary>
    /// 左边按钮
    /// </summary>
    public UIButton LeftStepBtn;
}

[Serializable]
public class RefitArmorLevelList
{
    /// <summary>
    /// Assigned in the Inspector; stays null until set there or by code.
    /// </summary>
    public Transform LevelState;
}
