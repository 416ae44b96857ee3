/*
 * Empty serializable class named skillConfigData; it declares no members.
 */
using UnityEngine;
using System;

[Serializable]
public class skillConfigData
{
}
