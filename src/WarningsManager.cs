/*
 * Loads skill-range ground markers for type numbers 0, 1, 3, 4 and 5, parents them under the
 * PlayerManager object, and shows, aims, tints and hides them around the player. Start begins one
 * load coroutine per type. ShowWarningEffect scales and places the marker of the requested type
 * and records it as curBig (type 0) or curSmall (any other type). Every type but 0 then gets its
 * first direction through RotationWarningEffect. LateUpdate keeps visible markers on the player,
 * and RomoveWarningEffectf resets the colour, hides every marker and clears the records. A type's
 * marker must have finished loading before it is shown.
 */
using UnityEngine;
using System.Collections;

public class WarningsManager : MonoBehaviour
{
    /// <summary>
    /// The 0.2 height is used only when type 0 is first shown; after that, LateUpdate holds it at
    /// the 0.5 height like the other markers.
    /// </summary>
    private static float bigCircleOffsetY = 0.2f;
    private static float smallCircleOffsetY = 0.5f;

    private GameObject selectDaYuanLan;//大圆面积
    private GameObject selectJianTuoLan;//梯形面积
    private GameObject selectXiaoYuanLan;//小圆面积
    private GameObject selectJuXingLan;//矩形面积
    private GameObject selectShanXing120Lan;//120度扇形

    private eWarningType warningType;

    private static WarningsManager _instance;
    /// <summary>
    /// Set to bigScale whenever type 0 is shown, and used as the distance for placing type 4 from a
    /// camera-relative input. It is static, so it is shared by every instance.
    /// </summary>
    private static float smallCircleOffset;

    public static WarningsManager Instance
    {
        get { return _instance; }
    }

    void Awake()
    {
        // Instance stays null until an Awake runs, and the last component to wake replaces any
        // earlier one.
        _instance = this;
    }

    void Start()
    {
        // Each type loads in its own coroutine, so the loads can finish in any order.
        Instance.DownLoadWarningEffect(0);
        Instance.DownLoadWarningEffect(1);
        Instance.DownLoadWarningEffect(4);
        Instance.DownLoadWarningEffect(5);
        Instance.DownLoadWarningEffect(3);

        DownloadPathNode();
    }

    public void DownLoadWarningEffect(int warningType)
    {
        StartCoroutine(_DownLoadWarningEffect(warningType));
    }

    IEnumerator _DownLoadWarningEffect(int warningType)
    {
        string name = null;
        // A type number with no case here, such as 2, leaves name null, and nothing is loaded for
        // it.
        switch (warningType)
        {
            case 0:
                name = "dayuan_lan";
                break;
            case 4:
                name = "xiaoyuan_lan";
                break;
            case 1:
                name = "jiantou_lan";
                break;
            case 3:
                name = "shanxing_lan";
                break;
            case 5:
                name = "juxing_lan";
                break;
        }

        if (name == null)
        {
            yield break;
        }

        AssetBundles.ABLoadInfo abinfo = GameManager.assetBundleNew.CreatParticleAB(name, false, true, false);
        // Polls once per frame until the bundle load reports done.
        while (!abinfo.IsDone)
        {
            yield return null;
        }

        // A failed load returns here, so that type's field stays null.
        if (abinfo.objInst == null)
        {
            yield break;
        }

        switch (warningType)
        {
            case 0:
                selectDaYuanLan = abinfo.objInst as GameObject;
                selectDaYuanLan.transform.SetParent(PlayerManager.Instance.transform);
                break;
            case 4:
                selectXiaoYuanLan = abinfo.objInst as GameObject;
                selectXiaoYuanLan.transform.SetParent(PlayerManager.Instance.transform);
                break;
            case 1:
                selectJianTuoLan = abinfo.objInst as GameObject;
                selectJianTuoLan.transform.SetParent(PlayerManager.Instance.transform);
                break;
            case 5:
                selectJuXingLan = abinfo.objInst as GameObject;
                selectJuXingLan.transform.SetParent(PlayerManager.Instance.transform);
                break;
            case 3:
                selectShanXing120Lan = abinfo.objInst as GameObject;
                selectShanXing120Lan.transform.SetParent(PlayerManager.Instance.transform);
                break;
        }

        AssetBundles.ABLoadInfo.Release(abinfo);
    }

    string pathnodestring = "pathnode";
    public void DownloadPathNode()
    {
        StartCoroutine(_DownLoadPathNodeEffect());
    }

    IEnumerator _DownLoadPathNodeEffect()
    {
        yield break;
    }

    GameObject pathNodeObj;
    /// <summary>
    /// Does nothing while pathNodeObj is null. Otherwise it makes the node visible and snaps it to
    /// the point that TerrainWorldManager.RaycastPos gives for the target.
    /// </summary>
    public void ShowPathNode(Vector3 targetPos)
    {
        if (pathNodeObj == null)
        {
            return;
        }


        if (!pathNodeObj.activeSelf)
        {
            pathNodeObj.SetActive(true);
        }

        pathNodeObj.transform.position = TerrainWorldManager.RaycastPos(targetPos);
    }

