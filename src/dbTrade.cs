/*
 * Carries one trade row as twenty-seven settable properties, assigned one-to-one by the
 * constructor and copied by Clone. Raw codes sit beside display text: operation and kind are longs
 * while operation2tab and kind2tab are strings, and is_buy is a separate flag. The class keeps
 * them side by side without deriving or checking one against another.
 */
using System;

namespace myTradesHistory
{
    public class dbTrade : ICloneable
    {
        public string datetime { get; set; }
        public long trade_num { get; set; }
        public long order_num { get; set; }
        public string account { get; set; }
        public string client_code { get; set; }
        public string class_code { get; set; }
        public string sec_code { get; set; }
        public long operation { get; set; }
        public decimal price { get; set; }
        public long qty { get; set; }
        public decimal value { get; set; }
        public decimal accruedint { get; set; }
        /// <summary>
        /// The four commission fields use the same names and decimal type as in dbCommission, but
        /// nothing here links a trade to a commission record.
        /// </summary>
        public decimal clearing_comission { get; set; }
        public decimal tech_center_comission { get; set; }
        public decimal exchange_comission { get; set; }
        public decimal broker_comission { get; set; }
        public string trade_currency { get; set; }
        public long kind { get; set; }
        /// <summary>
        /// deleted is a long, not a bool, so any test on it is numeric.
        /// </summary>
        public long deleted { get; set; }
        public decimal steppricet { get; set; }
        public long clearing_trade { get; set; }
        public long position { get; set; }
        public string comment { get; set; }
        public string image { get; set; }
        public bool is_buy { get; set; }
        public string operation2tab { get; set; }
        public string kind2tab { get; set; }

        /// <summary>
        /// Arguments bind by position. Here account and client_code come before class_code and
        /// sec_code, the reverse of dbOrder's order, and adjacent longs such as kind, deleted,
        /// clearing_trade and position are easy to swap unnoticed.
        /// </summary>
        public dbTrade(string datetime, long trade_num, long order_num, string account,
            string client_code, string class_code, string sec_code, long operation, decimal price,
            long qty, decimal value, decimal accruedint, decimal clearing_comission, decimal tech_center_comission,
            decimal exchange_comission, decimal broker_comission, string trade_currency, long kind, long deleted,
            decimal steppricet, long clearing_trade, long position, string comment, string image, bool is_buy, string operation2tab, string kind2tab)
        {
            this.datetime = datetime;
            this.trade_num = trade_num;
            this.order_num = order_num;
            this.account = account;
            this.client_code = client_code;
            this.class_code = class_code;
            this.sec_code = sec_code;
            this.operation = operation;
            this.price = price;
            this.qty = qty;
            this.value = value;
            this.accruedint = accruedint;
            this.clearing_comission = clearing_comission;
            this.tech_center_comission = tech_center_comission;
            this.exchange_comission = exchange_comission;
            this.broker_comission = broker_comission;
            this.trade_currency = trade_currency;
            this.kind = kind;
            this.deleted = deleted;
            this.steppricet = steppricet;
            this.clearing_trade = clearing_trade;
            this.position = position;
            this.comment = comment;
            this.image = image;
            this.is_buy = is_buy;
            this.operation2tab = operation2tab;
            this.kind2tab = kind2tab;
        }

        public object Clone()
        {
            // A shallow copy is enough: all fields are value types or immutable strings.
            return MemberwiseClone() as dbTrade;
        }

    }
}
