/*
 * Controls a particle effect's detail and lifetime. When enabled, it shows the object lists up to
 * the current particle level. After delayTime seconds it deactivates itself and, when it has a
 * source id, removes its entry from the particle manager's dictionary. It then returns to a cache
 * pool or is destroyed. Disabling re-enables every listed object, so the next activation starts
 * from a full set.
 */
using System.Collections.Generic;
using UnityEngine;

public class EffectControl : MonoBehaviour
{
	private float deadTime;

	public float delayTime = 5f;

	private int _particleLevel = 3;

	public List<GameObject> Level_1Objs;

	public List<GameObject> Level_2objs;

	public List<GameObject> Level_3objs;

	public GameObject DistortingObj;

	private bool _isCached = false;

	private bool _isDyCached = false;

	private string _particlename;

	private uint _srcGUID;

	private uint _particleId;

	private Animator[] anims;

	public int ParticleLevel
	{
		get
		{
			return _particleLevel;
		}
		set
		{
			_particleLevel = value;
		}
	}

	public bool isCached
	{
		get
		{
			return _isCached;
		}
		set
		{
			_isCached = value;
		}
	}

	public bool isDyCached
	{
		get
		{
			return _isDyCached;
		}
		set
		{
			_isDyCached = value;
		}
	}

	public string Particlename
	{
		get
		{
			return _particlename;
		}
		set
		{
			_particlename = value;
		}
	}

	public uint SrcGUID
	{
		get
		{
			return _srcGUID;
		}
		set
		{
			_srcGUID = value;
		}
	}

	public uint ParticleId
	{
		get
		{
			return _particleId;
		}
		set
		{
			_particleId = value;
		}
	}

	private void Start()
	{
		anims = base.transform.GetComponentsInChildren<Animator>();
	}

	private void OnEnable()
	{
		// The timer restarts on each enable, so a pooled effect gets a fresh delayTime lifespan
		// every time it is reused.
		deadTime = Time.time + delayTime;
		// Levels outside 1..3 leave the lists as OnDisable left them, all active.
		switch (ParticleLevel)
		{
		case 1:
			ActiveObjects(Level_1Objs, true);
			ActiveObjects(Level_2objs, false);
			ActiveObjects(Level_3objs, false);
			break;
		case 2:
			ActiveObjects(Level_1Objs, true);
			ActiveObjects(Level_2objs, true);
			ActiveObjects(Level_3objs, false);
			break;
		case 3:
			ActiveObjects(Level_1Objs, true);
			ActiveObjects(Level_2objs, true);
			ActiveObjects(Level_3objs, true);
			break;
		}
	}

	private void Update()
	{
		if (!(Time.time >= deadTime))
		{
			return;
		}
		base.gameObject.SetActive(false);
		if (SrcGUID != 0)
		{
			GameManager.particle.DeleteParticleInDic(SrcGUID, ParticleId);
		}
		// The flags are checked in order: isCached wins if both are set, and with neither set the
		// object is destroyed.
		if (isCached)
		{
			GameManager.objectCacheMgr.DeSpawnGameobject(CacheType.ResName_Particle, base.gameObject, true);
		}
		else if (isDyCached)
		{
			GameManager.objectCacheMgr.CacheExsistGOToCachePool(5, 0, Particlename, base.gameObject, false, true);
		}
		else
		{
			Object.Destroy(base.gameObject);
		}
	}

	private void OnDisable()
	{
		ActiveObjects(Level_1Objs, true);
		ActiveObjects(Level_2objs, true);
		ActiveObjects(Level_3objs, true);
	}

	private void ActiveObjects(List<GameObject> objs, bool flag)
	{
		if (objs == null || objs.Count == 0)
		{
			return;
		}
		for (int i = 0; i < objs.Count; i++)
		{
			// Unity's overloaded == treats destroyed objects as null, so they are skipped, and
			// SetActive is only called when the state actually changes.
			if (!(objs[i] == null) && objs[i].activeSelf != flag)
			{
				objs[i].SetActive(flag);
			}
		}
	}
}
