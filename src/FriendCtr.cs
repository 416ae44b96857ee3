/*
 * Fills one row of a friend list from a msg_buddy and handles that row's buttons. UpdateData must
 * run before any click handler, because it stores the buddy, its cid, the row type and the friend
 * flag that the handlers read. The row type decides which buttons show, which operate pad opens
 * and how removal is requested.
 */
using System;
using UnityEngine;

public class FriendCtr : MonoBehaviour
{
    public UISprite HeadIcon;
    public UILabel NameLab;

    public UILabel StatusLab;

    public GameObject Red;

    public int FriendCid;

    public GameObject AddBtn;

	public GameObject OperateBtn;
    public GameObject Marked;

    public msg_buddy MyBuddy;

    private int _type;//2:联系人  5:申请列表  10：搜索结果

	private bool isFriend;

    public void UpdateData(msg_buddy data,int type){
        // isFriend is captured here and reused by OperateBtnClick, so it reflects friend status as
        // of the last UpdateData call.
        isFriend = PadDataManager._socialData.CheckIsFriend(data.fcid);
        MyBuddy = data;
        FriendCid = (int)data.fcid;
        // For example, carr 3 and sex 0 give sprite "head_3_1".
        HeadIcon.spriteName = "head_" + data.carr + "_" + (data.sex + 1);
        NameLab.text = data.name;
        StatusLab.text = "lv."+data.lvl+"    "+ExtensionMethods.GetCareer((int)data.carr);
        _type = type;
        HeadIcon.SetGray(data.online == 0);

        AddBtn.SetActive(!isFriend);

        // Button visibility is set in order. AddBtn shows for non-friends. OperateBtn then shows
        // for types 1 and 8 only when AddBtn is hidden. Types 2 and 3 finally force OperateBtn on
        // and AddBtn off whatever the friend status.
        if(Marked!=null)
            Marked.SetActive(false);
        if (OperateBtn != null)
            OperateBtn.SetActive(false);
        if(OperateBtn!=null)
			OperateBtn.SetActive ((type==1||type==8)&&!AddBtn.activeSelf);

        if(type==2||type==3)
        {
            OperateBtn.SetActive(true);
            AddBtn.SetActive(false);
        }

        if (type == 10) {
            // For search results, every occurrence of the search text in the name is wrapped in a
            // green color tag.
            NameLab.text = data.name.Replace(GUIManager._Pad_SocialInfo.SearchInput.value,"[00ff00]"+GUIManager._Pad_SocialInfo.SearchInput.value+"[-]");
			if(Marked!=null)
				Marked.SetActive(data.type==1);
        }

		Red.SetActive(data.red);
    }

    public void CloseCollider() {
        gameObject.GetComponent<Collider>().enabled = false;
    }

    public void ShowRed(bool show) {

    }

    public void OnClick() {
        // Rows in the apply list do not open chat.
        if (_type == 5) {
            return;
        }

        GUIManager._Pad_SocialInfo.SelectFriendAndChat(transform,MyBuddy);
        Red.SetActive(false);
    }

    public void AddBtnClick() {
		if(Marked!=null)
			Marked.SetActive (true);

		AddBtn.SetActive (false);
        // For an apply-list row, the applicant is removed from that list before the add request is
        // sent by name.
        if (_type == 5) {
            PadDataManager._socialData.RemoveApplyList(MyBuddy.fcid);
        }
        CServicesRelation.SendRelationAddFriend(MyBuddy.name);

        GUIManager._Pad_SocialInfo.UpdateFriendRed(2, (int)MyBuddy.fcid, false);

        UIToolTipManager.Instance.ShowPopTipMessage("已添加" + MyBuddy.name + "为好友", PopTipMsgType.SYSMSG_TYPE_MIDMSG, 0);

        GUIManager.MainGUIPanel.CheckSocialRedPoint();
    }

    public void OperateBtnClick() {
        Red.SetActive(false);


        MyBuddy.thisTrs = transform;

		System.Collections.Generic.List<OperateData> opDatas;

        // Types 8 and 2 use the second operate pad and its option list. Every other type uses the
        // first pad.
        if (_type == 8 || _type == 2)
        {
			opDatas = PadDataManager._socialData.GetOperateData2(MyBuddy,isFriend);
            GUIManager._Pad_SocialInfo.OperatePad2.InitOperatePad(opDatas, MyBuddy);
        }
        else {

			opDatas = PadDataManager._socialData.GetOperateData(MyBuddy,isFriend);
			GUIManager._Pad_SocialInfo.OperatePad.InitOperatePad(opDatas,MyBuddy);
        }
    }

    public void OnClickRemoveBtn() {
        // Type 8 sends the delete request at once. Other types first ask for confirmation, and
        // cancelling does nothing.
        if (_type == 8)
        {
            CServicesRelation.SendRelationDeleteContact(FriendCid);
        }
        else
        { 
		    UIToolTipManager.Instance.ShowDialogTip("是否确定将[53ff6b]" + NameLab.text + "[-]从仇人移除", () => {
                PadDataManager._socialData.rmv_buddy((uint)FriendCid,(uint)_type);

		    }, () => { }); 
        }
    }
}
