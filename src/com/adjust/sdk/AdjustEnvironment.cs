/*
 * Names two environments, Sandbox (0, the default value) and Production (1).
 */
namespace com.adjust.sdk {

  public enum AdjustEnvironment {
    Sandbox = 0,
    Production = 1,
  }

}
