/*
 * Serializable photo size choice; GKPhotoSizeSmall is 0 and the default.
 */
using System;

[Serializable]
public enum GK_PhotoSize
{
	GKPhotoSizeSmall,
	GKPhotoSizeNormal
}
