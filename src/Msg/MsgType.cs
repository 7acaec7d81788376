/*
 * Lists message kinds as one protobuf enum, numbered in declaration order from 0 to 192 with no
 * gaps. Each member's integer is its binary wire value, and the OriginalName string is the name
 * protobuf JSON formatting uses. The C# member name is a generated spelling with underscores
 * dropped and runs of capitals folded. Many kinds come as R and A pairs at consecutive numbers,
 * but several stand alone and one pair is split, so no single arithmetic rule links them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Msg {

  #region Enums
  /// <summary>
  /// Because members carry explicit values, moving a line does not change its number. Giving an
  /// existing name a new number, or reusing a number, changes what peers decode.
  /// </summary>
  public enum MsgType {
    /// <summary>
    /// ThePing holds zero, so a MsgType field that was never set reads as ThePing; the enum value
    /// alone cannot tell that apart from an explicit ThePing.
    /// </summary>
    [pbr::OriginalName("ThePing")] ThePing = 0,
    [pbr::OriginalName("ThePong")] ThePong = 1,
    [pbr::OriginalName("TheKeepLive")] TheKeepLive = 2,
    /// <summary>
    /// Pairs put R first and A one higher, as TheServerInfoR 3 and TheServerInfoA 4, but adding 1
    /// to an R value gives its partner only for such adjacent pairs.
    /// </summary>
    [pbr::OriginalName("TheServerInfoR")] TheServerInfoR = 3,
    [pbr::OriginalName("TheServerInfoA")] TheServerInfoA = 4,
    [pbr::OriginalName("TheVersionCheckR")] TheVersionCheckR = 5,
    [pbr::OriginalName("TheVersionCheckA")] TheVersionCheckA = 6,
    [pbr::OriginalName("TheVerConfigR")] TheVerConfigR = 7,
    [pbr::OriginalName("TheVerConfigA")] TheVerConfigA = 8,
    [pbr::OriginalName("TheTableR")] TheTableR = 9,
    [pbr::OriginalName("TheTableA")] TheTableA = 10,
    [pbr::OriginalName("TheDeviceLoginR")] TheDeviceLoginR = 11,
    [pbr::OriginalName("TheDeviceLoginA")] TheDeviceLoginA = 12,
    [pbr::OriginalName("TheOtherLogin")] TheOtherLogin = 13,
    [pbr::OriginalName("TheRoleInfoR")] TheRoleInfoR = 14,
    [pbr::OriginalName("TheRoleInfoA")] TheRoleInfoA = 15,
    [pbr::OriginalName("TheItem")] TheItem = 16,
    [pbr::OriginalName("TheFormation")] TheFormation = 17,
    [pbr::OriginalName("TheBattleActivityData")] TheBattleActivityData = 18,
    [pbr::OriginalName("TheBattleActivityAwardR")] TheBattleActivityAwardR = 19,
    [pbr::OriginalName("TheBattleActivityAwardA")] TheBattleActivityAwardA = 20,
    [pbr::OriginalName("TheRoleExtendInfo")] TheRoleExtendInfo = 21,
    [pbr::OriginalName("TheRoleInfo")] TheRoleInfo = 22,
    /// <summary>
    /// TheSettingUploadR at 23 has no A partner; the next value, 24, is TheSettings.
    /// </summary>
    [pbr::OriginalName("TheSettingUploadR")] TheSettingUploadR = 23,
    [pbr::OriginalName("TheSettings")] TheSettings = 24,
    [pbr::OriginalName("TheBuyHeroR")] TheBuyHeroR = 25,
    [pbr::OriginalName("TheBuyHeroA")] TheBuyHeroA = 26,
    [pbr::OriginalName("TheUpgradeHeroR")] TheUpgradeHeroR = 27,
    [pbr::OriginalName("TheUpgradeHeroA")] TheUpgradeHeroA = 28,
    [pbr::OriginalName("TheBuySkillR")] TheBuySkillR = 29,
    [pbr::OriginalName("TheBuySkillA")] TheBuySkillA = 30,
    [pbr::OriginalName("TheUpgradeSkillR")] TheUpgradeSkillR = 31,
    [pbr::OriginalName("TheUpgradeSkillA")] TheUpgradeSkillA = 32,
    [pbr::OriginalName("TheAdvanceSkillR")] TheAdvanceSkillR = 33,
    [pbr::OriginalName("TheAdvanceSkillA")] TheAdvanceSkillA = 34,
    /// <summary>
    /// TheDeleteItemNewStatusR at 35 also stands without an A member, as do TheSetCurFormationR at
    /// 38 and TheSetCurHeroR at 39.
    /// </summary>
    [pbr::OriginalName("TheDeleteItemNewStatusR")] TheDeleteItemNewStatusR = 35,
    [pbr::OriginalName("TheChangeFormationR")] TheChangeFormationR = 36,
    [pbr::OriginalName("TheChangeFormationA")] TheChangeFormationA = 37,
    [pbr::OriginalName("TheSetCurFormationR")] TheSetCurFormationR = 38,
    [pbr::OriginalName("TheSetCurHeroR")] TheSetCurHeroR = 39,
    [pbr::OriginalName("TheOpenChestR")] TheOpenChestR = 40,
    [pbr::OriginalName("TheOpenChestA")] TheOpenChestA = 41,
    [pbr::OriginalName("TheReqSeasonAwardR")] TheReqSeasonAwardR = 42,
    [pbr::OriginalName("TheReqSeasonAwardA")] TheReqSeasonAwardA = 43,
    [pbr::OriginalName("TheOpenLootR")] TheOpenLootR = 44,
    [pbr::OriginalName("TheOpenLootA")] TheOpenLootA = 45,
    /// <summary>
    /// The original TheIAPClickR appears in C# as TheIapclickR, with the run IAPC folded to Iapc;
    /// matching against JSON text must use the OriginalName string.
    /// </summary>
    [pbr::OriginalName("TheIAPClickR")] TheIapclickR = 46,
    [pbr::OriginalName("TheIAPClickA")] TheIapclickA = 47,
    [pbr::OriginalName("TheIAPReceiptR")] TheIapreceiptR = 48,
    [pbr::OriginalName("TheIAPReceiptA")] TheIapreceiptA = 49,
    [pbr::OriginalName("TheTestAddItemR")] TheTestAddItemR = 50,
    [pbr::OriginalName("TheTestAddItemA")] TheTestAddItemA = 51,
    [pbr::OriginalName("TheTestSetItemStatusR")] TheTestSetItemStatusR = 52,
    [pbr::OriginalName("TheTestSetItemStatusA")] TheTestSetItemStatusA = 53,
    [pbr::OriginalName("TheMatchingR")] TheMatchingR = 54,
    /// <summary>
    /// TheMatchingR at 54 is followed by two A members rather than one: TheMatchingA_Progress at 55
    /// and TheMatchingA_Finish at 56. The underscore is dropped, giving TheMatchingAProgress.
    /// </summary>
    [pbr::OriginalName("TheMatchingA_Progress")] TheMatchingAProgress = 55,
    [pbr::OriginalName("TheMatchingA_Finish")] TheMatchingAFinish = 56,
    [pbr::OriginalName("TheMatchingQuitR")] TheMatchingQuitR = 57,
    [pbr::OriginalName("TheMatchingQuitA")] TheMatchingQuitA = 58,
    /// <summary>
    /// From here many original names carry an underscore after a prefix, as TheBattle_LoginInR, and
    /// the C# member loses it, as TheBattleLoginInR.
    /// </summary>
    [pbr::OriginalName("TheBattle_LoginInR")] TheBattleLoginInR = 59,
    [pbr::OriginalName("TheBattle_Info")] TheBattleInfo = 60,
    [pbr::OriginalName("TheBattle_UserInfo")] TheBattleUserInfo = 61,
    [pbr::OriginalName("TheBattle_Skill")] TheBattleSkill = 62,
    [pbr::OriginalName("TheBattle_HeroInfo")] TheBattleHeroInfo = 63,
    [pbr::OriginalName("TheBattle_StaticPlayerInfo")] TheBattleStaticPlayerInfo = 64,
    [pbr::OriginalName("TheBattle_DynamicPlayerInfo")] TheBattleDynamicPlayerInfo = 65,
    [pbr::OriginalName("TheBattle_Cmd")] TheBattleCmd = 66,
    [pbr::OriginalName("TheBattle_Action")] TheBattleAction = 67,
    [pbr::OriginalName("TheBattle_Actions")] TheBattleActions = 68,
    [pbr::OriginalName("TheBattle_Ping")] TheBattlePing = 69,
    [pbr::OriginalName("TheBattle_Pong")] TheBattlePong = 70,
    [pbr::OriginalName("TheBattle_PlayerCheckDetail")] TheBattlePlayerCheckDetail = 71,
    [pbr::OriginalName("TheBattle_CheckR")] TheBattleCheckR = 72,
    [pbr::OriginalName("TheBattle_CheckA")] TheBattleCheckA = 73,
    [pbr::OriginalName("TheBattle_EndPlayerInfo")] TheBattleEndPlayerInfo = 74,
    [pbr::OriginalName("TheBattle_EndMeR")] TheBattleEndMeR = 75,
    [pbr::OriginalName("TheBattle_EndMeA")] TheBattleEndMeA = 76,
    [pbr::OriginalName("TheBattle_Loot")] TheBattleLoot = 77,
    /// <summary>
    /// TheBattle_ExitR at 78 has no A member, while TheBattle_CloseR and TheBattle_CloseA follow at
    /// 79 and 80.
    /// </summary>
    [pbr::OriginalName("TheBattle_ExitR")] TheBattleExitR = 78,
    [pbr::OriginalName("TheBattle_CloseR")] TheBattleCloseR = 79,
    [pbr::OriginalName("TheBattle_CloseA")] TheBattleCloseA = 80,
    /// <summary>
    /// The TheBM_ prefix becomes TheBm in C#. TheMB_StartBattleR and TheMB_StartBattleA at 85 and
    /// 86 are spelled MB, not BM, becoming TheMbStartBattleR and TheMbStartBattleA.
    /// </summary>
    [pbr::OriginalName("TheBM_Ping")] TheBmPing = 81,
    [pbr::OriginalName("TheBM_Pong")] TheBmPong = 82,
    [pbr::OriginalName("TheBM_RegisterR")] TheBmRegisterR = 83,
    [pbr::OriginalName("TheBM_RegisterA")] TheBmRegisterA = 84,
    [pbr::OriginalName("TheMB_StartBattleR")] TheMbStartBattleR = 85,
    [pbr::OriginalName("TheMB_StartBattleA")] TheMbStartBattleA = 86,
    [pbr::OriginalName("TheBM_EndBattleR")] TheBmEndBattleR = 87,
    [pbr::OriginalName("TheBM_EndBattleA")] TheBmEndBattleA = 88,
    [pbr::OriginalName("TheRoleRenameR")] TheRoleRenameR = 89,
    [pbr::OriginalName("TheRoleRenameA")] TheRoleRenameA = 90,
    /// <summary>
    /// TheChangeNewbieStatusN ends in N rather than R or A and has no partner value.
    /// </summary>
    [pbr::OriginalName("TheChangeNewbieStatusN")] TheChangeNewbieStatusN = 91,
    [pbr::OriginalName("TheOtherRoleInfoR")] TheOtherRoleInfoR = 92,
    [pbr::OriginalName("TheOtherRoleInfoA")] TheOtherRoleInfoA = 93,
    [pbr::OriginalName("ThePrepareReqAddFriendR")] ThePrepareReqAddFriendR = 94,
    [pbr::OriginalName("ThePrepareReqAddFriendA")] ThePrepareReqAddFriendA = 95,
    [pbr::OriginalName("TheReqAddFriendR")] TheReqAddFriendR = 96,
    [pbr::OriginalName("TheReqAddFriendA")] TheReqAddFriendA = 97,
    [pbr::OriginalName("TheReqDelFriendR")] TheReqDelFriendR = 98,
    [pbr::OriginalName("TheRoleBriefInfo")] TheRoleBriefInfo = 99,
    /// <summary>
    /// TheFriendListR at 100 and TheFriendListA at 108 are not adjacent: values 101 to 107 sit
    /// between them, so the plus-one pairing does not hold here.
    /// </summary>
    [pbr::OriginalName("TheFriendListR")] TheFriendListR = 100,
    /// <summary>
    /// The original TheFriendIDList becomes TheFriendIdlist, since the capital run IDL is folded to
    /// Idl.
    /// </summary>
    [pbr::OriginalName("TheFriendIDList")] TheFriendIdlist = 101,
    [pbr::OriginalName("TheGiftSendList")] TheGiftSendList = 102,
    [pbr::OriginalName("TheGiftRecvList")] TheGiftRecvList = 103,
    [pbr::OriginalName("TheClearGiftSendListNotify")] TheClearGiftSendListNotify = 104,
    [pbr::OriginalName("TheNewGiftNotify")] TheNewGiftNotify = 105,
    [pbr::OriginalName("TheFriendPointNotify")] TheFriendPointNotify = 106,
    [pbr::OriginalName("TheRoleBriefInfoList")] TheRoleBriefInfoList = 107,
    [pbr::OriginalName("TheFriendListA")] TheFriendListA = 108,
    [pbr::OriginalName("TheGiftSendR")] TheGiftSendR = 109,
    [pbr::OriginalName("TheGiftSendA")] TheGiftSendA = 110,
    [pbr::OriginalName("TheGiftRecvR")] TheGiftRecvR = 111,
    [pbr::OriginalName("TheGiftRecvA")] TheGiftRecvA = 112,
    [pbr::OriginalName("TheNewFriendNotify")] TheNewFriendNotify = 113,
    [pbr::OriginalName("TheDelFriendNotify")] TheDelFriendNotify = 114,
    [pbr::OriginalName("TheChatData")] TheChatData = 115,
    [pbr::OriginalName("TheChatDataR")] TheChatDataR = 116,
    [pbr::OriginalName("TheChatDataA")] TheChatDataA = 117,
    [pbr::OriginalName("TheRequestItem")] TheRequestItem = 118,
    [pbr::OriginalName("TheRequestEvent")] TheRequestEvent = 119,
    [pbr::OriginalName("TheFriendRequestIDList")] TheFriendRequestIdlist = 120,
    [pbr::OriginalName("TheRequestListR")] TheRequestListR = 121,
    [pbr::OriginalName("TheRequestListA")] TheRequestListA = 122,
    [pbr::OriginalName("TheSocialInfo")] TheSocialInfo = 123,
    [pbr::OriginalName("TheDealRequestEventR")] TheDealRequestEventR = 124,
    [pbr::OriginalName("TheDealRequestEventA")] TheDealRequestEventA = 125,
    [pbr::OriginalName("TheCreateRoomR")] TheCreateRoomR = 126,
    [pbr::OriginalName("TheCreateRoomA")] TheCreateRoomA = 127,
    [pbr::OriginalName("TheRoomBroadcastInfo")] TheRoomBroadcastInfo = 128,
    [pbr::OriginalName("TheRoomInfo")] TheRoomInfo = 129,
    [pbr::OriginalName("TheJoinRoomNotify")] TheJoinRoomNotify = 130,
    [pbr::OriginalName("TheLeaveRoomR")] TheLeaveRoomR = 131,
    [pbr::OriginalName("TheLeaveRoomA")] TheLeaveRoomA = 132,
    [pbr::OriginalName("TheKickFromRoomR")] TheKickFromRoomR = 133,
    [pbr::OriginalName("TheKickFromRoomA")] TheKickFromRoomA = 134,
    [pbr::OriginalName("TheLeaveRoomNotify")] TheLeaveRoomNotify = 135,
    [pbr::OriginalName("TheReadyRoomR")] TheReadyRoomR = 136,
    [pbr::OriginalName("TheReadyRoomA")] TheReadyRoomA = 137,
    [pbr::OriginalName("TheRoomMatchingFinishNotify")] TheRoomMatchingFinishNotify = 138,
    [pbr::OriginalName("TheInviteJoinRoomR")] TheInviteJoinRoomR = 139,
    [pbr::OriginalName("TheInviteJoinRoomA")] TheInviteJoinRoomA = 140,
    [pbr::OriginalName("TheRoomStartMatchingNotify")] TheRoomStartMatchingNotify = 141,
    /// <summary>
    /// TheSetHeadIDR and TheSetHeadIDA become TheSetHeadIdr and TheSetHeadIda, so the R and A
    /// suffixes lose their capital in C#; the pair still sits at 142 and 143.
    /// </summary>
    [pbr::OriginalName("TheSetHeadIDR")] TheSetHeadIdr = 142,
    [pbr::OriginalName("TheSetHeadIDA")] TheSetHeadIda = 143,
    [pbr::OriginalName("TheRankItem")] TheRankItem = 144,
    [pbr::OriginalName("TheGetRankingInfoR")] TheGetRankingInfoR = 145,
    [pbr::OriginalName("TheGetRankingInfoA")] TheGetRankingInfoA = 146,
    [pbr::OriginalName("TheSetChallengeBetR")] TheSetChallengeBetR = 147,
    [pbr::OriginalName("TheSetChallengeBetA")] TheSetChallengeBetA = 148,
    /// <summary>
    /// Values follow declaration order, not prefix, so the TheBM_ members are spread across 81 to
    /// 84, 87 to 88, 149, 172 and 177.
    /// </summary>
    [pbr::OriginalName("TheBM_StatusUnsyncNotify")] TheBmStatusUnsyncNotify = 149,
    /// <summary>
    /// TheSCheckInItem becomes TheScheckInItem and TheSTaskItem becomes TheStaskItem, the lone
    /// capital S merging into the next word.
    /// </summary>
    [pbr::OriginalName("TheSCheckInItem")] TheScheckInItem = 150,
    [pbr::OriginalName("TheSTaskItem")] TheStaskItem = 151,
    [pbr::OriginalName("TheTask")] TheTask = 152,
    [pbr::OriginalName("TheCheckInR")] TheCheckInR = 153,
    [pbr::OriginalName("TheCheckInA")] TheCheckInA = 154,
    [pbr::OriginalName("TheRefreshTaskR")] TheRefreshTaskR = 155,
    [pbr::OriginalName("TheRefreshTaskA")] TheRefreshTaskA = 156,
    [pbr::OriginalName("TheTaskNotify")] TheTaskNotify = 157,
    [pbr::OriginalName("TheGetTaskAwardR")] TheGetTaskAwardR = 158,
    [pbr::OriginalName("TheGetTaskAwardA")] TheGetTaskAwardA = 159,
    [pbr::OriginalName("TheDailyGood")] TheDailyGood = 160,
    [pbr::OriginalName("TheDailyGoods")] TheDailyGoods = 161,
    [pbr::OriginalName("TheDailyGoodR")] TheDailyGoodR = 162,
    [pbr::OriginalName("TheDailyGoodA")] TheDailyGoodA = 163,
    [pbr::OriginalName("TheDailyResetNotify")] TheDailyResetNotify = 164,
    [pbr::OriginalName("TheTrophyAwardR")] TheTrophyAwardR = 165,
    [pbr::OriginalName("TheTrophyAwardA")] TheTrophyAwardA = 166,
    /// <summary>
    /// TheUploadAdInfoR at 167 has no A member; 168 is TheChannelBindR.
    /// </summary>
    [pbr::OriginalName("TheUploadAdInfoR")] TheUploadAdInfoR = 167,
    [pbr::OriginalName("TheChannelBindR")] TheChannelBindR = 168,
    [pbr::OriginalName("TheChannelBindA")] TheChannelBindA = 169,
    [pbr::OriginalName("TheNewbieCheckInR")] TheNewbieCheckInR = 170,
    [pbr::OriginalName("TheNewbieCheckInA")] TheNewbieCheckInA = 171,
    [pbr::OriginalName("TheBM_StatusCheatingNotify")] TheBmStatusCheatingNotify = 172,
    [pbr::OriginalName("TheBatchSendGiftR")] TheBatchSendGiftR = 173,
    [pbr::OriginalName("TheBatchSendGiftA")] TheBatchSendGiftA = 174,
    /// <summary>
    /// TheBattle_LikeR at 175 is followed by notify members rather than an A member:
    /// TheBattle_LikeNotify at 176 and TheBM_LikeNotify at 177.
    /// </summary>
    [pbr::OriginalName("TheBattle_LikeR")] TheBattleLikeR = 175,
    [pbr::OriginalName("TheBattle_LikeNotify")] TheBattleLikeNotify = 176,
    [pbr::OriginalName("TheBM_LikeNotify")] TheBmLikeNotify = 177,
    [pbr::OriginalName("TheLikePointNotify")] TheLikePointNotify = 178,
    [pbr::OriginalName("TheChangeFlagR")] TheChangeFlagR = 179,
    [pbr::OriginalName("TheChangeFlagA")] TheChangeFlagA = 180,
    [pbr::OriginalName("TheLeagueAwardCanGetNotify")] TheLeagueAwardCanGetNotify = 181,
    [pbr::OriginalName("TheGetLeagueAwardR")] TheGetLeagueAwardR = 182,
    [pbr::OriginalName("TheGetLeagueAwardA")] TheGetLeagueAwardA = 183,
    [pbr::OriginalName("TheBuyDoubleAwardR")] TheBuyDoubleAwardR = 184,
    [pbr::OriginalName("TheBuyDoubleAwardA")] TheBuyDoubleAwardA = 185,
    [pbr::OriginalName("TheBuySomeItemR")] TheBuySomeItemR = 186,
    [pbr::OriginalName("TheBuySomeItemA")] TheBuySomeItemA = 187,
    [pbr::OriginalName("TheAddDustAwardR")] TheAddDustAwardR = 188,
    [pbr::OriginalName("TheAddDustAwardA")] TheAddDustAwardA = 189,
    [pbr::OriginalName("TheAddTrialCardR")] TheAddTrialCardR = 190,
    [pbr::OriginalName("TheAddTrialCardA")] TheAddTrialCardA = 191,
    /// <summary>
    /// TheTimeLimitGift at 192 is the highest value, so the next free number is 193.
    /// </summary>
    [pbr::OriginalName("TheTimeLimitGift")] TheTimeLimitGift = 192,
  }

  #endregion

}

#endregion Designer generated code
