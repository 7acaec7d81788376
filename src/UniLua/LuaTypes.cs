/*
 * Declares shared UniLua types: operator and expression-kind enums, call-status bit flags, and
 * numeric limits and reference constants. It also declares delegates for C# functions, debug
 * hooks, dump writers and path lookup, plus a byte reader interface.
 */
namespace UniLua {

  public enum BinOpr {
    ADD = 0,
    SUB = 1,
    MUL = 2,
    DIV = 3,
    MOD = 4,
    POW = 5,
    CONCAT = 6,
    EQ = 7,
    LT = 8,
    LE = 9,
    NE = 10,
    GT = 11,
    GE = 12,
    AND = 13,
    OR = 14,
    NOBINOPR = 15,
  }

  public enum UnOpr {
    MINUS = 0,
    NOT = 1,
    LEN = 2,
    NOUNOPR = 3,
  }

  public delegate int CSharpFunctionDelegate(ILuaState state);

  /// <summary>
  /// Each nonzero value is a distinct power of two, so several statuses fit in one int. They are
  /// combined with bitwise OR and tested with AND, and CIST_NONE is the empty set.
  /// </summary>
  public enum CallStatus {
    CIST_NONE = 0,
    CIST_LUA = 1,
    CIST_HOOKED = 2,
    CIST_REENTRY = 4,
    CIST_YIELDED = 8,
    CIST_YPCALL = 16,
    CIST_STAT = 32,
    CIST_TAIL = 64,
  }

  public enum ClosureType {
    LUA = 0,
    CSHARP = 1,
  }

  public enum DumpStatus {
    OK = 0,
    ERROR = 1,
  }

  public enum ExpKind {
    VVOID = 0,
    VNIL = 1,
    VTRUE = 2,
    VFALSE = 3,
    VK = 4,
    VKNUM = 5,
    VNONRELOC = 6,
    VLOCAL = 7,
    VUPVAL = 8,
    VINDEXED = 9,
    VJMP = 10,
    VRELOCABLE = 11,
    VCALL = 12,
    VVARARG = 13,
  }

  public interface ILoadInfo {
    int ReadByte();
    int PeekByte();
  }

  public static class LuaConstants {
    public const int LUA_NOREF = -2;
    public const int LUA_REFNIL = -1;
  }

  public enum LuaEq {
    LUA_OPEQ = 0,
    LUA_OPLT = 1,
    LUA_OPLE = 2,
  }

  public delegate void LuaHookDelegate(ILuaState lua, LuaDebug ar);

  public static class LuaLimits {
    /// <summary>
    /// MAX_INT is two below int.MaxValue (2147483647 - 2).
    /// </summary>
    public const int MAX_INT = 2147483645;
    public const int MAXUPVAL = 255;
    public const int LUAI_MAXCCALLS = 200;
    public const int MAXSTACK = 250;
  }

  public delegate DumpStatus LuaWriter(byte[] bytes, int start, int length);

  public delegate string PathHook(string filename);

  internal delegate void PFuncDelegate<T>(ref T ud);

}
