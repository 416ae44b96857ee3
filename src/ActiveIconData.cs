/*
 * Serializable record pairing a task ID with an icon type value.
 */
using UnityEngine;

[System.Serializable]
public class ActiveIconData  
{
		[ColumnMapping(new string[] { "任务ID" })]
		public int  TaskID;

		[ColumnMapping(new string[] { "Icon类型" })]
		public int  IconType;

}
