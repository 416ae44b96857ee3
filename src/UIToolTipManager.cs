using System;
using System.Collections.Generic;
using com.game.data.bean;
using UnityEngine;

/// <summary>
/// The tips layer over every panel: floating messages, confirm dialogs, the system message box,
/// the map-change mask, help text, buff details, a number input and the chapter opening, each a
/// window of its own that the calls fill and show. Instance is the one in the scene (null before
/// it is loaded).
/// </summary>
public partial class UIToolTipManager : MonoBehaviour
{
    public static UIToolTipManager Instance { get; private set; }

    public ToolDialogTip ToolDialogTip;
    public ToolSystemTip ToolSystemTip;
    public ToolPopTip ToolPopTip;
    public ToolDeathTip ToolDeathTip;
    public ToolTeamPanelTip ToolTeamPanelTip;
    public ToolShowReward ToolShowReward;

    /// <summary>
    /// The world-boss refresh icons (BossIns); an icon that runs out removes itself and asks for a
    /// new layout.
    /// </summary>
    public UIGrid TipSpriteGrid;

    /// <summary>
    /// Shown from leaving a map until the next one is entered.
    /// </summary>
    public GameObject TipPanel;

    public GameObject HelpTip;
    public UILabel HelpTipContent;

    public GameObject BuffPad;
    public UILabel BuffDesc;
    public UILabel BuffTime;

    public GameObject InputTips;
    public UIInput InputTipsInput;

    public GameObject ChapterPad;
    public UILabel ChapterBTitle;
    public UILabel ChapterSTitle;
    public UILabel ChapterContent;

    /// <summary>
    /// Where an item comes from, next to the button that asked.
    /// </summary>
    public GameObject LinkTip;
    public UILabel LinkTipContent;

    /// <summary>
    /// The scrolling banner of server notices: each message stays RollSeconds per showing.
    /// </summary>
    public GameObject RollTip;
    public UILabel RollTipLabel;
    public float RollSeconds = 8f;

    /// <summary>
    /// Set by the activity pad while it is enabled.
    /// </summary>
    public bool isOpenActivePad;

    private long buffEndTime;
    private bool inputWired;
    private Action<string> inputCallback;
    private int inputMax;
    private readonly Queue<KeyValuePair<string, int>> rollQueue = new Queue<KeyValuePair<string, int>>();
    private float rollEndTime;

    private void Awake()
    {
        Instance = this;
    }

    private void OnDestroy()
    {
        if (Instance == this)
        {
            Instance = null;
        }
    }

    /// <summary>
    /// A message where its type says: a message box for SYSMSG_TYPE_MSGBOX, else the floating
    /// message in the middle of the screen. tipsType: the kind of tip; callers pass 0, a plain one.
    /// </summary>
    public void ShowPopTipMessage(string msg, PopTipMsgType type = PopTipMsgType.SYSMSG_TYPE_MIDMSG, uint tipsType = 0)
    {
        if (type == PopTipMsgType.SYSMSG_TYPE_MSGBOX)
        {
            ShowDialogTip(msg, null);
            return;
        }
        ToolPopTip.Show(msg);
    }

    /// <summary>
    /// The confirm dialog: confirm runs ok, cancel runs cancel (null: just closes).
    /// </summary>
    public void ShowDialogTip(string msg, Action ok, Action cancel = null)
    {
        ToolDialogTip.Show(msg, ok, cancel);
    }

    /// <summary>
    /// The confirm dialog with the "don't ask again" toggle, whose value goes to toggleChanged,
    /// and the toggle's own text (empty: the usual one).
    /// </summary>
    public void ShowDialogTip(string msg, Action ok, Action cancel, Action<bool> toggleChanged, string toggleText)
    {
        ToolDialogTip.Show(msg, ok, cancel, toggleChanged, toggleText);
    }

    /// <summary>
    /// The confirm dialog with its own button texts, whose confirm and cancel buttons take clicks
    /// only okWait and cancelWait seconds after it shows (e.g. 3, 0 before leaving a guild).
    /// </summary>
    public void ShowDialogTip(string msg, string okText, string cancelText, Action ok, Action cancel, int okWait, int cancelWait)
    {
        ToolDialogTip.Show(msg, okText, cancelText, ok, cancel, okWait, cancelWait);
    }

    /// <summary>
    /// The confirm dialog with its own button texts (empty: the usual ones) and the "don't ask
    /// again" toggle, whose value goes to toggleChanged.
    /// </summary>
    public void ShowDialogTip(string msg, string okText, string cancelText, Action ok, Action cancel, Action<bool> toggleChanged)
    {
        ToolDialogTip.Show(msg, okText, cancelText, ok, cancel, toggleChanged);
    }

