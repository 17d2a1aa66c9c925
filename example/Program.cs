/*
 * Command-line demo that builds a sample payment, a ticket set and a hotkey map, writes all three
 * as one object array to the given file with BinaryFormatter, then reads the file back and prints
 * selected fields of each.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using M_Model;

static class Program
{
    static int Main(string[] args)
    {
        // Both the payment name and the output file path are required; with fewer arguments it
        // prints usage and exits with code 2 before touching any file.
        if (args.Length < 2)
        {
            Console.Error.WriteLine("usage: Example <pay name> <file>");
            return 2;
        }
        var pay = new M_PayInfo { PayName = args[0], Money = 18.80M, goodsDetail = new List<M_Goods> { new M_Goods(), new M_Goods() } };
        var ticketSet = new M_TicketSet();
        // The first item leaves Checked at its default while the second sets it false, so the
        // printout shows both states.
        ticketSet.PayTicketSetArray.Add(new M_PayTicketSetItem { Name = "支付宝" });
        ticketSet.PayTicketSetArray.Add(new M_PayTicketSetItem { Name = "微信", Checked = false });
        var map = new M_HotKey_Map { yuan = new M_HotKey { Key = Keys.F5, KeyModifier = KeyModifiers.Alt | KeyModifiers.Ctrl }, to1 = new M_HotKey { Key = Keys.F6 } };

        var formatter = new BinaryFormatter();
        using (var stream = File.Create(args[1]))
        {
            // The array order fixes the indexes cast below: 0 is the payment, 1 the ticket set, 2
            // the hotkey map.
            formatter.Serialize(stream, new object[] { pay, ticketSet, map });
        }
        object[] read;
        using (var stream = File.OpenRead(args[1]))
        {
            read = (object[])formatter.Deserialize(stream);
        }
        pay = (M_PayInfo)read[0];
        Console.WriteLine("payment: {0} {1} {2}", pay.PayName, pay.Money, pay.PayType);
        foreach (var item in ((M_TicketSet)read[1]).PayTicketSetArray)
            Console.WriteLine("ticket item: {0} {1}", item.Name, item.Checked);
        map = (M_HotKey_Map)read[2];
        Console.WriteLine("hotkey: {0} + {1} -> {2} + {3}", map.yuan.KeyModifier, map.yuan.Key, map.to1.KeyModifier, map.to1.Key);
        return 0;
    }
}
