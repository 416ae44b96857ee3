/*
 * Builds a box trigger volume from a map trigger config entry and changes the follow camera's view
 * when the player enters or leaves it. Init must run first: it looks up the entry by id, places
 * the object on the terrain at the entry's position and angle, and adds the collider. A shared
 * static dictionary records a flag for each trigger id. A trigger with a nonzero PRETRIGGERID acts
 * only once its predecessor's flag is true.
 */
using System.Collections.Generic;
using UnityEngine;

public class DynamicSceneCollider : MonoBehaviour
{
    public int DymicSceneTriggerID;

    com.game.data.bean.T_base_map_trigger trigger = null;

    public void Init(int dynamicTriggerId)
    {
        DymicSceneTriggerID = dynamicTriggerId;
        if (LoadConfigManager.mapTriggerContainer.dict.ContainsKey(DymicSceneTriggerID))
        {
            trigger = LoadConfigManager.mapTriggerContainer.dict[DymicSceneTriggerID];
            // Height comes from a terrain raycast at the config's ground coordinates, with config
            // POSY mapped to world Z.
            transform.position = TerrainWorldManager.RaycastPos(new Vector3(trigger.POSX, 0, trigger.POSY));
            transform.eulerAngles = new Vector3(0, trigger.ANGLE, 0);
            BoxCollider bc = gameObject.AddComponent<BoxCollider>();
            // The box is LENGTH along local X, WIDTH along local Z, and a fixed 20 units tall.
            bc.size = new Vector3(trigger.LENGTH, 20, trigger.WIDTH);
            bc.isTrigger = true;
        }
    }

    /// <summary>
    /// Static, so the recorded states are shared by every instance and last for the process
    /// lifetime.
    /// </summary>
    public static Dictionary<int, bool> TriggerStateDic = new Dictionary<int, bool>();

    public void OnTriggerEnter(Collider col)
    {
        if (col!=null&&col.gameObject.CompareTag("Player"))
        {
            // Marked before the type check, so even type 0 triggers can satisfy a later trigger's
            // prerequisite.
            TriggerStateDic[DymicSceneTriggerID] = true;
            if (trigger != null)
            {
                if (trigger.TYPE != 0)
                {
                    if ((trigger.PRETRIGGERID != 0 && TriggerStateDic.ContainsKey(trigger.PRETRIGGERID) && TriggerStateDic[trigger.PRETRIGGERID]) ||
                        trigger.PRETRIGGERID == 0)
                    {
                        switch (trigger.TYPE)
                        {
                            case 0:
                                break;
                            
                            case 1://进入区域暗场--环绕
                            case 2://进入区域暗场--固定
                                // The config stores distance and time in tenths: CAMERADISTANCE 50
                                // and TIME 15 give a distance of -5 and 1.5 seconds.
                                CamSmChangeViewParam sp = new CamSmChangeViewParam(trigger.CAMERAX, trigger.CAMERAY, -trigger.CAMERADISTANCE / 10f, trigger.TIME / 10f, 0f, false);
                                FreeLookCam.Instance.ChangeFollowState(FSMState.FSM_CAMERACHANGEVIEW, sp);
                                break;
                        }
                    }
                }
            }
        }
    }

    public void OnTriggerExit(Collider col)
    {
        if (col != null && col.gameObject.CompareTag("Player"))
        {
            TriggerStateDic[DymicSceneTriggerID] = false;
            if (col.gameObject.CompareTag("Player"))
            {
                TriggerStateDic[DymicSceneTriggerID] = true;
                if (trigger != null)
                {
                    if (trigger.TYPE != 0)
                    {
                        if ((trigger.PRETRIGGERID != 0 && TriggerStateDic.ContainsKey(trigger.PRETRIGGERID) && TriggerStateDic[trigger.PRETRIGGERID]) ||
                            trigger.PRETRIGGERID == 0)
                        {
                            switch (trigger.TYPE)
                            {
                                case 0:
                                    break;
                                case 1:
                                    break;
                                case 2:
                                    if (FreeLookCam.Instance != null)
                                    {
                                        // Only type 2 eases the camera back to default on exit,
                                        // over TIME/10 seconds; type 1 leaves the view as it is.
                                        FreeLookCam.Instance.SmoothToDefalt(trigger.TIME / 10f);
                                    }
                                    
                                    break;

                            }
                        }
                    }

                }
            }
        }
    }

    private void OnDestroy()
    {
        trigger = null;
    }
}
