#region Using directives
using System;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using Newtonsoft.Json;
#endregion

namespace myTradesHistory
{
    public partial class MainForm : Form
    {
        private AnimationImage LoadingImage;
        private DataGridViewColumnSelector DGVColumnSelector_Positions;
        private DataGridViewColumnSelector DGVColumnSelector_PositionsTrades;
        private DataGridViewColumnSelector DGVColumnSelector_Deals;
        private DataGridViewColumnSelector DGVColumnSelector_DealsTrades;
        private DataGridViewColumnSelector DGVColumnSelector_Trades;
        private DataGridViewColumnSelector DGVColumnSelector_Commissions;
        private DataGridViewColumnSelector DGVColumnSelector_Payments;
        private DataGridViewColumnSelector DGVColumnSelector_Securities;
        private DataGridViewColumnSelector DGVColumnSelector_Money;
        private DataGridViewColumnSelector DGVColumnSelector_ResAccounts;
        private DataGridViewColumnSelector DGVColumnSelector_ResSecurities;
        private DataGridViewColumnSelector DGVColumnSelector_ResDays;
        private DataGridViewColumnSelector DGVColumnSelector_ResMonths;
        private int lastTradesPageNumber;
        private int lastPaymentsPageNumber;
        private int lastSecuritiesPageNumber;
        /// <summary>
        /// Read by the background refresh loop, which exits on its next check once this is true.
        /// </summary>
        private bool FormIsClosing;
        private Task TablesUpdateTask;
        /// <summary>
        /// Cancelling this token stops TablesUpdateAsync only at its check inside the sleep loop,
        /// not in the middle of an update pass.
        /// </summary>
        private CancellationTokenSource TablesUpdateCancellation;
        private bool isAllAccountsCheckBoxCliked;
        private bool isSecuritiesAllCheckCB_Clicked;
        private bool isCommissionsCellBeginEdit;
        private bool isMoneyCellBeginEdit;
        private double lastAllAssets;
		private double lastDeposit;
		private Rectangle areaRectangle;
		private HitTestResult ChartQuotesClickResult; //The object that stores the hit test results for the mouse point.
		private HitTestResult hitResult = new HitTestResult(); //The object that stores the hit test results for the mouse point.
        private int SelectedIndicatorBorder;

