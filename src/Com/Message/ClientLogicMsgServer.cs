/*
 * Defines six protobuf message classes that share one pattern: MergeFrom(CodedInputStream) fills
 * an instance from wire bytes, WriteTo emits them, and CalculateSize must report exactly the byte
 * count WriteTo produces. The fields hold an item buff list, two pairs of strings and groups of
 * ints. Scalar and string fields follow proto3 rules: a zero or empty value is not written, does
 * not overwrite during MergeFrom, and is left out of the hash. Each class's static Parser creates
 * a fresh instance and fills it through MergeFrom, and each Descriptor is looked up by a fixed
 * position in BattleReflection's message list.
 */
using System;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;

namespace Com.Message
{
    /// <summary>
    /// Has no fields. Every non-null instance equals every other, hashes to 1, measures 0 bytes and
    /// serializes to nothing, so a sent instance conveys only its message type.
    /// </summary>
    public sealed class obretix_wwC_GET_ITEM_BUFF : global::Google.Protobuf.IMessage<obretix_wwC_GET_ITEM_BUFF>
    {
        /// <summary>
        /// One parser is shared by all callers. Its factory hands over a new empty instance for
        /// each parse, and MergeFrom(CodedInputStream) then fills that instance.
        /// </summary>
        private static readonly MessageParser<obretix_wwC_GET_ITEM_BUFF> _parser = new MessageParser<obretix_wwC_GET_ITEM_BUFF>(() => new obretix_wwC_GET_ITEM_BUFF());

        [DebuggerNonUserCode]
        public static MessageParser<obretix_wwC_GET_ITEM_BUFF> Parser { get { return _parser; } }

        [DebuggerNonUserCode]
        public static MessageDescriptor Descriptor
        {
            // Takes the descriptor at position 20 of BattleReflection's message list. That index
            // has to stay aligned with this message's place in the list, or reflection and JSON
            // output would describe another type.
            get { return BattleReflection.Descriptor.MessageTypes[20]; }
        }

        [DebuggerNonUserCode]
        MessageDescriptor IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public obretix_wwC_GET_ITEM_BUFF()
        {
        }

        /// <summary>
        /// There are no fields to copy, but Clone still returns a distinct object.
        /// </summary>
        [DebuggerNonUserCode]
        public obretix_wwC_GET_ITEM_BUFF(obretix_wwC_GET_ITEM_BUFF other) : this()
        {
        }

        [DebuggerNonUserCode]
        public obretix_wwC_GET_ITEM_BUFF Clone()
        {
            return new obretix_wwC_GET_ITEM_BUFF(this);
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as obretix_wwC_GET_ITEM_BUFF);
        }

