/*
 * Holds per-opcode metadata in OpCodeMode: two boolean flags, the argument kinds of operands B and
 * C from OpArgMask, and the instruction layout from OpMode.
 */
namespace UniLua {

  internal enum OpArgMask {
    OpArgN = 0,
    OpArgU = 1,
    OpArgR = 2,
    OpArgK = 3,
  }

  internal enum OpMode {
    iABC = 0,
    iABx = 1,
    iAsBx = 2,
    iAx = 3,
  }

  internal struct OpCodeMode {
    public bool TMode;
    public bool AMode;
    public OpArgMask BMode;
    public OpArgMask CMode;
    public OpMode OpMode;
  }

}
