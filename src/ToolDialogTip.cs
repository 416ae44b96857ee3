using System;
using UnityEngine;

/// <summary>
/// The confirm dialog of UIToolTipManager: a message with a confirm and a cancel button, and a
/// toggle ("don't ask again") shown only when the caller listens to it. Either button hides the
/// dialog and then runs its callback, so a callback may open the next dialog.
/// </summary>
public class ToolDialogTip : MonoBehaviour
{
    public UILabel content;
    public GameObject okBtn;
    public UILabel okLabel;
    public GameObject cancelBtn;
    public UILabel cancelLabel;
    public UIToggle toggle;

    private bool wired;
    private string defaultOkText;
    private string defaultCancelText;
    private Action onOk;
    private Action onCancel;
    private Action<bool> onToggle;

    // The buttons are wired on the first Show: the dialog may be shown before it was ever active.
    private void Wire()
    {
        wired = true;
        defaultOkText = okLabel != null ? okLabel.text : string.Empty;
        defaultCancelText = cancelLabel != null ? cancelLabel.text : string.Empty;
        UIEventListener.Get(okBtn).onClick = go => Close(onOk);
        UIEventListener.Get(cancelBtn).onClick = go => Close(onCancel);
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
        if (okLabel != null)
        {
            okLabel.text = string.IsNullOrEmpty(okText) ? defaultOkText : okText;
        }
        if (cancelLabel != null)
        {
            cancelLabel.text = string.IsNullOrEmpty(cancelText) ? defaultCancelText : cancelText;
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
