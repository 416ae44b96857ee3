/*
 * Sends guild-battle requests. Each static method creates one Com.Message request with no fields
 * set and passes it to NetworkManager.ClientHandle.Send, without waiting for a reply or keeping
 * any state. Calls are therefore independent, and repeated calls send repeated requests.
 */
#pragma warning disable
using Msg = Com.Message;


public class CServicesGuildBattle
{

   public static void SendReqGuildBattleData()
   {
       Msg.obretix_wwC_REQ_GUILD_BATTLE_DATA req = new Msg.obretix_wwC_REQ_GUILD_BATTLE_DATA();
       NetworkManager.ClientHandle.Send(req);
   }

   public static void SendEnterGuidBattle()
   {
       Msg.obretix_wwC_ENTER_GUILD_BATTLE req =new Msg.obretix_wwC_ENTER_GUILD_BATTLE();
       NetworkManager.ClientHandle.Send(req);
   }

   public static void SendReceiveGuildBattleReward()
   {
       Msg.obretix_wwC_RECEIVE_GUILD_BATTLE_REWARD req = new Msg.obretix_wwC_RECEIVE_GUILD_BATTLE_REWARD();
       NetworkManager.ClientHandle.Send(req);
   }

   public static void SendEnterGBInnerCity()
   {
       Msg.obretix_wwC_ENTER_GB_INNER_CITY req = new Msg.obretix_wwC_ENTER_GB_INNER_CITY();
       NetworkManager.ClientHandle.Send(req);
   }

   public static void SendEnterGbOuterCity()
   {
       Msg.obretix_wwC_ENTER_GB_OUTER_CITY req = new Msg.obretix_wwC_ENTER_GB_OUTER_CITY();
       NetworkManager.ClientHandle.Send(req);
   }

   /// <summary>
   /// The attack and defence transfer requests differ only in message type; neither takes an
   /// argument.
   /// </summary>
   public static void SendGbAtkTransfer()
   {
       Msg.obretix_wwC_GB_ATK_TRANSFER req = new Msg.obretix_wwC_GB_ATK_TRANSFER();
       NetworkManager.ClientHandle.Send(req);
   }

   public static void SendGbDefTransfer()
   {
       Msg.obretix_wwC_GB_DEF_TRANSFER req =  new Msg.obretix_wwC_GB_DEF_TRANSFER();
       NetworkManager.ClientHandle.Send(req);
   }
}
