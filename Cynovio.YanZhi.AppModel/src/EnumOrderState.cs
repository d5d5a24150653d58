/*
 * Lists the stages of an order, each with a Description label and some with a second string in an
 * Extension attribute. Apart from ALL = 0 and the restart-request state, each value is a distinct
 * power of two, so the numbers rise along the order's stages and can be compared numerically.
 */
using System;

namespace Cynovio.YanZhi.AppModel
{
    [Serializable]
    public enum EnumOrderState
    {
        [System.ComponentModel.Description("全部订单")]
        ALL = 0,
        [System.ComponentModel.Description("待付款")]//状态编号，进位，便于比较状态数值来判断
        WAIT_USER_PAY = 1,
        [System.ComponentModel.Description("待商家发货")]
        WAIT_SUPPLIER_SEND_GOODS = 2,
        [System.ComponentModel.Description("待确认收货"), Extension("待设置排期")]
        WAIT_USER_CONFIRM_GOODS = 4,
        [System.ComponentModel.Description("申诉中")]
        WAIT_CHECK_APPEAL = 8,
        [System.ComponentModel.Description("待提交报告"), Extension("待提交直播信息")]
        WAIT_USER_INIT_REPORT = 16,
        [System.ComponentModel.Description("报告审核不通过"), Extension("信息审核不通过")]
        WAIT_USER_UPDATE_REPORT = 32,
        [System.ComponentModel.Description("待审核报告"), Extension("待审核直播信息")]
        WAIT_SUPPLIER_CHECK_REPORT = 64,
        [System.ComponentModel.Description("报告审核通过-待回寄"), Extension("待回寄商品")]
        WAIT_USER_SEND_GOODS = 128,
        [System.ComponentModel.Description("您已回寄商品"), Extension("待商家确认收货")]
        WAIT_SUPPLIER_CONFIRM_GOODS = 256,
        [System.ComponentModel.Description("待返回保证金"), Extension("待结算")]
        WAIT_REFUND = 512,
        [System.ComponentModel.Description("已完成")]
        FINISHED = 1024,
        [System.ComponentModel.Description("超时订单关闭")]
        CLOSED_TIMEOUT = 2048,
        /// <summary>
        /// 3072 is 2048 + 1024, so it is not a single bit: its bits equal FINISHED and
        /// CLOSED_TIMEOUT together, and it sorts between CLOSED_TIMEOUT and CLOSED.
        /// </summary>
        [System.ComponentModel.Description("申请重启订单中")]
        CLOSED_TIMEOUT_APPLYRRSTART = 3072,
        [System.ComponentModel.Description("订单关闭")]
        CLOSED = 4096,
        /// <summary>
        /// 申诉已处理完毕
        /// </summary>
        [System.ComponentModel.Description("申诉已处理")]
        Apealed = 8192
    }

}
