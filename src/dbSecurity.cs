/*
 * Stores one security's descriptive and trading attributes as a plain mutable record. A single
 * constructor fills it, and a shallow Clone produces separate copies.
 */
using System;

namespace myTradesHistory
{
    public class dbSecurity : ICloneable
    {
        
        public string sec_code { get; set; }
        public string class_code { get; set; }
        public string name { get; set; }
        public string short_name { get; set; }
        public string class_name { get; set; }
        public string trade_currency { get; set; }
        public Int64 lot_size { get; set; }
        public double min_price_step { get; set; }
        public Int64 scale { get; set; }
        public double accruedint { get; set; }
        public Int64 mat_date { get; set; }
        public double steppricet { get; set; }
        public double last { get; set; }
        /// <summary>
        /// Copies each argument into the property of the same name with no checks, so null strings
        /// and zero or negative numbers are kept as given.
        /// </summary>
        public dbSecurity(string sec_code, string class_code, string name, string short_name, string class_name, string trade_currency, Int64 lot_size, double min_price_step, Int64 scale, double accruedint, Int64 mat_date, double steppricet, double last)
        {
            this.sec_code = sec_code;
            this.class_code = class_code;
            this.name = name;
            this.short_name = short_name;
            this.class_name = class_name;
            this.trade_currency = trade_currency;
            this.lot_size = lot_size;
            this.min_price_step = min_price_step;
            this.scale = scale;
            this.accruedint = accruedint;
            this.mat_date = mat_date;
            this.steppricet = steppricet;
            this.last = last;
        }

        /// <summary>
        /// MemberwiseClone copies every value, and all members are strings or numbers, so setting a
        /// property on the copy leaves the original unchanged.
        /// </summary>
        public object Clone()
        {
            return (dbSecurity)this.MemberwiseClone();
        }
    }
}
