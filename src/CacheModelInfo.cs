/*
 * Caches references for one model: bind points found by a PartBindTransform, a body collider and
 * the skinned renderers present at setup. Init must run first, because the clear and show methods
 * read the bind table and renderer snapshot that it fills. Effect and weapon cleanup walk the bind
 * table by key substring and return the children to the object cache. ClearAllSkin removes
 * renderers added after Init.
 */
using System;
using UnityEngine;
using XLua;


public class CacheModelInfo : MonoBehaviour
{
	//角色信息左上对齐
	public Transform nameTrans;
	//坐骑绑定点
	public Transform mountBindTrans;

	public PartBindTransform bodyBindTransform;

	public SkinnedMeshRenderer[] skinnedMeshRenders;

	public ChangeMaterial changeMaterial;

	public Collider bodyCollider;

	public Transform bodyColliderTrans;

	public ShaderEffctUpdate shaderEffUpdate;
	
	/// <summary>
	/// Only drops the cached references; none of the referenced objects are destroyed here.
	/// </summary>
	private void OnDestroy()
	{
		this.nameTrans = null;

		this.changeMaterial = null;

		this.mountBindTrans = null;

		this.bodyBindTransform = null;

		this.skinnedMeshRenders = null;

		this.shaderEffUpdate = null;
		
		this.bodyCollider = null;

		this.bodyColliderTrans = null;

	}

	/// <summary>
	/// Builds a fresh bind table from this transform, then looks up the "name" and "horse" bind
	/// parents; any collider found is enabled and its transform cached.
	/// </summary>
	public void Init()
	{
		this.bodyBindTransform = new PartBindTransform();
		this.bodyBindTransform.StartBindTransform(base.transform);
		this.nameTrans = this.bodyBindTransform.GetBindParent("name");
		this.mountBindTrans = this.bodyBindTransform.GetBindParent("horse");

		bool getCollider = false;
		if (!getCollider)
		{
			BoxCollider co = this.GetComponentInChildren<BoxCollider>();
			if (co != null)
			{
				this.bodyCollider = co;
			}
		}

		if (!getCollider)
		{
			CapsuleCollider co = this.GetComponentInChildren<CapsuleCollider>();
			if (co != null)
			{
				this.bodyCollider = co;
			}
		}

        if (!getCollider)
        {
            SphereCollider co = this.GetComponentInChildren<SphereCollider>();
            if (co != null)
            {
                this.bodyCollider = co;
            }
        }

		if (this.bodyCollider != null)
		{
			this.bodyCollider.enabled = true;
			this.bodyColliderTrans = this.bodyCollider.transform;
		}
		
		// Passing true includes inactive renderers, and this snapshot is the set that ClearAllSkin
		// keeps.
		this.skinnedMeshRenders = this.GetComponentsInChildren<SkinnedMeshRenderer>(true);
	}

	public void ClearBindingEffects()
	{
		if (this.bodyBindTransform == null)
		{
			return;
		}

		var info = this.bodyBindTransform.partTransfroms.GetEnumerator();
		while (info.MoveNext())
		{
			var data = info.Current.Value;
			if (data != null)
			{
				// IndexOf matches "effect_" anywhere in the key, not only as a prefix; entries
				// without a transform are skipped.
				if (info.Current.Key.IndexOf("effect_") < 0)
				{
					continue;
				}
				if (data.trans == null)
				{
					continue;
				}
				this.DestroyAllChild(data.trans);
			}
		}
	}

    public void ClearAllWeapon()
    {
        if (this.bodyBindTransform == null)
        {
            return;
        }

        var info = this.bodyBindTransform.partTransfroms.GetEnumerator();
        while (info.MoveNext())
        {
            var data = info.Current.Value;
            if (data != null)
            {
				// Same substring test as ClearBindingEffects, here for keys containing "addon_".
				if (info.Current.Key.IndexOf("addon_") < 0)
				{
					continue;
				}
                if (data.trans == null)
                {
                    continue;
                }
                this.DestroyAllChild(data.trans);
            }
        }
        info.Dispose();
    }

	/// <summary>
	/// Immediately destroys every skinned renderer object that is not in the Init snapshot and
	/// reactivates those that are; skinnedMeshRenders must already be set by Init.
	/// </summary>
	public void ClearAllSkin()
	{
		SkinnedMeshRenderer[] renders = base.GetComponentsInChildren<SkinnedMeshRenderer>(true);
		for (int i = 0; i < renders.Length; ++i)
		{
			if (renders[i] == null)
			{
				continue;
			}
			bool clear = false;
			for (int j = 0; j < this.skinnedMeshRenders.Length; ++j)
			{
				if ((UnityEngine.Object)renders[i] == (UnityEngine.Object)this.skinnedMeshRenders[j])
				{
					clear = true;
					break;
				}
			}
			if (!clear)
			{
				GameObject.DestroyImmediate(renders[i].gameObject);
			}
			else
			{
				if (!renders[i].gameObject.activeSelf)
				{
					renders[i].gameObject.SetActive(true);
				}
			}
		}
	}

	private void DestroyAllChild(Transform trans)
	{
		int ChildCount = trans.childCount;
		// Walks the children from last to first, so the remaining indices stay valid while each
		// child is despawned as a particle cache object.
		for (int i = ChildCount - 1; i >= 0; --i)
		{
			var childtrans = trans.GetChild(i);
			GameManager.objectCacheMgr.DeSpawnGameobject(
				CacheType.ResName_Particle, 
				childtrans.gameObject,
				true
				);
		}
	}

	/// <summary>
	/// Toggles the renderer components rather than their GameObjects, then passes the same flag to
	/// the bind table's ShowAll.
	/// </summary>
	public void ShowBody(bool flag)
	{
		var renders = base.transform.GetComponentsInChildren<SkinnedMeshRenderer>(true);
		if (renders != null)
		{
			for (int i = 0; i < renders.Length; ++i)
			{
				if (renders[i] != null)
				{
					renders[i].enabled = flag;
				}
			}
		}
		if (bodyBindTransform != null)
		{
			bodyBindTransform.ShowAll(flag);
		}
	}

	/// <summary>
	/// This and ShowPartChild do nothing until Init has created the bind table.
	/// </summary>
	public void ShowPart(string partName, bool flag)
	{
		if (bodyBindTransform != null)
		{
			bodyBindTransform.Show(partName, flag);
		}
	}

	public void ShowPartChild(string partName, bool flag)
	{
		if (bodyBindTransform != null)
		{
			bodyBindTransform.ShowChild(partName, flag);
		}
	}
}
