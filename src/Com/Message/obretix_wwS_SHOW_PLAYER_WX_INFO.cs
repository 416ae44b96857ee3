/*
 * Holds the profile view variant that adds RealmID and converts it to and from protobuf wire
 * bytes. The static Parser makes a fresh instance and fills it through
 * MergeFrom(CodedInputStream). WriteTo is the inverse, and CalculateSize predicts its byte count
 * by skipping exactly the same absent fields. The copy constructor, Equals, GetHashCode and both
 * MergeFrom overloads each list every field by hand, so a new field must be added to all of them
 * with the same presence rule. Fields are handled in ascending field-number order throughout,
 * which keeps the emitted bytes in canonical order.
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
    /// Profile view message that also carries RealmID. Zero ints and empty strings count as absent:
    /// they are not written, not hashed and not merged. Its field numbers differ from
    /// obretix_wwS_SHOW_PLAYER_INFO: here ShowType is 3, the backpack list is 4 and BattleValue is 6.
    /// So the two types share some tags with different meanings and are not interchangeable on the
    /// wire.
    /// </summary>
    public sealed class obretix_wwS_SHOW_PLAYER_WX_INFO : IMessage<obretix_wwS_SHOW_PLAYER_WX_INFO>, IMessage, IEquatable<obretix_wwS_SHOW_PLAYER_WX_INFO>, IDeepCloneable<obretix_wwS_SHOW_PLAYER_WX_INFO>
    {
        /// <summary>
        /// Field numbers run from 1 to 11 with 7 unused. Every tag below is number &lt;&lt; 3 |
        /// wire type and fits in one byte.
        /// </summary>
        public const int PlayerMsgFieldNumber = 1;

        private obretix_wwBasePlayerMsg playerMsg_;

        public const int RealmIDFieldNumber = 2;

        /// <summary>
        /// A RealmID of 0 means no realm was given. WriteTo omits it, and MergeFrom(other) will not
        /// copy it over a nonzero value.
        /// </summary>
        private int realmID_;

        public const int ShowTypeFieldNumber = 3;

        /// <summary>
        /// ShowType is field 3 here, written under tag 24.
        /// </summary>
        private int showType_;

        public const int BackPackListFieldNumber = 4;

        public const int MateNameFieldNumber = 5;

        public const int BattleValueFieldNumber = 6;

        /// <summary>
        /// BattleValue is field 6 here; see the tag note in WriteTo.
        /// </summary>
        private int battleValue_;

        public const int obretix_wwPlayerFacadeMsgFieldNumber = 8;

        private obretix_wwPlayerFacadeMsg playerFacadeMsg_;

        public const int GuildNameFieldNumber = 9;

        public const int TeamNumFieldNumber = 10;

        private int teamNum_;

        public const int AllTeamNumFieldNumber = 11;

        private int allTeamNum_;

        /// <summary>
        /// Never null. Only the copy constructor replaces it; everywhere else it is changed in
        /// place through BackPackList.
        /// </summary>
        private readonly RepeatedField<obretix_wwPlayerBackpackMsg> backPackList_ = new RepeatedField<obretix_wwPlayerBackpackMsg>();

        private string mateName_ = string.Empty;

        private string guildName_ = string.Empty;

        private static readonly MessageParser<obretix_wwS_SHOW_PLAYER_WX_INFO> _parser = new MessageParser<obretix_wwS_SHOW_PLAYER_WX_INFO>(() => new obretix_wwS_SHOW_PLAYER_WX_INFO());

        /// <summary>
        /// Tag 34 is field 4 with wire type 2 (4 &lt;&lt; 3 | 2). It must agree with
        /// BackPackListFieldNumber and the case 34 branch in MergeFrom, or the list would be
        /// written under one tag and skipped as unknown when read.
        /// </summary>
        private static readonly FieldCodec<obretix_wwPlayerBackpackMsg> _repeated_backPackList_codec = FieldCodec.ForMessage<obretix_wwPlayerBackpackMsg>(34u, obretix_wwPlayerBackpackMsg.Parser);

        [DebuggerNonUserCode]
        public obretix_wwS_SHOW_PLAYER_WX_INFO()
        {
        }

        /// <summary>
        /// Builds an independent copy: sub-messages and the list are cloned, while ints and
        /// immutable strings are assigned directly. The list from the field initializer is
        /// discarded and replaced by the clone.
        /// </summary>
        [DebuggerNonUserCode]
        public obretix_wwS_SHOW_PLAYER_WX_INFO(obretix_wwS_SHOW_PLAYER_WX_INFO other) : this()
        {
            // Testing the backing field first avoids calling Clone on null and keeps an absent
            // PlayerMsg absent in the copy.
            this.PlayerMsg = (other.playerMsg_ != null) ? other.PlayerMsg.Clone() : null;
            this.realmID_ = other.realmID_;
            this.showType_ = other.showType_;
            this.backPackList_ = other.backPackList_.Clone();
            this.mateName_ = other.mateName_;
            this.battleValue_ = other.battleValue_;
            this.obretix_wwPlayerFacadeMsg = (other.playerFacadeMsg_ != null) ? other.obretix_wwPlayerFacadeMsg.Clone() : null;
            this.guildName_ = other.guildName_;
            this.teamNum_ = other.teamNum_;
            this.allTeamNum_ = other.allTeamNum_;
        }

        [DebuggerNonUserCode]
        public static MessageParser<obretix_wwS_SHOW_PLAYER_WX_INFO> Parser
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
                // This is entry 33 of the reflection descriptor's message list and must be this
                // type's position there. JSON output and reflection look up field names and
                // numbers through it.
                return PlayerReflection.Descriptor.MessageTypes[33];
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
        public obretix_wwS_SHOW_PLAYER_WX_INFO Clone()
        {
            return new obretix_wwS_SHOW_PLAYER_WX_INFO(this);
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
        /// There is no range check: any int, including a negative one, is stored and, if nonzero,
        /// written.
        /// </summary>
        [DebuggerNonUserCode]
        public int RealmID
        {
            get
            {
                return this.realmID_;
            }
            set
            {
                this.realmID_ = value;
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
        public RepeatedField<obretix_wwPlayerBackpackMsg> BackPackList
        {
            get
            {
                return this.backPackList_;
            }
        }

        [DebuggerNonUserCode]
        public string MateName
        {
            get
            {
                return this.mateName_;
            }
            set
            {
                // CheckNotNull throws ArgumentNullException for null, so the string fields never
                // hold null and the Length tests in WriteTo, CalculateSize and MergeFrom never
                // dereference null.
                this.mateName_ = ProtoPreconditions.CheckNotNull<string>(value, "value");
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
            return this.Equals(other as obretix_wwS_SHOW_PLAYER_WX_INFO);
        }

        /// <summary>
        /// Compares in field-number order and returns at the first difference. RealmID 0 and
        /// RealmID 7 compare unequal here even though 0 is never serialized.
        /// </summary>
        [DebuggerNonUserCode]
        public bool Equals(obretix_wwS_SHOW_PLAYER_WX_INFO other)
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
            if (this.RealmID != other.RealmID)
            {
                return false;
            }
            if (this.ShowType != other.ShowType)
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
            // XORs the hashes of present fields into a start value of 1, and the list always
            // contributes. RealmID 2 with ShowType 2 cancel each other and hash like both being 0,
            // which is allowed because Equals still separates them.
            int hash = 1;
            if (this.playerMsg_ != null)
            {
                hash ^= this.PlayerMsg.GetHashCode();
            }
            if (this.RealmID != 0)
            {
                hash ^= this.RealmID.GetHashCode();
            }
            if (this.ShowType != 0)
            {
                hash ^= this.ShowType.GetHashCode();
            }
            hash ^= this.backPackList_.GetHashCode();
            if (this.MateName.Length != 0)
            {
                hash ^= this.MateName.GetHashCode();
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
            // Produces a JSON rendering via the descriptor, meant for logs rather than for data
            // exchange.
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(CodedOutputStream output)
        {
            // Emits fields 1, 2, 3, 4, 5, 6, 8, 9, 10 and 11 in that order, skipping each absent
            // one.
            if (this.playerMsg_ != null)
            {
                output.WriteRawTag(10);
                output.WriteMessage(this.PlayerMsg);
            }
            if (this.RealmID != 0)
            {
                // Tag 16 is field 2 as a varint (2 << 3 | 0).
                output.WriteRawTag(16);
                output.WriteInt32(this.RealmID);
            }
            if (this.ShowType != 0)
            {
                // Tag 24 is field 3 as a varint. obretix_wwS_SHOW_PLAYER_INFO has no case for tag
                // 24, so it would skip this value.
                output.WriteRawTag(24);
                output.WriteInt32(this.ShowType);
            }
            // Writes one tag-34 record per entry and nothing for an empty list.
            this.backPackList_.WriteTo(output, _repeated_backPackList_codec);
            if (this.MateName.Length != 0)
            {
                output.WriteRawTag(42);
                output.WriteString(this.MateName);
            }
            if (this.BattleValue != 0)
            {
                // 48 is field 6, varint (6 << 3 | 0). This is BattleValue here, while the same tag
                // is ShowType in obretix_wwS_SHOW_PLAYER_INFO.
                output.WriteRawTag(48);
                output.WriteInt32(this.BattleValue);
            }
            if (this.playerFacadeMsg_ != null)
            {
                output.WriteRawTag(66);
                output.WriteMessage(this.obretix_wwPlayerFacadeMsg);
            }
            if (this.GuildName.Length != 0)
            {
                // Tag 74 is field 9 as a length-delimited string, under the same tag as in the
                // other profile type.
                output.WriteRawTag(74);
                output.WriteString(this.GuildName);
            }
            if (this.TeamNum != 0)
            {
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
            // Example: with PlayerMsg absent, RealmID 1, ShowType 2 and an empty list, the total
            // is (1 + 1) + (1 + 1) = 4. These are the four bytes WriteTo produces: 16, 1, 24, 2.
            int size = 0;
            if (this.playerMsg_ != null)
            {
                size += 1 + CodedOutputStream.ComputeMessageSize(this.PlayerMsg);
            }
            if (this.RealmID != 0)
            {
                size += 1 + CodedOutputStream.ComputeInt32Size(this.RealmID);
            }
            if (this.ShowType != 0)
            {
                size += 1 + CodedOutputStream.ComputeInt32Size(this.ShowType);
            }
            // The codec counts one tag byte and a length-prefixed body for each entry.
            size += this.backPackList_.CalculateSize(_repeated_backPackList_codec);
            if (this.MateName.Length != 0)
            {
                size += 1 + CodedOutputStream.ComputeStringSize(this.MateName);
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
        /// A null other is a no-op. Present fields in other win, but zero and empty ones never
        /// clear this message, so merging a message with RealmID 0 into one with RealmID 5 keeps 5.
        /// Backpack entries are appended after the existing ones.
        /// </summary>
        [DebuggerNonUserCode]
        public void MergeFrom(obretix_wwS_SHOW_PLAYER_WX_INFO other)
        {
            if (other == null)
            {
                return;
            }
            // Merges into the existing sub-message, or into a new empty one, rather than storing
            // other's instance.
            if (other.playerMsg_ != null)
            {
                if (this.playerMsg_ == null)
                {
                    this.playerMsg_ = new obretix_wwBasePlayerMsg();
                }
                this.PlayerMsg.MergeFrom(other.PlayerMsg);
            }
            if (other.RealmID != 0)
            {
                this.RealmID = other.RealmID;
            }
            if (other.ShowType != 0)
            {
                this.ShowType = other.ShowType;
            }
            this.backPackList_.Add((IEnumerable<obretix_wwPlayerBackpackMsg>)other.backPackList_);
            if (other.MateName.Length != 0)
            {
                this.MateName = other.MateName;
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
        /// Parses until ReadTag yields 0. A field seen twice keeps its last scalar value, while
        /// sub-messages merge and list entries append across occurrences.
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
                        if (this.playerMsg_ == null)
                        {
                            this.playerMsg_ = new obretix_wwBasePlayerMsg();
                        }
                        input.ReadMessage(this.playerMsg_);
                        break;
                    case 16:
                        // An explicit 0 on the wire is stored here, whereas MergeFrom(other)
                        // ignores 0.
                        this.RealmID = input.ReadInt32();
                        break;
                    case 24:
                        this.ShowType = input.ReadInt32();
                        break;
                    case 34:
                        this.backPackList_.AddEntriesFrom(input, _repeated_backPackList_codec);
                        break;
                    case 42:
                        this.MateName = input.ReadString();
                        break;
                    case 48:
                        // Tag 56, which is BattleValue in the other profile type, has no case here
                        // and goes to the default branch.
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
                        // Skips the payload of any tag not listed above without keeping it.
                        input.SkipLastField();
                        break;
                }
            }
        }
    }
}
