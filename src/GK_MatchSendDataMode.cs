/*
 * Serializable choice of sending mode; RELIABLE is 0 and the default.
 */
using System;

[Serializable]
public enum GK_MatchSendDataMode
{
	RELIABLE,
	UNRELIABLE
}
