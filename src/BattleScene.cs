using Msg;

/// <summary>
/// The battle scene's input: the matching result the battle starts from.
/// </summary>
public static class BattleScene
{
    public static MatchingA_Finish sMatchingInfo;
}
