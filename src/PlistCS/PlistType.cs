/*
 * Names the property list encodings: Auto, Binary and Xml, with Auto as zero.
 */
namespace PlistCS {

  public enum plistType {
    Auto = 0,
    Binary = 1,
    Xml = 2,
  }

}
