/*
 * Pairs a name with a checked flag as a serializable record; new items start with an empty name
 * and Checked set to true.
 */
using System;

namespace M_Model
{
    [Serializable]
    public class M_PayTicketSetItem
    {
        string name;
        bool _checked;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public bool Checked
        {
            get { return _checked; }
            set { _checked = value; }
        }

        public M_PayTicketSetItem()
        {
            name = "";
            _checked = true;
        }
    }
}
