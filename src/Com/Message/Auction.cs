/*
 * Defines three protobuf messages for auction-house traffic: a state snapshot that carries a
 * repeated list of obretix_wwAuctionItemMessage entries plus prices, times and names, a two-field
 * message holding an auction ID and a price, and a bid record that adds bidder ID, name, BiderCarr
 * and time. Each type pairs a private backing field with a property, a field-number constant and a
 * wire tag. WriteTo and CalculateSize walk the fields in the same ascending order and skip every
 * zero or empty value. MergeFrom(CodedInputStream) maps each incoming tag back to its property.
 * The static Parser fills a new instance through that MergeFrom, and Descriptor ties each type to
 * its entry in AuctionReflection for reflection and JSON output.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Message {

  #region Messages
  /// <summary>
  /// 获取拍卖行状态
  /// </summary>
  public sealed class obretix_wwS_GET_AUCTION : pb::IMessage<obretix_wwS_GET_AUCTION> {
    /// <summary>
    /// The factory lambda gives every parse its own empty message, so results parsed through Parser
    /// never share fields or lists with each other.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwS_GET_AUCTION> _parser = new pb::MessageParser<obretix_wwS_GET_AUCTION>(() => new obretix_wwS_GET_AUCTION());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_GET_AUCTION> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 must match this message's position in the AuctionReflection file descriptor; a
      // wrong index would make reflection and JSON formatting describe the fields of a different
      // message.
      get { return global::Com.Message.AuctionReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_AUCTION() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_AUCTION(obretix_wwS_GET_AUCTION other) : this() {
      // Ints and strings are copied directly, and strings are immutable, so the copy cannot see
      // later changes to this message's strings. items_ gets a new RepeatedField through Clone, so
      // adding to or removing from the copy's Items leaves the original list unchanged.
      auctionID_ = other.auctionID_;
      items_ = other.items_.Clone();
      state_ = other.state_;
      consigner_ = other.consigner_;
      bossKiller_ = other.bossKiller_;
      currentPrice_ = other.currentPrice_;
      currentTime_ = other.currentTime_;
      playerName_ = other.playerName_;
      playerCarr_ = other.playerCarr_;
      myPrice_ = other.myPrice_;
      nextAuctionID_ = other.nextAuctionID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_AUCTION Clone() {
      return new obretix_wwS_GET_AUCTION(this);
    }

    /// <summary>Field number for the "AuctionID" field.</summary>
    public const int AuctionIDFieldNumber = 1;
    /// <summary>
    /// Written under tag 8, which is field 1 shifted left by three bits with wire type 0 (varint).
    /// </summary>
    private int auctionID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AuctionID {
      get { return auctionID_; }
      set {
        auctionID_ = value;
      }
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2 (length-delimited): 2 &lt;&lt; 3 | 2 = 18. Each item is
    /// written as its own length-prefixed message under this tag. WriteTo, CalculateSize and the
    /// case 18 branch of MergeFrom all use this one codec, so its tag must stay equal to that case
    /// label.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwAuctionItemMessage> _repeated_items_codec
        = pb::FieldCodec.ForMessage(18, global::Com.Message.obretix_wwAuctionItemMessage.Parser);
    /// <summary>
    /// The list is readonly and Items has no setter, so callers change its contents in place rather
    /// than swapping the list; Clone and MergeFrom rely on there being exactly one list per
    /// message.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwAuctionItemMessage> items_ = new pbc::RepeatedField<global::Com.Message.obretix_wwAuctionItemMessage>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwAuctionItemMessage> Items {
      get { return items_; }
    }

    /// <summary>Field number for the "State" field.</summary>
    public const int StateFieldNumber = 3;
    private int state_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    /// <summary>Field number for the "Consigner" field.</summary>
    public const int ConsignerFieldNumber = 4;
    private int consigner_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Consigner {
      get { return consigner_; }
      set {
        consigner_ = value;
      }
    }

    /// <summary>Field number for the "BossKiller" field.</summary>
    public const int BossKillerFieldNumber = 5;
    /// <summary>
    /// Starts as an empty string rather than null, and the setter's CheckNotNull throws
    /// ArgumentNullException on null, so the Length checks in GetHashCode, WriteTo, CalculateSize
    /// and MergeFrom never meet a null.
    /// </summary>
    private string bossKiller_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BossKiller {
      get { return bossKiller_; }
      set {
        bossKiller_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "CurrentPrice" field.</summary>
    public const int CurrentPriceFieldNumber = 6;
    private int currentPrice_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurrentPrice {
      get { return currentPrice_; }
      set {
        currentPrice_ = value;
      }
    }

    /// <summary>Field number for the "CurrentTime" field.</summary>
    public const int CurrentTimeFieldNumber = 7;
    private int currentTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurrentTime {
      get { return currentTime_; }
      set {
        currentTime_ = value;
      }
    }

    /// <summary>Field number for the "PlayerName" field.</summary>
    public const int PlayerNameFieldNumber = 8;
    private string playerName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PlayerName {
      get { return playerName_; }
      set {
        playerName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "PlayerCarr" field.</summary>
    public const int PlayerCarrFieldNumber = 9;
    private int playerCarr_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerCarr {
      get { return playerCarr_; }
      set {
        playerCarr_ = value;
      }
    }

    /// <summary>Field number for the "MyPrice" field.</summary>
    public const int MyPriceFieldNumber = 10;
    private int myPrice_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MyPrice {
      get { return myPrice_; }
      set {
        myPrice_ = value;
      }
    }

    /// <summary>Field number for the "NextAuctionID" field.</summary>
    public const int NextAuctionIDFieldNumber = 11;
    private int nextAuctionID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NextAuctionID {
      get { return nextAuctionID_; }
      set {
        nextAuctionID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for a null argument or for any other type, and the typed Equals
      // then returns false.
      return Equals(other as obretix_wwS_GET_AUCTION);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_GET_AUCTION other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AuctionID != other.AuctionID) return false;
      // RepeatedField equality compares the counts and then each element in order through its own
      // Equals, so the same items in a different order make the messages unequal.
      if(!items_.Equals(other.items_)) return false;
      if (State != other.State) return false;
      if (Consigner != other.Consigner) return false;
      // String != compares contents, not references, so two separately read names with the same
      // characters count as equal.
      if (BossKiller != other.BossKiller) return false;
      if (CurrentPrice != other.CurrentPrice) return false;
      if (CurrentTime != other.CurrentTime) return false;
      if (PlayerName != other.PlayerName) return false;
      if (PlayerCarr != other.PlayerCarr) return false;
      if (MyPrice != other.MyPrice) return false;
      if (NextAuctionID != other.NextAuctionID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of every non-default field. Skipping zeros keeps equal
      // messages at equal hashes. Equal values can cancel: AuctionID 5 and State 5 give 1 ^ 5 ^ 5
      // = 1, the same hash as an empty message, so only Equals can settle a match.
      int hash = 1;
      if (AuctionID != 0) hash ^= AuctionID.GetHashCode();
      // The list hash is mixed in even when the list is empty, unlike the scalar fields, which are
      // skipped at zero.
      hash ^= items_.GetHashCode();
      if (State != 0) hash ^= State.GetHashCode();
      if (Consigner != 0) hash ^= Consigner.GetHashCode();
      if (BossKiller.Length != 0) hash ^= BossKiller.GetHashCode();
      if (CurrentPrice != 0) hash ^= CurrentPrice.GetHashCode();
      if (CurrentTime != 0) hash ^= CurrentTime.GetHashCode();
      if (PlayerName.Length != 0) hash ^= PlayerName.GetHashCode();
      if (PlayerCarr != 0) hash ^= PlayerCarr.GetHashCode();
      if (MyPrice != 0) hash ^= MyPrice.GetHashCode();
      if (NextAuctionID != 0) hash ^= NextAuctionID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text for debugging; with the default formatter settings, fields still at
      // zero or empty are left out of that text.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A zero value is not written at all. A reader that never sees tag 8 keeps its default of 0,
      // so the value survives the round trip without costing any bytes.
      if (AuctionID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(AuctionID);
      }
      // Writes one tag-18 record per item, in list order, and writes nothing when the list is
      // empty.
      items_.WriteTo(output, _repeated_items_codec);
      if (State != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(State);
      }
      if (Consigner != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Consigner);
      }
      if (BossKiller.Length != 0) {
        // Tag 42 is field 5 with wire type 2 (5 << 3 | 2); the string goes out as a length prefix
        // followed by its UTF-8 bytes.
        output.WriteRawTag(42);
        output.WriteString(BossKiller);
      }
      if (CurrentPrice != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(CurrentPrice);
      }
      if (CurrentTime != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(CurrentTime);
      }
      if (PlayerName.Length != 0) {
        // Tag 66 is field 8 with wire type 2 (8 << 3 | 2 = 66).
        output.WriteRawTag(66);
        output.WriteString(PlayerName);
      }
      if (PlayerCarr != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(PlayerCarr);
      }
      if (MyPrice != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(MyPrice);
      }
      if (NextAuctionID != 0) {
        // Tag 88 is field 11 as a varint (11 << 3 = 88); the last and highest-numbered field is
        // written last.
        output.WriteRawTag(88);
        output.WriteInt32(NextAuctionID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must match the bytes WriteTo produces field for field. Each "1 +" is the tag byte, because
      // every tag in this message is below 128 and so fits in one varint byte. Example: AuctionID
      // 300 encodes as the varint bytes 0xAC 0x02, which gives 1 + 2 = 3 bytes. A negative int32
      // always costs 10 varint bytes.
      int size = 0;
      if (AuctionID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AuctionID);
      }
      size += items_.CalculateSize(_repeated_items_codec);
      if (State != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(State);
      }
      if (Consigner != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Consigner);
      }
      if (BossKiller.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 byte count, so non-ASCII text
        // takes more bytes than Length shows. For example, "ab" needs 1 tag byte, 1 length byte
        // and 2 data bytes, which is 4 in total.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BossKiller);
      }
      if (CurrentPrice != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentPrice);
      }
      if (CurrentTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentTime);
      }
      if (PlayerName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerName);
      }
      if (PlayerCarr != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerCarr);
      }
      if (MyPrice != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MyPrice);
      }
      if (NextAuctionID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NextAuctionID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_GET_AUCTION other) {
      // Merging from null leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite. Merging therefore cannot reset a field to 0 or to an empty
      // string; to clear a field, the property has to be set directly.
      if (other.AuctionID != 0) {
        AuctionID = other.AuctionID;
      }
      // Appends the other message's items after the existing ones instead of replacing the list,
      // so merging the same message twice doubles its items.
      items_.Add(other.items_);
      if (other.State != 0) {
        State = other.State;
      }
      if (other.Consigner != 0) {
        Consigner = other.Consigner;
      }
      if (other.BossKiller.Length != 0) {
        BossKiller = other.BossKiller;
      }
      if (other.CurrentPrice != 0) {
        CurrentPrice = other.CurrentPrice;
      }
      if (other.CurrentTime != 0) {
        CurrentTime = other.CurrentTime;
      }
      if (other.PlayerName.Length != 0) {
        PlayerName = other.PlayerName;
      }
      if (other.PlayerCarr != 0) {
        PlayerCarr = other.PlayerCarr;
      }
      if (other.MyPrice != 0) {
        MyPrice = other.MyPrice;
      }
      if (other.NextAuctionID != 0) {
        NextAuctionID = other.NextAuctionID;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 when the input for this message runs out, which ends the loop. Each
      // non-zero tag is matched exactly, field number and wire type together.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not listed below are skipped and their data is dropped. This includes a known
            // field number that arrives with a different wire type, since that produces a
            // different tag value.
            input.SkipLastField();
            break;
          case 8: {
            // If a scalar tag appears more than once, each read overwrites the previous one, so
            // the last value in the stream wins.
            AuctionID = input.ReadInt32();
            break;
          }
          case 18: {
            // Each tag-18 record adds one more item to items_, so items spread across the stream,
            // or across several merges, build up in order.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
          case 24: {
            State = input.ReadInt32();
            break;
          }
          case 32: {
            Consigner = input.ReadInt32();
            break;
          }
          case 42: {
            // ReadString decodes the length-prefixed UTF-8 bytes that WriteString produced.
            BossKiller = input.ReadString();
            break;
          }
          case 48: {
            CurrentPrice = input.ReadInt32();
            break;
          }
          case 56: {
            CurrentTime = input.ReadInt32();
            break;
          }
          case 66: {
            PlayerName = input.ReadString();
            break;
          }
          case 72: {
            PlayerCarr = input.ReadInt32();
            break;
          }
          case 80: {
            MyPrice = input.ReadInt32();
            break;
          }
          case 88: {
            NextAuctionID = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 拍卖行出价
  /// </summary>
  public sealed class obretix_wwC_AUCTION_BID : pb::IMessage<obretix_wwC_AUCTION_BID> {
    private static readonly pb::MessageParser<obretix_wwC_AUCTION_BID> _parser = new pb::MessageParser<obretix_wwC_AUCTION_BID>(() => new obretix_wwC_AUCTION_BID());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_AUCTION_BID> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 must match this message's position in the AuctionReflection file descriptor.
      get { return global::Com.Message.AuctionReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_AUCTION_BID() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_AUCTION_BID(obretix_wwC_AUCTION_BID other) : this() {
      // Both fields are ints, so this plain copy already gives a clone that shares nothing with
      // the original.
      auctionID_ = other.auctionID_;
      price_ = other.price_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_AUCTION_BID Clone() {
      return new obretix_wwC_AUCTION_BID(this);
    }

    /// <summary>Field number for the "AuctionID" field.</summary>
    public const int AuctionIDFieldNumber = 1;
    private int auctionID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AuctionID {
      get { return auctionID_; }
      set {
        auctionID_ = value;
      }
    }

    /// <summary>Field number for the "Price" field.</summary>
    public const int PriceFieldNumber = 2;
    private int price_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Price {
      get { return price_; }
      set {
        price_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_AUCTION_BID);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_AUCTION_BID other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AuctionID != other.AuctionID) return false;
      if (Price != other.Price) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Same zero-skipping XOR scheme as above. Example: AuctionID 7 and Price 0 give 1 ^ 7 = 6.
      if (AuctionID != 0) hash ^= AuctionID.GetHashCode();
      if (Price != 0) hash ^= Price.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (AuctionID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(AuctionID);
      }
      if (Price != 0) {
        // Tag 16 is field 2 as a varint (2 << 3 | 0).
        output.WriteRawTag(16);
        output.WriteInt32(Price);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Example: AuctionID 5 and Price 100 each need one tag byte and one varint byte, so the size
      // is 2 + 2 = 4. A Price of 0 adds nothing.
      int size = 0;
      if (AuctionID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AuctionID);
      }
      if (Price != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Price);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_AUCTION_BID other) {
      if (other == null) {
        return;
      }
      if (other.AuctionID != 0) {
        AuctionID = other.AuctionID;
      }
      // A zero Price in other leaves the current Price unchanged, so a merge cannot clear a price
      // back to 0.
      if (other.Price != 0) {
        Price = other.Price;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Same read loop as above: it stops when ReadTag returns 0 and skips tags other than 8 and
      // 16.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            AuctionID = input.ReadInt32();
            break;
          }
          case 16: {
            Price = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// S: 得到拍卖行的出价
  /// </summary>
  public sealed class obretix_wwS_AUCTION_BID : pb::IMessage<obretix_wwS_AUCTION_BID> {
    private static readonly pb::MessageParser<obretix_wwS_AUCTION_BID> _parser = new pb::MessageParser<obretix_wwS_AUCTION_BID>(() => new obretix_wwS_AUCTION_BID());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_AUCTION_BID> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 must match this message's position in the AuctionReflection file descriptor.
      get { return global::Com.Message.AuctionReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_AUCTION_BID() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_AUCTION_BID(obretix_wwS_AUCTION_BID other) : this() {
      // All six fields are ints or immutable strings, so this field-by-field copy is independent
      // of the original.
      auctionID_ = other.auctionID_;
      price_ = other.price_;
      biderID_ = other.biderID_;
      biderName_ = other.biderName_;
      biderCarr_ = other.biderCarr_;
      currentTime_ = other.currentTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_AUCTION_BID Clone() {
      return new obretix_wwS_AUCTION_BID(this);
    }

    /// <summary>Field number for the "AuctionID" field.</summary>
    public const int AuctionIDFieldNumber = 1;
    private int auctionID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AuctionID {
      get { return auctionID_; }
      set {
        auctionID_ = value;
      }
    }

    /// <summary>Field number for the "Price" field.</summary>
    public const int PriceFieldNumber = 2;
    private int price_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Price {
      get { return price_; }
      set {
        price_ = value;
      }
    }

    /// <summary>Field number for the "BiderID" field.</summary>
    public const int BiderIDFieldNumber = 3;
    private int biderID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BiderID {
      get { return biderID_; }
      set {
        biderID_ = value;
      }
    }

    /// <summary>Field number for the "BiderName" field.</summary>
    public const int BiderNameFieldNumber = 4;
    /// <summary>
    /// Same non-null rule as the other string fields: it starts empty, and the setter rejects null.
    /// </summary>
    private string biderName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BiderName {
      get { return biderName_; }
      set {
        biderName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "BiderCarr" field.</summary>
    public const int BiderCarrFieldNumber = 5;
    private int biderCarr_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BiderCarr {
      get { return biderCarr_; }
      set {
        biderCarr_ = value;
      }
    }

    /// <summary>Field number for the "CurrentTime" field.</summary>
    public const int CurrentTimeFieldNumber = 6;
    private int currentTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurrentTime {
      get { return currentTime_; }
      set {
        currentTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_AUCTION_BID);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_AUCTION_BID other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AuctionID != other.AuctionID) return false;
      if (Price != other.Price) return false;
      if (BiderID != other.BiderID) return false;
      // Compares names by content, consistent with the content-based string hash used in
      // GetHashCode.
      if (BiderName != other.BiderName) return false;
      if (BiderCarr != other.BiderCarr) return false;
      if (CurrentTime != other.CurrentTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // A name of length zero is skipped, like a zero int, so an empty name and an unset name hash
      // the same.
      int hash = 1;
      if (AuctionID != 0) hash ^= AuctionID.GetHashCode();
      if (Price != 0) hash ^= Price.GetHashCode();
      if (BiderID != 0) hash ^= BiderID.GetHashCode();
      if (BiderName.Length != 0) hash ^= BiderName.GetHashCode();
      if (BiderCarr != 0) hash ^= BiderCarr.GetHashCode();
      if (CurrentTime != 0) hash ^= CurrentTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes tags 8, 16, 24, 34, 40 and 48 in field order, omitting any field that is zero or
      // empty.
      if (AuctionID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(AuctionID);
      }
      if (Price != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Price);
      }
      if (BiderID != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(BiderID);
      }
      if (BiderName.Length != 0) {
        // Tag 34 is field 4 with wire type 2 (4 << 3 | 2), holding the bidder name as a
        // length-prefixed UTF-8 string.
        output.WriteRawTag(34);
        output.WriteString(BiderName);
      }
      if (BiderCarr != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(BiderCarr);
      }
      if (CurrentTime != 0) {
        // 48 is field 6 as a varint. In obretix_wwS_GET_AUCTION the same tag means CurrentPrice, so a
        // tag only has meaning within its own message type.
        output.WriteRawTag(48);
        output.WriteInt32(CurrentTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Every tag in this message is below 128 and costs one byte, so each present field adds 1
      // plus the size of its value. BiderName "abc" adds 1 + 1 + 3 = 5 bytes.
      int size = 0;
      if (AuctionID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AuctionID);
      }
      if (Price != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Price);
      }
      if (BiderID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BiderID);
      }
      if (BiderName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BiderName);
      }
      if (BiderCarr != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BiderCarr);
      }
      if (CurrentTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_AUCTION_BID other) {
      // Null is ignored. Non-zero ints and non-empty names from other overwrite the current
      // values, and zero or empty ones leave them as they are.
      if (other == null) {
        return;
      }
      if (other.AuctionID != 0) {
        AuctionID = other.AuctionID;
      }
      if (other.Price != 0) {
        Price = other.Price;
      }
      if (other.BiderID != 0) {
        BiderID = other.BiderID;
      }
      if (other.BiderName.Length != 0) {
        BiderName = other.BiderName;
      }
      if (other.BiderCarr != 0) {
        BiderCarr = other.BiderCarr;
      }
      if (other.CurrentTime != 0) {
        CurrentTime = other.CurrentTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0. Unknown tags are skipped, and a repeated tag overwrites the
      // earlier value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            AuctionID = input.ReadInt32();
            break;
          }
          case 16: {
            Price = input.ReadInt32();
            break;
          }
          case 24: {
            BiderID = input.ReadInt32();
            break;
          }
          // Tag 34 carries BiderName; the setter's null check cannot fail here because ReadString
          // returns a string.
          case 34: {
            BiderName = input.ReadString();
            break;
          }
          case 40: {
            BiderCarr = input.ReadInt32();
            break;
          }
          case 48: {
            CurrentTime = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