        private IContainer components;
        private Panel FilterPanel;
        private Button RecalcButton;
        private Panel DataPanel;
        private Button SetWeekButton;
        private Button SetMonthButton;
        private Button SetTodayButton;
        private DateTimePicker PeriodFinishDateTimePicker;
        private DateTimePicker PeriodStartDateTimePicker;
        private CheckBox PeriodFinishCB;
        private CheckBox PeriodStartCB;
        private GroupBox PeriodGroupBox;
        private GroupBox DataGroupBox;
        private GroupBox SecuritiesGroupBox;
        private GroupBox AccountsGroupBox;
        private CheckBox SecuritiesAllCheckCB;
        private DataGridView FilterSecuritiesDGV;
        private CheckBox AccountsAllCheckCB;
        private DataGridView FilterAccountsDGV;
        private TabControl DataTabControl;
        private TabPage tabPositions;
        private DataGridView PositionsDGV;
        private ToolStrip PositionsPageToolStrip;
        private ToolStripLabel PositionsPageToolStripCountLabel;
        private ToolStripComboBox PositionsPageSizeComboBox;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton PositionsStartPageToolStripButton;
        private ToolStripButton PositionsPreviousPageToolStripButton;
        private ToolStripLabel PositionsPageNavigatorToolStripLabel;
        private ToolStripButton PositionsNextPageToolStripButton;
        private ToolStripButton PositionsEndPageToolStripButton;
        private TabPage tabDeals;
        private TabPage tabTrades;
        private ToolStrip TradesPageToolStrip;
        private ToolStripLabel TradesPageToolStripCountLabel;
        private ToolStripComboBox TradesPageSizeComboBox;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton TradesStartPageToolStripButton;
        private ToolStripButton TradesPreviousPageToolStripButton;
        private ToolStripLabel TradesPageNavigatorToolStripLabel;
        private ToolStripButton TradesNextPageToolStripButton;
        private ToolStripButton TradesEndPageToolStripButton;
        private TabPage tabCommissions;
        private TabPage tabResults;
        private TabPage tabMoney;
        private SplitContainer splitContainer1;
        private BindingSource dbPositionsBS;
        private BindingSource FilterAccountsBS;
        private BindingSource FilterSecuritiesBS;
        private BindingSource dbPositionsTradesBS;
        private DataGridView TradesDGV;
        private BindingSource dbTradesBS;
        private SplitContainer splitContainer4;
        private DataGridView DealsDGV;
        private ToolStrip DealsPageToolStrip;
        private ToolStripLabel DealsPageToolStripCountLabel;
        private ToolStripComboBox DealsPageSizeComboBox;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton DealsStartPageToolStripButton;
        private ToolStripButton DealsPreviousPageToolStripButton;
        private ToolStripLabel DealsPageNavigatorToolStripLabel;
        private ToolStripButton DealsNextPageToolStripButton;
        private ToolStripButton DealsEndPageToolStripButton;
        private BindingSource dbDealsBS;
        private BindingSource dbDealsTradesBS;
        private BindingSource PageFilterBS;
        private BindingSource dbCommissionsBS;
        private ToolStrip CommissionsPageToolStrip;
        private ToolStripLabel CommissionsPageToolStripLabel;
        private ToolStripComboBox CommissionsPageSizeComboBox;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton CommissionsStartPageToolStripButton;
        private ToolStripButton CommissionsPreviousPageToolStripButton;
        private ToolStripLabel CommissionsPageNavigatorToolStripLabel;
        private ToolStripButton CommissionsNextPageToolStripButton;
        private ToolStripButton CommissionsEndPageToolStripButton;
        private ToolStripButton CommissionsChangeToolStripButton;
        private DataGridView CommissionsDGV;
        private ToolStripSeparator toolStripSeparator6;
        private BindingSource dbResAccountsBS;
        private BindingSource dbResSecuritiesBS;
        private DataGridView ResSecuritiesDGV;
        private DataGridView ResAccountsDGV;
        private RadioToolStrip ResultsRadioPageToolStrip;
        private ToolStripLabel ResultsToolStripRowsLabel;
        private ToolStripComboBox ResultsPageSizeComboBox;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton ResultsStartPageToolStripButton;
        private ToolStripButton ResultsPreviousPageToolStripButton;
        private ToolStripLabel ResultsPageNavigatorToolStripLabel;
        private ToolStripButton ResultsNextPageToolStripButton;
        private ToolStripButton ResultsEndPageToolStripButton;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripRadioButton ResAccountsRadioButton;
        private ToolStripRadioButton ResSecuritiesRadioButton;
        private DataGridView ResDaysDGV;
        private BindingSource dbResDaysBS;
        private BindingSource dbResMonthsBS;
        private DataGridView ResMonthsDGV;
        private ToolStripRadioButton ResDaysRadioButton;
        private ToolStripRadioButton ResMonthsRadioButton;
        private Button ReloadButton;
        private DataGridView MoneyDGV;
        private ToolStrip MoneyPageToolStrip;
        private ToolStripLabel MoneyPageToolStripCountLabel;
        private ToolStripComboBox MoneyPageSizeComboBox;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton MoneyStartPageToolStripButton;
        private ToolStripButton MoneyPreviousPageToolStripButton;
        private ToolStripLabel MoneyPageNavigatorToolStripLabel;
        private ToolStripButton MoneyNextPageToolStripButton;
        private ToolStripButton MoneyEndPageToolStripButton;
        private BindingSource dbMoneyBS;
        private ToolStripButton CommissionsInsertToolStripButton;
        private Button InfoButton;
        private ToolStripButton CommissionsShowAllToolStripButton;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripButton CommissionsUpdateToolStripButton;
        private ContextMenuStrip DGVContextMenu;
        private ToolStripMenuItem ExportDGVContextMenu;
        private ToolStripMenuItem СlipboardDGVContextMenu;
        private SaveFileDialog SaveFileDialog;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripButton TradesExportButton;
        private OpenFileDialog OpenFileDialog;
        private BackgroundWorker TradesImportBackgroundWorker;
        private ProgressBar ImportProgressBar;
        private ContextMenuStrip TradesContextMenuStrip;
        private ToolStripMenuItem DeleteTradeToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripMenuItem ExportTradesToolStripMenuItem;
        private ToolStripMenuItem ClipboardTradesToolStripMenuItem;
        private DataGridView PositionsTradesDGV;
        private DataGridView DealsTradesDGV;
        private DataGridViewCheckBoxColumn ischangeDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn shortnameDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn seccodeDataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn classcodeDataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn accountDataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn clientcodeDataGridViewTextBoxColumn10;
        private DataGridViewComboBoxColumn comtypeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn clearing_comission;
        private DataGridViewTextBoxColumn tech_center_comission;
        private DataGridViewTextBoxColumn exchangecomissionDataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn brokercomissionDataGridViewTextBoxColumn5;
        private ToolStripMenuItem InsertTradeToolStripMenuItem;
        private ToolStripMenuItem UpdateTradeToolStripMenuItem;
        private ToolStripButton TradesImportButton;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem CommentTradeToolStripMenuItem;
        private ContextMenuStrip MoneyContextMenuStrip;
        private ToolStripMenuItem InsertMoneyToolStripMenuItem;
        private ToolStripMenuItem DeleteMoneyToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem CommentMoneyToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripMenuItem ExportMoneyToolStripMenuItem;
        private ToolStripMenuItem ClipboardMoneyToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripButton MoneyImportToolStripButton;
        private BackgroundWorker MoneyImportBackgroundWorker;
        private DataGridViewCheckBoxColumn ischeckedDataGridViewCheckBoxColumn1;
        private DataGridViewTextBoxColumn codeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private ToolStripMenuItem ImageTradeToolStripMenuItem;
        private ContextMenuStrip ChartMoneyContextMenu;
        private ToolStripMenuItem ChartMoney_ZoomAll_MenuItem;
        private ToolStripMenuItem ChartMoney_ZoomIn_MenuItem;
        private ToolStripMenuItem ChartMoney_ZoomOut_MenuItem;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripMenuItem ChartMoney_SaveImage_MenuItem;
        private ToolStripMenuItem ChartMoney_CopyToClipboard_MenuItem;
        private ToolStripMenuItem ChartMoney_PrintPreview_MenuItem;
        private ToolStripMenuItem ChartMoney_Print_MenuItem;
        private ContextMenuStrip ChartYieldContextMenu;
        private ToolStripMenuItem ChartYield_ZoomAll_MenuItem;
        private ToolStripMenuItem ChartYield_ZoomIn_MenuItem;
        private ToolStripMenuItem ChartYield_ZoomOut_MenuItem;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripMenuItem ChartYield_SaveImage_MenuItem;
        private ToolStripMenuItem ChartYield_CopyToClipboard_MenuItem;
        private ToolStripMenuItem ChartYield_PrintPreview_MenuItem;
        private ToolStripMenuItem ChartYield_Print_MenuItem;
        private ToolStripMenuItem ChartYield_Period_MenuItem;
        private ToolStripMenuItem ChartYield_PeriodDay_MenuItem;
        private ToolStripMenuItem ChartYield_PeriodMonth_MenuItem;
        private ToolStripMenuItem ChartYield_PeriodYear_MenuItem;
        private ToolStripSeparator toolStripSeparator18;
        private ContextMenuStrip ChartDealsContexMenu;
        private ToolStripMenuItem ChartDeals_Period_MenuItem;
        private ToolStripMenuItem ChartDeals_PeriodDay_MenuItem;
        private ToolStripMenuItem ChartDeals_PeriodMonth_MenuItem;
        private ToolStripMenuItem ChartDeals_PeriodYear_MenuItem;
        private ToolStripSeparator toolStripSeparator19;
        private ToolStripMenuItem ChartDeals_ZoomAll_MenuItem;
        private ToolStripMenuItem ChartDeals_ZoomIn_MenuItem;
        private ToolStripMenuItem ChartDeals_ZoomOut_MenuItem;
        private ToolStripSeparator toolStripSeparator20;
        private ToolStripMenuItem ChartDeals_SaveImage_MenuItem;
        private ToolStripMenuItem ChartDeals_CopyToClipboard_MenuItem;
        private ToolStripMenuItem ChartDeals_PrintPreview_MenuItem;
        private ToolStripMenuItem ChartDeals_Print_MenuItem;
        private ToolStripButton MoneyExportToolStripButton;
        private BackgroundWorker ChangeTimeframeBackgroundWorker;
        private ContextMenuStrip ChartQuotesContextMenu;
        private ToolStripMenuItem ChartQuotes_Indicators_ToolStripMenuItem;
        private ToolStripMenuItem ChartQuotes_AddIndicator_ToolStripDropDownMenuItem;
        private ToolStripMenuItem ChartQuotes_EditIndicator_ToolStripDropDownMenuItem;
        private ToolStripSeparator toolStripSeparator21;
        private ToolStripMenuItem ChartQuotes_DeleteIndicator_ToolStripDropDownMenuItem;
        private ToolStripSeparator toolStripSeparator22;
        private ToolStripMenuItem ChartQuotes_PriceType_ToolStripMenuItem;
        private ToolStripMenuItem ChartQuotes_Bars_ToolStripDropDownMenuItem;
        private ToolStripMenuItem ChartQuotes_Candles_ToolStripDropDownMenuItem;
        private ToolStripMenuItem ChartQuotes_Lines_ToolStripDropDownMenuItem;
        private ToolStripSeparator toolStripSeparator24;
        private ToolStripMenuItem ChartQuotes_Timeframe_ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator25;
        private ToolStripMenuItem ChartQuotes_ZoomAll_ToolStripMenuItem;
        private ToolStripMenuItem ChartQuotes_ZoomIn_ToolStripMenuItem;
        private ToolStripMenuItem ChartQuotes_ZoomOut_ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator26;
        private ToolStripMenuItem ChartQuotes_SaveImage_ToolStripMenuItem;
        private ToolStripMenuItem ChartQuotes_CopyToClipboard_ToolStripMenuItem;
        private ToolStripMenuItem ChartQuotes_PrintPreview_ToolStripMenuItem;
        private ToolStripMenuItem ChartQuotes_Print_ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator27;
        private ToolStripMenuItem ChartQuotes_Config_ToolStripMenuItem;
        private ToolStripMenuItem ChartQuotes_TFM5_ToolStripDropDownMenuItem;
        private ToolStripMenuItem ChartQuotes_TFH1_ToolStripDropDownMenuItem;
        private ToolStripMenuItem ChartQuotes_TFD1_ToolStripDropDownMenuItem;
        private ContextMenuStrip EditIndicatorContextMenu;
        private ToolStripMenuItem EditIndToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator28;
        private ToolStripMenuItem DeleteIndToolStripMenuItem;
        private Panel DataLoadingPanel;
        private Label DataLoadingLabel;
        private PictureBox DataLoadingPictureBox;
        private System.Windows.Forms.Timer DataLoadingAnimationTimer;
        private ToolStripSeparator toolStripSeparator29;
        private ToolStripButton DealsFullRecalcToolStripButton;
        private ToolStripSeparator toolStripSeparator30;
        private ToolStripButton PositionsShowAllToolStripButton;
        private TabPage tabCharts;
        private Panel AllChartsPanel;
        private Panel ChartsMoneyPanel;
        private Chart ChartMoney;
        private FlowLayoutPanel ChartMoneyFlowLayoutPanel;
        private ToolStrip ChartMoneyScaleToolStrip;
        private ToolStripButton ChartMoney_ZoomAll_Button;
        private ToolStripButton ChartMoney_ZoomIn_Button;
        private ToolStripButton ChartMoney_ZoomOut_Button;
        private ToolStrip ChartMoneyCrossHairToolStrip;
        private ToolStripButton ChartMoney_CrossHair_Button;
        private RadioToolStrip ChartsSelectingRadioToolStrip;
        private ToolStripRadioButton Charts_Money_ToolStripRadioButton;
        private ToolStripRadioButton Charts_Yield_ToolStripRadioButton;
        private ToolStripRadioButton Charts_Deals_ToolStripRadioButton;
        private ToolStripRadioButton Charts_Quotes_ToolStripRadioButton;
        private Panel ChartsQuotesPanel;
        private Panel ChartsDealsPanel;
        private Chart ChartDeals;
        private FlowLayoutPanel ChartDealsFlowLayoutPanel;
        private ToolStrip ChartDealsPeriodToolStrip;
        private ToolStripLabel ChartDeals_Period_ToolStripLabel;
        private ToolStripComboBox ChartDeals_Period_ToolStripComboBox;
        private ToolStrip ChartDealsScaleToolStrip;
        private ToolStripButton ChartDeals_ZoomAll_Button;
        private ToolStripButton ChartDeals_ZoomIn_Button;
        private ToolStripButton ChartDeals_ZoomOut_Button;
        private Panel ChartsYieldPanel;
        private Chart ChartYield;
        private FlowLayoutPanel ChartYieldFlowLayoutPanel;
        private ToolStrip ChartYieldPeriodToolStrip;
        private ToolStripLabel ChartYield_Period_ToolStripLabel;
        private ToolStripComboBox ChartYield_Period_ToolStripComboBox;
        private ToolStrip ChartYieldScaleToolStrip;
        private ToolStripButton ChartYield_ZoomAll_Button;
        private ToolStripButton ChartYield_ZoomIn_Button;
        private ToolStripButton ChartYield_ZoomOut_Button;
        private Chart ChartQuotes;
        private FlowLayoutPanel ChartQuotesFlowLayoutPanel;
        private ToolStrip ChartQuotesConfigToolStrip;
        private ToolStripButton ChartQuotesConfigToolStripButton;
        private ToolStrip ChartQuotesSecSelectToolStrip;
        private ToolStripComboBox ChartQuotes_SecSelect_ToolStripComboBox;
        private RadioToolStrip ChartQuotesPriceTypeToolStrip;
        private ToolStripRadioButton ChartQuotes_Bars_ToolStripRadioButton;
        private ToolStripRadioButton ChartQuotes_Candles_ToolStripRadioButton;
        private ToolStripRadioButton ChartQuotes_Lines_ToolStripRadioButton;
        private RadioToolStrip ChartQuotesTimeframeToolStrip;
        private ToolStripRadioButton Timeframe_M5_Button;
        private ToolStripRadioButton Timeframe_H1_Button;
        private ToolStripRadioButton Timeframe_D1_Button;
        private RadioToolStrip ChartQuotesIndicatorsToolStrip;
        private ToolStripDropDownButton ChartQuotes_Indicators_ToolStripDropDownButton;
        private ToolStripMenuItem ChartQuotes_AddIndicator_ToolStripMenuItem;
        private ToolStripMenuItem ChartQuotes_EditIndicator_ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator23;
        private ToolStripMenuItem ChartQuotes_DeleteIndicator_ToolStripMenuItem;
        private ToolStrip ChartQuotesScaleToolStrip;
        private ToolStripButton ChartQuotes_ZoomAll_Button;
        private ToolStripButton ChartQuotes_ZoomIn_Button;
        private ToolStripButton ChartQuotes_ZoomOut_Button;
        private ToolStrip ChartQuotesCrossHairToolStrip;
        private ToolStripButton ChartQuotes_CrossHair_Button;
        private DataGridViewCheckBoxColumn ischeckedDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn accountDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn clientcodeDataGridViewTextBoxColumn1;
        private TabPage tabPayments;
        private DataGridView PaymentsDGV;
        private ToolStrip PaymentsPageToolStrip;
        private ToolStripLabel PaymentsPageToolStripLabel;
        private ToolStripComboBox PaymentsPageSizeComboBox;
        private ToolStripSeparator toolStripSeparator31;
        private ToolStripButton PaymentsStartPageToolStripButton;
        private ToolStripButton PaymentsPreviousPageToolStripButton;
        private ToolStripLabel PaymentsPageNavigatorToolStripLabel;
        private ToolStripButton PaymentsNextPageToolStripButton;
        private ToolStripButton PaymentsEndPageToolStripButton;
        private TabPage tabSecurities;
        private DataGridView SecuritiesDGV;
        private ToolStrip SecuritiesPageToolStrip;
        private ToolStripLabel SecuritiesPageToolStripLabel;
        private ToolStripComboBox SecuritiesPageSizeComboBox;
        private ToolStripSeparator toolStripSeparator33;
        private ToolStripButton SecuritiesStartPageToolStripButton;
        private ToolStripButton SecuritiesPreviousPageToolStripButton;
        private ToolStripLabel SecuritiesPageNavigatorToolStripLabel;
        private ToolStripButton SecuritiesNextPageToolStripButton;
        private ToolStripButton SecuritiesEndPageToolStripButton;
        private BindingSource dbSecuritiesBS;
        private BindingSource dbPaymentsBS;
        private ContextMenuStrip SecuritiesContextMenuStrip;
        private ToolStripMenuItem InsertSecurityToolStripMenuItem;
        private ToolStripMenuItem UpdateSecurityToolStripMenuItem;
        private ToolStripMenuItem DeleteSecurityToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator32;
        private ToolStripMenuItem ExportSecuritiesToolStripMenuItem;
        private ToolStripMenuItem ClipboardSecuritiesToolStripMenuItem;
        private ContextMenuStrip PaymentsContextMenuStrip;
        private ToolStripMenuItem InsertPaymentToolStripMenuItem;
        private ToolStripMenuItem UpdatePaymentToolStripMenuItem;
        private ToolStripMenuItem DeletePaymentToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator34;
        private ToolStripMenuItem ExportPaymentsToolStripMenuItem;
        private ToolStripMenuItem ClipboardPaymentsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator35;
        private ToolStripButton PaymentsExportButton;
        private ToolStripButton PaymentsImportButton;
        private ToolStripSeparator toolStripSeparator36;
        private ToolStripButton SecuritiesExportButton;
        private ToolStripButton SecuritiesImportButton;
        private BackgroundWorker PaymentsImportBackgroundWorker;
        private BackgroundWorker SecuritiesImportBackgroundWorker;
        private DataGridViewTextBoxColumn shortnameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn seccodeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn classcodeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn accountDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn clientcodeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn operationDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn qtyDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn priceDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn posclosepriceDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn posclosevalueDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tradecurrencyDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn posaccruedintDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn зщыexchangecomissionDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn зщыbrokercomissionDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn posprofitDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn pospercprofitDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn pospaymentDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn opendatetimeDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn posdurationDataGridViewTextBoxColumn;
        private GroupBox AdvertisingGroupBox;
        private Panel AdvertisingPanel;
        private WebBrowser AdvertisingWebBrowser;
        private DataGridViewTextBoxColumn datetimeDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn paymentdateDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn accountDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn clientcodeDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn payclasscodeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn seccodeDataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn paysecnameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn paymenttypeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn paymentDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn paymentcurrencyDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn commentDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn datetimeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn accountDataGridViewTextBoxColumn15;
        private DataGridViewTextBoxColumn allassetsDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn changeprevdateDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn changeprevdatepercDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn refillDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn cumulativerefillDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn depositDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn yieldDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn drawdownDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn commentDataGridViewTextBoxColumn6;
        private ToolStripMenuItem UpdateMoneyToolStripMenuItem;
        private DataGridViewTextBoxColumn datetimeDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn tradenumDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ordernumDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn seccodeDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn classcodeDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn accountDataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn clientcodeDataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn operationDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn qtyDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn priceDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn valueDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn accruedintDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn clearingcomissionDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn techcentercomissionDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn exchangecomissionDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn brokercomissionDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tradecurrencyDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn kindDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn positionDataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn commentDataGridViewTextBoxColumn2;
        private DataGridViewImageColumn imageDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn opendatetimeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn opentradenumDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn closedatetimeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn closetradenumDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn durationDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn shortnameDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn seccodeDataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn classcodeDataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn accountDataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn clientcodeDataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn operationDataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn maxqtyDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn waopenpriceDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn waclosepriceDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn pipsincomeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn openvalueDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn closevalueDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn turnoverDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn accruedintDataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn exchangecomissionDataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn brokercomissionDataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn incomeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn profitDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn percprofitDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dealpaymentDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tradecurrencyDataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn datetimeDataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn tradenumDataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn ordernumDataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn seccodeDataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn classcodeDataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn accountDataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn clientcodeDataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn operationDataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn qtyDataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn priceDataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn valueDataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn accruedintDataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn clearingcomissionDataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn techcentercomissionDataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn exchangecomissionDataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn brokercomissionDataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn tradecurrencyDataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn kindDataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn positiondDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn commentDataGridViewTextBoxColumn8;
        private DataGridViewImageColumn imageDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn datetimeDataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn tradenumDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn ordernumDataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn seccodeDataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn classcodeDataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn accountDataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn clientcodeDataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn operationDataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn qtyDataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn priceDataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn valueDataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn accruedintDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn clearingcomissionDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn techcentercomissionDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn exchangecomissionDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn brokercomissionDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn tradecurrencyDataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn kindDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn positionDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn commentDataGridViewTextBoxColumn5;
        private DataGridViewImageColumn imageDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn monthDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn accountDataGridViewTextBoxColumn14;
        private DataGridViewTextBoxColumn clientcodeDataGridViewTextBoxColumn14;
        private DataGridViewTextBoxColumn incomeDataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn profitDataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn paymentDataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn avprofitDataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn avlossDataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn avprofitlossrateDataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn exchangecomissionDataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn brokercomissionDataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn dealscountDataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn longcountDataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn shortcountDataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn profitdealsDataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn lossdealsDataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn profitlossrateDataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn profitdealssumDataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn lossdealssumDataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn maxprofitdealDataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn maxlossdealDataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn maxprofitpercdealDataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn maxlosspercdealDataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn koefprofitlossDataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn koefprofitabilityDataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn turnoverDataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dayDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn accountDataGridViewTextBoxColumn13;
        private DataGridViewTextBoxColumn clientcodeDataGridViewTextBoxColumn13;
        private DataGridViewTextBoxColumn incomeDataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn profitDataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn paymentDataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn avprofitDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn avlossDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn avprofitlossrateDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn exchangecomissionDataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn brokercomissionDataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn dealscountDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn longcountDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn shortcountDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn profitdealsDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn lossdealsDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn profitlossrateDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn profitdealssumDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn lossdealssumDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn maxprofitdealDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn maxlossdealDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn maxprofitpercdealDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn maxlosspercdealDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn koefprofitlossDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn koefprofitabilityDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn turnoverDataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn shortnameDataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn seccodeDataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn classcodeDataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn accountDataGridViewTextBoxColumn12;
        private DataGridViewTextBoxColumn clientcodeDataGridViewTextBoxColumn12;
        private DataGridViewTextBoxColumn incomeDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn profitDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn paymentDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn avprofitDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn avlossDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn avprofitlossrateDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn exchangecomissionDataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn brokercomissionDataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dealscountDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn longcountDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn shortcountDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn profitdealsDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn lossdealsDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn profitlossrateDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn profitdealssumDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn lossdealssumDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn maxprofitdealDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn maxlossdealDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn maxprofitpercdealDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn maxlosspercdealDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn koefprofitlossDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn koefprofitabilityDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn turnoverDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn accountDataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn clientcodeDataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn incomeDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn profitDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn paymentDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn avprofitDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn avlossDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn avprofitlossrateDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn exchangecomissionDataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn brokercomissionDataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dealscountDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn longcountDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn shortcountDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn profitdealsDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn lossdealsDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn profitlossrateDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn profitdealssumDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn lossdealssumDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn maxprofitdealDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn maxlossdealDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn maxprofitpercdealDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn maxlosspercdealDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn koefprofitlossDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn koefprofitabilityDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn turnoverDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn shortnameDataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn seccodeDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn classcodeDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn classnameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tradecurrencyDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn lotsizeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn minpricestepDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn steppricetDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn scaleDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn accruedintDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn matdateDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn lastDataGridViewTextBoxColumn;
        
