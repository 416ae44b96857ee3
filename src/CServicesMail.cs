/*
 * Sends mailbox requests: reading one mail, fetching an inbox page, and claiming attachments or
 * deleting mails by inbox ID. Claim and delete each have a single-ID overload and a list overload
 * that build the same message type. As a result, one ID and a one-element list produce the same
 * request.
 */
using Google.Protobuf;
using Com.Message;
using System.Collections.Generic;

public class CServicesMail
{
    public static void SendReadInboxMail(int mailInboxID_)
    {
        obretix_wwC_READ_INBOX_MAIL body = new obretix_wwC_READ_INBOX_MAIL();
        body.MailInboxID = mailInboxID_;

        NetworkManager.ClientHandle.Send(body);
    }

    public static void SendGetInboxPageList(int page_)
    {
        obretix_wwC_GET_INBOX_PAGE_LIST body = new obretix_wwC_GET_INBOX_PAGE_LIST();
        body.Page = page_;

        NetworkManager.ClientHandle.Send(body);
    }

    public static void SendReceiveAttachemntByIds(int mailInboxIDs_)
    {
        obretix_wwC_RECEIVE_ATTACHMENT_BY_IDS body = new obretix_wwC_RECEIVE_ATTACHMENT_BY_IDS();
        // MailInboxIDs is a protobuf repeated field, so it already exists on a new message and
        // only needs the ID added.
        body.MailInboxIDs.Add(mailInboxIDs_);

        NetworkManager.ClientHandle.Send(body);
    }
    public static void SendReceiveAttachemntByIds(List<int> mailInboxKeys)
    {
        obretix_wwC_RECEIVE_ATTACHMENT_BY_IDS body = new obretix_wwC_RECEIVE_ATTACHMENT_BY_IDS();
        // IDs are copied in list order, and duplicates are kept. An empty list sends a request
        // with no IDs. A null list throws before anything is sent.
        foreach (var item in mailInboxKeys)
        {
            body.MailInboxIDs.Add(item);
        }
        NetworkManager.ClientHandle.Send(body);
    }


    public static void SendDeleteMailByIds(int mailId_)
    {
        obretix_wwC_DELETE_MAIL_BY_IDS body = new obretix_wwC_DELETE_MAIL_BY_IDS();
        body.MailInboxIDs.Add(mailId_);
        NetworkManager.ClientHandle.Send(body);
    }

    public static void SendDeleteMailByIds(List<int> mailLInboxist_)
    {
        obretix_wwC_DELETE_MAIL_BY_IDS body = new obretix_wwC_DELETE_MAIL_BY_IDS();
        foreach (var item in mailLInboxist_)
        {
            body.MailInboxIDs.Add(item);
        }
        NetworkManager.ClientHandle.Send(body);
    }

}
