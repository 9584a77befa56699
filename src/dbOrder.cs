/*
 * Carries one order row as twenty settable properties of string, long, decimal and bool, filled
 * positionally by the constructor and copied by Clone. Nothing is validated or derived: is_buy is
 * stored alongside operation rather than computed from it, and datetime and is_market stay
 * strings.
 */
using System;

namespace myTradesHistory
{
    public class dbOrder : ICloneable
    {
        public string datetime { get; set; }
        public long order_num { get; set; }
        public string sec_code { get; set; }
        public string class_code { get; set; }
        public string account { get; set; }
        public string client_code { get; set; }
        public string firmid { get; set; }
        public string operation { get; set; }
        public long qty { get; set; }
        public long balance { get; set; }
        public long qty_filled { get; set; }
        public decimal price { get; set; }
        public decimal wa_price { get; set; }
        public decimal value { get; set; }
        public decimal wa_value { get; set; }
        public string status { get; set; }
        public string is_market { get; set; }
        public bool is_deleted { get; set; }
        public string comment { get; set; }
        public bool is_buy { get; set; }
        /// <summary>
        /// Arguments bind by position, and many neighbours share a type, such as qty, balance and
        /// qty_filled or the four decimals, so a swapped pair compiles silently.
        /// </summary>
        public dbOrder(string datetime, long order_num, string sec_code, string class_code, string account, string client_code,
            string firmid, string operation, long qty, long balance, long qty_filled, decimal price, decimal wa_price, decimal value,
            decimal wa_value, string status, string is_market, bool is_deleted, string comment, bool is_buy)
        {
            this.datetime = datetime;
            this.order_num = order_num;
            this.sec_code = sec_code;
            this.class_code = class_code;
            this.account = account;
            this.client_code = client_code;
            this.firmid = firmid;
            this.operation = operation;
            this.qty = qty;
            this.balance = balance;
            this.qty_filled = qty_filled;
            this.price = price;
            this.wa_price = wa_price;
            this.value = value;
            this.wa_value = wa_value;
            this.status = status;
            this.is_market = is_market;
            this.is_deleted = is_deleted;
            this.comment = comment;
            this.is_buy = is_buy;
        }

        public object Clone()
        {
            // A shallow copy is enough because every field is a value type or an immutable string.
            return MemberwiseClone() as dbOrder;
        }

    }
}
