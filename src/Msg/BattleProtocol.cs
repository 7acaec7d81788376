#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Msg {

  #region Enums
  /// <summary>
  /// Renumbering a member changes what a peer built from the old numbering decodes, while renaming
  /// only the C# member leaves binary data unchanged.
  /// </summary>
  public enum TBattleCMD {
    /// <summary>
    /// As the zero value, None is what a TBattleCMD field reads as when it was never set.
    /// </summary>
    [pbr::OriginalName("None")] None = 0,
    [pbr::OriginalName("Move")] Move = 1,
    [pbr::OriginalName("Fire0")] Fire0 = 2,
    [pbr::OriginalName("Skill")] Skill = 3,
    [pbr::OriginalName("ChangeController")] ChangeController = 4,
    [pbr::OriginalName("SetPosition")] SetPosition = 5,
  }

  public enum TAreaCode {
    /// <summary>
    /// Underscores are dropped and case folded, so EArea_China becomes EareaChina; JSON text must
    /// match the OriginalName string, not the C# name.
    /// </summary>
    [pbr::OriginalName("EArea_China")] EareaChina = 0,
    [pbr::OriginalName("EArea_America")] EareaAmerica = 1,
    [pbr::OriginalName("EArea_Russia")] EareaRussia = 2,
    [pbr::OriginalName("EArea_Asia")] EareaAsia = 3,
    [pbr::OriginalName("EArea_Euro")] EareaEuro = 4,
    [pbr::OriginalName("EArea_Africa")] EareaAfrica = 5,
  }

  public enum TBattleMode {
    [pbr::OriginalName("Survive")] Survive = 0,
    /// <summary>
    /// 这个是星球争霸模式(抢星球)
    /// </summary>
    [pbr::OriginalName("Star")] Star = 1,
    [pbr::OriginalName("Tower")] Tower = 2,
    [pbr::OriginalName("StarN")] StarN = 3,
    [pbr::OriginalName("Dominator")] Dominator = 4,
    [pbr::OriginalName("Crystal")] Crystal = 5,
    [pbr::OriginalName("NewbieGuide")] NewbieGuide = 6,
  }

  /// <summary>
  /// Members run from 0 to 28 with no gaps, so the next free value is 29.
  /// </summary>
  public enum TBuffType {
    [pbr::OriginalName("EBuffNone")] EbuffNone = 0,
    [pbr::OriginalName("EBuffRebound")] EbuffRebound = 1,
    [pbr::OriginalName("EBuffBiteRebound")] EbuffBiteRebound = 2,
    [pbr::OriginalName("EBuffAbsorbPhysicalDamage")] EbuffAbsorbPhysicalDamage = 3,
    [pbr::OriginalName("EBuffTrack")] EbuffTrack = 4,
    [pbr::OriginalName("EBuffAddCritical")] EbuffAddCritical = 5,
    [pbr::OriginalName("EBuffRepel")] EbuffRepel = 6,
    [pbr::OriginalName("EBuffRepeatFire")] EbuffRepeatFire = 7,
    [pbr::OriginalName("EBuffAddBlood")] EbuffAddBlood = 8,
    [pbr::OriginalName("EBuffHide")] EbuffHide = 9,
    [pbr::OriginalName("EBuffMine")] EbuffMine = 10,
    [pbr::OriginalName("EBuffDecBlood")] EbuffDecBlood = 11,
    [pbr::OriginalName("EBuffDecSpeed")] EbuffDecSpeed = 12,
    [pbr::OriginalName("EBuffAddSpeed")] EbuffAddSpeed = 13,
    [pbr::OriginalName("EBuffFlash")] EbuffFlash = 14,
    [pbr::OriginalName("EBuffReverse")] EbuffReverse = 15,
    [pbr::OriginalName("EBuffPure")] EbuffPure = 16,
    [pbr::OriginalName("EBuffIce")] EbuffIce = 17,
    [pbr::OriginalName("EBuffPoison")] EbuffPoison = 18,
    [pbr::OriginalName("EBuffFire")] EbuffFire = 19,
    [pbr::OriginalName("EBuffDecSpeedByDamage")] EbuffDecSpeedByDamage = 20,
    [pbr::OriginalName("EBuffChangeBloodByDamage")] EbuffChangeBloodByDamage = 21,
    [pbr::OriginalName("EBuffAddSpeedByDamage")] EbuffAddSpeedByDamage = 22,
    [pbr::OriginalName("EBuffRotateShield")] EbuffRotateShield = 23,
    [pbr::OriginalName("EBuffSuckBlood")] EbuffSuckBlood = 24,
    [pbr::OriginalName("EBuffOutOfRepel")] EbuffOutOfRepel = 25,
    /// <summary>
    /// Runs of capitals keep only their first letter upper, so EBuffMakeAShockWave becomes
    /// EbuffMakeAshockWave.
    /// </summary>
    [pbr::OriginalName("EBuffMakeAShockWave")] EbuffMakeAshockWave = 26,
    [pbr::OriginalName("EBuffFaint")] EbuffFaint = 27,
    [pbr::OriginalName("EBuffFlight")] EbuffFlight = 28,
  }

  public enum TBuffTriggerType {
    [pbr::OriginalName("EBuffTrigger_None")] EbuffTriggerNone = 0,
    [pbr::OriginalName("EBuffTrigger_OnUseSkill")] EbuffTriggerOnUseSkill = 1,
    [pbr::OriginalName("EBuffTrigger_OnBeAttacked")] EbuffTriggerOnBeAttacked = 2,
  }

  public enum TBulletType {
    [pbr::OriginalName("EBulletNone")] EbulletNone = 0,
    /// <summary>
    /// 方向指示,直线弹,
    /// </summary>
    [pbr::OriginalName("EBulletDirect")] EbulletDirect = 1,
    [pbr::OriginalName("EBulletProtileExplode")] EbulletProtileExplode = 2,
  }

  /// <summary>
  /// Ready holds zero, so a message that omits this field reads as Ready, not Fire.
  /// </summary>
  public enum TBulletReadyOrFire {
    [pbr::OriginalName("Ready")] Ready = 0,
    /// <summary>
    /// 主客户端可以直接攻击的状态，现在只有手雷才有Ready的状态
    /// </summary>
    [pbr::OriginalName("Fire")] Fire = 1,
  }

  public enum TAimType {
    [pbr::OriginalName("EAimNone")] EaimNone = 0,
    [pbr::OriginalName("EAimDirect")] EaimDirect = 1,
    [pbr::OriginalName("EAimSector")] EaimSector = 2,
    /// <summary>
    /// 圆形范围命中检测
    /// </summary>
    [pbr::OriginalName("EAimCircleRange")] EaimCircleRange = 3,
  }

  /// <summary>
  ///AI相关结构
  /// </summary>
  public enum TAICharacter {
    [pbr::OriginalName("EAI_None")] EaiNone = 0,
    [pbr::OriginalName("EAI_Revenge")] EaiRevenge = 1,
    [pbr::OriginalName("EAI_BigView")] EaiBigView = 2,
    [pbr::OriginalName("EAI_SmallView")] EaiSmallView = 3,
    [pbr::OriginalName("EAI_Normal")] EaiNormal = 4,
  }

  public enum TAIDifficultLevel {
    /// <summary>
    /// 菜鸟
    /// </summary>
    [pbr::OriginalName("ERookieLV")] ErookieLv = 0,
    [pbr::OriginalName("EPrimaryLV")] EprimaryLv = 1,
    [pbr::OriginalName("EMiddleLV")] EmiddleLv = 2,
    [pbr::OriginalName("ESeniorLV")] EseniorLv = 3,
    [pbr::OriginalName("EMasterLV")] EmasterLv = 4,
    [pbr::OriginalName("ESuperMasterLV")] EsuperMasterLv = 5,
    /// <summary>
    /// Values are out of declaration order: EnewbieLv takes 7, and Ecount, listed after it, takes
    /// 6, the count of levels 0 to 5. A loop from 0 up to Ecount therefore visits ErookieLv through
    /// EsuperMasterLv and never EnewbieLv.
    /// </summary>
    [pbr::OriginalName("ENewbieLV")] EnewbieLv = 7,
    [pbr::OriginalName("ECount")] Ecount = 6,
  }

  #endregion

}

#endregion Designer generated code