        /// <summary>
        /// The form shows itself inside the constructor so the window and loading panel appear
        /// before the slow data load. InitializeDataAsync returns to the constructor at its first
        /// await.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();

            // Set before any async work starts, because the background loop reads it to decide
            // whether to exit.
            FormIsClosing = false;

            Show();
            
            InitializeDataAsync();
        }
        
        /// <summary>
        /// Startup loader. It is called from the constructor without awaiting. It runs on the UI
        /// thread up to its first await and then continues in steps as each await finishes. Because
        /// the method is async void, an exception here is not returned to the constructor; it goes
        /// to the UI synchronization context.
        /// </summary>
        async void InitializeDataAsync()
        {
			// The picture is hidden for the first phase and shown again before the long
			// recalculation. The panel itself covers the form in both phases.
			DataLoadingPictureBox.Hide();
            DataLoadingPanel.Show();
            DataLoadingPanel.BringToFront();
            LoadingImage = new AnimationImage(Resources.store_progress, DataLoadingPictureBox, DataLoadingAnimationTimer);
            LoadingImage.AnimateImage();
			
			// The database must be ready before any of the loads below read from it.
			await DataBaseConnector.InitializeDBAsync();
			
			Text = "Загрузка данных с MOEX...";
			
			// Called without await, so the price history load runs alongside the account and
			// security loads that follow.
			AutoLoadPriceHistory();
			
			// Accounts and securities come first because they fill the filter grids. Later updates
			// presumably filter by them.
			await LoadAccountsAsync();
			await LoadSecuritiesAsync();
			
			// Blocks input while the heavy recalculations below run. It is re-enabled only at the
			// end of this method.
			DataPanel.Enabled = false;
			DataLoadingPictureBox.Show();
			DataLoadingPanel.Show();
			DataLoadingPanel.BringToFront();
			
			// Runs before the deal and position updates, so those are built on recalculated
			// commissions.
			await DataBaseConnector.UpdatePositionsCommissionsAsync();
		
			// The period start must be set before the first table update, which reads the period.
			SetPeriodStart(); //Установим начало периода

			// Deals are updated before positions, and the background loop keeps the same order.
			await UpdateDealsAsync(); //Обновим информацию о сделках
			await UpdatePositionsAsync(); //Обновим информацию о позициях			
			await UpdatePaymentsAsync();
			
			await UpdateSecuritiesAsync();
			
			// The background loop starts only after the first full load. Its first pass begins at
			// once and interleaves with the remaining awaits below, because both continue on the
			// UI thread at each await.
			TablesUpdateCancellation = new CancellationTokenSource();
			TablesUpdateTask = TablesUpdateAsync(TablesUpdateCancellation.Token);
			
			await UpdateResultsAccountsTableAsync();
			
			// Makes the account results view the selected one through the radio strip's event
			// path, so the same handling as a user click runs.
			ResultsRadioPageToolStrip.ChangeButtonFromEvent(ResAccountsRadioButton);
			
			await UpdateMoneyAsync();
			await UpdateCommissionsAsync();

			await UpdatePositionsFilterAsync();
			await UpdateTradesFilterAsync();

			// Page sizes are set by position in each combo box, so these numbers depend on the
			// order of items defined in the designer. Setting them after the data is loaded raises
			// each grid's page-size handling against filled tables.
			PositionsPageSizeComboBox.SelectedIndex = 4;
			TradesPageSizeComboBox.SelectedIndex = 3;
			DealsPageSizeComboBox.SelectedIndex = 3;
			SecuritiesPageSizeComboBox.SelectedIndex = 4;
			PaymentsPageSizeComboBox.SelectedIndex = 4;
			CommissionsPageSizeComboBox.SelectedIndex = 4;
			MoneyPageSizeComboBox.SelectedIndex = 4;
			ResultsPageSizeComboBox.SelectedIndex = 4;
			
			// Column selectors are created after the grids are bound and paged. Each one is tied
			// to its own XML file name; two selectors sharing a file would overwrite each other's
			// layout.
			DGVColumnSelector_Positions = new DataGridViewColumnSelector(PositionsDGV, "Columns_Positions.xml");
			DGVColumnSelector_PositionsTrades = new DataGridViewColumnSelector(PositionsTradesDGV, "Columns_PositionsTrades.xml");
			DGVColumnSelector_Deals = new DataGridViewColumnSelector(DealsDGV, "Columns_Deals.xml");
			DGVColumnSelector_DealsTrades = new DataGridViewColumnSelector(DealsTradesDGV, "Columns_DealsTrades.xml");
			DGVColumnSelector_Trades = new DataGridViewColumnSelector(TradesDGV, "Columns_Trades.xml");
			DGVColumnSelector_Commissions = new DataGridViewColumnSelector(CommissionsDGV, "Columns_Commissions.xml");
			DGVColumnSelector_Payments = new DataGridViewColumnSelector(PaymentsDGV, "Columns_Payments.xml");
			DGVColumnSelector_Securities = new DataGridViewColumnSelector(SecuritiesDGV, "Columns_Securities.xml");
			DGVColumnSelector_Money = new DataGridViewColumnSelector(MoneyDGV, "Columns_Money.xml");
			DGVColumnSelector_ResSecurities = new DataGridViewColumnSelector(ResSecuritiesDGV, "Columns_ResSecurities.xml");
			DGVColumnSelector_ResAccounts = new DataGridViewColumnSelector(ResAccountsDGV, "Columns_ResAccounts.xml");
			DGVColumnSelector_ResDays = new DataGridViewColumnSelector(ResDaysDGV, "Columns_ResDays.xml");
			DGVColumnSelector_ResMonths = new DataGridViewColumnSelector(ResMonthsDGV, "Columns_ResMonths.xml");
			
			// The saved chart choice is applied. An unknown value falls back to the money chart.
			switch (Program.AppSettings.CurrentChartSummary)
			{
				case ChartSummary.Money:
					Charts_Money_ToolStripRadioButton.Checked = true;
					break;
				case ChartSummary.Yield:
					Charts_Yield_ToolStripRadioButton.Checked = true;
					break;
				case ChartSummary.Deals:
					Charts_Deals_ToolStripRadioButton.Checked = true;
					break;
				case ChartSummary.Quotes:
					Charts_Quotes_ToolStripRadioButton.Checked = true;
					break;
				default:
					Charts_Money_ToolStripRadioButton.Checked = true;
					break;
			}
			
			SetDataPanel();
			SetChartsPanel();
			
			SetDataGridViewColumns();
			
			SetChartQuotes();
			
			// The saved price type is applied. An unknown value falls back to candles.
			switch (Program.AppSettings.PriceTypeChartQuotes)
			{
				case PriceType.Bar:
					ChartQuotesPriceTypeToolStrip.ChangeButtonFromEvent(ChartQuotes_Bars_ToolStripRadioButton);
					break;
				case PriceType.Candle:
					ChartQuotesPriceTypeToolStrip.ChangeButtonFromEvent(ChartQuotes_Candles_ToolStripRadioButton);
					break;
				case PriceType.Line:
					ChartQuotesPriceTypeToolStrip.ChangeButtonFromEvent(ChartQuotes_Lines_ToolStripRadioButton);
					break;
				default:
					ChartQuotesPriceTypeToolStrip.ChangeButtonFromEvent(ChartQuotes_Candles_ToolStripRadioButton);
					break;
			}
			
			// The saved timeframe is applied. An unknown value falls back to H1.
			switch (Program.AppSettings.TimeFrameChartQuotes)
			{
				case TimeFrame.TF_M5:
					ChartQuotesTimeframeToolStrip.ChangeButtonFromEvent(Timeframe_M5_Button);
					break;
				case TimeFrame.TF_H1:
					ChartQuotesTimeframeToolStrip.ChangeButtonFromEvent(Timeframe_H1_Button);
					break;
				case TimeFrame.TF_D1:
					ChartQuotesTimeframeToolStrip.ChangeButtonFromEvent(Timeframe_D1_Button);
					break;
				default:
					ChartQuotesTimeframeToolStrip.ChangeButtonFromEvent(Timeframe_H1_Button);
					break;
			}
			
			// Input is re-enabled only after every step above has finished. If any await throws,
			// the loading panel stays up and the data panel stays disabled.
			DataLoadingPanel.Hide();
			DataPanel.Enabled = true;
			Text = "История сделок";
            
			// Runs last, after the form is usable.
			AutoLoadInformation();
		}
	

