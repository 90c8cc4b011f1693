// Stand-in for the customer line display (pole display) driver: no display is here; it keeps the two lines it shows.
using Retail.Device;

namespace Stubs.Devices
{
    public class LineDisplay : DeviceStandIn, ILineDisplay
    {
        public LineDisplay(int columnCount = 20)
        {
            ColumnCount = columnCount;
            TopLine = "";
            BottomLine = "";
        }

        public int ColumnCount { get; }

        public string TopLine { get; private set; }

        public string BottomLine { get; private set; }

        public void TopText(string leftText, string rightText)
        {
            TopLine = Compose(leftText, rightText);
        }

        public void BottomText(string leftText, string rightText)
        {
            BottomLine = Compose(leftText, rightText);
        }

        public void RefreshWindow()
        {
        }

        // left text at the start, right text at the end of a line of ColumnCount columns
        private string Compose(string leftText, string rightText)
        {
            string left = leftText ?? "", right = rightText ?? "";
            string line = left + right.PadLeft(System.Math.Max(0, ColumnCount - left.Length));
            return line.Length > ColumnCount ? line.Substring(0, ColumnCount) : line;
        }
    }
}
