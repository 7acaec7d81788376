/*
 * Serializable match kind: TurnBased is 0 and the default, RealTime is 1.
 */
using System;

[Serializable]
public enum GK_MatchType
{
	TurnBased,
	RealTime
}
