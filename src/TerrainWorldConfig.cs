/*
 * Stores a scene's fog settings and sorts scene particle effects into three levels.
 * CopySceneConfig, also reachable from the inspector context menu, captures the current
 * RenderSettings fog. It then rebuilds the level lists by walking SceneParticle's children by
 * name. ControlSceneParticleEffect enables the levels cumulatively, and ShowWater picks between
 * two water objects.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;

[Hotfix]
public class TerrainWorldConfig : MonoBehaviour {

	public bool fog = true;
	public Color fogColor = new Color(173/255f, 182/255f, 188/255f, 1);
	public FogMode fogMode = FogMode.Linear;
	public float fogDensity = 0.01f;
	public float fogStartDistance = 85.0f;
	public float fogEndDistance = 115.0f;

	public GameObject SceneParticle;
	public List<GameObject> sceneeffectlevel1 = new List<GameObject>();
	public List<GameObject> sceneeffectlevel2 = new List<GameObject>();
	public List<GameObject> sceneeffectlevel3 = new List<GameObject>();

	public GameObject waterlow;
	public GameObject waterhigh;

	[ContextMenu("CopySceneConfig")]
	public void CopySceneConfig()
	{
		this.fog = RenderSettings.fog;
		this.fogMode = RenderSettings.fogMode;
		this.fogColor = RenderSettings.fogColor;
		this.fogDensity = RenderSettings.fogDensity;
		this.fogStartDistance = RenderSettings.fogStartDistance;
		this.fogEndDistance = RenderSettings.fogEndDistance;
		InitSceneEffect();
	}
	public void ControlSceneParticleEffect(int level)
	{
		if (SceneParticle == null)
			return;
		// Level 0 hides the whole particle root; levels above 3 or below 0 only make sure the root
		// is active and leave the lists unchanged.
		if (level == 0)
		{
			if(SceneParticle!=null)
				SceneParticle.SetActive(false);
			return;
		}
		if(!SceneParticle.activeSelf)
			SceneParticle.SetActive(true);
		
		switch (level)
		{
			case 1:
				ActiveObjects(sceneeffectlevel1,true);
				ActiveObjects(sceneeffectlevel2, false);
				ActiveObjects(sceneeffectlevel3, false);
				break;
			case 2:	
				ActiveObjects(sceneeffectlevel1, true);
				ActiveObjects(sceneeffectlevel2, true);
				ActiveObjects(sceneeffectlevel3, false);
				break;
			case 3:
				ActiveObjects(sceneeffectlevel1, true);
				ActiveObjects(sceneeffectlevel2, true);
				ActiveObjects(sceneeffectlevel3, true);
				break;
		}
	}

	public void InitSceneEffect()
	{
		// The lists are cleared before rescanning so repeated calls do not duplicate entries.
		CleanGameObject();
		AddToLevelList(SceneParticle);
		
	}

	private void AddToLevelList(GameObject parent)
	{
		if (parent == null)
			return;

		int childCount = 0;
		childCount = parent.transform.childCount;
		if (childCount > 0)
		{
			for (int i = 0; i < childCount; i++)
			{
				Transform child = parent.transform.GetChild(i);
				// A child whose name matches a level is taken whole; only non-matching children
				// are searched further, so effects nested under a matched child are not listed
				// separately.
				if (!AddToList(child))
					AddToLevelList(child.gameObject);	
			}
		} 
		
	}

	private bool AddToList(Transform tf)
	{
		bool res = true;
		// Checks run in order, so a name containing both "level_1" and "level_2" goes to level 1
		// only.
		if (tf.name.Contains("level_1"))
		{
			sceneeffectlevel1.Add(tf.gameObject);

		}
		else if (tf.name.Contains("level_2"))
		{
			sceneeffectlevel2.Add(tf.gameObject);
		}
		else if (tf.name.Contains("level_3"))
		{
			sceneeffectlevel3.Add(tf.gameObject);

		}
		else
		{
			res = false;
		}
		return res;
	}

	private void CleanGameObject()
	{
		sceneeffectlevel1.Clear();
		sceneeffectlevel2.Clear();
		sceneeffectlevel3.Clear();
	}


	private void ActiveObjects(List<GameObject> objs,bool flag)
	{
		if (objs == null || objs.Count == 0)
			return;
		for (int i = 0; i < objs.Count; i++)
		{
			if (objs[i].activeSelf != flag)
				objs[i].SetActive(flag);
		}
	}


	public void ShowWater(int level)
	{
		if (waterlow == null || waterhigh == null)
			return;
		// Only level 2 shows waterhigh; any other level, including 3, shows waterlow.
		if (level == 2)
		{
			waterlow.SetActive(false); waterhigh.SetActive(true);
		
		}
		else
		{
			waterlow.SetActive(true);waterhigh.SetActive(false);
		}
	}



}
