using Cynovio.YanZhi.AppModel;

namespace PrivaRel.Core.Controllers
{
    /// <summary>
    /// 订单状态
    /// </summary>
    public static class OrderState
    {
        public const EnumOrderState 已完成 = EnumOrderState.FINISHED;
    }
}
