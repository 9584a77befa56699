/*
 * Carries the security code and its loaded candles to handlers of the quotes-history event, so a
 * handler can ignore loads for other securities.
 */
using System;
using System.Collections.Generic;

namespace myTradesHistory
{
    partial class MainForm
    {
        public class GetHistoryEventArgs : EventArgs
        {
            public string sec_code { get; }

            public List<dbCandle> frames { get; }

            public GetHistoryEventArgs(string sec_code, List<dbCandle> frames)
            {
                this.sec_code = sec_code;
                this.frames = frames;
            }
        }
    }
}
