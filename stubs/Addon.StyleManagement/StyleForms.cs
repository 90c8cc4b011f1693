// Stand-in for the style-management add-on (Addon.StyleManagement.dll), a separate product: its windows only show what they were given.
using System.Collections.Generic;
using System.Windows.Forms;

namespace Addon.StyleManagement
{
    /// <summary> A window that shows its title and arguments and waits to be closed. </summary>
    public class StyleForm : Form
    {
        public StyleForm(string title, string given)
        {
            Text = title + ": " + given;
            Controls.Add(new Label { Text = given, Dock = DockStyle.Fill });
        }
    }

    /// <summary> 상품에 대한 입/출고: items, store, warehouse. </summary>
    public class frmTransferStyle : StyleForm
    {
        public frmTransferStyle(List<string> itemcodelist, string storecode, string warehousecode)
            : base("frmTransferStyle", string.Join(",", itemcodelist) + " " + storecode + " " + warehousecode) { }
    }

    /// <summary> 품번이동: one item. </summary>
    public class frmItemMovement : StyleForm
    {
        public frmItemMovement(string itemcode) : base("frmItemMovement", itemcode) { }
    }

    /// <summary> 매장별 재고: one item. </summary>
    public class frmStoreInvertory : StyleForm
    {
        public frmStoreInvertory(string itemcode) : base("frmStoreInvertory", itemcode) { }
    }
}
