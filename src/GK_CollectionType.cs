/*
 * Serializable collection scope; FRIENDS is 0, so an unset value means FRIENDS, not GLOBAL.
 */
using System;

[Serializable]
public enum GK_CollectionType
{
	GLOBAL = 1,
	FRIENDS = 0
}
