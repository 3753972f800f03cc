/*
 * Wraps a two-button CustomRadioButtonGroup labelled with localized On and Off strings. It maps
 * the group's selected index to OnOffRadioButtonState: 0 is On, 1 is Off, and any other index is
 * None. Selection changes from the group first refresh the labels and then go to the single
 * delegate held in SelectionChanged. UpdateLabels fetches the strings again and, if they differ,
 * relabels the group and resizes this control to it. New strings therefore show up on the next
 * selection change or State assignment.
 */
namespace Intel.Mobile.WiMAXCU.UI.CustomControls
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using System.Security.Permissions;
    using System.ComponentModel.Design;

	// Represents a RadioButton group
    [ToolboxItem(true)]
	public class CustomRadioButtonOnOff : System.Windows.Forms.UserControl, ICustomControl
	{
        private System.ComponentModel.IContainer components;
        private CustomRadioButtonGroup OnOffRadioButtonGroup;
        /// <summary>
        /// A plain delegate rather than an event: assigning SelectionChanged replaces whatever
        /// handler was held before.
        /// </summary>
        private CustomRadioButtonGroup.SelectionChangedDelegate _delegateSelectionChanged;

        #region RadioButton height property
        /// <summary>
        /// Returns -1 only while the group has not been created.
        /// </summary>
        public int RadioButtonHeight
        {
            get
            {
                if (OnOffRadioButtonGroup != null)
                {
                    return OnOffRadioButtonGroup.RadioButtonHeight;
                }
                return -1;
            }
        }
        #endregion
        /// <summary>
        /// InitializeComponent sets placeholder labels and vertical layout;
        /// CustomInitializeComponents must run after it to replace them with On and Off and
        /// horizontal layout.
        /// </summary>
        public CustomRadioButtonOnOff()
		{
            InitializeComponent();
			CustomInitializeComponents();
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			BackColor = Color.Transparent;
		}
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomRadioButtonOnOff));
            this.OnOffRadioButtonGroup = new CustomRadioButtonGroup();
            this.SuspendLayout();
            // 
            // OnOffRadioButtonGroup
            // 
            this.OnOffRadioButtonGroup.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.OnOffRadioButtonGroup, "OnOffRadioButtonGroup");
            this.OnOffRadioButtonGroup.Labels = new string[] {
        "~TBD~",
        "~TBD~"};
            this.OnOffRadioButtonGroup.Name = "OnOffRadioButtonGroup";
            this.OnOffRadioButtonGroup.Orientation = Intel.Mobile.WiMAXCU.UI.CustomControls.RadioButtonOrientation.Vertical;
            this.OnOffRadioButtonGroup.SelectedIndex = 0;
            // 
            // $this
            // 
            this.Controls.Add(this.OnOffRadioButtonGroup);
            resources.ApplyResources(this, "$this");
            this.Name = "CustomRadioButtonOnOff";
            this.ResumeLayout(false);

        }
		private void CustomInitializeComponents()
		{
            // Index 0 must be On and index 1 Off, matching the mapping in State.
            string [] onOffLabels = { CustomControlStringHelper.GetString("On"), CustomControlStringHelper.GetString("Off") };
            OnOffRadioButtonGroup.Labels = onOffLabels;
			OnOffRadioButtonGroup.Orientation = RadioButtonOrientation.Horizontal;
            OnOffRadioButtonGroup.SelectionChanged += new CustomRadioButtonGroup.SelectionChangedDelegate(OnSelectionChanged);
		}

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

        /// <summary>
        /// Labels are refreshed before forwarding, and the group's own sender and args are passed
        /// on unchanged.
        /// </summary>
        private void OnSelectionChanged(object sender, SelectionArgs args)
        {
            UpdateLabels();

            if (_delegateSelectionChanged != null)
            { 
                _delegateSelectionChanged(sender, args); 
            }
        }
        #region Component overrides
        protected override void OnCreateControl()
        {
            // Copies AccessibleName as it is when the control is created; later changes are not
            // passed to the group.
            OnOffRadioButtonGroup.AccessibleName = AccessibleName + "_OnOffRadioButtonGroup";

            base.OnCreateControl();
        }
        #endregion

        #region Public functions and Accesors
        public CustomRadioButtonGroup.SelectionChangedDelegate SelectionChanged
        {
            get
            {
                return _delegateSelectionChanged;
            }
            set
            {
                _delegateSelectionChanged = value;
            }
        }

        [Localizable(true)]
        public RadioButtonOrientation Orientation
        {
            set
            {
                OnOffRadioButtonGroup.Orientation= value;
            }

            get
            {
                return OnOffRadioButtonGroup.Orientation;
            }

        }

        /// <summary>
        /// Any value other than On or Off, None included, clears the selection to index -1.
        /// </summary>
        public OnOffRadioButtonState State
        {
            set
            {
                if (value == OnOffRadioButtonState.On)
                {
                    OnOffRadioButtonGroup.SelectedIndex = 0;
                }
                else if (value == OnOffRadioButtonState.Off)
                {
                    OnOffRadioButtonGroup.SelectedIndex = 1;
                }
                else
                {
                    // NOT_SET
                    OnOffRadioButtonGroup.SelectedIndex = -1;
                }
                // Labels are refreshed after every assignment, even when the index was already the
                // requested one.
                UpdateLabels();
            }

            get
            {
                // Any index other than 0 or 1 reads back as None.
                if (OnOffRadioButtonGroup.SelectedIndex == 0)
                {
                    return OnOffRadioButtonState.On;
                }
                else if (OnOffRadioButtonGroup.SelectedIndex == 1)
                {
                    return OnOffRadioButtonState.Off;
                }
                else
                {
                    // NOT_SET
                    return OnOffRadioButtonState.None;
                }
            }
        }
        #endregion

        #region Helper Functions
        // Refreshes the RadioButton labels with the current On/Off strings.
        private void UpdateLabels()
        {
            string[] onOffLabels = { CustomControlStringHelper.GetString("On"), CustomControlStringHelper.GetString("Off") };
            // Returns without change when the group has fewer than two labels, so indexes 0 and 1
            // are safe to read below.
            if ((OnOffRadioButtonGroup.Labels.Length < 2) || (onOffLabels.Length < 2))
            {
                return;
            }

            // Compare the current labels with the new labels.
            if ((OnOffRadioButtonGroup.Labels[0] != onOffLabels[0]) ||
                (OnOffRadioButtonGroup.Labels[1] != onOffLabels[1]))
            {
                // Relabels, repaints, and then resizes this control to the group, since new
                // strings can change the group's width.
                OnOffRadioButtonGroup.ChangeLabels(onOffLabels);
                Invalidate();
                ResizeMe();
            }
        }

        /// <summary>
        /// Pins the group to the top-left corner and makes this control exactly the group's size.
        /// </summary>
        public void ResizeMe()
        {
            OnOffRadioButtonGroup.Location = new Point(0, 0);
            Size = OnOffRadioButtonGroup.Size;
        }

        #endregion
	}
}