    public void HidePathNode()
    {
        if (pathNodeObj == null)
        {
            return;
        }

        if (pathNodeObj.activeSelf)
        {
            pathNodeObj.SetActive(false);
        }
    }

    /// <summary>
    /// Width goes on X and length on Z, with Y kept at 1. For example, type 1 with bigScale 10 and
    /// smallScale 2 gets a localScale of (2, 1, 10).
    /// </summary>
    void SetWarningTransform(Transform trans, float length, float width)
    {
        trans.transform.localScale = new Vector3(width, 1, length);
        SetWarningTransformPos(trans);
    }

    void SetWarningTransformPos(Transform trans)
    {
        // Only the position is reset, so the rotation set by RotationWarningEffect survives the
        // per-frame reposition.
        trans.transform.position = new Vector3(PlayController.Instance.transform.position.x, PlayController.Instance.transform.position.y + smallCircleOffsetY, PlayController.Instance.transform.position.z);
    }

    public void ShowWarningEffect(int warningType, float bigScale, float smallScale, Vector2 initDir)
    {
        switch (warningType)
        {
            case 0:
                // Remembered so that later type 4 placements can reach this far from the player.
                smallCircleOffset = bigScale;
                selectDaYuanLan.transform.localScale = new Vector3(bigScale, 1, bigScale);
                selectDaYuanLan.transform.position = new Vector3(PlayController.Instance.transform.position.x, PlayController.Instance.transform.position.y + bigCircleOffsetY, PlayController.Instance.transform.position.z);
                selectDaYuanLan.SetActive(true);
                // Recording the shown marker is how ChangeMatColor finds which renderers to tint.
                curBig = selectDaYuanLan;
                break;
            case 4:
                SetWarningTransform(selectXiaoYuanLan.transform, smallScale, smallScale);
                selectXiaoYuanLan.SetActive(true);
                curSmall = selectXiaoYuanLan;
                break;
            case 1:
                SetWarningTransform(selectJianTuoLan.transform, bigScale, smallScale);
                selectJianTuoLan.SetActive(true);
                curSmall = selectJianTuoLan;
                break;
            case 3:
                SetWarningTransform(selectShanXing120Lan.transform, smallScale, smallScale);
                selectShanXing120Lan.SetActive(true);
                curSmall = selectShanXing120Lan;
                break;
            case 5:
                SetWarningTransform(selectJuXingLan.transform, bigScale, smallScale);
                selectJuXingLan.SetActive(true);
                curSmall = selectJuXingLan;
                break;
            default:
                break;
        }

        // Type 0 is centred on the player and never aimed. The others get initDir taken as a
        // world-space direction, because isTrueDir is true here.
        if (warningType != 0)
        {
            RotationWarningEffect(initDir, warningType, true);
        }
    }

    /// <summary>
    /// Builds a look-at target offset from the player along the direction in the XZ plane, at the
    /// same 0.5 height the markers sit at, so LookAt turns them without tilting them.
    /// </summary>
    Vector3 RotationPos(Vector2 vec2, bool isTrueDir)
    {
        Vector2 truedir = GetTrueDir(vec2, isTrueDir);

        Vector3 targetvec3 = new Vector3(PlayController.Instance.CacheTrans.position.x + truedir.x, PlayController.Instance.CacheTrans.position.y + smallCircleOffsetY, PlayController.Instance.CacheTrans.position.z + truedir.y);
        return targetvec3;
    }

    Vector2 GetTrueDir(Vector2 vec2, bool isTrueDir)
    {
        if (isTrueDir)
        {
            return vec2;
        }

        // Converts the camera's yaw from degrees to radians (π/180) and rotates the input by minus
        // that angle to turn camera-relative input into a world XZ direction. For example, with
        // yaw 90 and input (0, 1): x = 0·cos(−90°) − 1·sin(−90°) = 1 and y = 0·sin(−90°) +
        // 1·cos(−90°) = 0, giving world +X, which is where that camera faces.
        float angle = 0.0174532924f * FreeLookCam.Instance.CameraTrans.eulerAngles.y;
        Vector2 vr2 = new Vector2();
        vr2.x = vec2.x * Mathf.Cos(-angle) - vec2.y * Mathf.Sin(-angle);
        vr2.y = vec2.x * Mathf.Sin(-angle) + vec2.y * Mathf.Cos(-angle);
        return vr2;
    }

