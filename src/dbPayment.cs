using System;

namespace myTradesHistory
{
    /// <summary>
    /// One payment on a security (dividend, coupon, tax or other) as the payments table and its
    /// edit form show it.
    /// </summary>
    public class dbPayment : ICloneable
    {
        public long id { get; set; }
        /// <summary>
        /// Both dates stay text exactly as stored; datetime is the record date, payment_date the
        /// day the money came.
        /// </summary>
        public string datetime { get; set; }
        public string payment_date { get; set; }
        public string account { get; set; }
        public string client_code { get; set; }
        public string class_code { get; set; }
        public string sec_code { get; set; }
        /// <summary>
        /// payment_type holds the stored code and payment_name its display text; nothing here
        /// keeps them in step.
        /// </summary>
        public long payment_type { get; set; }
        public string payment_name { get; set; }
        public double payment { get; set; }
        public string payment_currency { get; set; }
        public string comment { get; set; }
        public string sec_name { get; set; }

        public dbPayment(long id, string datetime, string payment_date, string account, string client_code, string class_code, string sec_code,
            long payment_type, string payment_name, double payment, string payment_currency, string comment, string sec_name)
        {
            this.id = id;
            this.datetime = datetime;
            this.payment_date = payment_date;
            this.account = account;
            this.client_code = client_code;
            this.class_code = class_code;
            this.sec_code = sec_code;
            this.payment_type = payment_type;
            this.payment_name = payment_name;
            this.payment = payment;
            this.payment_currency = payment_currency;
            this.comment = comment;
            this.sec_name = sec_name;
        }

        /// <summary>
        /// Shallow copy; members are value types or strings, so the edit form can change a copy
        /// without touching the row in the grid.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone() as dbPayment;
        }
    }
}
