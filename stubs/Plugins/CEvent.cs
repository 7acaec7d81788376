// Replaces CEvent of the UnionAssets FLE event library: the event object a
// DataEventHandlerFunction receives. The code only names the type.
public class CEvent
{
}
