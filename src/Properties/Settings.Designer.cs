//------------------------------------------------------------------------------
// Settings of the program: user-scoped values that the forms read and assign, and the
// application-scoped web-service address of the update check.
//------------------------------------------------------------------------------

namespace myTradesHistory.Properties {

    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"True")]
        public bool CallUpgrade {
            get {
                return ((bool)(this["CallUpgrade"]));
            }
            set {
                this["CallUpgrade"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"0, 0")]
        public global::System.Drawing.Point mainFormLocation {
            get {
                return ((global::System.Drawing.Point)(this["mainFormLocation"]));
            }
            set {
                this["mainFormLocation"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"1200, 750")]
        public global::System.Drawing.Size mainFormSize {
            get {
                return ((global::System.Drawing.Size)(this["mainFormSize"]));
            }
            set {
                this["mainFormSize"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool filterPeriodStart {
            get {
                return ((bool)(this["filterPeriodStart"]));
            }
            set {
                this["filterPeriodStart"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool filterPeriodFinish {
            get {
                return ((bool)(this["filterPeriodFinish"]));
            }
            set {
                this["filterPeriodFinish"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"2000-01-01")]
        public global::System.DateTime filterPeriodStartDate {
            get {
                return ((global::System.DateTime)(this["filterPeriodStartDate"]));
            }
            set {
                this["filterPeriodStartDate"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"2000-01-01")]
        public global::System.DateTime filterPeriodFinishDate {
            get {
                return ((global::System.DateTime)(this["filterPeriodFinishDate"]));
            }
            set {
                this["filterPeriodFinishDate"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"<?xml version=""1.0"" encoding=""utf-16""?>
<ArrayOfString xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" />")]
        public global::System.Collections.Specialized.StringCollection filterListAccounts {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["filterListAccounts"]));
            }
            set {
                this["filterListAccounts"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"<?xml version=""1.0"" encoding=""utf-16""?>
<ArrayOfString xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" />")]
        public global::System.Collections.Specialized.StringCollection filterListSecurities {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["filterListSecurities"]));
            }
            set {
                this["filterListSecurities"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"192, 255, 192")]
        public global::System.Drawing.Color colorBuyBack {
            get {
                return ((global::System.Drawing.Color)(this["colorBuyBack"]));
            }
            set {
                this["colorBuyBack"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"0, 100, 0")]
        public global::System.Drawing.Color colorBuyText {
            get {
                return ((global::System.Drawing.Color)(this["colorBuyText"]));
            }
            set {
                this["colorBuyText"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"255, 192, 192")]
        public global::System.Drawing.Color colorSellBack {
            get {
                return ((global::System.Drawing.Color)(this["colorSellBack"]));
            }
            set {
                this["colorSellBack"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"139, 0, 0")]
        public global::System.Drawing.Color colorSellText {
            get {
                return ((global::System.Drawing.Color)(this["colorSellText"]));
            }
            set {
                this["colorSellText"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"100")]
        public int pageCountLimitPositions {
            get {
                return ((int)(this["pageCountLimitPositions"]));
            }
            set {
                this["pageCountLimitPositions"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"100")]
        public int pageCountLimitDeals {
            get {
                return ((int)(this["pageCountLimitDeals"]));
            }
            set {
                this["pageCountLimitDeals"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"100")]
        public int pageCountLimitTrades {
            get {
                return ((int)(this["pageCountLimitTrades"]));
            }
            set {
                this["pageCountLimitTrades"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"100")]
        public int pageCountLimitCommissions {
            get {
                return ((int)(this["pageCountLimitCommissions"]));
            }
            set {
                this["pageCountLimitCommissions"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"100")]
        public int pageCountLimitPayments {
            get {
                return ((int)(this["pageCountLimitPayments"]));
            }
            set {
                this["pageCountLimitPayments"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"100")]
        public int pageCountLimitSecurities {
            get {
                return ((int)(this["pageCountLimitSecurities"]));
            }
            set {
                this["pageCountLimitSecurities"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"100")]
        public int pageCountLimitMoney {
            get {
                return ((int)(this["pageCountLimitMoney"]));
            }
            set {
                this["pageCountLimitMoney"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"100")]
        public int pageCountLimitResAccounts {
            get {
                return ((int)(this["pageCountLimitResAccounts"]));
            }
            set {
                this["pageCountLimitResAccounts"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"100")]
        public int pageCountLimitResSecurities {
            get {
                return ((int)(this["pageCountLimitResSecurities"]));
            }
            set {
                this["pageCountLimitResSecurities"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"100")]
        public int pageCountLimitResDays {
            get {
                return ((int)(this["pageCountLimitResDays"]));
            }
            set {
                this["pageCountLimitResDays"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"100")]
        public int pageCountLimitResMonths {
            get {
                return ((int)(this["pageCountLimitResMonths"]));
            }
            set {
                this["pageCountLimitResMonths"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"0")]
        public int chartPeriodYield {
            get {
                return ((int)(this["chartPeriodYield"]));
            }
            set {
                this["chartPeriodYield"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"0")]
        public int chartPeriodDeals {
            get {
                return ((int)(this["chartPeriodDeals"]));
            }
            set {
                this["chartPeriodDeals"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"True")]
        public bool chartMoneySelected {
            get {
                return ((bool)(this["chartMoneySelected"]));
            }
            set {
                this["chartMoneySelected"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool chartYieldSelected {
            get {
                return ((bool)(this["chartYieldSelected"]));
            }
            set {
                this["chartYieldSelected"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool chartDealsSelected {
            get {
                return ((bool)(this["chartDealsSelected"]));
            }
            set {
                this["chartDealsSelected"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool chartQuotesSelected {
            get {
                return ((bool)(this["chartQuotesSelected"]));
            }
            set {
                this["chartQuotesSelected"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool positionsShowAll {
            get {
                return ((bool)(this["positionsShowAll"]));
            }
            set {
                this["positionsShowAll"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool commShowAll {
            get {
                return ((bool)(this["commShowAll"]));
            }
            set {
                this["commShowAll"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"True")]
        public bool resAccountsBtnChecked {
            get {
                return ((bool)(this["resAccountsBtnChecked"]));
            }
            set {
                this["resAccountsBtnChecked"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool resSecuritiesBtnChecked {
            get {
                return ((bool)(this["resSecuritiesBtnChecked"]));
            }
            set {
                this["resSecuritiesBtnChecked"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool resDaysBtnChecked {
            get {
                return ((bool)(this["resDaysBtnChecked"]));
            }
            set {
                this["resDaysBtnChecked"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool resMonthsBtnChecked {
            get {
                return ((bool)(this["resMonthsBtnChecked"]));
            }
            set {
                this["resMonthsBtnChecked"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string tabColumnStatePositions {
            get {
                return ((string)(this["tabColumnStatePositions"]));
            }
            set {
                this["tabColumnStatePositions"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string tabColumnStatePositionsTrades {
            get {
                return ((string)(this["tabColumnStatePositionsTrades"]));
            }
            set {
                this["tabColumnStatePositionsTrades"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string tabColumnStateDeals {
            get {
                return ((string)(this["tabColumnStateDeals"]));
            }
            set {
                this["tabColumnStateDeals"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string tabColumnStateDealsTrades {
            get {
                return ((string)(this["tabColumnStateDealsTrades"]));
            }
            set {
                this["tabColumnStateDealsTrades"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string tabColumnStateTrades {
            get {
                return ((string)(this["tabColumnStateTrades"]));
            }
            set {
                this["tabColumnStateTrades"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string tabColumnStateCommissions {
            get {
                return ((string)(this["tabColumnStateCommissions"]));
            }
            set {
                this["tabColumnStateCommissions"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string tabColumnStatePayments {
            get {
                return ((string)(this["tabColumnStatePayments"]));
            }
            set {
                this["tabColumnStatePayments"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string tabColumnStateSecurities {
            get {
                return ((string)(this["tabColumnStateSecurities"]));
            }
            set {
                this["tabColumnStateSecurities"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string tabColumnStateMoney {
            get {
                return ((string)(this["tabColumnStateMoney"]));
            }
            set {
                this["tabColumnStateMoney"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string tabColumnStateResAccounts {
            get {
                return ((string)(this["tabColumnStateResAccounts"]));
            }
            set {
                this["tabColumnStateResAccounts"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string tabColumnStateResSecurities {
            get {
                return ((string)(this["tabColumnStateResSecurities"]));
            }
            set {
                this["tabColumnStateResSecurities"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string tabColumnStateResDays {
            get {
                return ((string)(this["tabColumnStateResDays"]));
            }
            set {
                this["tabColumnStateResDays"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string tabColumnStateResMonths {
            get {
                return ((string)(this["tabColumnStateResMonths"]));
            }
            set {
                this["tabColumnStateResMonths"] = value;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8731/AuthService.asmx")]
        public string myTradesHistory_ru_sollanex_www_AuthService {
            get {
                return ((string)(this["myTradesHistory_ru_sollanex_www_AuthService"]));
            }
        }
    }
}