        /// <summary>
        /// Background refresh loop. It runs the same update sequence as the startup code, in the
        /// same order: deals before positions, then payments, securities, account results, money
        /// and commissions. It then waits out the rest of the period. It is started from the UI
        /// thread, so every await resumes on the UI thread and the table updates may touch controls
        /// directly. It returns only from the check inside the sleep loop, when the form is closing
        /// or the token is cancelled.
        /// </summary>
        async Task TablesUpdateAsync(CancellationToken cancellationToken)
        {
            while (true)
            {
                // Taken before the updates so the period covers the time spent updating plus the
                // time spent sleeping.
                DateTime start_time = DateTime.Now;
                
                await UpdateDealsAsync(); //Обновим информацию о сделках
				
                await UpdatePositionsAsync(); //Обновим информацию о позициях
			
                await UpdatePaymentsAsync();
                
                await UpdateSecuritiesAsync();
                
                await UpdateResultsAccountsTableAsync();
				
				await UpdateMoneyAsync();
                await UpdateCommissionsAsync();

                // Remaining wait needed to keep one pass every REFRESH_FREQUENCY ms, counted from
                // the start of the pass. For example, with a 6000 ms period and a 2500 ms pass,
                // 3500 ms are left and are slept as 1000, 1000, 1000 and 500. If a pass takes as
                // long as the period or longer, the value is zero or negative, the sleep loop is
                // skipped and the next pass starts at once.
                double timeToSleep = Program.REFRESH_FREQUENCY - ((TimeSpan)(DateTime.Now - start_time)).TotalMilliseconds; //Попробуем выдерживать период обновления REFRESH_FREQUENCY
                // The closing and cancellation check sits only inside this loop, so it runs only
                // when there is wait time left. An overrunning pass goes straight into the next
                // one without checking whether to stop.
                while (timeToSleep > 0)
                {
                    int currentSleep;
                    if (timeToSleep < 1000)
                    {
                        // The cast drops the fractional milliseconds, so each step sleeps at most
                        // 999 ms.
                        currentSleep = (int)timeToSleep;
                        timeToSleep = 0;
                    }
                    else
                    {
                        currentSleep = 1000; //Слишком длинный Sleep нельзя завершить, а timeToSleep может достичь нескольких минут.
                        //Поэтому будем разбивать на равные части, длину которых будем проверять при каждой итерации из главного потока.
                        timeToSleep -= 1000;
                    }

                    await Task.Delay(currentSleep);
                    // An empty-string Tag is the marker LoadingStart sets while a user operation
                    // loads data. Refreshing waits here, polling every 100 ms, until LoadingEnd
                    // writes a non-empty Tag, so the two never load tables at the same time. A
                    // null Tag does not block.
                    while (InfoButton.Tag != null && InfoButton.Tag.ToString() == "")
                    {
                        await Task.Delay(100);
                    }

                    //Если производится закрытие формы, выходим.
                    if (FormIsClosing || cancellationToken.IsCancellationRequested)
                        return;
                }
            }
        }
		
		
		/// <summary>
		/// Marks the start of a user-triggered load. The empty-string Tag is the shared flag that
		/// pauses TablesUpdateAsync and keeps the dot animation going. The data panel is disabled
		/// until LoadingEnd runs.
		/// </summary>
		void LoadingStart()
		{
			InfoButton.Tag = "";
			InfoButton.Text = "Получение данных...";
			// A new timer is created on every call. Each tick disables it first and turns it back
			// on only while the Tag is still empty, so it stops by itself once loading ends.
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer
			{ Interval = 300 };
			timer.Tick += delegate(object _sender, EventArgs _e)
			{
				timer.Enabled = false;
				// The dot count grows by one on each 300 ms tick and has no upper limit. For
				// example, "Получение данных..." has 3 dots after the prefix, so the next tick
				// shows 4. Once the Tag is non-empty, the tick shows "История сделок " followed by
				// the Tag instead.
				InfoButton.Text = string.IsNullOrEmpty(InfoButton.Tag.ToString()) ? ("Получение данных" +
				                new string('.', InfoButton.Text.Substring("Получение данных".Length).Length + 1)) : ("История сделок " + InfoButton.Tag.ToString());
				// Forces a repaint so the status text changes while the UI thread is busy.
				Refresh();
				if (InfoButton.Tag.ToString() == "")
					timer.Enabled = true;
			};
			timer.Enabled = true;

			DataPanel.Enabled = false;
		}
		
