/*
 * Lists six source-tree values numbered zero to five, with ABSOLUTE as the zero default.
 */
namespace UnityEditor.XCodeEditor {

  public enum TreeEnum {
    ABSOLUTE = 0,
    GROUP = 1,
    BUILT_PRODUCTS_DIR = 2,
    DEVELOPER_DIR = 3,
    SDKROOT = 4,
    SOURCE_ROOT = 5,
  }

}
