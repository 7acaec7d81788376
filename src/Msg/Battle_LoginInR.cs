/*
 * Battle_LoginInR is a protobuf message with nine numbered fields: six integer IDs, a list of
 * skill IDs, an AI difficulty enum and a string. WriteTo serializes it and CalculateSize predicts
 * the byte count, and both skip the same zero or empty fields so their results agree.
 * MergeFrom(CodedInputStream) reads a stream tag by tag into the same fields, and the static
 * Parser builds an empty instance before merging into it. Clone, Equals and GetHashCode all cover
 * every field, so a deep copy compares equal to its source.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Msg {

  #region Messages
  public sealed class Battle_LoginInR : pb::IMessage<Battle_LoginInR>, pb::IMessage, global::System.IEquatable<Battle_LoginInR>, pb::IDeepCloneable<Battle_LoginInR> {
    /// <summary>
    /// The parser's factory gives each parse a fresh instance with all fields at their defaults, so
    /// values from one parse never carry over into another.
    /// </summary>
    private static readonly pb::MessageParser<Battle_LoginInR> _parser = new pb::MessageParser<Battle_LoginInR>(() => new Battle_LoginInR());
    /// <summary>
    /// Tag 58 is field 7 with wire type 2, so SkillIDs is written packed, as one length-prefixed
    /// block of varints, not one tag per element.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_skillIDs_codec
        = pb::FieldCodec.ForInt32(58);

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Battle_LoginInR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // This indexes the message list of the MsgReflection file descriptor, so the position must
      // match where this message sits in that list.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[59]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Battle_LoginInR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Battle_LoginInR(Battle_LoginInR other) : this() {
      versionID_ = other.versionID_;
      playerID_ = other.playerID_;
      battleID_ = other.battleID_;
      maxPlayerNums_ = other.maxPlayerNums_;
      heroID_ = other.heroID_;
      teamID_ = other.teamID_;
      // The skill list is cloned, not shared, so adding to the copy's SkillIDs leaves the source
      // unchanged; the other fields are value types or immutable strings and can be assigned
      // directly.
      skillIDs_ = other.skillIDs_.Clone();
      aiLevel_ = other.aiLevel_;
      testStr_ = other.testStr_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Battle_LoginInR Clone() {
      return new Battle_LoginInR(this);
    }

    /// <summary>Field number for the "VersionID" field.</summary>
    public const int VersionIDFieldNumber = 1;
    private int versionID_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int VersionID {
      get { return versionID_; }
      set {
        versionID_ = value;
      }
    }

    /// <summary>Field number for the "PlayerID" field.</summary>
    public const int PlayerIDFieldNumber = 2;
    private long playerID_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long PlayerID {
      get { return playerID_; }
      set {
        playerID_ = value;
      }
    }

    /// <summary>Field number for the "BattleID" field.</summary>
    public const int BattleIDFieldNumber = 3;
    private int battleID_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BattleID {
      get { return battleID_; }
      set {
        battleID_ = value;
      }
    }

    /// <summary>Field number for the "MaxPlayerNums" field.</summary>
    public const int MaxPlayerNumsFieldNumber = 4;
    private int maxPlayerNums_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxPlayerNums {
      get { return maxPlayerNums_; }
      set {
        maxPlayerNums_ = value;
      }
    }

    /// <summary>Field number for the "HeroID" field.</summary>
    public const int HeroIDFieldNumber = 5;
    private int heroID_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HeroID {
      get { return heroID_; }
      set {
        heroID_ = value;
      }
    }

    /// <summary>Field number for the "TeamID" field.</summary>
    public const int TeamIDFieldNumber = 6;
    private int teamID_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TeamID {
      get { return teamID_; }
      set {
        teamID_ = value;
      }
    }

    /// <summary>Field number for the "SkillIDs" field.</summary>
    public const int SkillIDsFieldNumber = 7;
    /// <summary>
    /// The list is readonly and has no setter, so callers change its contents with Add or Clear but
    /// can never replace it or set it to null.
    /// </summary>
    private readonly pbc::RepeatedField<int> skillIDs_ = new pbc::RepeatedField<int>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> SkillIDs {
      get { return skillIDs_; }
    }

    /// <summary>Field number for the "AiLevel" field.</summary>
    public const int AiLevelFieldNumber = 8;
    /// <summary>
    /// Zero is the enum's default; like the other fields, it is left out of the wire data and the
    /// hash.
    /// </summary>
    private global::Msg.TAIDifficultLevel aiLevel_ = 0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.TAIDifficultLevel AiLevel {
      get { return aiLevel_; }
      set {
        aiLevel_ = value;
      }
    }

    /// <summary>Field number for the "TestStr" field.</summary>
    public const int TestStrFieldNumber = 9;
    private string testStr_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TestStr {
      get { return testStr_; }
      set {
        // Null is rejected with an ArgumentNullException, so TestStr is never null and the Length
        // checks below are always safe to call.
        testStr_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns any object of another type into null, which the typed overload then
      // reports as not equal.
      return Equals(other as Battle_LoginInR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Battle_LoginInR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (VersionID != other.VersionID) return false;
      if (PlayerID != other.PlayerID) return false;
      if (BattleID != other.BattleID) return false;
      if (MaxPlayerNums != other.MaxPlayerNums) return false;
      if (HeroID != other.HeroID) return false;
      if (TeamID != other.TeamID) return false;
      // RepeatedField equality compares element by element in order, so [1,2] and [2,1] are not
      // equal.
      if(!skillIDs_.Equals(other.skillIDs_)) return false;
      if (AiLevel != other.AiLevel) return false;
      if (TestStr != other.TestStr) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in only fields that hold non-default values, so two messages
      // that are equal by Equals always get the same hash.
      int hash = 1;
      if (VersionID != 0) hash ^= VersionID.GetHashCode();
      if (PlayerID != 0L) hash ^= PlayerID.GetHashCode();
      if (BattleID != 0) hash ^= BattleID.GetHashCode();
      if (MaxPlayerNums != 0) hash ^= MaxPlayerNums.GetHashCode();
      if (HeroID != 0) hash ^= HeroID.GetHashCode();
      if (TeamID != 0) hash ^= TeamID.GetHashCode();
      hash ^= skillIDs_.GetHashCode();
      if (AiLevel != 0) hash ^= AiLevel.GetHashCode();
      if (TestStr.Length != 0) hash ^= TestStr.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (VersionID != 0) {
        // Each raw tag is the field number shifted left by three, OR the wire type; for example,
        // VersionID = 5 is written as the bytes 08 05.
        output.WriteRawTag(8);
        output.WriteInt32(VersionID);
      }
      if (PlayerID != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(PlayerID);
      }
      if (BattleID != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(BattleID);
      }
      if (MaxPlayerNums != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(MaxPlayerNums);
      }
      if (HeroID != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(HeroID);
      }
      if (TeamID != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(TeamID);
      }
      // An empty list writes nothing; [1, 2, 300] writes tag 58, a length of 4, and then the
      // varints 01, 02 and AC 02.
      skillIDs_.WriteTo(output, _repeated_skillIDs_codec);
      if (AiLevel != 0) {
        output.WriteRawTag(64);
        output.WriteEnum((int) AiLevel);
      }
      if (TestStr.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(TestStr);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (VersionID != 0) {
        // Every tag here takes one byte because all field numbers are at most 15. For example,
        // VersionID = 300 counts as 1 + 2 = 3 bytes, while a negative int32 takes a 10-byte
        // varint, so it counts as 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(VersionID);
      }
      if (PlayerID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(PlayerID);
      }
      if (BattleID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BattleID);
      }
      if (MaxPlayerNums != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxPlayerNums);
      }
      if (HeroID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeroID);
      }
      if (TeamID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TeamID);
      }
      // For a packed list, this includes the tag and the length prefix, and it adds 0 when the
      // list is empty.
      size += skillIDs_.CalculateSize(_repeated_skillIDs_codec);
      if (AiLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) AiLevel);
      }
      if (TestStr.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TestStr);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Battle_LoginInR other) {
      // A null source is ignored, not treated as an error.
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite this message, so merging can never reset a field
      // back to zero or to an empty string.
      if (other.VersionID != 0) {
        VersionID = other.VersionID;
      }
      if (other.PlayerID != 0L) {
        PlayerID = other.PlayerID;
      }
      if (other.BattleID != 0) {
        BattleID = other.BattleID;
      }
      if (other.MaxPlayerNums != 0) {
        MaxPlayerNums = other.MaxPlayerNums;
      }
      if (other.HeroID != 0) {
        HeroID = other.HeroID;
      }
      if (other.TeamID != 0) {
        TeamID = other.TeamID;
      }
      // The source's skills are appended after the existing ones, not put in their place.
      skillIDs_.Add(other.skillIDs_);
      if (other.AiLevel != 0) {
        AiLevel = other.AiLevel;
      }
      if (other.TestStr.Length != 0) {
        TestStr = other.TestStr;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. If a field appears more
      // than once, the last value wins for scalar fields, and the values are appended for the
      // list.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped and not kept, so they are lost if this message is
            // serialized again.
            input.SkipLastField();
            break;
          case 8: {
            VersionID = input.ReadInt32();
            break;
          }
          case 16: {
            PlayerID = input.ReadInt64();
            break;
          }
          case 24: {
            BattleID = input.ReadInt32();
            break;
          }
          case 32: {
            MaxPlayerNums = input.ReadInt32();
            break;
          }
          case 40: {
            HeroID = input.ReadInt32();
            break;
          }
          case 48: {
            TeamID = input.ReadInt32();
            break;
          }
          case 58:
          // Tag 58 is the packed form and 56 is a single unpacked varint, and AddEntriesFrom
          // accepts both, so either encoding of field 7 reads correctly.
          case 56: {
            skillIDs_.AddEntriesFrom(input, _repeated_skillIDs_codec);
            break;
          }
          case 64: {
            // The raw integer is cast straight to the enum type, so numbers with no named member
            // are stored as they are.
            aiLevel_ = (global::Msg.TAIDifficultLevel) input.ReadEnum();
            break;
          }
          case 74: {
            TestStr = input.ReadString();
            break;
          }
        }
      }
    }

  }
  #endregion
}

#endregion Designer generated code
