//------------------------------------------------------------------------------
// Images of the program. Missing art: every picture is a blank placeholder (a grey frame)
// (src/Resources/blank.png, cover.png, loading_60x60.png).
//------------------------------------------------------------------------------

namespace myTradesHistory.Properties {

    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("myTradesHistory.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap add_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("add_16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap banknotes_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("banknotes_16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap bar_icon_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("bar_icon_16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap buy_marker_2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("buy_marker_2", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap calendar1_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("calendar1_16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap calendar30_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("calendar30_16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap candle_icon_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("candle_icon_16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap candlesticks_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("candlesticks_16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap chart_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("chart_16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap coins_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("coins_16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap color_swatch_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("color_swatch_16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap copy_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("copy_16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap copy_to_clipboard_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("copy_to_clipboard_16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap cover {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cover", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap crosshair_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("crosshair_16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap csv_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("csv_16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap csv_export_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("csv_export_16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap csv_import_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("csv_import_16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap d1_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("d1_16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap delete_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("delete_16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap diagram2_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("diagram2_16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap diagram_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("diagram_16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap edit_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("edit_16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap empty {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("empty", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap h1_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("h1_16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap indicators_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("indicators_16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap last_page_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("last_page_16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap line_icon_16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("line_icon_16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap loading_60x60 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("loading_60x60", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap m5_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m5_16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap message_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("message_16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap next_page_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("next_page_16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap picture_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("picture_16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap previous_page_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("previous_page_16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap print_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("print_16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap print_preview_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("print_preview_16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap save_as_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("save_as_16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap sell_marker_2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("sell_marker_2", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap settings_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("settings_16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap show_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("show_16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap start_page_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("start_page_16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap sync_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("sync_16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap zoom_all_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("zoom_all_16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap zoom_in_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("zoom_in_16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap zoom_out_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("zoom_out_16x16", resourceCulture)));
            }
        }
    }
}
