#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Msg {

  /// <summary>
  /// 八个战斗中的一局战斗的具体战利品
  /// </summary>
  public sealed class Battle_Loot : pb::IMessage<Battle_Loot> {
    /// <summary>
    /// One parser is shared by all callers. Its factory makes a fresh Battle_Loot for each parse,
    /// so parsed messages never share state with each other.
    /// </summary>
    private static readonly pb::MessageParser<Battle_Loot> _parser = new pb::MessageParser<Battle_Loot>(() => new Battle_Loot());

    /// <summary>
    /// Every backing field starts at its default of zero. A new instance is therefore empty and
    /// would serialize to zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Battle_Loot() {
    }

    /// <summary>
    /// Copies all 23 backing fields one by one. They are all int or long value types, so the copy
    /// is fully independent and changing one instance never affects the other. A field added to the
    /// class must also be copied here, or Clone will silently drop it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Battle_Loot(Battle_Loot other) : this() {
      battleId_ = other.battleId_;
      activityId_ = other.activityId_;
      activityStartUnix_ = other.activityStartUnix_;
      trophyDelta_ = other.trophyDelta_;
      expDelta_ = other.expDelta_;
      totalDustDelta_ = other.totalDustDelta_;
      normalDustDelta_ = other.normalDustDelta_;
      buffDustDeltaFirstWin_ = other.buffDustDeltaFirstWin_;
      buffDustDeltaHeroRankUp_ = other.buffDustDeltaHeroRankUp_;
      buffDustDeltaRoleLevelUp_ = other.buffDustDeltaRoleLevelUp_;
      buffDustDeltaDoubldBuff_ = other.buffDustDeltaDoubldBuff_;
      buffDustDeltaMVP_ = other.buffDustDeltaMVP_;
      totalGoldDelta_ = other.totalGoldDelta_;
      normalGoldDelta_ = other.normalGoldDelta_;
      buffGoldDelta_ = other.buffGoldDelta_;
      betGoldDelta_ = other.betGoldDelta_;
      mvpScale100_ = other.mvpScale100_;
      continueWinsScale100_ = other.continueWinsScale100_;
      continueWinNums_ = other.continueWinNums_;
      score_ = other.score_;
      friendPoint_ = other.friendPoint_;
      buffDustDeltaWin_ = other.buffDustDeltaWin_;
      buffDustBonus_ = other.buffDustBonus_;
    }

    /// <summary>
    /// Use Parser.ParseFrom to decode bytes into a new instance. Each parse creates a new object
    /// and reads into it through MergeFrom(CodedInputStream).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Battle_Loot> Parser { get { return _parser; } }

    /// <summary>
    /// Looks the schema up by its position in MsgReflection's list of message types. The index 77
    /// only works while that list keeps this message at that position.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[77]; }
    }

    /// <summary>
    /// Explicit IMessage implementation that hands back the same static descriptor, so code that
    /// only holds the interface can still reach the schema.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Returns a deep copy made by the copy constructor. Because there are no reference-type
    /// fields, deep and shallow copies are the same here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Battle_Loot Clone() {
      return new Battle_Loot(this);
    }

    /// <summary>Field number for the "BattleId" field.</summary>
    public const int BattleIdFieldNumber = 1;
    /// <summary>
    /// Field 1. Zero is never written to the wire, so the reader cannot tell "sent as zero" apart
    /// from "not sent".
    /// </summary>
    private int battleId_;
    /// <summary>
    ///一些记录
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BattleId {
      get { return battleId_; }
      set {
        battleId_ = value;
      }
    }

    /// <summary>Field number for the "ActivityId" field.</summary>
    public const int ActivityIdFieldNumber = 2;
    private int activityId_;
    /// <summary>
    /// 活动ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActivityId {
      get { return activityId_; }
      set {
        activityId_ = value;
      }
    }

    /// <summary>Field number for the "ActivityStartUnix" field.</summary>
    public const int ActivityStartUnixFieldNumber = 3;
    /// <summary>
    /// The only 64-bit field. It is written with WriteInt64 and read with ReadInt64 under tag 24,
    /// and its zero check uses 0L to match the long type.
    /// </summary>
    private long activityStartUnix_;
    /// <summary>
    /// 活动开始时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ActivityStartUnix {
      get { return activityStartUnix_; }
      set {
        activityStartUnix_ = value;
      }
    }

    /// <summary>Field number for the "TrophyDelta" field.</summary>
    public const int TrophyDeltaFieldNumber = 4;
    private int trophyDelta_;
    /// <summary>
    ///局内前三个奖励
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TrophyDelta {
      get { return trophyDelta_; }
      set {
        trophyDelta_ = value;
      }
    }

    /// <summary>Field number for the "ExpDelta" field.</summary>
    public const int ExpDeltaFieldNumber = 5;
    /// <summary>
    /// Like every int field here, a negative value is legal, but on the wire it takes the full
    /// 10-byte varint.
    /// </summary>
    private int expDelta_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ExpDelta {
      get { return expDelta_; }
      set {
        expDelta_ = value;
      }
    }

    /// <summary>Field number for the "TotalDustDelta" field.</summary>
    public const int TotalDustDeltaFieldNumber = 6;
    /// <summary>
    /// Nothing in this class ties this total to the separate dust fields that follow. Each value is
    /// stored, compared and sent on its own, so keeping them consistent is up to the code that sets
    /// them.
    /// </summary>
    private int totalDustDelta_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TotalDustDelta {
      get { return totalDustDelta_; }
      set {
        totalDustDelta_ = value;
      }
    }

    /// <summary>Field number for the "NormalDustDelta" field.</summary>
    public const int NormalDustDeltaFieldNumber = 7;
    private int normalDustDelta_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NormalDustDelta {
      get { return normalDustDelta_; }
      set {
        normalDustDelta_ = value;
      }
    }

    /// <summary>Field number for the "BuffDustDeltaFirstWin" field.</summary>
    public const int BuffDustDeltaFirstWinFieldNumber = 8;
    private int buffDustDeltaFirstWin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BuffDustDeltaFirstWin {
      get { return buffDustDeltaFirstWin_; }
      set {
        buffDustDeltaFirstWin_ = value;
      }
    }

    /// <summary>Field number for the "BuffDustDeltaHeroRankUp" field.</summary>
    public const int BuffDustDeltaHeroRankUpFieldNumber = 9;
    private int buffDustDeltaHeroRankUp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BuffDustDeltaHeroRankUp {
      get { return buffDustDeltaHeroRankUp_; }
      set {
        buffDustDeltaHeroRankUp_ = value;
      }
    }

    /// <summary>Field number for the "BuffDustDeltaRoleLevelUp" field.</summary>
    public const int BuffDustDeltaRoleLevelUpFieldNumber = 10;
    private int buffDustDeltaRoleLevelUp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BuffDustDeltaRoleLevelUp {
      get { return buffDustDeltaRoleLevelUp_; }
      set {
        buffDustDeltaRoleLevelUp_ = value;
      }
    }

    /// <summary>Field number for the "BuffDustDeltaDoubldBuff" field.</summary>
    public const int BuffDustDeltaDoubldBuffFieldNumber = 11;
    private int buffDustDeltaDoubldBuff_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BuffDustDeltaDoubldBuff {
      get { return buffDustDeltaDoubldBuff_; }
      set {
        buffDustDeltaDoubldBuff_ = value;
      }
    }

    /// <summary>Field number for the "BuffDustDeltaMVP" field.</summary>
    public const int BuffDustDeltaMVPFieldNumber = 12;
    private int buffDustDeltaMVP_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BuffDustDeltaMVP {
      get { return buffDustDeltaMVP_; }
      set {
        buffDustDeltaMVP_ = value;
      }
    }

    /// <summary>Field number for the "TotalGoldDelta" field.</summary>
    public const int TotalGoldDeltaFieldNumber = 13;
    /// <summary>
    /// As with the dust total, no code here checks this value against NormalGoldDelta,
    /// BuffGoldDelta or BetGoldDelta.
    /// </summary>
    private int totalGoldDelta_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TotalGoldDelta {
      get { return totalGoldDelta_; }
      set {
        totalGoldDelta_ = value;
      }
    }

    /// <summary>Field number for the "NormalGoldDelta" field.</summary>
    public const int NormalGoldDeltaFieldNumber = 14;
    private int normalGoldDelta_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NormalGoldDelta {
      get { return normalGoldDelta_; }
      set {
        normalGoldDelta_ = value;
      }
    }

    /// <summary>Field number for the "BuffGoldDelta" field.</summary>
    public const int BuffGoldDeltaFieldNumber = 15;
    private int buffGoldDelta_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BuffGoldDelta {
      get { return buffGoldDelta_; }
      set {
        buffGoldDelta_ = value;
      }
    }

    /// <summary>Field number for the "BetGoldDelta" field.</summary>
    public const int BetGoldDeltaFieldNumber = 16;
    /// <summary>
    /// Field 16 is the first field whose tag needs two bytes. That is why WriteTo writes the tag
    /// bytes 128,1 for it and CalculateSize counts 2 bytes for its tag instead of 1.
    /// </summary>
    private int betGoldDelta_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BetGoldDelta {
      get { return betGoldDelta_; }
      set {
        betGoldDelta_ = value;
      }
    }

    /// <summary>Field number for the "MvpScale100" field.</summary>
    public const int MvpScale100FieldNumber = 17;
    /// <summary>
    /// Kept as a plain int. This class applies no scaling; any division by 100 that the name
    /// suggests happens elsewhere.
    /// </summary>
    private int mvpScale100_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MvpScale100 {
      get { return mvpScale100_; }
      set {
        mvpScale100_ = value;
      }
    }

    /// <summary>Field number for the "ContinueWinsScale100" field.</summary>
    public const int ContinueWinsScale100FieldNumber = 18;
    private int continueWinsScale100_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ContinueWinsScale100 {
      get { return continueWinsScale100_; }
      set {
        continueWinsScale100_ = value;
      }
    }

    /// <summary>Field number for the "ContinueWinNums" field.</summary>
    public const int ContinueWinNumsFieldNumber = 19;
    /// <summary>
    /// Field 19, read and written under tag 152, two tag bytes 152,1 on the wire.
    /// </summary>
    private int continueWinNums_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ContinueWinNums {
      get { return continueWinNums_; }
      set {
        continueWinNums_ = value;
      }
    }

    /// <summary>Field number for the "Score" field.</summary>
    public const int ScoreFieldNumber = 20;
    private int score_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Score {
      get { return score_; }
      set {
        score_ = value;
      }
    }

    /// <summary>Field number for the "FriendPoint" field.</summary>
    public const int FriendPointFieldNumber = 21;
    private int friendPoint_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FriendPoint {
      get { return friendPoint_; }
      set {
        friendPoint_ = value;
      }
    }

    /// <summary>Field number for the "BuffDustDeltaWin" field.</summary>
    public const int BuffDustDeltaWinFieldNumber = 22;
    private int buffDustDeltaWin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BuffDustDeltaWin {
      get { return buffDustDeltaWin_; }
      set {
        buffDustDeltaWin_ = value;
      }
    }

    /// <summary>Field number for the "BuffDustBonus" field.</summary>
    public const int BuffDustBonusFieldNumber = 23;
    /// <summary>
    /// Field 23, the highest field number. It goes out under the tag bytes 184,1 and is read back
    /// under tag 184.
    /// </summary>
    private int buffDustBonus_;
    /// <summary>
    /// v0.5.0尘界宝藏 预留不改协议
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BuffDustBonus {
      get { return buffDustBonus_; }
      set {
        buffDustBonus_ = value;
      }
    }

    /// <summary>
    /// Any object that is not a Battle_Loot, null included, becomes null through the cast and so
    /// compares as unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Battle_Loot);
    }

    /// <summary>
    /// Value equality across all 23 fields. A null argument returns false, and the same reference
    /// returns true without checking any fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Battle_Loot other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Returns on the first field that differs. For example, two messages that differ only in
      // Score pass the first 19 checks and fail at Score. A new field must be added to this chain,
      // or messages that differ only in that field will compare equal.
      if (BattleId != other.BattleId) return false;
      if (ActivityId != other.ActivityId) return false;
      if (ActivityStartUnix != other.ActivityStartUnix) return false;
      if (TrophyDelta != other.TrophyDelta) return false;
      if (ExpDelta != other.ExpDelta) return false;
      if (TotalDustDelta != other.TotalDustDelta) return false;
      if (NormalDustDelta != other.NormalDustDelta) return false;
      if (BuffDustDeltaFirstWin != other.BuffDustDeltaFirstWin) return false;
      if (BuffDustDeltaHeroRankUp != other.BuffDustDeltaHeroRankUp) return false;
      if (BuffDustDeltaRoleLevelUp != other.BuffDustDeltaRoleLevelUp) return false;
      if (BuffDustDeltaDoubldBuff != other.BuffDustDeltaDoubldBuff) return false;
      if (BuffDustDeltaMVP != other.BuffDustDeltaMVP) return false;
      if (TotalGoldDelta != other.TotalGoldDelta) return false;
      if (NormalGoldDelta != other.NormalGoldDelta) return false;
      if (BuffGoldDelta != other.BuffGoldDelta) return false;
      if (BetGoldDelta != other.BetGoldDelta) return false;
      if (MvpScale100 != other.MvpScale100) return false;
      if (ContinueWinsScale100 != other.ContinueWinsScale100) return false;
      if (ContinueWinNums != other.ContinueWinNums) return false;
      if (Score != other.Score) return false;
      if (FriendPoint != other.FriendPoint) return false;
      if (BuffDustDeltaWin != other.BuffDustDeltaWin) return false;
      if (BuffDustBonus != other.BuffDustBonus) return false;
      return true;
    }

    /// <summary>
    /// Combines the hashes of the non-zero fields with XOR, starting from 1. Equal messages always
    /// get equal hashes, because the zero fields that are skipped are zero on both sides.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // An empty message hashes to 1. If BattleId is 5 and every other field is 0, the result is 1
      // ^ 5 = 4.
      int hash = 1;
      // A zero field is left out here, in line with how zero means "unset" on the wire. Since XOR
      // does not depend on order, the order of these lines does not change the result.
      if (BattleId != 0) hash ^= BattleId.GetHashCode();
      if (ActivityId != 0) hash ^= ActivityId.GetHashCode();
      if (ActivityStartUnix != 0L) hash ^= ActivityStartUnix.GetHashCode();
      if (TrophyDelta != 0) hash ^= TrophyDelta.GetHashCode();
      if (ExpDelta != 0) hash ^= ExpDelta.GetHashCode();
      if (TotalDustDelta != 0) hash ^= TotalDustDelta.GetHashCode();
      if (NormalDustDelta != 0) hash ^= NormalDustDelta.GetHashCode();
      if (BuffDustDeltaFirstWin != 0) hash ^= BuffDustDeltaFirstWin.GetHashCode();
      if (BuffDustDeltaHeroRankUp != 0) hash ^= BuffDustDeltaHeroRankUp.GetHashCode();
      if (BuffDustDeltaRoleLevelUp != 0) hash ^= BuffDustDeltaRoleLevelUp.GetHashCode();
      if (BuffDustDeltaDoubldBuff != 0) hash ^= BuffDustDeltaDoubldBuff.GetHashCode();
      if (BuffDustDeltaMVP != 0) hash ^= BuffDustDeltaMVP.GetHashCode();
      if (TotalGoldDelta != 0) hash ^= TotalGoldDelta.GetHashCode();
      if (NormalGoldDelta != 0) hash ^= NormalGoldDelta.GetHashCode();
      if (BuffGoldDelta != 0) hash ^= BuffGoldDelta.GetHashCode();
      if (BetGoldDelta != 0) hash ^= BetGoldDelta.GetHashCode();
      if (MvpScale100 != 0) hash ^= MvpScale100.GetHashCode();
      if (ContinueWinsScale100 != 0) hash ^= ContinueWinsScale100.GetHashCode();
      if (ContinueWinNums != 0) hash ^= ContinueWinNums.GetHashCode();
      if (Score != 0) hash ^= Score.GetHashCode();
      if (FriendPoint != 0) hash ^= FriendPoint.GetHashCode();
      if (BuffDustDeltaWin != 0) hash ^= BuffDustDeltaWin.GetHashCode();
      if (BuffDustBonus != 0) hash ^= BuffDustBonus.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Builds a JSON string for debugging through the protobuf library's diagnostic formatter. It
    /// is meant for logs, not as a stable data format.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each non-zero field in field-number order as a tag followed by a varint value. An
    /// all-zero message writes nothing. The byte count must match what CalculateSize reports for
    /// the same state.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Zero is skipped to keep the message small. When reading, a missing field simply keeps its
      // default of zero.
      if (BattleId != 0) {
        // The tag is the field number shifted left by 3, OR'd with wire type 0 for a varint: (1 <<
        // 3) | 0 = 8.
        output.WriteRawTag(8);
        output.WriteInt32(BattleId);
      }
      if (ActivityId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ActivityId);
      }
      if (ActivityStartUnix != 0L) {
        // (3 << 3) | 0 = 24. The value is written as a 64-bit varint, matching the long field.
        output.WriteRawTag(24);
        output.WriteInt64(ActivityStartUnix);
      }
      if (TrophyDelta != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(TrophyDelta);
      }
      if (ExpDelta != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(ExpDelta);
      }
      if (TotalDustDelta != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(TotalDustDelta);
      }
      if (NormalDustDelta != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(NormalDustDelta);
      }
      if (BuffDustDeltaFirstWin != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(BuffDustDeltaFirstWin);
      }
      if (BuffDustDeltaHeroRankUp != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(BuffDustDeltaHeroRankUp);
      }
      if (BuffDustDeltaRoleLevelUp != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(BuffDustDeltaRoleLevelUp);
      }
      if (BuffDustDeltaDoubldBuff != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(BuffDustDeltaDoubldBuff);
      }
      if (BuffDustDeltaMVP != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(BuffDustDeltaMVP);
      }
      if (TotalGoldDelta != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(TotalGoldDelta);
      }
      if (NormalGoldDelta != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(NormalGoldDelta);
      }
      if (BuffGoldDelta != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(BuffGoldDelta);
      }
      if (BetGoldDelta != 0) {
        // For field 16, (16 << 3) | 0 = 128. A varint can hold only 7 bits per byte, so 128 is
        // encoded as 0x80 followed by 0x01, which gives the two raw bytes 128,1.
        output.WriteRawTag(128, 1);
        output.WriteInt32(BetGoldDelta);
      }
      if (MvpScale100 != 0) {
        output.WriteRawTag(136, 1);
        output.WriteInt32(MvpScale100);
      }
      if (ContinueWinsScale100 != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(ContinueWinsScale100);
      }
      if (ContinueWinNums != 0) {
        output.WriteRawTag(152, 1);
        output.WriteInt32(ContinueWinNums);
      }
      if (Score != 0) {
        output.WriteRawTag(160, 1);
        output.WriteInt32(Score);
      }
      if (FriendPoint != 0) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(FriendPoint);
      }
      if (BuffDustDeltaWin != 0) {
        output.WriteRawTag(176, 1);
        output.WriteInt32(BuffDustDeltaWin);
      }
      if (BuffDustBonus != 0) {
        output.WriteRawTag(184, 1);
        output.WriteInt32(BuffDustBonus);
      }
    }

    /// <summary>
    /// Works out the exact number of bytes WriteTo will write for the current values, by adding tag
    /// bytes plus varint bytes for each non-zero field. It must follow the same zero checks and
    /// field set as WriteTo.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BattleId != 0) {
        // The 1 is the tag byte for fields 1 to 15. For example, BattleId = 300 is the varint 0xAC
        // 0x02, so this field takes 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BattleId);
      }
      if (ActivityId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActivityId);
      }
      if (ActivityStartUnix != 0L) {
        // A long needs from 1 up to 10 varint bytes, depending on its size.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ActivityStartUnix);
      }
      if (TrophyDelta != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TrophyDelta);
      }
      if (ExpDelta != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ExpDelta);
      }
      if (TotalDustDelta != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalDustDelta);
      }
      if (NormalDustDelta != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NormalDustDelta);
      }
      if (BuffDustDeltaFirstWin != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BuffDustDeltaFirstWin);
      }
      if (BuffDustDeltaHeroRankUp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BuffDustDeltaHeroRankUp);
      }
      if (BuffDustDeltaRoleLevelUp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BuffDustDeltaRoleLevelUp);
      }
      if (BuffDustDeltaDoubldBuff != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BuffDustDeltaDoubldBuff);
      }
      if (BuffDustDeltaMVP != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BuffDustDeltaMVP);
      }
      if (TotalGoldDelta != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalGoldDelta);
      }
      if (NormalGoldDelta != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NormalGoldDelta);
      }
      if (BuffGoldDelta != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BuffGoldDelta);
      }
      if (BetGoldDelta != 0) {
        // Fields 16 to 23 have tags of 128 or more, which need two varint bytes. That is why this
        // uses 2, matching the two-byte WriteRawTag calls in WriteTo.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(BetGoldDelta);
      }
      if (MvpScale100 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MvpScale100);
      }
      if (ContinueWinsScale100 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ContinueWinsScale100);
      }
      if (ContinueWinNums != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ContinueWinNums);
      }
      if (Score != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Score);
      }
      if (FriendPoint != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(FriendPoint);
      }
      if (BuffDustDeltaWin != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(BuffDustDeltaWin);
      }
      if (BuffDustBonus != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(BuffDustBonus);
      }
      return size;
    }

    /// <summary>
    /// Copies over only the fields that are non-zero in other and leaves the rest as they are. For
    /// example, if this.Score is 5 and other.Score is 0, Score stays 5; if other.Score is 7, Score
    /// becomes 7.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Battle_Loot other) {
      // Merging from null does nothing, so callers need not check the argument first.
      if (other == null) {
        return;
      }
      // The zero test makes a zero in other count as "unset". Because of that, MergeFrom can never
      // reset a field here to zero; set the property directly to do that.
      if (other.BattleId != 0) {
        BattleId = other.BattleId;
      }
      if (other.ActivityId != 0) {
        ActivityId = other.ActivityId;
      }
      if (other.ActivityStartUnix != 0L) {
        ActivityStartUnix = other.ActivityStartUnix;
      }
      if (other.TrophyDelta != 0) {
        TrophyDelta = other.TrophyDelta;
      }
      if (other.ExpDelta != 0) {
        ExpDelta = other.ExpDelta;
      }
      if (other.TotalDustDelta != 0) {
        TotalDustDelta = other.TotalDustDelta;
      }
      if (other.NormalDustDelta != 0) {
        NormalDustDelta = other.NormalDustDelta;
      }
      if (other.BuffDustDeltaFirstWin != 0) {
        BuffDustDeltaFirstWin = other.BuffDustDeltaFirstWin;
      }
      if (other.BuffDustDeltaHeroRankUp != 0) {
        BuffDustDeltaHeroRankUp = other.BuffDustDeltaHeroRankUp;
      }
      if (other.BuffDustDeltaRoleLevelUp != 0) {
        BuffDustDeltaRoleLevelUp = other.BuffDustDeltaRoleLevelUp;
      }
      if (other.BuffDustDeltaDoubldBuff != 0) {
        BuffDustDeltaDoubldBuff = other.BuffDustDeltaDoubldBuff;
      }
      if (other.BuffDustDeltaMVP != 0) {
        BuffDustDeltaMVP = other.BuffDustDeltaMVP;
      }
      if (other.TotalGoldDelta != 0) {
        TotalGoldDelta = other.TotalGoldDelta;
      }
      if (other.NormalGoldDelta != 0) {
        NormalGoldDelta = other.NormalGoldDelta;
      }
      if (other.BuffGoldDelta != 0) {
        BuffGoldDelta = other.BuffGoldDelta;
      }
      if (other.BetGoldDelta != 0) {
        BetGoldDelta = other.BetGoldDelta;
      }
      if (other.MvpScale100 != 0) {
        MvpScale100 = other.MvpScale100;
      }
      if (other.ContinueWinsScale100 != 0) {
        ContinueWinsScale100 = other.ContinueWinsScale100;
      }
      if (other.ContinueWinNums != 0) {
        ContinueWinNums = other.ContinueWinNums;
      }
      if (other.Score != 0) {
        Score = other.Score;
      }
      if (other.FriendPoint != 0) {
        FriendPoint = other.FriendPoint;
      }
      if (other.BuffDustDeltaWin != 0) {
        BuffDustDeltaWin = other.BuffDustDeltaWin;
      }
      if (other.BuffDustBonus != 0) {
        BuffDustBonus = other.BuffDustBonus;
      }
    }

    /// <summary>
    /// Reads tag/value pairs until the end of the input and writes each known field into this
    /// instance. Fields that are not in the stream keep their current values, so on an existing
    /// object this merges rather than replaces.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 when the input is used up, and that ends the loop. If a field appears
      // more than once, the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // An unknown tag is skipped along with its value, so data from a schema with more fields
          // still parses. The skipped data is not kept and will not be written back out by
          // WriteTo.
          default:
            input.SkipLastField();
            break;
          // Tag 8 means field 1 with varint wire type. A tag with the same field number but a
          // different wire type will not match and falls to the default branch.
          case 8: {
            BattleId = input.ReadInt32();
            break;
          }
          case 16: {
            ActivityId = input.ReadInt32();
            break;
          }
          case 24: {
            // Reads the value back as a 64-bit varint to match WriteInt64 in WriteTo.
            ActivityStartUnix = input.ReadInt64();
            break;
          }
          case 32: {
            TrophyDelta = input.ReadInt32();
            break;
          }
          case 40: {
            ExpDelta = input.ReadInt32();
            break;
          }
          case 48: {
            TotalDustDelta = input.ReadInt32();
            break;
          }
          case 56: {
            NormalDustDelta = input.ReadInt32();
            break;
          }
          case 64: {
            BuffDustDeltaFirstWin = input.ReadInt32();
            break;
          }
          case 72: {
            BuffDustDeltaHeroRankUp = input.ReadInt32();
            break;
          }
          case 80: {
            BuffDustDeltaRoleLevelUp = input.ReadInt32();
            break;
          }
          case 88: {
            BuffDustDeltaDoubldBuff = input.ReadInt32();
            break;
          }
          case 96: {
            BuffDustDeltaMVP = input.ReadInt32();
            break;
          }
          case 104: {
            TotalGoldDelta = input.ReadInt32();
            break;
          }
          case 112: {
            NormalGoldDelta = input.ReadInt32();
            break;
          }
          case 120: {
            BuffGoldDelta = input.ReadInt32();
            break;
          }
          // ReadTag has already decoded the two bytes 128,1 into the single value 128. So this
          // case matches the decoded number, while WriteTo writes the raw bytes.
          case 128: {
            BetGoldDelta = input.ReadInt32();
            break;
          }
          case 136: {
            MvpScale100 = input.ReadInt32();
            break;
          }
          case 144: {
            ContinueWinsScale100 = input.ReadInt32();
            break;
          }
          case 152: {
            ContinueWinNums = input.ReadInt32();
            break;
          }
          case 160: {
            Score = input.ReadInt32();
            break;
          }
          case 168: {
            FriendPoint = input.ReadInt32();
            break;
          }
          case 176: {
            BuffDustDeltaWin = input.ReadInt32();
            break;
          }
          // 184 is (23 << 3) | 0, which is field 23 as a varint, the last case that is recognized.
          // A new field needs its own case here as well as matching entries in WriteTo,
          // CalculateSize, MergeFrom(Battle_Loot), Equals, GetHashCode and the copy constructor.
          case 184: {
            BuffDustBonus = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
