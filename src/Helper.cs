/*
 * Shared helpers: tables that map an exchange class code to an Exchange value, number parsers that
 * return 0 instead of throwing, bit tests on a long flags word, Unix-time conversions, text
 * re-encoding, MD5 and Base64 wrappers, and data rows for accounts, deals and money. Both time
 * conversions read UnixEpoch, so they stay inverse to each other. dbAccount2Filter and dbMoney
 * each raise one static PropertyChanged event shared by all instances of that class, so a
 * subscriber tells the rows apart only by the sender.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using System.Web;
using System.Drawing;
using System.Globalization;

namespace myTradesHistory
{
    public static class Helper
    {
        /// <summary>
        /// Read only by GetExchange; lookups are exact and case-sensitive, so a code must match an
        /// entry character for character.
        /// </summary>
        public static readonly string[] FORTS_CODES = { "SPBFUT", "SPBOPT", "OPTW", "FUTEVN", "OPTEVN", "FUTUX", "OPTUX" };
        public static readonly string[] MICEX_CODES = { "QJSIM", "TQBR", "FQBR", "TQIF", "TQTF", "SMAL", "TQBD", "TQDE", "TQDD", "TQBS",
                                        "TQDE", "TQNL", "TQLV", "TQLI", "TQNE", "TQQD", "TQOS", "TQTD", "TQNO", "TQOV", "TQNB", "EQDB",
                                        "EQEO", "EQNB", "EQOB", "EQOS", "EQNO", "EQOV" };
        public static readonly string[] MICEX_BOND_CODES = { "TQOB", "TQCB", "TQIR", "TQIU", "TQOD", "TQOE", "TQRD" };
        public static readonly string[] SPBXM_CODES = { "SPBXM" };
        public static readonly string[] SPBDE_CODES = { "SPBDE" };
        public static readonly string[] CURRENCY_CODES = { "CETS" };
        /// <summary>
        /// Marked UTC, so UnixTimeStampToDateTime returns values whose Kind is Utc.
        /// </summary>
        internal static DateTime UnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc);

        /// <summary>
        /// DoubleBuffered is protected on Control, so it is set through reflection; drawing then
        /// goes through an off-screen buffer, which cuts flicker when a grid or chart redraws
        /// often.
        /// </summary>
        public static void SetDoubleBuffered(Control control)
        {
            typeof(Control).InvokeMember("DoubleBuffered",
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty, null,
                control, new object[] { true });
        }

        /// <summary>
        /// Encodes the text as UTF-8, converts those bytes to the Windows-1251 code page and
        /// decodes them again, so Cyrillic and ASCII pass through while characters the code page
        /// lacks come back replaced.
        /// </summary>
        public static string UTF8ToWin1251(string text)
        {
            System.Text.Encoding utf8 = System.Text.Encoding.UTF8;
            System.Text.Encoding win1251 = System.Text.Encoding.GetEncoding("Windows-1251");
            byte[] utf8Bytes = utf8.GetBytes(text);
            byte[] win1251Bytes = System.Text.Encoding.Convert(utf8, win1251, utf8Bytes);
            return win1251.GetString(win1251Bytes);
        }
        
        public static string Win1251ToUTF8(string text)
        {
            System.Text.Encoding unicode = System.Text.Encoding.GetEncoding("UTF-8");
            System.Text.Encoding win1251 = System.Text.Encoding.GetEncoding("Windows-1251");
            byte[] win1251Bytes = win1251.GetBytes(text);
            byte[] unicodeBytes = System.Text.Encoding.Convert(unicode, win1251, win1251Bytes);
            return win1251.GetString(unicodeBytes);
        }
        
        /// <summary>
        /// amount is the share of color and 1 - amount the share of backColor, so 1 gives color and
        /// 0 gives backColor: (200,0,0) over (0,0,200) at 0.25 gives (50,0,150). The byte cast
        /// drops fractions and the result is always fully opaque.
        /// </summary>
        public static Color BlendColors(Color color, Color backColor, double amount)
        {
            byte r = (byte)((color.R * amount) + backColor.R * (1 - amount));
            byte g = (byte)((color.G * amount) + backColor.G * (1 - amount));
            byte b = (byte)((color.B * amount) + backColor.B * (1 - amount));
            return Color.FromArgb(r, g, b);
        }

        /// <summary>
        /// Uses 1024-based units: 1536 gives place = floor(log1024 1536) = 1 and 1536 / 1024 = 1.5,
        /// so "1.5 Кбайт" with the current culture's decimal separator; 1023 stays in place 0. A
        /// negative count is formatted from its absolute value with the sign put back, so -2048
        /// gives "-2 Кбайт"; zero returns early because its logarithm is negative infinity.
        /// </summary>
        public static string BytesToString(long byteCount)
        {
            string[] suf = { "Б", "Кбайт", "Мбайт", "Гбайт", "Тбайт", "Пбайт", "Эбайт" }; //Longs run out around EB
            if (byteCount == 0)
                return "0 " + suf[0];
            // Math.Abs throws OverflowException for long.MinValue, the one value with no positive
            // counterpart.
            long bytes = Math.Abs(byteCount);
            int place = Convert.ToInt32(Math.Floor(Math.Log(bytes, 1024)));
            double num = Math.Round(bytes / Math.Pow(1024, place), 1);
            return (Math.Sign(byteCount) * num).ToString() + " " + suf[place];
        }
        
        /// <summary>
        /// Invariant culture with NumberStyles.Any: "1,234.50" gives 1234.50, and signs, exponents
        /// and surrounding spaces are accepted. Unparsable text or null yields 0 because TryParse
        /// leaves result at 0 and its return value is ignored; with normalize the trailing zeros
        /// are then stripped, giving 1234.5.
        /// </summary>
        public static decimal toDecimal(string str, bool normalize = false)
        {
            if (str == string.Empty) return 0;
            decimal result;
            decimal.TryParse(str, NumberStyles.Any, CultureInfo.InvariantCulture, out result);
            if (normalize) result = Normalize(result);
            return result;
        }
        
        /// <summary>
        /// Only digits and a decimal point are allowed: "12.00" gives 12, but "12.5", a leading
        /// sign, spaces or null all make TryParse fail and give 0.
        /// </summary>
        public static int toInt(string str)
        {
            if (str == string.Empty) return 0;
            int result;
            int.TryParse(str, NumberStyles.AllowDecimalPoint, NumberFormatInfo.InvariantInfo, out result);
            return result;
        }

        /// <summary>
        /// Same parsing rules as toInt, for 64-bit values.
        /// </summary>
        public static long toInt64(string str)
        {
            if (str == string.Empty) return 0;
            long result;
            long.TryParse(str, NumberStyles.AllowDecimalPoint, NumberFormatInfo.InvariantInfo, out result);
            return result;
        }

        /// <summary>
        /// Dividing by 1 written at scale 28 keeps the value but stores it at the smallest scale
        /// that holds it, so trailing zeros vanish: 2.500m becomes 2.5m and 100.00m becomes 100m.
        /// </summary>
        public static decimal Normalize(decimal value)
        {
            return value / 1.0000000000000000000000000000m;
        }

        /// <summary>
        /// Tables are checked in a fixed order and the first match wins; both MICEX tables map to
        /// MICEX and both SPB tables to SPBXM. Null or unlisted codes fall through to UNKNOWN.
        /// </summary>
        public static Exchange GetExchange(string class_code)
        {
            if (CURRENCY_CODES.Contains(class_code)) return Exchange.CURRENCY;
            if (FORTS_CODES.Contains(class_code)) return Exchange.FORTS;
            if (MICEX_CODES.Contains(class_code) || MICEX_BOND_CODES.Contains(class_code)) return Exchange.MICEX;
            if (SPBXM_CODES.Contains(class_code) || SPBDE_CODES.Contains(class_code)) return Exchange.SPBXM;
            return Exchange.UNKNOWN;
        }

        /// <summary>
        /// Only the bit with value 4 counts: flags 5 gives -1, flags 3 gives 1; the result is never
        /// 0.
        /// </summary>
        public static long GetOrderOperation(long flags)
        {
            return ((flags & 4L) != 0) ? -1 : 1;
        }

        /// <summary>
        /// Reads the bits with values 1 and 2 as a pair: only 1 set gives 1, only 2 set gives 2,
        /// neither gives 3, and both set fall through to 0. Flags 6 has bit 2 set and bit 1 clear,
        /// so it gives 2; higher bits are ignored.
        /// </summary>
        public static long GetOrderStatus(long flags)
        {
            if (((flags & 1L) != 0) && ((flags & 2L) == 0)) return 1;
            if (((flags & 1L) == 0) && ((flags & 2L) != 0)) return 2;
            if (((flags & 1L) == 0) && ((flags & 2L) == 0)) return 3;
            return 0;
        }

        /// <summary>
        /// Only the bit with value 8 counts: flags 12 gives 0, flags 4 gives 1.
        /// </summary>
        public static long GetOrderMarketSign(long flags)
        {
            return ((flags & 8L) != 0) ? 0 : 1;
        }
        /// <summary>
        /// DateTime subtraction ignores Kind, so a local value is counted as if it were UTC, and
        /// the cast truncates toward zero: 86400.9 seconds after the epoch gives 86400.
        /// </summary>
        public static long ConvertToTimestamp(DateTime value)
        {
            return (long)(value - UnixEpoch).TotalSeconds;
        }
        public static DateTime UnixTimeStampToDateTime(long unixTimeStamp)
        {
            return UnixEpoch.AddSeconds(unixTimeStamp);
        }
    }

    public static class Crypt
    {
        /// <summary>
        /// Returns 32 lowercase hex digits; the bytes come from Encoding.Default, so the same
        /// string can hash differently on machines with different default encodings.
        /// </summary>
        public static string getMd5Hash(string input)
        {
            // Create a new instance of the MD5 object.
            string hashString = string.Empty;
            using (System.Security.Cryptography.MD5 md5Hash = System.Security.Cryptography.MD5.Create())
            {
                // Convert the input string to a byte array and compute the hash.
                byte[] data = md5Hash.ComputeHash(System.Text.Encoding.Default.GetBytes(input));

                // Create a new Stringbuilder to collect the bytes
                // and create a string.
                System.Text.StringBuilder sBuilder = new System.Text.StringBuilder();

                // Loop through each byte of the hashed data 
                // and format each one as a hexadecimal string.
                for (int i = 0; i < data.Length; i++)
                {
                    sBuilder.Append(data[i].ToString("x2"));
                }

                // Return the hexadecimal string.
                hashString = sBuilder.ToString();
            }
            return hashString;
        }
        /// <summary>
        /// Ordinal, case-insensitive comparison, so a hash written in uppercase hex still matches
        /// the lowercase output of getMd5Hash.
        /// </summary>
        private static bool verifyMd5Hash(string input, string hash)
        {
            // Hash the input.
            string hashOfInput = getMd5Hash(input);

            // Create a StringComparer an compare the hashes.
            StringComparer comparer = StringComparer.OrdinalIgnoreCase;

            return 0 == comparer.Compare(hashOfInput, hash);
        }

        /// <summary>
        /// Any failure, such as invalid Base64 or null input, is rethrown as a plain Exception
        /// whose message is the prefix joined straight onto the original message, with no inner
        /// exception, so callers cannot catch it by its original type.
        /// </summary>
        public static string base64Decode(string data)
        {
            try
            {
                System.Text.UTF8Encoding encoder = new System.Text.UTF8Encoding();
                System.Text.Decoder utf8Decode = encoder.GetDecoder();

                byte[] todecode_byte = Convert.FromBase64String(data);
                // A UTF8Encoding built this way does not throw, so invalid UTF-8 sequences become
                // U+FFFD; the char buffer is sized exactly before GetChars fills it.
                int charCount = utf8Decode.GetCharCount(todecode_byte, 0, todecode_byte.Length);
                char[] decoded_char = new char[charCount];
                utf8Decode.GetChars(todecode_byte, 0, todecode_byte.Length, decoded_char, 0);
                string result = new String(decoded_char);
                return result;
            }
            catch (Exception e)
            {
                throw new Exception("Error in base64Decode" + e.Message);
            }
        }

        /// <summary>
        /// UTF-8 then Base64: "Привет" is 12 bytes, so it becomes 16 Base64 characters; failures
        /// are wrapped the same way as in base64Decode.
        /// </summary>
        public static string base64Encode(string data)
        {
            try
            {
                return Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(data));
            }
            catch (Exception e)
            {
                throw new Exception("Error in base64Encode" + e.Message);
            }
        }
    }

    /// <summary>
    /// Setters raise PropertyChanged only on a real change; the constructor writes the backing
    /// fields directly, so building a row raises nothing.
    /// </summary>
    public class dbAccount2Filter : System.ICloneable
    {
        /// <summary>
        /// Static, so one event serves every row; the sender identifies the row, and subscribers
        /// stay referenced until they unsubscribe.
        /// </summary>
        public static event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private bool _isChecked;
        private string _account;
        private string _client_code;

        public bool isChecked { get => _isChecked; set { if (value != _isChecked) { _isChecked = value; NotifyPropertyChanged("isChecked"); } } }
        public string account { get => _account; set { if (value != _account) { _account = value; NotifyPropertyChanged("account"); } } }
        public string client_code { get => _client_code; set { if (value != _client_code) { _client_code = value; NotifyPropertyChanged("client_code"); } } }

        public dbAccount2Filter(bool isChecked, string account, string client_code) {
            _isChecked = isChecked;
            _account = account;
            _client_code = client_code;
        }
        /// <summary>
        /// Shallow copy, but a bool and strings leave nothing shared that can change.
        /// </summary>
        public object Clone()
	    {
            return this.MemberwiseClone();
	    }

        private void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Data row for one deal; the constructor copies each argument into the property of the same
    /// name and raises no events. Every property is a number, bool or string, so the shallow Clone
    /// shares nothing mutable.
    /// </summary>
    public class dbDeal : System.ICloneable
    {
        public string open_datetime { get; set; }
        public long open_trade_num { get; set; }
        public string close_datetime { get; set; }
        public long close_trade_num { get; set; }
        public string account { get; set; }
        public string client_code { get; set; }
        public string class_code { get; set; }
        public string sec_code { get; set; }
        public string short_name { get; set; }
        public string duration { get; set; }
        public long operation { get; set; }
        public long max_qty { get; set; }
        public decimal open_price { get; set; }
        public decimal close_price { get; set; }
        public long open_qty { get; set; }
        public long close_qty { get; set; }
        public decimal open_value { get; set; }
        public decimal close_value { get; set; }
        public decimal accruedint { get; set; }
        public decimal exchange_comission { get; set; }
        public decimal broker_comission { get; set; }
        public decimal income { get; set; }
        public long qty { get; set; }
        public decimal price { get; set; }
        public string trade_currency { get; set; }
        public decimal turnover { get; set; }
        public decimal profit { get; set; }
        public decimal perc_profit { get; set; }
        public decimal pips_income { get; set; }
        public bool is_buy { get; set; }
        public string operation2tab { get; set; }
        public double payment { get; set; }

        public dbDeal(string open_datetime, long open_trade_num, string close_datetime, long close_trade_num, string account,
            string client_code, string class_code, string sec_code, string short_name, string duration, long operation, long max_qty, 
            decimal open_price, decimal close_price, long open_qty, long close_qty, decimal open_value, decimal close_value,
            decimal accruedint, decimal exchange_comission, decimal broker_comission, decimal income, long qty, decimal price,
            string trade_currency, decimal turnover, decimal profit, decimal perc_profit, decimal pips_income, 
            bool is_buy, string operation2tab, double payment)
        {
            this.open_datetime = open_datetime;
            this.open_trade_num = open_trade_num;
            this.close_datetime = close_datetime;
            this.close_trade_num = close_trade_num;
            this.account = account;
            this.client_code = client_code;
            this.class_code = class_code;
            this.sec_code = sec_code;
            this.short_name = short_name;
            this.duration = duration;
            this.operation = operation;
            this.max_qty = max_qty;
            this.open_price = open_price;
            this.close_price = close_price;
            this.open_qty = open_qty;
            this.close_qty = close_qty;
            this.open_value = open_value;
            this.close_value = close_value;
            this.accruedint = accruedint;
            this.exchange_comission = exchange_comission;
            this.broker_comission = broker_comission;
            this.income = income;
            this.qty = qty;
            this.price = price;
            this.trade_currency = trade_currency;
            this.turnover = turnover;
            this.profit = profit;
            this.perc_profit = perc_profit;
            this.pips_income = pips_income;
            this.is_buy = is_buy;
            this.operation2tab = operation2tab;
            this.payment = payment;
        }
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

    /// <summary>
    /// Only all_assets, refill and comment raise PropertyChanged. The constructor goes through
    /// their setters, so it raises an event for each one that differs from its default, such as
    /// all_assets = 100 or a non-null comment.
    /// </summary>
    public class dbMoney : System.ICloneable
    {
        public static event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private decimal _all_assets;
        private decimal _refill;
        private string _comment;

        public string datetime { get; set; }
        public string account { get; set; }
        public decimal all_assets { get => _all_assets; set { if (value != _all_assets) { _all_assets = value; NotifyPropertyChanged("all_assets"); } } }
        public decimal refill { get => _refill; set { if (value != _refill) { _refill = value; NotifyPropertyChanged("refill"); } } }
        public decimal cumulative_refill { get; set; }
        public decimal deposit { get; set; }
        public decimal yield { get; set; }
        public decimal drawdown { get; set; }
        public string comment { get => _comment; set { if (value != _comment) { _comment = value; NotifyPropertyChanged("comment"); } } }
        /// <summary>
        /// Left at 0 by the constructor until assigned.
        /// </summary>
        public decimal change_prev_date { get; set; }
        public decimal change_prev_date_perc { get; set; }

        public dbMoney(string datetime, string account, decimal all_assets, decimal refill, decimal cumulative_refill,
            decimal deposit, decimal yield, decimal drawdown, string comment)
        {
            this.datetime = datetime;
            this.account = account;
            this.all_assets = all_assets;
            this.refill = refill;
            this.cumulative_refill = cumulative_refill;
            this.deposit = deposit;
            this.yield = yield;
            this.drawdown = drawdown;
            this.comment = comment;
        }
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        private void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
