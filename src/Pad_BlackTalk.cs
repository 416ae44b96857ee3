/*
 * Plays dialogue lines one after another on a black screen, typing each into WordLabel. Show
 * stores the lines, speed, pause and callback, then opens the pad; OnEnable fades it in and starts
 * at the first line. StartShowWords runs WordTyping for the current line, which invokes
 * StartShowWords again after waitfortime seconds, until the lines run out and FadeToOver fades the
 * pad and calls WordsOver. OnDisable cancels the pending invoke, the coroutines and the tween, so
 * closing the pad midway stops the chain.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// 黑屏游戏对白
/// </summary>
public class Pad_BlackTalk : PadBase
{
    //要显示的单词
    public UILabel WordLabel;

    //执行完毕回调
    private System.Action OnFinished;
    //对白内容
    private string[] showWords = new string[0];

    /// <summary>
    /// 开始播放黑屏文字
    /// </summary>
    public void Show(string[] words, int charsPerSecond, int waitForTime, System.Action onFinished, bool needType = true)
    {
        // With needType false the typing loop is skipped and each line appears whole at once.
        isType = needType;

        showWords = words;
        OnFinished = onFinished;
        charPerSecond = charsPerSecond;
        waitfortime = waitForTime;
        ShowPad(true);        
    }

    int StartIndex = 0;

    protected override void OnEnable()
    {
        base.OnEnable();

        TweenAlpha.Begin(gameObject, 0.1f, 1f);

        // Opening with no lines closes the pad again without calling the finished callback.
        if (showWords.Length == 0)
        {
            ShowPad(false);
            return;
        }
        StartIndex = 0;
        StartShowWords();
    }

    void StartShowWords()
    {
        if (StartIndex < showWords.Length)
        {
            StartCoroutine(WordTyping(showWords[StartIndex]));
            StartIndex++;
        }
        else
        {
            FadeToOver();
        }
    }

    int index = 0;
    bool isRuning = false;
    int charPerSecond = 0;
    int waitfortime = 0;
    bool isType = false;

    /// <summary>
    /// Both paths end by scheduling the next line, even when the label is missing or the line is
    /// empty, so the chain still moves on.
    /// </summary>
    IEnumerator WordTyping(string tempWords)
    {
        if (WordLabel != null && tempWords != string.Empty)
        {
            WordLabel.text = string.Empty;
            index = 0;
            isRuning = true;
            float dif = Time.time;
            while (isType && isRuning)
            {
                // One step per tick longer than 1/charPerSecond seconds, measured with Time.time;
                // a step can reveal several characters when it crosses a tag.
                if (Time.time - dif > (1.0f / charPerSecond))
                {
                    dif = Time.time;
                    if (CheckBBCode(tempWords, out index, index))
                    {
                        WordLabel.text = tempWords.Substring(0, index);
                    }
                    else
                    {
                        isRuning = false;
                        break;
                    }                    
                }
                yield return null;
            }
            // Sets the complete line whether typing finished or was skipped, so a tag or escape
            // cut from the last substring still appears in full.
            WordLabel.text = tempWords;
        }
        Invoke("StartShowWords", waitfortime);
    }

    /// <summary>
    /// 检查BBCode并检索和匹配相应的字段
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    private bool CheckBBCode(string tempWord, out int index, int currentIndex)
    {
        //[]为支持的Bbcode
        //[FFFFFF] 颜色代替
        //\n 与\n 代表换行

        if (currentIndex < tempWord.Length)
        {
            // Returns the next cut point in index, jumping over a color tag or escaped line break
            // so Substring does not split one; false means the cut has reached the end. Example:
            // for ab[FF0000]c the cuts are 1 and 2, then the [ at 2 jumps by 9 to 11, the length,
            // so it returns false and the caller shows the whole line.
            if (tempWord.Substring(currentIndex, 1).Equals("["))
            {
                //颜色匹配
                if (tempWord.Substring(currentIndex + 1, 1).Equals("-"))
                {
                    // [-] is three characters; the extra one also reveals the next character in
                    // the same step.
                    index = currentIndex + 4;
                }
                else
                {                    
                    index = currentIndex + 9;
                }
            }
            else if (tempWord.Substring(currentIndex, 1).Equals("\\"))
            {
                //换行匹配
                if (tempWord.Substring(currentIndex + 1, 1).Equals("n"))
                {
                    // A literal backslash and letter take two characters, so +3 reveals them
                    // together with the character after.
                    index = currentIndex + 3;
                }
                else if (tempWord.Substring(currentIndex + 1, 1).Equals("r"))
                {
                    index = currentIndex + 3;
                }
                else
                {
                    index = currentIndex + 1;
                }
            }
            else
            {
                //默认增加
                index = currentIndex + 1;
            }
        }
        else
        {
            index = currentIndex;
        }

        if (index < tempWord.Length)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// 淡出到结束场景
    /// </summary>
    void FadeToOver()
    {
        TweenAlpha tw = TweenAlpha.Begin(gameObject, 0.5f, 0.01f);
        if (tw != null)
        {
            // Replacing the list drops finish handlers left from an earlier fade, so WordsOver is
            // the only one.
            tw.onFinished = new System.Collections.Generic.List<EventDelegate>();
            EventDelegate onFinish = new EventDelegate(new EventDelegate.Callback(delegate() { WordsOver(); }));
            onFinish.oneShot = true;
            tw.SetOnFinished(onFinish);
        }
    }

    void WordsOver()
    {
        System.Action finished = OnFinished;
        // Cleared and closed before the call, so the callback runs once per Show and may call Show again.
        OnFinished = null;
        ShowPad(false);
        if (finished != null)
        {
            finished();
        }
    }

    protected override void OnDisable()
    {
        base.OnDisable();
        if (GetComponent<TweenAlpha>() != null)
        {
            // Removing the tween and cancelling the pending line and coroutines ends a sequence
            // closed midway; the next OnEnable starts again from the first line.
            Destroy(GetComponent<TweenAlpha>());
        }
        CancelInvoke("StartShowWords");
        StopAllCoroutines();
    }
}
