/*
 * Holds one row of trading statistics per instrument and account as thirty settable properties.
 * The constructor only copies its arguments and computes no averages, ratios or sums, so values
 * such as av_profit or koef_profitability must already agree with the counts and sums passed in.
 * Money fields here are double, unlike the decimal amounts in dbTrade and dbCommission.
 */
using System;

namespace myTradesHistory
{
    public class dbResult : ICloneable
    {
        public string short_name { get; set; }
        public string sec_code { get; set; }
        public string class_code { get; set; }
        public string account { get; set; }
        public string client_code { get; set; }
        public double profit { get; set; }
        public double exchange_comission { get; set; }
        public double broker_comission { get; set; }
        public double income { get; set; }
        public long deals_count { get; set; }
        public long profit_deals { get; set; }
        public long loss_deals { get; set; }
        /// <summary>
        /// profitloss_rate is text while av_profitloss_rate is a double; each is stored as given,
        /// and neither is derived from the other.
        /// </summary>
        public string profitloss_rate { get; set; }
        public double av_profit { get; set; }
        public double av_loss { get; set; }
        public double av_profitloss_rate { get; set; }
        public double turnover { get; set; }
        /// <summary>
        /// day and month are plain strings; no format is checked.
        /// </summary>
        public string day { get; set; }
        public string month { get; set; }
        public long long_count { get; set; }
        public long short_count { get; set; }
        public double profit_deals_sum { get; set; }
        public double loss_deals_sum { get; set; }
        public double max_profit_deal { get; set; }
        public double max_profit_perc_deal { get; set; }
        public double max_loss_deal { get; set; }
        public double max_loss_perc_deal { get; set; }
        public double koef_profit_loss { get; set; }
        public double koef_profitability { get; set; }
        public double payment { get; set; }
        /// <summary>
        /// Thirty parameters bind by position, with long runs of doubles such as the four max_
        /// values, so reordering arguments compiles silently and mislabels statistics; keep every
        /// call in step with this list.
        /// </summary>
        public dbResult(string short_name, string sec_code, string class_code, string account, string client_code, double profit,
            double exchange_comission, double broker_comission, double income, long deals_count, long profit_deals,
            long loss_deals, string profitloss_rate, double av_profit, double av_loss, double av_profitloss_rate,
            double turnover, string day, string month, long long_count, long short_count,
            double profit_deals_sum, double loss_deals_sum, double max_profit_deal, double max_profit_perc_deal,
            double max_loss_deal, double max_loss_perc_deal, double koef_profit_loss, double koef_profitability, double payment)
        {
            this.short_name = short_name;
            this.sec_code = sec_code;
            this.class_code = class_code;
            this.account = account;
            this.client_code = client_code;
            // Doubles are binary floating point, so a value such as 0.1 is stored approximately
            // and equality checks on these fields can fail.
            this.profit = profit;
            this.exchange_comission = exchange_comission;
            this.broker_comission = broker_comission;
            this.income = income;
            this.deals_count = deals_count;
            this.profit_deals = profit_deals;
            this.loss_deals = loss_deals;
            this.profitloss_rate = profitloss_rate;
            this.av_profit = av_profit;
            this.av_loss = av_loss;
            this.av_profitloss_rate = av_profitloss_rate;
            this.turnover = turnover;
            this.day = day;
            this.month = month;
            this.long_count = long_count;
            this.short_count = short_count;
            this.profit_deals_sum = profit_deals_sum;
            this.loss_deals_sum = loss_deals_sum;
            this.max_profit_deal = max_profit_deal;
            this.max_profit_perc_deal = max_profit_perc_deal;
            this.max_loss_deal = max_loss_deal;
            this.max_loss_perc_deal = max_loss_perc_deal;
            this.koef_profit_loss = koef_profit_loss;
            this.koef_profitability = koef_profitability;
            this.payment = payment;
        }

        public object Clone()
        {
            // Every field is a value type or a string, so the shallow copy is independent of the
            // original.
            return MemberwiseClone() as dbResult;
        }
    }
}
