/*
 * Holds the fixed CSS text for the time sheet report and exposes it through a read-only property.
 */
namespace _CALBEZA_Software
{
    /// <summary>
    /// CSS for the time sheet report. FormViewLog embeds StyleStr in the report's &lt;style&gt;
    /// element.
    /// </summary>
    public class StyleSheet
    {
        /// <summary>
        /// The rules are joined with no line breaks. The grandtotal and billedHrsTotal classes
        /// share one rule: bold text, a heavy top border and no bottom border.
        /// </summary>
        private const string _StyleStr =
            "body { font-family: Arial, Helvetica, sans-serif; font-size: 10pt; color: #000000; background-color: #ffffff; margin: 20px; }" +
            "h1 { font-size: 18pt; font-weight: bold; margin: 4px 0px; }" +
            "h3 { font-size: 11pt; font-weight: normal; margin: 2px 0px; }" +
            "hr { border: 0px; border-top: 1px solid #808080; margin: 10px 0px; }" +
            "table { border-collapse: collapse; width: 100%; margin-top: 10px; }" +
            "thead { background-color: #e0e0e0; }" +
            "th { font-weight: bold; text-align: left; padding: 4px 8px; border-bottom: 2px solid #404040; }" +
            "td { text-align: left; vertical-align: top; padding: 4px 8px; border-bottom: 1px solid #d0d0d0; }" +
            ".grandtotal { font-weight: bold; border-top: 2px solid #404040; border-bottom: 0px; }" +
            ".billedHrsTotal { font-weight: bold; border-top: 2px solid #404040; border-bottom: 0px; }";

        /// <summary>
        /// Every instance returns the same constant text.
        /// </summary>
        public string StyleStr
        {
            get { return _StyleStr; }
        }
    }
}
