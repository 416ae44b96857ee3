// Stand-in for NGUI: UISpriteAnimation, flips a sprite through its atlas frames over the frame loop; UIDragRotation turns a model by drags.
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Shows the atlas sprites named namePrefix... one after another at framesPerSecond. A run
/// that does not loop stops on its last frame and calls OnceDoneAction. An atlas that lists no
/// such frames counts as one frame: the sprite as it is.
/// </summary>
public class UISpriteAnimation : MonoBehaviour
{
    public int framesPerSecond = 30;
    public bool loop = true;

    /// <summary>Called each time a run that does not loop reaches its end.</summary>
    public Action OnceDoneAction;

    [SerializeField] string mPrefix = "";

    UISprite mSprite;
    List<string> mFrames;
    int mIndex;
    float mDelta;
    bool mActive = true;

    public string namePrefix
    {
        get { return mPrefix; }
        set
        {
            if (mPrefix != value)
            {
                mPrefix = value;
                mFrames = null;
            }
        }
    }

    List<string> frames
    {
        get
        {
            if (mFrames == null)
            {
                if (mSprite == null)
                {
                    mSprite = GetComponent<UISprite>();
                }
                mFrames = mSprite != null && mSprite.atlas != null ? mSprite.atlas.GetSpriteNames(mPrefix) : new List<string>();
            }
            return mFrames;
        }
    }

    void Update()
    {
        if (!mActive || framesPerSecond <= 0)
        {
            return;
        }
        mDelta += Time.deltaTime;
        float rate = 1f / framesPerSecond;
        int count = Math.Max(1, frames.Count);
        while (mActive && mDelta >= rate)
        {
            mDelta -= rate;
            if (mIndex + 1 >= count)
            {
                if (!loop)
                {
                    mActive = false;
                    if (OnceDoneAction != null)
                    {
                        OnceDoneAction();
                    }
                    return;
                }
                mIndex = 0;
            }
            else
            {
                mIndex++;
            }
            ShowFrame();
        }
    }

    void ShowFrame()
    {
        if (mIndex < frames.Count && mSprite != null)
        {
            mSprite.spriteName = frames[mIndex];
        }
    }

    /// <summary>Runs on from the frame it stands at.</summary>
    public void Play()
    {
        mActive = true;
    }

    /// <summary>Back to the first frame, running.</summary>
    public void ResetToBeginning()
    {
        mActive = true;
        mIndex = 0;
        mDelta = 0f;
        ShowFrame();
    }
}

/// <summary>Turns a model about its vertical axis as the finger drags sideways (one degree per unit).</summary>
public class UIDragRotation : MonoBehaviour
{
    public void OnDragObject(Vector2 delta)
    {
        transform.localRotation = Quaternion.Euler(0f, -delta.x, 0f) * transform.localRotation;
    }
}
