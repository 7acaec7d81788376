/*
 * Payload classes for EventArgs-based events, each carrying plain public fields, many of them
 * protobuf messages from Msg. Each class has a parameterless constructor, so senders fill the
 * fields after construction. EventOneInt also accepts its value directly.
 */
using UnityEngine;
using System;
using Msg;

/// <summary>
/// EventOneInt through EventThreeInt carry one to three plain integers, and each event that uses
/// them decides what one, two and three mean.
/// </summary>
public class EventOneInt : EventArgs
{
    public int one;
    public EventOneInt() { }
    public EventOneInt(int one) { this.one = one; }
}

public class EventTwoInt : EventArgs
{
    public int one;
    public int two;
    public EventTwoInt() { }
}

public class EventThreeInt : EventArgs
{
    public int one;
    public int two;
    public int three;
    public EventThreeInt() { }
}

public class EventRoomInfo : EventArgs
{
    /// <summary>
    /// role_id is a long, like the other role and friend ids here such as DelFriend.id and
    /// NewGift.sendID.
    /// </summary>
    public long role_id;
    public Msg.RoomInfo roomInfo;
    public EventRoomInfo() { }
}

public class EventRoomBroadcast : EventArgs
{
    public Msg.RoomBroadcastInfo roomBroadcastInfo;
    public EventRoomBroadcast() { }
}

public class EventUpdateTask : EventArgs
{
    public int taskIndex;
    public Msg.STaskItem sTaskItem;
    public EventUpdateTask() { }
}
// 任务更新之 频道排名排行奖励领取
public class EventLeagueAwardCanGetNotify : EventArgs
{
    public int rank;                    // 排名
    public int deltaScore;              // 与上一名玩家差距
    /// <summary>
    /// Stays 4 unless the sender sets it.
    /// </summary>
    public int awardNums = 4;        // 奖励道具的数量
    public TItemType awardType;            // 频道奖励道具的类型
    public int newLeagueLevel;          // 升级到的频道等级
    public long newLeagueWeek;          // 领取奖励的开始时间
    public EventLeagueAwardCanGetNotify() { }
}

public class EventLeaveRoom : EventArgs
{
    public Msg.LeaveRoomNotify leaveRomm;
    public EventLeaveRoom() { }
}

public class ReqFriendEvent : EventArgs
{
    public Msg.RequestEvent requestEvent;
    public ReqFriendEvent() { }
}

public class NewFriend : EventArgs
{
    public Msg.RoleBriefInfo newFriend;
    public NewFriend() { }
}

public class DelFriend : EventArgs
{
    public long id;
    public DelFriend() { }
}

public class ChatToFriend : EventArgs
{
    public Msg.RoleBriefInfo roleBriefInfo;
    public ChatToFriend() { }
}
public class OtherRoleInfo : EventArgs
{
    public Msg.RoleInfo roleInfo;
    public OtherRoleInfo()
    {

    }
}

public class EventArgs_Iapreceipt : EventArgs
{
    public Msg.IAPReceiptA receiptInfo;
    public EventArgs_Iapreceipt() { }
}

public class UpdateRoleBriefInfo : EventArgs
{
    public Msg.RoleBriefInfo roleBriefInfo;
    public UpdateRoleBriefInfo() { }
}

public class ReqEventUpGo : EventArgs
{
    public long reqTime;
    /// <summary>
    /// Holds a live GameObject reference rather than a copied value.
    /// </summary>
    public GameObject key;

    public ReqEventUpGo() { }
}

public class ChatData : EventArgs
{
    /// <summary>
    /// The field is written as Msg.ChatData because inside this class the bare name ChatData refers
    /// to the class itself, not the protobuf message.
    /// </summary>
    public Msg.ChatData chatData;
    public ChatData() { }
}


public class NewGift : EventArgs
{
    public long sendID;
    public int count;
    public int deltaGold;
    public NewGift()
    { }
}

public class ChangeFrientItemByScr : EventArgs
{
    public int index;
    public GameObject go;
    public ChangeFrientItemByScr()
    { }
}
