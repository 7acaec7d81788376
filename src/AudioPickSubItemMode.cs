/*
 * Lists eight ways to pick sub-items; Disabled, being zero, is the default value.
 */
using System;

public enum AudioPickSubItemMode
{
	Disabled,
	Random,
	RandomNotSameTwice,
	Sequence,
	SequenceWithRandomStart,
	AllSimultaneously,
	TwoSimultaneously,
	StartLoopSequenceWithFirst
}
