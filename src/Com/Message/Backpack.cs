/*
 * Defines the Protocol Buffers message classes for backpack, storage, sold-item, forge and drug
 * exchanges, plus BackpackReflection, which builds the one file descriptor they all point into.
 * The static constructor of BackpackReflection decodes a Base64 blob into a FileDescriptor,
 * depends on CommonReflection.Descriptor, and ties every class here to a slot in that descriptor
 * by position. Each message class pairs a static MessageParser with MergeFrom(CodedInputStream)
 * for reading, and WriteTo with CalculateSize for writing. A copy constructor, Equals and
 * GetHashCode walk the same fields in field-number order. Int fields equal to zero are never
 * written, and MergeFrom from another message never lets a zero overwrite a value, while repeated
 * fields are appended.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Message {

  /// <summary>
  /// Holds the single FileDescriptor for this set of messages. Every message class reads its own
  /// descriptor as MessageTypes[n] from here, so the order of the type list registered in the
  /// static constructor is what those indices depend on.
  /// </summary>
  public static class BackpackReflection {

    #region Descriptor
    /// <summary>
    /// The first read of this property, or of any other static member of the class, runs the static
    /// constructor first. The descriptor is therefore built once, on first use by any message
    /// class, and the same instance is returned after that.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor and left null until that constructor completes.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs at most once per application domain, before the first static member access. If decoding
    /// or descriptor building throws, the runtime wraps the error in a TypeInitializationException,
    /// and every later use of the class throws again instead of retrying.
    /// </summary>
    static BackpackReflection() {
      // The Base64 text is kept in string pieces and joined back into one string before decoding.
      // The resulting bytes are the serialized file description that FromGeneratedCode parses, so
      // altering any piece changes the schema every message class relies on.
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
      // Builds the descriptor and passes CommonReflection.Descriptor as its only dependency, so
      // reading it also forces that descriptor to exist first. Each GeneratedClrTypeInfo pairs one
      // message of the descriptor with a CLR type, its parser and its property names in field
      // order, and a null name list marks a message with no fields. Entries are matched to
      // messages by position, which is why obretix_wwPlayerBackpackMsg sits at slot 10 and the
      // classes below use MessageTypes indices 0 to 49 in exactly this order.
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
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SYN_PLAYER_BACKPACK_PART), global::Com.Message.obretix_wwS_SYN_PLAYER_BACKPACK_PART.Parser, new[]{ "From", "PbList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.PlayerBackpackPartMsg), global::Com.Message.PlayerBackpackPartMsg.Parser, new[]{ "PlayerBackpackID", "ItemIndex", "Num" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SYN_PLAYER_BACKPACK), global::Com.Message.obretix_wwS_SYN_PLAYER_BACKPACK.Parser, new[]{ "From", "BackPackList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SYN_PLAYER_BACKPACK_DELETE), global::Com.Message.obretix_wwS_SYN_PLAYER_BACKPACK_DELETE.Parser, new[]{ "From", "IdList" }, null, null, null),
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
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class obretix_wwS_GET_BACKPACK_LIST : pb::IMessage<obretix_wwS_GET_BACKPACK_LIST> {
    /// <summary>
    /// Slot 0: a list of obretix_wwPlayerBackpackMsg entries at field 1 and an int32 BackpackSize
    /// at field 2. The parser's factory lambda gives ParseFrom a fresh empty instance, which
    /// MergeFrom(CodedInputStream) then fills, so parsing never touches an existing message.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwS_GET_BACKPACK_LIST> _parser = new pb::MessageParser<obretix_wwS_GET_BACKPACK_LIST>(() => new obretix_wwS_GET_BACKPACK_LIST());
    /// <summary>
    /// One parser instance is shared by every caller and can be reused, because each parse starts
    /// from a newly constructed message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_GET_BACKPACK_LIST> Parser { get { return _parser; } }

    /// <summary>
    /// Index 0 must equal this class's position in the BackpackReflection type list. A different
    /// index would make reflection and JSON formatting describe another message's fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Message.BackpackReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Explicit IMessage implementation, so code that only holds the interface reaches the same
    /// static descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Starts with an empty list and BackpackSize 0, which is also what parsing an empty input
    /// produces.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_BACKPACK_LIST() {
    }

    /// <summary>
    /// Copies BackpackSize and gives the copy its own list through Clone, so adding or removing
    /// entries on one message leaves the other unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_BACKPACK_LIST(obretix_wwS_GET_BACKPACK_LIST other) : this() {
      backPackList_ = other.backPackList_.Clone();
      backpackSize_ = other.backpackSize_;
    }

    /// <summary>
    /// Delegates to the copy constructor, so the copy gets its own list and BackpackSize value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_BACKPACK_LIST Clone() {
      return new obretix_wwS_GET_BACKPACK_LIST(this);
    }

    /// <summary>Field number for the "backPackList" field.</summary>
    public const int BackPackListFieldNumber = 1;
    /// <summary>
    /// Codec for field 1 with tag 10, which is (1 &lt;&lt; 3) | 2, wire type 2 meaning
    /// length-delimited. Each list entry is written as its own tagged, length-prefixed sub-message.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwPlayerBackpackMsg> _repeated_backPackList_codec
      = pb::FieldCodec.ForMessage(10, global::Com.Message.obretix_wwPlayerBackpackMsg.Parser);
    /// <summary>
    /// The reference is readonly, so callers change contents through BackPackList rather than
    /// replacing the list object.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwPlayerBackpackMsg> backPackList_ = new pbc::RepeatedField<global::Com.Message.obretix_wwPlayerBackpackMsg>();

    /// <summary>Field number for the "backpackSize" field.</summary>
    public const int BackpackSizeFieldNumber = 2;
    /// <summary>
    /// Defaults to 0, the proto3 default, which WriteTo and CalculateSize treat as absent.
    /// </summary>
    private int backpackSize_;
    
    /// <summary>
    /// No setter: the property hands out the live list, and entries added through it are what
    /// WriteTo serializes.
    /// </summary>
    public scg::IList<global::Com.Message.obretix_wwPlayerBackpackMsg> BackPackList {
      get { return backPackList_; }
    }
    
    /// <summary>
    /// Any int is accepted, negatives included; no range is checked here.
    /// </summary>
    public int BackpackSize {
      get { return backpackSize_; }
      set {
        backpackSize_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_GET_BACKPACK_LIST);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_GET_BACKPACK_LIST other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!backPackList_.Equals(other.backPackList_)) return false;
      if (BackpackSize != other.BackpackSize) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= backPackList_.GetHashCode();
      if (BackpackSize != 0) hash ^= BackpackSize.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      backPackList_.WriteTo(output, _repeated_backPackList_codec);
      // Zero is skipped. A reader sees no field 2 and keeps its own default of 0, so the value
      // still round-trips.
      if (BackpackSize != 0) {
        // Tag 16 is field 2 with wire type 0, varint: (2 << 3) | 0.
        output.WriteRawTag(16);
        output.WriteInt32(BackpackSize);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += backPackList_.CalculateSize(_repeated_backPackList_codec);
      if (BackpackSize != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BackpackSize);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_GET_BACKPACK_LIST other) {
      if (other == null) {
        return;
      }
      backPackList_.Add(other.backPackList_);
      if (other.BackpackSize != 0) {
        BackpackSize = other.BackpackSize;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags, including a known field number sent with an unexpected wire type, are
          // skipped and not stored, so they are gone if this message is written back out.
          default:
            input.SkipLastField();
            break;
          // Each tag 10 occurrence adds the length-prefixed entry that follows it, parsed with the
          // obretix_wwPlayerBackpackMsg parser.
          case 10: {
            backPackList_.AddEntriesFrom(input, _repeated_backPackList_codec);
            break;
          }
          case 16: {
            BackpackSize = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class obretix_wwC_GET_BACKPACK_LIST : pb::IMessage<obretix_wwC_GET_BACKPACK_LIST> {
    /// <summary>
    /// Slot 1: a message with no fields, so only its type carries meaning. A serialized instance is
    /// zero bytes long, and those bytes alone cannot be told apart from any other empty message.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwC_GET_BACKPACK_LIST> _parser = new pb::MessageParser<obretix_wwC_GET_BACKPACK_LIST>(() => new obretix_wwC_GET_BACKPACK_LIST());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_GET_BACKPACK_LIST> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 must match this class's place in the BackpackReflection type list.
      get { return global::Com.Message.BackpackReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_GET_BACKPACK_LIST() {
    }

    /// <summary>
    /// There is no state to copy; the constructor only exists so that Clone works the same way as
    /// in the classes that do have fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_GET_BACKPACK_LIST(obretix_wwC_GET_BACKPACK_LIST other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_GET_BACKPACK_LIST Clone() {
      return new obretix_wwC_GET_BACKPACK_LIST(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_GET_BACKPACK_LIST);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_GET_BACKPACK_LIST other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_GET_BACKPACK_LIST other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class obretix_wwS_TIDY_BACKPACK : pb::IMessage<obretix_wwS_TIDY_BACKPACK> {
    /// <summary>
    /// Slot 2: a single repeated field 1 of obretix_wwPlayerBackpackMsg entries. Its wire layout
    /// matches field 1 of obretix_wwS_GET_BACKPACK_LIST, so bytes written by this class parse as
    /// that class with BackpackSize 0, and the reverse parse simply skips that size.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwS_TIDY_BACKPACK> _parser = new pb::MessageParser<obretix_wwS_TIDY_BACKPACK>(() => new obretix_wwS_TIDY_BACKPACK());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_TIDY_BACKPACK> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 in the descriptor's message list, following the order registered in
      // BackpackReflection.
      get { return global::Com.Message.BackpackReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_TIDY_BACKPACK() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_TIDY_BACKPACK(obretix_wwS_TIDY_BACKPACK other) : this() {
      backPackList_ = other.backPackList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_TIDY_BACKPACK Clone() {
      return new obretix_wwS_TIDY_BACKPACK(this);
    }

    /// <summary>Field number for the "backPackList" field.</summary>
    public const int BackPackListFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1, length-delimited; every entry is written as a separate tagged
    /// sub-message, not as one combined block.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwPlayerBackpackMsg> _repeated_backPackList_codec
      = pb::FieldCodec.ForMessage(10, global::Com.Message.obretix_wwPlayerBackpackMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwPlayerBackpackMsg> backPackList_ = new pbc::RepeatedField<global::Com.Message.obretix_wwPlayerBackpackMsg>();
    
    /// <summary>
    /// Read-only property over the live list; callers fill or clear it in place.
    /// </summary>
    public scg::IList<global::Com.Message.obretix_wwPlayerBackpackMsg> BackPackList {
      get { return backPackList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_TIDY_BACKPACK);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_TIDY_BACKPACK other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!backPackList_.Equals(other.backPackList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= backPackList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      backPackList_.WriteTo(output, _repeated_backPackList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += backPackList_.CalculateSize(_repeated_backPackList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_TIDY_BACKPACK other) {
      if (other == null) {
        return;
      }
      backPackList_.Add(other.backPackList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            backPackList_.AddEntriesFrom(input, _repeated_backPackList_codec);
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class obretix_wwC_TIDY_BACKPACK : pb::IMessage<obretix_wwC_TIDY_BACKPACK> {
    /// <summary>
    /// Slot 3: another field-less message, identified only by its type. Its instances serialize to
    /// zero bytes and compare equal to one another.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwC_TIDY_BACKPACK> _parser = new pb::MessageParser<obretix_wwC_TIDY_BACKPACK>(() => new obretix_wwC_TIDY_BACKPACK());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_TIDY_BACKPACK> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 in the BackpackReflection type list; it must stay in step with that list.
      get { return global::Com.Message.BackpackReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_TIDY_BACKPACK() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_TIDY_BACKPACK(obretix_wwC_TIDY_BACKPACK other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_TIDY_BACKPACK Clone() {
      return new obretix_wwC_TIDY_BACKPACK(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_TIDY_BACKPACK);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_TIDY_BACKPACK other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_TIDY_BACKPACK other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class obretix_wwC_SELL_BACKPACK_ITEM : pb::IMessage<obretix_wwC_SELL_BACKPACK_ITEM> {
    /// <summary>
    /// Slot 4: field 1 is a repeated int32 list named PlayerBackpackID, so one message can carry
    /// several ids at once.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwC_SELL_BACKPACK_ITEM> _parser = new pb::MessageParser<obretix_wwC_SELL_BACKPACK_ITEM>(() => new obretix_wwC_SELL_BACKPACK_ITEM());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_SELL_BACKPACK_ITEM> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 in the BackpackReflection type list.
      get { return global::Com.Message.BackpackReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_SELL_BACKPACK_ITEM() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_SELL_BACKPACK_ITEM(obretix_wwC_SELL_BACKPACK_ITEM other) : this() {
      playerBackpackID_ = other.playerBackpackID_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_SELL_BACKPACK_ITEM Clone() {
      return new obretix_wwC_SELL_BACKPACK_ITEM(this);
    }

    /// <summary>Field number for the "playerBackpackID" field.</summary>
    public const int PlayerBackpackIDFieldNumber = 1;
    /// <summary>
    /// Tag 10 gives wire type 2, so the whole list is written packed as one length-prefixed run of
    /// varints. For ids 3 and 7 the bytes are 10, 2, 3, 7: tag, length 2, then the two values.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_playerBackpackID_codec
      = pb::FieldCodec.ForInt32(10);
    private readonly pbc::RepeatedField<int> playerBackpackID_ = new pbc::RepeatedField<int>();
    
    /// <summary>
    /// Exposed as RepeatedField&lt;int&gt; with no setter; callers add or remove ids on the live
    /// list.
    /// </summary>
    public pbc::RepeatedField<int> PlayerBackpackID {
      get { return playerBackpackID_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_SELL_BACKPACK_ITEM);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_SELL_BACKPACK_ITEM other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Order and duplicates count: ids 3, 7 and ids 7, 3 are unequal, and 3, 3 differs from 3.
      if(!playerBackpackID_.Equals(other.playerBackpackID_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // 1 XOR the list hash, which depends on the ids and their order.
      hash ^= playerBackpackID_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing at all, not even a zero-length packed run.
      playerBackpackID_.WriteTo(output, _repeated_playerBackpackID_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For ids 3 and 7: 1 tag byte + 1 length byte + 2 payload bytes = 4. A negative id would
      // take 10 payload bytes by itself, since int32 varints are sign-extended to 64 bits.
      size += playerBackpackID_.CalculateSize(_repeated_playerBackpackID_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_SELL_BACKPACK_ITEM other) {
      if (other == null) {
        return;
      }
      // Appends the other ids after the current ones; an id present in both ends up twice.
      playerBackpackID_.Add(other.playerBackpackID_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Accepts both encodings: tag 10 for a packed run and tag 8, field 1 as a plain varint,
          // for one unpacked value per tag. AddEntriesFrom reads either form into the same list,
          // so input from writers that do not pack still parses.
          case 10:
          case 8: {
            playerBackpackID_.AddEntriesFrom(input, _repeated_playerBackpackID_codec);
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class obretix_wwS_OPEN_BACKPACK_GRID : pb::IMessage<obretix_wwS_OPEN_BACKPACK_GRID> {
    /// <summary>
    /// Slot 5: one int32 BackpackSize at field 1. The same name is field 2 in
    /// obretix_wwS_GET_BACKPACK_LIST, so the two classes do not share a wire layout for it.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwS_OPEN_BACKPACK_GRID> _parser = new pb::MessageParser<obretix_wwS_OPEN_BACKPACK_GRID>(() => new obretix_wwS_OPEN_BACKPACK_GRID());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_OPEN_BACKPACK_GRID> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 in the BackpackReflection type list.
      get { return global::Com.Message.BackpackReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_OPEN_BACKPACK_GRID() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_OPEN_BACKPACK_GRID(obretix_wwS_OPEN_BACKPACK_GRID other) : this() {
      backpackSize_ = other.backpackSize_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_OPEN_BACKPACK_GRID Clone() {
      return new obretix_wwS_OPEN_BACKPACK_GRID(this);
    }

    /// <summary>Field number for the "backpackSize" field.</summary>
    public const int BackpackSizeFieldNumber = 1;
    /// <summary>
    /// 0 by default, and 0 is treated as absent when writing and merging.
    /// </summary>
    private int backpackSize_;
    
    public int BackpackSize {
      get { return backpackSize_; }
      set {
        backpackSize_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_OPEN_BACKPACK_GRID);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_OPEN_BACKPACK_GRID other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BackpackSize != other.BackpackSize) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (BackpackSize != 0) hash ^= BackpackSize.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BackpackSize != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(BackpackSize);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BackpackSize != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BackpackSize);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_OPEN_BACKPACK_GRID other) {
      if (other == null) {
        return;
      }
      if (other.BackpackSize != 0) {
        BackpackSize = other.BackpackSize;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            BackpackSize = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class obretix_wwC_OPEN_BACKPACK_GRID : pb::IMessage<obretix_wwC_OPEN_BACKPACK_GRID> {
    /// <summary>
    /// Slot 6: one int32 OpenNum at field 1. Its bytes have the same layout as
    /// obretix_wwS_OPEN_BACKPACK_GRID, so only the type chosen for parsing decides which meaning
    /// the number gets.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwC_OPEN_BACKPACK_GRID> _parser = new pb::MessageParser<obretix_wwC_OPEN_BACKPACK_GRID>(() => new obretix_wwC_OPEN_BACKPACK_GRID());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_OPEN_BACKPACK_GRID> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 in the BackpackReflection type list.
      get { return global::Com.Message.BackpackReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_OPEN_BACKPACK_GRID() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_OPEN_BACKPACK_GRID(obretix_wwC_OPEN_BACKPACK_GRID other) : this() {
      openNum_ = other.openNum_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_OPEN_BACKPACK_GRID Clone() {
      return new obretix_wwC_OPEN_BACKPACK_GRID(this);
    }

    /// <summary>Field number for the "openNum" field.</summary>
    public const int OpenNumFieldNumber = 1;
    /// <summary>
    /// 0 by default, and treated as absent on the wire.
    /// </summary>
    private int openNum_;
    
    public int OpenNum {
      get { return openNum_; }
      set {
        openNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_OPEN_BACKPACK_GRID);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_OPEN_BACKPACK_GRID other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (OpenNum != other.OpenNum) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (OpenNum != 0) hash ^= OpenNum.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (OpenNum != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(OpenNum);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (OpenNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OpenNum);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_OPEN_BACKPACK_GRID other) {
      if (other == null) {
        return;
      }
      if (other.OpenNum != 0) {
        OpenNum = other.OpenNum;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            OpenNum = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class obretix_wwC_USE_BACKPACK_ITEM : pb::IMessage<obretix_wwC_USE_BACKPACK_ITEM> {
    /// <summary>
    /// Slot 7: four int32 fields, PlayerBackpackID, Num, Index and GetExpCondition at field numbers
    /// 1 to 4. Each is left off the wire when 0, so a reader cannot tell an explicit 0 from a
    /// missing field.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwC_USE_BACKPACK_ITEM> _parser = new pb::MessageParser<obretix_wwC_USE_BACKPACK_ITEM>(() => new obretix_wwC_USE_BACKPACK_ITEM());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_USE_BACKPACK_ITEM> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 7 in the BackpackReflection type list.
      get { return global::Com.Message.BackpackReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_USE_BACKPACK_ITEM() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_USE_BACKPACK_ITEM(obretix_wwC_USE_BACKPACK_ITEM other) : this() {
      playerBackpackID_ = other.playerBackpackID_;
      num_ = other.num_;
      index_ = other.index_;
      getExpCondition_ = other.getExpCondition_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_USE_BACKPACK_ITEM Clone() {
      return new obretix_wwC_USE_BACKPACK_ITEM(this);
    }

    /// <summary>Field number for the "playerBackpackID" field.</summary>
    public const int PlayerBackpackIDFieldNumber = 1;
    private int playerBackpackID_;

    /// <summary>Field number for the "num" field.</summary>
    public const int NumFieldNumber = 2;
    private int num_;

    /// <summary>Field number for the "index" field.</summary>
    public const int IndexFieldNumber = 3;
    private int index_;

    /// <summary>Field number for the "getExpCondition" field.</summary>
    public const int GetExpConditionFieldNumber = 4;
    private int getExpCondition_;
    
    /// <summary>
    /// The four properties are plain get and set pairs with no range checks; negative values are
    /// stored and written like any other.
    /// </summary>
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_USE_BACKPACK_ITEM);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_USE_BACKPACK_ITEM other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerBackpackID != other.PlayerBackpackID) return false;
      if (Num != other.Num) return false;
      if (Index != other.Index) return false;
      if (GetExpCondition != other.GetExpCondition) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (PlayerBackpackID != 0) hash ^= PlayerBackpackID.GetHashCode();
      if (Num != 0) hash ^= Num.GetHashCode();
      if (Index != 0) hash ^= Index.GetHashCode();
      if (GetExpCondition != 0) hash ^= GetExpCondition.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PlayerBackpackID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PlayerBackpackID);
      }
      if (Num != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Num);
      }
      if (Index != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Index);
      }
      if (GetExpCondition != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(GetExpCondition);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlayerBackpackID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerBackpackID);
      }
      if (Num != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
      }
      if (Index != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index);
      }
      if (GetExpCondition != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GetExpCondition);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_USE_BACKPACK_ITEM other) {
      if (other == null) {
        return;
      }
      if (other.PlayerBackpackID != 0) {
        PlayerBackpackID = other.PlayerBackpackID;
      }
      if (other.Num != 0) {
        Num = other.Num;
      }
      if (other.Index != 0) {
        Index = other.Index;
      }
      if (other.GetExpCondition != 0) {
        GetExpCondition = other.GetExpCondition;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unrecognized tags are skipped and lost, which keeps parsing working when input carries
          // fields this class does not define.
          default:
            input.SkipLastField();
            break;
          case 8: {
            PlayerBackpackID = input.ReadInt32();
            break;
          }
          case 16: {
            Num = input.ReadInt32();
            break;
          }
          case 24: {
            Index = input.ReadInt32();
            break;
          }
          case 32: {
            GetExpCondition = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class obretix_wwC_BACKPACK_DECOMPOSE : pb::IMessage<obretix_wwC_BACKPACK_DECOMPOSE> {
    /// <summary>
    /// Slot 8: PlayerBackpackID at field 1 and Num at field 2. These line up by number and wire
    /// type with the first two fields of obretix_wwC_USE_BACKPACK_ITEM, so bytes from that class
    /// parse here with Index and GetExpCondition skipped.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwC_BACKPACK_DECOMPOSE> _parser = new pb::MessageParser<obretix_wwC_BACKPACK_DECOMPOSE>(() => new obretix_wwC_BACKPACK_DECOMPOSE());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_BACKPACK_DECOMPOSE> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 8 in the BackpackReflection type list.
      get { return global::Com.Message.BackpackReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_BACKPACK_DECOMPOSE() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_BACKPACK_DECOMPOSE(obretix_wwC_BACKPACK_DECOMPOSE other) : this() {
      playerBackpackID_ = other.playerBackpackID_;
      num_ = other.num_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_BACKPACK_DECOMPOSE Clone() {
      return new obretix_wwC_BACKPACK_DECOMPOSE(this);
    }

    /// <summary>Field number for the "playerBackpackID" field.</summary>
    public const int PlayerBackpackIDFieldNumber = 1;
    private int playerBackpackID_;

    /// <summary>Field number for the "num" field.</summary>
    public const int NumFieldNumber = 2;
    private int num_;
    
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_BACKPACK_DECOMPOSE);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_BACKPACK_DECOMPOSE other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerBackpackID != other.PlayerBackpackID) return false;
      if (Num != other.Num) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (PlayerBackpackID != 0) hash ^= PlayerBackpackID.GetHashCode();
      if (Num != 0) hash ^= Num.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PlayerBackpackID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PlayerBackpackID);
      }
      if (Num != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Num);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlayerBackpackID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerBackpackID);
      }
      if (Num != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_BACKPACK_DECOMPOSE other) {
      if (other == null) {
        return;
      }
      if (other.PlayerBackpackID != 0) {
        PlayerBackpackID = other.PlayerBackpackID;
      }
      if (other.Num != 0) {
        Num = other.Num;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            PlayerBackpackID = input.ReadInt32();
            break;
          }
          case 16: {
            Num = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class obretix_wwC_BACKPACK_DESTORY : pb::IMessage<obretix_wwC_BACKPACK_DESTORY> {
    /// <summary>
    /// Slot 9: a single int32 PlayerBackpackID at field 1. obretix_wwC_SELL_BACKPACK_ITEM carries a
    /// packed list under the same name and number, and its tag 10 bytes are skipped by this parser,
    /// which only reads tag 8.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwC_BACKPACK_DESTORY> _parser = new pb::MessageParser<obretix_wwC_BACKPACK_DESTORY>(() => new obretix_wwC_BACKPACK_DESTORY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_BACKPACK_DESTORY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 9 in the BackpackReflection type list.
      get { return global::Com.Message.BackpackReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_BACKPACK_DESTORY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_BACKPACK_DESTORY(obretix_wwC_BACKPACK_DESTORY other) : this() {
      playerBackpackID_ = other.playerBackpackID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_BACKPACK_DESTORY Clone() {
      return new obretix_wwC_BACKPACK_DESTORY(this);
    }

    /// <summary>Field number for the "playerBackpackID" field.</summary>
    public const int PlayerBackpackIDFieldNumber = 1;
    /// <summary>
    /// 0 by default, treated as absent on the wire.
    /// </summary>
    private int playerBackpackID_;
    
    public int PlayerBackpackID {
      get { return playerBackpackID_; }
      set {
        playerBackpackID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_BACKPACK_DESTORY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_BACKPACK_DESTORY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerBackpackID != other.PlayerBackpackID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (PlayerBackpackID != 0) hash ^= PlayerBackpackID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PlayerBackpackID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PlayerBackpackID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlayerBackpackID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerBackpackID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_BACKPACK_DESTORY other) {
      if (other == null) {
        return;
      }
      if (other.PlayerBackpackID != 0) {
        PlayerBackpackID = other.PlayerBackpackID;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            PlayerBackpackID = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class obretix_wwS_SYN_PLAYER_BACKPACK_PART : pb::IMessage<obretix_wwS_SYN_PLAYER_BACKPACK_PART> {
    /// <summary>
    /// Slot 11: an int32 From at field 1 and a repeated list of PlayerBackpackPartMsg at field 2,
    /// each part holding an id, an item index and a count.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwS_SYN_PLAYER_BACKPACK_PART> _parser = new pb::MessageParser<obretix_wwS_SYN_PLAYER_BACKPACK_PART>(() => new obretix_wwS_SYN_PLAYER_BACKPACK_PART());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_SYN_PLAYER_BACKPACK_PART> Parser { get { return _parser; } }

    /// <summary>
    /// Uses index 11 because slot 10 of the BackpackReflection type list is taken by
    /// obretix_wwPlayerBackpackMsg, which has no class body in this file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Message.BackpackReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SYN_PLAYER_BACKPACK_PART() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SYN_PLAYER_BACKPACK_PART(obretix_wwS_SYN_PLAYER_BACKPACK_PART other) : this() {
      from_ = other.from_;
      pbList_ = other.pbList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SYN_PLAYER_BACKPACK_PART Clone() {
      return new obretix_wwS_SYN_PLAYER_BACKPACK_PART(this);
    }

    /// <summary>Field number for the "from" field.</summary>
    public const int FromFieldNumber = 1;
    /// <summary>
    /// 0 by default, treated as absent on the wire.
    /// </summary>
    private int from_;

    /// <summary>Field number for the "pbList" field.</summary>
    public const int PbListFieldNumber = 2;
    /// <summary>
    /// Tag 18 is (2 &lt;&lt; 3) | 2: field 2 as length-delimited, one tag per part.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.PlayerBackpackPartMsg> _repeated_pbList_codec
      = pb::FieldCodec.ForMessage(18, global::Com.Message.PlayerBackpackPartMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Message.PlayerBackpackPartMsg> pbList_ = new pbc::RepeatedField<global::Com.Message.PlayerBackpackPartMsg>();
    
    public int From {
      get { return from_; }
      set {
        from_ = value;
      }
    }
    
    /// <summary>
    /// Live list with no setter; parts are added in place.
    /// </summary>
    public scg::IList<global::Com.Message.PlayerBackpackPartMsg> PbList {
      get { return pbList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_SYN_PLAYER_BACKPACK_PART);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_SYN_PLAYER_BACKPACK_PART other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (From != other.From) return false;
      if(!pbList_.Equals(other.pbList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (From != 0) hash ^= From.GetHashCode();
      hash ^= pbList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (From != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(From);
      }
      pbList_.WriteTo(output, _repeated_pbList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (From != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(From);
      }
      size += pbList_.CalculateSize(_repeated_pbList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_SYN_PLAYER_BACKPACK_PART other) {
      if (other == null) {
        return;
      }
      if (other.From != 0) {
        From = other.From;
      }
      pbList_.Add(other.pbList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            From = input.ReadInt32();
            break;
          }
          case 18: {
            pbList_.AddEntriesFrom(input, _repeated_pbList_codec);
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class PlayerBackpackPartMsg : pb::IMessage<PlayerBackpackPartMsg> {
    /// <summary>
    /// Slot 12: the element type of obretix_wwS_SYN_PLAYER_BACKPACK_PART.PbList, with
    /// PlayerBackpackID, ItemIndex and Num at fields 1 to 3.
    /// </summary>
    private static readonly pb::MessageParser<PlayerBackpackPartMsg> _parser = new pb::MessageParser<PlayerBackpackPartMsg>(() => new PlayerBackpackPartMsg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PlayerBackpackPartMsg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 12 in the BackpackReflection type list.
      get { return global::Com.Message.BackpackReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerBackpackPartMsg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerBackpackPartMsg(PlayerBackpackPartMsg other) : this() {
      playerBackpackID_ = other.playerBackpackID_;
      itemIndex_ = other.itemIndex_;
      num_ = other.num_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerBackpackPartMsg Clone() {
      return new PlayerBackpackPartMsg(this);
    }

    /// <summary>Field number for the "playerBackpackID" field.</summary>
    public const int PlayerBackpackIDFieldNumber = 1;
    private int playerBackpackID_;

    /// <summary>Field number for the "itemIndex" field.</summary>
    public const int ItemIndexFieldNumber = 2;
    private int itemIndex_;

    /// <summary>Field number for the "num" field.</summary>
    public const int NumFieldNumber = 3;
    private int num_;
    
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PlayerBackpackPartMsg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PlayerBackpackPartMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerBackpackID != other.PlayerBackpackID) return false;
      if (ItemIndex != other.ItemIndex) return false;
      if (Num != other.Num) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (PlayerBackpackID != 0) hash ^= PlayerBackpackID.GetHashCode();
      if (ItemIndex != 0) hash ^= ItemIndex.GetHashCode();
      if (Num != 0) hash ^= Num.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PlayerBackpackID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PlayerBackpackID);
      }
      if (ItemIndex != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ItemIndex);
      }
      if (Num != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Num);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlayerBackpackID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerBackpackID);
      }
      if (ItemIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemIndex);
      }
      if (Num != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PlayerBackpackPartMsg other) {
      if (other == null) {
        return;
      }
      if (other.PlayerBackpackID != 0) {
        PlayerBackpackID = other.PlayerBackpackID;
      }
      if (other.ItemIndex != 0) {
        ItemIndex = other.ItemIndex;
      }
      if (other.Num != 0) {
        Num = other.Num;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            PlayerBackpackID = input.ReadInt32();
            break;
          }
          case 16: {
            ItemIndex = input.ReadInt32();
            break;
          }
          case 24: {
            Num = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class obretix_wwS_SYN_PLAYER_BACKPACK : pb::IMessage<obretix_wwS_SYN_PLAYER_BACKPACK> {
    /// <summary>
    /// Slot 13: From at field 1 and a full obretix_wwPlayerBackpackMsg list at field 2. The list is
    /// field 2 here but field 1 in obretix_wwS_TIDY_BACKPACK, so the two are not interchangeable on
    /// the wire.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwS_SYN_PLAYER_BACKPACK> _parser = new pb::MessageParser<obretix_wwS_SYN_PLAYER_BACKPACK>(() => new obretix_wwS_SYN_PLAYER_BACKPACK());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_SYN_PLAYER_BACKPACK> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 13 in the BackpackReflection type list.
      get { return global::Com.Message.BackpackReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SYN_PLAYER_BACKPACK() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SYN_PLAYER_BACKPACK(obretix_wwS_SYN_PLAYER_BACKPACK other) : this() {
      from_ = other.from_;
      backPackList_ = other.backPackList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SYN_PLAYER_BACKPACK Clone() {
      return new obretix_wwS_SYN_PLAYER_BACKPACK(this);
    }

    /// <summary>Field number for the "from" field.</summary>
    public const int FromFieldNumber = 1;
    /// <summary>
    /// 0 by default, treated as absent on the wire.
    /// </summary>
    private int from_;

    /// <summary>Field number for the "backPackList" field.</summary>
    public const int BackPackListFieldNumber = 2;
    /// <summary>
    /// Tag 18 marks field 2 as length-delimited; every entry gets its own tag and length prefix.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwPlayerBackpackMsg> _repeated_backPackList_codec
      = pb::FieldCodec.ForMessage(18, global::Com.Message.obretix_wwPlayerBackpackMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwPlayerBackpackMsg> backPackList_ = new pbc::RepeatedField<global::Com.Message.obretix_wwPlayerBackpackMsg>();
    
    public int From {
      get { return from_; }
      set {
        from_ = value;
      }
    }
    
    /// <summary>
    /// Live list without a setter; entries are added in place.
    /// </summary>
    public scg::IList<global::Com.Message.obretix_wwPlayerBackpackMsg> BackPackList {
      get { return backPackList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_SYN_PLAYER_BACKPACK);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_SYN_PLAYER_BACKPACK other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (From != other.From) return false;
      if(!backPackList_.Equals(other.backPackList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (From != 0) hash ^= From.GetHashCode();
      hash ^= backPackList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (From != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(From);
      }
      backPackList_.WriteTo(output, _repeated_backPackList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (From != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(From);
      }
      size += backPackList_.CalculateSize(_repeated_backPackList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_SYN_PLAYER_BACKPACK other) {
      if (other == null) {
        return;
      }
      if (other.From != 0) {
        From = other.From;
      }
      backPackList_.Add(other.backPackList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            From = input.ReadInt32();
            break;
          }
          case 18: {
            backPackList_.AddEntriesFrom(input, _repeated_backPackList_codec);
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class obretix_wwS_SYN_PLAYER_BACKPACK_DELETE : pb::IMessage<obretix_wwS_SYN_PLAYER_BACKPACK_DELETE> {
    /// <summary>
    /// Slot 14: From at field 1 and a repeated int32 IdList at field 2.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwS_SYN_PLAYER_BACKPACK_DELETE> _parser = new pb::MessageParser<obretix_wwS_SYN_PLAYER_BACKPACK_DELETE>(() => new obretix_wwS_SYN_PLAYER_BACKPACK_DELETE());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_SYN_PLAYER_BACKPACK_DELETE> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 14 in the BackpackReflection type list.
      get { return global::Com.Message.BackpackReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SYN_PLAYER_BACKPACK_DELETE() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SYN_PLAYER_BACKPACK_DELETE(obretix_wwS_SYN_PLAYER_BACKPACK_DELETE other) : this() {
      from_ = other.from_;
      idList_ = other.idList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SYN_PLAYER_BACKPACK_DELETE Clone() {
      return new obretix_wwS_SYN_PLAYER_BACKPACK_DELETE(this);
    }

    /// <summary>Field number for the "from" field.</summary>
    public const int FromFieldNumber = 1;
    /// <summary>
    /// 0 by default, treated as absent on the wire.
    /// </summary>
    private int from_;

    /// <summary>Field number for the "idList" field.</summary>
    public const int IdListFieldNumber = 2;
    /// <summary>
    /// Tag 18 selects packed output for field 2. Ids 9 and 300 become 18, 3, 9, 172, 2: one length
    /// byte of 3 covering a 1-byte and a 2-byte varint.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_idList_codec
      = pb::FieldCodec.ForInt32(18);
    private readonly pbc::RepeatedField<int> idList_ = new pbc::RepeatedField<int>();
    
    public int From {
      get { return from_; }
      set {
        from_ = value;
      }
    }
    
    /// <summary>
    /// RepeatedField&lt;int&gt; exposed directly with no setter; ids are added in place.
    /// </summary>
    public pbc::RepeatedField<int> IdList {
      get { return idList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_SYN_PLAYER_BACKPACK_DELETE);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_SYN_PLAYER_BACKPACK_DELETE other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (From != other.From) return false;
      if(!idList_.Equals(other.idList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (From != 0) hash ^= From.GetHashCode();
      hash ^= idList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (From != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(From);
      }
      idList_.WriteTo(output, _repeated_idList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (From != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(From);
      }
      size += idList_.CalculateSize(_repeated_idList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_SYN_PLAYER_BACKPACK_DELETE other) {
      if (other == null) {
        return;
      }
      if (other.From != 0) {
        From = other.From;
      }
      idList_.Add(other.idList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            From = input.ReadInt32();
            break;
          }
          // Tag 18 is a packed run and tag 16 a single unpacked id; AddEntriesFrom handles both
          // and feeds the same list.
          case 18:
          case 16: {
            idList_.AddEntriesFrom(input, _repeated_idList_codec);
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class obretix_wwC_MOVE_ITEM_BAG_TO_STORAGE : pb::IMessage<obretix_wwC_MOVE_ITEM_BAG_TO_STORAGE> {
    /// <summary>
    /// Slot 15: a single int32 PlayerBackpackID at field 1. obretix_wwC_MOVE_ITEM_STORAGE_TO_BAG
    /// has the identical layout, so the same bytes parse as either and only the chosen type tells
    /// them apart.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwC_MOVE_ITEM_BAG_TO_STORAGE> _parser = new pb::MessageParser<obretix_wwC_MOVE_ITEM_BAG_TO_STORAGE>(() => new obretix_wwC_MOVE_ITEM_BAG_TO_STORAGE());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_MOVE_ITEM_BAG_TO_STORAGE> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 15 in the BackpackReflection type list.
      get { return global::Com.Message.BackpackReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_MOVE_ITEM_BAG_TO_STORAGE() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_MOVE_ITEM_BAG_TO_STORAGE(obretix_wwC_MOVE_ITEM_BAG_TO_STORAGE other) : this() {
      playerBackpackID_ = other.playerBackpackID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_MOVE_ITEM_BAG_TO_STORAGE Clone() {
      return new obretix_wwC_MOVE_ITEM_BAG_TO_STORAGE(this);
    }

    /// <summary>Field number for the "playerBackpackID" field.</summary>
    public const int PlayerBackpackIDFieldNumber = 1;
    private int playerBackpackID_;
    
    public int PlayerBackpackID {
      get { return playerBackpackID_; }
      set {
        playerBackpackID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_MOVE_ITEM_BAG_TO_STORAGE);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_MOVE_ITEM_BAG_TO_STORAGE other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerBackpackID != other.PlayerBackpackID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (PlayerBackpackID != 0) hash ^= PlayerBackpackID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PlayerBackpackID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PlayerBackpackID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlayerBackpackID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerBackpackID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_MOVE_ITEM_BAG_TO_STORAGE other) {
      if (other == null) {
        return;
      }
      if (other.PlayerBackpackID != 0) {
        PlayerBackpackID = other.PlayerBackpackID;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            PlayerBackpackID = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class obretix_wwC_MOVE_ITEM_STORAGE_TO_BAG : pb::IMessage<obretix_wwC_MOVE_ITEM_STORAGE_TO_BAG> {
    /// <summary>
    /// Slot 16: one int32 PlayerBackpackID at field 1, the same layout as
    /// obretix_wwC_MOVE_ITEM_BAG_TO_STORAGE.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwC_MOVE_ITEM_STORAGE_TO_BAG> _parser = new pb::MessageParser<obretix_wwC_MOVE_ITEM_STORAGE_TO_BAG>(() => new obretix_wwC_MOVE_ITEM_STORAGE_TO_BAG());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_MOVE_ITEM_STORAGE_TO_BAG> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 16 in the BackpackReflection type list.
      get { return global::Com.Message.BackpackReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_MOVE_ITEM_STORAGE_TO_BAG() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_MOVE_ITEM_STORAGE_TO_BAG(obretix_wwC_MOVE_ITEM_STORAGE_TO_BAG other) : this() {
      playerBackpackID_ = other.playerBackpackID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_MOVE_ITEM_STORAGE_TO_BAG Clone() {
      return new obretix_wwC_MOVE_ITEM_STORAGE_TO_BAG(this);
    }

    /// <summary>Field number for the "playerBackpackID" field.</summary>
    public const int PlayerBackpackIDFieldNumber = 1;
    private int playerBackpackID_;
    
    public int PlayerBackpackID {
      get { return playerBackpackID_; }
      set {
        playerBackpackID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_MOVE_ITEM_STORAGE_TO_BAG);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_MOVE_ITEM_STORAGE_TO_BAG other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerBackpackID != other.PlayerBackpackID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (PlayerBackpackID != 0) hash ^= PlayerBackpackID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PlayerBackpackID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PlayerBackpackID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlayerBackpackID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerBackpackID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_MOVE_ITEM_STORAGE_TO_BAG other) {
      if (other == null) {
        return;
      }
      if (other.PlayerBackpackID != 0) {
        PlayerBackpackID = other.PlayerBackpackID;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            PlayerBackpackID = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class obretix_wwC_TIDY_STORAGE : pb::IMessage<obretix_wwC_TIDY_STORAGE> {
    /// <summary>
    /// Slot 17: a field-less message identified only by its type; every instance is zero bytes on
    /// the wire.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwC_TIDY_STORAGE> _parser = new pb::MessageParser<obretix_wwC_TIDY_STORAGE>(() => new obretix_wwC_TIDY_STORAGE());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_TIDY_STORAGE> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 17 in the BackpackReflection type list.
      get { return global::Com.Message.BackpackReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_TIDY_STORAGE() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_TIDY_STORAGE(obretix_wwC_TIDY_STORAGE other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_TIDY_STORAGE Clone() {
      return new obretix_wwC_TIDY_STORAGE(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_TIDY_STORAGE);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_TIDY_STORAGE other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_TIDY_STORAGE other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class obretix_wwS_TIDY_STORAGE : pb::IMessage<obretix_wwS_TIDY_STORAGE> {
    /// <summary>
    /// Slot 18: a repeated obretix_wwPlayerBackpackMsg list at field 1, the same wire layout as
    /// obretix_wwS_TIDY_BACKPACK and obretix_wwS_STORAGE_GET_BACKPACK_LIST.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwS_TIDY_STORAGE> _parser = new pb::MessageParser<obretix_wwS_TIDY_STORAGE>(() => new obretix_wwS_TIDY_STORAGE());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_TIDY_STORAGE> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 18 in the BackpackReflection type list.
      get { return global::Com.Message.BackpackReflection.Descriptor.MessageTypes[18]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_TIDY_STORAGE() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_TIDY_STORAGE(obretix_wwS_TIDY_STORAGE other) : this() {
      backPackList_ = other.backPackList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_TIDY_STORAGE Clone() {
      return new obretix_wwS_TIDY_STORAGE(this);
    }

    /// <summary>Field number for the "backPackList" field.</summary>
    public const int BackPackListFieldNumber = 1;
    /// <summary>
    /// Tag 10: field 1, length-delimited, one tag and length prefix per entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwPlayerBackpackMsg> _repeated_backPackList_codec
      = pb::FieldCodec.ForMessage(10, global::Com.Message.obretix_wwPlayerBackpackMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwPlayerBackpackMsg> backPackList_ = new pbc::RepeatedField<global::Com.Message.obretix_wwPlayerBackpackMsg>();
    
    /// <summary>
    /// Exposes the live list; there is no setter.
    /// </summary>
    public scg::IList<global::Com.Message.obretix_wwPlayerBackpackMsg> BackPackList {
      get { return backPackList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_TIDY_STORAGE);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_TIDY_STORAGE other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!backPackList_.Equals(other.backPackList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= backPackList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      backPackList_.WriteTo(output, _repeated_backPackList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += backPackList_.CalculateSize(_repeated_backPackList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_TIDY_STORAGE other) {
      if (other == null) {
        return;
      }
      backPackList_.Add(other.backPackList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            backPackList_.AddEntriesFrom(input, _repeated_backPackList_codec);
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class obretix_wwC_STORAGE_GET_BACKPACK_LIST : pb::IMessage<obretix_wwC_STORAGE_GET_BACKPACK_LIST> {
    /// <summary>
    /// Slot 19: a field-less message; only its type distinguishes it from the other empty messages
    /// in this file.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwC_STORAGE_GET_BACKPACK_LIST> _parser = new pb::MessageParser<obretix_wwC_STORAGE_GET_BACKPACK_LIST>(() => new obretix_wwC_STORAGE_GET_BACKPACK_LIST());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_STORAGE_GET_BACKPACK_LIST> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 19 in the BackpackReflection type list.
      get { return global::Com.Message.BackpackReflection.Descriptor.MessageTypes[19]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_STORAGE_GET_BACKPACK_LIST() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_STORAGE_GET_BACKPACK_LIST(obretix_wwC_STORAGE_GET_BACKPACK_LIST other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_STORAGE_GET_BACKPACK_LIST Clone() {
      return new obretix_wwC_STORAGE_GET_BACKPACK_LIST(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_STORAGE_GET_BACKPACK_LIST);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_STORAGE_GET_BACKPACK_LIST other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_STORAGE_GET_BACKPACK_LIST other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class obretix_wwS_STORAGE_GET_BACKPACK_LIST : pb::IMessage<obretix_wwS_STORAGE_GET_BACKPACK_LIST> {
    /// <summary>
    /// Slot 20: a repeated obretix_wwPlayerBackpackMsg list at field 1, with the same layout as
    /// obretix_wwS_TIDY_STORAGE.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwS_STORAGE_GET_BACKPACK_LIST> _parser = new pb::MessageParser<obretix_wwS_STORAGE_GET_BACKPACK_LIST>(() => new obretix_wwS_STORAGE_GET_BACKPACK_LIST());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_STORAGE_GET_BACKPACK_LIST> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 20 in the BackpackReflection type list.
      get { return global::Com.Message.BackpackReflection.Descriptor.MessageTypes[20]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_STORAGE_GET_BACKPACK_LIST() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_STORAGE_GET_BACKPACK_LIST(obretix_wwS_STORAGE_GET_BACKPACK_LIST other) : this() {
      backPackList_ = other.backPackList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_STORAGE_GET_BACKPACK_LIST Clone() {
      return new obretix_wwS_STORAGE_GET_BACKPACK_LIST(this);
    }

    /// <summary>Field number for the "backPackList" field.</summary>
    public const int BackPackListFieldNumber = 1;
    /// <summary>
    /// Tag 10 for field 1 entries, each written as a separate length-prefixed sub-message.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwPlayerBackpackMsg> _repeated_backPackList_codec
      = pb::FieldCodec.ForMessage(10, global::Com.Message.obretix_wwPlayerBackpackMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwPlayerBackpackMsg> backPackList_ = new pbc::RepeatedField<global::Com.Message.obretix_wwPlayerBackpackMsg>();
    
    /// <summary>
    /// Callers add entries to this live list; there is no setter.
    /// </summary>
    public scg::IList<global::Com.Message.obretix_wwPlayerBackpackMsg> BackPackList {
      get { return backPackList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_STORAGE_GET_BACKPACK_LIST);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_STORAGE_GET_BACKPACK_LIST other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!backPackList_.Equals(other.backPackList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= backPackList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      backPackList_.WriteTo(output, _repeated_backPackList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += backPackList_.CalculateSize(_repeated_backPackList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_STORAGE_GET_BACKPACK_LIST other) {
      if (other == null) {
        return;
      }
      backPackList_.Add(other.backPackList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            backPackList_.AddEntriesFrom(input, _repeated_backPackList_codec);
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class obretix_wwC_STORAGE_OPEN : pb::IMessage<obretix_wwC_STORAGE_OPEN> {
    /// <summary>
    /// Slot 21: a message with no fields whose meaning lies in its type alone.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwC_STORAGE_OPEN> _parser = new pb::MessageParser<obretix_wwC_STORAGE_OPEN>(() => new obretix_wwC_STORAGE_OPEN());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_STORAGE_OPEN> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 21 in the BackpackReflection type list.
      get { return global::Com.Message.BackpackReflection.Descriptor.MessageTypes[21]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_STORAGE_OPEN() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_STORAGE_OPEN(obretix_wwC_STORAGE_OPEN other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_STORAGE_OPEN Clone() {
      return new obretix_wwC_STORAGE_OPEN(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_STORAGE_OPEN);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_STORAGE_OPEN other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_STORAGE_OPEN other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class obretix_wwS_STORAGE_OPEN : pb::IMessage<obretix_wwS_STORAGE_OPEN> {
    /// <summary>
    /// Slot 22: one int32 Flag at field 1.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwS_STORAGE_OPEN> _parser = new pb::MessageParser<obretix_wwS_STORAGE_OPEN>(() => new obretix_wwS_STORAGE_OPEN());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_STORAGE_OPEN> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 22 in the BackpackReflection type list.
      get { return global::Com.Message.BackpackReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_STORAGE_OPEN() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_STORAGE_OPEN(obretix_wwS_STORAGE_OPEN other) : this() {
      flag_ = other.flag_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_STORAGE_OPEN Clone() {
      return new obretix_wwS_STORAGE_OPEN(this);
    }

    /// <summary>Field number for the "flag" field.</summary>
    public const int FlagFieldNumber = 1;
    /// <summary>
    /// 0 by default, and 0 is not written.
    /// </summary>
    private int flag_;
    
    public int Flag {
      get { return flag_; }
      set {
        flag_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_STORAGE_OPEN);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_STORAGE_OPEN other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Flag != other.Flag) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Flag != 0) hash ^= Flag.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Flag != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Flag);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Flag != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Flag);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_STORAGE_OPEN other) {
      if (other == null) {
        return;
      }
      if (other.Flag != 0) {
        Flag = other.Flag;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Flag = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class obretix_wwC_STORAGE_BUY : pb::IMessage<obretix_wwC_STORAGE_BUY> {
    /// <summary>
    /// Slot 23: one int32 GridNum at field 1.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwC_STORAGE_BUY> _parser = new pb::MessageParser<obretix_wwC_STORAGE_BUY>(() => new obretix_wwC_STORAGE_BUY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_STORAGE_BUY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 23 in the BackpackReflection type list.
      get { return global::Com.Message.BackpackReflection.Descriptor.MessageTypes[23]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_STORAGE_BUY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_STORAGE_BUY(obretix_wwC_STORAGE_BUY other) : this() {
      gridNum_ = other.gridNum_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_STORAGE_BUY Clone() {
      return new obretix_wwC_STORAGE_BUY(this);
    }

    /// <summary>Field number for the "gridNum" field.</summary>
    public const int GridNumFieldNumber = 1;
    /// <summary>
    /// 0 by default, treated as absent on the wire.
    /// </summary>
    private int gridNum_;
    
    public int GridNum {
      get { return gridNum_; }
      set {
        gridNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_STORAGE_BUY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_STORAGE_BUY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GridNum != other.GridNum) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (GridNum != 0) hash ^= GridNum.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (GridNum != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(GridNum);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (GridNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GridNum);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_STORAGE_BUY other) {
      if (other == null) {
        return;
      }
      if (other.GridNum != 0) {
        GridNum = other.GridNum;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            GridNum = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class obretix_wwS_STORAGE_BUY : pb::IMessage<obretix_wwS_STORAGE_BUY> {
    /// <summary>
    /// Slot 24: one int32 StorageSize at field 1; its bytes have the same layout as
    /// obretix_wwC_STORAGE_BUY.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwS_STORAGE_BUY> _parser = new pb::MessageParser<obretix_wwS_STORAGE_BUY>(() => new obretix_wwS_STORAGE_BUY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_STORAGE_BUY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 24 in the BackpackReflection type list.
      get { return global::Com.Message.BackpackReflection.Descriptor.MessageTypes[24]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_STORAGE_BUY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_STORAGE_BUY(obretix_wwS_STORAGE_BUY other) : this() {
      storageSize_ = other.storageSize_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_STORAGE_BUY Clone() {
      return new obretix_wwS_STORAGE_BUY(this);
    }

    /// <summary>Field number for the "storageSize" field.</summary>
    public const int StorageSizeFieldNumber = 1;
    /// <summary>
    /// 0 by default, and 0 is not written.
    /// </summary>
    private int storageSize_;
    
    public int StorageSize {
      get { return storageSize_; }
      set {
        storageSize_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_STORAGE_BUY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_STORAGE_BUY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (StorageSize != other.StorageSize) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (StorageSize != 0) hash ^= StorageSize.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (StorageSize != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(StorageSize);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (StorageSize != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(StorageSize);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_STORAGE_BUY other) {
      if (other == null) {
        return;
      }
      if (other.StorageSize != 0) {
        StorageSize = other.StorageSize;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            StorageSize = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class obretix_wwC_BUY_SOLD_ITEM : pb::IMessage<obretix_wwC_BUY_SOLD_ITEM> {
    /// <summary>
    /// Slot 25: a single int32 PlayerBackpackID at field 1.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwC_BUY_SOLD_ITEM> _parser = new pb::MessageParser<obretix_wwC_BUY_SOLD_ITEM>(() => new obretix_wwC_BUY_SOLD_ITEM());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_BUY_SOLD_ITEM> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 25 in the BackpackReflection type list.
      get { return global::Com.Message.BackpackReflection.Descriptor.MessageTypes[25]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_BUY_SOLD_ITEM() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_BUY_SOLD_ITEM(obretix_wwC_BUY_SOLD_ITEM other) : this() {
      playerBackpackID_ = other.playerBackpackID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_BUY_SOLD_ITEM Clone() {
      return new obretix_wwC_BUY_SOLD_ITEM(this);
    }

    /// <summary>Field number for the "playerBackpackID" field.</summary>
    public const int PlayerBackpackIDFieldNumber = 1;
    private int playerBackpackID_;
    
    public int PlayerBackpackID {
      get { return playerBackpackID_; }
      set {
        playerBackpackID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_BUY_SOLD_ITEM);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_BUY_SOLD_ITEM other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerBackpackID != other.PlayerBackpackID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (PlayerBackpackID != 0) hash ^= PlayerBackpackID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PlayerBackpackID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PlayerBackpackID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlayerBackpackID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerBackpackID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_BUY_SOLD_ITEM other) {
      if (other == null) {
        return;
      }
      if (other.PlayerBackpackID != 0) {
        PlayerBackpackID = other.PlayerBackpackID;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            PlayerBackpackID = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class obretix_wwS_BUY_SOLD_ITEM : pb::IMessage<obretix_wwS_BUY_SOLD_ITEM> {
    /// <summary>
    /// Slot 26: a single int32 PlayerBackpackID at field 1, the same layout as
    /// obretix_wwC_BUY_SOLD_ITEM.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwS_BUY_SOLD_ITEM> _parser = new pb::MessageParser<obretix_wwS_BUY_SOLD_ITEM>(() => new obretix_wwS_BUY_SOLD_ITEM());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_BUY_SOLD_ITEM> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 26 in the BackpackReflection type list.
      get { return global::Com.Message.BackpackReflection.Descriptor.MessageTypes[26]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_BUY_SOLD_ITEM() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_BUY_SOLD_ITEM(obretix_wwS_BUY_SOLD_ITEM other) : this() {
      playerBackpackID_ = other.playerBackpackID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_BUY_SOLD_ITEM Clone() {
      return new obretix_wwS_BUY_SOLD_ITEM(this);
    }

    /// <summary>Field number for the "playerBackpackID" field.</summary>
    public const int PlayerBackpackIDFieldNumber = 1;
    private int playerBackpackID_;
    
    public int PlayerBackpackID {
      get { return playerBackpackID_; }
      set {
        playerBackpackID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_BUY_SOLD_ITEM);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_BUY_SOLD_ITEM other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerBackpackID != other.PlayerBackpackID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (PlayerBackpackID != 0) hash ^= PlayerBackpackID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PlayerBackpackID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PlayerBackpackID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlayerBackpackID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerBackpackID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_BUY_SOLD_ITEM other) {
      if (other == null) {
        return;
      }
      if (other.PlayerBackpackID != 0) {
        PlayerBackpackID = other.PlayerBackpackID;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            PlayerBackpackID = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class obretix_wwC_SOLD_ITEM_INFO : pb::IMessage<obretix_wwC_SOLD_ITEM_INFO> {
    /// <summary>
    /// Slot 27: a field-less message; zero bytes on the wire, and all instances compare equal.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwC_SOLD_ITEM_INFO> _parser = new pb::MessageParser<obretix_wwC_SOLD_ITEM_INFO>(() => new obretix_wwC_SOLD_ITEM_INFO());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_SOLD_ITEM_INFO> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 27 in the BackpackReflection type list.
      get { return global::Com.Message.BackpackReflection.Descriptor.MessageTypes[27]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_SOLD_ITEM_INFO() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_SOLD_ITEM_INFO(obretix_wwC_SOLD_ITEM_INFO other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_SOLD_ITEM_INFO Clone() {
      return new obretix_wwC_SOLD_ITEM_INFO(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_SOLD_ITEM_INFO);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_SOLD_ITEM_INFO other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_SOLD_ITEM_INFO other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class obretix_wwS_SOLD_ITEM_INFO : pb::IMessage<obretix_wwS_SOLD_ITEM_INFO> {
    /// <summary>
    /// Slot 28: a repeated list of obretix_wwPlayerBackpackMsg entries at field 1, here named
    /// PbList.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwS_SOLD_ITEM_INFO> _parser = new pb::MessageParser<obretix_wwS_SOLD_ITEM_INFO>(() => new obretix_wwS_SOLD_ITEM_INFO());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_SOLD_ITEM_INFO> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 28 in the BackpackReflection type list.
      get { return global::Com.Message.BackpackReflection.Descriptor.MessageTypes[28]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SOLD_ITEM_INFO() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SOLD_ITEM_INFO(obretix_wwS_SOLD_ITEM_INFO other) : this() {
      pbList_ = other.pbList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SOLD_ITEM_INFO Clone() {
      return new obretix_wwS_SOLD_ITEM_INFO(this);
    }

    /// <summary>Field number for the "pbList" field.</summary>
    public const int PbListFieldNumber = 1;
    /// <summary>
    /// Tag 10: each entry is a separate length-prefixed sub-message for field 1.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwPlayerBackpackMsg> _repeated_pbList_codec
      = pb::FieldCodec.ForMessage(10, global::Com.Message.obretix_wwPlayerBackpackMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwPlayerBackpackMsg> pbList_ = new pbc::RepeatedField<global::Com.Message.obretix_wwPlayerBackpackMsg>();
    
    /// <summary>
    /// Live list with no setter.
    /// </summary>
    public scg::IList<global::Com.Message.obretix_wwPlayerBackpackMsg> PbList {
      get { return pbList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_SOLD_ITEM_INFO);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_SOLD_ITEM_INFO other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!pbList_.Equals(other.pbList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= pbList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      pbList_.WriteTo(output, _repeated_pbList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += pbList_.CalculateSize(_repeated_pbList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_SOLD_ITEM_INFO other) {
      if (other == null) {
        return;
      }
      pbList_.Add(other.pbList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            pbList_.AddEntriesFrom(input, _repeated_pbList_codec);
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class obretix_wwC_SELECT_ITEM_INFO : pb::IMessage<obretix_wwC_SELECT_ITEM_INFO> {
    /// <summary>
    /// Slot 29: PlayerID at field 1 and PlayerBackpackID at field 2. The field order differs from
    /// obretix_wwC_USE_BACKPACK_ITEM, where PlayerBackpackID is field 1, so the two are not
    /// interchangeable on the wire.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwC_SELECT_ITEM_INFO> _parser = new pb::MessageParser<obretix_wwC_SELECT_ITEM_INFO>(() => new obretix_wwC_SELECT_ITEM_INFO());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_SELECT_ITEM_INFO> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 29 in the BackpackReflection type list.
      get { return global::Com.Message.BackpackReflection.Descriptor.MessageTypes[29]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_SELECT_ITEM_INFO() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_SELECT_ITEM_INFO(obretix_wwC_SELECT_ITEM_INFO other) : this() {
      playerID_ = other.playerID_;
      playerBackpackID_ = other.playerBackpackID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_SELECT_ITEM_INFO Clone() {
      return new obretix_wwC_SELECT_ITEM_INFO(this);
    }

    /// <summary>Field number for the "playerID" field.</summary>
    public const int PlayerIDFieldNumber = 1;
    private int playerID_;

    /// <summary>Field number for the "playerBackpackID" field.</summary>
    public const int PlayerBackpackIDFieldNumber = 2;
    private int playerBackpackID_;
    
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_SELECT_ITEM_INFO);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_SELECT_ITEM_INFO other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerID != other.PlayerID) return false;
      if (PlayerBackpackID != other.PlayerBackpackID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (PlayerID != 0) hash ^= PlayerID.GetHashCode();
      if (PlayerBackpackID != 0) hash ^= PlayerBackpackID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PlayerID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PlayerID);
      }
      if (PlayerBackpackID != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(PlayerBackpackID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlayerID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerID);
      }
      if (PlayerBackpackID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerBackpackID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_SELECT_ITEM_INFO other) {
      if (other == null) {
        return;
      }
      if (other.PlayerID != 0) {
        PlayerID = other.PlayerID;
      }
      if (other.PlayerBackpackID != 0) {
        PlayerBackpackID = other.PlayerBackpackID;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            PlayerID = input.ReadInt32();
            break;
          }
          case 16: {
            PlayerBackpackID = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class obretix_wwS_SELECT_ITEM_INFO : pb::IMessage<obretix_wwS_SELECT_ITEM_INFO> {
    /// <summary>
    /// Slot 30: one embedded obretix_wwPlayerBackpackMsg at field 1, held as a reference that may
    /// be null. Here null means absent, where the int fields use 0 for that.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwS_SELECT_ITEM_INFO> _parser = new pb::MessageParser<obretix_wwS_SELECT_ITEM_INFO>(() => new obretix_wwS_SELECT_ITEM_INFO());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_SELECT_ITEM_INFO> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 30 in the BackpackReflection type list.
      get { return global::Com.Message.BackpackReflection.Descriptor.MessageTypes[30]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SELECT_ITEM_INFO() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SELECT_ITEM_INFO(obretix_wwS_SELECT_ITEM_INFO other) : this() {
      PbMsg = other.pbMsg_ != null ? other.PbMsg.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SELECT_ITEM_INFO Clone() {
      return new obretix_wwS_SELECT_ITEM_INFO(this);
    }

    /// <summary>Field number for the "pbMsg" field.</summary>
    public const int PbMsgFieldNumber = 1;
    /// <summary>
    /// Null until set or until field 1 is read.
    /// </summary>
    private global::Com.Message.obretix_wwPlayerBackpackMsg pbMsg_;
    
    /// <summary>
    /// The setter stores the reference as given, null included, so the caller's object becomes
    /// shared with this message.
    /// </summary>
    public global::Com.Message.obretix_wwPlayerBackpackMsg PbMsg {
      get { return pbMsg_; }
      set {
        pbMsg_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_SELECT_ITEM_INFO);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_SELECT_ITEM_INFO other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(PbMsg, other.PbMsg)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (pbMsg_ != null) hash ^= PbMsg.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (pbMsg_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(PbMsg);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (pbMsg_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PbMsg);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_SELECT_ITEM_INFO other) {
      if (other == null) {
        return;
      }
      if (other.pbMsg_ != null) {
        if (pbMsg_ == null) {
          pbMsg_ = new global::Com.Message.obretix_wwPlayerBackpackMsg();
        }
        PbMsg.MergeFrom(other.PbMsg);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // A repeated field 1 merges into the same embedded instance instead of replacing it, so
          // the parts combine through that message's own MergeFrom.
          case 10: {
            if (pbMsg_ == null) {
              pbMsg_ = new global::Com.Message.obretix_wwPlayerBackpackMsg();
            }
            input.ReadMessage(pbMsg_);
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class obretix_wwC_FORGE_UPLEVEL : pb::IMessage<obretix_wwC_FORGE_UPLEVEL> {
    /// <summary>
    /// Slot 31: a field-less message; only its type carries meaning.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwC_FORGE_UPLEVEL> _parser = new pb::MessageParser<obretix_wwC_FORGE_UPLEVEL>(() => new obretix_wwC_FORGE_UPLEVEL());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_FORGE_UPLEVEL> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 31 in the BackpackReflection type list.
      get { return global::Com.Message.BackpackReflection.Descriptor.MessageTypes[31]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_FORGE_UPLEVEL() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_FORGE_UPLEVEL(obretix_wwC_FORGE_UPLEVEL other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_FORGE_UPLEVEL Clone() {
      return new obretix_wwC_FORGE_UPLEVEL(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_FORGE_UPLEVEL);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_FORGE_UPLEVEL other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_FORGE_UPLEVEL other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class obretix_wwS_FORGE_UPLEVEL : pb::IMessage<obretix_wwS_FORGE_UPLEVEL> {
    /// <summary>
    /// Slot 32: ForgeLevel at field 1 and ForgeExp at field 2; the same two names and numbers start
    /// obretix_wwS_SHOW_FORGE_INFO, so its bytes parse here with the remaining fields skipped.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwS_FORGE_UPLEVEL> _parser = new pb::MessageParser<obretix_wwS_FORGE_UPLEVEL>(() => new obretix_wwS_FORGE_UPLEVEL());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_FORGE_UPLEVEL> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 32 in the BackpackReflection type list.
      get { return global::Com.Message.BackpackReflection.Descriptor.MessageTypes[32]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_FORGE_UPLEVEL() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_FORGE_UPLEVEL(obretix_wwS_FORGE_UPLEVEL other) : this() {
      forgeLevel_ = other.forgeLevel_;
      forgeExp_ = other.forgeExp_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_FORGE_UPLEVEL Clone() {
      return new obretix_wwS_FORGE_UPLEVEL(this);
    }

    /// <summary>Field number for the "forgeLevel" field.</summary>
    public const int ForgeLevelFieldNumber = 1;
    private int forgeLevel_;

    /// <summary>Field number for the "forgeExp" field.</summary>
    public const int ForgeExpFieldNumber = 2;
    private int forgeExp_;
    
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_FORGE_UPLEVEL);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_FORGE_UPLEVEL other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ForgeLevel != other.ForgeLevel) return false;
      if (ForgeExp != other.ForgeExp) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ForgeLevel != 0) hash ^= ForgeLevel.GetHashCode();
      if (ForgeExp != 0) hash ^= ForgeExp.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ForgeLevel != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ForgeLevel);
      }
      if (ForgeExp != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ForgeExp);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ForgeLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ForgeLevel);
      }
      if (ForgeExp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ForgeExp);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_FORGE_UPLEVEL other) {
      if (other == null) {
        return;
      }
      if (other.ForgeLevel != 0) {
        ForgeLevel = other.ForgeLevel;
      }
      if (other.ForgeExp != 0) {
        ForgeExp = other.ForgeExp;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            ForgeLevel = input.ReadInt32();
            break;
          }
          case 16: {
            ForgeExp = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class obretix_wwC_SHOW_FORGE_INFO : pb::IMessage<obretix_wwC_SHOW_FORGE_INFO> {
    /// <summary>
    /// Slot 33: a message with no fields, serialized as zero bytes.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwC_SHOW_FORGE_INFO> _parser = new pb::MessageParser<obretix_wwC_SHOW_FORGE_INFO>(() => new obretix_wwC_SHOW_FORGE_INFO());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_SHOW_FORGE_INFO> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 33 in the BackpackReflection type list.
      get { return global::Com.Message.BackpackReflection.Descriptor.MessageTypes[33]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_SHOW_FORGE_INFO() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_SHOW_FORGE_INFO(obretix_wwC_SHOW_FORGE_INFO other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_SHOW_FORGE_INFO Clone() {
      return new obretix_wwC_SHOW_FORGE_INFO(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_SHOW_FORGE_INFO);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_SHOW_FORGE_INFO other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_SHOW_FORGE_INFO other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class obretix_wwS_SHOW_FORGE_INFO : pb::IMessage<obretix_wwS_SHOW_FORGE_INFO> {
    /// <summary>
    /// Slot 34: seven int32 fields and one repeated obretix_wwIntIntMapMsg list, numbered 1 to 8
    /// with the list at field 6. Every method here handles the list in its field-number position,
    /// between FinishNum and ItemId.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwS_SHOW_FORGE_INFO> _parser = new pb::MessageParser<obretix_wwS_SHOW_FORGE_INFO>(() => new obretix_wwS_SHOW_FORGE_INFO());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_SHOW_FORGE_INFO> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 34 in the BackpackReflection type list.
      get { return global::Com.Message.BackpackReflection.Descriptor.MessageTypes[34]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SHOW_FORGE_INFO() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SHOW_FORGE_INFO(obretix_wwS_SHOW_FORGE_INFO other) : this() {
      forgeLevel_ = other.forgeLevel_;
      forgeExp_ = other.forgeExp_;
      state_ = other.state_;
      resetNum_ = other.resetNum_;
      finishNum_ = other.finishNum_;
      msgList_ = other.msgList_.Clone();
      itemId_ = other.itemId_;
      itemNum_ = other.itemNum_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SHOW_FORGE_INFO Clone() {
      return new obretix_wwS_SHOW_FORGE_INFO(this);
    }

    /// <summary>Field number for the "forgeLevel" field.</summary>
    public const int ForgeLevelFieldNumber = 1;
    private int forgeLevel_;

    /// <summary>Field number for the "forgeExp" field.</summary>
    public const int ForgeExpFieldNumber = 2;
    private int forgeExp_;

    /// <summary>Field number for the "state" field.</summary>
    public const int StateFieldNumber = 3;
    private int state_;

    /// <summary>Field number for the "resetNum" field.</summary>
    public const int ResetNumFieldNumber = 4;
    private int resetNum_;

    /// <summary>Field number for the "finishNum" field.</summary>
    public const int FinishNumFieldNumber = 5;
    private int finishNum_;

    /// <summary>Field number for the "msgList" field.</summary>
    public const int MsgListFieldNumber = 6;
    /// <summary>
    /// Tag 50 is (6 &lt;&lt; 3) | 2: field 6 as length-delimited, one tag per list entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwIntIntMapMsg> _repeated_msgList_codec
      = pb::FieldCodec.ForMessage(50, global::Com.Message.obretix_wwIntIntMapMsg.Parser);
    /// <summary>
    /// Readonly reference; the contents change only through MsgList.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwIntIntMapMsg> msgList_ = new pbc::RepeatedField<global::Com.Message.obretix_wwIntIntMapMsg>();

    /// <summary>Field number for the "itemId" field.</summary>
    public const int ItemIdFieldNumber = 7;
    private int itemId_;

    /// <summary>Field number for the "itemNum" field.</summary>
    public const int ItemNumFieldNumber = 8;
    private int itemNum_;
    
    /// <summary>
    /// These int properties accept any value without checks; each is written only when non-zero.
    /// </summary>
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
    /// Live list with no setter.
    /// </summary>
    public scg::IList<global::Com.Message.obretix_wwIntIntMapMsg> MsgList {
      get { return msgList_; }
    }
    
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_SHOW_FORGE_INFO);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_SHOW_FORGE_INFO other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ForgeLevel != other.ForgeLevel) return false;
      if (ForgeExp != other.ForgeExp) return false;
      if (State != other.State) return false;
      if (ResetNum != other.ResetNum) return false;
      if (FinishNum != other.FinishNum) return false;
      if(!msgList_.Equals(other.msgList_)) return false;
      if (ItemId != other.ItemId) return false;
      if (ItemNum != other.ItemNum) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ForgeLevel != 0) hash ^= ForgeLevel.GetHashCode();
      if (ForgeExp != 0) hash ^= ForgeExp.GetHashCode();
      if (State != 0) hash ^= State.GetHashCode();
      if (ResetNum != 0) hash ^= ResetNum.GetHashCode();
      if (FinishNum != 0) hash ^= FinishNum.GetHashCode();
      hash ^= msgList_.GetHashCode();
      if (ItemId != 0) hash ^= ItemId.GetHashCode();
      if (ItemNum != 0) hash ^= ItemNum.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ForgeLevel != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ForgeLevel);
      }
      if (ForgeExp != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ForgeExp);
      }
      if (State != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(State);
      }
      if (ResetNum != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(ResetNum);
      }
      if (FinishNum != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(FinishNum);
      }
      msgList_.WriteTo(output, _repeated_msgList_codec);
      if (ItemId != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(ItemId);
      }
      if (ItemNum != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(ItemNum);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ForgeLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ForgeLevel);
      }
      if (ForgeExp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ForgeExp);
      }
      if (State != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(State);
      }
      if (ResetNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ResetNum);
      }
      if (FinishNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FinishNum);
      }
      size += msgList_.CalculateSize(_repeated_msgList_codec);
      if (ItemId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemId);
      }
      if (ItemNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemNum);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_SHOW_FORGE_INFO other) {
      if (other == null) {
        return;
      }
      if (other.ForgeLevel != 0) {
        ForgeLevel = other.ForgeLevel;
      }
      if (other.ForgeExp != 0) {
        ForgeExp = other.ForgeExp;
      }
      if (other.State != 0) {
        State = other.State;
      }
      if (other.ResetNum != 0) {
        ResetNum = other.ResetNum;
      }
      if (other.FinishNum != 0) {
        FinishNum = other.FinishNum;
      }
      msgList_.Add(other.msgList_);
      if (other.ItemId != 0) {
        ItemId = other.ItemId;
      }
      if (other.ItemNum != 0) {
        ItemNum = other.ItemNum;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            ForgeLevel = input.ReadInt32();
            break;
          }
          case 16: {
            ForgeExp = input.ReadInt32();
            break;
          }
          case 24: {
            State = input.ReadInt32();
            break;
          }
          case 32: {
            ResetNum = input.ReadInt32();
            break;
          }
          case 40: {
            FinishNum = input.ReadInt32();
            break;
          }
          // Every tag 50 entry is parsed with the obretix_wwIntIntMapMsg parser and added at the
          // end of MsgList.
          case 50: {
            msgList_.AddEntriesFrom(input, _repeated_msgList_codec);
            break;
          }
          case 56: {
            ItemId = input.ReadInt32();
            break;
          }
          case 64: {
            ItemNum = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class obretix_wwC_RESET_FORGE : pb::IMessage<obretix_wwC_RESET_FORGE> {
    /// <summary>
    /// Slot 35: a field-less message, zero bytes on the wire.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwC_RESET_FORGE> _parser = new pb::MessageParser<obretix_wwC_RESET_FORGE>(() => new obretix_wwC_RESET_FORGE());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_RESET_FORGE> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 35 in the BackpackReflection type list.
      get { return global::Com.Message.BackpackReflection.Descriptor.MessageTypes[35]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_RESET_FORGE() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_RESET_FORGE(obretix_wwC_RESET_FORGE other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_RESET_FORGE Clone() {
      return new obretix_wwC_RESET_FORGE(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_RESET_FORGE);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_RESET_FORGE other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_RESET_FORGE other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class obretix_wwS_RESET_FORGE : pb::IMessage<obretix_wwS_RESET_FORGE> {
    /// <summary>
    /// Slot 36: an int32 ResetNum at field 1 and a repeated obretix_wwIntIntMapMsg list at field 2.
    /// In obretix_wwS_SHOW_FORGE_INFO the same names sit at fields 4 and 6, so the two layouts
    /// differ.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwS_RESET_FORGE> _parser = new pb::MessageParser<obretix_wwS_RESET_FORGE>(() => new obretix_wwS_RESET_FORGE());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_RESET_FORGE> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 36 in the BackpackReflection type list.
      get { return global::Com.Message.BackpackReflection.Descriptor.MessageTypes[36]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_RESET_FORGE() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_RESET_FORGE(obretix_wwS_RESET_FORGE other) : this() {
      resetNum_ = other.resetNum_;
      msgList_ = other.msgList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_RESET_FORGE Clone() {
      return new obretix_wwS_RESET_FORGE(this);
    }

    /// <summary>Field number for the "resetNum" field.</summary>
    public const int ResetNumFieldNumber = 1;
    private int resetNum_;

    /// <summary>Field number for the "msgList" field.</summary>
    public const int MsgListFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2, length-delimited, one tag per entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwIntIntMapMsg> _repeated_msgList_codec
      = pb::FieldCodec.ForMessage(18, global::Com.Message.obretix_wwIntIntMapMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwIntIntMapMsg> msgList_ = new pbc::RepeatedField<global::Com.Message.obretix_wwIntIntMapMsg>();
    
    public int ResetNum {
      get { return resetNum_; }
      set {
        resetNum_ = value;
      }
    }
    
    /// <summary>
    /// Live list with no setter.
    /// </summary>
    public scg::IList<global::Com.Message.obretix_wwIntIntMapMsg> MsgList {
      get { return msgList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_RESET_FORGE);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_RESET_FORGE other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ResetNum != other.ResetNum) return false;
      if(!msgList_.Equals(other.msgList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ResetNum != 0) hash ^= ResetNum.GetHashCode();
      hash ^= msgList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ResetNum != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ResetNum);
      }
      msgList_.WriteTo(output, _repeated_msgList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ResetNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ResetNum);
      }
      size += msgList_.CalculateSize(_repeated_msgList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_RESET_FORGE other) {
      if (other == null) {
        return;
      }
      if (other.ResetNum != 0) {
        ResetNum = other.ResetNum;
      }
      msgList_.Add(other.msgList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            ResetNum = input.ReadInt32();
            break;
          }
          case 18: {
            msgList_.AddEntriesFrom(input, _repeated_msgList_codec);
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class obretix_wwC_FORGE_FUSION : pb::IMessage<obretix_wwC_FORGE_FUSION> {
    /// <summary>
    /// Slot 37: a field-less message identified only by its type.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwC_FORGE_FUSION> _parser = new pb::MessageParser<obretix_wwC_FORGE_FUSION>(() => new obretix_wwC_FORGE_FUSION());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_FORGE_FUSION> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 37 in the BackpackReflection type list.
      get { return global::Com.Message.BackpackReflection.Descriptor.MessageTypes[37]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_FORGE_FUSION() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_FORGE_FUSION(obretix_wwC_FORGE_FUSION other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_FORGE_FUSION Clone() {
      return new obretix_wwC_FORGE_FUSION(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_FORGE_FUSION);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_FORGE_FUSION other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_FORGE_FUSION other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class obretix_wwS_FORGE_FUSION : pb::IMessage<obretix_wwS_FORGE_FUSION> {
    /// <summary>
    /// Slot 38: RewardID, RewardNum and ForgeNum as int32 fields 1 to 3.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwS_FORGE_FUSION> _parser = new pb::MessageParser<obretix_wwS_FORGE_FUSION>(() => new obretix_wwS_FORGE_FUSION());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_FORGE_FUSION> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 38 in the BackpackReflection type list.
      get { return global::Com.Message.BackpackReflection.Descriptor.MessageTypes[38]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_FORGE_FUSION() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_FORGE_FUSION(obretix_wwS_FORGE_FUSION other) : this() {
      rewardID_ = other.rewardID_;
      rewardNum_ = other.rewardNum_;
      forgeNum_ = other.forgeNum_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_FORGE_FUSION Clone() {
      return new obretix_wwS_FORGE_FUSION(this);
    }

    /// <summary>Field number for the "rewardID" field.</summary>
    public const int RewardIDFieldNumber = 1;
    private int rewardID_;

    /// <summary>Field number for the "rewardNum" field.</summary>
    public const int RewardNumFieldNumber = 2;
    private int rewardNum_;

    /// <summary>Field number for the "forgeNum" field.</summary>
    public const int ForgeNumFieldNumber = 3;
    private int forgeNum_;
    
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_FORGE_FUSION);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_FORGE_FUSION other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RewardID != other.RewardID) return false;
      if (RewardNum != other.RewardNum) return false;
      if (ForgeNum != other.ForgeNum) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RewardID != 0) hash ^= RewardID.GetHashCode();
      if (RewardNum != 0) hash ^= RewardNum.GetHashCode();
      if (ForgeNum != 0) hash ^= ForgeNum.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RewardID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(RewardID);
      }
      if (RewardNum != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(RewardNum);
      }
      if (ForgeNum != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ForgeNum);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RewardID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RewardID);
      }
      if (RewardNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RewardNum);
      }
      if (ForgeNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ForgeNum);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_FORGE_FUSION other) {
      if (other == null) {
        return;
      }
      if (other.RewardID != 0) {
        RewardID = other.RewardID;
      }
      if (other.RewardNum != 0) {
        RewardNum = other.RewardNum;
      }
      if (other.ForgeNum != 0) {
        ForgeNum = other.ForgeNum;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            RewardID = input.ReadInt32();
            break;
          }
          case 16: {
            RewardNum = input.ReadInt32();
            break;
          }
          case 24: {
            ForgeNum = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class obretix_wwC_FORGE_START : pb::IMessage<obretix_wwC_FORGE_START> {
    /// <summary>
    /// Slot 39: a message with no fields; zero bytes on the wire.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwC_FORGE_START> _parser = new pb::MessageParser<obretix_wwC_FORGE_START>(() => new obretix_wwC_FORGE_START());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_FORGE_START> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 39 in the BackpackReflection type list.
      get { return global::Com.Message.BackpackReflection.Descriptor.MessageTypes[39]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_FORGE_START() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_FORGE_START(obretix_wwC_FORGE_START other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_FORGE_START Clone() {
      return new obretix_wwC_FORGE_START(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_FORGE_START);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_FORGE_START other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_FORGE_START other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class obretix_wwS_FORGE_START : pb::IMessage<obretix_wwS_FORGE_START> {
    /// <summary>
    /// Slot 40: a repeated obretix_wwIntIntMapMsg list at field 1 and an int32 State at field 2,
    /// the list coming first in field order here.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwS_FORGE_START> _parser = new pb::MessageParser<obretix_wwS_FORGE_START>(() => new obretix_wwS_FORGE_START());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_FORGE_START> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 40 in the BackpackReflection type list.
      get { return global::Com.Message.BackpackReflection.Descriptor.MessageTypes[40]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_FORGE_START() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_FORGE_START(obretix_wwS_FORGE_START other) : this() {
      msgList_ = other.msgList_.Clone();
      state_ = other.state_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_FORGE_START Clone() {
      return new obretix_wwS_FORGE_START(this);
    }

    /// <summary>Field number for the "msgList" field.</summary>
    public const int MsgListFieldNumber = 1;
    /// <summary>
    /// Tag 10: field 1, length-delimited, one tag per entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwIntIntMapMsg> _repeated_msgList_codec
      = pb::FieldCodec.ForMessage(10, global::Com.Message.obretix_wwIntIntMapMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwIntIntMapMsg> msgList_ = new pbc::RepeatedField<global::Com.Message.obretix_wwIntIntMapMsg>();

    /// <summary>Field number for the "state" field.</summary>
    public const int StateFieldNumber = 2;
    private int state_;
    
    /// <summary>
    /// Live list with no setter.
    /// </summary>
    public scg::IList<global::Com.Message.obretix_wwIntIntMapMsg> MsgList {
      get { return msgList_; }
    }
    
    public int State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_FORGE_START);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_FORGE_START other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!msgList_.Equals(other.msgList_)) return false;
      if (State != other.State) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= msgList_.GetHashCode();
      if (State != 0) hash ^= State.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      msgList_.WriteTo(output, _repeated_msgList_codec);
      if (State != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(State);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += msgList_.CalculateSize(_repeated_msgList_codec);
      if (State != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(State);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_FORGE_START other) {
      if (other == null) {
        return;
      }
      msgList_.Add(other.msgList_);
      if (other.State != 0) {
        State = other.State;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            msgList_.AddEntriesFrom(input, _repeated_msgList_codec);
            break;
          }
          case 16: {
            State = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class obretix_wwC_GET_FORGE_REWARD : pb::IMessage<obretix_wwC_GET_FORGE_REWARD> {
    /// <summary>
    /// Slot 41: ItemID at field 1 and ItemNum at field 2.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwC_GET_FORGE_REWARD> _parser = new pb::MessageParser<obretix_wwC_GET_FORGE_REWARD>(() => new obretix_wwC_GET_FORGE_REWARD());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_GET_FORGE_REWARD> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 41 in the BackpackReflection type list.
      get { return global::Com.Message.BackpackReflection.Descriptor.MessageTypes[41]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_GET_FORGE_REWARD() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_GET_FORGE_REWARD(obretix_wwC_GET_FORGE_REWARD other) : this() {
      itemID_ = other.itemID_;
      itemNum_ = other.itemNum_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_GET_FORGE_REWARD Clone() {
      return new obretix_wwC_GET_FORGE_REWARD(this);
    }

    /// <summary>Field number for the "itemID" field.</summary>
    public const int ItemIDFieldNumber = 1;
    private int itemID_;

    /// <summary>Field number for the "itemNum" field.</summary>
    public const int ItemNumFieldNumber = 2;
    private int itemNum_;
    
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_GET_FORGE_REWARD);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_GET_FORGE_REWARD other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ItemID != other.ItemID) return false;
      if (ItemNum != other.ItemNum) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ItemID != 0) hash ^= ItemID.GetHashCode();
      if (ItemNum != 0) hash ^= ItemNum.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ItemID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ItemID);
      }
      if (ItemNum != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ItemNum);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ItemID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemID);
      }
      if (ItemNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemNum);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_GET_FORGE_REWARD other) {
      if (other == null) {
        return;
      }
      if (other.ItemID != 0) {
        ItemID = other.ItemID;
      }
      if (other.ItemNum != 0) {
        ItemNum = other.ItemNum;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            ItemID = input.ReadInt32();
            break;
          }
          case 16: {
            ItemNum = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class obretix_wwS_GET_FORGE_REWARD : pb::IMessage<obretix_wwS_GET_FORGE_REWARD> {
    /// <summary>
    /// Slot 42: one int32 CrucibleState at field 1.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwS_GET_FORGE_REWARD> _parser = new pb::MessageParser<obretix_wwS_GET_FORGE_REWARD>(() => new obretix_wwS_GET_FORGE_REWARD());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_GET_FORGE_REWARD> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 42 in the BackpackReflection type list.
      get { return global::Com.Message.BackpackReflection.Descriptor.MessageTypes[42]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_FORGE_REWARD() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_FORGE_REWARD(obretix_wwS_GET_FORGE_REWARD other) : this() {
      crucibleState_ = other.crucibleState_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_FORGE_REWARD Clone() {
      return new obretix_wwS_GET_FORGE_REWARD(this);
    }

    /// <summary>Field number for the "crucibleState" field.</summary>
    public const int CrucibleStateFieldNumber = 1;
    /// <summary>
    /// 0 by default, and 0 is not written.
    /// </summary>
    private int crucibleState_;
    
    public int CrucibleState {
      get { return crucibleState_; }
      set {
        crucibleState_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_GET_FORGE_REWARD);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_GET_FORGE_REWARD other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CrucibleState != other.CrucibleState) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (CrucibleState != 0) hash ^= CrucibleState.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CrucibleState != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(CrucibleState);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CrucibleState != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CrucibleState);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_GET_FORGE_REWARD other) {
      if (other == null) {
        return;
      }
      if (other.CrucibleState != 0) {
        CrucibleState = other.CrucibleState;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            CrucibleState = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class obretix_wwC_SHOW_DRUG_INFO : pb::IMessage<obretix_wwC_SHOW_DRUG_INFO> {
    /// <summary>
    /// Slot 43: a field-less message, zero bytes when serialized.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwC_SHOW_DRUG_INFO> _parser = new pb::MessageParser<obretix_wwC_SHOW_DRUG_INFO>(() => new obretix_wwC_SHOW_DRUG_INFO());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_SHOW_DRUG_INFO> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 43 in the BackpackReflection type list.
      get { return global::Com.Message.BackpackReflection.Descriptor.MessageTypes[43]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_SHOW_DRUG_INFO() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_SHOW_DRUG_INFO(obretix_wwC_SHOW_DRUG_INFO other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_SHOW_DRUG_INFO Clone() {
      return new obretix_wwC_SHOW_DRUG_INFO(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_SHOW_DRUG_INFO);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_SHOW_DRUG_INFO other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_SHOW_DRUG_INFO other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class obretix_wwS_SHOW_DRUG_INFO : pb::IMessage<obretix_wwS_SHOW_DRUG_INFO> {
    /// <summary>
    /// Slot 44: a repeated int32 DrugID list at field 1 and an int32 BloodPool at field 2.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwS_SHOW_DRUG_INFO> _parser = new pb::MessageParser<obretix_wwS_SHOW_DRUG_INFO>(() => new obretix_wwS_SHOW_DRUG_INFO());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_SHOW_DRUG_INFO> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 44 in the BackpackReflection type list.
      get { return global::Com.Message.BackpackReflection.Descriptor.MessageTypes[44]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SHOW_DRUG_INFO() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SHOW_DRUG_INFO(obretix_wwS_SHOW_DRUG_INFO other) : this() {
      drugID_ = other.drugID_.Clone();
      bloodPool_ = other.bloodPool_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SHOW_DRUG_INFO Clone() {
      return new obretix_wwS_SHOW_DRUG_INFO(this);
    }

    /// <summary>Field number for the "drugID" field.</summary>
    public const int DrugIDFieldNumber = 1;
    /// <summary>
    /// Tag 10 makes the list packed: ids 4, 5 and 6 become 10, 3, 4, 5, 6.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_drugID_codec
      = pb::FieldCodec.ForInt32(10);
    private readonly pbc::RepeatedField<int> drugID_ = new pbc::RepeatedField<int>();

    /// <summary>Field number for the "bloodPool" field.</summary>
    public const int BloodPoolFieldNumber = 2;
    private int bloodPool_;
    
    /// <summary>
    /// Exposed as RepeatedField&lt;int&gt; with no setter.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_SHOW_DRUG_INFO);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_SHOW_DRUG_INFO other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!drugID_.Equals(other.drugID_)) return false;
      if (BloodPool != other.BloodPool) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= drugID_.GetHashCode();
      if (BloodPool != 0) hash ^= BloodPool.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      drugID_.WriteTo(output, _repeated_drugID_codec);
      if (BloodPool != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(BloodPool);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += drugID_.CalculateSize(_repeated_drugID_codec);
      if (BloodPool != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BloodPool);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_SHOW_DRUG_INFO other) {
      if (other == null) {
        return;
      }
      drugID_.Add(other.drugID_);
      if (other.BloodPool != 0) {
        BloodPool = other.BloodPool;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Tag 10 is a packed run and tag 8 a single id; both go into DrugID.
          case 10:
          case 8: {
            drugID_.AddEntriesFrom(input, _repeated_drugID_codec);
            break;
          }
          case 16: {
            BloodPool = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class obretix_wwC_PUT_DRUG : pb::IMessage<obretix_wwC_PUT_DRUG> {
    /// <summary>
    /// Slot 45: one repeated int32 DrugID list at field 1, packed on output.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwC_PUT_DRUG> _parser = new pb::MessageParser<obretix_wwC_PUT_DRUG>(() => new obretix_wwC_PUT_DRUG());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_PUT_DRUG> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 45 in the BackpackReflection type list.
      get { return global::Com.Message.BackpackReflection.Descriptor.MessageTypes[45]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_PUT_DRUG() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_PUT_DRUG(obretix_wwC_PUT_DRUG other) : this() {
      drugID_ = other.drugID_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_PUT_DRUG Clone() {
      return new obretix_wwC_PUT_DRUG(this);
    }

    /// <summary>Field number for the "drugID" field.</summary>
    public const int DrugIDFieldNumber = 1;
    /// <summary>
    /// Tag 10 selects the packed, length-prefixed form for field 1.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_drugID_codec
      = pb::FieldCodec.ForInt32(10);
    private readonly pbc::RepeatedField<int> drugID_ = new pbc::RepeatedField<int>();
    
    /// <summary>
    /// Live RepeatedField&lt;int&gt; with no setter.
    /// </summary>
    public pbc::RepeatedField<int> DrugID {
      get { return drugID_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_PUT_DRUG);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_PUT_DRUG other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!drugID_.Equals(other.drugID_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= drugID_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      drugID_.WriteTo(output, _repeated_drugID_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += drugID_.CalculateSize(_repeated_drugID_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_PUT_DRUG other) {
      if (other == null) {
        return;
      }
      drugID_.Add(other.drugID_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10:
          case 8: {
            drugID_.AddEntriesFrom(input, _repeated_drugID_codec);
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class obretix_wwS_PUT_DRUG : pb::IMessage<obretix_wwS_PUT_DRUG> {
    /// <summary>
    /// Slot 46: a repeated int32 DrugID at field 1; the same layout as obretix_wwC_PUT_DRUG and the
    /// first field of obretix_wwS_SHOW_DRUG_INFO.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwS_PUT_DRUG> _parser = new pb::MessageParser<obretix_wwS_PUT_DRUG>(() => new obretix_wwS_PUT_DRUG());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_PUT_DRUG> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 46 in the BackpackReflection type list.
      get { return global::Com.Message.BackpackReflection.Descriptor.MessageTypes[46]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_PUT_DRUG() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_PUT_DRUG(obretix_wwS_PUT_DRUG other) : this() {
      drugID_ = other.drugID_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_PUT_DRUG Clone() {
      return new obretix_wwS_PUT_DRUG(this);
    }

    /// <summary>Field number for the "drugID" field.</summary>
    public const int DrugIDFieldNumber = 1;
    /// <summary>
    /// Packed encoding for field 1 through tag 10.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_drugID_codec
      = pb::FieldCodec.ForInt32(10);
    private readonly pbc::RepeatedField<int> drugID_ = new pbc::RepeatedField<int>();
    
    /// <summary>
    /// Ids are read and changed through this live list.
    /// </summary>
    public pbc::RepeatedField<int> DrugID {
      get { return drugID_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_PUT_DRUG);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_PUT_DRUG other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!drugID_.Equals(other.drugID_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= drugID_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      drugID_.WriteTo(output, _repeated_drugID_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += drugID_.CalculateSize(_repeated_drugID_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_PUT_DRUG other) {
      if (other == null) {
        return;
      }
      drugID_.Add(other.drugID_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10:
          case 8: {
            drugID_.AddEntriesFrom(input, _repeated_drugID_codec);
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class obretix_wwS_GET_BLOODPOOL_NUM : pb::IMessage<obretix_wwS_GET_BLOODPOOL_NUM> {
    /// <summary>
    /// Slot 47: one int32 BloodNum at field 1.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwS_GET_BLOODPOOL_NUM> _parser = new pb::MessageParser<obretix_wwS_GET_BLOODPOOL_NUM>(() => new obretix_wwS_GET_BLOODPOOL_NUM());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_GET_BLOODPOOL_NUM> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 47 in the BackpackReflection type list.
      get { return global::Com.Message.BackpackReflection.Descriptor.MessageTypes[47]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_BLOODPOOL_NUM() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_BLOODPOOL_NUM(obretix_wwS_GET_BLOODPOOL_NUM other) : this() {
      bloodNum_ = other.bloodNum_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_BLOODPOOL_NUM Clone() {
      return new obretix_wwS_GET_BLOODPOOL_NUM(this);
    }

    /// <summary>Field number for the "bloodNum" field.</summary>
    public const int BloodNumFieldNumber = 1;
    /// <summary>
    /// 0 by default, treated as absent on the wire.
    /// </summary>
    private int bloodNum_;
    
    public int BloodNum {
      get { return bloodNum_; }
      set {
        bloodNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_GET_BLOODPOOL_NUM);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_GET_BLOODPOOL_NUM other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BloodNum != other.BloodNum) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (BloodNum != 0) hash ^= BloodNum.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BloodNum != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(BloodNum);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BloodNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BloodNum);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_GET_BLOODPOOL_NUM other) {
      if (other == null) {
        return;
      }
      if (other.BloodNum != 0) {
        BloodNum = other.BloodNum;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            BloodNum = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class C_GET_FORGE_DIAMOND : pb::IMessage<C_GET_FORGE_DIAMOND> {
    /// <summary>
    /// Slot 48: one int32 ItemID at field 1; unlike the other classes, its name carries no
    /// obretix_ww prefix.
    /// </summary>
    private static readonly pb::MessageParser<C_GET_FORGE_DIAMOND> _parser = new pb::MessageParser<C_GET_FORGE_DIAMOND>(() => new C_GET_FORGE_DIAMOND());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<C_GET_FORGE_DIAMOND> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 48 in the BackpackReflection type list.
      get { return global::Com.Message.BackpackReflection.Descriptor.MessageTypes[48]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C_GET_FORGE_DIAMOND() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C_GET_FORGE_DIAMOND(C_GET_FORGE_DIAMOND other) : this() {
      itemID_ = other.itemID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C_GET_FORGE_DIAMOND Clone() {
      return new C_GET_FORGE_DIAMOND(this);
    }

    /// <summary>Field number for the "itemID" field.</summary>
    public const int ItemIDFieldNumber = 1;
    /// <summary>
    /// 0 by default, and 0 is not written.
    /// </summary>
    private int itemID_;
    
    public int ItemID {
      get { return itemID_; }
      set {
        itemID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as C_GET_FORGE_DIAMOND);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(C_GET_FORGE_DIAMOND other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ItemID != other.ItemID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ItemID != 0) hash ^= ItemID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ItemID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ItemID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ItemID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(C_GET_FORGE_DIAMOND other) {
      if (other == null) {
        return;
      }
      if (other.ItemID != 0) {
        ItemID = other.ItemID;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            ItemID = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class S_GET_FORGE_DIAMOND : pb::IMessage<S_GET_FORGE_DIAMOND> {
    /// <summary>
    /// Slot 49, the last entry in the BackpackReflection type list: a field-less message serialized
    /// as zero bytes.
    /// </summary>
    private static readonly pb::MessageParser<S_GET_FORGE_DIAMOND> _parser = new pb::MessageParser<S_GET_FORGE_DIAMOND>(() => new S_GET_FORGE_DIAMOND());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<S_GET_FORGE_DIAMOND> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 49 must stay the final position of the type list registered in BackpackReflection.
      get { return global::Com.Message.BackpackReflection.Descriptor.MessageTypes[49]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S_GET_FORGE_DIAMOND() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S_GET_FORGE_DIAMOND(S_GET_FORGE_DIAMOND other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S_GET_FORGE_DIAMOND Clone() {
      return new S_GET_FORGE_DIAMOND(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as S_GET_FORGE_DIAMOND);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(S_GET_FORGE_DIAMOND other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(S_GET_FORGE_DIAMOND other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }
  }
  #endregion

}
