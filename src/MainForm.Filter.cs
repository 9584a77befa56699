/*
 * Keeps the data filter (period, accounts, securities) in step with its controls, loads the trades
 * behind the selected position or deal, saves filter state and window geometry in
 * Settings.Default, and colours the grids' cells. A filter reload goes through SetAccountsFilter,
 * which queries accounts for the period, restores their saved checks, binds them and calls
 * GetFilter. SetSecuritiesFilter then queries securities with the shared filter object, so it sees
 * the account lists and dates GetFilter has just written. The flags isAllAccountsCheckBoxCliked
 * and isSecuritiesAllCheckCB_Clicked mute the per-cell handlers while a "select all" box rewrites
 * every row. FormIsLoading keeps the period handlers from reloading while the form is loading.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using myTradesHistory.Properties;

namespace myTradesHistory
{
    public partial class MainForm : Form
    {
        #region ============================= EVENTS HANDLERS =================================

        /// <summary>
        /// Установка ссылки на сделки по выбранной позиции
        /// </summary>
        private void dbPositionsBS_PositionChanged(object sender, EventArgs e)
        {
            // Mono raises PositionChanged at position -1 while a new list is being bound, and Current throws there
            var deal = dbPositionsBS.Position < 0 ? null : (dbDeal)dbPositionsBS.Current;
            // When the list is empty, BindingSource.Position is -1 and deal stays null, so the
            // trades grid is unbound instead of showing trades from a removed row. Otherwise the
            // trades are looked up by the deal's open and close times, open and close trade
            // numbers, security, class, account and client code.
            if (deal != null)
                dbPositionsTradesBS.DataSource = new PagedList<dbTrade>(Queries.GetTrades(deal.open_datetime, deal.close_datetime, deal.open_trade_num, deal.close_trade_num, deal.sec_code, deal.class_code, deal.account, deal.client_code));
            else //если удалили все позиции
                dbPositionsTradesBS.DataSource = null;
        }

        /// <summary>
        /// Установка ссылки на сделки по выбранной сделке
        /// </summary>
        private void dbDealsBS_PositionChanged(object sender, EventArgs e)
        {
            // Mono raises PositionChanged at position -1 while a new list is being bound, and Current throws there
            var deal = dbDealsBS.Position < 0 ? null : (dbDeal)dbDealsBS.Current;
            // Same lookup as dbPositionsBS_PositionChanged, but for the deals grid and its own
            // trades BindingSource.
            if (deal != null)
                dbDealsTradesBS.DataSource = new PagedList<dbTrade>(Queries.GetTrades(deal.open_datetime, deal.close_datetime, deal.open_trade_num, deal.close_trade_num, deal.sec_code, deal.class_code, deal.account, deal.client_code));
            else //если удалили все позиции
                dbDealsTradesBS.DataSource = null;
        }

        #endregion

        #region ============================= UI HANDLERS =====================================

        /// <summary>
        /// Установить за сегодня
        /// </summary>
        private void SetTodayButton_Click(object sender, EventArgs e)
        {
            // The boxes are checked before the dates change. Checking one raises its
            // CheckedChanged, which calls SetFilter unless the form is loading, and each date
            // change in SetPeriod can call it again. The filter therefore ends up built from the
            // final dates.
            if (!PeriodStartCB.Checked)
                PeriodStartCB.Checked = true;
            if (!PeriodFinishCB.Checked)
                PeriodFinishCB.Checked = true;
            // Adding a zero TimeSpan leaves today's midnight, so the period runs from 00:00:00 to
            // 23:59:59 today.
            SetPeriod(DateTime.Today.Add(new TimeSpan(0, 0, 0)));
        }

        /// <summary>
        /// Установить период с start по конец сегодняшнего дня
        /// </summary>
        private void SetPeriod(DateTime start)
        {
            // The finish is always the last second of today, whatever the start.
            DateTime finish = DateTime.Today.Add(new TimeSpan(23, 59, 59));
            // The finish goes first when the old one is earlier than the new start, or
            // PeriodStartDateTimePicker_ValueChanged would pull the start back to it.
            if (PeriodFinishDateTimePicker.Value < start)
                PeriodFinishDateTimePicker.Value = finish;
            // Start is set while the finish is already at least as late, so the start picker's
            // clamp does not fire. The finish is then set again for the case where the first
            // branch was skipped.
            PeriodStartDateTimePicker.Value = start;
            // In the other case the finish gets the same value a second time. The picker only
            // raises ValueChanged on a real change, so no second reload happens.
            PeriodFinishDateTimePicker.Value = finish;
        }

        /// <summary>
        /// Установить за неделю
        /// </summary>
        private void SetWeekButton_Click(object sender, EventArgs e)
        {
            if (!PeriodStartCB.Checked)
                PeriodStartCB.Checked = true;
            if (!PeriodFinishCB.Checked)
                PeriodFinishCB.Checked = true;
            // Start is midnight seven days back and the finish is the end of today, so the period
            // covers eight calendar days including today.
            SetPeriod(DateTime.Today.AddDays(-7));
        }

        /// <summary>
        /// Установить за месяц
        /// </summary>
        private void SetMonthButton_Click(object sender, EventArgs e)
        {
            if (!PeriodStartCB.Checked)
                PeriodStartCB.Checked = true;
            if (!PeriodFinishCB.Checked)
                PeriodFinishCB.Checked = true;
            // AddMonths keeps the day of the month and clamps it to the length of the earlier
            // month. For example, the 31st goes back to the 30th, or to the last day of February.
            SetPeriod(DateTime.Today.AddMonths(-1));
        }

        /// <summary>
        /// Экранирует апострофы для подстановки в строковый литерал SQL
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Null becomes an empty string, and each apostrophe is doubled so the value stays
            // inside a single-quoted SQL literal. For example, a'b becomes a''b.
            return (value ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Установка фильтра по данным - заполнение fiter
        /// </summary>
        private void GetFilter()
        {
            // Each checked item adds a leading comma and a quoted value. Two accounts A1 and B2
            // give ",'A1','B2'", and the first comma is dropped at the end of the method.
            string accounts = string.Empty;
            string clientCodes = string.Empty;
            foreach (dbAccount2Filter account in filter.AccountList)
            {
                if (account.isChecked)
                {
                    accounts += string.Format(",'{0}'", EscapeSql(account.account)); //форматируем для SQL запроса
                    // An empty client code is replaced with the account. The account and
                    // client-code lists therefore always have the same number of entries, in the
                    // same order.
                    clientCodes += string.Format(",'{0}'", EscapeSql(account.client_code == string.Empty ? account.account : account.client_code)); //форматируем для SQL запроса
                }
            }
            string securities = string.Empty;
            foreach (dbSecuiry2Filter security in filter.SecList)
            {
                if (security.isChecked)
                {
                    securities += string.Format(",'{0}'", EscapeSql(security.sec_code)); //форматируем для SQL запроса
                }
            }
            // An unchecked start box means no lower bound in practice: a fixed early date is used
            // instead of the picker. The same rule appears in SetFilter and CalcFilterOnLoad, and
            // all three must stay in step.
            filter.startDate = PeriodStartCB.Checked
                    ? PeriodStartDateTimePicker.Value
                    : new DateTime(2000, 1, 1);
            // An unchecked finish box uses the last second of today, not the picker value.
            filter.finishDate = PeriodFinishCB.Checked
                ? PeriodFinishDateTimePicker.Value
                : DateTime.Today.Add(new TimeSpan(23, 59, 59));
            // Substring(1) strips the leading comma, so "'A1','B2'" is left. When nothing is
            // checked the string stays empty rather than becoming "''".
            filter.accounts = accounts.Length == 0 ? string.Empty : accounts.Substring(1);
            filter.client_codes = clientCodes.Length == 0 ? string.Empty : clientCodes.Substring(1);
            filter.securities = securities.Length == 0 ? string.Empty : securities.Substring(1);
        }

        /// <summary>
        /// Установка фильтра по данным
        /// </summary>
        private void SetFilter()
        {
            //Сохраняем состояние
            Settings.Default.filterPeriodStart = PeriodStartCB.Checked;
            // The picker dates are stored even when their boxes are unchecked, so they come back
            // unchanged next time.
            Settings.Default.filterPeriodFinish = PeriodFinishCB.Checked;
            Settings.Default.filterPeriodStartDate = PeriodStartDateTimePicker.Value;
            Settings.Default.filterPeriodFinishDate = PeriodFinishDateTimePicker.Value;
            // These bounds are worked out with the same rules as GetFilter, because the account
            // query needs them before GetFilter has run.
            var startDate = PeriodStartCB.Checked
                    ? PeriodStartDateTimePicker.Value
                    : new DateTime(2000, 1, 1);
            var finishDate = PeriodFinishCB.Checked
                ? PeriodFinishDateTimePicker.Value
                : DateTime.Today.Add(new TimeSpan(23, 59, 59));
            // Accounts must be loaded first: SetAccountsFilter ends with GetFilter, and
            // SetSecuritiesFilter passes that refreshed filter to its query.
            SetAccountsFilter(startDate, finishDate); //загрузка списка счетов (по учету границ периода)
            SetSecuritiesFilter(); //загрузка списка инструментов (только по выбранным счетам и учету границ периода)
            // The resize follows the account reload because the height depends on the new row
            // count.
            ResizeAccountsGroupBox(); //Подгоняем размеры GroupBox по размерам грида
            AccountsAllCheckCB.Checked = filter.AccountList.All(a => a.isChecked); //Отметить/снять CheckBox "Выбрать все счета"
            SecuritiesAllCheckCB.Checked = filter.SecList.All(a => a.isChecked); //Отметить/снять CheckBox "Выбрать все инструменты"
            // The GetFilter inside SetAccountsFilter ran before the security list was reloaded.
            // This second call rebuilds filter.securities from the new list and its restored
            // checks.
            GetFilter();
        }

        /// <summary>
        /// Устанавливает фильтры по счетам и кодам клиентов и восстанавливает состояние фильтра
        /// </summary>
        private void SetAccountsFilter(DateTime startDate, DateTime finishDate)
        {
            // The query result replaces filter.AccountList. Any checks held only in memory are
            // lost unless they were saved to Settings.
            filter.AccountList = Queries.GetAccounts2Filter(startDate, finishDate); //загрузка списка счетов (по учету границ периода)
            var filterAccountsState = LoadAccountListState(); //восстанавливаем состояние фильтра по счетам
            foreach (var account in filter.AccountList)
            {
                // The saved entry must match on both account and client code. An account with no
                // saved entry keeps the isChecked value the query gave it.
                var accountState = filterAccountsState.FirstOrDefault(a => a.account == account.account && a.client_code == account.client_code);
                if (accountState != null)
                    account.isChecked = accountState.isChecked;
            }

            // The grid is bound after the checks are restored, so it shows them at once.
            FilterAccountsBS.DataSource = filter.AccountList; //загрузка списка счетов

            // This must run before SetSecuritiesFilter, whose query reads the account lists this
            // call writes into filter.
            GetFilter(); //формируем параметры фильтра по данным            
            AccountsAllCheckCB.Checked = filter.AccountList.All(x => x.isChecked); //отметить/снять CheckBox "Выбрать все счета"
        }

        /// <summary>
        /// Устанавливает фильтры по инструментам и восстанавливает состояние фильтра
        /// </summary>
        private void SetSecuritiesFilter()
        {
            // The query receives the whole filter object, so its result depends on the account
            // lists and dates GetFilter last wrote.
            filter.SecList = Queries.GetSecurities2Filter(filter); //загрузка списка инструментов (только по выбранным счетам и учету границ периода)

            var filterSecListState = LoadSecListState(); //восстанавливаем состояние фильтра по инструментам
            foreach (var sec in filter.SecList)
            {
                // Saved states match on the security code alone. The class code and name stored
                // with each entry are not compared.
                var secState = filterSecListState.FirstOrDefault(a => a.sec_code == sec.sec_code);
                if (secState != null)
                    sec.isChecked = secState.isChecked;
            }

            FilterSecuritiesBS.DataSource = filter.SecList; //загрузка списка инструментов 

            // All() is true for an empty sequence, so an empty list is tested separately to keep
            // the box unchecked.
            SecuritiesAllCheckCB.Checked = filter.SecList.Count == 0 ? false : filter.SecList.All(x => x.isChecked); //отметить/снять CheckBox "Выбрать все инструменты"
        }

        /// <summary>
        /// Вычисляет параметров фильтра данных на старте
        /// </summary>
        private void CalcFilterOnLoad()
        {
            // Same period rules as SetFilter and GetFilter. Nothing is written to Settings here,
            // and the accounts group box is not resized.
            var startDate = PeriodStartCB.Checked ? PeriodStartDateTimePicker.Value : new DateTime(2000, 1, 1);
            var finishDate = PeriodFinishCB.Checked ? PeriodFinishDateTimePicker.Value : DateTime.Today.Add(new TimeSpan(23, 59, 59));
            SetAccountsFilter(startDate, finishDate); //загрузка списка счетов
            SetSecuritiesFilter(); //загрузка списка инструментов
        }

        /// <summary>
        /// Изменение состояния CheckBox (Включить/выключить) фильтр по началу периода
        /// </summary>
        private void PeriodStartCB_CheckedChanged(object sender, EventArgs e)
        {
            // While FormIsLoading is true, setting the box from saved state does not trigger a
            // database reload.
            if (!FormIsLoading) SetFilter();
        }

        /// <summary>
        /// Изменение состояния CheckBox (Включить/выключить) фильтр по концу периода
        /// </summary>
        private void PeriodFinishCB_CheckedChanged(object sender, EventArgs e)
        {
            // Same FormIsLoading guard as the start box.
            if (!FormIsLoading) SetFilter();
        }

        /// <summary>
        /// Изменение даты начала периода
        /// </summary>
        private void PeriodStartDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the start no later than the finish. Setting Value here raises this handler
            // again: the nested call finds the two equal and may run SetFilter, and the outer call
            // then goes on to its own SetFilter.
            if (PeriodFinishDateTimePicker.Value < PeriodStartDateTimePicker.Value)
                PeriodStartDateTimePicker.Value = PeriodFinishDateTimePicker.Value; //Установить дату начала равной дате окончания       
            // While the start box is unchecked the filter uses the fixed early date, so a picker
            // change cannot affect the result and no reload is done.
            if (PeriodStartCB.Checked && !FormIsLoading) SetFilter();
        }

        /// <summary>
        /// Изменение даты окончания периода
        /// </summary>
        private void PeriodFinishDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            // Mirror of the start handler: the finish is pulled up to the start, so the period can
            // never be negative.
            if (PeriodFinishDateTimePicker.Value < PeriodStartDateTimePicker.Value)
                PeriodFinishDateTimePicker.Value = PeriodStartDateTimePicker.Value; //Установить дату окончания равной дате начала periodStartDateTimePicker
            // Reloads only when the finish bound is in use, for the same reason as the start
            // handler.
            if (PeriodFinishCB.Checked && !FormIsLoading) SetFilter();
        }

        /// <summary>
        /// Сменили чекбокс "Выбрать все счета"
        /// </summary>
        private void AccountsAllCheckCB_Click(object sender, EventArgs e)
        {
            // Writing each row's cell below raises FilterAccountsDGV_CellValueChanged. The flag
            // makes that handler return, so settings and securities are not rebuilt once per row.
            isAllAccountsCheckBoxCliked = true;
            // By the time Click is raised, the check box has already toggled, so Checked holds the
            // new state.
            var check = AccountsAllCheckCB.Checked;
            foreach (var account in filter.AccountList)
                account.isChecked = check;
            // The list items and the grid cells are both updated, so the model and the visible
            // flags agree even before the grid repaints.
            foreach (DataGridViewRow row in FilterAccountsDGV.Rows)
                row.Cells[0].Value = check;
            FilterAccountsDGV.Refresh(); //отрисовываем состояние флажков
            // The flag is cleared before the slow steps below, so later single-cell edits are
            // handled normally.
            isAllAccountsCheckBoxCliked = false;
            Settings.Default.filterListAccounts = GetAccountListState(); //сохраняем состояние
            GetFilter(); //формируем фильтр
            // The security list depends on which accounts are checked, so it is reloaded after
            // GetFilter has rewritten the account lists.
            SetSecuritiesFilter(); //загрузка списка инструментов
        }

        /// <summary>
        /// Реакция на CheсkBoy в ячейке
        /// </summary>
        private void AccountsGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A check-box cell keeps its new value in edit mode until it is committed. Committing
            // at once makes CellValueChanged fire on the click itself, not when the cell loses
            // focus.
            FilterAccountsDGV.CommitEdit(DataGridViewDataErrorContexts.Commit); //вызовет FilterAccountsDGV_CellValueChanged
        }

        /// <summary>
        /// Изменили значение в ячейке
        /// </summary>
        private void FilterAccountsDGV_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the header row, and only column 0 holds the check box.
            if ((e.RowIndex >= 0) && (e.ColumnIndex == 0))
            {
                if (isAllAccountsCheckBoxCliked) return; //если сделали выбор всех, то обрабатывать клик не надо
                // Column 1 holds the account and column 2 the client code. Together they identify
                // the list item, because the same account can appear with several client codes.
                string account = FilterAccountsDGV.Rows[e.RowIndex].Cells[1].Value.ToString();
                string client_code = FilterAccountsDGV.Rows[e.RowIndex].Cells[2].Value.ToString();
                var filterAccount = filter.AccountList.FirstOrDefault(x => x.account == account && x.client_code == client_code);
                if (filterAccount != null) //получилось найти
                {
                    // The cell value's text is "True" or "False". Lower-casing it and comparing
                    // with "true" turns it back into a bool.
                    var str = FilterAccountsDGV.Rows[e.RowIndex].Cells[0].Value.ToString().ToLower();
                    filterAccount.isChecked = str == "true" ? true : false;
                }
                // After one row changes, the "select all" box is recomputed from the whole list,
                // so it unchecks as soon as any account is unchecked.
                AccountsAllCheckCB.Checked = filter.AccountList.All(x => x.isChecked); //отметить CheckBox "Выбрать все"
                Settings.Default.filterListAccounts = GetAccountListState(); //сохраняем состояние
                GetFilter();
                // Same tail as AccountsAllCheckCB_Click: save the state, rebuild the filter, then
                // reload securities for the new account set.
                SetSecuritiesFilter(); //загрузка списка инструментов
            }
        }

        /// <summary>
        /// Сменили чекбокс "Выбрать все инструменты"
        /// </summary>
        private void SecuritiesAllCheckCB_Click(object sender, EventArgs e)
        {
            // Stops FilterSecuritiesDGV_CellValueChanged from handling each row while all cells
            // are rewritten below.
            isSecuritiesAllCheckCB_Clicked = true;
            // With no rows there is nothing to select, so the box is forced back to unchecked.
            // This matches the rule in SetSecuritiesFilter.
            if (FilterSecuritiesDGV.RowCount > 0)
            {
                var check = SecuritiesAllCheckCB.Checked;
                foreach (var sec in filter.SecList)
                    sec.isChecked = check;
                foreach (DataGridViewRow row in FilterSecuritiesDGV.Rows)
                    row.Cells[0].Value = check;
                FilterSecuritiesDGV.Refresh(); //отрисовываем состояние флажков
            }
            else SecuritiesAllCheckCB.Checked = false;
            isSecuritiesAllCheckCB_Clicked = false;
            // The state is saved in both branches, including an empty list.
            Settings.Default.filterListSecurities = GetSecListState(); //сохраняем состояние
        }

        /// <summary>
        /// Реакция на CheсkBoy в ячейке
        /// </summary>
        private void FilterSecuritiesDGV_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            FilterSecuritiesDGV.CommitEdit(DataGridViewDataErrorContexts.Commit); //вызовет FilterSecuritiesDGV_CellValueChanged
        }

        /// <summary>
        /// Изменили значение в ячейке
        /// </summary>
        private void FilterSecuritiesDGV_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Handles only real rows and the check-box column, as the accounts grid does.
            if ((e.RowIndex >= 0) && (e.ColumnIndex == 0))
            {
                if (isSecuritiesAllCheckCB_Clicked) return; //если сделали выбор всех, то обрабатывать клик не надо
                // Column 1 holds the security code, which is the only key used to find the list
                // item.
                string sec_code = FilterSecuritiesDGV.Rows[e.RowIndex].Cells[1].Value.ToString();
                var security = filter.SecList.FirstOrDefault(x => x.sec_code == sec_code);
                if (security != null) //получилось найти
                {
                    var str = FilterSecuritiesDGV.Rows[e.RowIndex].Cells[0].Value.ToString().ToLower();
                    security.isChecked = str == "true" ? true : false;
                }
                // Unlike the accounts handler, this neither rebuilds the filter nor reloads any
                // list. It only updates the model, the "select all" box and the saved state.
                SecuritiesAllCheckCB.Checked = filter.SecList.All(x => x.isChecked); //отметить CheckBox "Выбрать все"
                Settings.Default.filterListSecurities = GetSecListState(); //сохраняем состояние
            }
        }

        /// <summary>
        /// Возвращает состояние фильтра по счетам
        /// </summary>
        private System.Collections.Specialized.StringCollection GetAccountListState()
        {
            var state = new System.Collections.Specialized.StringCollection();
            foreach (var account in filter.AccountList)
            {
                // Each entry is "True,A1,C1" style text. A comma inside an account or client code
                // would add a field, and LoadAccountListState would then reject the whole saved
                // list.
                state.Add(string.Format("{0},{1},{2}", account.isChecked, account.account, account.client_code));
            }
            return state;
        }

        /// <summary>
        /// Возвращает загруженное состояние фильтра по счетам
        /// </summary>
        private dbAccount2Filter[] LoadAccountListState()
        {
            var settings = Settings.Default.filterListAccounts;
            // With no saved setting, nothing is restored and every account keeps its queried
            // state.
            if (settings == null) return Array.Empty<dbAccount2Filter>();
            // StringCollection is not generic, so it is copied into a string array to use LINQ.
            var arrayStr = new string[settings.Count];
            settings.CopyTo(arrayStr, 0);
            var arrayState = arrayStr.Select(a => a.Split(',')).ToArray();
            // A single entry that does not split into exactly three fields throws away all saved
            // account states, not just that entry.
            if (!arrayState.All(a => a.Length == 3)) return Array.Empty<dbAccount2Filter>();
            // Fields are read back in the order GetAccountListState wrote them: checked flag,
            // account, client code.
            return arrayState.Select(a => new dbAccount2Filter(a[0].ToLower() == "true" ? true : false, a[1], a[2])).ToArray();
        }

        /// <summary>
        /// Возвращает состояние фильтра по инструментам
        /// </summary>
        private System.Collections.Specialized.StringCollection GetSecListState()
        {
            var state = new System.Collections.Specialized.StringCollection();
            foreach (var sec in filter.SecList)
            {
                // The name is written last. A comma inside a name gives more than four fields, and
                // LoadSecListState then drops every saved security state.
                state.Add(string.Format("{0},{1},{2},{3}", sec.isChecked, sec.sec_code, sec.class_code, sec.name));
            }
            return state;
        }

        /// <summary>
        /// Возвращает загруженное состояние фильтра по инструментам
        /// </summary>
        private dbSecuiry2Filter[] LoadSecListState()
        {
            var settings = Settings.Default.filterListSecurities;
            if (settings == null) return Array.Empty<dbSecuiry2Filter>();
            var arrayStr = new string[settings.Count];
            settings.CopyTo(arrayStr, 0);
            var arrayState = arrayStr.Select(a => a.Split(',')).ToArray();
            // As with accounts, one malformed entry makes the whole saved list count as empty.
            if (!arrayState.All(a => a.Length == 4)) return Array.Empty<dbSecuiry2Filter>();
            // Fields are read back in written order: checked flag, security code, class code,
            // name.
            return arrayState.Select(a => new dbSecuiry2Filter(a[0].ToLower() == "true" ? true : false, a[1], a[2], a[3])).ToArray();
        }

        /// <summary>
        /// Полный пересчет базы данных
        /// </summary>
        private void DealsFullRecalcToolStripButton_Click(object sender, EventArgs e)
        {
            // Every row of the deals table is deleted before Vacuum and TablesUpdateAsync(true)
            // run, in that order. The result of the last call is not awaited here, so the handler
            // returns straight away.
            SQLiteDatabase.ExecuteNonQuery("DELETE FROM deals;");
            SQLiteDatabase.Vacuum();
            TablesUpdateAsync(true);
        }

        #endregion ======================= UI HANDLERS =====================================

        #region ============================= FORM HANDLERS ===================================

        /// <summary>
        /// Устанавливает размер и местоположение формы на экран по сохраненным параметрам
        /// </summary>
        private void SetFormLocation()
        {
            if (Settings.Default.mainFormSize != null)
                Size = Settings.Default.mainFormSize;
            // The saved size is clamped to the virtual screen. For example, 2500x1400 saved on a
            // 1920x1080 desktop opens at 1920x1080.
            Size = new Size(Math.Min(SystemInformation.VirtualScreen.Width, Settings.Default.mainFormSize.Width), Math.Min(SystemInformation.VirtualScreen.Height, Settings.Default.mainFormSize.Height));
            // A saved location of (0,0) counts as "nothing saved", and the form is centred on the
            // primary screen's working area instead.
            if (Settings.Default.mainFormLocation != null && (Settings.Default.mainFormLocation.X != 0 || Settings.Default.mainFormLocation.Y != 0))
                Location = Settings.Default.mainFormLocation;
            else
                Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - Height) / 2); //центрирование формы на экране
            // A window starting left of the virtual screen is moved so its left edge is at 0.
            if (Location.X < 0)
                Location = new Point(0, Location.Y); //если меньше левого края, то сдвигаем к нему
            // A window reaching below the virtual screen is moved up to fit. For example, with a
            // height of 1080, Y of 900 and a form height of 300, the test gives -120, so Y becomes
            // 780.
            if (SystemInformation.VirtualScreen.Height - Location.Y - Size.Height < 0)
                Location = new Point(Location.X, SystemInformation.VirtualScreen.Height - Size.Height); //если ниже нижнего края, то сдвигаем к нему
        }

        /// <summary>
        /// Сохраняет размер и местоположение формы
        /// </summary>
        private void SaveFormLocation()
        {
            // The location is stored whatever the window state. Only the size falls back to
            // RestoreBounds.
            Settings.Default.mainFormLocation = Location;
            if (WindowState == FormWindowState.Normal)
                Settings.Default.mainFormSize = Size;
            else
                Settings.Default.mainFormSize = RestoreBounds.Size; //сохраняем не развёрнутый размер, а восстановленный (не максимизированный)
        }

        /// <summary>
        /// Подгоняет высоту GroupBox счетов по размерам грида
        /// </summary>
        private void ResizeAccountsGroupBox()
        {
            // Example: 3 rows of template height 22 with a 23-pixel header give 21 + 66 + 23 =
            // 110. An empty grid leaves the current height as it is.
            if (FilterAccountsDGV.RowCount > 0)
                AccountsGroupBox.Height = 21 + FilterAccountsDGV.RowCount * FilterAccountsDGV.RowTemplate.Height + FilterAccountsDGV.ColumnHeadersHeight;
        }

        #endregion ======================= FORM HANDLERS ===================================

        #region ============================= DATEGRIDVIEW Deals ==============================

        /// <summary>
        /// Раскрашивание таблицы сделок (CellFormatting)
        /// </summary>
        private void DealsDGV_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The grid comes from sender, and the row is read from the bound list by index. This
            // returns early unless the grid is bound through a BindingSource whose DataSource is
            // an IList<dbDeal> and both indexes are in range.
            var dgv = sender as DataGridView;
            if (!(dgv?.DataSource is BindingSource bindingSource) ||
                !(bindingSource.DataSource is IList<dbDeal> objectList) ||
                e.RowIndex < 0 || e.RowIndex > objectList.Count - 1 ||
                e.ColumnIndex < 0 || e.ColumnIndex > dgv.Columns.Count - 1) return;

            var dbDeal = objectList[e.RowIndex];
            // Columns are matched by DataPropertyName, so renaming or moving a column does not
            // change its colouring as long as its binding stays the same.
            var column = dgv.Columns[e.ColumnIndex].DataPropertyName;
            if (column == "operation2tab")
            {
                // Buy and sell cells take their colours from the Colors map. Unlike the numeric
                // columns, they also get background and selection-background colours.
                if (dbDeal.is_buy)
                {
                    e.CellStyle.BackColor = Colors["colorBuyBack"];
                    e.CellStyle.SelectionBackColor = Colors["colorBuySelectionBack"];
                    e.CellStyle.ForeColor = Colors["colorBuyText"];
                    e.CellStyle.SelectionForeColor = Colors["colorBuyText"];
                }
                else
                {
                    e.CellStyle.BackColor = Colors["colorSellBack"];
                    e.CellStyle.SelectionBackColor = Colors["colorSellSelectionBack"];
                    e.CellStyle.ForeColor = Colors["colorSellText"];
                    e.CellStyle.SelectionForeColor = Colors["colorSellText"];
                }
            }
            else if (column == "profit")
            {
                // Zero profit sets nothing, so the cell keeps the grid's default colours.
                if (dbDeal.profit > 0)
                {
                    e.CellStyle.ForeColor = Color.Green;
                    e.CellStyle.SelectionForeColor = Color.Green;
                }
                else if (dbDeal.profit < 0)
                {
                    e.CellStyle.ForeColor = Color.Red;
                    e.CellStyle.SelectionForeColor = Color.Red;
                }
            }
            else if (column == "perc_profit")
            {
                // Same sign rule as profit: positive green, negative red, zero left at the
                // default.
                if (dbDeal.perc_profit > 0)
                {
                    e.CellStyle.ForeColor = Color.Green;
                    e.CellStyle.SelectionForeColor = Color.Green;
                }
                else if (dbDeal.perc_profit < 0)
                {
                    e.CellStyle.ForeColor = Color.Red;
                    e.CellStyle.SelectionForeColor = Color.Red;
                }
            }
            else if (column == "pips_income")
            {
                // Same sign rule as profit, applied to the pips value.
                if (dbDeal.pips_income > 0)
                {
                    e.CellStyle.ForeColor = Color.Green;
                    e.CellStyle.SelectionForeColor = Color.Green;
                }
                else if (dbDeal.pips_income < 0)
                {
                    e.CellStyle.ForeColor = Color.Red;
                    e.CellStyle.SelectionForeColor = Color.Red;
                }
            }
            else if (column == "qty")
            {
                // Quantity follows the same sign rule, so a negative quantity shows red.
                if (dbDeal.qty > 0)
                {
                    e.CellStyle.ForeColor = Color.Green;
                    e.CellStyle.SelectionForeColor = Color.Green;
                }
                else if (dbDeal.qty < 0)
                {
                    e.CellStyle.ForeColor = Color.Red;
                    e.CellStyle.SelectionForeColor = Color.Red;
                }
            }
        }

        #endregion ========================= DATEGRIDVIEW Deals ==============================

        #region ============================= DATEGRIDVIEW Trades =============================

        /// <summary>
        /// Раскрашивание таблицы сделок (CellFormatting)
        /// </summary>
        private void TradesDGV_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Same guard as DealsDGV_CellFormatting, but the bound list must hold dbTrade. Because
            // the grid comes from sender, the handler works for any grid bound this way.
            var dgv = sender as DataGridView;
            if (!(dgv?.DataSource is BindingSource bindingSource) ||
                !(bindingSource.DataSource is IList<dbTrade> objectList) ||
                e.RowIndex < 0 || e.RowIndex > objectList.Count - 1 ||
                e.ColumnIndex < 0 || e.ColumnIndex > dgv.Columns.Count - 1) return;

            var dbTrade = objectList[e.RowIndex];
            var column = dgv.Columns[e.ColumnIndex].DataPropertyName;
            // Row states take priority in this order: deleted, then kind other than 1, then
            // clearing trade. Once one of them applies, the buy/sell colouring of the operation
            // cell is skipped.
            if (dbTrade.deleted == 1) //если сделка помечена как удаленная (нет соответствия с сервером), то всю строку окрашиваем, например, в серый
            {
                // The colour goes on the row's DefaultCellStyle, not on e.CellStyle, so every cell
                // of the row takes it, including cells formatted earlier.
                dgv.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.LightGray;
                dgv.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = Color.LightGray;
            }
            else if (dbTrade.kind != 1) //если сделка помечена как маржинальная, то всю строку окрашиваем, например, в темно-синий
            {
                dgv.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.DarkBlue;
                dgv.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = Color.DarkBlue;
            }
            else if (dbTrade.clearing_trade == 1) //если сделка помечена как клиринговая (Комиссия), то всю строку окрашиваем, например, в фиолетовый
            {
                dgv.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.MediumPurple;
                dgv.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = Color.MediumPurple;
            }
            else if (column == "operation2tab")
            {
                if (dbTrade.is_buy)
                {
                    e.CellStyle.BackColor = Colors["colorBuyBack"];
                    e.CellStyle.SelectionBackColor = Colors["colorBuySelectionBack"];
                    e.CellStyle.ForeColor = Colors["colorBuyText"];
                    e.CellStyle.SelectionForeColor = Colors["colorBuyText"];
                }
                else
                {
                    e.CellStyle.BackColor = Colors["colorSellBack"];
                    e.CellStyle.SelectionBackColor = Colors["colorSellSelectionBack"];
                    e.CellStyle.ForeColor = Colors["colorSellText"];
                    e.CellStyle.SelectionForeColor = Colors["colorSellText"];
                }
            }
            // This is a separate if, not else-if, so the image column gets its icon whatever
            // colour the row has.
            if (column == "image")
            {
                // Only an exact empty string gets the blank icon. Any other value, null included,
                // shows the picture icon.
                if (dbTrade.image == string.Empty)
                {
                    e.Value = Resources.empty;
                }
                else
                {
                    e.Value = Resources.picture_16x16;
                }
            }
        }

        #endregion ====================== DATEGRIDVIEW Trades ==========================

        #region ============================= DATEGRIDVIEW Payments ===========================

        /// <summary>
        /// Раскрашивание таблицы выплат (CellFormatting)
        /// </summary>
        private void PaymentsDGV_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var dgv = sender as DataGridView;
            // Same guard pattern, requiring an IList<dbPayment> behind the BindingSource.
            if (!(dgv?.DataSource is BindingSource bindingSource) ||
                !(bindingSource.DataSource is IList<dbPayment> objectList) ||
                e.RowIndex < 0 || e.RowIndex > objectList.Count - 1 ||
                e.ColumnIndex < 0 || e.ColumnIndex > dgv.Columns.Count - 1) return;

            var dbPayment = objectList[e.RowIndex];
            var column = dgv.Columns[e.ColumnIndex].DataPropertyName;

            // Unlike the deals grid, a zero payment is set to black explicitly rather than left at
            // the default.
            if (column == "payment")//Выплаты
            {
                if (dbPayment.payment > 0)
                {
                    e.CellStyle.ForeColor = Color.Green;
                    e.CellStyle.SelectionForeColor = Color.Green;
                }
                else if (dbPayment.payment < 0)
                {
                    e.CellStyle.ForeColor = Color.Red;
                    e.CellStyle.SelectionForeColor = Color.Red;
                }
                else
                {
                    e.CellStyle.ForeColor = Color.Black; //черный
                    e.CellStyle.SelectionForeColor = Color.Black; //черный
                }
            }
        }

        #endregion ========================= DATEGRIDVIEW Payments ===========================

        #region ============================= DATEGRIDVIEW Results ============================

        /// <summary>
        /// Раскрашивание таблицы результаты (CellFormatting)
        /// </summary>
        private void ResultsDGV_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var dgv = sender as DataGridView;
            // Same guard pattern, requiring an IList<dbResult>.
            if (!(dgv?.DataSource is BindingSource bindingSource) ||
                !(bindingSource.DataSource is IList<dbResult> objectList) ||
                e.RowIndex < 0 || e.RowIndex > objectList.Count - 1 ||
                e.ColumnIndex < 0 || e.ColumnIndex > dgv.Columns.Count - 1) return;

            var dbResult = objectList[e.RowIndex];
            var column = dgv.Columns[e.ColumnIndex].DataPropertyName;
            if (column == "profit")
            {
                if (dbResult.profit > 0)
                {
                    e.CellStyle.ForeColor = Color.Green;
                    e.CellStyle.SelectionForeColor = Color.Green;
                }
                else if (dbResult.profit < 0)
                {
                    e.CellStyle.ForeColor = Color.Red;
                    e.CellStyle.SelectionForeColor = Color.Red;
                }
            }
            else if (column == "income")
            {
                if (dbResult.income > 0)
                {
                    e.CellStyle.ForeColor = Color.Green;
                    e.CellStyle.SelectionForeColor = Color.Green;
                }
                else if (dbResult.income < 0)
                {
                    e.CellStyle.ForeColor = Color.Red;
                    e.CellStyle.SelectionForeColor = Color.Red;
                }
            }
            else if (column == "profitloss_rate")
            {
                // The colour of this column comes from comparing the profit and loss deal counts,
                // not from the shown rate. For example, 7 profitable against 3 losing is green,
                // and equal counts keep the default.
                if (dbResult.loss_deals < dbResult.profit_deals)
                {
                    e.CellStyle.ForeColor = Color.Green;
                    e.CellStyle.SelectionForeColor = Color.Green;
                }
                else if (dbResult.profit_deals < dbResult.loss_deals)
                {
                    e.CellStyle.ForeColor = Color.Red;
                    e.CellStyle.SelectionForeColor = Color.Red;
                }
            }
            else if (column == "av_profitloss_rate")
            {
                // The threshold is 1: a value of 0.8 shows red, while exactly 1 or more shows
                // green.
                if (dbResult.av_profitloss_rate < 1)
                {
                    e.CellStyle.ForeColor = Color.Red;
                    e.CellStyle.SelectionForeColor = Color.Red;
                }
                else
                {
                    e.CellStyle.ForeColor = Color.Green;
                    e.CellStyle.SelectionForeColor = Color.Green;
                }
            }
        }

        #endregion ========================= DATEGRIDVIEW Results ============================

        #region ============================= DATEGRIDVIEW Money ==============================
        /// <summary>
        /// Раскрашивание таблицы пополнений кредита (CellFormatting)
        /// </summary>
        private void MoneyDGV_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var dgv = sender as DataGridView;
            // Same guard pattern, requiring an IList<dbMoney>.
            if (!(dgv?.DataSource is BindingSource bindingSource) ||
                !(bindingSource.DataSource is IList<dbMoney> objectList) ||
                e.RowIndex < 0 || e.RowIndex > objectList.Count - 1 ||
                e.ColumnIndex < 0 || e.ColumnIndex > dgv.Columns.Count - 1) return;

            var dbMoney = objectList[e.RowIndex];
            var column = dgv.Columns[e.ColumnIndex].DataPropertyName;

            if (column == "refill")//Пополнения
            {
                // Refills follow the sign rule: positive green, negative red, zero left at the
                // default.
                if (dbMoney.refill > 0)
                {
                    e.CellStyle.ForeColor = Color.Green;
                    e.CellStyle.SelectionForeColor = Color.Green;
                }
                else if (dbMoney.refill < 0)
                {
                    e.CellStyle.ForeColor = Color.Red;
                    e.CellStyle.SelectionForeColor = Color.Red;
                }
            }
            else if (column == "drawdown") //Выплаты и комиссии (КОМ, ГО)
            {
                // Drawdown has only two cases: negative values are red, and zero or positive
                // values are black.
                if (dbMoney.drawdown < 0)
                {
                    e.CellStyle.ForeColor = Color.Red;
                    e.CellStyle.SelectionForeColor = Color.Red;
                }
                else
                {
                    e.CellStyle.ForeColor = Color.Black; //черный
                    e.CellStyle.SelectionForeColor = Color.Black; //черный
                }
            }
            else if (column == "yield")//Доходность, % к балансу на начало периода
            {
                // Yield follows the sign rule, and zero keeps the default colour.
                if (dbMoney.yield > 0)
                {
                    e.CellStyle.ForeColor = Color.Green;
                    e.CellStyle.SelectionForeColor = Color.Green;
                }
                else if (dbMoney.yield < 0)
                {
                    e.CellStyle.ForeColor = Color.Red;
                    e.CellStyle.SelectionForeColor = Color.Red;
                }
            }
        }
        #endregion ============================= DATEGRIDVIEW Money ==============================
    }

}
