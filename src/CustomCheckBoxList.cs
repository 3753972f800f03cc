/*
 * Hosts a ListView in List view with check boxes drawn from the same checkbox images as
 * CustomCheckBox, and clears every selection so items show only their checked state. Items are
 * replaced as a whole through the write-only Items property. Callers read back the AssociatedData
 * of each checked CustomListViewItem. Whenever this control or the inner ListView changes its
 * Enabled state, a new two-image state list switches the boxes between the normal and disabled
 * images.
 */
namespace Intel.Mobile.WiMAXCU.UI.CustomControls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Security.Permissions;
    using System.ComponentModel.Design;
    using System.Collections.Generic;

    public class CustomCheckBoxList : System.Windows.Forms.UserControl, ICustomControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListView ListViewControl;

        public CustomCheckBoxList()
		{
			InitializeComponent();
			CustomInitializeComponents();
		}
        #region Public functions and Accesors

        /// <summary>
        /// Write-only; clears the list before adding, so existing items and their checks are lost,
        /// and AddRange throws ArgumentNullException for a null array.
        /// </summary>
        public CustomListViewItem[] Items
        {
            set
            {
                ListViewControl.Items.Clear();
                ListViewControl.Items.AddRange(value);
            }
        }

        /// <summary>
        /// Builds a new list on every read, in CheckedItems order; it is empty when nothing is
        /// checked and holds null for items without AssociatedData. The foreach cast throws
        /// InvalidCastException if a plain ListViewItem is checked.
        /// </summary>
        public List<object> CheckedItemsAssociatedData
        {
            get
            {
                List<object> checkedItemsAssociatedData = new List<object>();
                foreach (CustomListViewItem item in ListViewControl.CheckedItems)
                {
                    checkedItemsAssociatedData.Add(item.AssociatedData);
                }
                return checkedItemsAssociatedData;
            }
        }

        /// <summary>
        /// Exposes the inner ListView, so callers can also add items or change its settings
        /// directly.
        /// </summary>
        public System.Windows.Forms.ListView TheListView
        {
            get
            {
                return ListViewControl;
            }
        }
        #endregion

        #region Event functions
        /// <summary>
        /// Subscribed to EnabledChanged on both this control and the inner ListView, so either
        /// change rebuilds the images.
        /// </summary>
        private void OnEnabledChanged(object sender, EventArgs e)
        {
            SetStateImageList();
        }

        private void OnItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // Clearing the selection whenever it changes keeps rows from staying highlighted.
            ListViewControl.SelectedItems.Clear();
        }
        #endregion

      	#region Helper functions
        private void CustomInitializeComponents()
        {
            ListViewControl.View = View.List;
            ListViewControl.CheckBoxes = true;
            ListViewControl.MultiSelect = false;
            // Adds a single zero-width column with no header text.
            ListViewControl.Columns.Add(null, 0, HorizontalAlignment.Left);
            ListViewControl.Font = this.Font;
            ListViewControl.EnabledChanged += OnEnabledChanged;
            EnabledChanged += OnEnabledChanged;
            ListViewControl.ItemSelectionChanged += OnItemSelectionChanged;
            SetStateImageList();
        }

        /// <summary>
        /// With check boxes, the ListView shows state image 0 for unchecked and 1 for checked, so
        /// the order of the two Add calls matters. The disabled pair is used when either this
        /// control or the ListView is disabled.
        /// </summary>
        private void SetStateImageList()
        {
            ImageList stateImageList = new ImageList();
            if (!Enabled || !ListViewControl.Enabled)
            {
                // Uncheked
                stateImageList.Images.Add(ImageHelper.BtnCheckboxEmptyNA);
                // Checked
                stateImageList.Images.Add(ImageHelper.BtnCheckboxFullNA);
            }
            else
            {
                // Uncheked
                stateImageList.Images.Add(ImageHelper.BtnCheckboxEmpty);
                // Checked
                stateImageList.Images.Add(ImageHelper.BtnCheckboxFull);
            }
            ImageList oldStateImageList = ListViewControl.StateImageList;
            ListViewControl.StateImageList = stateImageList;
            // The replaced list is released once the ListView no longer uses it.
            if (oldStateImageList != null)
            {
                oldStateImageList.Dispose();
            }
        }

        /// <summary>
        /// Leaves 3 pixels on the left and right and 1 pixel at the top and bottom; for example, a
        /// 200 by 100 control gives a 194 by 98 list at (3, 1).
        /// </summary>
        public void ResizeMe()
        {
            ListViewControl.Location = new System.Drawing.Point(3, 1);
            ListViewControl.Size = new System.Drawing.Size(Width - 6, Height - 2);
        }
        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomCheckBoxList));
            this.ListViewControl = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            // 
            // ListViewControl
            // 
            this.ListViewControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.ListViewControl, "ListViewControl");
            this.ListViewControl.Name = "ListViewControl";
            this.ListViewControl.UseCompatibleStateImageBehavior = false;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.ListViewControl);
            this.Name = "CustomCheckBoxList";
            this.ResumeLayout(false);

		}
		#endregion
    }
}
