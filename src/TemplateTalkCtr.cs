/*
 * Fills one chat row. The other party's messages go on the left and the player's own on the right.
 * The head sprite name is built from career and sex plus 1, and the player's own name shows as
 * "我". The static CurrentTimeStamp is shared by every row, so a time label appears only on the
 * first message or after a gap of more than 180. Content labels wider than 380 are capped and
 * switched to grow in height.
 */
using UnityEngine;

public class TemplateTalkCtr : MonoBehaviour {
    public UILabel TimeLab;
    public GameObject Left;
    public GameObject Right;
    public UISprite LHead;
    public UILabel LNamelab;
    public UILabel LContentlab;

    public UISprite RHead;
    public UILabel RNamelab;
    public UILabel RContentlab;
    public static int CurrentTimeStamp;

    public void ShowTalk(msg_buddy buddy, TalkData talkData)
    {
        bool isLeft = !talkData.isMyTalk;
        string HeadIcon = talkData.isMyTalk ? "head_" + PlayerManager.characterInfo.carr + "_" + (PlayerManager.characterInfo.sex + 1) : "head_" + buddy.carr + "_" + (buddy.sex + 1);
        string Name = talkData.isMyTalk ? "我" : buddy.name;
        string Content = talkData.content;

        if (isLeft )
        {
            Left.SetActive(true);
            Right.SetActive(false);
        }
        else
        {
            Left.SetActive(false);
            Right.SetActive(true);
        }

        TimeLab.cachedGameObject.SetActive(false);
        // Stamps of 1000, 1100 and 1200 show labels at 1000 and 1200 only, because 1100 is just
        // 100 after the stamp last shown.
        if (CurrentTimeStamp == 0 || talkData.time - CurrentTimeStamp > 180)
        {
            CurrentTimeStamp = talkData.time;
            TimeLab.cachedGameObject.SetActive(true);
            TimeLab.text = UtilityTools.ConvertIntToDataTime(CurrentTimeStamp);
        }


        if (isLeft)
        {
            LHead.spriteName = HeadIcon;
            LNamelab.text = Name;
            LContentlab.text = Content;
        }
        else
        {
            RHead.spriteName = HeadIcon;
            RNamelab.text = Name;
            RContentlab.text = Content;
        }

        // Both labels are checked whichever side is shown, so a width set by an earlier use of
        // this row is capped as well.
        if (LContentlab.width > 380)
        {
            LContentlab.overflowMethod = UILabel.Overflow.ResizeHeight;
            LContentlab.width = 380;
        }

        if (RContentlab.width > 380)
        {
            RContentlab.overflowMethod = UILabel.Overflow.ResizeHeight;
            RContentlab.width = 380;
        }
    }
}
