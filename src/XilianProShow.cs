/*
 * Plain, non-serializable holder of an int range and two color strings that both start empty.
 */
using com.game;
using com.game.data;
using com.game.data.bean;
using UnityEngine;
using com.game.data.bean;


public class XilianProShow
{
    public int min;
    public int max;
    public string miancolor = string.Empty;
    public string effectcolor = string.Empty;
}
