using System.IO;
using Google.Protobuf;
using Msg;

namespace ZaldeVex
{
    /// <summary>
    /// Frames a message for the wire: its MsgType as a varint, then its protobuf bytes. The same
    /// class reads the frame back on the other side.
    /// </summary>
    public static class Packer
    {
        public static byte[] PackMsg(IMessage msg, MsgType type)
        {
            MemoryStream ms = new MemoryStream();
            CodedOutputStream os = new CodedOutputStream(ms);
            os.WriteEnum((int)type);
            msg.WriteTo(os);
            os.Flush();
            return ms.ToArray();
        }

        public static MsgType UnpackMsgType(byte[] bytes)
        {
            return (MsgType)new CodedInputStream(bytes).ReadEnum();
        }

        public static void UnpackMsg(byte[] bytes, IMessage msg)
        {
            CodedInputStream cs = new CodedInputStream(bytes);
            cs.ReadEnum();
            msg.MergeFrom(cs);
        }
    }
}
