using System;
using UnityEngine;

/// <summary>
/// Base of every character on the map (the player, other players, monsters, partners, mounts):
/// who it is (FighterID, ObType), what it does (ObState, readyState), its objects (MainObject
/// carries the controller, CoreModel is the loaded model under it) and its state flags.
/// </summary>
public partial class BaseController : MonoBehaviour
{
    public string FighterID;
    public ObjectType ObType;
    public SubObjectType SubObject;
    public ObjectState ObState;
    public eReadyState readyState;
    /// <summary>
    /// Side relative to the local player.
    /// </summary>
    public AllianceType allianceType;
    public int modelId;
    public GameObject MainObject;
    public GameObject CoreModel;
    public Transform CacheTrans;

    /// <summary>
    /// Run when this character dies, set by whoever is fighting it.
    /// </summary>
    public Action DieAction;
    /// <summary>
    /// FrameTimerHeap id of a running fade-in, or 0.
    /// </summary>
    public uint FadeTimer;
    /// <summary>
    /// Time.time of the next ground snap while running.
    /// </summary>
    public float raycastPosTime;
    /// <summary>
    /// Index of its entry in the head display.
    /// </summary>
    public int mHeadInfoIndex;
    /// <summary>
    /// Idle action while riding, and the run sounds when riding or in the armour form.
    /// </summary>
    public int MountActionID;
    public string MountRunSoundName;
    public string JiJiaMoveSound;

    /// <summary>
    /// A gathering point rather than a fighter.
    /// </summary>
    public bool is_collect;
    /// <summary>
    /// Set once it has left the scene; a model still loading is then thrown away.
    /// </summary>
    public bool IsRemoved;
    /// <summary>
    /// Set once its model is in place.
    /// </summary>
    public bool IsInitial;
    public bool isModelSpawnedOver;
    /// <summary>
    /// Set once its parts are built.
    /// </summary>
    public bool IsCompInitialed;
    public bool IsDead;
    public bool CanShowName;
    /// <summary>
    /// Hidden because it left the view, or by a cutscene, or by a shield.
    /// </summary>
    public bool IsLeaveHide;
    public bool IsCutsceneHide;
    public bool IsSheildHide;
    /// <summary>
    /// Moved by the joystick rather than along a path.
    /// </summary>
    public bool isJoyStick;

    public bool IsCompInitialed_get
    {
        get { return IsCompInitialed; }
    }

    /// <summary>
    /// In the scene, alive, with its model and parts ready: something that can act and be
    /// targeted.
    /// </summary>
    public bool IsValid()
    {
        return !IsRemoved && !IsDead && IsInitial && IsCompInitialed && MainObject != null;
    }

    /// <summary>
    /// Valid and shown.
    /// </summary>
    public bool IsValidToSee()
    {
        return IsValid() && !IsLeaveHide && !IsCutsceneHide && MainObject.activeInHierarchy;
    }

    /// <summary>
    /// Turns to face a point on the ground plane, keeping upright.
    /// </summary>
    public void LookAtTargePos(Vector3 pos)
    {
        if (CacheTrans == null)
        {
            return;
        }
        Vector3 target = new Vector3(pos.x, CacheTrans.position.y, pos.z);
        if (target != CacheTrans.position)
        {
            CacheTrans.LookAt(target);
        }
    }

    /// <summary>
    /// pos is world x and z.
    /// </summary>
    public void LookAtTargePos(Vector2 pos)
    {
        LookAtTargePos(new Vector3(pos.x, 0, pos.y));
    }

    /// <summary>
    /// 1 for the local player's side (itself, friendly monsters, friendly and team players, its
    /// partner), -1 for the other side (enemy monsters and players), 0 for NPCs, neutrals and
    /// other players' partners.
    /// </summary>
    private int Side()
    {
        switch (allianceType)
        {
            case AllianceType.MajorCharacter:
            case AllianceType.FriendMonster:
            case AllianceType.FriendRemote:
            case AllianceType.TeammateCharacter:
            case AllianceType.FriendPartner:
                return 1;
            case AllianceType.EnemyMonster:
            case AllianceType.EnemyRemote:
            case AllianceType.EnemyCharacter:
                return -1;
            default:
                return 0;
        }
    }

    /// <summary>
    /// On opposite sides; neutrals are nobody's enemy.
    /// </summary>
    public bool isEnemy(BaseController bc)
    {
        return Side() * bc.Side() < 0;
    }

    /// <summary>
    /// On the same side; bc being this one itself counts only with includeSelf.
    /// </summary>
    public bool isFriend(BaseController bc, bool includeSelf)
    {
        if (bc == this)
        {
            return includeSelf;
        }
        return Side() != 0 && Side() == bc.Side();
    }
}
