/*
 * Defines shared protocol enums generated from a Protocol Buffers schema. OriginalName keeps each
 * schema spelling, and the integers serve as wire values.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;

namespace Msg {

  /// <summary>
  /// Success is zero and every listed failure is negative, from -2 down to -7, so any code below
  /// zero marks a failure. No member uses -1. Negative enum values are encoded on the wire as
  /// ten-byte varints.
  /// </summary>
  public enum TErrorCode {
    [pbr::OriginalName("ErrNone")] ErrNone = 0,
    [pbr::OriginalName("ErrGoldUnenough")] ErrGoldUnenough = -2,
    [pbr::OriginalName("ErrGemUnenough")] ErrGemUnenough = -3,
    [pbr::OriginalName("ErrRareGemUnenough")] ErrRareGemUnenough = -4,
    [pbr::OriginalName("ErrEpicGemUnenough")] ErrEpicGemUnenough = -5,
    [pbr::OriginalName("ErrLegendGemUnenough")] ErrLegendGemUnenough = -6,
    [pbr::OriginalName("ErrTrophyUnenough")] ErrTrophyUnenough = -7,
  }

  public enum TOwnStatus {
    [pbr::OriginalName("ELocked")] Elocked = 0,
    [pbr::OriginalName("EUnLocked")] EunLocked = 1,
    [pbr::OriginalName("EOwned")] Eowned = 2,
  }

  public enum TRoomBroadcastType {
    [pbr::OriginalName("ERBT_Default")] ErbtDefault = 0,
    [pbr::OriginalName("ERBT_ChangeHero")] ErbtChangeHero = 1,
    [pbr::OriginalName("ERBT_State")] ErbtState = 2,
    [pbr::OriginalName("ERBT_Chat")] ErbtChat = 3,
    [pbr::OriginalName("ERBT_Bet")] ErbtBet = 4,
  }

}

#endregion Designer generated code
