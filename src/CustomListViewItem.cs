/*
 * A ListViewItem that carries one arbitrary caller object, which CustomCheckBoxList collects for
 * each checked item.
 */
using System.Windows.Forms;

namespace Intel.Mobile.WiMAXCU.UI.CustomControls
{
    public class CustomListViewItem : ListViewItem
    {
        private object _associatedData;

        public object AssociatedData
        {
            get
            {
                return _associatedData;
            }
            set
            {
                _associatedData = value;
            }
        }

        public CustomListViewItem() : base()
        {

        }
    }
}
