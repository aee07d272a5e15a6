/*
 * Holds a list of history entries, each a device name, a text and a date kept as a string; both
 * types are marked obsolete.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace CopyToSmartphone.Lib.Controllers
{
    [Obsolete]
    public class HistoryItems
    {
        [Obsolete]
        public List<HistoryItem> itemList { get; set; }
    }

    [Obsolete]
    public class HistoryItem
    {
        public string DeviceName { get; set; }

        public string Text { get; set; }

        public string DateTime { get; set; }
    }
}
