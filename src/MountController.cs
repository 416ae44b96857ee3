/*
 * Loads a mount model for a rider controller (the master), attaches it, and returns it to the
 * object cache when the mount leaves. SpawnMount places the object at the master's position and
 * starts _SpawnMount on GameManager.assetBundleNew. That coroutine waits for the master to finish
 * initialising and loads the model. It drops the spawn if the mount or master was removed in the
 * meantime or the master's current mount style no longer matches. Because StopAllCoroutines only
 * stops coroutines started on this component, the coroutine learns of destruction through the
 * isDestroy flag set in OnDestroy.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class MountController : BaseController
{
    /// <summary>
    /// Set only in OnDestroy; checked both before and after the model load.
    /// </summary>
    public bool isDestroy;

    /// <summary>
    /// 坐骑对象销毁回调
    /// </summary>
    void OnDestroy()
    {
        isDestroy = true;
        StopAllCoroutines();
    }

    /// <summary>
    /// Destroys only this component and leaves the GameObject in place.
    /// </summary>
    void DestroyAction()
    {
        Destroy(this);
    }

    // 产生坐骑
    public void SpawnMount(BaseController master, int style_)
    {
        ObType = ObjectType.Mount;
        modelId = style_;
        MainObject = this.gameObject;
        CacheTrans = this.transform;
        MainObject.tag = "Untagged";
        this.transform.position = master.CacheTrans.position;

        InitComponents();

        // Set after InitComponents; _SpawnMount waits until this is non-null.
        components.master = master;

        GameManager.assetBundleNew.StartCoroutine(_SpawnMount(modelId));

    }

    // 产生坐骑
    IEnumerator _SpawnMount(int style_)
    {
        // Checks once per frame and keeps waiting until components, the master and
        // master.IsInitial are all ready.
        while (components == null || components.master == null || !components.master.IsInitial)
        {
            yield return null;
        }

        if (isDestroy == true || IsRemoved == true)
        {
            yield break;
        }

        yield return GameManager.assetBundleNew.StartCoroutine(CreateNorMalCoreModel());

        // A failed load destroys the whole mount object.
        if (CoreModel == null)
        {
            Destroy(gameObject);
            yield break;
        }

        // Only the loaded model is destroyed here; the GameObject stays.
        if (IsRemoved || isDestroy)
        {
            Destroy(CoreModel);
            yield break;
        }

        // If the master is gone or invalid, both objects are destroyed. The same happens when the
        // master's mount component reports a different style: if it switched from style 12 to 15
        // during loading, the stale model is dropped.
        if (components.master == null || !components.master.IsValid() || components.master.IsRemoved)
        {
            Destroy(gameObject);
            Destroy(CoreModel);
            yield break;
        }
        //坐骑和角色时间相差比较大的时候
        if (components!=null && components.master!=null && components.master.components!=null &&
            components.master.components.mount != null && components.master.components.mount.CurrentMountStyle != modelId)
        {
            Destroy(gameObject);
            Destroy(CoreModel);
            yield break;
        }

        this.isModelSpawnedOver = true;
        CoreModel.transform.parent = this.transform;
        CoreModel.transform.localPosition = Vector3.zero;
        CoreModel.transform.localEulerAngles = Vector3.zero;
        // A mount under the local major character takes that layer and gets no shadow here. Any
        // other master's mount gets a shadow and the Npc layer.
        if (components.master.ObType == ObjectType.MajorCharacter)
        {
            Util.SetObjectLayerWithTagFilter(ObjectType.MajorCharacter, MainObject, Const.SceneTags_ModelEffect, 25);
        }
        else
        {
            AddShaow();
            Util.SetObjectLayerWithTagFilter(ObjectType.Npc, MainObject, Const.SceneTags_ModelEffect, 25);
        }


        IsInitial = true;
        if (!CoreModel.activeSelf)
        {
            CoreModel.SetActive(true);
        }
        ModelReadyInit();
        // Runs after ModelReadyInit. The major character's mount gets MainRoleDecorate with
        // dissolve colours and amount 0, a remote character's mount gets OtherRoleDecorate, and
        // other masters' mounts keep their shaders.
        ChangeMountShader();
        // If the master is already in the shield-hidden state, it enters that state again now that
        // the mount exists.
        if (components.master.IsSheildHide)
        {
            components.master.OnShiedStateEnter();
        }
    }

    //坐骑离开战斗后回收
    public void OnLeave()
    {
        if (null != AnimState)
        {
            AnimState.ClearController();
        }
        RemoveShadow();
        RemoveSkillEffectOnModel();

        if (components != null && components.locomotor != null)
            Destroy(components.locomotor);
        if (cacheModelInfo != null)
        {
            cacheModelInfo.ClearBindingEffects();
        }
        // The model goes back to the cache. If DeSpawnGameobject refuses it, it is placed in the
        // cache pool under modelId instead.
        if (!GameManager.objectCacheMgr.DeSpawnGameobject(CacheType.ResName_Model, CoreModel))
        {
            GameManager.objectCacheMgr.CacheExsistGOToCachePool(5, modelId, string.Empty, CoreModel);
        }

        RemoveFromScene(false);
        // Destroying the component triggers OnDestroy, which sets isDestroy.
        Destroy(this);
    }

    void ChangeMountShader()
    {
        BaseController masterObject = null;
        if(components != null)
        {
            if (components.master != null)
                masterObject = components.master;
        } 

        if (masterObject == null || cacheModelInfo == null)
        {
            return;
        }
        if (masterObject.ObType == ObjectType.MajorCharacter)
        {
            // Renderer.materials returns per-renderer material instances, so these changes affect
            // only this mount. Materials that already use the target shader are left unchanged.
            foreach (SkinnedMeshRenderer item in cacheModelInfo.skinnedMeshRenders)
            {
                for (int i = 0; i < item.materials.Length; i++)
                {
                    var mt = item.materials[i];
                     if (mt.shader.name != ShaderEfectManagerN.Instance.MainRoleDecorate.name)
                    {
                        mt.shader = ShaderEfectManagerN.Instance.MainRoleDecorate;
                        mt.SetTexture("_DissloveTex", ShaderEfectManagerN.Instance.Burn_noise);
                        mt.SetColor("_DissColor", new Color(0.176f, 0.47f, 0.807f, 1));
                        mt.SetColor("_AddColor", new Color(0.35f, 0.517f, 0.972f, 1)); 
                        mt.SetFloat("_DissloveAmount", 0f);
                    }
                }
            }
        }
        else if(masterObject.ObType==ObjectType.RemoteCharacter)
        {
            foreach (SkinnedMeshRenderer item in cacheModelInfo.skinnedMeshRenders)
            {
                if (item != null)
                { 
                    for (int i = 0; i < item.materials.Length; i++)
                    {
                        var mt = item.materials[i];
                        if (mt.shader.name != ShaderEfectManagerN.Instance.OtherRoleDecorate.name)
                        {
                            mt.shader = ShaderEfectManagerN.Instance.OtherRoleDecorate;
                        }
                    }
                }
            }
        }
    }

}
