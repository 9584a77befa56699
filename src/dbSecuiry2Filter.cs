/*
 * Holds one security entry with a checkable flag. Changing isChecked raises a static
 * PropertyChanged event that every instance shares, and the changed instance is passed as the
 * sender. The codes are fixed at construction, while name stays writable.
 */
using System;
using System.ComponentModel;

namespace myTradesHistory
{
    public  class dbSecuiry2Filter : ICloneable
    {
        bool _isChecked;
        /// <summary>
        /// Because the event is static, one subscription receives changes from every instance, and
        /// handlers tell instances apart by the sender argument.
        /// </summary>
        public static event PropertyChangedEventHandler PropertyChanged;

        public bool isChecked
        {
            get { return _isChecked; }
            set
            {
                // Setting the same value again raises nothing, so listeners see only real changes.
                if (value != this._isChecked)
                {
                    this._isChecked = value;
                    NotifyPropertyChanged("isChecked");

                }
            }
        }

        string _sec_code;
        public string sec_code
        {
            get { return _sec_code; }
        }

        string _class_code;
        public string class_code
        {
            get { return _class_code; }
        }

        public string name { get; set; }

        public dbSecuiry2Filter(bool isChecked, string sec_code, string class_code, string name)
        {
            // Assigns the field directly, so construction raises no PropertyChanged.
            _isChecked = isChecked;
            _sec_code = sec_code;
            _class_code = class_code;
            this.name = name;
        }

        public object Clone()
        {
            // This is a shallow copy that shares the strings, and the clone still reports through
            // the same static event.
            return (dbSecuiry2Filter)this.MemberwiseClone();
        }

        private void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
