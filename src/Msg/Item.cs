/*
 * Holds thirteen integer and enum values that describe one item, and converts them to and from the
 * protobuf wire format. Library helpers that serialize a message call CalculateSize to size the
 * output and WriteTo to fill it. Parsing goes through the static Parser, which creates an empty
 * Item and feeds it to MergeFrom(CodedInputStream). The copy constructor, Equals, GetHashCode,
 * WriteTo, CalculateSize, both MergeFrom overloads and the tag switch each handle the same
 * thirteen fields, so a new field has to be added to all of them. The parser is the only static
 * state.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Msg {
  /// <summary>道具</summary>
  public sealed class Item : pb::IMessage<Item> {
    /// <summary>
    /// Shared by every caller through Parser; its factory builds a fresh Item with every field at
    /// its default, and parsed stream data is then merged into that instance.
    /// </summary>
    private static readonly pb::MessageParser<Item> _parser = new pb::MessageParser<Item>(() => new Item());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Item() {
    }

    /// <summary>
    /// Every field is an int or an enum, so assigning the backing fields yields a copy that shares
    /// nothing with other, and later changes to either object leave the other untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Item(Item other) : this() {
      type_ = other.type_;
      id_ = other.id_;
      status_ = other.status_;
      level_ = other.level_;
      nums_ = other.nums_;
      totalNums_ = other.totalNums_;
      new_ = other.new_;
      quality_ = other.quality_;
      trophy_ = other.trophy_;
      trophyLevel_ = other.trophyLevel_;
      hideMmr_ = other.hideMmr_;
      trialCardNum_ = other.trialCardNum_;
      trialedNums_ = other.trialedNums_;
    }

    /// <summary>
    /// Goes through the copy constructor, so it copies exactly the same thirteen fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Item Clone() {
      return new Item(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Ehero is the value that WriteTo, CalculateSize, GetHashCode and MergeFrom(Item) treat as
    /// unset, so changing this default means changing those checks too.
    /// </summary>
    private global::Msg.TItemType type_ = global::Msg.TItemType.Ehero;
    /// <summary>
    ///道具类型
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.TItemType Type {
      get { return type_; }
      // The setter stores whatever it is given, with no range check, so negative counts or an enum
      // number with no named member are kept as they are.
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 2;
    /// <summary>
    /// Zero plays the unset role for this and every other int field: an Id of 0 is never written to
    /// the wire, and it never overwrites a value during MergeFrom(Item).
    /// </summary>
    private int id_;
    /// <summary>
    ///道具id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 3;
    /// <summary>
    /// Elocked plays the unset role for Status, so an item whose Status is Elocked sends no bytes
    /// for this field.
    /// </summary>
    private global::Msg.TOwnStatus status_ = global::Msg.TOwnStatus.Elocked;
    /// <summary>
    ///状态
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.TOwnStatus Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 4;
    private int level_;
    /// <summary>
    ///当前等级
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "nums" field.</summary>
    public const int NumsFieldNumber = 5;
    private int nums_;
    /// <summary>
    ///当前数量
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Nums {
      get { return nums_; }
      set {
        nums_ = value;
      }
    }

    /// <summary>Field number for the "totalNums" field.</summary>
    public const int TotalNumsFieldNumber = 6;
    private int totalNums_;
    /// <summary>
    ///总计的数量，用于显示数量变化的效果
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TotalNums {
      get { return totalNums_; }
      set {
        totalNums_ = value;
      }
    }

    /// <summary>Field number for the "new" field.</summary>
    public const int NewFieldNumber = 7;
    private int new_;
    /// <summary>
    ///是否是新获得的物品
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int New {
      get { return new_; }
      set {
        new_ = value;
      }
    }

    /// <summary>Field number for the "quality" field.</summary>
    public const int QualityFieldNumber = 8;
    /// <summary>
    /// QualityCommon plays the unset role for Quality in the same way as the other enum defaults.
    /// </summary>
    private global::Msg.TItemQuality quality_ = global::Msg.TItemQuality.QualityCommon;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.TItemQuality Quality {
      get { return quality_; }
      set {
        quality_ = value;
      }
    }

    /// <summary>Field number for the "trophy" field.</summary>
    public const int TrophyFieldNumber = 9;
    private int trophy_;
    /// <summary>
    ///奖杯进度值
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Trophy {
      get { return trophy_; }
      set {
        trophy_ = value;
      }
    }

    /// <summary>Field number for the "trophyLevel" field.</summary>
    public const int TrophyLevelFieldNumber = 10;
    private int trophyLevel_;
    /// <summary>
    ///奖杯进度等级
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TrophyLevel {
      get { return trophyLevel_; }
      set {
        trophyLevel_ = value;
      }
    }

    /// <summary>Field number for the "hideMmr" field.</summary>
    public const int HideMmrFieldNumber = 11;
    private int hideMmr_;
    /// <summary>
    ///隐藏分
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HideMmr {
      get { return hideMmr_; }
      set {
        hideMmr_ = value;
      }
    }

    /// <summary>Field number for the "trialCardNum" field.</summary>
    public const int TrialCardNumFieldNumber = 12;
    private int trialCardNum_;
    /// <summary>
    ///体验卡的可靠使用次数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TrialCardNum {
      get { return trialCardNum_; }
      set {
        trialCardNum_ = value;
      }
    }

    /// <summary>Field number for the "trialedNums" field.</summary>
    public const int TrialedNumsFieldNumber = 13;
    private int trialedNums_;
    /// <summary>
    ///体验卡已经使用的次数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TrialedNums {
      get { return trialedNums_; }
      set {
        trialedNums_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns null or any object that is not an Item into null, and the typed overload
      // then returns false.
      return Equals(other as Item);
    }

    /// <summary>
    /// Returns true at once for the same reference; otherwise it compares the thirteen fields in
    /// declaration order and stops at the first difference.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Item other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Id != other.Id) return false;
      if (Status != other.Status) return false;
      if (Level != other.Level) return false;
      if (Nums != other.Nums) return false;
      if (TotalNums != other.TotalNums) return false;
      if (New != other.New) return false;
      if (Quality != other.Quality) return false;
      if (Trophy != other.Trophy) return false;
      if (TrophyLevel != other.TrophyLevel) return false;
      if (HideMmr != other.HideMmr) return false;
      if (TrialCardNum != other.TrialCardNum) return false;
      if (TrialedNums != other.TrialedNums) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the fields that differ from their defaults, so an all-default
      // Item hashes to 1. Because Equals compares the same fields, equal items always get equal
      // hashes.
      int hash = 1;
      if (Type != global::Msg.TItemType.Ehero) hash ^= Type.GetHashCode();
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Status != global::Msg.TOwnStatus.Elocked) hash ^= Status.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (Nums != 0) hash ^= Nums.GetHashCode();
      if (TotalNums != 0) hash ^= TotalNums.GetHashCode();
      if (New != 0) hash ^= New.GetHashCode();
      if (Quality != global::Msg.TItemQuality.QualityCommon) hash ^= Quality.GetHashCode();
      if (Trophy != 0) hash ^= Trophy.GetHashCode();
      if (TrophyLevel != 0) hash ^= TrophyLevel.GetHashCode();
      if (HideMmr != 0) hash ^= HideMmr.GetHashCode();
      if (TrialCardNum != 0) hash ^= TrialCardNum.GetHashCode();
      if (TrialedNums != 0) hash ^= TrialedNums.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON through JsonFormatter, which is handy for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Proto3 rules apply: a field at its default (Ehero, Elocked, QualityCommon or 0) is not written at
      // all. A reader therefore cannot tell "unset" from "set to the default".
      if (Type != global::Msg.TItemType.Ehero) {
        // A tag is the field number times 8 plus wire type 0 (varint). Type is field 1, giving 8,
        // and TrialedNums is field 13, giving 104. Every tag stays below 128, so it fits in one
        // byte; this is why CalculateSize adds 1 per field.
        output.WriteRawTag(8);
        // The enum is cast to its int value and written as a varint, so numbers without a named
        // member go out unchanged.
        output.WriteEnum((int) Type);
      }
      if (Id != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Id);
      }
      if (Status != global::Msg.TOwnStatus.Elocked) {
        output.WriteRawTag(24);
        output.WriteEnum((int) Status);
      }
      if (Level != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Level);
      }
      if (Nums != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Nums);
      }
      if (TotalNums != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(TotalNums);
      }
      if (New != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(New);
      }
      if (Quality != global::Msg.TItemQuality.QualityCommon) {
        output.WriteRawTag(64);
        output.WriteEnum((int) Quality);
      }
      if (Trophy != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Trophy);
      }
      if (TrophyLevel != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(TrophyLevel);
      }
      if (HideMmr != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(HideMmr);
      }
      if (TrialCardNum != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(TrialCardNum);
      }
      if (TrialedNums != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(TrialedNums);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // An all-default Item writes nothing and has size 0.
      int size = 0;
      if (Type != global::Msg.TItemType.Ehero) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (Id != 0) {
        // Worked example: Id 300 costs 1 tag byte plus 2 varint bytes, 3 in all. A negative Id
        // costs 1 plus 10 bytes, because int32 varints are sign-extended to 64 bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Status != global::Msg.TOwnStatus.Elocked) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Status);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (Nums != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Nums);
      }
      if (TotalNums != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalNums);
      }
      if (New != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(New);
      }
      if (Quality != global::Msg.TItemQuality.QualityCommon) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Quality);
      }
      if (Trophy != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Trophy);
      }
      if (TrophyLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TrophyLevel);
      }
      if (HideMmr != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HideMmr);
      }
      if (TrialCardNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TrialCardNum);
      }
      if (TrialedNums != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TrialedNums);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Item other) {
      // A null source is ignored, leaving this item unchanged.
      if (other == null) {
        return;
      }
      // Only values that differ from the default overwrite, so a merge can never reset a field. If
      // this.Nums is 5 and other.Nums is 0, Nums stays 5.
      if (other.Type != global::Msg.TItemType.Ehero) {
        Type = other.Type;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Status != global::Msg.TOwnStatus.Elocked) {
        Status = other.Status;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.Nums != 0) {
        Nums = other.Nums;
      }
      if (other.TotalNums != 0) {
        TotalNums = other.TotalNums;
      }
      if (other.New != 0) {
        New = other.New;
      }
      if (other.Quality != global::Msg.TItemQuality.QualityCommon) {
        Quality = other.Quality;
      }
      if (other.Trophy != 0) {
        Trophy = other.Trophy;
      }
      if (other.TrophyLevel != 0) {
        TrophyLevel = other.TrophyLevel;
      }
      if (other.HideMmr != 0) {
        HideMmr = other.HideMmr;
      }
      if (other.TrialCardNum != 0) {
        TrialCardNum = other.TrialCardNum;
      }
      if (other.TrialedNums != 0) {
        TrialedNums = other.TrialedNums;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of input. If a field appears twice, the
      // later value wins. Unlike MergeFrom(Item), an explicit 0 in the stream does overwrite.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not stored anywhere, so writing the item back out drops
            // them.
            input.SkipLastField();
            break;
          case 8: {
            // The enum cases assign the backing field directly, while the int cases use the
            // setters; both just assign, so the result is the same. The cast does not check for a
            // named member, so an unfamiliar enum number is kept as its integer.
            type_ = (global::Msg.TItemType) input.ReadEnum();
            break;
          }
          case 16: {
            Id = input.ReadInt32();
            break;
          }
          case 24: {
            status_ = (global::Msg.TOwnStatus) input.ReadEnum();
            break;
          }
          case 32: {
            Level = input.ReadInt32();
            break;
          }
          case 40: {
            Nums = input.ReadInt32();
            break;
          }
          case 48: {
            TotalNums = input.ReadInt32();
            break;
          }
          case 56: {
            New = input.ReadInt32();
            break;
          }
          case 64: {
            quality_ = (global::Msg.TItemQuality) input.ReadEnum();
            break;
          }
          case 72: {
            Trophy = input.ReadInt32();
            break;
          }
          case 80: {
            TrophyLevel = input.ReadInt32();
            break;
          }
          case 88: {
            HideMmr = input.ReadInt32();
            break;
          }
          case 96: {
            TrialCardNum = input.ReadInt32();
            break;
          }
          case 104: {
            TrialedNums = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Use Parser.ParseFrom to turn bytes into an Item; each call starts from a fresh default
    /// instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Item> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Returns entry 16 of the MsgReflection descriptor's message list. That entry must describe
      // Item for reflection and JSON formatting to see the right fields.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The IMessage interface reaches the same static descriptor through this explicit
      // implementation.
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return Descriptor; }
    }
  }

}

#endregion Designer generated code
