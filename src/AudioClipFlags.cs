/*
 * Bit flags for audio clip playback, combined with bitwise OR; Default is zero, meaning no flags
 * set.
 */
using System;

[Flags]
public enum AudioClipFlags
{
	Default = 0x0,
	Sequence = 0x1,
	Random = 0x2,
	RandomDontRepeat = 0x4,
	Loop = 0x8,
	Sfx = 0x10,
	AbsolutePath = 0x20,
	Preload = 0x40,
	Subtitle = 0x100
}
