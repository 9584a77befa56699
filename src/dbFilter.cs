/*
 * Holds the date range and the account, client and security selections for filtering trade
 * history. Its defaults cover every date from 2000 to the end of today.
 */
using System;
using System.Collections.Generic;

namespace myTradesHistory
{
    public class dbFilter : ICloneable
    {
        public DateTime startDate { get; set; }
        public DateTime finishDate { get; set; }
        public string accounts { get; set; }
        public string client_codes { get; set; }
        public string securities { get; set; }
        public List<dbAccount2Filter> AccountList { get; set; }
        public List<dbSecuiry2Filter> SecList { get; set; }

        public dbFilter()
        {
            startDate = new DateTime(2000, 1, 1);
            // Adding 23:59:59 makes the end date include all of today.
            finishDate = DateTime.Today.Add(new TimeSpan(23, 59, 59));
            accounts = string.Empty;
            client_codes = string.Empty;
            securities = string.Empty;
            AccountList = new List<dbAccount2Filter>();
            SecList = new List<dbSecuiry2Filter>();
       }

        public object Clone()
        {
           // MemberwiseClone copies only references, so a clone shares AccountList and SecList
           // with the original.
           return (dbFilter)this.MemberwiseClone();
        }
    }
}
