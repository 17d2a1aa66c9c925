/*
 * Groups three hot key bindings, yuan, to1 and to2, into one serializable record; none is created
 * here, so each stays null until set.
 */
using System;

namespace M_Model
{
    [Serializable]
    public class M_HotKey_Map
    {
        M_HotKey _yuan;
        M_HotKey _to1;
        M_HotKey _to2;

        public M_HotKey yuan
        {
            get { return _yuan; }
            set { _yuan = value; }
        }
        public M_HotKey to1
        {
            get { return _to1; }
            set { _to1 = value; }
        }
        public M_HotKey to2
        {
            get { return _to2; }
            set { _to2 = value; }
        }
    }
}
