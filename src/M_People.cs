/*
 * Stores two names for a person as a serializable record.
 */
using System;

namespace M_Model
{
     [Serializable]
    public class M_People
    {
         /// <summary>
         /// 姓名
         /// </summary>
         private string rollName;
         /// <summary>
         /// 网名
         /// </summary>
         private string realName;


         public string RollName
         {
             get { return rollName; }
             set { rollName = value; }
         }

         public string RealName
         {
             get { return realName; }
             set { realName = value; }
         }
         public M_People()
         {
             rollName = "";
             // RealName starts with a fixed non-empty value and RollName starts empty, so both are
             // non-null right after construction.
             realName = "Velvoto";
         }
    }
}
