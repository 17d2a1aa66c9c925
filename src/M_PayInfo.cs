/*
 * Carries one payment's details as a serializable record: amount, channel code and name, account,
 * order and document numbers, operator, goods list and three amount strings. The only logic is
 * PayType, which derives the channel from the PayName text; every other member is plain storage.
 * The constructor sets starting values for Money, PayCode, PayName, FileName and OrderNumber, and
 * leaves the other reference fields null.
 */
using System;
using System.Collections.Generic;

namespace M_Model
{
    [Serializable]
    public class M_PayInfo
    {
        /// <summary>
        /// 付款金额
        /// </summary>
        decimal money;
        /// <summary>
        /// 付款渠道code
        /// </summary>
        string payCode;
        /// <summary>
        /// 付款渠道名称
        /// </summary>
        string payName;
        /// <summary>
        /// 付款人账户
        /// </summary>
        string fileName;
        /// <summary>
        /// 订单识别码
        /// </summary>
        string orderNumber;
        /// <summary>
        /// 操作人员名称
        /// </summary>
        string operatorName;
        /// <summary>
        /// 单据号码
        /// </summary>
        string returnNumber;
        /// <summary>
        /// 订单内容
        /// </summary>
        List<M_Goods> _goodsDetail;

        /// <summary>
        /// These amounts are strings, unlike Money, so nothing here enforces a number format or
        /// does arithmetic on them.
        /// </summary>
        string discountsAmount;
        string merchantPaidIn;
        string payAmount;//预留

        public decimal Money
        {
            get { return money; }
            set { money = value; }
        }

        public string PayCode
        {
            get { return payCode; }
            set { payCode = value; }
        }

        public string PayName
        {
            get { return payName; }
            set { payName = value; }
        }

        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }

        public string OrderNumber
        {
            get { return orderNumber; }
            set { orderNumber = value; }
        }

        public string OperatorName
        {
            get { return operatorName; }
            set { operatorName = value; }
        }

        public string ReturnNumber
        {
            get { return returnNumber; }
            set { returnNumber = value; }
        }
        /// <summary>
        /// Tests PayName for the Zhifubao text, then WeChat, then Yunshanfu, so the first match
        /// wins; a name matching none still yields Zhifubao. PayName must not be null, or Contains
        /// throws.
        /// </summary>
        public PayType PayType
        {
            get
            {
                if (PayName.Contains("支付宝"))
                {
                    return PayType.Zhifubao;
                }
                else if (PayName.Contains("微信"))
                {
                    return PayType.WeChat;
                }else if (PayName.Contains("云闪付"))
                {
                    return PayType.Yunshanfu;
                }else
                {
                    return PayType.Zhifubao;
                }
                
            }
        }
        /// <summary>
        /// The constructor leaves this null, so callers must assign a list before adding goods.
        /// </summary>
        public List<M_Goods> goodsDetail
        {
            get { return _goodsDetail; }
            set { _goodsDetail = value; }
        }

        public string DiscountsAmount
        {
            get { return discountsAmount; }
            set { discountsAmount = value; }
        }

        public string MerchantPaidIn
        {
            get { return merchantPaidIn; }
            set { merchantPaidIn = value; }
        }
        public string PayAmount
        {
            get { return payAmount; }
            set { payAmount = value; }
        }

        public M_PayInfo()
        {
            money = 0.00M;
            payCode = "";
            // With this default, PayType fails the first test and matches the second, returning
            // WeChat until PayName changes.
            payName = "微信";
            fileName = "";
            orderNumber = "";
        }
    }
}