    /// <summary>
    /// Closes the small tips: the confirm dialog, help, buff details and the number input.
    /// </summary>
    public void SetToolTipsHide()
    {
        ToolDialogTip.Show(false);
        HelpTip.SetActive(false);
        BuffPad.SetActive(false);
        InputTips.SetActive(false);
    }

    public void ShowTipPanel(bool isShow)
    {
        TipPanel.SetActive(isShow);
    }

    public void ShowHelpTip(string msg)
    {
        HelpTipContent.text = msg;
        HelpTip.SetActive(true);
    }

    /// <summary>
    /// A buff's description and the time it has left, counting down while shown; endTime is in
    /// server milliseconds, 0 for a buff that does not run out.
    /// </summary>
    public void ShowBuffPad(bool isShow, string desc, long endTime)
    {
        BuffDesc.text = desc;
        buffEndTime = endTime;
        UpdateBuffTime();
        BuffPad.SetActive(isShow);
    }

    private void Update()
    {
        if (BuffPad != null && BuffPad.activeSelf)
        {
            UpdateBuffTime();
            // The buff has run out (00:00:00): its tip closes.
            if (buffEndTime > 0 && buffEndTime <= APP.Instance.timer.GetServerMilliseconds())
            {
                BuffPad.SetActive(false);
            }
        }
        if (RollTip != null && RollTip.activeSelf && Time.time >= rollEndTime)
        {
            NextRollTip();
        }
    }

    private void UpdateBuffTime()
    {
        if (buffEndTime <= 0)
        {
            BuffTime.text = string.Empty;
            return;
        }
        long left = Math.Max(0L, buffEndTime - APP.Instance.timer.GetServerMilliseconds());
        BuffTime.text = UIUtility.FormatTotalSeconds((uint)(left / 1000));
    }

    /// <summary>
    /// A number input at pos (local to this layer), starting at defaultValue; submitting it hands
    /// the number, capped at max, to callback and closes the input.
    /// </summary>
    public void ShowInputTips(bool isShow, Action<string> callback, string defaultValue, Vector3 pos, int max)
    {
        if (!inputWired)
        {
            inputWired = true;
            InputTipsInput.onSubmit.Add(new EventDelegate(OnSubmitInput));
        }
        inputCallback = callback;
        inputMax = max;
        InputTipsInput.value = defaultValue ?? string.Empty;
        InputTips.transform.localPosition = pos;
        InputTips.SetActive(isShow);
    }

    private void OnSubmitInput()
    {
        int value;
        int.TryParse(InputTipsInput.value, out value);
        value = Mathf.Clamp(value, 0, inputMax);
        InputTips.SetActive(false);
        if (inputCallback != null)
        {
            inputCallback(value.ToString());
        }
    }

    /// <summary>
    /// The chapter a main task opens (its T_base_chapter_reward row): big title, small title and
    /// text. A task without a row shows nothing.
    /// </summary>
    public void ShowOpenChapter(bool isShow, int taskId)
    {
        if (isShow)
        {
            T_base_chapter_reward chapter;
            if (!LoadConfigManager.ChapterRewardContainer.dict.TryGetValue(taskId, out chapter))
            {
                return;
            }
            ChapterBTitle.text = chapter.CHAPTER_BTITLE;
            ChapterSTitle.text = chapter.CHAPTER_STITLE;
            ChapterContent.text = chapter.CHAPTER_CONTENT;
        }
        ChapterPad.SetActive(isShow);
    }

    /// <summary>
    /// Where an item (by id) comes from, at pos (local to this layer).
    /// </summary>
    public void ShowLinkFuncTips(bool isShow, int itemId, Vector3 pos)
    {
        if (isShow)
        {
            T_base_item cfg = LoadConfigManager.ItemContainer.dict[itemId.ToString()];
            LinkTipContent.text = UIUtility.GetItemColorbyQual(cfg.QUALITY) + cfg.NAME + "[-]\n" + cfg.DESC1;
            LinkTip.transform.localPosition = pos;
        }
        LinkTip.SetActive(isShow);
    }

    /// <summary>
    /// A server notice on the scrolling banner, shown times times; messages wait their turn.
    /// sender names who sent it, shown before the text when given.
    /// </summary>
    public void ShowRollTipMessage(string msg, int times, string sender)
    {
        rollQueue.Enqueue(new KeyValuePair<string, int>(string.IsNullOrEmpty(sender) ? msg : sender + ": " + msg, Math.Max(1, times)));
        if (!RollTip.activeSelf)
        {
            NextRollTip();
        }
    }

    private void NextRollTip()
    {
        if (rollQueue.Count == 0)
        {
            RollTip.SetActive(false);
            return;
        }
        KeyValuePair<string, int> next = rollQueue.Dequeue();
        RollTipLabel.text = next.Key;
        rollEndTime = Time.time + RollSeconds * next.Value;
        RollTip.SetActive(true);
    }
}
