/*
 * Turns this object toward the main camera every frame, either fully or only around its local Y
 * axis. For the Y-only mode it uses a helper object under the same parent to work out the yaw.
 */
using UnityEngine;

public enum LookAtMode
{
    AllLookAt,LockExcepY
}
public class LookAtCamera : MonoBehaviour
{
    private Camera _camera;
    public LookAtMode mode;
    private GameObject tempobject;
    void OnEnable()
    {
        StartLookAt();
    }
    public void StartLookAt()
    {
        // If no camera is set, _camera keeps its previous value, and Update does nothing while it
        // is null.
        if (WorldManager.Instance.MainCamera != null)
        {
            _camera = WorldManager.Instance.MainCamera;
        }
        else
        {
            Debug.LogError("there is no camera in the scene");
        }
        if (tempobject == null)
        {
            tempobject = new GameObject("tempobject");
            // Sharing the parent puts the helper's local angles in the same space as this
            // object's, which the Y-only mode relies on.
            tempobject.transform.SetParent(transform.parent);
        }
    }

    [ContextMenu("StartLookAt")]
    public void StartLookAt1()
    {
        StartLookAt();
    }

    [ContextMenu("StopLookAt")]
    public void StoptLookAt()
    {
        DestroyImmediate(tempobject);
        tempobject = null;
        DestroyImmediate(this);
    }

    void Update()
    {
        LookAtTheCamera();
    }

    void LookAtTheCamera()
    {
        if (_camera != null)
        {
            switch (mode)
            {
                case LookAtMode.AllLookAt:
                    transform.LookAt(_camera.transform);
                    break;
                case LookAtMode.LockExcepY:
                    {
                        tempobject.transform.localPosition = transform.localPosition;
                        tempobject.transform.localEulerAngles = transform.localEulerAngles;
                        tempobject.transform.LookAt(_camera.transform);
                        // Keeps this object's own X and Z angles and takes only the helper's Y
                        // angle, so it yaws toward the camera without tilting.
                        transform.localEulerAngles = new Vector3(transform.localEulerAngles.x, tempobject.transform.localEulerAngles.y, transform.localEulerAngles.z);
                        break;
                    }
            }
        }

    }

    /// <summary>
    /// StartLookAt rebuilds the helper on the next OnEnable, because tempobject is null by then.
    /// </summary>
    void OnDisable()
    {
        GameObject.Destroy(tempobject);
        tempobject = null;
    }

    void OnDestroy()
    {
        GameObject.Destroy(tempobject);
        tempobject = null;
    }
}
