/*
 * Holds one candle record: a timestamp, four decimal price fields and a volume, all assigned once
 * in the constructor and exposed through get-only properties, so an instance cannot change after
 * creation.
 */
using System;

namespace myTradesHistory
{
    public class dbCandle
    {
        public DateTime DATETIME { get; }
        public decimal OPEN { get; }
        public decimal HIGH { get; }
        public decimal LOW { get; }
        public decimal CLOSE { get; }
        public long VOLUME { get; }
        public dbCandle(DateTime DATETIME, decimal OPEN, decimal HIGH, decimal LOW, decimal CLOSE, long VOLUME)
        {
            this.DATETIME = DATETIME;
            this.OPEN = OPEN;
            this.HIGH = HIGH;
            this.LOW = LOW;
            this.CLOSE = CLOSE;
            this.VOLUME = VOLUME;
        }
    }
}
