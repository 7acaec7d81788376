using Config;
using Google.Protobuf;
using Msg;
using Xunit;

public class ProtocolTests
{
    [Fact]
    public void ItemDefaultsAreTheEnumsZeroMembersAndStayOffTheWire()
    {
        var item = new Item();
        Assert.Equal(TItemType.Ehero, item.Type);
        Assert.Empty(item.ToByteArray());
        item.Type = TItemType.Egold;
        Assert.Equal(TItemType.Egold, Item.Parser.ParseFrom(item.ToByteArray()).Type);
    }

    [Fact]
    public void ReflectionDescriptorsLoad()
    {
        Assert.Equal("msg.proto", MsgReflection.Descriptor.Name);
        Assert.NotNull(MsgReflection.Descriptor.FindTypeByName<Google.Protobuf.Reflection.MessageDescriptor>("Battle_Actions"));
        Assert.Equal(20, ConfigReflection.Descriptor.MessageTypes.Count);
    }
}
