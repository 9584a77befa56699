/*
 * Holds commission settings for one instrument and account. Changes to the change flag, the
 * commission type and the four commission amounts raise a single static PropertyChanged event.
 * Only those six setters notify, and only when the new value differs from the stored one; the
 * other properties are plain. Clone returns a shallow copy without raising anything.
 */
using System;
using System.ComponentModel;

namespace myTradesHistory
{
    public class dbCommission : ICloneable
    {
        private bool _is_change;
        private string _com_type;
        private decimal _clearing_comission;
        private decimal _tech_center_comission;
        private decimal _exchange_comission;
        private decimal _broker_comission;
        /// <summary>
        /// The event is static, so one subscriber list serves every instance; handlers tell
        /// instances apart by the sender argument.
        /// </summary>
        public static event PropertyChangedEventHandler PropertyChanged;
        public bool is_change
        {
            get => _is_change;
            set
            {
                if (value != _is_change)
                {
                    _is_change = value;
                    NotifyPropertyChanged("is_change");
                }
            }
        }
        public string short_name { get; set; }
        public string sec_code { get; set; }
        public string class_code { get; set; }
        public string account { get; set; }
        public string client_code { get; set; }
        public string com_type
        {
            get => _com_type;
            set
            {
                if (value != _com_type)
                {
                    _com_type = value;
                    NotifyPropertyChanged("com_type");
                }
            }
        }
        public decimal clearing_comission
        {
            get => _clearing_comission;
            set
            {
                // Decimal equality compares value, so setting 1.00 after 1.0 raises nothing.
                if (value != _clearing_comission)
                {
                    _clearing_comission = value;
                    NotifyPropertyChanged("clearing_comission");
                }
            }
        }
        public decimal tech_center_comission
        {
            get => _tech_center_comission;
            set
            {
                if (value != _tech_center_comission)
                {
                    _tech_center_comission = value;
                    NotifyPropertyChanged("tech_center_comission");
                }
            }
        }
        public decimal exchange_comission
        {
            get => _exchange_comission;
            set
            {
                if (value != _exchange_comission)
                {
                    _exchange_comission = value;
                    NotifyPropertyChanged("exchange_comission");
                }
            }
        }
        public decimal broker_comission
        {
            get => _broker_comission;
            set
            {
                if (value != _broker_comission)
                {
                    _broker_comission = value;
                    NotifyPropertyChanged("broker_comission");
                }
            }
        }
        /// <summary>
        /// isPerc is stored without notification, so subscribers see no event when it alone
        /// changes.
        /// </summary>
        public bool isPerc { get; set; }

        public dbCommission(bool is_change, string short_name, string sec_code, string class_code, string account, string client_code, string com_type, decimal clearing_comission,
            decimal tech_center_comission, decimal exchange_comission, decimal broker_comission, bool isPerc)
        {
            // Assignments go through the notifying setters, so construction raises an event for
            // each of the six properties whose argument differs from its default. A non-null
            // com_type or a non-zero amount raises one; is_change false does not.
            this.is_change = is_change;
            this.short_name = short_name;
            this.sec_code = sec_code;
            this.class_code = class_code;
            this.account = account;
            this.client_code = client_code;
            this.com_type = com_type;
            this.clearing_comission = clearing_comission;
            this.tech_center_comission = tech_center_comission;
            this.exchange_comission = exchange_comission;
            this.broker_comission = broker_comission;
            this.isPerc = isPerc;
        }

        public object Clone()
        {
            // MemberwiseClone copies fields directly, so the copy raises no events. All fields are
            // value types or strings, so later edits to the copy leave the original unchanged.
            return MemberwiseClone() as dbCommission;
        }

        private void NotifyPropertyChanged(string propertyName)
        {
            // The sender is the changed instance; nothing is raised when no handler is attached.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
