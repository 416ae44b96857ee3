using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The settings that reach the scene's characters and camera.
/// </summary>
public partial class SettingController
{
    /// <summary>
    /// Hides or shows the models of the NPCs in the scene.
    /// </summary>
    public void HideNpc(bool hide)
    {
        foreach (BaseController bc in Object.FindObjectsOfType<BaseController>())
        {
            if (bc.ObType == ObjectType.Npc && bc.CoreModel != null)
            {
                bc.CoreModel.SetActive(!hide);
            }
        }
    }

    /// <summary>
    /// Shows the models of the num other players nearest the camera and hides the rest.
    /// </summary>
    public void OnMaxSettingShowChange(int num)
    {
        Camera cam = WorldManager.Instance != null ? WorldManager.Instance.MainCamera : null;
        List<BaseController> players = new List<BaseController>();
        foreach (BaseController bc in Object.FindObjectsOfType<BaseController>())
        {
            if (bc.ObType == ObjectType.RemoteCharacter && bc.CoreModel != null)
            {
                players.Add(bc);
            }
        }
        if (cam != null)
        {
            Vector3 eye = cam.transform.position;
            players.Sort((a, b) => Util.Get2DSqrDistance(a.transform.position, eye).CompareTo(Util.Get2DSqrDistance(b.transform.position, eye)));
        }
        for (int i = 0; i < players.Count; i++)
        {
            players[i].CoreModel.SetActive(i < num);
        }
    }

    /// <summary>
    /// Locks the camera on the regular view: it goes back to the default one.
    /// </summary>
    public void LockCamera()
    {
        if (FreeLookCam.Instance != null)
        {
            FreeLookCam.Instance.SmoothToDefalt(0f);
        }
    }
}