    public Vector3 RotationWarningEffect(Vector2 vec2, int warningType, bool isTrueDir = false)
    {
        // For types that match no branch below, including 0, the raw input comes back as an XZ
        // vector, not a world position.
        Vector3 targetVec3 = new Vector3(vec2.x, 0, vec2.y);
        if (warningType == 1)
        {
            targetVec3 = RotationPos(vec2, isTrueDir);
            selectJianTuoLan.transform.LookAt(targetVec3);
        }
        if (warningType == 4)
        {
            // Type 4 is moved instead of turned. A true direction is used as a world offset as it
            // is; camera-relative input is rotated and then scaled by the last type 0 bigScale.
            // For example, with yaw 0, input (0, 1) and bigScale 6, the marker sits 6 units along
            // world +Z from the player.
            Vector2 temvec2 = Vector2.zero;
            if (isTrueDir)
            { temvec2 = GetTrueDir(vec2, isTrueDir); }
            else
            { temvec2 = GetTrueDir(vec2, isTrueDir) * smallCircleOffset; }

            targetVec3 = new Vector3(PlayController.Instance.CacheTrans.position.x + temvec2.x, PlayController.Instance.transform.position.y + smallCircleOffsetY, PlayController.Instance.CacheTrans.position.z + temvec2.y);
            selectXiaoYuanLan.transform.position = targetVec3;
        }
        if (warningType == 3)
        {
            targetVec3 = RotationPos(vec2, isTrueDir);
            selectShanXing120Lan.transform.LookAt(targetVec3);
        }
        if (warningType == 5)
        {
            targetVec3 = RotationPos(vec2, isTrueDir);
            selectJuXingLan.transform.LookAt(targetVec3);
        }
        return targetVec3;
    }

    /// <summary>
    /// Type 4 is left out here because its position is an offset set by RotationWarningEffect, and
    /// re-centring it would undo that.
    /// </summary>
    void LateUpdate()
    {
        if (selectDaYuanLan != null && selectDaYuanLan.activeSelf)
        {
            SetWarningTransformPos(selectDaYuanLan.transform);
        }

        if (selectJianTuoLan != null && selectJianTuoLan.activeSelf)
        {
            SetWarningTransformPos(selectJianTuoLan.transform);
        }

        if (selectJuXingLan != null && selectJuXingLan.activeSelf)
        {
            SetWarningTransformPos(selectJuXingLan.transform);
        }

        if (selectShanXing120Lan != null && selectShanXing120Lan.activeSelf)
        {
            SetWarningTransformPos(selectShanXing120Lan.transform);
        }
    }

    public void RomoveWarningEffectf()
    {
        // Resetting to blue happens while the markers shown last are still up (a hidden marker's
        // renderer can't be found), so they get their default colour back.
        ChangeColor(1);
        if (selectDaYuanLan != null)
        {
            selectDaYuanLan.SetActive(false);
        }

        if (selectJianTuoLan != null)
        {
            selectJianTuoLan.SetActive(false);
        }

        if (selectXiaoYuanLan != null)
        {
            selectXiaoYuanLan.SetActive(false);
        }

        if (selectJuXingLan != null)
        {
            selectJuXingLan.SetActive(false);
        }

        if (selectShanXing120Lan != null)
        {
            selectShanXing120Lan.SetActive(false);
        }

        // Clearing the cached material arrays makes the next ChangeMatColor read the renderers of
        // whichever markers are shown next. Without this, it would keep tinting the old ones.
        curBig = null;
        curSmall = null;
        cachedBigMaterial = null;
        cacheSmallMaterial = null;
    }

    public void ChangeColor(int colortype)
    {
        // 1 gives the default blue and 2 gives red; any other value changes nothing.
        switch (colortype)
        {
            case 1:
                ChangeMatColor(new Color(0, 0.6f, 1));
                break;
            case 2:
                ChangeMatColor(new Color(1f, 0, 0));
                break;
        }
    }

    Material[] cachedBigMaterial;
    GameObject curBig;

    Material[] cacheSmallMaterial;
    GameObject curSmall;

    void ChangeMatColor(Color color)
    {
        // Renderer materials are looked up only while the cache is empty, so a marker switched in
        // without an RomoveWarningEffectf call in between keeps the earlier marker's materials.
        if (cachedBigMaterial == null && (curBig != null))
        {
            // Takes the first MeshRenderer found on the recorded marker or its children.
            MeshRenderer selectrenderer = curBig.GetComponentInChildren<MeshRenderer>();
            cachedBigMaterial = selectrenderer.materials;
        }
        if (cacheSmallMaterial == null && curSmall != null)
        {
            MeshRenderer selectrenderer = curSmall.GetComponentInChildren<MeshRenderer>();
            cacheSmallMaterial = selectrenderer.materials;
        }

        if (cachedBigMaterial != null)
        {
            for (int i = 0; i < cachedBigMaterial.Length; i++)
            {
                // Tints every material slot of the renderer through its "_Color" property.
                cachedBigMaterial[i].SetColor("_Color", color);
            }
        }
        if (cacheSmallMaterial != null)
        {
            for (int i = 0; i < cacheSmallMaterial.Length; i++)
            {
                cacheSmallMaterial[i].SetColor("_Color", color);
            }
        }
    }
}
