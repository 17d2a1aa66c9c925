namespace M_Model
{
    /// <summary>
    /// 付款渠道
    /// </summary>
    public enum PayType
    {
        Zhifubao,
        WeChat,
        Yunshanfu
    }
}
