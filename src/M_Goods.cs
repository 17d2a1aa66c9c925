using System;

namespace M_Model
{
    /// <summary>
    /// 订单内容
    /// </summary>
    [Serializable]
    public class M_Goods
    {
    }
}
