/*
 * Serializable row giving a file's name, md5text string and size, plus a useLocal value defaulting
 * to 1.
 */
using UnityEngine;
using System;

[Serializable]
public class GameFileVersionConfig
{
    [ColumnMapping("filename")]
    public string filename;
    [ColumnMapping("md5text")]
    public string md5text;
    [ColumnMapping("fileSize")]
    public int fileSize;
    [ColumnMapping("useLocal")]
    public int useLocal = 1;
	//资源集合标记位
	public static int Length = 3;
}
