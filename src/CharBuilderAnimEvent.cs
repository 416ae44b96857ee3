/*
 * Forwards animation-event camera rotation calls to the scene bindings using CurTag, and stops
 * that rotation when the component is disabled.
 */
using UnityEngine;

/// <summary>
/// 角色创建动画特效
/// </summary>
public class CharBuilderAnimEvent : MonoBehaviour
{
	public CharBuildSceneBinds charbuildBind;
	//进入动画时,开始
	public string CurTag;


	public void StartCameraRotate(string tag)
	{
		if (charbuildBind )
		{
			charbuildBind.StartCameraRotate(CurTag);
		}
	}

	public void OnDisable()
	{
		if (charbuildBind)
			charbuildBind.StopCameraRotate(CurTag);
	}

}
