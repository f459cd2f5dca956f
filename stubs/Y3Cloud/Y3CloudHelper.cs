// Stand-in for the client of the outside cloud-warehouse platform (金桥) that the back end tells of
// deliveries and cancellations of its orders; the platform can't be had here and nothing is sent
// anywhere. It keeps, for each platform, the orders it has been told of, as long as the process
// lives, and answers by them: a delivery is recorded with its waybill, an order it knows can be
// cancelled once, and a cancelled order can't be delivered.
using System.Collections.Generic;

namespace DRAVILOR.Crm.Infrastructure
{
    public static class Y3CloudHelper
    {
        private class Order
        {
            public string KdDesc;
            public string KdCode;
            public bool Cancelled;
        }

        private static readonly Dictionary<string, Order> orders = new Dictionary<string, Order>();

        /// <summary>
        /// Cancels the platform's order; it fails for an order the platform was never told of or
        /// has cancelled already.
        /// </summary>
        public static ApiResponse<string> Cnacle(int thirdPlatformId, string dsfDescId, string reason)
        {
            lock (orders)
            {
                Order order;
                if (!orders.TryGetValue(Key(thirdPlatformId, dsfDescId), out order))
                {
                    return Answer(ResponseCode.Error, "订单" + dsfDescId + "不存在");
                }
                if (order.Cancelled)
                {
                    return Answer(ResponseCode.Error, "订单" + dsfDescId + "已取消");
                }
                order.Cancelled = true;
                return Answer(ResponseCode.Ok, "订单" + dsfDescId + "已取消，原因：" + reason);
            }
        }

        /// <summary>
        /// Tells the platform that its order went out with waybill kdDesc of the courier kdCode; a
        /// later delivery of the same order replaces the waybill.
        /// </summary>
        public static ApiResponse<string> Delivery(int thirdPlatformId, string dsfOrderId, string kdDesc, string kdCode, string extra)
        {
            if (string.IsNullOrEmpty(kdDesc) || string.IsNullOrEmpty(kdCode))
            {
                return Answer(ResponseCode.Error, "快递单号和快递公司编码不能为空");
            }
            lock (orders)
            {
                Order order;
                if (orders.TryGetValue(Key(thirdPlatformId, dsfOrderId), out order) && order.Cancelled)
                {
                    return Answer(ResponseCode.Error, "订单" + dsfOrderId + "已取消，不能发货");
                }
                orders[Key(thirdPlatformId, dsfOrderId)] = new Order { KdDesc = kdDesc, KdCode = kdCode };
                return Answer(ResponseCode.Ok, "订单" + dsfOrderId + "已发货：" + kdCode + " " + kdDesc);
            }
        }

        private static string Key(int thirdPlatformId, string orderId)
        {
            return thirdPlatformId + "/" + orderId;
        }

        private static ApiResponse<string> Answer(ResponseCode code, string message)
        {
            return new ApiResponse<string> { code = code, message = message };
        }
    }
}
