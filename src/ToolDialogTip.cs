using System;
using UnityEngine;

/// <summary>
/// The confirm dialog of UIToolTipManager: a message with a confirm and a cancel button, and a
/// toggle ("don't ask again") shown only when the caller listens to it. Either button hides the
/// dialog and then runs its callback, so a callback may open the next dialog. A button may wait a
/// few seconds before it takes clicks, counting them down on its text.
/// </summary>
public class ToolDialogTip : MonoBehaviour
{
    public UILabel content;
    public GameObject okBtn;
    public UILabel okLabel;
    public GameObject cancelBtn;
    public UILabel cancelLabel;
    public UIToggle toggle;
    public UILabel toggleLabel;

    private bool wired;
    private string defaultOkText;
    private string defaultCancelText;
    private Action onOk;
    private Action onCancel;
    private Action<bool> onToggle;
    private string defaultToggleText;
    private string okText;
    private string cancelText;
    private float okReadyAt;
    private float cancelReadyAt;

    // The buttons are wired on the first Show: the dialog may be shown before it was ever active.
    private void Wire()
    {
        wired = true;
        defaultOkText = okLabel != null ? okLabel.text : string.Empty;
        defaultCancelText = cancelLabel != null ? cancelLabel.text : string.Empty;
        defaultToggleText = toggleLabel != null ? toggleLabel.text : string.Empty;
        UIEventListener.Get(okBtn).onClick = go =>
        {
            if (Time.realtimeSinceStartup >= okReadyAt)
            {
                Close(onOk);
            }
        };
        UIEventListener.Get(cancelBtn).onClick = go =>
        {
            if (Time.realtimeSinceStartup >= cancelReadyAt)
            {
                Close(onCancel);
            }
        };
        if (toggle != null)
        {
            toggle.onChange.Add(new EventDelegate(() =>
            {
                if (onToggle != null)
                {
                    onToggle(toggle.value);
                }
            }));
        }
    }

    public void Show(string msg, Action ok, Action cancel)
    {
        Show(msg, string.Empty, string.Empty, ok, cancel, null);
    }

    /// <summary>
    /// Empty button texts keep the buttons' own texts; toggleChanged gets the toggle's new value
    /// each time the player ticks it.
    /// </summary>
    public void Show(string msg, string okText, string cancelText, Action ok, Action cancel, Action<bool> toggleChanged)
    {
        if (!wired)
        {
            Wire();
        }
        content.text = msg;
        this.okText = string.IsNullOrEmpty(okText) ? defaultOkText : okText;
        this.cancelText = string.IsNullOrEmpty(cancelText) ? defaultCancelText : cancelText;
        okReadyAt = 0;
        cancelReadyAt = 0;
        if (okLabel != null)
        {
            okLabel.text = this.okText;
        }
        if (cancelLabel != null)
        {
            cancelLabel.text = this.cancelText;
        }
        if (toggleLabel != null)
        {
            toggleLabel.text = defaultToggleText;
        }
        onOk = ok;
        onCancel = cancel;
        onToggle = null;
        // Cleared before the toggle is reset, so the reset reports nothing.
        if (toggle != null)
        {
            toggle.value = false;
            toggle.gameObject.SetActive(toggleChanged != null);
        }
        onToggle = toggleChanged;
        gameObject.SetActive(true);
    }

    /// <summary>
    /// The dialog with the toggle's own text (empty: the usual one).
    /// </summary>
    public void Show(string msg, Action ok, Action cancel, Action<bool> toggleChanged, string toggleText)
    {
        Show(msg, string.Empty, string.Empty, ok, cancel, toggleChanged);
        if (toggleLabel != null)
        {
            toggleLabel.text = string.IsNullOrEmpty(toggleText) ? defaultToggleText : toggleText;
        }
    }

    /// <summary>
    /// The dialog whose confirm and cancel buttons take clicks only okWait and cancelWait seconds
    /// after it shows, their texts counting the seconds down meanwhile.
    /// </summary>
    public void Show(string msg, string okText, string cancelText, Action ok, Action cancel, int okWait, int cancelWait)
    {
        Show(msg, okText, cancelText, ok, cancel, null);
        okReadyAt = Time.realtimeSinceStartup + okWait;
        cancelReadyAt = Time.realtimeSinceStartup + cancelWait;
        UpdateWaits();
    }

    private void Update()
    {
        if (wired)
        {
            UpdateWaits();
        }
    }

    private void UpdateWaits()
    {
        UpdateWait(okLabel, okText, okReadyAt);
        UpdateWait(cancelLabel, cancelText, cancelReadyAt);
    }

    private static void UpdateWait(UILabel label, string text, float readyAt)
    {
        if (label == null)
        {
            return;
        }
        int left = Mathf.CeilToInt(readyAt - Time.realtimeSinceStartup);
        label.text = left > 0 ? text + "(" + left + ")" : text;
    }

    public void Show(bool isShow)
    {
        gameObject.SetActive(isShow);
    }

    private void Close(Action action)
    {
        onOk = null;
        onCancel = null;
        onToggle = null;
        gameObject.SetActive(false);
        if (action != null)
        {
            action();
        }
    }
}
