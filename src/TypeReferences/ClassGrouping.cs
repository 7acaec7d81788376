/*
 * Four class grouping modes, with None as the zero default value.
 */
namespace TypeReferences {

  public enum ClassGrouping {
    None = 0,
    ByNamespace = 1,
    ByNamespaceFlat = 2,
    ByAddComponentMenu = 3,
  }

}
