namespace DRAVILOR.Crm.Infrastructure
{
    /// <summary>
    /// Kind of a DBO.WebLog entry that LogHelper writes, as its number in WebLog.Type. 金桥, the
    /// cloud-warehouse platform, has 8, the number StockAccess.SaveWarehouseOrderStateAcs gives its
    /// notes; the other numbers follow it.
    /// </summary>
    public enum WebLogType
    {
        金桥 = 8,
        金桥取消,
        修改订单货品金额
    }
}
