/*
 * Swaps the material's main-texture offset to a closed-eye frame and back after 0.1 seconds,
 * producing a blink at randomized intervals.
 */
using System;
using UnityEngine;
//眨眼睛，必须添加新的mat到渲染器
public class Blink : MonoBehaviour
{

	public Material mat;
	private float timer;
	public float tick = 1;
	private bool eyeopenstate = true;
	Vector2 openoffset = Vector2.zero;
	/// <summary>
	/// Shifting the offset by a quarter of the texture width selects the closed-eye frame.
	/// </summary>
	Vector2 closeoffset = new Vector2(0.25f, 0);


	void OnEnable()
	{
		timer = Time.time + tick + UnityEngine.Random.value;
		mat.SetTextureOffset("_MainTex", openoffset);
		eyeopenstate = true;
	}

	// Update is called once per frame
	void Update()
	{
		if (timer < Time.time)
		{
			// The next blink lands tick plus up to 2 seconds later; with tick 1 that is 1 to 3
			// seconds.
			timer = Time.time + tick + 2 * UnityEngine.Random.value;
			BlinkBlink();
		}

	}
	void BlinkBlink()
	{
		if (eyeopenstate)
		{
			CancelInvoke("OpenEye");
			mat.SetTextureOffset("_MainTex", closeoffset);
			eyeopenstate = false;
			Invoke("OpenEye", 0.1f);
		}

	}

	void OpenEye()
	{
		if (!eyeopenstate)
		{
			mat.SetTextureOffset("_MainTex", openoffset);
			eyeopenstate = true;
		}
	}

	void OnDisable()
	{
		CancelInvoke("OpenEye");
	}
}
