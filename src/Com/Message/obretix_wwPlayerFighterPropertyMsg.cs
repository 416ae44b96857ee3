/*
 * Holds one player's fighter property record as a Protocol Buffers message: seventy-one int32
 * fields plus a repeated careerMsg list of obretix_wwIntIntMapMsg entries, numbered 1 to 49 and 60
 * to 82. Values come in through the property setters, through MergeFrom(CodedInputStream) reading
 * wire tags, or through MergeFrom of another instance. They go out through WriteTo, and
 * CalculateSize predicts that byte count using the same zero checks and tag lengths. Equals,
 * GetHashCode, the copy constructor, both MergeFrom overloads, WriteTo and CalculateSize each walk
 * the same field list, so a new field has to be added to every one of them. A caller that sizes a
 * buffer from CalculateSize must not change any field before calling WriteTo, because the two
 * methods read the current values independently.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Com.Message {

    /// <summary>
    /// Every scalar field follows proto3 rules. Zero is the default and is never written, and a
    /// message that omits a field leaves it at zero, so an explicit zero and an absent field look
    /// the same. The class keeps no store for unrecognised fields, so anything the tag switch does
    /// not match is dropped during parsing.
    /// </summary>
    public sealed class obretix_wwPlayerFighterPropertyMsg : pb::IMessage<obretix_wwPlayerFighterPropertyMsg> {
      /// <summary>Field number for the "yq" field.</summary>
      public const int YqFieldNumber = 1;
      /// <summary>
      /// Backing value for field 1. Like every int field here, it starts at 0 and goes on the wire
      /// as tag 8, which is 1 shifted left three bits with varint wire type 0.
      /// </summary>
      private int yq_;

      /// <summary>Field number for the "tz" field.</summary>
      public const int TzFieldNumber = 2;
      /// <summary>
      /// Field 2, tag 16; TzAdd at field 77 is an independent field with its own tag 616, so
      /// setting one never touches the other.
      /// </summary>
      private int tz_;

      /// <summary>Field number for the "ld" field.</summary>
      public const int LdFieldNumber = 3;
      private int ld_;

      /// <summary>Field number for the "sf" field.</summary>
      public const int SfFieldNumber = 4;
      private int sf_;

      /// <summary>Field number for the "hp" field.</summary>
      public const int HpFieldNumber = 5;
      private int hp_;

      /// <summary>Field number for the "maxHp" field.</summary>
      public const int MaxHpFieldNumber = 6;
      private int maxHp_;

      /// <summary>Field number for the "mp" field.</summary>
      public const int MpFieldNumber = 7;
      private int mp_;

      /// <summary>Field number for the "maxMp" field.</summary>
      public const int MaxMpFieldNumber = 8;
      private int maxMp_;

      /// <summary>Field number for the "atk" field.</summary>
      public const int AtkFieldNumber = 9;
      private int atk_;

      /// <summary>Field number for the "def" field.</summary>
      public const int DefFieldNumber = 10;
      private int def_;

      /// <summary>Field number for the "hit" field.</summary>
      public const int HitFieldNumber = 11;
      private int hit_;

      /// <summary>Field number for the "dodge" field.</summary>
      public const int DodgeFieldNumber = 12;
      private int dodge_;

      /// <summary>Field number for the "critOdds" field.</summary>
      public const int CritOddsFieldNumber = 13;
      private int critOdds_;

      /// <summary>Field number for the "critDmg" field.</summary>
      public const int CritDmgFieldNumber = 14;
      private int critDmg_;

      /// <summary>Field number for the "mAtk" field.</summary>
      public const int MAtkFieldNumber = 15;
      /// <summary>
      /// Field 15 is the last number whose tag, 15 &lt;&lt; 3 = 120, stays below 128 and so fits in
      /// a single varint byte; WriteTo and CalculateSize count one tag byte for it.
      /// </summary>
      private int mAtk_;

      /// <summary>Field number for the "mDef" field.</summary>
      public const int MDefFieldNumber = 16;
      /// <summary>
      /// From field 16 on, the tag is at least 128 and needs two varint bytes: 16 &lt;&lt; 3 = 128
      /// is written as 128, 1. This is why CalculateSize adds 2 instead of 1 for this field and
      /// every later one.
      /// </summary>
      private int mDef_;

      /// <summary>Field number for the "mHit" field.</summary>
      public const int MHitFieldNumber = 17;
      private int mHit_;

      /// <summary>Field number for the "mDodge" field.</summary>
      public const int MDodgeFieldNumber = 18;
      private int mDodge_;

      /// <summary>Field number for the "mcritOdds" field.</summary>
      public const int McritOddsFieldNumber = 19;
      private int mcritOdds_;

      /// <summary>Field number for the "mcritDmg" field.</summary>
      public const int McritDmgFieldNumber = 20;
      private int mcritDmg_;

      /// <summary>Field number for the "atkAdd" field.</summary>
      public const int AtkAddFieldNumber = 21;
      private int atkAdd_;

      /// <summary>Field number for the "defAdd" field.</summary>
      public const int DefAddFieldNumber = 22;
      private int defAdd_;

      /// <summary>Field number for the "mAtkAdd" field.</summary>
      public const int MAtkAddFieldNumber = 23;
      private int mAtkAdd_;

      /// <summary>Field number for the "mDefAdd" field.</summary>
      public const int MDefAddFieldNumber = 24;
      private int mDefAdd_;

      /// <summary>Field number for the "hpAdd" field.</summary>
      public const int HpAddFieldNumber = 25;
      private int hpAdd_;

      /// <summary>Field number for the "dmgAdd" field.</summary>
      public const int DmgAddFieldNumber = 26;
      private int dmgAdd_;

      /// <summary>Field number for the "dmgDer" field.</summary>
      public const int DmgDerFieldNumber = 27;
      private int dmgDer_;

      /// <summary>Field number for the "extDmg" field.</summary>
      public const int ExtDmgFieldNumber = 28;
      private int extDmg_;

      /// <summary>Field number for the "extDmgDer" field.</summary>
      public const int ExtDmgDerFieldNumber = 29;
      private int extDmgDer_;

      /// <summary>Field number for the "targetAtkDer" field.</summary>
      public const int TargetAtkDerFieldNumber = 30;
      private int targetAtkDer_;

      /// <summary>Field number for the "targetDefDer" field.</summary>
      public const int TargetDefDerFieldNumber = 31;
      /// <summary>
      /// Field 31 gives tag 248, written as 248, 1. The second byte becomes 2 at field 32, because
      /// 256 &gt;&gt; 7 = 2.
      /// </summary>
      private int targetDefDer_;

      /// <summary>Field number for the "critDef" field.</summary>
      public const int CritDefFieldNumber = 32;
      /// <summary>
      /// Tag 256 is written as 128, 2: the low seven bits of 256 are 0, the continuation bit turns
      /// that into 128, and 256 &gt;&gt; 7 = 2 follows.
      /// </summary>
      private int critDef_;

      /// <summary>Field number for the "comboDef" field.</summary>
      public const int ComboDefFieldNumber = 33;
      private int comboDef_;

      /// <summary>Field number for the "mcritDef" field.</summary>
      public const int McritDefFieldNumber = 34;
      /// <summary>
      /// Last int field before the repeated field; field 34 gives tag 272, written as 144, 2.
      /// </summary>
      private int mcritDef_;

      /// <summary>Field number for the "careerMsg" field.</summary>
      public const int CareerMsgFieldNumber = 35;
      /// <summary>
      /// Shared codec for the elements of field 35. 282 is 35 &lt;&lt; 3 | 2, the length-delimited
      /// wire type, and elements are parsed with obretix_wwIntIntMapMsg.Parser. Being static, it is
      /// set up once and used by WriteTo, CalculateSize and the parse switch alike.
      /// </summary>
      private static readonly pb::FieldCodec<global::Com.Message.obretix_wwIntIntMapMsg> _repeated_careerMsg_codec
          = pb::FieldCodec.ForMessage(282, global::Com.Message.obretix_wwIntIntMapMsg.Parser);
      /// <summary>
      /// List behind CareerMsg. It is only reassigned in the copy constructor, so outside
      /// construction callers edit it in place and it is never null. It keeps entries in the order
      /// they were added or read.
      /// </summary>
      private readonly pbc::RepeatedField<global::Com.Message.obretix_wwIntIntMapMsg> careerMsg_ = new pbc::RepeatedField<global::Com.Message.obretix_wwIntIntMapMsg>();

      /// <summary>Field number for the "angryTime" field.</summary>
      public const int AngryTimeFieldNumber = 36;
      /// <summary>
      /// Field 36 follows the repeated field 35 in numbering, and WriteTo emits it right after the
      /// careerMsg entries so that output stays in field-number order.
      /// </summary>
      private int angryTime_;

      /// <summary>Field number for the "comboOdds" field.</summary>
      public const int ComboOddsFieldNumber = 37;
      private int comboOdds_;

      /// <summary>Field number for the "extMCritDmg" field.</summary>
      public const int ExtMCritDmgFieldNumber = 38;
      private int extMCritDmg_;

      /// <summary>Field number for the "moveSpeed" field.</summary>
      public const int MoveSpeedFieldNumber = 39;
      private int moveSpeed_;

      /// <summary>Field number for the "lucky" field.</summary>
      public const int LuckyFieldNumber = 40;
      private int lucky_;

      /// <summary>Field number for the "lightAtk" field.</summary>
      public const int LightAtkFieldNumber = 41;
      private int lightAtk_;

      /// <summary>Field number for the "darkAtk" field.</summary>
      public const int DarkAtkFieldNumber = 42;
      private int darkAtk_;

      /// <summary>Field number for the "phantasmAtk" field.</summary>
      public const int PhantasmAtkFieldNumber = 43;
      private int phantasmAtk_;

      /// <summary>Field number for the "lightDef" field.</summary>
      public const int LightDefFieldNumber = 44;
      private int lightDef_;

      /// <summary>Field number for the "darkDef" field.</summary>
      public const int DarkDefFieldNumber = 45;
      private int darkDef_;

      /// <summary>Field number for the "phantasmDef" field.</summary>
      public const int PhantasmDefFieldNumber = 46;
      private int phantasmDef_;

      /// <summary>Field number for the "yuansuDmgDer" field.</summary>
      public const int YuansuDmgDerFieldNumber = 47;
      private int yuansuDmgDer_;

      /// <summary>Field number for the "battleValue" field.</summary>
      public const int BattleValueFieldNumber = 48;
      /// <summary>
      /// Field 48, tag 384, written as 128, 3, since 384 is exactly 3 × 128.
      /// </summary>
      private int battleValue_;

      /// <summary>Field number for the "fashionBattleValue" field.</summary>
      public const int FashionBattleValueFieldNumber = 49;
      /// <summary>
      /// Field 49 ends the first numbered block; its tag 392 is 3 × 128 + 8, written as 136, 3.
      /// </summary>
      private int fashionBattleValue_;

      /// <summary>Field number for the "jinguDef" field.</summary>
      public const int JinguDefFieldNumber = 60;
      /// <summary>
      /// Numbering resumes at 60. No field in this class uses numbers 50 to 59, so a stream
      /// carrying them reaches the default branch of the parse switch and is skipped. Tag 480 = 60
      /// &lt;&lt; 3 is written as 224, 3.
      /// </summary>
      private int jinguDef_;

      /// <summary>Field number for the "xuanyunDef" field.</summary>
      public const int XuanyunDefFieldNumber = 61;
      private int xuanyunDef_;

      /// <summary>Field number for the "jiansuDef" field.</summary>
      public const int JiansuDefFieldNumber = 62;
      private int jiansuDef_;

      /// <summary>Field number for the "jinliaoDef" field.</summary>
      public const int JinliaoDefFieldNumber = 63;
      private int jinliaoDef_;

      /// <summary>Field number for the "chenmoDef" field.</summary>
      public const int ChenmoDefFieldNumber = 64;
      private int chenmoDef_;

      /// <summary>Field number for the "critDmgAdd" field.</summary>
      public const int CritDmgAddFieldNumber = 65;
      private int critDmgAdd_;

      /// <summary>Field number for the "critDmgDer" field.</summary>
      public const int CritDmgDerFieldNumber = 66;
      private int critDmgDer_;

      /// <summary>Field number for the "partnerDmgDer" field.</summary>
      public const int PartnerDmgDerFieldNumber = 67;
      private int partnerDmgDer_;

      /// <summary>Field number for the "bossDmgAdd" field.</summary>
      public const int BossDmgAddFieldNumber = 68;
      private int bossDmgAdd_;

      /// <summary>Field number for the "bossDmgDer" field.</summary>
      public const int BossDmgDerFieldNumber = 69;
      private int bossDmgDer_;

      /// <summary>Field number for the "baseAttAdd" field.</summary>
      public const int BaseAttAddFieldNumber = 70;
      private int baseAttAdd_;

      /// <summary>Field number for the "lowLightDef" field.</summary>
      public const int LowLightDefFieldNumber = 71;
      private int lowLightDef_;

      /// <summary>Field number for the "lowDarkDef" field.</summary>
      public const int LowDarkDefFieldNumber = 72;
      private int lowDarkDef_;

      /// <summary>Field number for the "lowPhantasmDef" field.</summary>
      public const int LowPhantasmDefFieldNumber = 73;
      private int lowPhantasmDef_;

      /// <summary>Field number for the "llAdd" field.</summary>
      public const int LlAddFieldNumber = 74;
      private int llAdd_;

      /// <summary>Field number for the "mjAdd" field.</summary>
      public const int MjAddFieldNumber = 75;
      private int mjAdd_;

      /// <summary>Field number for the "jsAdd" field.</summary>
      public const int JsAddFieldNumber = 76;
      private int jsAdd_;

      /// <summary>Field number for the "tzAdd" field.</summary>
      public const int TzAddFieldNumber = 77;
      private int tzAdd_;

      /// <summary>Field number for the "mCritDmgDer" field.</summary>
      public const int MCritDmgDerFieldNumber = 78;
      private int mCritDmgDer_;

      /// <summary>Field number for the "statusDef" field.</summary>
      public const int StatusDefFieldNumber = 79;
      private int statusDef_;

      /// <summary>Field number for the "yuansuDmgAdd" field.</summary>
      public const int YuansuDmgAddFieldNumber = 80;
      /// <summary>
      /// Field 80, tag 640, which is exactly 5 × 128, so its encoded first byte is a bare 128 with
      /// no low bits.
      /// </summary>
      private int yuansuDmgAdd_;

      /// <summary>Field number for the "jijiaAtk" field.</summary>
      public const int JijiaAtkFieldNumber = 81;
      private int jijiaAtk_;

      /// <summary>Field number for the "jijiaDef" field.</summary>
      public const int JijiaDefFieldNumber = 82;
      /// <summary>
      /// Field 82 is the highest number. Its tag 656 is written as 144, 5, so no field in this
      /// message needs a tag longer than two bytes.
      /// </summary>
      private int jijiaDef_;

      /// <summary>
      /// Leaves every int at 0 and careerMsg_ as the empty list from its initializer. The parser's
      /// factory uses this constructor to create fresh instances before merging stream data into
      /// them.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public obretix_wwPlayerFighterPropertyMsg() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public obretix_wwPlayerFighterPropertyMsg(obretix_wwPlayerFighterPropertyMsg other) : this() {
        yq_ = other.yq_;
        tz_ = other.tz_;
        ld_ = other.ld_;
        sf_ = other.sf_;
        hp_ = other.hp_;
        maxHp_ = other.maxHp_;
        mp_ = other.mp_;
        maxMp_ = other.maxMp_;
        atk_ = other.atk_;
        def_ = other.def_;
        hit_ = other.hit_;
        dodge_ = other.dodge_;
        critOdds_ = other.critOdds_;
        critDmg_ = other.critDmg_;
        mAtk_ = other.mAtk_;
        mDef_ = other.mDef_;
        mHit_ = other.mHit_;
        mDodge_ = other.mDodge_;
        mcritOdds_ = other.mcritOdds_;
        mcritDmg_ = other.mcritDmg_;
        atkAdd_ = other.atkAdd_;
        defAdd_ = other.defAdd_;
        mAtkAdd_ = other.mAtkAdd_;
        mDefAdd_ = other.mDefAdd_;
        hpAdd_ = other.hpAdd_;
        dmgAdd_ = other.dmgAdd_;
        dmgDer_ = other.dmgDer_;
        extDmg_ = other.extDmg_;
        extDmgDer_ = other.extDmgDer_;
        targetAtkDer_ = other.targetAtkDer_;
        targetDefDer_ = other.targetDefDer_;
        critDef_ = other.critDef_;
        comboDef_ = other.comboDef_;
        mcritDef_ = other.mcritDef_;
        // Replaces the list from the field initializer with other's list passed through Clone,
        // which gives this instance its own RepeatedField. Adding or removing entries on one
        // instance then leaves the other's list unchanged.
        careerMsg_ = other.careerMsg_.Clone();
        angryTime_ = other.angryTime_;
        comboOdds_ = other.comboOdds_;
        extMCritDmg_ = other.extMCritDmg_;
        moveSpeed_ = other.moveSpeed_;
        lucky_ = other.lucky_;
        lightAtk_ = other.lightAtk_;
        darkAtk_ = other.darkAtk_;
        phantasmAtk_ = other.phantasmAtk_;
        lightDef_ = other.lightDef_;
        darkDef_ = other.darkDef_;
        phantasmDef_ = other.phantasmDef_;
        yuansuDmgDer_ = other.yuansuDmgDer_;
        battleValue_ = other.battleValue_;
        fashionBattleValue_ = other.fashionBattleValue_;
        jinguDef_ = other.jinguDef_;
        xuanyunDef_ = other.xuanyunDef_;
        jiansuDef_ = other.jiansuDef_;
        jinliaoDef_ = other.jinliaoDef_;
        chenmoDef_ = other.chenmoDef_;
        critDmgAdd_ = other.critDmgAdd_;
        critDmgDer_ = other.critDmgDer_;
        partnerDmgDer_ = other.partnerDmgDer_;
        bossDmgAdd_ = other.bossDmgAdd_;
        bossDmgDer_ = other.bossDmgDer_;
        baseAttAdd_ = other.baseAttAdd_;
        lowLightDef_ = other.lowLightDef_;
        lowDarkDef_ = other.lowDarkDef_;
        lowPhantasmDef_ = other.lowPhantasmDef_;
        llAdd_ = other.llAdd_;
        mjAdd_ = other.mjAdd_;
        jsAdd_ = other.jsAdd_;
        tzAdd_ = other.tzAdd_;
        mCritDmgDer_ = other.mCritDmgDer_;
        statusDef_ = other.statusDef_;
        yuansuDmgAdd_ = other.yuansuDmgAdd_;
        jijiaAtk_ = other.jijiaAtk_;
        jijiaDef_ = other.jijiaDef_;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pb::MessageParser<obretix_wwPlayerFighterPropertyMsg> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pbr::MessageDescriptor Descriptor {
        // Looked up by position in the file's message list, so index 7 is only correct while this
        // message keeps that place in PlayerMsgReflection's descriptor.
        get { return global::Com.Message.PlayerMsgReflection.Descriptor.MessageTypes[7]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        // Explicit IMessage implementation that forwards to the static Descriptor, so code holding
        // only the interface, such as the JSON formatter used by ToString, reaches the same
        // descriptor.
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public obretix_wwPlayerFighterPropertyMsg Clone() {
        // Delegates to the copy constructor, so Clone and that constructor always produce the same
        // result, including a separate careerMsg list.
        return new obretix_wwPlayerFighterPropertyMsg(this);
      }

      /// <summary>
      /// Read/write access to field 1. The setter stores any int without checks, negative values
      /// included. A negative value is legal, but it takes ten varint bytes on the wire because
      /// int32 is sign-extended to 64 bits before encoding.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int Yq {
        get { return yq_; }
        set {
          yq_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int Tz {
        get { return tz_; }
        set {
          tz_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int Ld {
        get { return ld_; }
        set {
          ld_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int Sf {
        get { return sf_; }
        set {
          sf_ = value;
        }
      }

      /// <summary>
      /// As with every int property here, setting 0 makes the field indistinguishable from unset:
      /// WriteTo omits it, and MergeFrom from another instance will not copy it over a nonzero
      /// value.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int Hp {
        get { return hp_; }
        set {
          hp_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int MaxHp {
        get { return maxHp_; }
        set {
          maxHp_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int Mp {
        get { return mp_; }
        set {
          mp_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int MaxMp {
        get { return maxMp_; }
        set {
          maxMp_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int Atk {
        get { return atk_; }
        set {
          atk_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int Def {
        get { return def_; }
        set {
          def_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int Hit {
        get { return hit_; }
        set {
          hit_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int Dodge {
        get { return dodge_; }
        set {
          dodge_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int CritOdds {
        get { return critOdds_; }
        set {
          critOdds_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int CritDmg {
        get { return critDmg_; }
        set {
          critDmg_ = value;
        }
      }

      /// <summary>
      /// Field 15 has the single-byte tag 120, so a nonzero MAtk costs 1 byte plus the varint
      /// length of its value. That is one byte less than MDef below.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int MAtk {
        get { return mAtk_; }
        set {
          mAtk_ = value;
        }
      }

      /// <summary>
      /// First property whose field needs a two-byte tag, 128, 1; every property after this one has
      /// the same tag overhead.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int MDef {
        get { return mDef_; }
        set {
          mDef_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int MHit {
        get { return mHit_; }
        set {
          mHit_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int MDodge {
        get { return mDodge_; }
        set {
          mDodge_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int McritOdds {
        get { return mcritOdds_; }
        set {
          mcritOdds_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int McritDmg {
        get { return mcritDmg_; }
        set {
          mcritDmg_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int AtkAdd {
        get { return atkAdd_; }
        set {
          atkAdd_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int DefAdd {
        get { return defAdd_; }
        set {
          defAdd_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int MAtkAdd {
        get { return mAtkAdd_; }
        set {
          mAtkAdd_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int MDefAdd {
        get { return mDefAdd_; }
        set {
          mDefAdd_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int HpAdd {
        get { return hpAdd_; }
        set {
          hpAdd_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int DmgAdd {
        get { return dmgAdd_; }
        set {
          dmgAdd_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int DmgDer {
        get { return dmgDer_; }
        set {
          dmgDer_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int ExtDmg {
        get { return extDmg_; }
        set {
          extDmg_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int ExtDmgDer {
        get { return extDmgDer_; }
        set {
          extDmgDer_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int TargetAtkDer {
        get { return targetAtkDer_; }
        set {
          targetAtkDer_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int TargetDefDer {
        get { return targetDefDer_; }
        set {
          targetDefDer_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int CritDef {
        get { return critDef_; }
        set {
          critDef_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int ComboDef {
        get { return comboDef_; }
        set {
          comboDef_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int McritDef {
        get { return mcritDef_; }
        set {
          mcritDef_ = value;
        }
      }

      /// <summary>
      /// Returns the list itself rather than a copy, and has no setter. Callers add, remove or
      /// clear entries directly, and those changes show up at once in Equals, GetHashCode and
      /// serialization.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public pbc::RepeatedField<global::Com.Message.obretix_wwIntIntMapMsg> CareerMsg {
        get { return careerMsg_; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int AngryTime {
        get { return angryTime_; }
        set {
          angryTime_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int ComboOdds {
        get { return comboOdds_; }
        set {
          comboOdds_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int ExtMCritDmg {
        get { return extMCritDmg_; }
        set {
          extMCritDmg_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int MoveSpeed {
        get { return moveSpeed_; }
        set {
          moveSpeed_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int Lucky {
        get { return lucky_; }
        set {
          lucky_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int LightAtk {
        get { return lightAtk_; }
        set {
          lightAtk_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int DarkAtk {
        get { return darkAtk_; }
        set {
          darkAtk_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int PhantasmAtk {
        get { return phantasmAtk_; }
        set {
          phantasmAtk_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int LightDef {
        get { return lightDef_; }
        set {
          lightDef_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int DarkDef {
        get { return darkDef_; }
        set {
          darkDef_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int PhantasmDef {
        get { return phantasmDef_; }
        set {
          phantasmDef_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int YuansuDmgDer {
        get { return yuansuDmgDer_; }
        set {
          yuansuDmgDer_ = value;
        }
      }

      /// <summary>
      /// Plain stored int: nothing in this class derives it from the other fields, so it changes
      /// only when it is set, merged or parsed.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int BattleValue {
        get { return battleValue_; }
        set {
          battleValue_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int FashionBattleValue {
        get { return fashionBattleValue_; }
        set {
          fashionBattleValue_ = value;
        }
      }

      /// <summary>
      /// First property of the second number block, field 60, tag 480.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int JinguDef {
        get { return jinguDef_; }
        set {
          jinguDef_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int XuanyunDef {
        get { return xuanyunDef_; }
        set {
          xuanyunDef_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int JiansuDef {
        get { return jiansuDef_; }
        set {
          jiansuDef_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int JinliaoDef {
        get { return jinliaoDef_; }
        set {
          jinliaoDef_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int ChenmoDef {
        get { return chenmoDef_; }
        set {
          chenmoDef_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int CritDmgAdd {
        get { return critDmgAdd_; }
        set {
          critDmgAdd_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int CritDmgDer {
        get { return critDmgDer_; }
        set {
          critDmgDer_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int PartnerDmgDer {
        get { return partnerDmgDer_; }
        set {
          partnerDmgDer_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int BossDmgAdd {
        get { return bossDmgAdd_; }
        set {
          bossDmgAdd_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int BossDmgDer {
        get { return bossDmgDer_; }
        set {
          bossDmgDer_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int BaseAttAdd {
        get { return baseAttAdd_; }
        set {
          baseAttAdd_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int LowLightDef {
        get { return lowLightDef_; }
        set {
          lowLightDef_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int LowDarkDef {
        get { return lowDarkDef_; }
        set {
          lowDarkDef_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int LowPhantasmDef {
        get { return lowPhantasmDef_; }
        set {
          lowPhantasmDef_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int LlAdd {
        get { return llAdd_; }
        set {
          llAdd_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int MjAdd {
        get { return mjAdd_; }
        set {
          mjAdd_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int JsAdd {
        get { return jsAdd_; }
        set {
          jsAdd_ = value;
        }
      }

      /// <summary>
      /// Field 77, stored separately from Tz at field 2.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int TzAdd {
        get { return tzAdd_; }
        set {
          tzAdd_ = value;
        }
      }

      /// <summary>
      /// Field 78 is a separate value from CritDmgDer at 66 and McritDmg at 20. The names differ
      /// only in case and prefix, so check the field number when mapping data to them.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int MCritDmgDer {
        get { return mCritDmgDer_; }
        set {
          mCritDmgDer_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int StatusDef {
        get { return statusDef_; }
        set {
          statusDef_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int YuansuDmgAdd {
        get { return yuansuDmgAdd_; }
        set {
          yuansuDmgAdd_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int JijiaAtk {
        get { return jijiaAtk_; }
        set {
          jijiaAtk_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int JijiaDef {
        get { return jijiaDef_; }
        set {
          jijiaDef_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override bool Equals(object other) {
        // Routes through the typed overload. An object of another type becomes null through as,
        // and that overload answers null with false.
        return Equals(other as obretix_wwPlayerFighterPropertyMsg);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool Equals(obretix_wwPlayerFighterPropertyMsg other) {
        // A null argument is never equal, even though a fresh instance holds only default values.
        if (ReferenceEquals(other, null)) {
          return false;
        }
        // Comparing an instance with itself returns at once, without walking the fields.
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Fields are compared in field-number order, and the first difference returns false. An
        // instance with Yq 0 equals one that never set Yq, because both hold 0.
        if (Yq != other.Yq) return false;
        if (Tz != other.Tz) return false;
        if (Ld != other.Ld) return false;
        if (Sf != other.Sf) return false;
        if (Hp != other.Hp) return false;
        if (MaxHp != other.MaxHp) return false;
        if (Mp != other.Mp) return false;
        if (MaxMp != other.MaxMp) return false;
        if (Atk != other.Atk) return false;
        if (Def != other.Def) return false;
        if (Hit != other.Hit) return false;
        if (Dodge != other.Dodge) return false;
        if (CritOdds != other.CritOdds) return false;
        if (CritDmg != other.CritDmg) return false;
        if (MAtk != other.MAtk) return false;
        if (MDef != other.MDef) return false;
        if (MHit != other.MHit) return false;
        if (MDodge != other.MDodge) return false;
        if (McritOdds != other.McritOdds) return false;
        if (McritDmg != other.McritDmg) return false;
        if (AtkAdd != other.AtkAdd) return false;
        if (DefAdd != other.DefAdd) return false;
        if (MAtkAdd != other.MAtkAdd) return false;
        if (MDefAdd != other.MDefAdd) return false;
        if (HpAdd != other.HpAdd) return false;
        if (DmgAdd != other.DmgAdd) return false;
        if (DmgDer != other.DmgDer) return false;
        if (ExtDmg != other.ExtDmg) return false;
        if (ExtDmgDer != other.ExtDmgDer) return false;
        if (TargetAtkDer != other.TargetAtkDer) return false;
        if (TargetDefDer != other.TargetDefDer) return false;
        if (CritDef != other.CritDef) return false;
        if (ComboDef != other.ComboDef) return false;
        if (McritDef != other.McritDef) return false;
        // RepeatedField equality compares the count and then each entry in order using the
        // element's own Equals. The same entries in a different order therefore make the messages
        // unequal.
        if(!careerMsg_.Equals(other.careerMsg_)) return false;
        if (AngryTime != other.AngryTime) return false;
        if (ComboOdds != other.ComboOdds) return false;
        if (ExtMCritDmg != other.ExtMCritDmg) return false;
        if (MoveSpeed != other.MoveSpeed) return false;
        if (Lucky != other.Lucky) return false;
        if (LightAtk != other.LightAtk) return false;
        if (DarkAtk != other.DarkAtk) return false;
        if (PhantasmAtk != other.PhantasmAtk) return false;
        if (LightDef != other.LightDef) return false;
        if (DarkDef != other.DarkDef) return false;
        if (PhantasmDef != other.PhantasmDef) return false;
        if (YuansuDmgDer != other.YuansuDmgDer) return false;
        if (BattleValue != other.BattleValue) return false;
        if (FashionBattleValue != other.FashionBattleValue) return false;
        if (JinguDef != other.JinguDef) return false;
        if (XuanyunDef != other.XuanyunDef) return false;
        if (JiansuDef != other.JiansuDef) return false;
        if (JinliaoDef != other.JinliaoDef) return false;
        if (ChenmoDef != other.ChenmoDef) return false;
        if (CritDmgAdd != other.CritDmgAdd) return false;
        if (CritDmgDer != other.CritDmgDer) return false;
        if (PartnerDmgDer != other.PartnerDmgDer) return false;
        if (BossDmgAdd != other.BossDmgAdd) return false;
        if (BossDmgDer != other.BossDmgDer) return false;
        if (BaseAttAdd != other.BaseAttAdd) return false;
        if (LowLightDef != other.LowLightDef) return false;
        if (LowDarkDef != other.LowDarkDef) return false;
        if (LowPhantasmDef != other.LowPhantasmDef) return false;
        if (LlAdd != other.LlAdd) return false;
        if (MjAdd != other.MjAdd) return false;
        if (JsAdd != other.JsAdd) return false;
        if (TzAdd != other.TzAdd) return false;
        if (MCritDmgDer != other.MCritDmgDer) return false;
        if (StatusDef != other.StatusDef) return false;
        if (YuansuDmgAdd != other.YuansuDmgAdd) return false;
        if (JijiaAtk != other.JijiaAtk) return false;
        if (JijiaDef != other.JijiaDef) return false;
        // Reached only when all seventy-one ints and the careerMsg list match.
        return true;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override int GetHashCode() {
        // Starts at 1 and XORs in the hash of each nonzero int. An int's hash is its own value, so
        // skipping zeros changes nothing and equal messages keep equal hashes. For example, with
        // Yq 3 and Tz 5 and every other int 0: 1 ^ 3 = 2, then 2 ^ 5 = 7, and then the list's hash
        // is folded in.
        int hash = 1;
        if (Yq != 0) hash ^= Yq.GetHashCode();
        if (Tz != 0) hash ^= Tz.GetHashCode();
        if (Ld != 0) hash ^= Ld.GetHashCode();
        if (Sf != 0) hash ^= Sf.GetHashCode();
        if (Hp != 0) hash ^= Hp.GetHashCode();
        if (MaxHp != 0) hash ^= MaxHp.GetHashCode();
        if (Mp != 0) hash ^= Mp.GetHashCode();
        if (MaxMp != 0) hash ^= MaxMp.GetHashCode();
        if (Atk != 0) hash ^= Atk.GetHashCode();
        if (Def != 0) hash ^= Def.GetHashCode();
        if (Hit != 0) hash ^= Hit.GetHashCode();
        if (Dodge != 0) hash ^= Dodge.GetHashCode();
        if (CritOdds != 0) hash ^= CritOdds.GetHashCode();
        if (CritDmg != 0) hash ^= CritDmg.GetHashCode();
        if (MAtk != 0) hash ^= MAtk.GetHashCode();
        if (MDef != 0) hash ^= MDef.GetHashCode();
        if (MHit != 0) hash ^= MHit.GetHashCode();
        if (MDodge != 0) hash ^= MDodge.GetHashCode();
        if (McritOdds != 0) hash ^= McritOdds.GetHashCode();
        if (McritDmg != 0) hash ^= McritDmg.GetHashCode();
        if (AtkAdd != 0) hash ^= AtkAdd.GetHashCode();
        if (DefAdd != 0) hash ^= DefAdd.GetHashCode();
        if (MAtkAdd != 0) hash ^= MAtkAdd.GetHashCode();
        if (MDefAdd != 0) hash ^= MDefAdd.GetHashCode();
        if (HpAdd != 0) hash ^= HpAdd.GetHashCode();
        if (DmgAdd != 0) hash ^= DmgAdd.GetHashCode();
        if (DmgDer != 0) hash ^= DmgDer.GetHashCode();
        if (ExtDmg != 0) hash ^= ExtDmg.GetHashCode();
        if (ExtDmgDer != 0) hash ^= ExtDmgDer.GetHashCode();
        if (TargetAtkDer != 0) hash ^= TargetAtkDer.GetHashCode();
        if (TargetDefDer != 0) hash ^= TargetDefDer.GetHashCode();
        if (CritDef != 0) hash ^= CritDef.GetHashCode();
        if (ComboDef != 0) hash ^= ComboDef.GetHashCode();
        if (McritDef != 0) hash ^= McritDef.GetHashCode();
        // The list is mixed in whether or not it is empty. Its hash depends on its entries, so
        // changing an entry while this message is a dictionary key or set member changes the hash,
        // just as changing an int field would.
        hash ^= careerMsg_.GetHashCode();
        if (AngryTime != 0) hash ^= AngryTime.GetHashCode();
        if (ComboOdds != 0) hash ^= ComboOdds.GetHashCode();
        if (ExtMCritDmg != 0) hash ^= ExtMCritDmg.GetHashCode();
        if (MoveSpeed != 0) hash ^= MoveSpeed.GetHashCode();
        if (Lucky != 0) hash ^= Lucky.GetHashCode();
        if (LightAtk != 0) hash ^= LightAtk.GetHashCode();
        if (DarkAtk != 0) hash ^= DarkAtk.GetHashCode();
        if (PhantasmAtk != 0) hash ^= PhantasmAtk.GetHashCode();
        if (LightDef != 0) hash ^= LightDef.GetHashCode();
        if (DarkDef != 0) hash ^= DarkDef.GetHashCode();
        if (PhantasmDef != 0) hash ^= PhantasmDef.GetHashCode();
        if (YuansuDmgDer != 0) hash ^= YuansuDmgDer.GetHashCode();
        if (BattleValue != 0) hash ^= BattleValue.GetHashCode();
        if (FashionBattleValue != 0) hash ^= FashionBattleValue.GetHashCode();
        if (JinguDef != 0) hash ^= JinguDef.GetHashCode();
        if (XuanyunDef != 0) hash ^= XuanyunDef.GetHashCode();
        if (JiansuDef != 0) hash ^= JiansuDef.GetHashCode();
        if (JinliaoDef != 0) hash ^= JinliaoDef.GetHashCode();
        if (ChenmoDef != 0) hash ^= ChenmoDef.GetHashCode();
        if (CritDmgAdd != 0) hash ^= CritDmgAdd.GetHashCode();
        if (CritDmgDer != 0) hash ^= CritDmgDer.GetHashCode();
        if (PartnerDmgDer != 0) hash ^= PartnerDmgDer.GetHashCode();
        if (BossDmgAdd != 0) hash ^= BossDmgAdd.GetHashCode();
        if (BossDmgDer != 0) hash ^= BossDmgDer.GetHashCode();
        if (BaseAttAdd != 0) hash ^= BaseAttAdd.GetHashCode();
        if (LowLightDef != 0) hash ^= LowLightDef.GetHashCode();
        if (LowDarkDef != 0) hash ^= LowDarkDef.GetHashCode();
        if (LowPhantasmDef != 0) hash ^= LowPhantasmDef.GetHashCode();
        if (LlAdd != 0) hash ^= LlAdd.GetHashCode();
        if (MjAdd != 0) hash ^= MjAdd.GetHashCode();
        if (JsAdd != 0) hash ^= JsAdd.GetHashCode();
        if (TzAdd != 0) hash ^= TzAdd.GetHashCode();
        if (MCritDmgDer != 0) hash ^= MCritDmgDer.GetHashCode();
        if (StatusDef != 0) hash ^= StatusDef.GetHashCode();
        if (YuansuDmgAdd != 0) hash ^= YuansuDmgAdd.GetHashCode();
        if (JijiaAtk != 0) hash ^= JijiaAtk.GetHashCode();
        if (JijiaDef != 0) hash ^= JijiaDef.GetHashCode();
        // XOR is order-independent, so the result does not depend on the sequence of the lines
        // above.
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override string ToString() {
        // Produces the JSON text form through the protobuf JSON formatter, meant for logging and
        // debugging.
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void WriteTo(pb::CodedOutputStream output) {
        // Writes fields in ascending number order, each as a fixed tag followed by a varint value,
        // and skips any field that is 0. For example, Yq = 150 writes 8 and then 150 as the varint
        // bytes 150, 1: three bytes in all, matching CalculateSize's 1 + 2.
        if (Yq != 0) {
          output.WriteRawTag(8);
          // WriteInt32 sign-extends negatives, so Yq = -1 takes ten value bytes, eleven with the
          // tag.
          output.WriteInt32(Yq);
        }
        if (Tz != 0) {
          output.WriteRawTag(16);
          output.WriteInt32(Tz);
        }
        if (Ld != 0) {
          output.WriteRawTag(24);
          output.WriteInt32(Ld);
        }
        if (Sf != 0) {
          output.WriteRawTag(32);
          output.WriteInt32(Sf);
        }
        if (Hp != 0) {
          output.WriteRawTag(40);
          output.WriteInt32(Hp);
        }
        if (MaxHp != 0) {
          output.WriteRawTag(48);
          output.WriteInt32(MaxHp);
        }
        if (Mp != 0) {
          output.WriteRawTag(56);
          output.WriteInt32(Mp);
        }
        if (MaxMp != 0) {
          output.WriteRawTag(64);
          output.WriteInt32(MaxMp);
        }
        if (Atk != 0) {
          output.WriteRawTag(72);
          output.WriteInt32(Atk);
        }
        if (Def != 0) {
          output.WriteRawTag(80);
          output.WriteInt32(Def);
        }
        if (Hit != 0) {
          output.WriteRawTag(88);
          output.WriteInt32(Hit);
        }
        if (Dodge != 0) {
          output.WriteRawTag(96);
          output.WriteInt32(Dodge);
        }
        if (CritOdds != 0) {
          output.WriteRawTag(104);
          output.WriteInt32(CritOdds);
        }
        if (CritDmg != 0) {
          output.WriteRawTag(112);
          output.WriteInt32(CritDmg);
        }
        if (MAtk != 0) {
          // 120 is field 15's tag and the last single-byte tag in this method.
          output.WriteRawTag(120);
          output.WriteInt32(MAtk);
        }
        if (MDef != 0) {
          // Two-byte varint form of tag 128. WriteRawTag takes already-encoded bytes, so the pair
          // must be the encoding that ReadTag decodes back to 128 in the parse switch.
          output.WriteRawTag(128, 1);
          output.WriteInt32(MDef);
        }
        if (MHit != 0) {
          output.WriteRawTag(136, 1);
          output.WriteInt32(MHit);
        }
        if (MDodge != 0) {
          output.WriteRawTag(144, 1);
          output.WriteInt32(MDodge);
        }
        if (McritOdds != 0) {
          output.WriteRawTag(152, 1);
          output.WriteInt32(McritOdds);
        }
        if (McritDmg != 0) {
          output.WriteRawTag(160, 1);
          output.WriteInt32(McritDmg);
        }
        if (AtkAdd != 0) {
          output.WriteRawTag(168, 1);
          output.WriteInt32(AtkAdd);
        }
        if (DefAdd != 0) {
          output.WriteRawTag(176, 1);
          output.WriteInt32(DefAdd);
        }
        if (MAtkAdd != 0) {
          output.WriteRawTag(184, 1);
          output.WriteInt32(MAtkAdd);
        }
        if (MDefAdd != 0) {
          output.WriteRawTag(192, 1);
          output.WriteInt32(MDefAdd);
        }
        if (HpAdd != 0) {
          output.WriteRawTag(200, 1);
          output.WriteInt32(HpAdd);
        }
        if (DmgAdd != 0) {
          output.WriteRawTag(208, 1);
          output.WriteInt32(DmgAdd);
        }
        if (DmgDer != 0) {
          output.WriteRawTag(216, 1);
          output.WriteInt32(DmgDer);
        }
        if (ExtDmg != 0) {
          output.WriteRawTag(224, 1);
          output.WriteInt32(ExtDmg);
        }
        if (ExtDmgDer != 0) {
          output.WriteRawTag(232, 1);
          output.WriteInt32(ExtDmgDer);
        }
        if (TargetAtkDer != 0) {
          output.WriteRawTag(240, 1);
          output.WriteInt32(TargetAtkDer);
        }
        if (TargetDefDer != 0) {
          output.WriteRawTag(248, 1);
          output.WriteInt32(TargetDefDer);
        }
        if (CritDef != 0) {
          // Field 32 uses tag 256, encoded as 128, 2.
          output.WriteRawTag(128, 2);
          output.WriteInt32(CritDef);
        }
        if (ComboDef != 0) {
          output.WriteRawTag(136, 2);
          output.WriteInt32(ComboDef);
        }
        if (McritDef != 0) {
          output.WriteRawTag(144, 2);
          output.WriteInt32(McritDef);
        }
        // Each list entry is written as tag 282, then a length varint, then the entry's bytes; an
        // empty list writes nothing. The call sits between field 34 and field 36 so that output
        // stays ordered by field number.
        careerMsg_.WriteTo(output, _repeated_careerMsg_codec);
        if (AngryTime != 0) {
          // Tag 288 for field 36: 288 mod 128 = 32, which with the continuation bit gives 160, and
          // 288 >> 7 = 2 follows.
          output.WriteRawTag(160, 2);
          output.WriteInt32(AngryTime);
        }
        if (ComboOdds != 0) {
          output.WriteRawTag(168, 2);
          output.WriteInt32(ComboOdds);
        }
        if (ExtMCritDmg != 0) {
          output.WriteRawTag(176, 2);
          output.WriteInt32(ExtMCritDmg);
        }
        if (MoveSpeed != 0) {
          output.WriteRawTag(184, 2);
          output.WriteInt32(MoveSpeed);
        }
        if (Lucky != 0) {
          output.WriteRawTag(192, 2);
          output.WriteInt32(Lucky);
        }
        if (LightAtk != 0) {
          output.WriteRawTag(200, 2);
          output.WriteInt32(LightAtk);
        }
        if (DarkAtk != 0) {
          output.WriteRawTag(208, 2);
          output.WriteInt32(DarkAtk);
        }
        if (PhantasmAtk != 0) {
          output.WriteRawTag(216, 2);
          output.WriteInt32(PhantasmAtk);
        }
        if (LightDef != 0) {
          output.WriteRawTag(224, 2);
          output.WriteInt32(LightDef);
        }
        if (DarkDef != 0) {
          output.WriteRawTag(232, 2);
          output.WriteInt32(DarkDef);
        }
        if (PhantasmDef != 0) {
          output.WriteRawTag(240, 2);
          output.WriteInt32(PhantasmDef);
        }
        if (YuansuDmgDer != 0) {
          output.WriteRawTag(248, 2);
          output.WriteInt32(YuansuDmgDer);
        }
        if (BattleValue != 0) {
          // Field 48 uses tag 384, written as 128, 3.
          output.WriteRawTag(128, 3);
          output.WriteInt32(BattleValue);
        }
        if (FashionBattleValue != 0) {
          output.WriteRawTag(136, 3);
          output.WriteInt32(FashionBattleValue);
        }
        if (JinguDef != 0) {
          // Tag 480 for field 60 is encoded as 224, 3. Field numbers 50 to 59 produce no output at
          // all here.
          output.WriteRawTag(224, 3);
          output.WriteInt32(JinguDef);
        }
        if (XuanyunDef != 0) {
          output.WriteRawTag(232, 3);
          output.WriteInt32(XuanyunDef);
        }
        if (JiansuDef != 0) {
          output.WriteRawTag(240, 3);
          output.WriteInt32(JiansuDef);
        }
        if (JinliaoDef != 0) {
          output.WriteRawTag(248, 3);
          output.WriteInt32(JinliaoDef);
        }
        if (ChenmoDef != 0) {
          output.WriteRawTag(128, 4);
          output.WriteInt32(ChenmoDef);
        }
        if (CritDmgAdd != 0) {
          output.WriteRawTag(136, 4);
          output.WriteInt32(CritDmgAdd);
        }
        if (CritDmgDer != 0) {
          output.WriteRawTag(144, 4);
          output.WriteInt32(CritDmgDer);
        }
        if (PartnerDmgDer != 0) {
          output.WriteRawTag(152, 4);
          output.WriteInt32(PartnerDmgDer);
        }
        if (BossDmgAdd != 0) {
          output.WriteRawTag(160, 4);
          output.WriteInt32(BossDmgAdd);
        }
        if (BossDmgDer != 0) {
          output.WriteRawTag(168, 4);
          output.WriteInt32(BossDmgDer);
        }
        if (BaseAttAdd != 0) {
          output.WriteRawTag(176, 4);
          output.WriteInt32(BaseAttAdd);
        }
        if (LowLightDef != 0) {
          output.WriteRawTag(184, 4);
          output.WriteInt32(LowLightDef);
        }
        if (LowDarkDef != 0) {
          output.WriteRawTag(192, 4);
          output.WriteInt32(LowDarkDef);
        }
        if (LowPhantasmDef != 0) {
          output.WriteRawTag(200, 4);
          output.WriteInt32(LowPhantasmDef);
        }
        if (LlAdd != 0) {
          output.WriteRawTag(208, 4);
          output.WriteInt32(LlAdd);
        }
        if (MjAdd != 0) {
          output.WriteRawTag(216, 4);
          output.WriteInt32(MjAdd);
        }
        if (JsAdd != 0) {
          output.WriteRawTag(224, 4);
          output.WriteInt32(JsAdd);
        }
        if (TzAdd != 0) {
          output.WriteRawTag(232, 4);
          output.WriteInt32(TzAdd);
        }
        if (MCritDmgDer != 0) {
          output.WriteRawTag(240, 4);
          output.WriteInt32(MCritDmgDer);
        }
        if (StatusDef != 0) {
          output.WriteRawTag(248, 4);
          output.WriteInt32(StatusDef);
        }
        if (YuansuDmgAdd != 0) {
          // Tag 640 for field 80 is an exact multiple of 128, so its first byte is a bare 128 and
          // the second is 5.
          output.WriteRawTag(128, 5);
          output.WriteInt32(YuansuDmgAdd);
        }
        if (JijiaAtk != 0) {
          output.WriteRawTag(136, 5);
          output.WriteInt32(JijiaAtk);
        }
        if (JijiaDef != 0) {
          // Last write. No end marker follows field 82, so the message's end is set by an
          // enclosing length prefix or the end of the stream.
          output.WriteRawTag(144, 5);
          output.WriteInt32(JijiaDef);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int CalculateSize() {
        // Must mirror WriteTo field for field. A field counted here but not written, or written
        // but not counted, makes a buffer sized from this result the wrong length.
        int size = 0;
        if (Yq != 0) {
          // One tag byte plus the varint length of the value: 1 byte for 0 to 127, 2 bytes for 128
          // to 16383, up to 5 for large positives, and always 10 for negatives.
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(Yq);
        }
        if (Tz != 0) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(Tz);
        }
        if (Ld != 0) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(Ld);
        }
        if (Sf != 0) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sf);
        }
        if (Hp != 0) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(Hp);
        }
        if (MaxHp != 0) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxHp);
        }
        if (Mp != 0) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(Mp);
        }
        if (MaxMp != 0) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxMp);
        }
        if (Atk != 0) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(Atk);
        }
        if (Def != 0) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(Def);
        }
        if (Hit != 0) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(Hit);
        }
        if (Dodge != 0) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(Dodge);
        }
        if (CritOdds != 0) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(CritOdds);
        }
        if (CritDmg != 0) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(CritDmg);
        }
        if (MAtk != 0) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(MAtk);
        }
        if (MDef != 0) {
          // The constant is 2 because tags of 128 and above need two varint bytes; every field
          // from 16 to 82 uses it.
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(MDef);
        }
        if (MHit != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(MHit);
        }
        if (MDodge != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(MDodge);
        }
        if (McritOdds != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(McritOdds);
        }
        if (McritDmg != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(McritDmg);
        }
        if (AtkAdd != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(AtkAdd);
        }
        if (DefAdd != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(DefAdd);
        }
        if (MAtkAdd != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(MAtkAdd);
        }
        if (MDefAdd != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(MDefAdd);
        }
        if (HpAdd != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(HpAdd);
        }
        if (DmgAdd != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(DmgAdd);
        }
        if (DmgDer != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(DmgDer);
        }
        if (ExtDmg != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(ExtDmg);
        }
        if (ExtDmgDer != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(ExtDmgDer);
        }
        if (TargetAtkDer != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(TargetAtkDer);
        }
        if (TargetDefDer != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(TargetDefDer);
        }
        if (CritDef != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(CritDef);
        }
        if (ComboDef != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(ComboDef);
        }
        if (McritDef != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(McritDef);
        }
        // Adds, for each entry, two tag bytes, the size of the length prefix and the entry's own
        // size; an empty list adds 0.
        size += careerMsg_.CalculateSize(_repeated_careerMsg_codec);
        if (AngryTime != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(AngryTime);
        }
        if (ComboOdds != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(ComboOdds);
        }
        if (ExtMCritDmg != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(ExtMCritDmg);
        }
        if (MoveSpeed != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(MoveSpeed);
        }
        if (Lucky != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(Lucky);
        }
        if (LightAtk != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(LightAtk);
        }
        if (DarkAtk != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(DarkAtk);
        }
        if (PhantasmAtk != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(PhantasmAtk);
        }
        if (LightDef != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(LightDef);
        }
        if (DarkDef != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(DarkDef);
        }
        if (PhantasmDef != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(PhantasmDef);
        }
        if (YuansuDmgDer != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(YuansuDmgDer);
        }
        if (BattleValue != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(BattleValue);
        }
        if (FashionBattleValue != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(FashionBattleValue);
        }
        if (JinguDef != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(JinguDef);
        }
        if (XuanyunDef != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(XuanyunDef);
        }
        if (JiansuDef != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(JiansuDef);
        }
        if (JinliaoDef != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(JinliaoDef);
        }
        if (ChenmoDef != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(ChenmoDef);
        }
        if (CritDmgAdd != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(CritDmgAdd);
        }
        if (CritDmgDer != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(CritDmgDer);
        }
        if (PartnerDmgDer != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(PartnerDmgDer);
        }
        if (BossDmgAdd != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(BossDmgAdd);
        }
        if (BossDmgDer != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(BossDmgDer);
        }
        if (BaseAttAdd != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(BaseAttAdd);
        }
        if (LowLightDef != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(LowLightDef);
        }
        if (LowDarkDef != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(LowDarkDef);
        }
        if (LowPhantasmDef != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(LowPhantasmDef);
        }
        if (LlAdd != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(LlAdd);
        }
        if (MjAdd != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(MjAdd);
        }
        if (JsAdd != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(JsAdd);
        }
        if (TzAdd != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(TzAdd);
        }
        if (MCritDmgDer != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(MCritDmgDer);
        }
        if (StatusDef != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(StatusDef);
        }
        if (YuansuDmgAdd != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(YuansuDmgAdd);
        }
        if (JijiaAtk != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(JijiaAtk);
        }
        if (JijiaDef != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(JijiaDef);
        }
        // Example: a message with only Yq = 150 and MDef = 1 totals (1 + 2) + (2 + 1) = 6.
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(obretix_wwPlayerFighterPropertyMsg other) {
        // Merging null does nothing rather than throwing.
        if (other == null) {
          return;
        }
        // Only nonzero values overwrite, so this merge cannot reset a field to 0. With this.Hp at
        // 10, merging an instance whose Hp is 0 keeps 10, while merging Hp 7 gives 7.
        if (other.Yq != 0) {
          Yq = other.Yq;
        }
        if (other.Tz != 0) {
          Tz = other.Tz;
        }
        if (other.Ld != 0) {
          Ld = other.Ld;
        }
        if (other.Sf != 0) {
          Sf = other.Sf;
        }
        if (other.Hp != 0) {
          Hp = other.Hp;
        }
        if (other.MaxHp != 0) {
          MaxHp = other.MaxHp;
        }
        if (other.Mp != 0) {
          Mp = other.Mp;
        }
        if (other.MaxMp != 0) {
          MaxMp = other.MaxMp;
        }
        if (other.Atk != 0) {
          Atk = other.Atk;
        }
        if (other.Def != 0) {
          Def = other.Def;
        }
        if (other.Hit != 0) {
          Hit = other.Hit;
        }
        if (other.Dodge != 0) {
          Dodge = other.Dodge;
        }
        if (other.CritOdds != 0) {
          CritOdds = other.CritOdds;
        }
        if (other.CritDmg != 0) {
          CritDmg = other.CritDmg;
        }
        if (other.MAtk != 0) {
          MAtk = other.MAtk;
        }
        if (other.MDef != 0) {
          MDef = other.MDef;
        }
        if (other.MHit != 0) {
          MHit = other.MHit;
        }
        if (other.MDodge != 0) {
          MDodge = other.MDodge;
        }
        if (other.McritOdds != 0) {
          McritOdds = other.McritOdds;
        }
        if (other.McritDmg != 0) {
          McritDmg = other.McritDmg;
        }
        if (other.AtkAdd != 0) {
          AtkAdd = other.AtkAdd;
        }
        if (other.DefAdd != 0) {
          DefAdd = other.DefAdd;
        }
        if (other.MAtkAdd != 0) {
          MAtkAdd = other.MAtkAdd;
        }
        if (other.MDefAdd != 0) {
          MDefAdd = other.MDefAdd;
        }
        if (other.HpAdd != 0) {
          HpAdd = other.HpAdd;
        }
        if (other.DmgAdd != 0) {
          DmgAdd = other.DmgAdd;
        }
        if (other.DmgDer != 0) {
          DmgDer = other.DmgDer;
        }
        if (other.ExtDmg != 0) {
          ExtDmg = other.ExtDmg;
        }
        if (other.ExtDmgDer != 0) {
          ExtDmgDer = other.ExtDmgDer;
        }
        if (other.TargetAtkDer != 0) {
          TargetAtkDer = other.TargetAtkDer;
        }
        if (other.TargetDefDer != 0) {
          TargetDefDer = other.TargetDefDer;
        }
        if (other.CritDef != 0) {
          CritDef = other.CritDef;
        }
        if (other.ComboDef != 0) {
          ComboDef = other.ComboDef;
        }
        if (other.McritDef != 0) {
          McritDef = other.McritDef;
        }
        // The list is appended to, not replaced: merging an instance with two entries into one
        // that already has three leaves five, in that order.
        careerMsg_.Add(other.careerMsg_);
        if (other.AngryTime != 0) {
          AngryTime = other.AngryTime;
        }
        if (other.ComboOdds != 0) {
          ComboOdds = other.ComboOdds;
        }
        if (other.ExtMCritDmg != 0) {
          ExtMCritDmg = other.ExtMCritDmg;
        }
        if (other.MoveSpeed != 0) {
          MoveSpeed = other.MoveSpeed;
        }
        if (other.Lucky != 0) {
          Lucky = other.Lucky;
        }
        if (other.LightAtk != 0) {
          LightAtk = other.LightAtk;
        }
        if (other.DarkAtk != 0) {
          DarkAtk = other.DarkAtk;
        }
        if (other.PhantasmAtk != 0) {
          PhantasmAtk = other.PhantasmAtk;
        }
        if (other.LightDef != 0) {
          LightDef = other.LightDef;
        }
        if (other.DarkDef != 0) {
          DarkDef = other.DarkDef;
        }
        if (other.PhantasmDef != 0) {
          PhantasmDef = other.PhantasmDef;
        }
        if (other.YuansuDmgDer != 0) {
          YuansuDmgDer = other.YuansuDmgDer;
        }
        if (other.BattleValue != 0) {
          BattleValue = other.BattleValue;
        }
        if (other.FashionBattleValue != 0) {
          FashionBattleValue = other.FashionBattleValue;
        }
        if (other.JinguDef != 0) {
          JinguDef = other.JinguDef;
        }
        if (other.XuanyunDef != 0) {
          XuanyunDef = other.XuanyunDef;
        }
        if (other.JiansuDef != 0) {
          JiansuDef = other.JiansuDef;
        }
        if (other.JinliaoDef != 0) {
          JinliaoDef = other.JinliaoDef;
        }
        if (other.ChenmoDef != 0) {
          ChenmoDef = other.ChenmoDef;
        }
        if (other.CritDmgAdd != 0) {
          CritDmgAdd = other.CritDmgAdd;
        }
        if (other.CritDmgDer != 0) {
          CritDmgDer = other.CritDmgDer;
        }
        if (other.PartnerDmgDer != 0) {
          PartnerDmgDer = other.PartnerDmgDer;
        }
        if (other.BossDmgAdd != 0) {
          BossDmgAdd = other.BossDmgAdd;
        }
        if (other.BossDmgDer != 0) {
          BossDmgDer = other.BossDmgDer;
        }
        if (other.BaseAttAdd != 0) {
          BaseAttAdd = other.BaseAttAdd;
        }
        if (other.LowLightDef != 0) {
          LowLightDef = other.LowLightDef;
        }
        if (other.LowDarkDef != 0) {
          LowDarkDef = other.LowDarkDef;
        }
        if (other.LowPhantasmDef != 0) {
          LowPhantasmDef = other.LowPhantasmDef;
        }
        if (other.LlAdd != 0) {
          LlAdd = other.LlAdd;
        }
        if (other.MjAdd != 0) {
          MjAdd = other.MjAdd;
        }
        if (other.JsAdd != 0) {
          JsAdd = other.JsAdd;
        }
        if (other.TzAdd != 0) {
          TzAdd = other.TzAdd;
        }
        if (other.MCritDmgDer != 0) {
          MCritDmgDer = other.MCritDmgDer;
        }
        if (other.StatusDef != 0) {
          StatusDef = other.StatusDef;
        }
        if (other.YuansuDmgAdd != 0) {
          YuansuDmgAdd = other.YuansuDmgAdd;
        }
        if (other.JijiaAtk != 0) {
          JijiaAtk = other.JijiaAtk;
        }
        if (other.JijiaDef != 0) {
          // Last field. Each field is handled on its own, so the order of these checks does not
          // affect the outcome.
          JijiaDef = other.JijiaDef;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(pb::CodedInputStream input) {
        // Reads tag/value pairs until ReadTag returns 0, which it does at the end of the input or
        // at the current length limit.
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              // Any tag without a case is skipped and discarded. That covers fields 50 to 59,
              // numbers above 82, and a known number that arrives with a different wire type.
              // SkipLastField uses the wire type in the tag just read to decide how much to pass
              // over, and nothing is kept, so a parse followed by a write drops that data.
              input.SkipLastField();
              break;
            case 8: {
              // Each case assigns, so when a field number appears twice the later value wins. A 0
              // read from the stream still overwrites the current value, unlike MergeFrom of
              // another instance.
              Yq = input.ReadInt32();
              break;
            }
            case 16: {
              Tz = input.ReadInt32();
              break;
            }
            case 24: {
              Ld = input.ReadInt32();
              break;
            }
            case 32: {
              Sf = input.ReadInt32();
              break;
            }
            case 40: {
              Hp = input.ReadInt32();
              break;
            }
            case 48: {
              MaxHp = input.ReadInt32();
              break;
            }
            case 56: {
              Mp = input.ReadInt32();
              break;
            }
            case 64: {
              MaxMp = input.ReadInt32();
              break;
            }
            case 72: {
              Atk = input.ReadInt32();
              break;
            }
            case 80: {
              Def = input.ReadInt32();
              break;
            }
            case 88: {
              Hit = input.ReadInt32();
              break;
            }
            case 96: {
              Dodge = input.ReadInt32();
              break;
            }
            case 104: {
              CritOdds = input.ReadInt32();
              break;
            }
            case 112: {
              CritDmg = input.ReadInt32();
              break;
            }
            case 120: {
              MAtk = input.ReadInt32();
              break;
            }
            // ReadTag decodes the two-byte form 128, 1 back to 128, so the cases use decoded tag
            // values rather than the raw bytes that WriteTo emits.
            case 128: {
              MDef = input.ReadInt32();
              break;
            }
            case 136: {
              MHit = input.ReadInt32();
              break;
            }
            case 144: {
              MDodge = input.ReadInt32();
              break;
            }
            case 152: {
              McritOdds = input.ReadInt32();
              break;
            }
            case 160: {
              McritDmg = input.ReadInt32();
              break;
            }
            case 168: {
              AtkAdd = input.ReadInt32();
              break;
            }
            case 176: {
              DefAdd = input.ReadInt32();
              break;
            }
            case 184: {
              MAtkAdd = input.ReadInt32();
              break;
            }
            case 192: {
              MDefAdd = input.ReadInt32();
              break;
            }
            case 200: {
              HpAdd = input.ReadInt32();
              break;
            }
            case 208: {
              DmgAdd = input.ReadInt32();
              break;
            }
            case 216: {
              DmgDer = input.ReadInt32();
              break;
            }
            case 224: {
              ExtDmg = input.ReadInt32();
              break;
            }
            case 232: {
              ExtDmgDer = input.ReadInt32();
              break;
            }
            case 240: {
              TargetAtkDer = input.ReadInt32();
              break;
            }
            case 248: {
              TargetDefDer = input.ReadInt32();
              break;
            }
            // 256 is field 32 with wire type 0.
            case 256: {
              CritDef = input.ReadInt32();
              break;
            }
            case 264: {
              ComboDef = input.ReadInt32();
              break;
            }
            case 272: {
              McritDef = input.ReadInt32();
              break;
            }
            // 282 is field 35 with wire type 2. Each occurrence carries one length-prefixed entry
            // that is appended, so entries accumulate across repeated tags and across successive
            // merges.
            case 282: {
              careerMsg_.AddEntriesFrom(input, _repeated_careerMsg_codec);
              break;
            }
            case 288: {
              AngryTime = input.ReadInt32();
              break;
            }
            case 296: {
              ComboOdds = input.ReadInt32();
              break;
            }
            case 304: {
              ExtMCritDmg = input.ReadInt32();
              break;
            }
            case 312: {
              MoveSpeed = input.ReadInt32();
              break;
            }
            case 320: {
              Lucky = input.ReadInt32();
              break;
            }
            case 328: {
              LightAtk = input.ReadInt32();
              break;
            }
            case 336: {
              DarkAtk = input.ReadInt32();
              break;
            }
            case 344: {
              PhantasmAtk = input.ReadInt32();
              break;
            }
            case 352: {
              LightDef = input.ReadInt32();
              break;
            }
            case 360: {
              DarkDef = input.ReadInt32();
              break;
            }
            case 368: {
              PhantasmDef = input.ReadInt32();
              break;
            }
            case 376: {
              YuansuDmgDer = input.ReadInt32();
              break;
            }
            case 384: {
              BattleValue = input.ReadInt32();
              break;
            }
            // 392 is the last tag before the jump in numbering; the next case is 480.
            case 392: {
              FashionBattleValue = input.ReadInt32();
              break;
            }
            // 480 = 60 << 3, the first tag of the second number block.
            case 480: {
              JinguDef = input.ReadInt32();
              break;
            }
            case 488: {
              XuanyunDef = input.ReadInt32();
              break;
            }
            case 496: {
              JiansuDef = input.ReadInt32();
              break;
            }
            case 504: {
              JinliaoDef = input.ReadInt32();
              break;
            }
            case 512: {
              ChenmoDef = input.ReadInt32();
              break;
            }
            case 520: {
              CritDmgAdd = input.ReadInt32();
              break;
            }
            case 528: {
              CritDmgDer = input.ReadInt32();
              break;
            }
            case 536: {
              PartnerDmgDer = input.ReadInt32();
              break;
            }
            case 544: {
              BossDmgAdd = input.ReadInt32();
              break;
            }
            case 552: {
              BossDmgDer = input.ReadInt32();
              break;
            }
            case 560: {
              BaseAttAdd = input.ReadInt32();
              break;
            }
            case 568: {
              LowLightDef = input.ReadInt32();
              break;
            }
            case 576: {
              LowDarkDef = input.ReadInt32();
              break;
            }
            case 584: {
              LowPhantasmDef = input.ReadInt32();
              break;
            }
            case 592: {
              LlAdd = input.ReadInt32();
              break;
            }
            case 600: {
              MjAdd = input.ReadInt32();
              break;
            }
            case 608: {
              JsAdd = input.ReadInt32();
              break;
            }
            case 616: {
              TzAdd = input.ReadInt32();
              break;
            }
            case 624: {
              MCritDmgDer = input.ReadInt32();
              break;
            }
            case 632: {
              StatusDef = input.ReadInt32();
              break;
            }
            case 640: {
              YuansuDmgAdd = input.ReadInt32();
              break;
            }
            case 648: {
              JijiaAtk = input.ReadInt32();
              break;
            }
            // 656 = 82 << 3, the highest tag this switch recognises.
            case 656: {
              JijiaDef = input.ReadInt32();
              break;
            }
          }
        }
      }

      /// <summary>
      /// Static parser backed by a factory. Each parse starts from a new instance made by the
      /// default constructor, so parsing never reuses the fields of an earlier result.
      /// </summary>
      private static readonly pb::MessageParser<obretix_wwPlayerFighterPropertyMsg> _parser = new pb::MessageParser<obretix_wwPlayerFighterPropertyMsg>(() => new obretix_wwPlayerFighterPropertyMsg());
    }

}