        [DebuggerNonUserCode]
        public bool Equals(obretix_wwC_GET_ITEM_BUFF other)
        {
            // The null case is handled first so the remaining checks can assume a real object.
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // With nothing to compare, any two non-null instances count as equal.
            return true;
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            // A constant hash keeps GetHashCode consistent with Equals treating all instances as
            // equal.
            int hash = 1;
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(CodedOutputStream output)
        {
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            // Zero matches WriteTo writing no bytes. An enclosing message relies on this number
            // when it writes the length prefix.
            int size = 0;
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(obretix_wwC_GET_ITEM_BUFF other)
        {
            if (other == null)
            {
                return;
            }
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            uint tag;
            // ReadTag returns 0 at the end of input, which ends the loop. Every tag read here is
            // skipped together with its payload, so fields sent by a peer are dropped and lost on
            // re-serialization.
            while ((tag = input.ReadTag()) != 0)
            {
                input.SkipLastField();
            }
        }
    }

    /// <summary>
    /// Holds one repeated field of obretix_wwItemBuffMsg entries under field number 1. The list is
    /// readonly and never null, so callers change its contents through the property rather than
    /// replacing it.
    /// </summary>
    public sealed class obretix_wwS_SYN_ITEM_BUFF : global::Google.Protobuf.IMessage<obretix_wwS_SYN_ITEM_BUFF>
    {
        private static readonly MessageParser<obretix_wwS_SYN_ITEM_BUFF> _parser = new MessageParser<obretix_wwS_SYN_ITEM_BUFF>(() => new obretix_wwS_SYN_ITEM_BUFF());

        [DebuggerNonUserCode]
        public static MessageParser<obretix_wwS_SYN_ITEM_BUFF> Parser { get { return _parser; } }

        [DebuggerNonUserCode]
        public static MessageDescriptor Descriptor
        {
            get { return BattleReflection.Descriptor.MessageTypes[21]; }
        }

        [DebuggerNonUserCode]
        MessageDescriptor IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public obretix_wwS_SYN_ITEM_BUFF()
        {
        }

        [DebuggerNonUserCode]
        public obretix_wwS_SYN_ITEM_BUFF(obretix_wwS_SYN_ITEM_BUFF other) : this()
        {
            // Gives the copy its own list through RepeatedField.Clone, so adding or removing
            // entries on the copy leaves the source's list unchanged.
            itemBuffMsg_ = other.itemBuffMsg_.Clone();
        }

        [DebuggerNonUserCode]
        public obretix_wwS_SYN_ITEM_BUFF Clone()
        {
            return new obretix_wwS_SYN_ITEM_BUFF(this);
        }

        public const int obretix_wwItemBuffMsgFieldNumber = 1;
        /// <summary>
        /// Tag 10 is field 1 shifted left three bits plus wire type 2, which is length-delimited.
        /// Each element goes out as its own record of tag, length and then the element's bytes.
        /// </summary>
        private static readonly FieldCodec<obretix_wwItemBuffMsg> _repeated_itemBuffMsg_codec = FieldCodec.ForMessage(10, global::Com.Message.obretix_wwItemBuffMsg.Parser);
        private readonly RepeatedField<obretix_wwItemBuffMsg> itemBuffMsg_ = new RepeatedField<obretix_wwItemBuffMsg>();

        [DebuggerNonUserCode]
        public RepeatedField<obretix_wwItemBuffMsg> obretix_wwItemBuffMsg
        {
            get { return itemBuffMsg_; }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as obretix_wwS_SYN_ITEM_BUFF);
        }

        [DebuggerNonUserCode]
        public bool Equals(obretix_wwS_SYN_ITEM_BUFF other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // RepeatedField.Equals compares count and elements in order, so the same entries in a
            // different order make two messages unequal.
            if (!itemBuffMsg_.Equals(other.itemBuffMsg_)) return false;
            return true;
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            // Unlike the scalar fields below, the list hash is mixed in even when the list is
            // empty.
            hash ^= itemBuffMsg_.GetHashCode();
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(CodedOutputStream output)
        {
            // Writes one tag-length-body record per element in list order. An empty list writes
            // nothing.
            itemBuffMsg_.WriteTo(output, _repeated_itemBuffMsg_codec);
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            // Sums the same records WriteTo writes. For example, one element with a 4-byte body
            // costs 1 tag byte + 1 length byte + 4 = 6 bytes.
            size += itemBuffMsg_.CalculateSize(_repeated_itemBuffMsg_codec);
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(obretix_wwS_SYN_ITEM_BUFF other)
        {
            if (other == null)
            {
                return;
            }
            // Appends the other message's entries after the existing ones instead of replacing
            // them, so merging concatenates the two lists.
            itemBuffMsg_.Add(other.itemBuffMsg_);
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    // Each occurrence of tag 10 adds entries, so elements spread across the stream
                    // are gathered in arrival order.
                    case 10:
                        itemBuffMsg_.AddEntriesFrom(input, _repeated_itemBuffMsg_codec);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Carries two strings, FigherID as field 1 and AtkName as field 2. Both start empty and can
    /// never hold null, because the setters reject it.
    /// </summary>
    public sealed class obretix_wwS_PLAYER_DEAD : global::Google.Protobuf.IMessage<obretix_wwS_PLAYER_DEAD>
    {
        private static readonly MessageParser<obretix_wwS_PLAYER_DEAD> _parser = new MessageParser<obretix_wwS_PLAYER_DEAD>(() => new obretix_wwS_PLAYER_DEAD());

        [DebuggerNonUserCode]
        public static MessageParser<obretix_wwS_PLAYER_DEAD> Parser { get { return _parser; } }

        [DebuggerNonUserCode]
        public static MessageDescriptor Descriptor
        {
            get { return BattleReflection.Descriptor.MessageTypes[22]; }
        }

        [DebuggerNonUserCode]
        MessageDescriptor IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public obretix_wwS_PLAYER_DEAD()
        {
        }

        [DebuggerNonUserCode]
        public obretix_wwS_PLAYER_DEAD(obretix_wwS_PLAYER_DEAD other) : this()
        {
            // Direct field copy is enough because strings are immutable. The source fields cannot
            // be null, since they are only set by initializers, setters or this constructor.
            figherID_ = other.figherID_;
            atkName_ = other.atkName_;
        }

        [DebuggerNonUserCode]
        public obretix_wwS_PLAYER_DEAD Clone()
        {
            return new obretix_wwS_PLAYER_DEAD(this);
        }

        public const int FigherIDFieldNumber = 1;
        private string figherID_ = "";

        [DebuggerNonUserCode]
        public string FigherID
        {
            get { return figherID_; }
            // CheckNotNull throws ArgumentNullException for null, so assigning an empty string is
            // the only way to clear the field.
            set { figherID_ = ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        public const int AtkNameFieldNumber = 2;
        private string atkName_ = "";

        [DebuggerNonUserCode]
        public string AtkName
        {
            get { return atkName_; }
            set { atkName_ = ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as obretix_wwS_PLAYER_DEAD);
        }

        [DebuggerNonUserCode]
        public bool Equals(obretix_wwS_PLAYER_DEAD other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // String inequality here compares content, so two instances holding the same text are
            // equal.
            if (FigherID != other.FigherID) return false;
            if (AtkName != other.AtkName) return false;
            return true;
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            // Empty strings are left out of the hash, just as WriteTo leaves them out of the
            // bytes. Each non-empty hash is XORed onto 1.
            if (FigherID.Length != 0) hash ^= FigherID.GetHashCode();
            if (AtkName.Length != 0) hash ^= AtkName.GetHashCode();
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(CodedOutputStream output)
        {
            // Tag 10 is field 1 with wire type 2. An empty FigherID is not written, so the
            // receiver reads the empty default and cannot tell empty from unset.
            if (FigherID.Length != 0)
            {
                output.WriteRawTag(10);
                output.WriteString(FigherID);
            }
            if (AtkName.Length != 0)
            {
                // Tag 18 is field 2 shifted left three bits plus wire type 2.
                output.WriteRawTag(18);
                output.WriteString(AtkName);
            }
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            if (FigherID.Length != 0)
            {
                // ComputeStringSize counts the length varint plus the UTF-8 bytes. "abc" gives 1 +
                // 3 = 4, and the tag byte brings the total to 5.
                size += 1 + CodedOutputStream.ComputeStringSize(FigherID);
            }
            if (AtkName.Length != 0)
            {
                size += 1 + CodedOutputStream.ComputeStringSize(AtkName);
            }
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(obretix_wwS_PLAYER_DEAD other)
        {
            if (other == null)
            {
                return;
            }
            // Only non-empty values overwrite, so merging can never clear a field that already
            // holds text.
            if (other.FigherID.Length != 0)
            {
                FigherID = other.FigherID;
            }
            if (other.AtkName.Length != 0)
            {
                AtkName = other.AtkName;
            }
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    // If a field appears twice in the stream, the later ReadString overwrites the
                    // earlier value, so the last one wins.
                    case 10:
                        FigherID = input.ReadString();
                        break;
                    case 18:
                        AtkName = input.ReadString();
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Server notice that a partner died. It has the same field layout as obretix_wwS_PLAYER_DEAD, so
    /// identical field values give identical bytes; only the message type used to parse them tells
    /// the two apart.
    /// </summary>
    public sealed class obretix_wwS_PARTNER_DEAD : global::Google.Protobuf.IMessage<obretix_wwS_PARTNER_DEAD>
    {
        /// <summary>
        /// Built the same way as obretix_wwS_PLAYER_DEAD's parser; only the instance type created
        /// differs.
        /// </summary>
        private static readonly MessageParser<obretix_wwS_PARTNER_DEAD> _parser = new MessageParser<obretix_wwS_PARTNER_DEAD>(() => new obretix_wwS_PARTNER_DEAD());

        [DebuggerNonUserCode]
        public static MessageParser<obretix_wwS_PARTNER_DEAD> Parser { get { return _parser; } }

        [DebuggerNonUserCode]
        public static MessageDescriptor Descriptor
        {
            // Position 23 in the same list, immediately after obretix_wwS_PLAYER_DEAD's position
            // 22.
            get { return BattleReflection.Descriptor.MessageTypes[23]; }
        }

        [DebuggerNonUserCode]
        MessageDescriptor IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public obretix_wwS_PARTNER_DEAD()
        {
        }

        [DebuggerNonUserCode]
        public obretix_wwS_PARTNER_DEAD(obretix_wwS_PARTNER_DEAD other) : this()
        {
            figherID_ = other.figherID_;
            atkName_ = other.atkName_;
        }

        [DebuggerNonUserCode]
        public obretix_wwS_PARTNER_DEAD Clone()
        {
            return new obretix_wwS_PARTNER_DEAD(this);
        }

        public const int FigherIDFieldNumber = 1;
        private string figherID_ = "";

        [DebuggerNonUserCode]
        public string FigherID
        {
            get { return figherID_; }
            // Same null rule as the player version: null throws, and empty is the cleared state.
            set { figherID_ = ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        public const int AtkNameFieldNumber = 2;
        private string atkName_ = "";

        [DebuggerNonUserCode]
        public string AtkName
        {
            get { return atkName_; }
            set { atkName_ = ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as obretix_wwS_PARTNER_DEAD);
        }

        [DebuggerNonUserCode]
        public bool Equals(obretix_wwS_PARTNER_DEAD other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (FigherID != other.FigherID) return false;
            if (AtkName != other.AtkName) return false;
            return true;
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            // Empty strings are skipped so the hash stays consistent with Equals and WriteTo.
            if (FigherID.Length != 0) hash ^= FigherID.GetHashCode();
            if (AtkName.Length != 0) hash ^= AtkName.GetHashCode();
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(CodedOutputStream output)
        {
            // Same byte layout as obretix_wwS_PLAYER_DEAD: tag 10 for FigherID, then tag 18 for
            // AtkName, each omitted when empty.
            if (FigherID.Length != 0)
            {
                output.WriteRawTag(10);
                output.WriteString(FigherID);
            }
            if (AtkName.Length != 0)
            {
                output.WriteRawTag(18);
                output.WriteString(AtkName);
            }
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            if (FigherID.Length != 0)
            {
                // One tag byte plus the length varint plus the UTF-8 bytes, mirroring exactly what
                // WriteTo emits.
                size += 1 + CodedOutputStream.ComputeStringSize(FigherID);
            }
            if (AtkName.Length != 0)
            {
                size += 1 + CodedOutputStream.ComputeStringSize(AtkName);
            }
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(obretix_wwS_PARTNER_DEAD other)
        {
            if (other == null)
            {
                return;
            }
            // Empty fields in other are ignored, so existing text survives the merge.
            if (other.FigherID.Length != 0)
            {
                FigherID = other.FigherID;
            }
            if (other.AtkName.Length != 0)
            {
                AtkName = other.AtkName;
            }
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Unknown tags are skipped with their payload instead of failing the
                        // parse.
                        input.SkipLastField();
                        break;
                    case 10:
                        FigherID = input.ReadString();
                        break;
                    case 18:
                        AtkName = input.ReadString();
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Holds a single int field, RevivalType, as field 1 with a default of 0.
    /// </summary>
    public sealed class obretix_wwC_PLAYER_REVIVAL : global::Google.Protobuf.IMessage<obretix_wwC_PLAYER_REVIVAL>
    {
        private static readonly MessageParser<obretix_wwC_PLAYER_REVIVAL> _parser = new MessageParser<obretix_wwC_PLAYER_REVIVAL>(() => new obretix_wwC_PLAYER_REVIVAL());

        [DebuggerNonUserCode]
        public static MessageParser<obretix_wwC_PLAYER_REVIVAL> Parser { get { return _parser; } }

        [DebuggerNonUserCode]
        public static MessageDescriptor Descriptor
        {
            get { return BattleReflection.Descriptor.MessageTypes[24]; }
        }

        [DebuggerNonUserCode]
        MessageDescriptor IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public obretix_wwC_PLAYER_REVIVAL()
        {
        }

        [DebuggerNonUserCode]
        public obretix_wwC_PLAYER_REVIVAL(obretix_wwC_PLAYER_REVIVAL other) : this()
        {
            // A plain value copy; there is no reference state to share.
            revivalType_ = other.revivalType_;
        }

        [DebuggerNonUserCode]
        public obretix_wwC_PLAYER_REVIVAL Clone()
        {
            return new obretix_wwC_PLAYER_REVIVAL(this);
        }

        public const int RevivalTypeFieldNumber = 1;
        private int revivalType_;

        [DebuggerNonUserCode]
        public int RevivalType
        {
            get { return revivalType_; }
            // There is no range check, so any int including negatives is accepted.
            set { revivalType_ = value; }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as obretix_wwC_PLAYER_REVIVAL);
        }

        [DebuggerNonUserCode]
        public bool Equals(obretix_wwC_PLAYER_REVIVAL other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (RevivalType != other.RevivalType) return false;
            return true;
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            // Zero is left out of the hash, in step with WriteTo skipping it.
            if (RevivalType != 0) hash ^= RevivalType.GetHashCode();
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(CodedOutputStream output)
        {
            if (RevivalType != 0)
            {
                // Tag 8 is field 1 with wire type 0, a varint.
                output.WriteRawTag(8);
                output.WriteInt32(RevivalType);
            }
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            if (RevivalType != 0)
            {
                // ComputeInt32Size gives 1 byte for 0 to 127 and 2 bytes for 128 to 16383. Any
                // negative value takes 10 bytes because it is sign-extended to 64 bits.
                // RevivalType 3 costs 1 + 1 = 2 bytes, while -1 costs 1 + 10 = 11.
                size += 1 + CodedOutputStream.ComputeInt32Size(RevivalType);
            }
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(obretix_wwC_PLAYER_REVIVAL other)
        {
            if (other == null)
            {
                return;
            }
            // A zero in other never overrides, so merging cannot reset RevivalType back to 0.
            if (other.RevivalType != 0)
            {
                RevivalType = other.RevivalType;
            }
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 8:
                        // ReadInt32 reads the varint and keeps the low 32 bits, so a sign-extended
                        // negative comes back as the same negative int.
                        RevivalType = input.ReadInt32();
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Holds three int fields, PosX, PosY and RevivalTimes, as fields 1 to 3. Each is sent as a
    /// varint and omitted when zero.
    /// </summary>
    public sealed class obretix_wwS_PLAYER_REVIVAL : global::Google.Protobuf.IMessage<obretix_wwS_PLAYER_REVIVAL>
    {
        private static readonly MessageParser<obretix_wwS_PLAYER_REVIVAL> _parser = new MessageParser<obretix_wwS_PLAYER_REVIVAL>(() => new obretix_wwS_PLAYER_REVIVAL());

        [DebuggerNonUserCode]
        public static MessageParser<obretix_wwS_PLAYER_REVIVAL> Parser { get { return _parser; } }

        [DebuggerNonUserCode]
        public static MessageDescriptor Descriptor
        {
            get { return BattleReflection.Descriptor.MessageTypes[25]; }
        }

        [DebuggerNonUserCode]
        MessageDescriptor IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public obretix_wwS_PLAYER_REVIVAL()
        {
        }

        [DebuggerNonUserCode]
        public obretix_wwS_PLAYER_REVIVAL(obretix_wwS_PLAYER_REVIVAL other) : this()
        {
            // All three values are copied directly, since ints carry no shared state.
            posX_ = other.posX_;
            posY_ = other.posY_;
            revivalTimes_ = other.revivalTimes_;
        }

        [DebuggerNonUserCode]
        public obretix_wwS_PLAYER_REVIVAL Clone()
        {
            return new obretix_wwS_PLAYER_REVIVAL(this);
        }

        public const int PosXFieldNumber = 1;
        private int posX_;

        [DebuggerNonUserCode]
        public int PosX
        {
            get { return posX_; }
            set { posX_ = value; }
        }

        public const int PosYFieldNumber = 2;
        private int posY_;

        [DebuggerNonUserCode]
        public int PosY
        {
            get { return posY_; }
            set { posY_ = value; }
        }

        public const int RevivalTimesFieldNumber = 3;
        private int revivalTimes_;

        [DebuggerNonUserCode]
        public int RevivalTimes
        {
            get { return revivalTimes_; }
            set { revivalTimes_ = value; }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as obretix_wwS_PLAYER_REVIVAL);
        }

        [DebuggerNonUserCode]
        public bool Equals(obretix_wwS_PLAYER_REVIVAL other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // Fields are compared one by one, and the first difference returns false.
            if (PosX != other.PosX) return false;
            if (PosY != other.PosY) return false;
            if (RevivalTimes != other.RevivalTimes) return false;
            return true;
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            // XOR combining means PosX 2 with PosY 3 hashes the same as PosX 3 with PosY 2. That
            // is allowed, because only equal messages are required to hash alike.
            if (PosX != 0) hash ^= PosX.GetHashCode();
            if (PosY != 0) hash ^= PosY.GetHashCode();
            if (RevivalTimes != 0) hash ^= RevivalTimes.GetHashCode();
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(CodedOutputStream output)
        {
            // Fields are written in ascending field number: tags 8, 16 and 24 are fields 1, 2 and
            // 3, each with wire type 0.
            if (PosX != 0)
            {
                output.WriteRawTag(8);
                output.WriteInt32(PosX);
            }
            if (PosY != 0)
            {
                output.WriteRawTag(16);
                output.WriteInt32(PosY);
            }
            if (RevivalTimes != 0)
            {
                output.WriteRawTag(24);
                output.WriteInt32(RevivalTimes);
            }
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            // Example: PosX 300, PosY 0 and RevivalTimes 1 give (1 + 2) + 0 + (1 + 1) = 5 bytes,
            // with PosY contributing nothing.
            if (PosX != 0)
            {
                size += 1 + CodedOutputStream.ComputeInt32Size(PosX);
            }
            if (PosY != 0)
            {
                size += 1 + CodedOutputStream.ComputeInt32Size(PosY);
            }
            if (RevivalTimes != 0)
            {
                size += 1 + CodedOutputStream.ComputeInt32Size(RevivalTimes);
            }
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(obretix_wwS_PLAYER_REVIVAL other)
        {
            if (other == null)
            {
                return;
            }
            // Each field is merged on its own, so a 0 in other leaves this message's value in
            // place while nonzero fields replace it.
            if (other.PosX != 0)
            {
                PosX = other.PosX;
            }
            if (other.PosY != 0)
            {
                PosY = other.PosY;
            }
            if (other.RevivalTimes != 0)
            {
                RevivalTimes = other.RevivalTimes;
            }
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    // Cases match tags rather than positions, so fields are accepted in any order.
                    // A repeated tag overwrites the earlier value.
                    case 8:
                        PosX = input.ReadInt32();
                        break;
                    case 16:
                        PosY = input.ReadInt32();
                        break;
                    case 24:
                        RevivalTimes = input.ReadInt32();
                        break;
                }
            }
        }
    }
}
