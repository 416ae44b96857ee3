/*
 * Holds one profile view and converts it to and from the protobuf wire format. It carries an
 * optional base player message, a list of backpack entries, a facade sub-message, two names and
 * four integers. WriteTo and CalculateSize walk the fields in the same order and skip the same
 * absent values, so the size CalculateSize reports matches the bytes WriteTo emits, and a change
 * to one must be mirrored in the other. MergeFrom(CodedInputStream) is the reverse path, driven by
 * the static Parser, and maps each tag back to its field. The copy constructor, Equals,
 * GetHashCode and both MergeFrom overloads each list every field by hand, so a new field has to be
 * added to all of them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;

namespace Com.Message
{
    /// <summary>
    /// Profile view message. Zero ints and empty strings count as absent: they are not written, not
    /// hashed and not copied by MergeFrom, so a receiver cannot tell "set to 0" from "never set".
    /// Tags differ from obretix_wwS_SHOW_PLAYER_WX_INFO (48 is ShowType here but BattleValue there),
    /// so bytes of one type must not be parsed as the other.
    /// </summary>
    public sealed class obretix_wwS_SHOW_PLAYER_INFO : IMessage<obretix_wwS_SHOW_PLAYER_INFO>, IMessage, IEquatable<obretix_wwS_SHOW_PLAYER_INFO>, IDeepCloneable<obretix_wwS_SHOW_PLAYER_INFO>
    {
        /// <summary>
        /// The wire carries these numbers, not the names. Each raw tag used below is the number
        /// shifted left by three with the wire type in the low bits. Numbers 3 and 4 are unused in
        /// this type.
        /// </summary>
        public const int PlayerMsgFieldNumber = 1;

        /// <summary>
        /// Null means the field is absent. WriteTo, CalculateSize, GetHashCode and MergeFrom test
        /// this backing field for null rather than going through the property.
        /// </summary>
        private obretix_wwBasePlayerMsg playerMsg_;

        public const int BackPackListFieldNumber = 2;

        public const int MateNameFieldNumber = 5;

        public const int ShowTypeFieldNumber = 6;

        /// <summary>
        /// Any int is accepted, but a negative value costs ten bytes on the wire because int32 is
        /// written as a sign-extended varint.
        /// </summary>
        private int showType_;

        public const int BattleValueFieldNumber = 7;

        private int battleValue_;

        public const int obretix_wwPlayerFacadeMsgFieldNumber = 8;

        /// <summary>
        /// Follows the same null-as-absent rule as playerMsg_, under tag 66, which is field 8 with
        /// wire type 2.
        /// </summary>
        private obretix_wwPlayerFacadeMsg playerFacadeMsg_;

        public const int GuildNameFieldNumber = 9;

        public const int TeamNumFieldNumber = 10;

        private int teamNum_;

        public const int AllTeamNumFieldNumber = 11;

        private int allTeamNum_;

        /// <summary>
        /// Created once per instance and never null, so callers fill it through BackPackList. The
        /// copy constructor is the only place the field itself is replaced, which readonly allows
        /// because it is a constructor.
        /// </summary>
        private readonly RepeatedField<obretix_wwPlayerBackpackMsg> backPackList_ = new RepeatedField<obretix_wwPlayerBackpackMsg>();

        /// <summary>
        /// Both string fields start as empty strings so the Length tests below never meet null, and
        /// the setters keep it that way by rejecting null.
        /// </summary>
        private string mateName_ = string.Empty;

        private string guildName_ = string.Empty;

        /// <summary>
        /// Shared by all parses. Each parse starts from a fresh instance made by the lambda and
        /// fills it through MergeFrom(CodedInputStream).
        /// </summary>
        private static readonly MessageParser<obretix_wwS_SHOW_PLAYER_INFO> _parser = new MessageParser<obretix_wwS_SHOW_PLAYER_INFO>(() => new obretix_wwS_SHOW_PLAYER_INFO());

        /// <summary>
        /// Tag 18 is field 2 with wire type 2 (2 &lt;&lt; 3 | 2). Each list element is written as
        /// its own tag and length-prefixed message, and elements are read back with
        /// obretix_wwPlayerBackpackMsg.Parser.
        /// </summary>
        private static readonly FieldCodec<obretix_wwPlayerBackpackMsg> _repeated_backPackList_codec = FieldCodec.ForMessage<obretix_wwPlayerBackpackMsg>(18u, obretix_wwPlayerBackpackMsg.Parser);

        [DebuggerNonUserCode]
        public obretix_wwS_SHOW_PLAYER_INFO()
        {
        }

        /// <summary>
        /// Sub-messages are cloned rather than shared, and the list is cloned, so editing the
        /// copy's list leaves the source's list alone. Ints and immutable strings are assigned
        /// directly.
        /// </summary>
        [DebuggerNonUserCode]
        public obretix_wwS_SHOW_PLAYER_INFO(obretix_wwS_SHOW_PLAYER_INFO other) : this()
        {
            this.PlayerMsg = (other.playerMsg_ != null) ? other.PlayerMsg.Clone() : null;
            this.backPackList_ = other.backPackList_.Clone();
            this.mateName_ = other.mateName_;
            this.showType_ = other.showType_;
            this.battleValue_ = other.battleValue_;
            this.obretix_wwPlayerFacadeMsg = (other.playerFacadeMsg_ != null) ? other.obretix_wwPlayerFacadeMsg.Clone() : null;
            this.guildName_ = other.guildName_;
            this.teamNum_ = other.teamNum_;
            this.allTeamNum_ = other.allTeamNum_;
        }

        [DebuggerNonUserCode]
        public static MessageParser<obretix_wwS_SHOW_PLAYER_INFO> Parser
        {
            get
            {
                return _parser;
            }
        }

        [DebuggerNonUserCode]
        public static MessageDescriptor Descriptor
        {
            get
            {
                // This is index 32 in the Player reflection descriptor's message list and must be
                // this type's position there. ToString's JSON output and reflection both read
                // fields through this descriptor.
                return PlayerReflection.Descriptor.MessageTypes[32];
            }
        }

        [DebuggerNonUserCode]
        MessageDescriptor IMessage.Descriptor
        {
            get
            {
                return Descriptor;
            }
        }

        [DebuggerNonUserCode]
        public obretix_wwS_SHOW_PLAYER_INFO Clone()
        {
            return new obretix_wwS_SHOW_PLAYER_INFO(this);
        }

        [DebuggerNonUserCode]
        public obretix_wwBasePlayerMsg PlayerMsg
        {
            get
            {
                return this.playerMsg_;
            }
            set
            {
                this.playerMsg_ = value;
            }
        }

        /// <summary>
        /// The property is get-only, so the list itself cannot be swapped, but callers add, remove
        /// and clear entries on it directly.
        /// </summary>
        [DebuggerNonUserCode]
        public RepeatedField<obretix_wwPlayerBackpackMsg> BackPackList
        {
            get
            {
                return this.backPackList_;
            }
        }

        /// <summary>
        /// Assigning null throws ArgumentNullException from CheckNotNull; assign string.Empty to
        /// clear the field.
        /// </summary>
        [DebuggerNonUserCode]
        public string MateName
        {
            get
            {
                return this.mateName_;
            }
            set
            {
                this.mateName_ = ProtoPreconditions.CheckNotNull<string>(value, "value");
            }
        }

        [DebuggerNonUserCode]
        public int ShowType
        {
            get
            {
                return this.showType_;
            }
            set
            {
                this.showType_ = value;
            }
        }

        [DebuggerNonUserCode]
        public int BattleValue
        {
            get
            {
                return this.battleValue_;
            }
            set
            {
                this.battleValue_ = value;
            }
        }

        /// <summary>
        /// The property is named after its type. It accepts null, which marks the facade field as
        /// absent.
        /// </summary>
        [DebuggerNonUserCode]
        public obretix_wwPlayerFacadeMsg obretix_wwPlayerFacadeMsg
        {
            get
            {
                return this.playerFacadeMsg_;
            }
            set
            {
                this.playerFacadeMsg_ = value;
            }
        }

        [DebuggerNonUserCode]
        public string GuildName
        {
            get
            {
                return this.guildName_;
            }
            set
            {
                this.guildName_ = ProtoPreconditions.CheckNotNull<string>(value, "value");
            }
        }

        [DebuggerNonUserCode]
        public int TeamNum
        {
            get
            {
                return this.teamNum_;
            }
            set
            {
                this.teamNum_ = value;
            }
        }

        [DebuggerNonUserCode]
        public int AllTeamNum
        {
            get
            {
                return this.allTeamNum_;
            }
            set
            {
                this.allTeamNum_ = value;
            }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return this.Equals(other as obretix_wwS_SHOW_PLAYER_INFO);
        }

        /// <summary>
        /// Compares field by field. object.Equals treats two null sub-messages as equal and a null
        /// against a non-null as unequal, and the list comparison goes element by element in order.
        /// </summary>
        [DebuggerNonUserCode]
        public bool Equals(obretix_wwS_SHOW_PLAYER_INFO other)
        {
            if (object.ReferenceEquals(other, null))
            {
                return false;
            }
            if (object.ReferenceEquals(other, this))
            {
                return true;
            }
            if (!object.Equals(this.PlayerMsg, other.PlayerMsg))
            {
                return false;
            }
            if (!this.backPackList_.Equals(other.backPackList_))
            {
                return false;
            }
            if (this.MateName != other.MateName)
            {
                return false;
            }
            if (this.ShowType != other.ShowType)
            {
                return false;
            }
            if (this.BattleValue != other.BattleValue)
            {
                return false;
            }
            if (!object.Equals(this.obretix_wwPlayerFacadeMsg, other.obretix_wwPlayerFacadeMsg))
            {
                return false;
            }
            if (this.GuildName != other.GuildName)
            {
                return false;
            }
            if (this.TeamNum != other.TeamNum)
            {
                return false;
            }
            if (this.AllTeamNum != other.AllTeamNum)
            {
                return false;
            }
            return true;
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            // Starts at 1 and XORs in each present field's hash, so field order does not matter.
            // Equal values cancel: TeamNum 5 with AllTeamNum 5 hashes like both being 0, while
            // Equals still tells the two apart.
            int hash = 1;
            if (this.playerMsg_ != null)
            {
                hash ^= this.PlayerMsg.GetHashCode();
            }
            hash ^= this.backPackList_.GetHashCode();
            if (this.MateName.Length != 0)
            {
                hash ^= this.MateName.GetHashCode();
            }
            if (this.ShowType != 0)
            {
                hash ^= this.ShowType.GetHashCode();
            }
            if (this.BattleValue != 0)
            {
                hash ^= this.BattleValue.GetHashCode();
            }
            if (this.playerFacadeMsg_ != null)
            {
                hash ^= this.obretix_wwPlayerFacadeMsg.GetHashCode();
            }
            if (this.GuildName.Length != 0)
            {
                hash ^= this.GuildName.GetHashCode();
            }
            if (this.TeamNum != 0)
            {
                hash ^= this.TeamNum.GetHashCode();
            }
            if (this.AllTeamNum != 0)
            {
                hash ^= this.AllTeamNum.GetHashCode();
            }
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString()
        {
            // Renders the message as JSON through the descriptor, for logs and debugging.
            return JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Emits fields in ascending field-number order, each with a one-byte tag because every
        /// field number here is at most 15.
        /// </summary>
        [DebuggerNonUserCode]
        public void WriteTo(CodedOutputStream output)
        {
            if (this.playerMsg_ != null)
            {
                // Tag 10 is field 1 with wire type 2 (1 << 3 | 2). WriteMessage writes the length
                // prefix before the nested bytes.
                output.WriteRawTag(10);
                output.WriteMessage(this.PlayerMsg);
            }
            // Writes nothing for an empty list, and otherwise one tag-18 record per entry, in list
            // order.
            this.backPackList_.WriteTo(output, _repeated_backPackList_codec);
            if (this.MateName.Length != 0)
            {
                // Tag 42 is field 5, length-delimited. The string is written as UTF-8 with its
                // byte length in front.
                output.WriteRawTag(42);
                output.WriteString(this.MateName);
            }
            if (this.ShowType != 0)
            {
                output.WriteRawTag(48);
                output.WriteInt32(this.ShowType);
            }
            if (this.BattleValue != 0)
            {
                // Tag 56 is field 7 as a varint (7 << 3 | 0).
                output.WriteRawTag(56);
                output.WriteInt32(this.BattleValue);
            }
            if (this.playerFacadeMsg_ != null)
            {
                // Tag 66 is field 8, length-delimited like tag 10.
                output.WriteRawTag(66);
                output.WriteMessage(this.obretix_wwPlayerFacadeMsg);
            }
            if (this.GuildName.Length != 0)
            {
                // Tag 74 is field 9, length-delimited like MateName.
                output.WriteRawTag(74);
                output.WriteString(this.GuildName);
            }
            if (this.TeamNum != 0)
            {
                // Tag 80 is field 10 and tag 88, below, is field 11, both varints.
                output.WriteRawTag(80);
                output.WriteInt32(this.TeamNum);
            }
            if (this.AllTeamNum != 0)
            {
                output.WriteRawTag(88);
                output.WriteInt32(this.AllTeamNum);
            }
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            // Each present scalar costs one tag byte plus its value. ShowType 3 gives 1 + 1 = 2
            // bytes, 300 gives 1 + 2 = 3, and any negative value gives 1 + 10 = 11. A MateName of
            // "abc" gives 1 + (1 length byte + 3) = 5.
            int size = 0;
            if (this.playerMsg_ != null)
            {
                // ComputeMessageSize already counts the nested message's length prefix, so only
                // the tag byte is added here.
                size += 1 + CodedOutputStream.ComputeMessageSize(this.PlayerMsg);
            }
            size += this.backPackList_.CalculateSize(_repeated_backPackList_codec);
            if (this.MateName.Length != 0)
            {
                size += 1 + CodedOutputStream.ComputeStringSize(this.MateName);
            }
            if (this.ShowType != 0)
            {
                size += 1 + CodedOutputStream.ComputeInt32Size(this.ShowType);
            }
            if (this.BattleValue != 0)
            {
                size += 1 + CodedOutputStream.ComputeInt32Size(this.BattleValue);
            }
            if (this.playerFacadeMsg_ != null)
            {
                size += 1 + CodedOutputStream.ComputeMessageSize(this.obretix_wwPlayerFacadeMsg);
            }
            if (this.GuildName.Length != 0)
            {
                size += 1 + CodedOutputStream.ComputeStringSize(this.GuildName);
            }
            if (this.TeamNum != 0)
            {
                size += 1 + CodedOutputStream.ComputeInt32Size(this.TeamNum);
            }
            if (this.AllTeamNum != 0)
            {
                size += 1 + CodedOutputStream.ComputeInt32Size(this.AllTeamNum);
            }
            return size;
        }

        /// <summary>
        /// Overlays other onto this message. Present scalars and non-empty strings overwrite; zero
        /// or empty ones leave this message's value in place. Sub-messages merge field by field and
        /// backpack entries are appended, so merging the same message twice doubles the list while
        /// every other field stays the same.
        /// </summary>
        [DebuggerNonUserCode]
        public void MergeFrom(obretix_wwS_SHOW_PLAYER_INFO other)
        {
            if (other == null)
            {
                return;
            }
            // Creates an empty target when needed and merges into it, so this message never takes
            // over other's sub-message instance.
            if (other.playerMsg_ != null)
            {
                if (this.playerMsg_ == null)
                {
                    this.playerMsg_ = new obretix_wwBasePlayerMsg();
                }
                this.PlayerMsg.MergeFrom(other.PlayerMsg);
            }
            this.backPackList_.Add((IEnumerable<obretix_wwPlayerBackpackMsg>)other.backPackList_);
            if (other.MateName.Length != 0)
            {
                this.MateName = other.MateName;
            }
            if (other.ShowType != 0)
            {
                this.ShowType = other.ShowType;
            }
            if (other.BattleValue != 0)
            {
                this.BattleValue = other.BattleValue;
            }
            if (other.playerFacadeMsg_ != null)
            {
                if (this.playerFacadeMsg_ == null)
                {
                    this.playerFacadeMsg_ = new obretix_wwPlayerFacadeMsg();
                }
                this.obretix_wwPlayerFacadeMsg.MergeFrom(other.obretix_wwPlayerFacadeMsg);
            }
            if (other.GuildName.Length != 0)
            {
                this.GuildName = other.GuildName;
            }
            if (other.TeamNum != 0)
            {
                this.TeamNum = other.TeamNum;
            }
            if (other.AllTeamNum != 0)
            {
                this.AllTeamNum = other.AllTeamNum;
            }
        }

        /// <summary>
        /// Reads tags until ReadTag returns 0 at the end of the input or the current length limit.
        /// A tag not listed, including a known field sent with another wire type, falls to the
        /// default branch and is dropped, so it is gone after re-serialization.
        /// </summary>
        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0u)
            {
                switch (tag)
                {
                    case 10:
                        // A repeated tag 10 merges into the existing sub-message instead of
                        // replacing it, which is the protobuf rule for embedded messages.
                        if (this.playerMsg_ == null)
                        {
                            this.playerMsg_ = new obretix_wwBasePlayerMsg();
                        }
                        input.ReadMessage(this.playerMsg_);
                        break;
                    case 18:
                        // AddEntriesFrom appends one element per tag-18 record, so entries spread
                        // across the stream accumulate in arrival order.
                        this.backPackList_.AddEntriesFrom(input, _repeated_backPackList_codec);
                        break;
                    case 42:
                        // Unlike MergeFrom(other), this assigns an explicit empty string or 0
                        // found on the wire. For every scalar tag the last occurrence wins.
                        this.MateName = input.ReadString();
                        break;
                    case 48:
                        this.ShowType = input.ReadInt32();
                        break;
                    case 56:
                        this.BattleValue = input.ReadInt32();
                        break;
                    case 66:
                        if (this.playerFacadeMsg_ == null)
                        {
                            this.playerFacadeMsg_ = new obretix_wwPlayerFacadeMsg();
                        }
                        input.ReadMessage(this.playerFacadeMsg_);
                        break;
                    case 74:
                        this.GuildName = input.ReadString();
                        break;
                    case 80:
                        this.TeamNum = input.ReadInt32();
                        break;
                    case 88:
                        this.AllTeamNum = input.ReadInt32();
                        break;
                    default:
                        // Skips the payload of the unlisted field, using the wire type in its tag,
                        // without storing it.
                        input.SkipLastField();
                        break;
                }
            }
        }
    }
}
