using System;

namespace Cynovio.YanZhi.AppModel
{
    /// <summary>
    /// 订阅状态（5是指有共同好友）
    /// </summary>
    [Serializable]
    public enum EnumRelationState
    {
        /// <summary>
        /// 无关联关系
        /// </summary>
        [System.ComponentModel.Description("无关系连接")]
        NONE = 0,
        /// <summary>
        /// 已订阅该用户
        /// </summary>
        [System.ComponentModel.Description("订阅")]
        SUBSCRIBE = 1,
        /// <summary>
        /// 已请求订阅该用户
        /// </summary>
        [System.ComponentModel.Description("已发送请求")]
        REQUESTED = 2,
        /// <summary>
        /// 互相订阅
        /// </summary>
        [System.ComponentModel.Description("好友")]
        FRIEND = 3,
        /// <summary>
        /// 该用户订阅了我的好友
        /// </summary>
        [System.ComponentModel.Description("好友的好友")]
        FRIENDSFRIENDS = 4,
        /// <summary>
        /// 该用户订阅了与我共同好友
        /// </summary>
        [System.ComponentModel.Description("有共同好友")]
        HAVESAMEFRIENDS = 5,
        /// <summary>
        /// 该用户订阅了我
        /// </summary>
        [System.ComponentModel.Description("订阅者")]
        SUBSCRIPTION = 6,
        /// <summary>
        /// 已收到过好友请求
        /// </summary>
        [System.ComponentModel.Description("已收到过好友请求")]
        GETREQUEST = 7
    }
}
