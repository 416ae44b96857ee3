/*
 * Shows a floating power-change number. A rise shows the Add group and plays a sprite effect; zero
 * or a fall shows the Minus group sliding down. The number is written after three frames, held for
 * one second, then faded over 0.8 s, and the object then hides itself. The coroutines are started
 * by name, so ClosePowerEff can stop them by name and hide everything at once. When the main panel
 * is not showing, nothing animates and the object is hidden straight away.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;

public class ShowPowerAndAdd : MonoBehaviour
{
	/// <summary>
	/// Every sprite and label is reset to full alpha first, because a previous run faded them to
	/// zero.
	/// </summary>
	public void ShowPower(int AddNum)
	{
		for (int i = 0; i < this.AddPic.Length; i++)
		{
			this.AddPic[i].alpha = 1f;
		}
		for (int j = 0; j < this.MinusPic.Length; j++)
		{
			this.MinusPic[j].alpha = 1f;
		}
		this.AddPowerLabel.alpha = 1f;
		this.MinusPowerLabel.alpha = 1f;
		base.gameObject.SetActive(true);
		this.currentNum = 0;
		// Zero counts as a drop, so goalNum becomes 0 and the label later reads "m0".
		if (AddNum <= 0)
		{
			this.Minus.SetActive(true);
			this.Minus.transform.localPosition = new Vector3(0f, 350f, 0f);
			TweenAlpha.Begin(this.Minus, 0.1f, 1f);
			TweenPosition.Begin(this.Minus, 0.5f, new Vector3(0f, 300f, 0f));
			this.MinusPowerLabel.text = string.Empty;
			this.goalNum = -AddNum;
			if (GUIManager.MainGUIPanel.IsShow())
			{
				base.StartCoroutine("MinusNumberAnimating");
			}
			else
			{
				this.Minus.SetActive(false);
				base.gameObject.SetActive(false);
			}
		}
		else
		{
			this.Add.SetActive(true);
			this.effect.SetActive(true);
			UISpriteAnimation component = this.effect.GetComponent<UISpriteAnimation>();
			// The callback is only set when it is empty, so repeated calls never replace the
			// callback that hides the effect when its animation finishes.
			if (component.OnceDoneAction == null)
			{
				component.OnceDoneAction = new Action(this.CloseEffect);
			}
			component.Play();
			TweenAlpha.Begin(this.Add, 0.1f, 1f);
			this.AddPowerLabel.text = string.Empty;
			this.goalNum = AddNum;
			if (GUIManager.MainGUIPanel.IsShow())
			{
				base.StartCoroutine("AddNumberAnimating");
			}
			else
			{
				this.Add.SetActive(false);
				base.gameObject.SetActive(false);
			}
		}
	}

	public void CloseEffect()
	{
		if (this.effect != null)
		{
			this.effect.SetActive(false);
		}
	}

	private IEnumerator MinusNumberAnimating()
	{
		this.isRunning = true;
		yield return null;
		yield return null;
		yield return null;
		string txt = this.goalNum.ToString();
		string toTxt = string.Empty;
		// Each digit gets the prefix in front of it, so a goalNum of 30 becomes "m3m0".
		for (int i = 0; i < txt.Length; i++)
		{
			toTxt = toTxt + "m" + txt[i];
		}
		this.MinusPowerLabel.text = toTxt;
		yield return new WaitForSeconds(1f);
		for (int j = 0; j < this.MinusPic.Length; j++)
		{
			TweenAlpha.Begin(this.MinusPic[j].gameObject, 0.8f, 0f);
		}
		TweenAlpha.Begin(this.MinusPowerLabel.gameObject, 0.8f, 0f);
		yield return new WaitForSeconds(0.8f);
		base.gameObject.SetActive(false);
		this.Minus.SetActive(false);
		this.isRunning = false;
		yield break;
	}

	private IEnumerator AddNumberAnimating()
	{
		this.isRunning = true;
		yield return null;
		yield return null;
		yield return null;
		string txt = this.goalNum.ToString();
		string toTxt = string.Empty;
		for (int i = 0; i < txt.Length; i++)
		{
			toTxt = toTxt + "g" + txt[i];
		}
		this.AddPowerLabel.text = toTxt;
		yield return new WaitForSeconds(1f);
		for (int j = 0; j < this.AddPic.Length; j++)
		{
			TweenAlpha.Begin(this.AddPic[j].gameObject, 0.8f, 0f);
		}
		TweenAlpha.Begin(this.AddPowerLabel.gameObject, 0.8f, 0f);
		yield return new WaitForSeconds(0.8f);
		base.gameObject.SetActive(false);
		this.Add.SetActive(false);
		this.isRunning = false;
		yield break;
	}

	public void ClosePowerEff()
	{
		// The coroutines can only be running while the object is active, and they were only
		// started when the main panel was showing.
		if (base.gameObject.activeSelf && GUIManager.MainGUIPanel.IsShow())
		{
			base.StopCoroutine("AddNumberAnimating");
			base.StopCoroutine("MinusNumberAnimating");
		}
		this.Add.SetActive(false);
		this.Minus.SetActive(false);
		this.isRunning = false;
		base.gameObject.SetActive(false);
	}

	public GameObject Minus;

	public GameObject EffectParent;

	public GameObject effect;

	public UISprite[] MinusPic;

	public GameObject Add;

	public UISprite[] AddPic;

	public UILabel AddPowerLabel;

	public UILabel MinusPowerLabel;

	private int currentNum;

	private int goalNum;

	private bool isRunning;
}
