/*
 * Round-trips the generated protobuf messages through Packer and through the plain protobuf API,
 * then compares them by value. The tests cover nested and repeated fields, negative and 64-bit
 * values, proto3 default omission and the loading of the reflection descriptors.
 */
using Config;
using Google.Protobuf;
using Msg;
using Xunit;
using ZaldeVex;

public class ProtocolTests
{
    [Fact]
    public void BattleActionsFrameSurvivesPackerWithItsType()
    {
        var frame = new Battle_Actions { Frame = 7 };
        var action = new Battle_Action { UnitID = 3, Frame = 7 };
        action.Cmds.Add(new Battle_Cmd { UnitID = 3, Cmd = TBattleCMD.Move, Param1 = -250, Param2 = 900 });
        // Posx = 2^40 needs more than 32 bits and Param1 is negative, so both encodings are
        // exercised.
        action.Cmds.Add(new Battle_Cmd { UnitID = 3, Cmd = TBattleCMD.Fire0, ExpectFrame = 9, Param3 = 1, Posx = 1L << 40 });
        frame.Actions.Add(action);
        frame.Actions.Add(new Battle_Action { UnitID = 4, Frame = 7 });

        // The message type travels in the packed bytes, and UnpackMsgType reads it back on its
        // own.
        byte[] bytes = Packer.PackMsg(frame, MsgType.TheBattleActions);
        var back = new Battle_Actions();
        Packer.UnpackMsg(bytes, back);

        Assert.Equal(MsgType.TheBattleActions, Packer.UnpackMsgType(bytes));
        Assert.Equal(frame, back);
    }

    [Fact]
    public void BattleEndMeAWithNestedLootRoundTrips()
    {
        var end = new Battle_EndMeA { BattleId = 11, TeamRank = 2, LootInfo = new Battle_Loot { TrophyDelta = -8, ExpDelta = 30 } };
        end.TrophysOfAll.Add(new[] { 100, 0, -5 });

        var back = Battle_EndMeA.Parser.ParseFrom(end.ToByteArray());

        Assert.Equal(end, back);
        Assert.Equal(-8, back.LootInfo.TrophyDelta);
    }

    [Fact]
    public void ItemDefaultsAreTheEnumsZeroMembersAndStayOffTheWire()
    {
        var item = new Item();
        Assert.Equal(TItemType.Ehero, item.Type);
        // Proto3 writes no field that holds its default, so an untouched item serializes to zero
        // bytes.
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
