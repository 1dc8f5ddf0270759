/*
 * Prints a sample of string and image resources, each read as a static property of Resources. It
 * then sets the shared Culture to de-DE and reads one header again, so the same key is shown under
 * a second culture.
 */
using System;
using System.Globalization;
using TX_Text_Control_Words.Properties;

namespace Example {
    internal static class Program {
        private static void Main() {
            Console.WriteLine("Gallery header:  " + Resources.HEADER_BasicShapesCategory);
            Console.WriteLine("Shape tooltips:  " + Resources.TOOLTIP_SHAPE_Star5 + ", " + Resources.TOOLTIP_SHAPE_Heart);
            Console.WriteLine("Chart menu item: " + Resources.strChartEditDataMenuItemName);
            Console.WriteLine("File handler:    " + Resources.strMsgFileHandler01);
            Console.WriteLine("File handler:    " + Resources.strMsgFileHandler02);
            Console.WriteLine("Object name:     " + Resources.strObjectName);
            Console.WriteLine("Toolbar images:  save " + Resources.save.Size + ", zoom " + Resources.zoom.Size);

            // Culture is static, so this setting affects every later Resources lookup in the
            // process.
            Resources.Culture = new CultureInfo("de-DE");
            Console.WriteLine("de-DE fallback:  " + Resources.HEADER_BasicShapesCategory);
        }
    }
}
