/*
 * Bit-flag platforms; the desktop entries share the Standalone bit, and the combined entries join
 * store flags with system flags.
 */
using System;

[Flags]
public enum GamePlatform
{
  Standalone = 1,
  /// <summary>
  /// PC is 1|2 = 3, so masking with Standalone matches PC, Mac and Linux.
  /// </summary>
  PC = Standalone | 2,
  Mac = Standalone | 4,
  Linux = Standalone | 8,

  Android = 16,
  IOS = 32,
  Blackberry = 64,
  WP8 = 128,
  Windows8 = 256,

  Steam = 512,

  MacAppStore = 1024,
  Amazon = 2048,
  WiiU = 4096,
  
  Windows8Universal = 64 | 128 | 256 | 512 | 1024 | 2048 | 4096,
  
  SteamPC = Steam | PC,
  SteamMac = Steam | Mac,
  SteamLinux = Steam | Linux,

  AndroidAmazon = Android | Amazon,
  AppleMacAppStore = Mac | MacAppStore
};

public delegate void GameShutdownEventHandler();
