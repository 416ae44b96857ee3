using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Message {

  /// <summary>
  /// Holds the reflection descriptor that registers every message type in this file with the
  /// protobuf runtime.
  /// </summary>
  public static class BackpackReflection {

    #region Descriptor
    /// <summary>
    /// Gives the descriptor built by the static constructor. It is never null once the type has
    /// finished initializing.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// This static constructor runs once, on first use of Descriptor. Any failure while decoding or
    /// building the descriptor surfaces as a type initialization error on every later access.
    /// </summary>
    static BackpackReflection() {
      // The serialized file descriptor is split into fixed chunks and joined before decoding. It
      // is produced together with the type list below, so the two must always be replaced as a
      // pair, never edited by hand.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRwcm90by9iYWNrcGFjay5wcm90bxILY29tLm1lc3NhZ2UaEnByb3RvL2Nv",
            "bW1vbi5wcm90byJhChNTX0dFVF9CQUNLUEFDS19MSVNUEjQKDGJhY2tQYWNr",
            "TGlzdBgBIAMoCzIeLmNvbS5tZXNzYWdlLlBsYXllckJhY2twYWNrTXNnEhQK",
            "DGJhY2twYWNrU2l6ZRgCIAEoBSIVChNDX0dFVF9CQUNLUEFDS19MSVNUIkcK",
            "D1NfVElEWV9CQUNLUEFDSxI0CgxiYWNrUGFja0xpc3QYASADKAsyHi5jb20u",
            "bWVzc2FnZS5QbGF5ZXJCYWNrcGFja01zZyIRCg9DX1RJRFlfQkFDS1BBQ0si",
            "MAoUQ19TRUxMX0JBQ0tQQUNLX0lURU0SGAoQcGxheWVyQmFja3BhY2tJRBgB",
            "IAMoBSIsChRTX09QRU5fQkFDS1BBQ0tfR1JJRBIUCgxiYWNrcGFja1NpemUY",
            "ASABKAUiJwoUQ19PUEVOX0JBQ0tQQUNLX0dSSUQSDwoHb3Blbk51bRgBIAEo",
            "BSJkChNDX1VTRV9CQUNLUEFDS19JVEVNEhgKEHBsYXllckJhY2twYWNrSUQY",
            "ASABKAUSCwoDbnVtGAIgASgFEg0KBWluZGV4GAMgASgFEhcKD2dldEV4cENv",
            "bmRpdGlvbhgEIAEoBSI9ChRDX0JBQ0tQQUNLX0RFQ09NUE9TRRIYChBwbGF5",
            "ZXJCYWNrcGFja0lEGAEgASgFEgsKA251bRgCIAEoBSIuChJDX0JBQ0tQQUNL",
            "X0RFU1RPUlkSGAoQcGxheWVyQmFja3BhY2tJRBgBIAEoBSKbBQoRUGxheWVy",
            "QmFja3BhY2tNc2cSGAoQcGxheWVyQmFja3BhY2tJRBgBIAEoBRIQCghwbGF5",
            "ZXJJRBgCIAEoBRIOCgZpdGVtSUQYAyABKAUSEQoJaXRlbUluZGV4GAQgASgF",
            "EgsKA251bRgFIAEoBRIRCglpc0JpbmRpbmcYBiABKAUSEwoLc3Ryb25nTGV2",
            "ZWwYByABKAUSKwoIYmVzZXRNc2cYCCADKAsyGS5jb20ubWVzc2FnZS5JbnRJ",
            "bnRNYXBNc2cSFAoMYXNjcmlwdGlvbklEGAkgASgFEhQKDGVuY2hhbnRMZXZl",
            "bBgKIAEoBRIZChFwZXRDaGFuZ2VKb2JMZXZlbBgLIAEoBRIRCglhdm9pZFRp",
            "bWUYDCABKAUSLwoMeGlsaWFuUHJvTXNnGA0gAygLMhkuY29tLm1lc3NhZ2Uu",
            "SW50SW50TWFwTXNnEjIKD3hpbGlhblByb1ByZU1zZxgOIAMoCzIZLmNvbS5t",
            "ZXNzYWdlLkludEludE1hcE1zZxIMCgRzdGFyGA8gASgFEhIKCnppemhpTGV2",
            "ZWwYECABKAUSFAoMcGFydG5lckxldmVsGBEgASgFEhIKCnBhcnRuZXJFeHAY",
            "EiABKAUSFAoMcGFydG5lclNraWxsGBMgAygFEg8KB2Z1dGlQb3MYFCABKAUS",
            "GgoScGFydG5lckZpZ2h0U3RhdHVzGBUgASgFEhoKEnBhcnRuZXJSZWxpZXZl",
            "VGltZRgWIAEoBRIQCgh3YWJhb01hcBgXIAEoBRIRCgl3YWJhb1Bvc1gYGCAB",
            "KAUSEQoJd2FiYW9Qb3NZGBkgASgFEg4KBnRpemhlbhgaIAEoBRITCgtwYXJ0",
            "bmVyTmFtZRgbIAEoCRIOCgZhZGRFeHAYHCABKAUiXgoaU19TWU5fUExBWUVS",
            "X0JBQ0tQQUNLX1BBUlQSDAoEZnJvbRgBIAEoBRIyCgZwYkxpc3QYAiADKAsy",
            "Ii5jb20ubWVzc2FnZS5QbGF5ZXJCYWNrcGFja1BhcnRNc2ciUQoVUGxheWVy",
            "QmFja3BhY2tQYXJ0TXNnEhgKEHBsYXllckJhY2twYWNrSUQYASABKAUSEQoJ",
            "aXRlbUluZGV4GAIgASgFEgsKA251bRgDIAEoBSJbChVTX1NZTl9QTEFZRVJf",
            "QkFDS1BBQ0sSDAoEZnJvbRgBIAEoBRI0CgxiYWNrUGFja0xpc3QYAiADKAsy",
            "Hi5jb20ubWVzc2FnZS5QbGF5ZXJCYWNrcGFja01zZyI8ChxTX1NZTl9QTEFZ",
            "RVJfQkFDS1BBQ0tfREVMRVRFEgwKBGZyb20YASABKAUSDgoGaWRMaXN0GAIg",
            "AygFIjYKGkNfTU9WRV9JVEVNX0JBR19UT19TVE9SQUdFEhgKEHBsYXllckJh",
            "Y2twYWNrSUQYASABKAUiNgoaQ19NT1ZFX0lURU1fU1RPUkFHRV9UT19CQUcS",
            "GAoQcGxheWVyQmFja3BhY2tJRBgBIAEoBSIQCg5DX1RJRFlfU1RPUkFHRSJG",
            "Cg5TX1RJRFlfU1RPUkFHRRI0CgxiYWNrUGFja0xpc3QYASADKAsyHi5jb20u",
            "bWVzc2FnZS5QbGF5ZXJCYWNrcGFja01zZyIdChtDX1NUT1JBR0VfR0VUX0JB",
            "Q0tQQUNLX0xJU1QiUwobU19TVE9SQUdFX0dFVF9CQUNLUEFDS19MSVNUEjQK",
            "DGJhY2tQYWNrTGlzdBgBIAMoCzIeLmNvbS5tZXNzYWdlLlBsYXllckJhY2tw",
            "YWNrTXNnIhAKDkNfU1RPUkFHRV9PUEVOIh4KDlNfU1RPUkFHRV9PUEVOEgwK",
            "BGZsYWcYASABKAUiIAoNQ19TVE9SQUdFX0JVWRIPCgdncmlkTnVtGAEgASgF",
            "IiQKDVNfU1RPUkFHRV9CVVkSEwoLc3RvcmFnZVNpemUYASABKAUiKwoPQ19C",
            "VVlfU09MRF9JVEVNEhgKEHBsYXllckJhY2twYWNrSUQYASABKAUiKwoPU19C",
            "VVlfU09MRF9JVEVNEhgKEHBsYXllckJhY2twYWNrSUQYASABKAUiEgoQQ19T",
            "T0xEX0lURU1fSU5GTyJCChBTX1NPTERfSVRFTV9JTkZPEi4KBnBiTGlzdBgB",
            "IAMoCzIeLmNvbS5tZXNzYWdlLlBsYXllckJhY2twYWNrTXNnIkAKEkNfU0VM",
            "RUNUX0lURU1fSU5GTxIQCghwbGF5ZXJJRBgBIAEoBRIYChBwbGF5ZXJCYWNr",
            "cGFja0lEGAIgASgFIkMKElNfU0VMRUNUX0lURU1fSU5GTxItCgVwYk1zZxgB",
            "IAEoCzIeLmNvbS5tZXNzYWdlLlBsYXllckJhY2twYWNrTXNnIhEKD0NfRk9S",
            "R0VfVVBMRVZFTCI3Cg9TX0ZPUkdFX1VQTEVWRUwSEgoKZm9yZ2VMZXZlbBgB",
            "IAEoBRIQCghmb3JnZUV4cBgCIAEoBSITChFDX1NIT1dfRk9SR0VfSU5GTyK6",
            "AQoRU19TSE9XX0ZPUkdFX0lORk8SEgoKZm9yZ2VMZXZlbBgBIAEoBRIQCghm",
            "b3JnZUV4cBgCIAEoBRINCgVzdGF0ZRgDIAEoBRIQCghyZXNldE51bRgEIAEo",
            "BRIRCglmaW5pc2hOdW0YBSABKAUSKgoHbXNnTGlzdBgGIAMoCzIZLmNvbS5t",
            "ZXNzYWdlLkludEludE1hcE1zZxIOCgZpdGVtSWQYByABKAUSDwoHaXRlbU51",
            "bRgIIAEoBSIPCg1DX1JFU0VUX0ZPUkdFIk0KDVNfUkVTRVRfRk9SR0USEAoI",
            "cmVzZXROdW0YASABKAUSKgoHbXNnTGlzdBgCIAMoCzIZLmNvbS5tZXNzYWdl",
            "LkludEludE1hcE1zZyIQCg5DX0ZPUkdFX0ZVU0lPTiJHCg5TX0ZPUkdFX0ZV",
            "U0lPThIQCghyZXdhcmRJRBgBIAEoBRIRCglyZXdhcmROdW0YAiABKAUSEAoI",
            "Zm9yZ2VOdW0YAyABKAUiDwoNQ19GT1JHRV9TVEFSVCJKCg1TX0ZPUkdFX1NU",
            "QVJUEioKB21zZ0xpc3QYASADKAsyGS5jb20ubWVzc2FnZS5JbnRJbnRNYXBN",
            "c2cSDQoFc3RhdGUYAiABKAUiNQoSQ19HRVRfRk9SR0VfUkVXQVJEEg4KBml0",
            "ZW1JRBgBIAEoBRIPCgdpdGVtTnVtGAIgASgFIisKElNfR0VUX0ZPUkdFX1JF",
            "V0FSRBIVCg1jcnVjaWJsZVN0YXRlGAEgASgFIhIKEENfU0hPV19EUlVHX0lO",
            "Rk8iNQoQU19TSE9XX0RSVUdfSU5GTxIOCgZkcnVnSUQYASADKAUSEQoJYmxv",
            "b2RQb29sGAIgASgFIhwKCkNfUFVUX0RSVUcSDgoGZHJ1Z0lEGAEgAygFIhwK",
            "ClNfUFVUX0RSVUcSDgoGZHJ1Z0lEGAEgAygFIicKE1NfR0VUX0JMT09EUE9P",
            "TF9OVU0SEAoIYmxvb2ROdW0YASABKAUiJQoTQ19HRVRfRk9SR0VfRElBTU9O",
            "RBIOCgZpdGVtSUQYASABKAUiFQoTU19HRVRfRk9SR0VfRElBTU9ORGIGcHJv",
            "dG8z"));
      // The order of entries in this array must match the order of message types in the descriptor
      // bytes, and each name list must follow the field order of its message, because the runtime
      // pairs them by position. Adding, removing or reordering a message here without regenerating
      // the bytes breaks reflection for every later type.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Com.Message.CommonReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GET_BACKPACK_LIST), global::Com.Message.obretix_wwS_GET_BACKPACK_LIST.Parser, new[]{ "BackPackList", "BackpackSize" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GET_BACKPACK_LIST), global::Com.Message.obretix_wwC_GET_BACKPACK_LIST.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_TIDY_BACKPACK), global::Com.Message.obretix_wwS_TIDY_BACKPACK.Parser, new[]{ "BackPackList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_TIDY_BACKPACK), global::Com.Message.obretix_wwC_TIDY_BACKPACK.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_SELL_BACKPACK_ITEM), global::Com.Message.obretix_wwC_SELL_BACKPACK_ITEM.Parser, new[]{ "PlayerBackpackID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_OPEN_BACKPACK_GRID), global::Com.Message.obretix_wwS_OPEN_BACKPACK_GRID.Parser, new[]{ "BackpackSize" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_OPEN_BACKPACK_GRID), global::Com.Message.obretix_wwC_OPEN_BACKPACK_GRID.Parser, new[]{ "OpenNum" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_USE_BACKPACK_ITEM), global::Com.Message.obretix_wwC_USE_BACKPACK_ITEM.Parser, new[]{ "PlayerBackpackID", "Num", "Index", "GetExpCondition" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_BACKPACK_DECOMPOSE), global::Com.Message.obretix_wwC_BACKPACK_DECOMPOSE.Parser, new[]{ "PlayerBackpackID", "Num" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_BACKPACK_DESTORY), global::Com.Message.obretix_wwC_BACKPACK_DESTORY.Parser, new[]{ "PlayerBackpackID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwPlayerBackpackMsg), global::Com.Message.obretix_wwPlayerBackpackMsg.Parser, new[]{ "PlayerBackpackID", "PlayerID", "ItemID", "ItemIndex", "Num", "IsBinding", "StrongLevel", "BesetMsg", "AscriptionID", "EnchantLevel", "PetChangeJobLevel", "AvoidTime", "XilianProMsg", "XilianProPreMsg", "Star", "ZizhiLevel", "PartnerLevel", "PartnerExp", "PartnerSkill", "FutiPos", "PartnerFightStatus", "PartnerRelieveTime", "WabaoMap", "WabaoPosX", "WabaoPosY", "Tizhen", "PartnerName", "AddExp" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwjjdg_wwS_SYN_PLAYER_BACKPACK_PART), global::Com.Message.obretix_wwjjdg_wwS_SYN_PLAYER_BACKPACK_PART.Parser, new[]{ "From", "PbList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.PlayerBackpackPartMsg), global::Com.Message.PlayerBackpackPartMsg.Parser, new[]{ "PlayerBackpackID", "ItemIndex", "Num" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SYN_PLAYER_BACKPACK), global::Com.Message.obretix_wwS_SYN_PLAYER_BACKPACK.Parser, new[]{ "From", "BackPackList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwjjdg_wwS_SYN_PLAYER_BACKPACK_DELETE), global::Com.Message.obretix_wwjjdg_wwS_SYN_PLAYER_BACKPACK_DELETE.Parser, new[]{ "From", "IdList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_MOVE_ITEM_BAG_TO_STORAGE), global::Com.Message.obretix_wwC_MOVE_ITEM_BAG_TO_STORAGE.Parser, new[]{ "PlayerBackpackID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_MOVE_ITEM_STORAGE_TO_BAG), global::Com.Message.obretix_wwC_MOVE_ITEM_STORAGE_TO_BAG.Parser, new[]{ "PlayerBackpackID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_TIDY_STORAGE), global::Com.Message.obretix_wwC_TIDY_STORAGE.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_TIDY_STORAGE), global::Com.Message.obretix_wwS_TIDY_STORAGE.Parser, new[]{ "BackPackList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_STORAGE_GET_BACKPACK_LIST), global::Com.Message.obretix_wwC_STORAGE_GET_BACKPACK_LIST.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_STORAGE_GET_BACKPACK_LIST), global::Com.Message.obretix_wwS_STORAGE_GET_BACKPACK_LIST.Parser, new[]{ "BackPackList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_STORAGE_OPEN), global::Com.Message.obretix_wwC_STORAGE_OPEN.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_STORAGE_OPEN), global::Com.Message.obretix_wwS_STORAGE_OPEN.Parser, new[]{ "Flag" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_STORAGE_BUY), global::Com.Message.obretix_wwC_STORAGE_BUY.Parser, new[]{ "GridNum" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_STORAGE_BUY), global::Com.Message.obretix_wwS_STORAGE_BUY.Parser, new[]{ "StorageSize" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_BUY_SOLD_ITEM), global::Com.Message.obretix_wwC_BUY_SOLD_ITEM.Parser, new[]{ "PlayerBackpackID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_BUY_SOLD_ITEM), global::Com.Message.obretix_wwS_BUY_SOLD_ITEM.Parser, new[]{ "PlayerBackpackID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_SOLD_ITEM_INFO), global::Com.Message.obretix_wwC_SOLD_ITEM_INFO.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SOLD_ITEM_INFO), global::Com.Message.obretix_wwS_SOLD_ITEM_INFO.Parser, new[]{ "PbList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_SELECT_ITEM_INFO), global::Com.Message.obretix_wwC_SELECT_ITEM_INFO.Parser, new[]{ "PlayerID", "PlayerBackpackID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SELECT_ITEM_INFO), global::Com.Message.obretix_wwS_SELECT_ITEM_INFO.Parser, new[]{ "PbMsg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_FORGE_UPLEVEL), global::Com.Message.obretix_wwC_FORGE_UPLEVEL.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_FORGE_UPLEVEL), global::Com.Message.obretix_wwS_FORGE_UPLEVEL.Parser, new[]{ "ForgeLevel", "ForgeExp" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_SHOW_FORGE_INFO), global::Com.Message.obretix_wwC_SHOW_FORGE_INFO.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SHOW_FORGE_INFO), global::Com.Message.obretix_wwS_SHOW_FORGE_INFO.Parser, new[]{ "ForgeLevel", "ForgeExp", "State", "ResetNum", "FinishNum", "MsgList", "ItemId", "ItemNum" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_RESET_FORGE), global::Com.Message.obretix_wwC_RESET_FORGE.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_RESET_FORGE), global::Com.Message.obretix_wwS_RESET_FORGE.Parser, new[]{ "ResetNum", "MsgList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_FORGE_FUSION), global::Com.Message.obretix_wwC_FORGE_FUSION.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_FORGE_FUSION), global::Com.Message.obretix_wwS_FORGE_FUSION.Parser, new[]{ "RewardID", "RewardNum", "ForgeNum" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_FORGE_START), global::Com.Message.obretix_wwC_FORGE_START.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_FORGE_START), global::Com.Message.obretix_wwS_FORGE_START.Parser, new[]{ "MsgList", "State" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GET_FORGE_REWARD), global::Com.Message.obretix_wwC_GET_FORGE_REWARD.Parser, new[]{ "ItemID", "ItemNum" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GET_FORGE_REWARD), global::Com.Message.obretix_wwS_GET_FORGE_REWARD.Parser, new[]{ "CrucibleState" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_SHOW_DRUG_INFO), global::Com.Message.obretix_wwC_SHOW_DRUG_INFO.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SHOW_DRUG_INFO), global::Com.Message.obretix_wwS_SHOW_DRUG_INFO.Parser, new[]{ "DrugID", "BloodPool" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_PUT_DRUG), global::Com.Message.obretix_wwC_PUT_DRUG.Parser, new[]{ "DrugID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_PUT_DRUG), global::Com.Message.obretix_wwS_PUT_DRUG.Parser, new[]{ "DrugID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GET_BLOODPOOL_NUM), global::Com.Message.obretix_wwS_GET_BLOODPOOL_NUM.Parser, new[]{ "BloodNum" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.C_GET_FORGE_DIAMOND), global::Com.Message.C_GET_FORGE_DIAMOND.Parser, new[]{ "ItemID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.S_GET_FORGE_DIAMOND), global::Com.Message.S_GET_FORGE_DIAMOND.Parser, null, null, null, null)
          }));
    }
    #endregion

  }

  #region Messages
  public sealed partial class obretix_wwS_GET_BACKPACK_LIST : pb::IMessage {
    
    /// <summary>
    /// Repeated fields expose only a getter. Callers add to or clear the existing list instead of
    /// assigning a new one. An empty list is sent as no data at all, so the receiver cannot tell it
    /// apart from a missing field.
    /// </summary>
    public scg::IList<global::Com.Message.obretix_wwPlayerBackpackMsg> BackPackList {
      get { return backPackList_; }
    }
    
    /// <summary>
    /// Under proto3 rules a value of zero is not written to the wire, so a reader sees zero both
    /// when it was sent and when it was left unset.
    /// </summary>
    public int BackpackSize {
      get { return backpackSize_; }
      set {
        backpackSize_ = value;
      }
    }
  }

  public sealed partial class obretix_wwC_GET_BACKPACK_LIST : pb::IMessage {
  }

  public sealed partial class obretix_wwS_TIDY_BACKPACK : pb::IMessage {
    
    /// <summary>
    /// Holds the backpack contents after the server has reordered them.
    /// </summary>
    public scg::IList<global::Com.Message.obretix_wwPlayerBackpackMsg> BackPackList {
      get { return backPackList_; }
    }
  }

  public sealed partial class obretix_wwC_TIDY_BACKPACK : pb::IMessage {
  }

  public sealed partial class obretix_wwC_SELL_BACKPACK_ITEM : pb::IMessage {
    
    /// <summary>
    /// Several entries can be sent in one request, since this field is repeated. An empty list
    /// serializes to an empty payload.
    /// </summary>
    public pbc::RepeatedField<int> PlayerBackpackID {
      get { return playerBackpackID_; }
    }
  }

  public sealed partial class obretix_wwS_OPEN_BACKPACK_GRID : pb::IMessage {
    
    /// <summary>
    /// Carries the backpack size after new grids have been opened.
    /// </summary>
    public int BackpackSize {
      get { return backpackSize_; }
      set {
        backpackSize_ = value;
      }
    }
  }

  public sealed partial class obretix_wwC_OPEN_BACKPACK_GRID : pb::IMessage {
    
    /// <summary>
    /// Sets how many grids to open. A value of zero is not written, so the receiver reads it as
    /// unset.
    /// </summary>
    public int OpenNum {
      get { return openNum_; }
      set {
        openNum_ = value;
      }
    }
  }

  public sealed partial class obretix_wwC_USE_BACKPACK_ITEM : pb::IMessage {
    
    public int PlayerBackpackID {
      get { return playerBackpackID_; }
      set {
        playerBackpackID_ = value;
      }
    }
    
    public int Num {
      get { return num_; }
      set {
        num_ = value;
      }
    }
    
    public int Index {
      get { return index_; }
      set {
        index_ = value;
      }
    }
    
    public int GetExpCondition {
      get { return getExpCondition_; }
      set {
        getExpCondition_ = value;
      }
    }
  }

  public sealed partial class obretix_wwC_BACKPACK_DECOMPOSE : pb::IMessage {
    
    public int PlayerBackpackID {
      get { return playerBackpackID_; }
      set {
        playerBackpackID_ = value;
      }
    }
    
    public int Num {
      get { return num_; }
      set {
        num_ = value;
      }
    }
  }

  public sealed partial class obretix_wwC_BACKPACK_DESTORY : pb::IMessage {
    
    public int PlayerBackpackID {
      get { return playerBackpackID_; }
      set {
        playerBackpackID_ = value;
      }
    }
  }

  public sealed partial class obretix_wwjjdg_wwS_SYN_PLAYER_BACKPACK_PART : pb::IMessage {
    
    /// <summary>
    /// The same From field appears on all three sync messages, so a handler can treat them alike.
    /// </summary>
    public int From {
      get { return from_; }
      set {
        from_ = value;
      }
    }
    
    public scg::IList<global::Com.Message.PlayerBackpackPartMsg> PbList {
      get { return pbList_; }
    }
  }

  public sealed partial class PlayerBackpackPartMsg : pb::IMessage {
    
    /// <summary>
    /// Only these three fields are carried, so any other item state the receiver holds has to be
    /// kept, not reset.
    /// </summary>
    public int PlayerBackpackID {
      get { return playerBackpackID_; }
      set {
        playerBackpackID_ = value;
      }
    }
    
    public int ItemIndex {
      get { return itemIndex_; }
      set {
        itemIndex_ = value;
      }
    }
    
    public int Num {
      get { return num_; }
      set {
        num_ = value;
      }
    }
  }

  public sealed partial class obretix_wwS_SYN_PLAYER_BACKPACK : pb::IMessage {
    
    public int From {
      get { return from_; }
      set {
        from_ = value;
      }
    }
    
    public scg::IList<global::Com.Message.obretix_wwPlayerBackpackMsg> BackPackList {
      get { return backPackList_; }
    }
  }

  public sealed partial class obretix_wwjjdg_wwS_SYN_PLAYER_BACKPACK_DELETE : pb::IMessage {
    
    public int From {
      get { return from_; }
      set {
        from_ = value;
      }
    }
    
    public pbc::RepeatedField<int> IdList {
      get { return idList_; }
    }
  }

  public sealed partial class obretix_wwC_MOVE_ITEM_BAG_TO_STORAGE : pb::IMessage {
    
    public int PlayerBackpackID {
      get { return playerBackpackID_; }
      set {
        playerBackpackID_ = value;
      }
    }
  }

  public sealed partial class obretix_wwC_MOVE_ITEM_STORAGE_TO_BAG : pb::IMessage {
    
    public int PlayerBackpackID {
      get { return playerBackpackID_; }
      set {
        playerBackpackID_ = value;
      }
    }
  }

  public sealed partial class obretix_wwC_TIDY_STORAGE : pb::IMessage {
  }

  public sealed partial class obretix_wwS_TIDY_STORAGE : pb::IMessage {
    
    public scg::IList<global::Com.Message.obretix_wwPlayerBackpackMsg> BackPackList {
      get { return backPackList_; }
    }
  }

  public sealed partial class obretix_wwC_STORAGE_GET_BACKPACK_LIST : pb::IMessage {
  }

  public sealed partial class obretix_wwS_STORAGE_GET_BACKPACK_LIST : pb::IMessage {
    
    public scg::IList<global::Com.Message.obretix_wwPlayerBackpackMsg> BackPackList {
      get { return backPackList_; }
    }
  }

  public sealed partial class obretix_wwC_STORAGE_OPEN : pb::IMessage {
  }

  public sealed partial class obretix_wwS_STORAGE_OPEN : pb::IMessage {
    
    public int Flag {
      get { return flag_; }
      set {
        flag_ = value;
      }
    }
  }

  public sealed partial class obretix_wwC_STORAGE_BUY : pb::IMessage {
    
    /// <summary>
    /// Sets how many storage grids to buy. The reply carries the resulting storage size.
    /// </summary>
    public int GridNum {
      get { return gridNum_; }
      set {
        gridNum_ = value;
      }
    }
  }

  public sealed partial class obretix_wwS_STORAGE_BUY : pb::IMessage {
    
    public int StorageSize {
      get { return storageSize_; }
      set {
        storageSize_ = value;
      }
    }
  }

  public sealed partial class obretix_wwC_BUY_SOLD_ITEM : pb::IMessage {
    
    public int PlayerBackpackID {
      get { return playerBackpackID_; }
      set {
        playerBackpackID_ = value;
      }
    }
  }

  public sealed partial class obretix_wwS_BUY_SOLD_ITEM : pb::IMessage {
    
    public int PlayerBackpackID {
      get { return playerBackpackID_; }
      set {
        playerBackpackID_ = value;
      }
    }
  }

  public sealed partial class obretix_wwC_SOLD_ITEM_INFO : pb::IMessage {
  }

  public sealed partial class obretix_wwS_SOLD_ITEM_INFO : pb::IMessage {
    
    public scg::IList<global::Com.Message.obretix_wwPlayerBackpackMsg> PbList {
      get { return pbList_; }
    }
  }

  public sealed partial class obretix_wwC_SELECT_ITEM_INFO : pb::IMessage {
    
    public int PlayerID {
      get { return playerID_; }
      set {
        playerID_ = value;
      }
    }
    
    public int PlayerBackpackID {
      get { return playerBackpackID_; }
      set {
        playerBackpackID_ = value;
      }
    }
  }

  public sealed partial class obretix_wwS_SELECT_ITEM_INFO : pb::IMessage {
    
    /// <summary>
    /// A message field like this one is a reference. When it is null it is left off the wire, and a
    /// reader then gets null instead of an empty record.
    /// </summary>
    public global::Com.Message.obretix_wwPlayerBackpackMsg PbMsg {
      get { return pbMsg_; }
      set {
        pbMsg_ = value;
      }
    }
  }

  public sealed partial class obretix_wwC_FORGE_UPLEVEL : pb::IMessage {
  }

  public sealed partial class obretix_wwS_FORGE_UPLEVEL : pb::IMessage {
    
    public int ForgeLevel {
      get { return forgeLevel_; }
      set {
        forgeLevel_ = value;
      }
    }
    
    public int ForgeExp {
      get { return forgeExp_; }
      set {
        forgeExp_ = value;
      }
    }
  }

  public sealed partial class obretix_wwC_SHOW_FORGE_INFO : pb::IMessage {
  }

  public sealed partial class obretix_wwS_SHOW_FORGE_INFO : pb::IMessage {
    
    public int ForgeLevel {
      get { return forgeLevel_; }
      set {
        forgeLevel_ = value;
      }
    }
    
    public int ForgeExp {
      get { return forgeExp_; }
      set {
        forgeExp_ = value;
      }
    }
    
    public int State {
      get { return state_; }
      set {
        state_ = value;
      }
    }
    
    public int ResetNum {
      get { return resetNum_; }
      set {
        resetNum_ = value;
      }
    }
    
    public int FinishNum {
      get { return finishNum_; }
      set {
        finishNum_ = value;
      }
    }
    
    /// <summary>
    /// This list holds the pair entries for the forge, using the same pair type as the reset and
    /// start replies.
    /// </summary>
    public scg::IList<global::Com.Message.obretix_wwIntIntMapMsg> MsgList {
      get { return msgList_; }
    }
    
    /// <summary>
    /// Note that the field here is named ItemId, while other messages use ItemID. Code that reads
    /// it by reflection must use the exact registered name.
    /// </summary>
    public int ItemId {
      get { return itemId_; }
      set {
        itemId_ = value;
      }
    }
    
    public int ItemNum {
      get { return itemNum_; }
      set {
        itemNum_ = value;
      }
    }
  }

  public sealed partial class obretix_wwC_RESET_FORGE : pb::IMessage {
  }

  public sealed partial class obretix_wwS_RESET_FORGE : pb::IMessage {
    
    public int ResetNum {
      get { return resetNum_; }
      set {
        resetNum_ = value;
      }
    }
    
    public scg::IList<global::Com.Message.obretix_wwIntIntMapMsg> MsgList {
      get { return msgList_; }
    }
  }

  public sealed partial class obretix_wwC_FORGE_FUSION : pb::IMessage {
  }

  public sealed partial class obretix_wwS_FORGE_FUSION : pb::IMessage {
    
    public int RewardID {
      get { return rewardID_; }
      set {
        rewardID_ = value;
      }
    }
    
    public int RewardNum {
      get { return rewardNum_; }
      set {
        rewardNum_ = value;
      }
    }
    
    public int ForgeNum {
      get { return forgeNum_; }
      set {
        forgeNum_ = value;
      }
    }
  }

  public sealed partial class obretix_wwC_FORGE_START : pb::IMessage {
  }

  public sealed partial class obretix_wwS_FORGE_START : pb::IMessage {
    
    public scg::IList<global::Com.Message.obretix_wwIntIntMapMsg> MsgList {
      get { return msgList_; }
    }
    
    public int State {
      get { return state_; }
      set {
        state_ = value;
      }
    }
  }

  public sealed partial class obretix_wwC_GET_FORGE_REWARD : pb::IMessage {
    
    public int ItemID {
      get { return itemID_; }
      set {
        itemID_ = value;
      }
    }
    
    public int ItemNum {
      get { return itemNum_; }
      set {
        itemNum_ = value;
      }
    }
  }

  public sealed partial class obretix_wwS_GET_FORGE_REWARD : pb::IMessage {
    
    public int CrucibleState {
      get { return crucibleState_; }
      set {
        crucibleState_ = value;
      }
    }
  }

  public sealed partial class obretix_wwC_SHOW_DRUG_INFO : pb::IMessage {
  }

  public sealed partial class obretix_wwS_SHOW_DRUG_INFO : pb::IMessage {
    
    /// <summary>
    /// Repeated medicine IDs. Position in the list is kept on the wire, so index-based slot mapping
    /// survives a round trip.
    /// </summary>
    public pbc::RepeatedField<int> DrugID {
      get { return drugID_; }
    }
    
    public int BloodPool {
      get { return bloodPool_; }
      set {
        bloodPool_ = value;
      }
    }
  }

  public sealed partial class obretix_wwC_PUT_DRUG : pb::IMessage {
    
    /// <summary>
    /// Request and reply both carry the full list of medicine IDs, not a single change.
    /// </summary>
    public pbc::RepeatedField<int> DrugID {
      get { return drugID_; }
    }
  }

  public sealed partial class obretix_wwS_PUT_DRUG : pb::IMessage {
    
    public pbc::RepeatedField<int> DrugID {
      get { return drugID_; }
    }
  }

  public sealed partial class obretix_wwS_GET_BLOODPOOL_NUM : pb::IMessage {
    
    public int BloodNum {
      get { return bloodNum_; }
      set {
        bloodNum_ = value;
      }
    }
  }

  public sealed partial class C_GET_FORGE_DIAMOND : pb::IMessage {
    
    public int ItemID {
      get { return itemID_; }
      set {
        itemID_ = value;
      }
    }
  }

  public sealed partial class S_GET_FORGE_DIAMOND : pb::IMessage {
  }
  #endregion

}
