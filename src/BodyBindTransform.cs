/*
 * Keeps a serializable list pairing names with Transforms, which the constructor creates empty.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using XLua;

public class BodyBindTransform : MonoBehaviour
{
	public List<BodyBindTransformInfo> infos;
	public BodyBindTransform()
	{
		infos = new List<BodyBindTransformInfo>();
	}
}

[Serializable]
public class BodyBindTransformInfo
{
	public string name;
	public Transform bindtrans;
}