		/// <summary>
		/// A null result skips writing the Tag. It stays an empty string, so the dots keep
		/// animating and the background refresh stays paused until something else writes a
		/// non-empty Tag. The data panel is re-enabled either way.
		/// </summary>
		void LoadingEnd(string resultInfo)
		{
			if (resultInfo != null)
			{
				InfoButton.Tag = "Готово";
                InfoButton.Text = InfoButton.Tag.ToString();
			    Refresh();
			}
            
			DataPanel.Enabled = true;
		}
		
		/// <summary>
		/// Always clears the loading flag by writing a non-empty Tag, which resumes the background
		/// refresh and stops the dot timer on its next tick.
		/// </summary>
		void LoadingEnd()
		{
		    InfoButton.Tag = "Готово";
            InfoButton.Text = InfoButton.Tag.ToString();
		    Refresh();
			DataPanel.Enabled = true;
		}
		
		/// <summary>
		/// Shared binding handler. It colors result cells by sign in any grid that has "profit" and
		/// "loss" columns, or a "close_profit" column. A grid with both kinds of column gets both
		/// treatments.
		/// </summary>
		void DataGridViewDataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			DataGridView dataGridView = (DataGridView) sender;
			
			if (dataGridView.Rows.Count > 0
			    && dataGridView.Columns.Contains("profit")
			    && dataGridView.Columns.Contains("loss"))
			{
				double profitValue;
				
				foreach (DataGridViewRow row in dataGridView.Rows)
				{
					profitValue = Convert.ToDouble(row.Cells["profit"].Value);
					
					// Math.Sign throws on NaN, so a NaN profit stops the coloring of the whole
					// grid.
					switch (Math.Sign(profitValue))
					{
						// Only one of the two cells is highlighted per row. The other is reset to
						// white because styles stay on the row between bindings.
						case 1:
							row.Cells["profit"].Style.BackColor = Color.PaleGreen;
							row.Cells["loss"].Style.BackColor = Color.White;
							break;
						case -1:
							row.Cells["profit"].Style.BackColor = Color.White;
							row.Cells["loss"].Style.BackColor = Color.Coral;
							break;
						default:
							row.Cells["profit"].Style.BackColor = Color.White;
							row.Cells["loss"].Style.BackColor = Color.White;
							break;
					}
				}
			}
			
			// The single & evaluates both sides. The result is the same as && here because the
			// column check has no side effects.
			if (dataGridView.Rows.Count > 0 & dataGridView.Columns.Contains("close_profit"))
			{
				double profit;
				
				foreach (DataGridViewRow row in dataGridView.Rows)
				{
					// Unlike the profit/loss branch, a zero value leaves the cell's previous color
					// unchanged.
					profit = Convert.ToDouble(row.Cells["close_profit"].Value);
					if (profit > 0)
						row.Cells["close_profit"].Style.BackColor = Color.PaleGreen;
					else if (profit < 0)
						row.Cells["close_profit"].Style.BackColor = Color.Coral;
				}
			}
		}
    }
}
