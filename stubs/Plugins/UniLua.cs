// Replaces UniLua's ILuaState (a Lua state) and LuaDebug (a hook's debug record): the code only
// names them, in its delegates.
namespace UniLua
{
    public interface ILuaState
    {
    }

    public class LuaDebug
    {
    }
}
