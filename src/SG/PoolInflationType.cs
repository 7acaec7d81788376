/*
 * Lists the two pool inflation modes, INCREMENT and DOUBLE, numbered from zero.
 */
namespace SG {

  public enum PoolInflationType {
    INCREMENT = 0,
    DOUBLE = 1,
  }

}
