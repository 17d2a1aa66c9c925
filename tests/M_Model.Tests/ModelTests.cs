/*
 * Checks the M_Model types: a hotkey's designer metadata and modifier-flag conversion, how a
 * payment's PayType follows from its PayName, and that each model keeps its field values through
 * an in-memory BinaryFormatter round trip done by RoundTrip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using M_Model;
using Xunit;

namespace M_Model.Tests
{
    public class ModelTests
    {
        /// <summary>
        /// Serializes into a MemoryStream and rewinds to position 0 before deserializing; without
        /// the rewind Deserialize would start reading at the end of the written data.
        /// </summary>
        static T RoundTrip<T>(T value)
        {
            var formatter = new BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, value);
                stream.Position = 0;
                return (T)formatter.Deserialize(stream);
            }
        }

        [Fact]
        public void HotKeyShowsItsDesignerDefaultsAndReadsModifierFlags()
        {
            var hotKey = new M_HotKey();
            var cmd = TypeDescriptor.GetProperties(hotKey)["Cmd"];
            // The Cmd value of a new hotkey must equal its DefaultValueAttribute, so the
            // descriptor reports that it need not be serialized.
            Assert.Equal(((DefaultValueAttribute)cmd.Attributes[typeof(DefaultValueAttribute)]).Value, hotKey.Cmd);
            Assert.False(cmd.ShouldSerializeValue(hotKey));
            Assert.Equal("Skin", TypeDescriptor.GetProperties(hotKey)["KeyModifier"].Category);

            var converter = TypeDescriptor.GetConverter(typeof(KeyModifiers));
            // KeyModifiers is a Flags enum, so the enum converter parses the comma-separated names
            // into Alt | Ctrl, 1 | 2 = 3, and formats 3 back to the same text.
            var modifiers = (KeyModifiers)converter.ConvertFromString("Alt, Ctrl");
            Assert.Equal(KeyModifiers.Alt | KeyModifiers.Ctrl, modifiers);
            Assert.Equal("Alt, Ctrl", converter.ConvertToString(modifiers));
        }

        /// <summary>
        /// A name that mentions both channels resolves to Zhifubao, and an empty or unrelated name
        /// also falls back to Zhifubao.
        /// </summary>
        [Theory]
        [InlineData("支付宝", PayType.Zhifubao)]
        [InlineData("微信支付", PayType.WeChat)]
        [InlineData("云闪付", PayType.Yunshanfu)]
        [InlineData("微信/支付宝", PayType.Zhifubao)]
        [InlineData("", PayType.Zhifubao)]
        [InlineData("现金", PayType.Zhifubao)]
        public void PayTypeIsDerivedFromPayName(string payName, PayType expected)
        {
            Assert.Equal(expected, new M_PayInfo { PayName = payName }.PayType);
        }

        [Fact]
        public void PayTypeOfANewPaymentIsWeChatAndANullNameThrows()
        {
            // A payment with no name set reports WeChat, while an explicit null name makes reading
            // PayType throw.
            Assert.Equal(PayType.WeChat, new M_PayInfo().PayType);
            Assert.Throws<NullReferenceException>(() => new M_PayInfo { PayName = null }.PayType);
        }

        [Fact]
        public void EveryModelKeepsItsFieldsThroughBinaryFormatter()
        {
            var map = RoundTrip(new M_HotKey_Map
            {
                yuan = new M_HotKey { Key = Keys.F5, KeyModifier = KeyModifiers.Alt | KeyModifiers.Ctrl, Tag = "结账" },
                to1 = new M_HotKey { Key = Keys.F6 }
            });
            Assert.Equal(Keys.F5, map.yuan.Key);
            Assert.Equal(KeyModifiers.Alt | KeyModifiers.Ctrl, map.yuan.KeyModifier);
            Assert.Equal("结账", map.yuan.Tag);
            Assert.Equal(Keys.F6, map.to1.Key);
            // to2 was never assigned and stays null after the round trip.
            Assert.Null(map.to2);

            var pay = RoundTrip(new M_PayInfo
            {
                Money = 12.50M,
                PayName = "云闪付",
                OrderNumber = "A001",
                goodsDetail = new List<M_Goods> { new M_Goods(), new M_Goods() }
            });
            Assert.Equal(12.50M, pay.Money);
            // PayType is never set directly; it comes back as Yunshanfu from the restored PayName.
            Assert.Equal(PayType.Yunshanfu, pay.PayType);
            Assert.Equal("A001", pay.OrderNumber);
            Assert.Equal(2, pay.goodsDetail.Count);

            var ticketSet = new M_TicketSet { PrinterShopName = "小店" };
            ticketSet.PayTicketSetArray.Add(new M_PayTicketSetItem { Name = "支付宝" });
            ticketSet.PayTicketSetArray.Add(new M_PayTicketSetItem { Name = "微信", Checked = false });
            ticketSet = RoundTrip(ticketSet);
            Assert.Equal("小店", ticketSet.PrinterShopName);
            Assert.Equal("支付宝", ticketSet.PayTicketSetArray[0].Name);
            // Checked was never set on the first item, so true here comes from its default
            // surviving serialization.
            Assert.True(ticketSet.PayTicketSetArray[0].Checked);
            Assert.False(ticketSet.PayTicketSetArray[1].Checked);

            var people = RoundTrip(new M_People { RollName = "张三", RealName = "小张" });
            Assert.Equal("张三", people.RollName);
            Assert.Equal("小张", people.RealName);
        }
    }
}
