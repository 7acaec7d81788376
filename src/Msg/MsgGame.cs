/*
 * Defines the game protocol's enums, generated from a Protocol Buffers schema with one C# enum per
 * schema enum. Each member's OriginalName attribute keeps the exact schema spelling, which
 * Google.Protobuf reflection and JSON formatting use, while the C# member name is normalized to
 * PascalCase. The integer values are the wire values. Renumbering or reusing a value breaks
 * messages exchanged with peers built from the same schema, while adding new values keeps
 * compatibility.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;

namespace Msg {

  /// <summary>
  /// Zero, EcitDailyFree, is what an unset field of this type reads as after parsing, since proto3
  /// fields default to zero.
  /// </summary>
  public enum TCheckInType {
    [pbr::OriginalName("ECIT_DailyFree")] EcitDailyFree = 0,
    [pbr::OriginalName("ECIT_4HourFree")] Ecit4HourFree = 1,
    [pbr::OriginalName("ECIT_4HourAd")] Ecit4HourAd = 2,
  }

  /// <summary>
  /// A chest id field that was never set decodes as EciDefault (0), not as any specific chest.
  /// </summary>
  public enum TChestId {
    [pbr::OriginalName("ECI_Default")] EciDefault = 0,
    [pbr::OriginalName("ECI_Dust")] EciDust = 1,
    [pbr::OriginalName("ECI_Hero")] EciHero = 2,
    /// <summary>
    /// The schema spells this ECI_SKill, and the attribute string must keep that exact spelling
    /// rather than follow the C# name.
    /// </summary>
    [pbr::OriginalName("ECI_SKill")] EciSkill = 3,
    [pbr::OriginalName("ECI_Task")] EciTask = 4,
    [pbr::OriginalName("ECI_Friend")] EciFriend = 5,
  }

  public enum TItemQuality {
    [pbr::OriginalName("QualityCommon")] QualityCommon = 0,
    [pbr::OriginalName("QualityRare")] QualityRare = 1,
    [pbr::OriginalName("QualityEpic")] QualityEpic = 2,
    [pbr::OriginalName("QualityLegend")] QualityLegend = 3,
  }

  /// <summary>
  /// Sixteen contiguous values run from 0 to 15. A received value outside this range still parses
  /// and is kept as a bare integer in the enum field.
  /// </summary>
  public enum TItemType {
    [pbr::OriginalName("EHero")] Ehero = 0,
    [pbr::OriginalName("ESkill")] Eskill = 1,
    [pbr::OriginalName("EGold")] Egold = 2,
    [pbr::OriginalName("EGem")] Egem = 3,
    [pbr::OriginalName("ETrophy")] Etrophy = 4,
    [pbr::OriginalName("EExp")] Eexp = 5,
    [pbr::OriginalName("ELevel")] Elevel = 6,
    [pbr::OriginalName("EDust")] Edust = 7,
    [pbr::OriginalName("ERareGem")] ErareGem = 8,
    [pbr::OriginalName("EEpicGem")] EepicGem = 9,
    [pbr::OriginalName("ELegendGem")] ElegendGem = 10,
    [pbr::OriginalName("ETaskPoints")] EtaskPoints = 11,
    [pbr::OriginalName("EFriendPoints")] EfriendPoints = 12,
    [pbr::OriginalName("EIAP")] Eiap = 13,
    [pbr::OriginalName("EChest")] Echest = 14,
    [pbr::OriginalName("EAd")] Ead = 15,
  }

  public enum TLeaveRoomReason {
    [pbr::OriginalName("ELRR_Leave")] ElrrLeave = 0,
    [pbr::OriginalName("ELRR_Kick")] ElrrKick = 1,
  }

  public enum TRankAreaType {
    [pbr::OriginalName("ERAT_Global")] EratGlobal = 0,
    [pbr::OriginalName("ERAT_Local")] EratLocal = 1,
  }

  public enum TRankSubType {
    [pbr::OriginalName("ERST_Total")] ErstTotal = 0,
    [pbr::OriginalName("ERST_Hero")] ErstHero = 1,
  }

  public enum TRankType {
    [pbr::OriginalName("ERT_Trophy")] ErtTrophy = 0,
    [pbr::OriginalName("ERT_Gold")] ErtGold = 1,
    [pbr::OriginalName("ERT_Week")] ErtWeek = 2,
  }

  public enum TRequestOpt {
    [pbr::OriginalName("ERO_Default")] EroDefault = 0,
    [pbr::OriginalName("ERO_Ignore")] EroIgnore = 1,
    [pbr::OriginalName("ERO_Disagree")] EroDisagree = 2,
    [pbr::OriginalName("ERO_Agree")] EroAgree = 3,
  }

  /// <summary>
  /// ErtDefault here and ErtTrophy in TRankType share the Ert prefix but belong to different enums,
  /// so equal numbers in the two carry no relation.
  /// </summary>
  public enum TRequestType {
    [pbr::OriginalName("ERT_Default")] ErtDefault = 0,
    [pbr::OriginalName("ERT_AddFriend")] ErtAddFriend = 1,
    [pbr::OriginalName("ERT_Team")] ErtTeam = 2,
    [pbr::OriginalName("ERT_Challenge")] ErtChallenge = 3,
  }

  public enum TRoleStatus {
    [pbr::OriginalName("ERoleDefault")] EroleDefault = 0,
    [pbr::OriginalName("ERoleOffline")] EroleOffline = 1,
    [pbr::OriginalName("ERoleInBattle")] EroleInBattle = 2,
    [pbr::OriginalName("ERoleIdle")] EroleIdle = 3,
  }

  public enum TRoomState {
    [pbr::OriginalName("ERS_UnReady")] ErsUnReady = 0,
    [pbr::OriginalName("ERS_Ready")] ErsReady = 1,
  }

  public enum TRoomType {
    [pbr::OriginalName("ERoom_Default")] EroomDefault = 0,
    [pbr::OriginalName("ERoom_Team")] EroomTeam = 1,
    /// <summary>
    /// OriginalName keeps the schema spelling ERoom_Challange exactly, and changing it alters the
    /// name that JSON formatting and parsing use.
    /// </summary>
    [pbr::OriginalName("ERoom_Challange")] EroomChallange = 2,
  }

  public enum TShopType {
    /// <summary>
    /// The schema name begins ESHopType with a capital H, unlike its neighbours, yet normalization
    /// still gives the same EshopType prefix in C#.
    /// </summary>
    [pbr::OriginalName("ESHopType_DailyGoods")] EshopTypeDailyGoods = 0,
    [pbr::OriginalName("EShopType_Gem")] EshopTypeGem = 1,
    [pbr::OriginalName("EShopType_Gold")] EshopTypeGold = 2,
    [pbr::OriginalName("EShopType_StartPack")] EshopTypeStartPack = 3,
    [pbr::OriginalName("EShopType_LevelPack")] EshopTypeLevelPack = 4,
    [pbr::OriginalName("EShopType_LimitGiftPack")] EshopTypeLimitGiftPack = 5,
  }

  /// <summary>
  /// EskillNone at zero means an unset skill field reads as no skill. The 28 values run
  /// contiguously up to 27.
  /// </summary>
  public enum TSkillType {
    [pbr::OriginalName("ESkillNone")] EskillNone = 0,
    [pbr::OriginalName("ESkillRebound")] EskillRebound = 1,
    [pbr::OriginalName("ESkillBiteRebound")] EskillBiteRebound = 2,
    [pbr::OriginalName("ESkillAbsorbPhysicalDamage")] EskillAbsorbPhysicalDamage = 3,
    [pbr::OriginalName("ESkillTrack")] EskillTrack = 4,
    [pbr::OriginalName("ESkillCriticalStrike")] EskillCriticalStrike = 5,
    [pbr::OriginalName("ESkillRepel")] EskillRepel = 6,
    [pbr::OriginalName("ESkillDouble")] EskillDouble = 7,
    [pbr::OriginalName("ESkillTriple")] EskillTriple = 8,
    [pbr::OriginalName("ESkillLittleBlood")] EskillLittleBlood = 9,
    [pbr::OriginalName("ESkillBigBlood")] EskillBigBlood = 10,
    [pbr::OriginalName("ESkillHide")] EskillHide = 11,
    [pbr::OriginalName("ESkillMine")] EskillMine = 12,
    [pbr::OriginalName("ESkillPoison")] EskillPoison = 13,
    [pbr::OriginalName("ESkillIce")] EskillIce = 14,
    [pbr::OriginalName("ESkillFire")] EskillFire = 15,
    [pbr::OriginalName("ESkillPure")] EskillPure = 16,
    [pbr::OriginalName("ESkillRun")] EskillRun = 17,
    [pbr::OriginalName("ESkillFlash")] EskillFlash = 18,
    [pbr::OriginalName("ESkillReverse")] EskillReverse = 19,
    [pbr::OriginalName("ESkillLittleRotateShield")] EskillLittleRotateShield = 20,
    [pbr::OriginalName("ESkillLockShield")] EskillLockShield = 21,
    [pbr::OriginalName("ESkillLittleSuckBlood")] EskillLittleSuckBlood = 22,
    [pbr::OriginalName("ESkillBigSuckBlood")] EskillBigSuckBlood = 23,
    [pbr::OriginalName("ESkillShockWave")] EskillShockWave = 24,
    [pbr::OriginalName("ESkillBigRotateShield")] EskillBigRotateShield = 25,
    [pbr::OriginalName("ESkillFaint")] EskillFaint = 26,
    [pbr::OriginalName("ESkillFlight")] EskillFlight = 27,
  }

  public enum TTaskNeedType {
    [pbr::OriginalName("ETNT_BattleNums")] EtntBattleNums = 0,
    [pbr::OriginalName("ETNT_OpenChests")] EtntOpenChests = 1,
    [pbr::OriginalName("ETNT_HonorPointNums")] EtntHonorPointNums = 2,
    [pbr::OriginalName("ETNT_TrophyNums")] EtntTrophyNums = 3,
  }

  /// <summary>
  /// Zero, EtraceNone, is the value an unset field of this type takes.
  /// </summary>
  public enum TraceType {
    [pbr::OriginalName("ETraceNone")] EtraceNone = 0,
    [pbr::OriginalName("ETraceLight")] EtraceLight = 1,
    [pbr::OriginalName("ETraceHeavy")] EtraceHeavy = 2,
  }

}

#endregion Designer generated code
