namespace Cynovio.YanZhi.AppModel
{
    /// <summary>
    /// 消息类型
    /// </summary>
    public enum EnumSignalRMsgType
    {
        /// <summary>
        /// This is currently the only message type. An unset value is 0 and matches none.
        /// </summary>
        Message4Number = 1
    }
}
