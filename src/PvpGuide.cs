/*
 * Shows the remaining match time and a three-second start countdown in time321. The countdown
 * begins once the loading screen is hidden. It restarts on each re-enable, because OnDisable
 * clears endTm.
 */
using System;

public class PvpGuide : UnityEngine.MonoBehaviour {
    public UILabel timeText;
    public UILabel time321;
    private long now_tm;
    private string time32;
    private long endTm;
    private void OnEnable() {
        time32 = "[timer3]";
    }

    private void OnDisable() {
        endTm = 0;
    }
    public void OnClickExit() {
        GameManager.audioManager.PlayUIJMTY1();
    }

    long nowTm;
    long oldTm;
    private void Update() {
        if (this.gameObject.activeInHierarchy) {
            this.onPointProcess();
        }
    }
    public void onPointProcess() {
        now_tm = NetSocket.Connection.cur_server_tm / 1000;
        if (GUIManager.CopyGuidePanel._endTm > now_tm) {
            var s = UIUtility.get_time((uint) (GUIManager.CopyGuidePanel._endTm - now_tm));
            timeText.text = s;
        }

        if (!SystemManager.Loading.gameObject.activeSelf) {
            // An endTm of 0 means the countdown has not started, so it is set to the current
            // second plus 3.
            if (endTm == 0) {
                endTm = NetSocket.Connection.cur_server_tm / 1000 + 3;
            }

            if (endTm > now_tm) {
                // With endTm = 103: second 100 shows timer3, 101 shows timer2, 102 shows timer1,
                // 103 shows the [kai][shi] tags, and the label is cleared after that.
                if (endTm - now_tm == 3) {
                    time32 = "[timer3]";
                }
                else if (endTm - now_tm == 2) {
                    time32 = "[timer2]";
                }
                else if (endTm - now_tm == 1) {
                    time32 = "[timer1]";
                }

                nowTm = endTm - now_tm;
            }
            else if (endTm == now_tm) {
                time32 = "[kai][shi]";
            }
            else {
                // The label is cleared here because the final write below skips empty text.
                time32 = String.Empty;
                time321.text = time32;
            }

            if (oldTm != nowTm) {
                oldTm = nowTm;
            }

            if (time32 != String.Empty) {
                time321.text = time32;
            }
        }
    }
}
