/*
 * Serializable row pairing a window id with an atlas name.
 */
using UnityEngine;
using System;

[Serializable]
public class PadAtlasInfo
{
    [ColumnMapping("窗口id")]
    public int id;

    [ColumnMapping("图集名字")]
    public string atlasName;
}
