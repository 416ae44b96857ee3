/*
 * Holds the bindings for a character creation scene: per-carr environment settings (skybox, ground
 * plane color, particle) and camera orbit descriptions looked up by tag. SetEnvironmet applies one
 * environment entry and switches off the other entries' particles. StartCameraRotate reparents a
 * camera under a rotating parent, which Update spins every frame. StopCameraRotate then restores
 * the camera to its animation parent and its initial local pose. Only one rotation, held in
 * curRoateInfo, is driven at a time.
 */
using System;
using UnityEngine;

[System.Serializable]
public class CharEnvironment
{
	public int Carr;
	public Material SkyMat;
	public GameObject Particle;
	public Color PlaneColor;
}
[System.Serializable]
public class CameraRotate
{
	public string Tag;
	public Transform CameraTrans;
	public Transform AnimParent;
	public Vector3 AnimInitLocalAngle;
	public Vector3 AnimInitLocalPos;
	public Transform RotateParent;
	/// <summary>
	/// Degrees per second added to RotateParent's local Euler angles while this entry is the active
	/// rotation.
	/// </summary>
	public Vector3 RotateAngleSpeed;
}

/// <summary>
/// 角色创建场景 绑定的数据
/// </summary>
public class CharBuildSceneBinds : MonoBehaviour
{
	/// <summary>
	/// 6个角色的基本信息 --- 环境配置
	/// </summary>
	public CharEnvironment[] charEnvironMents;

	public Material PlaneMat;

	public CameraRotate[] CameraRotates;
	/// <summary>
	/// The rotation that Update drives; null when none is running.
	/// </summary>
	private CameraRotate curRoateInfo;

	public GameObject char_1_1;
	public GameObject char_1_2;
	public GameObject char_2_1;
	public GameObject char_2_2;
	public GameObject char_3_1;
	public GameObject char_3_2;
	public GameObject char_4_1;
	public GameObject char_4_2;
	public Transform charPos_0_0;
	public Transform charPos_1_1;
	public Transform charPos_1_2;
	public Transform charPos_2_1;
	public Transform charPos_2_2;
	public Transform charPos_3_1;
	public Transform charPos_3_2;
	public Transform charPos_4_1;
	public Transform charPos_4_2;
	public GameObject MainCamera;
	public Transform cameraPos_0_0;
	public Transform cameraPos_1_1;
	public Transform cameraPos_1_2;
	public Transform cameraPos_2_1;
	public Transform cameraPos_2_2;
	public Transform cameraPos_3_1;
	public Transform cameraPos_3_2;
	public Transform cameraPos_4_1;
	public Transform cameraPos_4_2;

	public GameObject showeffect_1_1;
	public GameObject showeffect_1_2;
	public GameObject showeffect_2_1;
	public GameObject showeffect_2_2;
	public GameObject showeffect_3_1;
	public GameObject showeffect_3_2;
	public GameObject showeffect_4_1;
	public GameObject showeffect_4_2;

	/// <summary>
	/// Linear search returning the first entry whose Carr matches; null if the array is unset or
	/// nothing matches.
	/// </summary>
	public CharEnvironment GetCharEnvionment(int carr)
	{
		if (charEnvironMents == null)
			return null;
		for (int i = 0; i < charEnvironMents.Length; i++)
		{
			if (charEnvironMents[i].Carr == carr)
				return charEnvironMents[i];
		}
		return null;
	}

	/// <summary>
	/// 1 关闭光效
	/// </summary>
	public void SetAllParticleFalse(int carr)
	{
		if (charEnvironMents == null)
			return;
		for (int i = 0; i < charEnvironMents.Length; i++)
		{
			// Skips the selected carr so its own particle, just activated by SetEnvironmet, stays
			// on.
			if (charEnvironMents[i].Carr != carr && charEnvironMents[i].Particle != null)
			{
				charEnvironMents[i].Particle.SetActive(false);
			}
		}
	}

	public CameraRotate GetCurCameraRotate(string tag)
	{
		if (CameraRotates == null)
			return null;
		for (int i = 0; i < CameraRotates.Length; i++)
		{
			// The first entry whose Tag equals the given tag wins; later duplicates are never
			// reached.
			if (CameraRotates[i].Tag.Equals(tag))
				return CameraRotates[i];
		}
		return null;
	}

	/// <summary>
	/// 开启相机旋转
	/// </summary>
	/// <param name="tag">动画关联的TAg</param>
	public void StartCameraRotate(string tag)
	{
		CameraRotate rotateinfo = GetCurCameraRotate(tag);
		if (rotateinfo == null)
			return;
		// Parenting the camera under RotateParent makes it orbit as Update spins that parent.
		rotateinfo.CameraTrans.SetParent(rotateinfo.RotateParent);

		curRoateInfo = rotateinfo;
	}

	public void StopCameraRotate(string tag)
	{
		CameraRotate rotateinfo = GetCurCameraRotate(tag);
		if (rotateinfo == null)
			return;

		ResetCameraRotate(rotateinfo);

		// Clears the active rotation only when it is the one being stopped, so stopping another
		// tag leaves a running rotation alone.
		if (curRoateInfo == rotateinfo)
			curRoateInfo = null;
	}

	private void ResetCameraRotate(CameraRotate rotateinfo)
	{
		if (rotateinfo != null)
		{
			rotateinfo.CameraTrans.SetParent(rotateinfo.AnimParent);
			rotateinfo.CameraTrans.localEulerAngles = rotateinfo.AnimInitLocalAngle;
			rotateinfo.CameraTrans.localPosition = rotateinfo.AnimInitLocalPos;
		}
	}

	void Update()
	{
		if(curRoateInfo!=null)
		{
			// Example: a speed of (0, 30, 0) at 0.02 s per frame adds 0.6 degrees of yaw per
			// frame.
			curRoateInfo.RotateParent.localEulerAngles += curRoateInfo.RotateAngleSpeed * Time.deltaTime;
		}
	}

	/// <summary>
	/// 设置角色的相关环境
	/// </summary>
	/// <param name="carr">不同的角色id不同</param>
	public void SetEnvironmet(int carr)
	{
		CharEnvironment curconfig = GetCharEnvionment(carr);
		if (curconfig == null)
			return;
		//场景
		RenderSettings.skybox = curconfig.SkyMat;
		if (PlaneMat != null)
		{
			PlaneMat.SetColor("_Color",curconfig.PlaneColor);    
		}
		//播放
		if (curconfig.Particle != null)
			curconfig.Particle.SetActive(true);

		SetAllParticleFalse(carr);
	}
}
