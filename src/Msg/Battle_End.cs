/*
 * Defines two message types that go to and from the protobuf wire format. CalculateSize and
 * WriteTo encode a message, MergeFrom(CodedInputStream) decodes one by switching on each field
 * tag, and the static Parser makes new instances to decode into. Zero-valued int fields and empty
 * lists are never written, so a field set to 0 and an absent field read back the same. Clone,
 * Equals, GetHashCode, WriteTo, CalculateSize and both MergeFrom overloads each cover every field,
 * so a new field has to be added to all of them.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Msg {
  /// <summary>
  /// Message with an int32 in field 1, a repeated message list in field 2 and a repeated int32 list
  /// in field 3.
  /// </summary>
  public sealed class Battle_EndMeR : global::Google.Protobuf.IMessage<Battle_EndMeR> {
    private static readonly pb::MessageParser<Battle_EndMeR> _parser = new pb::MessageParser<Battle_EndMeR>(() => new Battle_EndMeR());
    /// <summary>
    /// Tag 18 is field 2 with wire type 2 (length-delimited), so each list element is written as
    /// its own tagged, length-prefixed block.
    /// </summary>
    private static readonly pb::FieldCodec<global::Msg.Battle_EndPlayerInfo> _repeated_players_codec = pb::FieldCodec.ForMessage(18, global::Msg.Battle_EndPlayerInfo.Parser);
    /// <summary>
    /// Tag 26 is field 3 with wire type 2, which writes the ints packed: one tag, one byte length,
    /// then all the varints back to back.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_teamScores_codec = pb::FieldCodec.ForInt32(26);
    /// <summary>
    /// Only the copy constructor assigns this list; there is no setter, so callers change the
    /// contents through the Players getter.
    /// </summary>
    private readonly pbc::RepeatedField<global::Msg.Battle_EndPlayerInfo> players_ = new pbc::RepeatedField<global::Msg.Battle_EndPlayerInfo>();
    private readonly pbc::RepeatedField<int> teamScores_ = new pbc::RepeatedField<int>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Battle_EndMeR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Battle_EndMeR(Battle_EndMeR other) : this() {
      sendUnitId_ = other.sendUnitId_;
      // Clone gives the copy its own list, so adding to or removing from one list does not change
      // the other.
      players_ = other.players_.Clone();
      teamScores_ = other.teamScores_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Battle_EndMeR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 75 in the message list of MsgReflection.Descriptor; it has to point at this type,
      // or reflection and ToString report the wrong fields.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[75]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Battle_EndMeR Clone() {
      return new Battle_EndMeR(this);
    }

    /// <summary>Field number for the "sendUnitId" field.</summary>
    public const int SendUnitIdFieldNumber = 1;
    private int sendUnitId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SendUnitId {
      get { return sendUnitId_; }
      set {
        sendUnitId_ = value;
      }
    }

    /// <summary>Field number for the "players" field.</summary>
    public const int PlayersFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Msg.Battle_EndPlayerInfo> Players {
      get { return players_; }
    }

    /// <summary>Field number for the "teamScores" field.</summary>
    public const int TeamScoresFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> TeamScores {
      get { return teamScores_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Battle_EndMeR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Battle_EndMeR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares by value; the lists compare element by element and in order, so the same items in
      // a different order are not equal.
      if (SendUnitId != other.SendUnitId) return false;
      if(!players_.Equals(other.players_)) return false;
      if(!teamScores_.Equals(other.teamScores_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each field that Equals compares, so equal messages always get
      // equal hashes.
      int hash = 1;
      if (SendUnitId != 0) hash ^= SendUnitId.GetHashCode();
      hash ^= players_.GetHashCode();
      hash ^= teamScores_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders JSON through the Descriptor, so it follows that descriptor's field names.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Under proto3 rules 0 is the default and is not sent; the receiver reads a missing field as
      // 0.
      if (SendUnitId != 0) {
        // Tag 8 is (field 1 << 3) | wire type 0 (varint).
        output.WriteRawTag(8);
        output.WriteInt32(SendUnitId);
      }
      // An empty list writes no bytes at all, not even a tag.
      players_.WriteTo(output, _repeated_players_codec);
      teamScores_.WriteTo(output, _repeated_teamScores_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SendUnitId != 0) {
        // For example, SendUnitId = 150 costs 1 tag byte plus 2 varint bytes, so 3 in total; a
        // negative value costs 1 + 10, because negative int32s are sign-extended to 64 bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SendUnitId);
      }
      // The length prefix of an enclosing message comes from this size, so it must match what
      // WriteTo emits byte for byte.
      size += players_.CalculateSize(_repeated_players_codec);
      size += teamScores_.CalculateSize(_repeated_teamScores_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Battle_EndMeR other) {
      if (other == null) {
        return;
      }
      // A 0 in other cannot clear this field, and the lists below are appended, so merging the
      // same message twice doubles the list entries.
      if (other.SendUnitId != 0) {
        SendUnitId = other.SendUnitId;
      }
      players_.Add(other.players_);
      teamScores_.Add(other.teamScores_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped and not kept, so re-encoding drops them.
            input.SkipLastField();
            break;
          case 8: {
            // If field 1 appears more than once, the last value wins.
            SendUnitId = input.ReadInt32();
            break;
          }
          case 18: {
            // Each tag-18 block adds one element to the list.
            players_.AddEntriesFrom(input, _repeated_players_codec);
            break;
          }
          // 26 is the packed form and 24 is a single unpacked varint; both are accepted, so either
          // encoding decodes into the same list.
          case 26:
          case 24: {
            teamScores_.AddEntriesFrom(input, _repeated_teamScores_codec);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Message with five int32 fields (1 to 5), an optional nested Battle_Loot in field 6 and a
  /// repeated int32 list in field 7.
  /// </summary>
  public sealed class Battle_EndMeA : global::Google.Protobuf.IMessage<Battle_EndMeA> {
    private static readonly pb::MessageParser<Battle_EndMeA> _parser = new pb::MessageParser<Battle_EndMeA>(() => new Battle_EndMeA());
    /// <summary>
    /// Tag 58 is field 7 with wire type 2, so the list is written packed.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_trophysOfAll_codec = pb::FieldCodec.ForInt32(58);
    private readonly pbc::RepeatedField<int> trophysOfAll_ = new pbc::RepeatedField<int>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Battle_EndMeA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Battle_EndMeA(Battle_EndMeA other) : this() {
      battleId_ = other.battleId_;
      sendUnitId_ = other.sendUnitId_;
      teamRank_ = other.teamRank_;
      teamNums_ = other.teamNums_;
      aceUnitId_ = other.aceUnitId_;
      // A null loot stays null; otherwise the copy gets its own instance from Clone instead of
      // sharing the reference.
      LootInfo = other.lootInfo_ != null ? other.LootInfo.Clone() : null;
      trophysOfAll_ = other.trophysOfAll_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Battle_EndMeA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[76]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Battle_EndMeA Clone() {
      return new Battle_EndMeA(this);
    }

    /// <summary>Field number for the "battleId" field.</summary>
    public const int BattleIdFieldNumber = 1;
    private int battleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BattleId {
      get { return battleId_; }
      set {
        battleId_ = value;
      }
    }

    /// <summary>Field number for the "sendUnitId" field.</summary>
    public const int SendUnitIdFieldNumber = 2;
    private int sendUnitId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SendUnitId {
      get { return sendUnitId_; }
      set {
        sendUnitId_ = value;
      }
    }

    /// <summary>Field number for the "teamRank" field.</summary>
    public const int TeamRankFieldNumber = 3;
    private int teamRank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TeamRank {
      get { return teamRank_; }
      set {
        teamRank_ = value;
      }
    }

    /// <summary>Field number for the "teamNums" field.</summary>
    public const int TeamNumsFieldNumber = 4;
    private int teamNums_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TeamNums {
      get { return teamNums_; }
      set {
        teamNums_ = value;
      }
    }

    /// <summary>Field number for the "aceUnitId" field.</summary>
    public const int AceUnitIdFieldNumber = 5;
    private int aceUnitId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AceUnitId {
      get { return aceUnitId_; }
      set {
        aceUnitId_ = value;
      }
    }

    /// <summary>Field number for the "lootInfo" field.</summary>
    public const int LootInfoFieldNumber = 6;
    private global::Msg.Battle_Loot lootInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.Battle_Loot LootInfo {
      get { return lootInfo_; }
      set {
        lootInfo_ = value;
      }
    }

    /// <summary>Field number for the "trophysOfAll" field.</summary>
    public const int TrophysOfAllFieldNumber = 7;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> TrophysOfAll {
      get { return trophysOfAll_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Battle_EndMeA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Battle_EndMeA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BattleId != other.BattleId) return false;
      if (SendUnitId != other.SendUnitId) return false;
      if (TeamRank != other.TeamRank) return false;
      if (TeamNums != other.TeamNums) return false;
      if (AceUnitId != other.AceUnitId) return false;
      // object.Equals treats two nulls as equal and exactly one null as unequal before it calls
      // Battle_Loot.Equals.
      if (!object.Equals(LootInfo, other.LootInfo)) return false;
      if(!trophysOfAll_.Equals(other.trophysOfAll_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (BattleId != 0) hash ^= BattleId.GetHashCode();
      if (SendUnitId != 0) hash ^= SendUnitId.GetHashCode();
      if (TeamRank != 0) hash ^= TeamRank.GetHashCode();
      if (TeamNums != 0) hash ^= TeamNums.GetHashCode();
      if (AceUnitId != 0) hash ^= AceUnitId.GetHashCode();
      // The loot hash is used only when loot is present.
      if (lootInfo_ != null) hash ^= LootInfo.GetHashCode();
      hash ^= trophysOfAll_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BattleId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(BattleId);
      }
      if (SendUnitId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(SendUnitId);
      }
      if (TeamRank != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(TeamRank);
      }
      if (TeamNums != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(TeamNums);
      }
      if (AceUnitId != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(AceUnitId);
      }
      // Presence is tracked by null rather than by value, so an empty Battle_Loot is still
      // written, as a tag plus a zero length.
      if (lootInfo_ != null) {
        // Tag 50 is field 6 with wire type 2; WriteMessage writes the nested size and then its
        // bytes.
        output.WriteRawTag(50);
        output.WriteMessage(LootInfo);
      }
      trophysOfAll_.WriteTo(output, _repeated_trophysOfAll_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BattleId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BattleId);
      }
      if (SendUnitId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SendUnitId);
      }
      if (TeamRank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TeamRank);
      }
      if (TeamNums != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TeamNums);
      }
      if (AceUnitId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AceUnitId);
      }
      if (lootInfo_ != null) {
        // ComputeMessageSize includes the length prefix, so an empty loot adds 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LootInfo);
      }
      size += trophysOfAll_.CalculateSize(_repeated_trophysOfAll_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Battle_EndMeA other) {
      if (other == null) {
        return;
      }
      if (other.BattleId != 0) {
        BattleId = other.BattleId;
      }
      if (other.SendUnitId != 0) {
        SendUnitId = other.SendUnitId;
      }
      if (other.TeamRank != 0) {
        TeamRank = other.TeamRank;
      }
      if (other.TeamNums != 0) {
        TeamNums = other.TeamNums;
      }
      if (other.AceUnitId != 0) {
        AceUnitId = other.AceUnitId;
      }
      if (other.lootInfo_ != null) {
        // A target is created first so that the fields of other merge into this message's own
        // instance instead of the two sharing one object.
        if (lootInfo_ == null) {
          lootInfo_ = new global::Msg.Battle_Loot();
        }
        LootInfo.MergeFrom(other.LootInfo);
      }
      trophysOfAll_.Add(other.trophysOfAll_);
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
            BattleId = input.ReadInt32();
            break;
          }
          case 16: {
            SendUnitId = input.ReadInt32();
            break;
          }
          case 24: {
            TeamRank = input.ReadInt32();
            break;
          }
          case 32: {
            TeamNums = input.ReadInt32();
            break;
          }
          case 40: {
            AceUnitId = input.ReadInt32();
            break;
          }
          case 50: {
            // An existing instance is reused, so several tag-50 blocks merge into one Battle_Loot
            // instead of the last one replacing the rest.
            if (lootInfo_ == null) {
              lootInfo_ = new global::Msg.Battle_Loot();
            }
            input.ReadMessage(lootInfo_);
            break;
          }
          // 58 is the packed form and 56 is a single varint; both add to the same list.
          case 58:
          case 56: {
            trophysOfAll_.AddEntriesFrom(input, _repeated_trophysOfAll_codec);
            break;
          }
        }
      }
    }
  }
}
