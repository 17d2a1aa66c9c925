/*
 * Holds ticket print settings as a serializable record: the PrinterShopName and OverContent
 * strings and a list of M_PayTicketSetItem entries, each pairing a name with a checked flag. The
 * constructor sets both strings empty and creates an empty list, so callers can add items straight
 * away.
 */
using System;
using System.Collections.Generic;

namespace M_Model
{
    [Serializable]
    public class M_TicketSet
    {
        string printerShopName;
        string overContent;
        List<M_PayTicketSetItem> payTicketSetArray;

        public string PrinterShopName
        {
            get { return printerShopName; }
            set { printerShopName = value; }
        }

        public string OverContent
        {
            get { return overContent; }
            set { overContent = value; }
        }

        public List<M_PayTicketSetItem> PayTicketSetArray
        {
            get { return payTicketSetArray; }
            set { payTicketSetArray = value; }
        }

        public M_TicketSet()
        {
            printerShopName = "";
            overContent = "";
            payTicketSetArray = new List<M_PayTicketSetItem>();
        }

    }
}
