/*
 * Declares EventArgs payload types for UI notifications and a template that shows the
 * UINotificationCenter pattern. Handlers are registered by integer event id on awake and removed
 * with the same id and method pairs on destroy. A notification is posted either as a bare id or as
 * an id with a sender and arguments.
 */
using ZaldeVex;
using UnityEngine.EventSystems;

#region Send Message Code Block
public class ChangeCurRamainDust : System.EventArgs
{
    public int curRemainDustLoot = 0;
    public long lastAddDustTimeUTC = 0;
}

public class ResiveLikes : System.EventArgs
{
    public int fromUnitID = 0;
    public int destUnitId = 0;
}

/**
 * 此示例可以直接复制到需要发送事件的文件中
 */
public class __EventArgExample
{
    void __Awake()
    {
        UINotificationCenter.Instance().AddEventHandler(9, __OnEvent1);
        UINotificationCenter.Instance().AddEventHandler(10, __OnEvent2);
    }

    void __OnDestroy()
    {
        UINotificationCenter.Instance().RemoveEventHandler(9, __OnEvent1);
        UINotificationCenter.Instance().RemoveEventHandler(10, __OnEvent2);
    }

    void __Trigger()
    {
        UINotificationCenter.Instance().PostNotification(9);

        // Handlers receive this object as sender and the EventOneInt instance as e, and must cast
        // e to read its fields.
        UINotificationCenter.Instance().PostNotification(10, this, new EventOneInt());
    }

    void __OnEvent1(object sender, System.EventArgs e)
    { }

    void __OnEvent2(object sender, System.EventArgs e)
    { }
}
#endregion
