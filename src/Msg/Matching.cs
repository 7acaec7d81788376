/*
 * Defines three protocol buffer message classes for the matching flow. MatchingA_Finish carries
 * sixteen scalar fields describing a finished match, MatchingQuitA carries only an error code and
 * error text, and MatchingQuitR has no fields. In each class, a static MessageParser creates an
 * empty instance and fills it through MergeFrom(CodedInputStream), while WriteTo and CalculateSize
 * encode it in the protobuf wire format and skip every field still at its default of zero or empty
 * string. Descriptors are fetched by index from the shared MsgReflection table, so each class
 * depends on its position in that table.
 */
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace Msg {

  #region Messages
  /// <summary>
  /// 前端提示匹配完成
  /// </summary>
  public sealed class MatchingA_Finish : pb::IMessage<MatchingA_Finish> {
    /// <summary>
    /// Shared parser whose factory lambda builds a fresh empty instance for every parse, which
    /// MergeFrom(CodedInputStream) then fills, so parsed messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<MatchingA_Finish> _parser = new pb::MessageParser<MatchingA_Finish>(() => new MatchingA_Finish());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MatchingA_Finish> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 56 must match this message's position in the message list held by MsgReflection; if
      // the two disagree, reflection and JSON formatting describe the wrong message.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[56]; }
    }
    /// <summary>
    /// The explicit interface member returns the same static descriptor, so code holding only an
    /// IMessage reference gets the same metadata as the static property.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MatchingA_Finish() {
    }

    /// <summary>
    /// The copy constructor copies all sixteen backing fields one by one. Every field is a value
    /// type, an enum or an immutable string, so this plain assignment already gives a fully
    /// independent copy. Any field added to the class must also be copied here, or Clone will
    /// silently drop it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MatchingA_Finish(MatchingA_Finish other) : this() {
      err_ = other.err_;
      errStr_ = other.errStr_;
      mapID_ = other.mapID_;
      battleSeed_ = other.battleSeed_;
      battleLogId_ = other.battleLogId_;
      serverId_ = other.serverId_;
      battleServerIP_ = other.battleServerIP_;
      battleServerPort_ = other.battleServerPort_;
      battleId_ = other.battleId_;
      teamNums_ = other.teamNums_;
      playerNumsPerTeam_ = other.playerNumsPerTeam_;
      maxLife_ = other.maxLife_;
      isFinish_ = other.isFinish_;
      localMode_ = other.localMode_;
      battleMode_ = other.battleMode_;
      styleIndex_ = other.styleIndex_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MatchingA_Finish Clone() {
      return new MatchingA_Finish(this);
    }

    /// <summary>Field number for the "err" field.</summary>
    public const int ErrFieldNumber = 1;
    private int err_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Err {
      get { return err_; }
      set {
        err_ = value;
      }
    }

    /// <summary>Field number for the "err_str" field.</summary>
    public const int ErrStrFieldNumber = 2;
    /// <summary>
    /// Starts as the empty string rather than null, so ErrStr.Length checks elsewhere never see a
    /// null reference.
    /// </summary>
    private string errStr_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ErrStr {
      get { return errStr_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the empty-string default
        // as the only way to mean "no text".
        errStr_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "mapID" field.</summary>
    public const int MapIDFieldNumber = 3;
    private int mapID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MapID {
      get { return mapID_; }
      set {
        mapID_ = value;
      }
    }

    /// <summary>Field number for the "battleSeed" field.</summary>
    public const int BattleSeedFieldNumber = 4;
    private int battleSeed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BattleSeed {
      get { return battleSeed_; }
      set {
        battleSeed_ = value;
      }
    }

    /// <summary>Field number for the "battleLogId" field.</summary>
    public const int BattleLogIdFieldNumber = 5;
    /// <summary>
    /// The only 64-bit field; it is written with WriteInt64 and sized with ComputeInt64Size instead
    /// of the 32-bit helpers.
    /// </summary>
    private long battleLogId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BattleLogId {
      get { return battleLogId_; }
      set {
        battleLogId_ = value;
      }
    }

    /// <summary>Field number for the "serverId" field.</summary>
    public const int ServerIdFieldNumber = 6;
    private int serverId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ServerId {
      get { return serverId_; }
      set {
        serverId_ = value;
      }
    }

    /// <summary>Field number for the "battleServerIP" field.</summary>
    public const int BattleServerIPFieldNumber = 7;
    /// <summary>
    /// Like errStr_, this starts as the empty string and the setter rejects null, so an unset
    /// address is encoded by leaving the field out.
    /// </summary>
    private string battleServerIP_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BattleServerIP {
      get { return battleServerIP_; }
      set {
        battleServerIP_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "battleServerPort" field.</summary>
    public const int BattleServerPortFieldNumber = 8;
    private int battleServerPort_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BattleServerPort {
      get { return battleServerPort_; }
      set {
        battleServerPort_ = value;
      }
    }

    /// <summary>Field number for the "battleId" field.</summary>
    public const int BattleIdFieldNumber = 9;
    private int battleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BattleId {
      get { return battleId_; }
      set {
        battleId_ = value;
      }
    }

    /// <summary>Field number for the "teamNums" field.</summary>
    public const int TeamNumsFieldNumber = 10;
    private int teamNums_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TeamNums {
      get { return teamNums_; }
      set {
        teamNums_ = value;
      }
    }

    /// <summary>Field number for the "playerNumsPerTeam" field.</summary>
    public const int PlayerNumsPerTeamFieldNumber = 11;
    private int playerNumsPerTeam_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerNumsPerTeam {
      get { return playerNumsPerTeam_; }
      set {
        playerNumsPerTeam_ = value;
      }
    }

    /// <summary>Field number for the "maxLife" field.</summary>
    public const int MaxLifeFieldNumber = 12;
    private int maxLife_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxLife {
      get { return maxLife_; }
      set {
        maxLife_ = value;
      }
    }

    /// <summary>Field number for the "isFinish" field.</summary>
    public const int IsFinishFieldNumber = 13;
    private int isFinish_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsFinish {
      get { return isFinish_; }
      set {
        isFinish_ = value;
      }
    }

    /// <summary>Field number for the "localMode" field.</summary>
    public const int LocalModeFieldNumber = 14;
    private int localMode_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LocalMode {
      get { return localMode_; }
      set {
        localMode_ = value;
      }
    }

    /// <summary>Field number for the "battleMode" field.</summary>
    public const int BattleModeFieldNumber = 15;
    /// <summary>
    /// The enum default is the value 0, and the serialization and merge code treat 0 as "unset"
    /// just as they do for the int fields.
    /// </summary>
    private global::Msg.TBattleMode battleMode_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.TBattleMode BattleMode {
      get { return battleMode_; }
      set {
        battleMode_ = value;
      }
    }

    /// <summary>Field number for the "styleIndex" field.</summary>
    public const int StyleIndexFieldNumber = 16;
    private int styleIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int StyleIndex {
      get { return styleIndex_; }
      set {
        styleIndex_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MatchingA_Finish);
    }

    /// <summary>
    /// Compares field by field and returns false at the first mismatch. The string fields use C# !=
    /// for strings, which compares content ordinally, not by reference.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MatchingA_Finish other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Err != other.Err) return false;
      if (ErrStr != other.ErrStr) return false;
      if (MapID != other.MapID) return false;
      if (BattleSeed != other.BattleSeed) return false;
      if (BattleLogId != other.BattleLogId) return false;
      if (ServerId != other.ServerId) return false;
      if (BattleServerIP != other.BattleServerIP) return false;
      if (BattleServerPort != other.BattleServerPort) return false;
      if (BattleId != other.BattleId) return false;
      if (TeamNums != other.TeamNums) return false;
      if (PlayerNumsPerTeam != other.PlayerNumsPerTeam) return false;
      if (MaxLife != other.MaxLife) return false;
      if (IsFinish != other.IsFinish) return false;
      if (LocalMode != other.LocalMode) return false;
      if (BattleMode != other.BattleMode) return false;
      if (StyleIndex != other.StyleIndex) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that is not at its default. Because Equals
      // and this method skip the same defaults, two equal messages always produce the same hash.
      int hash = 1;
      if (Err != 0) hash ^= Err.GetHashCode();
      if (ErrStr.Length != 0) hash ^= ErrStr.GetHashCode();
      if (MapID != 0) hash ^= MapID.GetHashCode();
      if (BattleSeed != 0) hash ^= BattleSeed.GetHashCode();
      if (BattleLogId != 0L) hash ^= BattleLogId.GetHashCode();
      if (ServerId != 0) hash ^= ServerId.GetHashCode();
      if (BattleServerIP.Length != 0) hash ^= BattleServerIP.GetHashCode();
      if (BattleServerPort != 0) hash ^= BattleServerPort.GetHashCode();
      if (BattleId != 0) hash ^= BattleId.GetHashCode();
      if (TeamNums != 0) hash ^= TeamNums.GetHashCode();
      if (PlayerNumsPerTeam != 0) hash ^= PlayerNumsPerTeam.GetHashCode();
      if (MaxLife != 0) hash ^= MaxLife.GetHashCode();
      if (IsFinish != 0) hash ^= IsFinish.GetHashCode();
      if (LocalMode != 0) hash ^= LocalMode.GetHashCode();
      if (BattleMode != 0) hash ^= BattleMode.GetHashCode();
      if (StyleIndex != 0) hash ^= StyleIndex.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each non-default field as a tag followed by its value. The tag is the field number
    /// shifted left by three, OR'd with the wire type. For example, field 1 as a varint is
    /// 1&lt;&lt;3|0 = 8, and field 2 as a length-delimited string is 2&lt;&lt;3|2 = 18. Fields at
    /// their default are omitted, so an all-default message writes zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Err != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Err);
      }
      if (ErrStr.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ErrStr);
      }
      if (MapID != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(MapID);
      }
      if (BattleSeed != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(BattleSeed);
      }
      if (BattleLogId != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(BattleLogId);
      }
      if (ServerId != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(ServerId);
      }
      if (BattleServerIP.Length != 0) {
        // Field 7 is length-delimited, so its tag is 7<<3|2 = 58, and WriteString adds the length
        // prefix before the text bytes.
        output.WriteRawTag(58);
        output.WriteString(BattleServerIP);
      }
      if (BattleServerPort != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(BattleServerPort);
      }
      if (BattleId != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(BattleId);
      }
      if (TeamNums != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(TeamNums);
      }
      if (PlayerNumsPerTeam != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(PlayerNumsPerTeam);
      }
      if (MaxLife != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(MaxLife);
      }
      if (IsFinish != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(IsFinish);
      }
      if (LocalMode != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(LocalMode);
      }
      if (BattleMode != 0) {
        output.WriteRawTag(120);
        // The enum is written as its underlying int using varint encoding, the same as an int32
        // field.
        output.WriteEnum((int) BattleMode);
      }
      if (StyleIndex != 0) {
        // Field 16 gives the tag 16<<3|0 = 128. This no longer fits in one varint byte, so it is
        // written as the two bytes 128 and 1.
        output.WriteRawTag(128, 1);
        output.WriteInt32(StyleIndex);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Err != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Err);
      }
      if (ErrStr.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ErrStr);
      }
      if (MapID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MapID);
      }
      if (BattleSeed != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BattleSeed);
      }
      if (BattleLogId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BattleLogId);
      }
      if (ServerId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ServerId);
      }
      if (BattleServerIP.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BattleServerIP);
      }
      if (BattleServerPort != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BattleServerPort);
      }
      if (BattleId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BattleId);
      }
      if (TeamNums != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TeamNums);
      }
      if (PlayerNumsPerTeam != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerNumsPerTeam);
      }
      if (MaxLife != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxLife);
      }
      if (IsFinish != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsFinish);
      }
      if (LocalMode != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LocalMode);
      }
      if (BattleMode != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) BattleMode);
      }
      if (StyleIndex != 0) {
        // The term here is 2 instead of 1 because the tag for field 16 takes two bytes, as in
        // WriteTo.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(StyleIndex);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MatchingA_Finish other) {
      if (other == null) {
        return;
      }
      if (other.Err != 0) {
        Err = other.Err;
      }
      if (other.ErrStr.Length != 0) {
        ErrStr = other.ErrStr;
      }
      if (other.MapID != 0) {
        MapID = other.MapID;
      }
      if (other.BattleSeed != 0) {
        BattleSeed = other.BattleSeed;
      }
      if (other.BattleLogId != 0L) {
        BattleLogId = other.BattleLogId;
      }
      if (other.ServerId != 0) {
        ServerId = other.ServerId;
      }
      if (other.BattleServerIP.Length != 0) {
        BattleServerIP = other.BattleServerIP;
      }
      if (other.BattleServerPort != 0) {
        BattleServerPort = other.BattleServerPort;
      }
      if (other.BattleId != 0) {
        BattleId = other.BattleId;
      }
      if (other.TeamNums != 0) {
        TeamNums = other.TeamNums;
      }
      if (other.PlayerNumsPerTeam != 0) {
        PlayerNumsPerTeam = other.PlayerNumsPerTeam;
      }
      if (other.MaxLife != 0) {
        MaxLife = other.MaxLife;
      }
      if (other.IsFinish != 0) {
        IsFinish = other.IsFinish;
      }
      if (other.LocalMode != 0) {
        LocalMode = other.LocalMode;
      }
      if (other.BattleMode != 0) {
        BattleMode = other.BattleMode;
      }
      if (other.StyleIndex != 0) {
        StyleIndex = other.StyleIndex;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Fields may arrive in any
      // order, and if a tag repeats, the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this class does not recognise are skipped and discarded, not kept, so
            // re-encoding a parsed message drops them. A known field number sent with an
            // unexpected wire type also lands here and is skipped. For example, field 1 arriving
            // with tag 10 is skipped.
            input.SkipLastField();
            break;
          case 8: {
            Err = input.ReadInt32();
            break;
          }
          case 18: {
            ErrStr = input.ReadString();
            break;
          }
          case 24: {
            MapID = input.ReadInt32();
            break;
          }
          case 32: {
            BattleSeed = input.ReadInt32();
            break;
          }
          case 40: {
            BattleLogId = input.ReadInt64();
            break;
          }
          case 48: {
            ServerId = input.ReadInt32();
            break;
          }
          case 58: {
            BattleServerIP = input.ReadString();
            break;
          }
          case 64: {
            BattleServerPort = input.ReadInt32();
            break;
          }
          case 72: {
            BattleId = input.ReadInt32();
            break;
          }
          case 80: {
            TeamNums = input.ReadInt32();
            break;
          }
          case 88: {
            PlayerNumsPerTeam = input.ReadInt32();
            break;
          }
          case 96: {
            MaxLife = input.ReadInt32();
            break;
          }
          case 104: {
            IsFinish = input.ReadInt32();
            break;
          }
          case 112: {
            LocalMode = input.ReadInt32();
            break;
          }
          case 120: {
            // Assigns the backing field directly, which has the same effect as the setter.
            // ReadEnum's int is cast unchecked, so numbers with no named TBattleMode member are
            // kept as they are.
            battleMode_ = (global::Msg.TBattleMode) input.ReadEnum();
            break;
          }
          // The switch compares the decoded tag value 128, not the two raw bytes written by
          // WriteTo.
          case 128: {
            StyleIndex = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 通知：房间退出
  /// </summary>
  public sealed class MatchingQuitR : pb::IMessage<MatchingQuitR> {
    /// <summary>
    /// Parser for the field-less message; each parse still returns a new instance.
    /// </summary>
    private static readonly pb::MessageParser<MatchingQuitR> _parser = new pb::MessageParser<MatchingQuitR>(() => new MatchingQuitR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MatchingQuitR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 57 must match this message's position in MsgReflection's message list.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[57]; }
    }
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MatchingQuitR() {
    }

    /// <summary>
    /// With no fields there is nothing to copy, so a clone is just a new empty instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MatchingQuitR(MatchingQuitR other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MatchingQuitR Clone() {
      return new MatchingQuitR(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MatchingQuitR);
    }

    /// <summary>
    /// Any two non-null instances compare equal because there are no fields to differ; only null is
    /// unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MatchingQuitR other) {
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
      // Always returns 1, which stays consistent with Equals treating all instances as equal.
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing, so the encoded form of this message is always zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    /// <summary>
    /// Always 0, matching WriteTo.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    /// <summary>
    /// Nothing to merge beyond the null check.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MatchingQuitR other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Every tag in the input goes to the default case and is skipped, so any bytes are accepted
      // and then discarded.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  /// <summary>
  /// 退出房间
  /// </summary>
  public sealed class MatchingQuitA : pb::IMessage<MatchingQuitA> {
    /// <summary>
    /// Parser for the quit-room message; each parse builds a new instance.
    /// </summary>
    private static readonly pb::MessageParser<MatchingQuitA> _parser = new pb::MessageParser<MatchingQuitA>(() => new MatchingQuitA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MatchingQuitA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 58 must match this message's position in MsgReflection's message list.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[58]; }
    }
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MatchingQuitA() {
    }

    /// <summary>
    /// Copies the int and the immutable string, which is enough to give an independent copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MatchingQuitA(MatchingQuitA other) : this() {
      err_ = other.err_;
      errStr_ = other.errStr_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MatchingQuitA Clone() {
      return new MatchingQuitA(this);
    }

    /// <summary>Field number for the "err" field.</summary>
    public const int ErrFieldNumber = 1;
    private int err_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Err {
      get { return err_; }
      set {
        err_ = value;
      }
    }

    /// <summary>Field number for the "err_str" field.</summary>
    public const int ErrStrFieldNumber = 2;
    /// <summary>
    /// Defaults to the empty string, and the setter rejects null, so ErrStr.Length is always safe
    /// to read.
    /// </summary>
    private string errStr_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ErrStr {
      get { return errStr_; }
      set {
        errStr_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MatchingQuitA);
    }

    /// <summary>
    /// Compares Err, then ErrStr by content, and stops at the first difference.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MatchingQuitA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Err != other.Err) return false;
      if (ErrStr != other.ErrStr) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XORs in only the non-default fields onto a start of 1. For example, an instance with Err =
      // 0 and ErrStr = "" hashes to 1, the same as MatchingQuitR.
      int hash = 1;
      if (Err != 0) hash ^= Err.GetHashCode();
      if (ErrStr.Length != 0) hash ^= ErrStr.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 8 is field 1 as a varint, and tag 18 is field 2 as a length-delimited string. Either
    /// field is omitted when it is at its default.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Err != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Err);
      }
      if (ErrStr.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ErrStr);
      }
    }

    /// <summary>
    /// Must apply the same conditions as WriteTo. For example, Err = 5 with empty text gives 1 + 1
    /// = 2 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Err != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Err);
      }
      if (ErrStr.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ErrStr);
      }
      return size;
    }

    /// <summary>
    /// A null argument is ignored, and only a non-zero Err or non-empty ErrStr replaces the current
    /// value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MatchingQuitA other) {
      if (other == null) {
        return;
      }
      if (other.Err != 0) {
        Err = other.Err;
      }
      if (other.ErrStr.Length != 0) {
        ErrStr = other.ErrStr;
      }
    }

    /// <summary>
    /// Reads tags until the input ends. Tags 8 and 18 fill the two fields, and all other tags are
    /// skipped and dropped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Err = input.ReadInt32();
            break;
          }
          case 18: {
            ErrStr = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
