/*
 * Protocol Buffers message classes for task data: TaskNotify pairs a task index with an STaskItem,
 * GetTaskAwardR carries only a task index, GetTaskAwardA carries an error code and text, award
 * details, current totals and a replacement STaskItem, and DailyGood describes one entry with item
 * types, id, limit, cost and a bought flag. Each class follows the same cycle. A static parser
 * creates an empty instance and fills it through MergeFrom(CodedInputStream). WriteTo emits only
 * fields that differ from their proto3 default, and CalculateSize must count exactly the bytes
 * WriteTo emits. None of the classes keeps unknown fields: parsing skips them, so re-serializing
 * drops them.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace Msg {

  #region Messages
  /// <summary>
  /// 任务数据通知
  /// </summary>
  public sealed class TaskNotify : pb::IMessage<TaskNotify> {
    /// <summary>
    /// Shared by all callers; its factory makes a fresh empty TaskNotify, which the parser then
    /// fills from the input through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<TaskNotify> _parser = new pb::MessageParser<TaskNotify>(() => new TaskNotify());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaskNotify() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaskNotify(TaskNotify other) : this() {
      // The int is copied by value, but the nested STaskItem is cloned so the copy and the source
      // never share a mutable sub-message; a null TaskData stays null.
      taskIndex_ = other.taskIndex_;
      TaskData = other.taskData_ != null ? other.TaskData.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TaskNotify> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 157 is this message's position among the message types of the MsgReflection file
      // descriptor; reordering or inserting messages there would return the wrong descriptor,
      // which reflection and JsonFormatter depend on.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[157]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaskNotify Clone() {
      // A deep copy through the copy constructor, so editing the clone's TaskData leaves this
      // instance untouched.
      return new TaskNotify(this);
    }

    /// <summary>Field number for the "taskIndex" field.</summary>
    public const int TaskIndexFieldNumber = 1;
    /// <summary>
    /// Zero is both the default and "not set": a task index of 0 is never written and reads back as
    /// 0.
    /// </summary>
    private int taskIndex_;
    /// <summary>
    /// 任务索引
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TaskIndex {
      get { return taskIndex_; }
      set {
        taskIndex_ = value;
      }
    }

    /// <summary>Field number for the "taskData" field.</summary>
    public const int TaskDataFieldNumber = 2;
    /// <summary>
    /// Null means absent. The setter accepts null and stores the caller's instance itself rather
    /// than a copy, so later changes to that STaskItem show up in this message.
    /// </summary>
    private global::Msg.STaskItem taskData_;
    /// <summary>
    /// 任务信息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.STaskItem TaskData {
      get { return taskData_; }
      set {
        taskData_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns an argument of any other type into null, and the typed overload answers
      // null with false.
      return Equals(other as TaskNotify);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TaskNotify other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TaskIndex != other.TaskIndex) return false;
      // object.Equals treats two nulls as equal and a single null as unequal; otherwise it defers
      // to STaskItem's own value comparison.
      if (!object.Equals(TaskData, other.TaskData)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field, so default fields add nothing
      // and equal messages hash alike. For example, TaskIndex 5 with no TaskData gives 1 ^ 5 = 4,
      // since an int hashes to itself.
      int hash = 1;
      if (TaskIndex != 0) hash ^= TaskIndex.GetHashCode();
      if (taskData_ != null) hash ^= TaskData.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // JsonFormatter renders the message as JSON text for logs and debugging; this is not the
      // wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 with the varint wire type (1 << 3 | 0). Fields are written in
      // field-number order and skipped while at their default.
      if (TaskIndex != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(TaskIndex);
      }
      if (taskData_ != null) {
        // Tag 18 is field 2 with the length-delimited wire type (2 << 3 | 2); WriteMessage writes
        // the nested message's byte length before its body.
        output.WriteRawTag(18);
        output.WriteMessage(TaskData);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // This count must match WriteTo byte for byte, because callers size buffers and length
      // prefixes from it. Each field costs one tag byte, since every field number here is below
      // 16, plus its value. For example, TaskIndex 300 costs 1 + 2 = 3 bytes, while a negative
      // index costs 1 + 10.
      int size = 0;
      if (TaskIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TaskIndex);
      }
      if (taskData_ != null) {
        // ComputeMessageSize includes the nested message's length prefix as well as its body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TaskData);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TaskNotify other) {
      // A null source leaves this message unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge can never reset TaskIndex back to 0.
      if (other.TaskIndex != 0) {
        TaskIndex = other.TaskIndex;
      }
      if (other.taskData_ != null) {
        // The nested message is merged field by field, not replaced; an empty STaskItem is created
        // first so the merge has a target.
        if (taskData_ == null) {
          taskData_ = new global::Msg.STaskItem();
        }
        TaskData.MergeFrom(other.TaskData);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A tag may appear more than
      // once, and for scalar fields the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not matched below is skipped and discarded. This includes a known field
            // number arriving with an unexpected wire type, because the switch matches the whole
            // tag.
            input.SkipLastField();
            break;
          case 8: {
            TaskIndex = input.ReadInt32();
            break;
          }
          case 18: {
            // A repeated field 2, or reading into a message that already holds TaskData, merges
            // into the existing STaskItem instead of replacing it.
            if (taskData_ == null) {
              taskData_ = new global::Msg.STaskItem();
            }
            input.ReadMessage(taskData_);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// // 玩家领取任务奖励
  /// </summary>
  public sealed class GetTaskAwardR : pb::IMessage<GetTaskAwardR> {
    /// <summary>
    /// The factory creates empty requests, which the parser fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<GetTaskAwardR> _parser = new pb::MessageParser<GetTaskAwardR>(() => new GetTaskAwardR());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetTaskAwardR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetTaskAwardR(GetTaskAwardR other) : this() {
      // With a single int field, the copy is a plain value copy.
      taskIndex_ = other.taskIndex_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetTaskAwardR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 158 places this message directly after TaskNotify in the MsgReflection descriptor's
      // message order.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[158]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetTaskAwardR Clone() {
      return new GetTaskAwardR(this);
    }

    /// <summary>Field number for the "taskIndex" field.</summary>
    public const int TaskIndexFieldNumber = 1;
    /// <summary>
    /// A request whose TaskIndex is 0 serializes to zero bytes, and an empty input parses back to
    /// TaskIndex 0.
    /// </summary>
    private int taskIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TaskIndex {
      get { return taskIndex_; }
      set {
        taskIndex_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetTaskAwardR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetTaskAwardR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TaskIndex != other.TaskIndex) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // With TaskIndex 0 the hash stays 1, the same as for any freshly constructed request.
      if (TaskIndex != 0) hash ^= TaskIndex.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (TaskIndex != 0) {
        // This is the same tag 8 that TaskNotify uses, because a tag encodes only the field number
        // and wire type, not the message type.
        output.WriteRawTag(8);
        output.WriteInt32(TaskIndex);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TaskIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TaskIndex);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetTaskAwardR other) {
      if (other == null) {
        return;
      }
      // A source with TaskIndex 0 leaves this request's current index in place.
      if (other.TaskIndex != 0) {
        TaskIndex = other.TaskIndex;
      }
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
            // Other tags, including field 1 sent with a non-varint wire type, go to SkipLastField
            // above.
            TaskIndex = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  public sealed class GetTaskAwardA : pb::IMessage<GetTaskAwardA> {
    private static readonly pb::MessageParser<GetTaskAwardA> _parser = new pb::MessageParser<GetTaskAwardA>(() => new GetTaskAwardA());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetTaskAwardA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetTaskAwardA(GetTaskAwardA other) : this() {
      // Scalars and the immutable string are copied directly; only NewTaskData needs cloning to
      // avoid sharing.
      err_ = other.err_;
      errStr_ = other.errStr_;
      taskIndex_ = other.taskIndex_;
      awardType_ = other.awardType_;
      awardNums_ = other.awardNums_;
      curGold_ = other.curGold_;
      curDust_ = other.curDust_;
      curTaskPoints_ = other.curTaskPoints_;
      NewTaskData = other.newTaskData_ != null ? other.NewTaskData.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetTaskAwardA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 159 must stay in step with the MsgReflection descriptor's message order.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[159]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetTaskAwardA Clone() {
      return new GetTaskAwardA(this);
    }

    /// <summary>Field number for the "err" field.</summary>
    public const int ErrFieldNumber = 1;
    /// <summary>
    /// Zero is the default and is never written, so a reply with Err 0 contains no field 1 at all.
    /// </summary>
    private int err_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Err {
      get { return err_; }
      set {
        err_ = value;
      }
    }

    /// <summary>Field number for the "errStr" field.</summary>
    public const int ErrStrFieldNumber = 2;
    /// <summary>
    /// This starts as an empty string rather than null, so the Length checks in WriteTo,
    /// CalculateSize, GetHashCode and MergeFrom need no null test.
    /// </summary>
    private string errStr_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ErrStr {
      get { return errStr_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so assign an empty string to clear
        // the text.
        errStr_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "taskIndex" field.</summary>
    public const int TaskIndexFieldNumber = 3;
    private int taskIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TaskIndex {
      get { return taskIndex_; }
      set {
        taskIndex_ = value;
      }
    }

    /// <summary>Field number for the "awardType" field.</summary>
    public const int AwardTypeFieldNumber = 4;
    /// <summary>
    /// Ehero, the enum's zero member, is this field's default. An Ehero award is never written and
    /// reads back as Ehero. As a result, an Ehero award and a reply with no award look the same on
    /// the wire.
    /// </summary>
    private global::Msg.TItemType awardType_ = global::Msg.TItemType.Ehero;
    /// <summary>
    /// 假如返回成功的话下面的数据会有效,前端可以据此更新相关的数据
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.TItemType AwardType {
      get { return awardType_; }
      set {
        awardType_ = value;
      }
    }

    /// <summary>Field number for the "awardNums" field.</summary>
    public const int AwardNumsFieldNumber = 5;
    /// <summary>
    /// AwardNums, CurGold, CurDust and CurTaskPoints all follow the same proto3 rule: 0 is never
    /// written, so 0 and missing are the same after a round trip.
    /// </summary>
    private int awardNums_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AwardNums {
      get { return awardNums_; }
      set {
        awardNums_ = value;
      }
    }

    /// <summary>Field number for the "curGold" field.</summary>
    public const int CurGoldFieldNumber = 6;
    private int curGold_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurGold {
      get { return curGold_; }
      set {
        curGold_ = value;
      }
    }

    /// <summary>Field number for the "curDust" field.</summary>
    public const int CurDustFieldNumber = 7;
    private int curDust_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurDust {
      get { return curDust_; }
      set {
        curDust_ = value;
      }
    }

    /// <summary>Field number for the "curTaskPoints" field.</summary>
    public const int CurTaskPointsFieldNumber = 8;
    private int curTaskPoints_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurTaskPoints {
      get { return curTaskPoints_; }
      set {
        curTaskPoints_ = value;
      }
    }

    /// <summary>Field number for the "newTaskData" field.</summary>
    public const int NewTaskDataFieldNumber = 9;
    /// <summary>
    /// Null means the reply carries no new task. As with TaskNotify, the setter stores the given
    /// instance itself.
    /// </summary>
    private global::Msg.STaskItem newTaskData_;
    /// <summary>
    /// 任务
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.STaskItem NewTaskData {
      get { return newTaskData_; }
      set {
        newTaskData_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetTaskAwardA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetTaskAwardA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Err != other.Err) return false;
      // Strings compare by value with the != operator, and an empty string counts as equal only to
      // another empty one.
      if (ErrStr != other.ErrStr) return false;
      if (TaskIndex != other.TaskIndex) return false;
      if (AwardType != other.AwardType) return false;
      if (AwardNums != other.AwardNums) return false;
      if (CurGold != other.CurGold) return false;
      if (CurDust != other.CurDust) return false;
      if (CurTaskPoints != other.CurTaskPoints) return false;
      if (!object.Equals(NewTaskData, other.NewTaskData)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Err != 0) hash ^= Err.GetHashCode();
      // ErrStr adds to the hash only when non-empty, which matches its empty default.
      if (ErrStr.Length != 0) hash ^= ErrStr.GetHashCode();
      if (TaskIndex != 0) hash ^= TaskIndex.GetHashCode();
      if (AwardType != global::Msg.TItemType.Ehero) hash ^= AwardType.GetHashCode();
      if (AwardNums != 0) hash ^= AwardNums.GetHashCode();
      if (CurGold != 0) hash ^= CurGold.GetHashCode();
      if (CurDust != 0) hash ^= CurDust.GetHashCode();
      if (CurTaskPoints != 0) hash ^= CurTaskPoints.GetHashCode();
      if (newTaskData_ != null) hash ^= NewTaskData.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Err != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Err);
      }
      if (ErrStr.Length != 0) {
        // Tag 18 is field 2, length-delimited; WriteString writes the UTF-8 byte length and then
        // the bytes.
        output.WriteRawTag(18);
        output.WriteString(ErrStr);
      }
      if (TaskIndex != 0) {
        // Each field number adds 8 to the tag, so 24, 32, 40, 48, 56 and 64 are fields 3 through 8
        // as varints.
        output.WriteRawTag(24);
        output.WriteInt32(TaskIndex);
      }
      if (AwardType != global::Msg.TItemType.Ehero) {
        output.WriteRawTag(32);
        // WriteEnum writes the enum's integer value as a varint, so the numeric values of
        // TItemType, not its names, go over the wire.
        output.WriteEnum((int) AwardType);
      }
      if (AwardNums != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(AwardNums);
      }
      if (CurGold != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(CurGold);
      }
      if (CurDust != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(CurDust);
      }
      if (CurTaskPoints != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(CurTaskPoints);
      }
      if (newTaskData_ != null) {
        // Tag 74 is field 9 with the length-delimited wire type (9 << 3 | 2).
        output.WriteRawTag(74);
        output.WriteMessage(NewTaskData);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // This mirrors WriteTo field by field. For example, an ErrStr of three ASCII characters
      // costs 1 tag byte, plus 1 length byte, plus 3 bytes of text, for 5 bytes in all.
      int size = 0;
      if (Err != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Err);
      }
      if (ErrStr.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ErrStr);
      }
      if (TaskIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TaskIndex);
      }
      if (AwardType != global::Msg.TItemType.Ehero) {
        // ComputeEnumSize sizes the enum as an int32 varint, so a value from 0 to 127 costs one
        // byte after the tag.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) AwardType);
      }
      if (AwardNums != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AwardNums);
      }
      if (CurGold != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurGold);
      }
      if (CurDust != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurDust);
      }
      if (CurTaskPoints != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurTaskPoints);
      }
      if (newTaskData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(NewTaskData);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetTaskAwardA other) {
      if (other == null) {
        return;
      }
      // Each field is copied only when the source holds a non-default value, so merging a reply
      // with Err 0 over one with a nonzero Err keeps the older code.
      if (other.Err != 0) {
        Err = other.Err;
      }
      if (other.ErrStr.Length != 0) {
        // This goes through the setter, whose null check cannot fail here because ErrStr always
        // holds a string.
        ErrStr = other.ErrStr;
      }
      if (other.TaskIndex != 0) {
        TaskIndex = other.TaskIndex;
      }
      // An award type of Ehero (the zero member) in the other reply counts as unset and leaves this one unchanged.
      if (other.AwardType != global::Msg.TItemType.Ehero) {
        AwardType = other.AwardType;
      }
      if (other.AwardNums != 0) {
        AwardNums = other.AwardNums;
      }
      if (other.CurGold != 0) {
        CurGold = other.CurGold;
      }
      if (other.CurDust != 0) {
        CurDust = other.CurDust;
      }
      if (other.CurTaskPoints != 0) {
        CurTaskPoints = other.CurTaskPoints;
      }
      if (other.newTaskData_ != null) {
        if (newTaskData_ == null) {
          newTaskData_ = new global::Msg.STaskItem();
        }
        // The new task data is merged into any existing STaskItem rather than replacing it.
        NewTaskData.MergeFrom(other.NewTaskData);
      }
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
            Err = input.ReadInt32();
            break;
          }
          case 18: {
            // ReadString decodes the length-prefixed UTF-8 bytes. As with the other scalars, a
            // repeated field 2 overwrites the earlier text.
            ErrStr = input.ReadString();
            break;
          }
          case 24: {
            TaskIndex = input.ReadInt32();
            break;
          }
          case 32: {
            // The raw integer is cast directly to TItemType without checking that the enum defines
            // it. An unrecognized number is kept as is and written back out unchanged, because
            // WriteTo casts it back to int.
            awardType_ = (global::Msg.TItemType) input.ReadEnum();
            break;
          }
          case 40: {
            AwardNums = input.ReadInt32();
            break;
          }
          case 48: {
            CurGold = input.ReadInt32();
            break;
          }
          case 56: {
            CurDust = input.ReadInt32();
            break;
          }
          case 64: {
            CurTaskPoints = input.ReadInt32();
            break;
          }
          case 74: {
            if (newTaskData_ == null) {
              newTaskData_ = new global::Msg.STaskItem();
            }
            // A second field 9 merges into the STaskItem already present.
            input.ReadMessage(newTaskData_);
            break;
          }
        }
      }
    }
  }

  public sealed class DailyGood : pb::IMessage<DailyGood> {
    private static readonly pb::MessageParser<DailyGood> _parser = new pb::MessageParser<DailyGood>(() => new DailyGood());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DailyGood() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DailyGood(DailyGood other) : this() {
      // All six fields are value types, so this field-by-field copy is already a complete
      // independent copy.
      type_ = other.type_;
      id_ = other.id_;
      maxNums_ = other.maxNums_;
      consumeType_ = other.consumeType_;
      consumeNums_ = other.consumeNums_;
      isBought_ = other.isBought_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DailyGood> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 160 must stay in step with the MsgReflection descriptor's message order.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[160]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DailyGood Clone() {
      return new DailyGood(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Ehero, the enum's zero member, is the default for both Type and ConsumeType. An entry that
    /// sells or costs Ehero leaves that field off the wire.
    /// </summary>
    private global::Msg.TItemType type_ = global::Msg.TItemType.Ehero;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.TItemType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 2;
    /// <summary>
    /// An Id of 0 is the default and is never written, so an entry with Id 0 cannot be told apart
    /// from one that has no Id.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "maxNums" field.</summary>
    public const int MaxNumsFieldNumber = 3;
    private int maxNums_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxNums {
      get { return maxNums_; }
      set {
        maxNums_ = value;
      }
    }

    /// <summary>Field number for the "consumeType" field.</summary>
    public const int ConsumeTypeFieldNumber = 4;
    private global::Msg.TItemType consumeType_ = global::Msg.TItemType.Ehero;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.TItemType ConsumeType {
      get { return consumeType_; }
      set {
        consumeType_ = value;
      }
    }

    /// <summary>Field number for the "consumeNums" field.</summary>
    public const int ConsumeNumsFieldNumber = 5;
    private int consumeNums_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ConsumeNums {
      get { return consumeNums_; }
      set {
        consumeNums_ = value;
      }
    }

    /// <summary>Field number for the "isBought" field.</summary>
    public const int IsBoughtFieldNumber = 6;
    /// <summary>
    /// IsBought is an int, not a bool. WriteTo, GetHashCode and MergeFrom treat any nonzero value
    /// as set, so a merge can raise it from 0 but never lower it back to 0.
    /// </summary>
    private int isBought_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsBought {
      get { return isBought_; }
      set {
        isBought_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DailyGood);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DailyGood other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Every field is compared, including those at their default, so entries that differ in any
      // single field are unequal.
      if (Type != other.Type) return false;
      if (Id != other.Id) return false;
      if (MaxNums != other.MaxNums) return false;
      if (ConsumeType != other.ConsumeType) return false;
      if (ConsumeNums != other.ConsumeNums) return false;
      if (IsBought != other.IsBought) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Type and ConsumeType add to the hash only when they differ from the zero member, mirroring
      // how WriteTo skips them.
      if (Type != global::Msg.TItemType.Ehero) hash ^= Type.GetHashCode();
      if (Id != 0) hash ^= Id.GetHashCode();
      if (MaxNums != 0) hash ^= MaxNums.GetHashCode();
      if (ConsumeType != global::Msg.TItemType.Ehero) hash ^= ConsumeType.GetHashCode();
      if (ConsumeNums != 0) hash ^= ConsumeNums.GetHashCode();
      if (IsBought != 0) hash ^= IsBought.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint holding the enum's integer value; nothing is written while
      // Type is the zero member.
      if (Type != global::Msg.TItemType.Ehero) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (Id != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Id);
      }
      if (MaxNums != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(MaxNums);
      }
      if (ConsumeType != global::Msg.TItemType.Ehero) {
        output.WriteRawTag(32);
        // ConsumeType uses tag 32 (field 4, varint) and, like Type, is skipped at the zero member.
        output.WriteEnum((int) ConsumeType);
      }
      if (ConsumeNums != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(ConsumeNums);
      }
      if (IsBought != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(IsBought);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // For example, an entry with Type numbered 2, Id 1001 and everything else at default takes
      // (1 + 1) + (1 + 2) = 5 bytes, since 1001 needs a two-byte varint.
      int size = 0;
      if (Type != global::Msg.TItemType.Ehero) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (MaxNums != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxNums);
      }
      if (ConsumeType != global::Msg.TItemType.Ehero) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ConsumeType);
      }
      if (ConsumeNums != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConsumeNums);
      }
      if (IsBought != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsBought);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DailyGood other) {
      if (other == null) {
        return;
      }
      // A source whose Type is the zero member leaves this entry's Type unchanged; the same holds
      // for ConsumeType below.
      if (other.Type != global::Msg.TItemType.Ehero) {
        Type = other.Type;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.MaxNums != 0) {
        MaxNums = other.MaxNums;
      }
      if (other.ConsumeType != global::Msg.TItemType.Ehero) {
        ConsumeType = other.ConsumeType;
      }
      if (other.ConsumeNums != 0) {
        ConsumeNums = other.ConsumeNums;
      }
      if (other.IsBought != 0) {
        IsBought = other.IsBought;
      }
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
            // The value is stored straight into the field without a range check, so enum numbers
            // that TItemType does not define survive a read and write.
            type_ = (global::Msg.TItemType) input.ReadEnum();
            break;
          }
          case 16: {
            Id = input.ReadInt32();
            break;
          }
          case 24: {
            MaxNums = input.ReadInt32();
            break;
          }
          case 32: {
            consumeType_ = (global::Msg.TItemType) input.ReadEnum();
            break;
          }
          case 40: {
            ConsumeNums = input.ReadInt32();
            break;
          }
          case 48: {
            // Whatever int arrives is stored, and any nonzero value is written back out as is.
            IsBought = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
