#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Config {

  /// <summary>Holder for reflection information generated from config.proto</summary>
  public static class ConfigReflection {
    #region Descriptor
    /// <summary>File descriptor for config.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property is what triggers the static constructor on first use, so callers
      // always get the fully built descriptor and never null. If the constructor threw, every
      // access raises TypeInitializationException instead.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned exactly once, by the static constructor, and not written anywhere else in this
    /// class. It is the only state the class holds and is shared by every caller of Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;
    /// <summary>
    /// Runs at most once per application domain, before the first access to Descriptor. The runtime
    /// guarantees that single execution even with concurrent first callers. Decoding the bytes must
    /// finish before FromGeneratedCode can use them, which is why the two steps run in this order.
    /// </summary>
    static ConfigReflection() {
      // The pieces are concatenated into one Base64 string before decoding, and the split points
      // do not affect the resulting bytes. Any character outside the Base64 alphabet, or a wrong
      // length, makes FromBase64String throw FormatException. That exception would leave the type
      // unusable.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cgxjb25maWcucHJvdG8SBkNvbmZpZyKCAgoMYWlfY2hhcmFjdGVyEiwKB3Jl",
            "Y29yZHMYASADKAsyGy5Db25maWcuYWlfY2hhcmFjdGVyLlJlY29yZBIPCgd2",
            "ZXJzaW9uGAIgASgDGrIBCgZSZWNvcmQSCgoCaWQYASABKAUSFQoNZGFtYWdl",
            "X3dlaWdodBgCIAEoBRITCgtraWxsX3dlaWdodBgDIAEoBRIaChJsYXN0X2Rh",
            "bWFnZV93ZWlnaHQYBCABKAUSFwoPZGlzdGFuY2Vfd2VpZ2h0GAUgASgFEhMK",
            "C3ZpZXdfd2VpZ2h0GAYgASgFEhgKEGxvd2hwX3BlcmNlbnQxMDAYByABKAUS",
            "DAoEbm90ZRgIIAEoCSLdAgoLYmF0dGxlX3R5cGUSKwoHcmVjb3JkcxgBIAMo",
            "CzIaLkNvbmZpZy5iYXR0bGVfdHlwZS5SZWNvcmQSDwoHdmVyc2lvbhgCIAEo",
            "AxqPAgoGUmVjb3JkEgoKAmlkGAEgASgFEgwKBG5hbWUYAiABKAkSDwoHemhf",
            "bmFtZRgDIAEoCRIMCgRtb2RlGAQgASgFEg8KB21hcF9pZHMYBSADKAUSFgoO",
            "YmF0dGxlX3NlY29uZHMYBiABKAUSEQoJdGVhbV9udW1zGAcgASgFEhwKFHBs",
            "YXllcl9udW1zX3Blcl90ZWFtGAggASgFEhAKCG1heF9saWZlGAkgASgFEg0K",
            "BWJyaWVmGAogASgJEgwKBGRlc2MYCyABKAkSDwoHemhfZGVzYxgMIAEoCRIT",
            "CgtuZWVkX3Ryb3BoeRgNIAEoBRIPCgdpc19vcGVuGA4gASgFEgwKBG5vdGUY",
            "DyABKAki6gcKBmJ1bGxldBImCgdyZWNvcmRzGAEgAygLMhUuQ29uZmlnLmJ1",
            "bGxldC5SZWNvcmQSDwoHdmVyc2lvbhgCIAEoAxqmBwoGUmVjb3JkEgoKAmlk",
            "GAEgASgFEgwKBHR5cGUYAiABKAUSDwoHemhfbmFtZRgDIAEoCRIUCgx1bmxv",
            "Y2tfYXJlbmEYBCABKAUSDAoEbnVtcxgFIAEoBRIUCgxpc19sb2NrX21vdmUY",
            "BiABKAUSEwoLcmVwZWF0X251bXMYByABKAUSGwoTcmVwZWF0X2ludGVydmFs",
            "X2xzZhgIIAEoBRIVCg1yZXBlYXRfb2Zmc2V0GAkgASgFEhQKDHJlYm91bmRf",
            "bnVtcxgKIAEoBRIdChVyZWJvdW5kX2RhbWFnZV9kZWMxMDAYCyABKAUSHAoU",
            "cmVib3VuZF9zcGVlZF9kZWMxMDAYDCABKAUSDQoFYW5nbGUYDSABKAUSCgoC",
            "Y2QYDiABKAISFgoOYW5pbV9mYWRlX2xvbmcYDyABKAISFwoPYW5pbV9mYWRl",
            "X3Nob3J0GBAgASgCEhEKCWRlbGF5X2xzZhgRIAEoBRIRCglwX3NwZWVkX20Y",
            "EiABKAISDQoFc3BlZWQYEyABKAUSFgoOcF9saWZlX3JhbmdlX20YFCABKAUS",
            "EgoKbGlmZV9yYW5nZRgVIAEoBRIUCgxkYW1hZ2Vfc2NhbGUYFiABKAISGwoT",
            "bWluX2RhbWFnZV9zY2FsZTEwMBgXIAEoBRIOCgZkYW1hZ2UYGCABKAUSFAoM",
            "dG90YWxfZGFtYWdlGBkgASgFEhIKCm1heF9kYW1hZ2UYGiABKAUSFAoMZGFt",
            "YWdlX3JhbmdlGBsgASgFEhcKD2J1bGxldF9yYWRpdXNfbRgcIAEoAhIVCg1i",
            "dWxsZXRfcmFkaXVzGB0gASgFEhUKDWNyaXRpY2FsX3JhdGUYHiABKAUSFgoO",
            "Y3JpdGljYWxfc2NhbGUYHyABKAUSHQoVcmVwZWxfc3BlZWRfYnlfZnJhbWVz",
            "GCAgASgFEhkKEXJlcGVsX2R1cmF0aW9uX21zGCEgASgFEhIKCnRyYWNlX3R5",
            "cGUYIiABKAUSEAoIYXV0b19haW0YIyABKAUSGAoQcG9zdF9lZmZlY3RfbmFt",
            "ZRgkIAEoCRIPCgd1aV9uYW1lGCUgASgJEhAKCGFpbV90eXBlGCYgASgFEhIK",
            "CmlzX3RyaWdnZXIYJyABKAUSFgoObGl2ZV9vbmNvbGxpZGUYKCABKAUSFQoN",
            "aXNfYml0ZV9ibG9jaxgpIAEoBRIbChNnb2JhY2tfYXRrX3NjYWxlMTAwGCog",
            "ASgFEg8KB2lzX29wZW4YKyABKAUilAUKBWNoZXN0EiUKB3JlY29yZHMYASAD",
            "KAsyFC5Db25maWcuY2hlc3QuUmVjb3JkEg8KB3ZlcnNpb24YAiABKAMa0gQK",
            "BlJlY29yZBIKCgJpZBgBIAEoBRIMCgRuYW1lGAIgASgJEg8KB3poX25hbWUY",
            "AyABKAkSEwoLY2hlc3RfdmFsdWUYBCABKAUSGAoQcmVhbF9jaGVzdF92YWx1",
            "ZRgFIAEoBRIQCghyZXNfbmFtZRgGIAEoCRISCgpjaGVzdF90eXBlGAcgASgF",
            "EhEKCWNoZXN0X3JtYhgIIAEoBRIQCghidXlfdHlwZRgJIAEoBRITCgtidXlf",
            "Y29uc3VtZRgKIAEoBRIYChBjb21tb25fY2FyZF9udW1zGAsgASgFEhAKCG1p",
            "bl9nb2xkGAwgASgFEhAKCG1heF9nb2xkGA0gASgFEg8KB21pbl9nZW0YDiAB",
            "KAUSDwoHbWF4X2dlbRgPIAEoBRIWCg5oZXJvX3R5cGVfbnVtcxgQIAEoBRIV",
            "Cg1oZXJvX21pbl9udW1zGBEgASgFEhUKDWhlcm9fbWF4X251bXMYEiABKAUS",
            "FwoPc2tpbGxfdHlwZV9udW1zGBMgASgFEhYKDnNraWxsX21pbl9udW1zGBQg",
            "ASgFEhYKDnNraWxsX21heF9udW1zGBUgASgFEhMKC3JhcmVnZW1fbWluGBYg",
            "ASgFEhMKC3JhcmVnZW1fbWF4GBcgASgFEhMKC2VwaWNnZW1fbWluGBggASgF",
            "EhMKC2VwaWNnZW1fbWF4GBkgASgFEhUKDWxlZ2VuZGdlbV9taW4YGiABKAUS",
            "FQoNbGVnZW5kZ2VtX21heBgbIAEoBRIPCgdpc19vcGVuGBwgASgFEgwKBG5v",
            "dGUYHSABKAkikAMKBmNvbnN0cxImCgdyZWNvcmRzGAEgAygLMhUuQ29uZmln",
            "LmNvbnN0cy5SZWNvcmQSDwoHdmVyc2lvbhgCIAEoAxrMAgoGUmVjb3JkEgoK",
            "AmlkGAEgASgFEiAKGEtVbmxvY2tUcm9waHlPZkFjdGl2aXR5MhgCIAEoBRIg",
            "ChhLVW5sb2NrVHJvcGh5T2ZBY3Rpdml0eTMYAyABKAUSIAoYS1VubG9ja1Ry",
            "b3BoeU9mQWN0aXZpdHk0GAQgASgFEiAKGEtTa2lsbFVwZ3JhZGVBZGRTY2Fs",
            "ZTEwMBgFIAEoBRIfChdLSGVyb1VwZ3JhZGVBZGRTY2FsZTEwMBgGIAEoBRIZ",
            "ChFLRG91YmxlRHVzdFByaWNlMRgHIAEoBRIaChJLRG91YmxlRHVzdFByaWNl",
            "MTAYCCABKAUSGwoTS0RvdWJsZUR1c3RQcmljZTEwMBgJIAEoBRIUCgxLTWF4",
            "RHVzdExvb3QYCiABKAUSIwobS0R1c3RQcm9kdWN0SW50ZXJ2YWxTZWNvbmRz",
            "GAsgASgFIo0BCgNleHASIwoHcmVjb3JkcxgBIAMoCzISLkNvbmZpZy5leHAu",
            "UmVjb3JkEg8KB3ZlcnNpb24YAiABKAMaUAoGUmVjb3JkEgoKAmlkGAEgASgF",
            "EhAKCG5lZWRfZXhwGAIgASgFEhYKDm5lZWRfdG90YWxfZXhwGAMgASgFEhAK",
            "CGxvb3RfZXhwGAQgASgFItgBCgZsZWFndWUSJgoHcmVjb3JkcxgBIAMoCzIV",
            "LkNvbmZpZy5sZWFndWUuUmVjb3JkEg8KB3ZlcnNpb24YAiABKAMalAEKBlJl",
            "Y29yZBIKCgJpZBgBIAEoBRITCgtuYW1lX2Zvcm1hdBgCIAEoCRIQCghpbWdf",
            "bmFtZRgDIAEoCRISCgpuYW1lX2luZGV4GAQgASgFEhoKEnVwZ3JhZGVfcGVy",
            "Y2VudDEwMBgFIAEoBRIVCg1idWZmX2F3YXJkMTAwGAYgASgFEhAKCGF3YXJk",
            "QXJ5GAcgAygFIpUFCgRoZXJvEiQKB3JlY29yZHMYASADKAsyEy5Db25maWcu",
            "aGVyby5SZWNvcmQSDwoHdmVyc2lvbhgCIAEoAxrVBAoGUmVjb3JkEgoKAmlk",
            "GAEgASgFEhEKCWJ1bGxldF9pZBgCIAEoBRIPCgdxdWFsaXR5GAMgASgFEhMK",
            "C2J1bGxldF9uYW1lGAQgASgJEhYKDmZpcmVfbmFtZV9wb3N0GAUgASgJEhsK",
            "E2J1bGxldF9meF9uYW1lX3Bvc3QYBiABKAkSFQoNaGl0X25hbWVfcG9zdBgH",
            "IAEoCRIOCgZ1bmxvY2sYCCABKAUSEwoLZnJvbnRfc2hha2UYCSABKAUSFgoO",
            "ZW5lcmd5X3Blcl9sc2YYCiABKAUSFQoNYmxvb2RfcGVyX2xzZhgLIAEoBRIS",
            "CgpmaXJlX2ZsYXNoGAwgASgFEhIKCmhlcm9fc3BlZWQYDSABKAUSFAoMaGVy",
            "b19zcGVlZF9tGA4gASgCEhIKCmNhbF9tYXhfaHAYDyABKAUSEgoKY2FsX2F0",
            "dGFjaxgQIAEoBRIVCg1hdHRhY2tfd2VpZ2h0GBEgASgCEhUKDWhwX3NjYWxl",
            "MTAwMDAYEiABKAUSFgoOYXRrX3NjYWxlMTAwMDAYEyABKAUSEwoLYmFzZV9h",
            "dHRhY2sYFCABKAUSDwoHYmFzZV9ocBgVIAEoBRIRCgloZXJvX25hbWUYFiAB",
            "KAkSDQoFcGFydHMYFyADKAUSDQoFZ29sZHMYGCADKAUSFwoPaW5pdF9za2ls",
            "bF9saXN0GBkgAygFEhEKCWJ1eV9sZXZlbBgaIAEoBRIRCglidXlfcHJpY2UY",
            "GyABKAUSDwoHaXNfb3BlbhgcIAEoBRITCgt0cmlhbF9wcmljZRgdIAEoBSKW",
            "AQoLaGVyb190cm9waHkSKwoHcmVjb3JkcxgBIAMoCzIaLkNvbmZpZy5oZXJv",
            "X3Ryb3BoeS5SZWNvcmQSDwoHdmVyc2lvbhgCIAEoAxpJCgZSZWNvcmQSCgoC",
            "aWQYASABKAUSEgoKbWF4X3Ryb3BoeRgCIAEoBRIQCghic192YWx1ZRgDIAEo",
            "BRINCgVkZWx0YRgEIAEoBSK9AQoLcm9sZV90cm9waHkSKwoHcmVjb3JkcxgB",
            "IAMoCzIaLkNvbmZpZy5yb2xlX3Ryb3BoeS5SZWNvcmQSDwoHdmVyc2lvbhgC",
            "IAEoAxpwCgZSZWNvcmQSCgoCaWQYASABKAUSEgoKbWF4X3Ryb3BoeRgCIAEo",
            "BRIVCg1ic19oZXJvX3ZhbHVlGAMgASgFEhIKCmF3YXJkX2R1c3QYBCABKAUS",
            "DQoFZGVsdGEYBSABKAUSDAoEbm90ZRgGIAEoCSK/AQoMYXdhcmRfdHJvcGh5",
            "EiwKB3JlY29yZHMYASADKAsyGy5Db25maWcuYXdhcmRfdHJvcGh5LlJlY29y",
            "ZBIPCgd2ZXJzaW9uGAIgASgDGnAKBlJlY29yZBIKCgJpZBgBIAEoBRISCgpt",
            "YXhfdHJvcGh5GAIgASgFEhIKCmF3YXJkX3R5cGUYAyABKAUSEAoIYXdhcmRf",
            "aWQYBCABKAUSEgoKYXdhcmRfbnVtcxgFIAEoBRIMCgRub3RlGAYgASgJIowD",
            "CgRzaG9wEiQKB3JlY29yZHMYASADKAsyEy5Db25maWcuc2hvcC5SZWNvcmQS",
            "DwoHdmVyc2lvbhgCIAEoAxrMAgoGUmVjb3JkEgoKAmlkGAEgASgFEgwKBG5h",
            "bWUYAiABKAkSEQoJaWNvbl9uYW1lGAMgASgJEhEKCXNob3BfdHlwZRgEIAEo",
            "BRISCgpzaG93X2xldmVsGAUgASgFEg4KBnVubG9jaxgGIAEoBRITCgtkb2xs",
            "YXJfY2VudBgHIAEoBRIOCgZkb2xsYXIYCCABKAkSCwoDcm1iGAkgASgFEgsK",
            "A2dlbRgKIAEoBRIOCgZzaG93X2EYCyABKAUSDgoGc2hvd19iGAwgASgFEgwK",
            "BGdvbGQYDSABKAUSDwoHaGVyb19pZBgOIAEoBRIRCgloZXJvX251bXMYDyAB",
            "KAUSEAoIY2hlc3RfaWQYECABKAUSEgoKdG90YWxfbnVtcxgRIAEoBRISCgpw",
            "cm9kdWN0X2lkGBIgASgJEhMKC25vdGlmeV90ZXh0GBMgASgJIrACCglnaWZ0",
            "X3BhY2sSKQoHcmVjb3JkcxgBIAMoCzIYLkNvbmZpZy5naWZ0X3BhY2suUmVj",
            "b3JkEg8KB3ZlcnNpb24YAiABKAMa5gEKBlJlY29yZBIKCgJpZBgBIAEoBRIP",
            "CgdzaG9wX2lkGAIgASgFEhkKEW9sZF9wcmljZV9zaG9wX2lkGAMgASgFEgsK",
            "A3JtYhgEIAEoBRITCgthd2FyZF90eXBlMRgFIAEoBRIRCglhd2FyZF9pZDEY",
            "BiABKAUSEwoLYXdhcmRfbnVtczEYByABKAUSEwoLYXdhcmRfdHlwZTIYCCAB",
            "KAUSEQoJYXdhcmRfaWQyGAkgASgFEhMKC2F3YXJkX251bXMyGAogASgFEg8K",
            "B2lzX3JhbmQYCyABKAUSDAoEbm90ZRgMIAEoCSK9CAoFc2tpbGwSJQoHcmVj",
            "b3JkcxgBIAMoCzIULkNvbmZpZy5za2lsbC5SZWNvcmQSDwoHdmVyc2lvbhgC",
            "IAEoAxr7BwoGUmVjb3JkEgoKAmlkGAEgASgFEg8KB3F1YWxpdHkYAiABKAUS",
            "DAoEdHlwZRgDIAEoBRIQCghjYW5fcHVyZRgEIAEoBRIMCgRuYW1lGAUgASgJ",
            "Eg8KB3poX25hbWUYBiABKAkSEwoLbmVlZF9lbmVyZ3kYByABKAUSDgoGdW5s",
            "b2NrGAggASgFEhIKCnJlbGVhc2VfZ2YYCSABKAUSEwoLZHVyYXRpb25fZ2YY",
            "CiABKAUSGAoQaXNfc2hvd19kdXJhdGlvbhgLIAEoBRISCgpidWZmMF90eXBl",
            "GAwgASgFEhoKEmJ1ZmYwX3RyaWdnZXJfdHlwZRgNIAEoBRIZChFidWZmMF9k",
            "dXJhdGlvbl9nZhgOIAEoBRINCgVub3RlMBgPIAEoCRIUCgxidWZmMF9wYXJh",
            "bTAYECABKAUSDgoGbm90ZTAwGBEgASgJEhQKDGJ1ZmYwX3BhcmFtMRgSIAEo",
            "BRIOCgZub3RlMDEYEyABKAkSEgoKYnVmZjFfdHlwZRgUIAEoBRIaChJidWZm",
            "MV90cmlnZ2VyX3R5cGUYFSABKAUSGQoRYnVmZjFfZHVyYXRpb25fZ2YYFiAB",
            "KAUSDQoFbm90ZTEYFyABKAkSFAoMYnVmZjFfcGFyYW0wGBggASgFEg4KBm5v",
            "dGUxMBgZIAEoCRIUCgxidWZmMV9wYXJhbTEYGiABKAUSDgoGbm90ZTExGBsg",
            "ASgJEhIKCmJ1ZmYyX3R5cGUYHCABKAUSGgoSYnVmZjJfdHJpZ2dlcl90eXBl",
            "GB0gASgFEhkKEWJ1ZmYyX2R1cmF0aW9uX2dmGB4gASgFEg0KBW5vdGUyGB8g",
            "ASgJEhQKDGJ1ZmYyX3BhcmFtMBggIAEoBRIOCgZub3RlMjAYISABKAkSFAoM",
            "YnVmZjJfcGFyYW0xGCIgASgFEg4KBm5vdGUyMRgjIAEoCRIPCgdpc19vcGVu",
            "GCQgASgFEg8KB2NkX3Nob3cYJSABKAkSDQoFc2hvdzAYJiABKAkSDQoFc2hv",
            "dzEYJyABKAkSDQoFc2hvdzIYKCABKAkSDQoFc2hvdzMYKSABKAkSFQoNZGVs",
            "dGFfY2Rfc2hvdxgqIAEoCRITCgtkZWx0YV9zaG93MBgrIAEoCRITCgtkZWx0",
            "YV9zaG93MRgsIAEoCRITCgtkZWx0YV9zaG93MhgtIAEoCRITCgtkZWx0YV9z",
            "aG93MxguIAEoCRIMCgRub3RlGC8gASgJEg8KB25vdGVfY24YMCABKAkSDwoH",
            "aHBfYmFzZRgxIAEoBRITCgthdHRhY2tfYmFzZRgyIAEoBRIKCgJocBgzIAEo",
            "BRIOCgZhdHRhY2sYNCABKAUSEQoJYnV5X2xldmVsGDUgASgFIo0CCg1za2ls",
            "bF91cGdyYWRlEi0KB3JlY29yZHMYASADKAsyHC5Db25maWcuc2tpbGxfdXBn",
            "cmFkZS5SZWNvcmQSDwoHdmVyc2lvbhgCIAEoAxq7AQoGUmVjb3JkEgoKAmlk",
            "GAEgASgFEg8KB3F1YWxpdHkYAiABKAUSDQoFcGFydHMYAyADKAUSDQoFZ29s",
            "ZHMYBCADKAUSGAoQYWR2YW5jZV9nZW1fdHlwZRgFIAEoBRIXCg9hZHZhbmNl",
            "X2dlbV9udW0YBiABKAUSFAoMYWR2YW5jZV9nb2xkGAcgASgFEhoKEmFkdmFu",
            "Y2VfbmVlZF9sZXZlbBgIIAEoBRIRCglidXlfbGV2ZWwYCSABKAUimgIKD3N0",
            "cmluZ19yZXNvdXJjZRIvCgdyZWNvcmRzGAEgAygLMh4uQ29uZmlnLnN0cmlu",
            "Z19yZXNvdXJjZS5SZWNvcmQSDwoHdmVyc2lvbhgCIAEoAxrEAQoGUmVjb3Jk",
            "EgoKAklkGAEgASgFEgsKA0tleRgCIAEoCRIMCgRaaENuGAMgASgJEgoKAkVu",
            "GAQgASgJEgoKAlB0GAUgASgJEgoKAlJ1GAYgASgJEgoKAlRoGAcgASgJEgoK",
            "AkRlGAggASgJEgoKAkl0GAkgASgJEgoKAkVzGAogASgJEgoKAkphGAsgASgJ",
            "EgoKAktvGAwgASgJEgoKAkZyGA0gASgJEgoKAkFyGA4gASgJEg8KB0NvbW1l",
            "bnQYDyABKAki/wIKBHRhc2sSJAoHcmVjb3JkcxgBIAMoCzITLkNvbmZpZy50",
            "YXNrLlJlY29yZBIPCgd2ZXJzaW9uGAIgASgDGr8CCgZSZWNvcmQSCgoCaWQY",
            "ASABKAUSDAoEZGVzYxgCIAEoCRIVCg1leGNsdWRlX3R5cGVzGAMgAygFEhEK",
            "CW5lZWRfdHlwZRgEIAEoBRIUCgxpc19jaGFsbGVuZ2UYBSABKAUSEwoLaXNf",
            "bmVlZF93aW4YBiABKAUSGwoTaXNfbmVlZF9iYXR0bGVfdHlwZRgHIAEoBRIU",
            "Cgxpc19uZWVkX2hlcm8YCCABKAUSFQoNaXNfbmVlZF9za2lsbBgJIAEoBRIL",
            "CgNtYXgYCiABKAUSEgoKYXdhcmRfdHlwZRgLIAEoBRISCgphd2FyZF9udW1z",
            "GAwgASgFEg4KBnBvaW50cxgNIAEoBRISCgpuZWVkX2xldmVsGA4gASgFEhUK",
            "DWlzX2RlcHJlY2F0ZWQYDyABKAUSDAoEbm90ZRgQIAEoCSK2AQoMdGFza19j",
            "aGVja2luEiwKB3JlY29yZHMYASADKAsyGy5Db25maWcudGFza19jaGVja2lu",
            "LlJlY29yZBIPCgd2ZXJzaW9uGAIgASgDGmcKBlJlY29yZBIKCgJpZBgBIAEo",
            "BRIQCghpbnRlcnZhbBgCIAEoBRINCgVmaXJzdBgDIAEoBRIOCgZwb2ludHMY",
            "BCABKAUSEgoKaXNfbmVlZF9hZBgFIAEoBRIMCgRub3RlGAYgASgJIoMBCg5u",
            "ZXdiaWVfY2hlY2tpbhIuCgdyZWNvcmRzGAEgAygLMh0uQ29uZmlnLm5ld2Jp",
            "ZV9jaGVja2luLlJlY29yZBIPCgd2ZXJzaW9uGAIgASgDGjAKBlJlY29yZBIK",
            "CgJpZBgBIAEoBRIMCgRudW1zGAIgASgFEgwKBG5vdGUYAyABKAkijQEKB3Zl",
            "cnNpb24SJwoHcmVjb3JkcxgBIAMoCzIWLkNvbmZpZy52ZXJzaW9uLlJlY29y",
            "ZBIPCgd2ZXJzaW9uGAIgASgDGkgKBlJlY29yZBIKCgJpZBgBIAEoBRIPCgd2",
            "ZXJzaW9uGAIgASgFEgwKBG5vdGUYAyABKAkSEwoLY2hhbmdlX3RpbWUYBCAB",
            "KAlCEVoGY29uZmlnqgIGQ29uZmlnYgZwcm90bzM="));
      // The empty FileDescriptor array means the descriptor declares no dependencies on other
      // proto files. The outer null means no enums at file level. The twenty entries must follow
      // the order in which the message types appear in the descriptor bytes, because they are
      // matched by position. Each property-name array is likewise matched, index by index, to the
      // fields of its message. For example, bullet.Record lists 43 names, from "Id" to "IsOpen",
      // so a reordered or missing name would attach the wrong accessor to a field. The two nulls
      // in each entry mean no oneofs and no nested enums. The last null on each Record means it
      // has no nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Config.ai_character), global::Config.ai_character.Parser, new[]{ "Records", "Version" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Config.ai_character.Types.Record), global::Config.ai_character.Types.Record.Parser, new[]{ "Id", "DamageWeight", "KillWeight", "LastDamageWeight", "DistanceWeight", "ViewWeight", "LowhpPercent100", "Note" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Config.battle_type), global::Config.battle_type.Parser, new[]{ "Records", "Version" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Config.battle_type.Types.Record), global::Config.battle_type.Types.Record.Parser, new[]{ "Id", "Name", "ZhName", "Mode", "MapIds", "BattleSeconds", "TeamNums", "PlayerNumsPerTeam", "MaxLife", "Brief", "Desc", "ZhDesc", "NeedTrophy", "IsOpen", "Note" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Config.bullet), global::Config.bullet.Parser, new[]{ "Records", "Version" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Config.bullet.Types.Record), global::Config.bullet.Types.Record.Parser, new[]{ "Id", "Type", "ZhName", "UnlockArena", "Nums", "IsLockMove", "RepeatNums", "RepeatIntervalLsf", "RepeatOffset", "ReboundNums", "ReboundDamageDec100", "ReboundSpeedDec100", "Angle", "Cd", "AnimFadeLong", "AnimFadeShort", "DelayLsf", "PSpeedM", "Speed", "PLifeRangeM", "LifeRange", "DamageScale", "MinDamageScale100", "Damage", "TotalDamage", "MaxDamage", "DamageRange", "BulletRadiusM", "BulletRadius", "CriticalRate", "CriticalScale", "RepelSpeedByFrames", "RepelDurationMs", "TraceType", "AutoAim", "PostEffectName", "UiName", "AimType", "IsTrigger", "LiveOncollide", "IsBiteBlock", "GobackAtkScale100", "IsOpen" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Config.chest), global::Config.chest.Parser, new[]{ "Records", "Version" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Config.chest.Types.Record), global::Config.chest.Types.Record.Parser, new[]{ "Id", "Name", "ZhName", "ChestValue", "RealChestValue", "ResName", "ChestType", "ChestRmb", "BuyType", "BuyConsume", "CommonCardNums", "MinGold", "MaxGold", "MinGem", "MaxGem", "HeroTypeNums", "HeroMinNums", "HeroMaxNums", "SkillTypeNums", "SkillMinNums", "SkillMaxNums", "RaregemMin", "RaregemMax", "EpicgemMin", "EpicgemMax", "LegendgemMin", "LegendgemMax", "IsOpen", "Note" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Config.consts), global::Config.consts.Parser, new[]{ "Records", "Version" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Config.consts.Types.Record), global::Config.consts.Types.Record.Parser, new[]{ "Id", "KUnlockTrophyOfActivity2", "KUnlockTrophyOfActivity3", "KUnlockTrophyOfActivity4", "KSkillUpgradeAddScale100", "KHeroUpgradeAddScale100", "KDoubleDustPrice1", "KDoubleDustPrice10", "KDoubleDustPrice100", "KMaxDustLoot", "KDustProductIntervalSeconds" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Config.exp), global::Config.exp.Parser, new[]{ "Records", "Version" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Config.exp.Types.Record), global::Config.exp.Types.Record.Parser, new[]{ "Id", "NeedExp", "NeedTotalExp", "LootExp" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Config.league), global::Config.league.Parser, new[]{ "Records", "Version" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Config.league.Types.Record), global::Config.league.Types.Record.Parser, new[]{ "Id", "NameFormat", "ImgName", "NameIndex", "UpgradePercent100", "BuffAward100", "AwardAry" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Config.hero), global::Config.hero.Parser, new[]{ "Records", "Version" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Config.hero.Types.Record), global::Config.hero.Types.Record.Parser, new[]{ "Id", "BulletId", "Quality", "BulletName", "FireNamePost", "BulletFxNamePost", "HitNamePost", "Unlock", "FrontShake", "EnergyPerLsf", "BloodPerLsf", "FireFlash", "HeroSpeed", "HeroSpeedM", "CalMaxHp", "CalAttack", "AttackWeight", "HpScale10000", "AtkScale10000", "BaseAttack", "BaseHp", "HeroName", "Parts", "Golds", "InitSkillList", "BuyLevel", "BuyPrice", "IsOpen", "TrialPrice" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Config.hero_trophy), global::Config.hero_trophy.Parser, new[]{ "Records", "Version" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Config.hero_trophy.Types.Record), global::Config.hero_trophy.Types.Record.Parser, new[]{ "Id", "MaxTrophy", "BsValue", "Delta" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Config.role_trophy), global::Config.role_trophy.Parser, new[]{ "Records", "Version" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Config.role_trophy.Types.Record), global::Config.role_trophy.Types.Record.Parser, new[]{ "Id", "MaxTrophy", "BsHeroValue", "AwardDust", "Delta", "Note" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Config.award_trophy), global::Config.award_trophy.Parser, new[]{ "Records", "Version" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Config.award_trophy.Types.Record), global::Config.award_trophy.Types.Record.Parser, new[]{ "Id", "MaxTrophy", "AwardType", "AwardId", "AwardNums", "Note" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Config.shop), global::Config.shop.Parser, new[]{ "Records", "Version" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Config.shop.Types.Record), global::Config.shop.Types.Record.Parser, new[]{ "Id", "Name", "IconName", "ShopType", "ShowLevel", "Unlock", "DollarCent", "Dollar", "Rmb", "Gem", "ShowA", "ShowB", "Gold", "HeroId", "HeroNums", "ChestId", "TotalNums", "ProductId", "NotifyText" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Config.gift_pack), global::Config.gift_pack.Parser, new[]{ "Records", "Version" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Config.gift_pack.Types.Record), global::Config.gift_pack.Types.Record.Parser, new[]{ "Id", "ShopId", "OldPriceShopId", "Rmb", "AwardType1", "AwardId1", "AwardNums1", "AwardType2", "AwardId2", "AwardNums2", "IsRand", "Note" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Config.skill), global::Config.skill.Parser, new[]{ "Records", "Version" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Config.skill.Types.Record), global::Config.skill.Types.Record.Parser, new[]{ "Id", "Quality", "Type", "CanPure", "Name", "ZhName", "NeedEnergy", "Unlock", "ReleaseGf", "DurationGf", "IsShowDuration", "Buff0Type", "Buff0TriggerType", "Buff0DurationGf", "Note0", "Buff0Param0", "Note00", "Buff0Param1", "Note01", "Buff1Type", "Buff1TriggerType", "Buff1DurationGf", "Note1", "Buff1Param0", "Note10", "Buff1Param1", "Note11", "Buff2Type", "Buff2TriggerType", "Buff2DurationGf", "Note2", "Buff2Param0", "Note20", "Buff2Param1", "Note21", "IsOpen", "CdShow", "Show0", "Show1", "Show2", "Show3", "DeltaCdShow", "DeltaShow0", "DeltaShow1", "DeltaShow2", "DeltaShow3", "Note", "NoteCn", "HpBase", "AttackBase", "Hp", "Attack", "BuyLevel" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Config.skill_upgrade), global::Config.skill_upgrade.Parser, new[]{ "Records", "Version" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Config.skill_upgrade.Types.Record), global::Config.skill_upgrade.Types.Record.Parser, new[]{ "Id", "Quality", "Parts", "Golds", "AdvanceGemType", "AdvanceGemNum", "AdvanceGold", "AdvanceNeedLevel", "BuyLevel" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Config.string_resource), global::Config.string_resource.Parser, new[]{ "Records", "Version" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Config.string_resource.Types.Record), global::Config.string_resource.Types.Record.Parser, new[]{ "Id", "Key", "ZhCn", "En", "Pt", "Ru", "Th", "De", "It", "Es", "Ja", "Ko", "Fr", "Ar", "Comment" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Config.task), global::Config.task.Parser, new[]{ "Records", "Version" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Config.task.Types.Record), global::Config.task.Types.Record.Parser, new[]{ "Id", "Desc", "ExcludeTypes", "NeedType", "IsChallenge", "IsNeedWin", "IsNeedBattleType", "IsNeedHero", "IsNeedSkill", "Max", "AwardType", "AwardNums", "Points", "NeedLevel", "IsDeprecated", "Note" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Config.task_checkin), global::Config.task_checkin.Parser, new[]{ "Records", "Version" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Config.task_checkin.Types.Record), global::Config.task_checkin.Types.Record.Parser, new[]{ "Id", "Interval", "First", "Points", "IsNeedAd", "Note" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Config.newbie_checkin), global::Config.newbie_checkin.Parser, new[]{ "Records", "Version" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Config.newbie_checkin.Types.Record), global::Config.newbie_checkin.Types.Record.Parser, new[]{ "Id", "Nums", "Note" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Config.version), global::Config.version.Parser, new[]{ "Records", "Version" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Config.version.Types.Record), global::Config.version.Types.Record.Parser, new[]{ "Id", "Version", "Note", "ChangeTime" }, null, null, null)})
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
