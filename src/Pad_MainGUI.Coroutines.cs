/*
 * Two main-screen coroutines. The first waits for particles to load, then flies the camp-choice
 * effect along a fixed curve to its final point, then hides it and refreshes the character info.
 * The second shows a three-second transfer progress bar and then runs the load callback.
 */
using System.Collections;
using System.Collections.Generic;
using com.game.data.bean;
using Google.Protobuf;
using UnityEngine;

public partial class Pad_MainGUI : PadBase
{
	private IEnumerator ChoseCampEffectPlay()
	{
		// Polls once per frame until particles finish loading, so the tween never starts on an
		// effect that is not loaded.
		while (!ParticleManager.isDoneLoad)
		{
			yield return null;
		}
		if (GUIManager.ChoseCampPanel != null)
		{
			GUIManager.ChoseCampPanel.ShowPad(false);
		}
		Vector3 vector = this.FlyEffectFinalPoint.transform.localPosition;
		Hashtable hashtable = new Hashtable();
		hashtable.Add("easeType", iTween.EaseType.easeInCubic);
		hashtable.Add("x", vector.x);
		hashtable.Add("y", vector.y);
		hashtable.Add("z", vector.z);
		hashtable.Add("islocal", true);
		// These are local-space waypoints running from the origin up and to the left, ending at
		// the target point. With movetopath set to false, iTween does not first add a curve from
		// the current position to the start of the path.
		Vector3[] value = new Vector3[]
		{
			new Vector3(0f, 0f, 0f),
			new Vector3(-60f, 65f, 0f),
			new Vector3(-180f, 110f, 0f),
			new Vector3(-240f, 150f, 0f),
			new Vector3(-300f, 185f, 0f),
			new Vector3(-360f, 210f, 0f),
			new Vector3(-420f, 225f, 0f),
			new Vector3(-480f, 235f, 0f),
			vector
		};
		hashtable.Add("path", value);
		hashtable.Add("movetopath", false);
		hashtable.Add("time", 0.8f);
		iTween.MoveTo(this.ChoseCampEffect.gameObject, hashtable);
		// Runs 1400 ms after the tween starts, which is after the 0.8 s flight has ended.
		APP.Instance.timer.doOnce(1400, delegate
		{
			this.ChoseCampEffect.gameObject.SetActive(false);
			GUIManager.MainGUIPanel.SetCharacterInfo();
		}, true);
		yield break;
	}

	private IEnumerator TransferLoad()
	{
		this.LoadObj.SetActive(true);
		PlayController.Instance.PlayChuansong();
		float tick = Time.time;
		while (Time.time - tick < 3f)
		{
			// The fill grows in a straight line with elapsed time, so 1.5 s in gives a fill of
			// 0.5.
			this.LoadSprite.fillAmount = (Time.time - tick) / 3f;
			yield return null;
		}
		this.LoadObj.SetActive(false);
		this.isShowingTransfer = false;
		if (this.LoadCallBack != null)
		{
			this.LoadCallBack();
		}
		yield break;
	}

	private struct HornStruct
	{
		public string str;

		public uint time;
	}
}
