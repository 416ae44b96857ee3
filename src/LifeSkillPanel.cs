using com.game;
using com.game.data;
using com.game.data.bean;
using com.game.manager;
using com.game.sound;
using com.u3d.bases.debug;
using com.u3d.bases.display.character;
using Com.Game.Manager;
using Com.Game.Utils;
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
