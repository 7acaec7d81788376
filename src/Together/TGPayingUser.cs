/*
 * Four payer tiers rise in value from non-paying (0) to large payment (3).
 */
namespace Together {

  public enum TGPayingUser {
    TGNonPayingUser = 0,
    TGSmallPaymentUser = 1,
    TGMediumPaymentUser = 2,
    TGLargePaymentUser = 3,
  }

}
