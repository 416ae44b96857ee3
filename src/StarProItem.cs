/*
 * Groups one GameObject with its name and value NGUI labels; it holds references only and has no
 * methods.
 */
using System;
using UnityEngine;

[System.Serializable]
public class StarProItem 
{
    // UnityEngine.GameObject
    public GameObject ProItem = null;
    // UILabel
    public UILabel name = null;
    // UILabel
    public UILabel value = null;
}
