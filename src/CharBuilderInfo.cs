/*
 * Serializable row describing one job's character setup: head, top, trousers, gloves and foot
 * model ids, right and left weapon ids, special and common animation names and a description, each
 * field tagged with a ColumnMapping header.
 */
using UnityEngine;
using System;

[Serializable]
public class CharBuilderInfo
{
    [ColumnMapping("职业")]
    public string jobName;
    [ColumnMapping("职业类ID")]
    public int job;
    [ColumnMapping("头部模型ID")]
    public int hair;
    [ColumnMapping("上衣模型ID")]
    public int cloth;
    [ColumnMapping("裤子模型ID")]
    public int trousers;
    [ColumnMapping("手套模型ID")]
    public int gloves;
    [ColumnMapping("脚部模型ID")]
    public int foot;
    [ColumnMapping("右手武器ID")]
    public int rightWeapon;
    [ColumnMapping("左手武器ID")]
    public int leftWeapon;
    [ColumnMapping("特殊动作名")]
    public string animSpecial;
    [ColumnMapping("普通动作名")]
    public string animCommon;
    [ColumnMapping("职业描述")]
    public string desc;
}
