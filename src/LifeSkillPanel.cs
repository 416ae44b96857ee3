using com.game;
using com.game.data;
using com.game.data.bean;
using UnityEngine;
using XLua;
using Com.Message;

/// <summary>
/// Holds only a label reference and has no behaviour of its own.
/// </summary>
[Hotfix]
public class LifeSkillPanel : MonoBehaviour
{
    public UILabel TestText;

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }
}
