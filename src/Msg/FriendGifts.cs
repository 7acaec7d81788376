/*
 * Defines six protocol buffer message types: two lists of 64-bit ids, a message with no fields, a
 * single 64-bit id, a single 32-bit count, and a list of RoleBriefInfo messages. Each type pairs a
 * shared static parser with a descriptor looked up by position in MsgReflection. Each follows the
 * same cycle: CalculateSize and WriteTo to encode, MergeFrom(CodedInputStream) to decode by tag,
 * MergeFrom(other) to combine, and Clone, Equals and GetHashCode over the field values. Scalar
 * fields treat zero as the default, which is neither written nor merged, while repeated fields
 * always append.
 */
namespace Msg {
  /// <summary>
  /// Message holding one repeated 64-bit integer field, number 1, and nothing else; callers change
  /// it through the Ids collection, which only the copy constructor ever replaces.
  /// </summary>
  public sealed class GiftSendList : Google.Protobuf.IMessage<GiftSendList>, Google.Protobuf.IMessage, System.IEquatable<GiftSendList>, Google.Protobuf.IDeepCloneable<GiftSendList> {
    /// <summary>
    /// Shared by all callers; the factory gives the parser a fresh empty instance to merge each
    /// input into.
    /// </summary>
    private static readonly Google.Protobuf.MessageParser<GiftSendList> _parser = new Google.Protobuf.MessageParser<GiftSendList>(() => new GiftSendList());

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<GiftSendList> Parser {
      get {
        return _parser;
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      get {
        // Picks this type's entry by its position in the reflection data's message list, so the
        // index must match the declared message order; here it is 102, and the following types use
        // 103 to 107.
        return MsgReflection.Descriptor.MessageTypes[102];
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get {
        return Descriptor;
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GiftSendList() {
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GiftSendList(GiftSendList other) : this() {
      // Clone gives the copy its own list, so later adding to either instance's Ids leaves the
      // other unchanged.
      ids_ = other.ids_.Clone();
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GiftSendList Clone() {
      return new GiftSendList(this);
    }

    public const int IdsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 shifted left three bits (1 &lt;&lt; 3 = 8) ORed with wire type 2,
    /// length-delimited, so WriteTo emits all ids as one packed block: tag, total byte length, then
    /// each value as a varint.
    /// </summary>
    private static readonly Google.Protobuf.FieldCodec<long> _repeated_ids_codec = Google.Protobuf.FieldCodec.ForInt64(10);
    private readonly Google.Protobuf.Collections.RepeatedField<long> ids_ = new Google.Protobuf.Collections.RepeatedField<long>();

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Google.Protobuf.Collections.RepeatedField<long> Ids {
      get {
        return ids_;
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GiftSendList);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GiftSendList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares element by element in order, so [1, 2] and [2, 1] are unequal, as are lists of
      // different lengths.
      if (!ids_.Equals(other.ids_)) return false;
      return true;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts from 1 and XORs in the list's hash, so equal lists give equal hashes as Equals
      // requires.
      int hash = 1;
      hash ^= ids_.GetHashCode();
      return hash;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      // Writes nothing at all for an empty list; otherwise one packed record holding every id.
      ids_.WriteTo(output, _repeated_ids_codec);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Must agree with WriteTo byte for byte, since the result is used to size output before
      // writing. Example: ids [1, 300] take 1 + 2 = 3 payload bytes, plus 1 length byte and 1 tag
      // byte, giving 5.
      size += ids_.CalculateSize(_repeated_ids_codec);
      return size;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GiftSendList other) {
      if (other == null) {
        return;
      }
      // Appends rather than replaces and keeps duplicates: merging [2, 3] into [1, 2] gives [1, 2,
      // 2, 3].
      ids_.Add(other.ids_);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; each further occurrence of
      // field 1 keeps appending to the same list.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are skipped and stored nowhere, so re-encoding this message drops
            // them.
            input.SkipLastField();
            break;
          // Both encodings of field 1 are accepted: 10 for a packed block and 8 (1 << 3 with wire
          // type 0) for a single unpacked varint; AddEntriesFrom reads whichever form the tag
          // announces.
          case 10:
          case 8: {
            ids_.AddEntriesFrom(input, _repeated_ids_codec);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Same layout and behaviour as GiftSendList, a repeated 64-bit field 1 read packed or unpacked,
  /// but with its own descriptor entry; a GiftSendList and a GiftRecvList never compare equal,
  /// because the as cast in Equals(object) yields null.
  /// </summary>
  public sealed class GiftRecvList : Google.Protobuf.IMessage<GiftRecvList>, Google.Protobuf.IMessage, System.IEquatable<GiftRecvList>, Google.Protobuf.IDeepCloneable<GiftRecvList> {
    private static readonly Google.Protobuf.MessageParser<GiftRecvList> _parser = new Google.Protobuf.MessageParser<GiftRecvList>(() => new GiftRecvList());

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<GiftRecvList> Parser {
      get {
        return _parser;
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      get {
        // Index 103, the entry after GiftSendList's.
        return MsgReflection.Descriptor.MessageTypes[103];
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get {
        return Descriptor;
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GiftRecvList() {
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GiftRecvList(GiftRecvList other) : this() {
      ids_ = other.ids_.Clone();
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GiftRecvList Clone() {
      return new GiftRecvList(this);
    }

    public const int IdsFieldNumber = 1;
    private static readonly Google.Protobuf.FieldCodec<long> _repeated_ids_codec = Google.Protobuf.FieldCodec.ForInt64(10);
    private readonly Google.Protobuf.Collections.RepeatedField<long> ids_ = new Google.Protobuf.Collections.RepeatedField<long>();

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Google.Protobuf.Collections.RepeatedField<long> Ids {
      get {
        return ids_;
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GiftRecvList);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GiftRecvList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!ids_.Equals(other.ids_)) return false;
      return true;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= ids_.GetHashCode();
      return hash;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      ids_.WriteTo(output, _repeated_ids_codec);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += ids_.CalculateSize(_repeated_ids_codec);
      return size;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GiftRecvList other) {
      if (other == null) {
        return;
      }
      // Appends the other list's ids after the existing ones, keeping duplicates, exactly as
      // GiftSendList does.
      ids_.Add(other.ids_);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Tag 10 is the packed form and tag 8 a single varint, both for field 1.
          case 10:
          case 8: {
            ids_.AddEntriesFrom(input, _repeated_ids_codec);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Message with no fields: every instance encodes to zero bytes, so all it carries is which type
  /// the bytes are parsed as.
  /// </summary>
  public sealed class ClearGiftSendListNotify : Google.Protobuf.IMessage<ClearGiftSendListNotify>, Google.Protobuf.IMessage, System.IEquatable<ClearGiftSendListNotify>, Google.Protobuf.IDeepCloneable<ClearGiftSendListNotify> {
    private static readonly Google.Protobuf.MessageParser<ClearGiftSendListNotify> _parser = new Google.Protobuf.MessageParser<ClearGiftSendListNotify>(() => new ClearGiftSendListNotify());

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<ClearGiftSendListNotify> Parser {
      get {
        return _parser;
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      get {
        return MsgReflection.Descriptor.MessageTypes[104];
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get {
        return Descriptor;
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClearGiftSendListNotify() {
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClearGiftSendListNotify(ClearGiftSendListNotify other) : this() {
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClearGiftSendListNotify Clone() {
      // Copying has nothing to copy; the result is simply a new empty instance.
      return new ClearGiftSendListNotify(this);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ClearGiftSendListNotify);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClearGiftSendListNotify other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields to compare, any two non-null instances are equal, and GetHashCode matches
      // this by always returning 1.
      return true;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing, consistent with CalculateSize returning 0.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClearGiftSendListNotify other) {
      if (other == null) {
        return;
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      // Reads and discards every field until ReadTag returns 0, so any well-formed payload parses
      // to the same empty instance.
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
  /// Message with one signed 64-bit field, number 1, sent as a varint; zero is its default and is
  /// never written.
  /// </summary>
  public sealed class NewGiftNotify : Google.Protobuf.IMessage<NewGiftNotify>, Google.Protobuf.IMessage, System.IEquatable<NewGiftNotify>, Google.Protobuf.IDeepCloneable<NewGiftNotify> {
    private static readonly Google.Protobuf.MessageParser<NewGiftNotify> _parser = new Google.Protobuf.MessageParser<NewGiftNotify>(() => new NewGiftNotify());

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<NewGiftNotify> Parser {
      get {
        return _parser;
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      get {
        return MsgReflection.Descriptor.MessageTypes[105];
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get {
        return Descriptor;
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NewGiftNotify() {
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NewGiftNotify(NewGiftNotify other) : this() {
      // A long is a value type, so plain assignment makes a full copy.
      senderId_ = other.senderId_;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NewGiftNotify Clone() {
      return new NewGiftNotify(this);
    }

    public const int SenderIdFieldNumber = 1;
    private long senderId_;

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SenderId {
      get {
        return senderId_;
      }
      set {
        senderId_ = value;
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NewGiftNotify);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NewGiftNotify other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SenderId != other.SenderId) return false;
      return true;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero SenderId adds nothing and leaves the hash at 1, matching the fact that zero is not
      // encoded.
      if (SenderId != 0L) hash ^= SenderId.GetHashCode();
      return hash;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      // A zero SenderId produces no bytes; a reader then sees the field as absent and keeps 0, so
      // the round trip still holds.
      if (SenderId != 0L) {
        // Raw tag 8 is field 1 with wire type 0, varint.
        output.WriteRawTag(8);
        output.WriteInt64(SenderId);
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SenderId != 0L) {
        // One byte for tag 8 plus the varint length at seven value bits per byte: 300 needs 2
        // bytes, giving 3 in all; any negative value needs 10 bytes, giving 11.
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt64Size(SenderId);
      }
      return size;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NewGiftNotify other) {
      if (other == null) {
        return;
      }
      // Because zero stands for unset, merging can never reset a non-zero SenderId back to 0.
      if (other.SenderId != 0L) {
        SenderId = other.SenderId;
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // If field 1 occurs more than once in the input, the last value read wins.
            SenderId = input.ReadInt64();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Message with one signed 32-bit field, number 1, following the same zero-is-default rules as
  /// NewGiftNotify but with 32-bit encoding.
  /// </summary>
  public sealed class FriendPointNotify : Google.Protobuf.IMessage<FriendPointNotify>, Google.Protobuf.IMessage, System.IEquatable<FriendPointNotify>, Google.Protobuf.IDeepCloneable<FriendPointNotify> {
    private static readonly Google.Protobuf.MessageParser<FriendPointNotify> _parser = new Google.Protobuf.MessageParser<FriendPointNotify>(() => new FriendPointNotify());

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<FriendPointNotify> Parser {
      get {
        return _parser;
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      get {
        return MsgReflection.Descriptor.MessageTypes[106];
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get {
        return Descriptor;
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FriendPointNotify() {
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FriendPointNotify(FriendPointNotify other) : this() {
      friendPoint_ = other.friendPoint_;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FriendPointNotify Clone() {
      return new FriendPointNotify(this);
    }

    public const int FriendPointFieldNumber = 1;
    private int friendPoint_;

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FriendPoint {
      get {
        return friendPoint_;
      }
      set {
        friendPoint_ = value;
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FriendPointNotify);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FriendPointNotify other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (FriendPoint != other.FriendPoint) return false;
      return true;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero adds nothing, leaving the hash at 1, in step with zero never being written.
      if (FriendPoint != 0) hash ^= FriendPoint.GetHashCode();
      return hash;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      // A zero FriendPoint produces no bytes; otherwise tag 8, field 1 as a varint, followed by
      // the value.
      if (FriendPoint != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(FriendPoint);
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (FriendPoint != 0) {
        // Tag byte plus varint: 150 takes 2 bytes, so 3 in all; a negative value is sign-extended
        // to 64 bits on the wire and takes 10 bytes, 11 in all, which matches what WriteInt32
        // emits.
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(FriendPoint);
      }
      return size;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FriendPointNotify other) {
      if (other == null) {
        return;
      }
      // A zero in other counts as unset and leaves this instance's value as it is.
      if (other.FriendPoint != 0) {
        FriendPoint = other.FriendPoint;
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // Last occurrence wins when field 1 appears more than once.
            FriendPoint = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Message holding a repeated field 1 of RoleBriefInfo messages, each encoded as its own
  /// length-delimited record.
  /// </summary>
  public sealed class RoleBriefInfoList : Google.Protobuf.IMessage<RoleBriefInfoList>, Google.Protobuf.IMessage, System.IEquatable<RoleBriefInfoList>, Google.Protobuf.IDeepCloneable<RoleBriefInfoList> {
    private static readonly Google.Protobuf.MessageParser<RoleBriefInfoList> _parser = new Google.Protobuf.MessageParser<RoleBriefInfoList>(() => new RoleBriefInfoList());

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<RoleBriefInfoList> Parser {
      get {
        return _parser;
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      get {
        return MsgReflection.Descriptor.MessageTypes[107];
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get {
        return Descriptor;
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleBriefInfoList() {
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleBriefInfoList(RoleBriefInfoList other) : this() {
      // Cloning a list of messages clones each element too, so the copy shares no RoleBriefInfo
      // objects with the source.
      briefInfos_ = other.briefInfos_.Clone();
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleBriefInfoList Clone() {
      return new RoleBriefInfoList(this);
    }

    public const int BriefInfosFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2; message elements are never packed, so WriteTo emits one
    /// tag-length-body record per element, and reading builds each element with
    /// RoleBriefInfo.Parser.
    /// </summary>
    private static readonly Google.Protobuf.FieldCodec<RoleBriefInfo> _repeated_briefInfos_codec = Google.Protobuf.FieldCodec.ForMessage(10, RoleBriefInfo.Parser);
    private readonly Google.Protobuf.Collections.RepeatedField<RoleBriefInfo> briefInfos_ = new Google.Protobuf.Collections.RepeatedField<RoleBriefInfo>();

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Google.Protobuf.Collections.RepeatedField<RoleBriefInfo> BriefInfos {
      get {
        return briefInfos_;
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RoleBriefInfoList);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RoleBriefInfoList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the element messages in order, each with its own Equals, so order and count both
      // matter.
      if (!briefInfos_.Equals(other.briefInfos_)) return false;
      return true;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= briefInfos_.GetHashCode();
      return hash;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      briefInfos_.WriteTo(output, _repeated_briefInfos_codec);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums, per element, one tag byte, the varint length of the body and the body itself: an
      // element whose body is 5 bytes adds 1 + 1 + 5 = 7.
      size += briefInfos_.CalculateSize(_repeated_briefInfos_codec);
      return size;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RoleBriefInfoList other) {
      if (other == null) {
        return;
      }
      // Appends the other list's elements after the existing ones; entries are not matched or
      // deduplicated.
      briefInfos_.Add(other.briefInfos_);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Only tag 10 is read as data; each occurrence decodes one element and appends it, so
          // elements keep their arrival order, and a tag 8 here would be skipped as unknown.
          case 10: {
            briefInfos_.AddEntriesFrom(input, _repeated_briefInfos_codec);
            break;
          }
        }
      }
    }
  }
}
