using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Intel.Mobile.WiMAXCU.UI.CustomControls
{
	/// <summary>
	/// Custom Radio Button Group Control
	/// </summary>
	[ToolboxItem( true )]
	public class CustomRadioButtonGroup : UserControl, ICustomControl
	{
		#region Data Members
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Event accessors are synchronized, so adding and removing handlers from different threads
		/// cannot lose a subscription.
		/// </summary>
		private SelectionChangedDelegate _selectionChanged;
		private int _selectedIndex;
		private int _prevSelectedIndex;
		private int _xPadding;
		private int _yPadding;
		private bool _multiLine = false;
		#endregion

		#region Delegates
		public delegate void SelectionChangedDelegate( object sender, SelectionArgs e );
		#endregion

		#region Events
		public event SelectionChangedDelegate SelectionChanged
		{
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add
			{
				_selectionChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			remove
			{
				_selectionChanged -= value;
			}
		}
		#endregion

		#region Properties
		public int RadioButtonHeight
		{
			get
			{
				foreach ( Control c in Controls )
				{
					if ( c is CustomRadioButton )
					{
						return c.Height;
					}
				}
				
				// Gives the height of the first button, or -1 when the group has no buttons yet.
				return -1;
			}
		}
		
		private RadioButtonOrientation _orientation = RadioButtonOrientation.Vertical;
		
		/// <summary>
		/// These placeholders create no buttons. Buttons exist only after Labels or Orientation is
		/// set.
		/// </summary>
		private string[] _labels = new string[] { "~TBD~", "~TBD~" };
		#endregion
			
		#region ctor
		public CustomRadioButtonGroup() 
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			
			// Convert.ToInt32 throws FormatException when the configured padding is not an
			// integer, and a null string gives 0.
			_xPadding = Convert.ToInt32( CustomControlSizingAndSpacingHelper.GetString( "CustomRadioButtonGroup_XPadding" ) );
			_yPadding = Convert.ToInt32( CustomControlSizingAndSpacingHelper.GetString( "CustomRadioButtonGroup_YPadding" ) );
			
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = Color.Transparent;
		}

		#endregion
		#region Methods
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(
			bool disposing )
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Private helper function used to initialize the component
		/// </summary>
		private void InitializeComponent() 
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomRadioButtonGroup));
            this.SuspendLayout();
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "CustomRadioButtonGroup";
            this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Runs whenever a button reports Selected. It keeps exactly one button checked and reports
		/// the new index.
		/// </summary>
		private void OnSelected(object sender, EventArgs e)
		{
			CustomRadioButton b = (CustomRadioButton) sender;
			
			// Ensure Radio Button is Checked
			if ( !b.Checked )
			{
				// Set Checked property to True, but remain bound and listening for the same event from other buttons...
				b.Selected -= new CustomRadioButton.CheckChangedDelegate( OnSelected );
				// A button that reports itself unchecked is checked again, so clicking the chosen
				// button keeps it chosen. The handler is detached first so this does not re-enter,
				// and the index is left unchanged.
				b.Checked = true;
				b.Selected += new CustomRadioButton.CheckChangedDelegate( OnSelected );
				return;
			}

			// Update Index Variable
			_prevSelectedIndex = _selectedIndex;
						
			for ( int i = 0; i < Controls.Count; i++ )
			{
				// The cast requires every child to be a CustomRadioButton, which AddRadioButtons
				// ensures by clearing before it adds.
				CustomRadioButton c = (CustomRadioButton) Controls[i];

				// Deactivate All Other Radio Buttons in the Group
				if ( b != c && c.Checked )
				{
					// De-Select all other Radio Buttons in the group...
					c.Selected -= new CustomRadioButton.CheckChangedDelegate( OnSelected );
					// Detached while unchecking so the other button does not run this handler
					// again.
					c.Checked = false;
					c.Selected += new CustomRadioButton.CheckChangedDelegate( OnSelected );
				}

				// Get the Index of this Radio Button in the Collection
				if ( b == c )
				{
					_selectedIndex = i;
				}
			}

			if ( _selectionChanged != null )
			{
				SelectionArgs args = new SelectionArgs();
				
				args.Index = _selectedIndex;
				
				// The sender passed on is the chosen button, not the group.
				_selectionChanged( b, args );
			}
		}

		/// <summary>
		/// Set the focus to the selected radio button when this control gains focus.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnGotFocus(EventArgs e)
		{

			if ( SelectedIndex >= 0 && SelectedIndex < this.Controls.Count )
			{
				CustomRadioButton rbtn = (CustomRadioButton) this.Controls[SelectedIndex];
				rbtn.Focus();
			}
			base.OnGotFocus (e);
		}

		/// <summary>
		/// This method intercepts key events that are specific to the radio buttons.
		/// Two special cases is when the first or last radio button
		/// in the collection gains focus. When a radio button gains focus
		/// it is automatically checked. When the up/left arrow and down/right arrow keys
		/// are pressed at the first or last radio button in the collection respectively,
		/// this interceptor method returns false so that the normal radio button group
		/// processing will cause the focus to shift to the next control in the tab order.
		///
		/// Class: CustomRadioButtonGroup; 
		/// Method: ProcessDialogKey
		/// Inheritance: System.Windows.Forms.Control
		///
		/// @param keyData (Keys) - contains one of the supported key constants.
		///
		/// @returns (boolean) - True if the control handles the key input, else False.
		/// 
		/// </summary>
		[System.Security.Permissions.UIPermissionAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Window=System.Security.Permissions.UIPermissionWindow.AllWindows)]
		protected override bool ProcessDialogKey(Keys keyData)
		{
			// Don't process the radio buttons if the first one has focus
			if ((Controls.Count> 0) && (((CustomRadioButton)Controls[0]).Focused))
			{
				// Up or Left on the first button returns false without base processing, so it
				// neither moves focus nor changes the checked button.
				if ((keyData == Keys.Up) || (keyData == Keys.Left))
					return false;
			}

			// Don't process down/right arrow keys if the last radio button has focus
			if ((Controls.Count> 0) && (((CustomRadioButton)Controls[Controls.Count-1]).Focused))
			{
				if ((keyData == Keys.Down) || (keyData == Keys.Right))
					return false;
			}


			// Continue processing radio buttons for these keys
			bool returnValue = base.ProcessDialogKey (keyData);
			switch(keyData)
			{
				case Keys.Up:
				case Keys.Down:
				case Keys.Left:
				case Keys.Right:
					// get the radio buttons on focus
					foreach (CustomRadioButton radioButton in this.Controls)
					{
						// After base processing has moved focus, the newly focused button is
						// checked, so arrow keys also change the selection.
						if (radioButton.Focused && (!radioButton.Checked))
						{
							radioButton.Checked = true;
							break;
						}
					}
					break;
			}
			
			return returnValue;
		}				

		protected override void OnCreateControl()
		{

			int radioButtonNumber = 0;

			// Iterate through the controls and set the names based on the parent's name
			// and the index of the radio button
			foreach (Control control in this.Controls)
			{
				// Requires a Parent at creation. With parent name "Opt" this gives
				// "Opt_RadioButton0", "Opt_RadioButton1" and so on.
				control.AccessibleName = this.Parent.AccessibleName + "_RadioButton" + radioButtonNumber;
				radioButtonNumber ++;
			}
			
			base.OnCreateControl ();
		}
		
		/// <summary>
		/// Renames the existing buttons without rebuilding them. newLabels needs at least one entry
		/// per button, and extra entries are ignored.
		/// </summary>
		public void ChangeLabels( string[] newLabels )
		{
			_labels = newLabels;
			
			if ( newLabels == null || this.Controls.Count == 0 )
			{
				return;
			}

			for ( int i = 0; i < this.Controls.Count; i++ )
			{
				CustomRadioButton c = (CustomRadioButton) this.Controls[i];
				c.Text = newLabels[i];
			}
			
			ResizeMe(); 
		}
		#endregion
		#region Public Properties
		[Localizable( true )]
		public string[] Labels
		{
			get
			{
				return _labels;
			}
			set
			{
				if ( value == null )
				{
					// A null value leaves the existing buttons in place.
					_labels = new string[0];
					return;
				}

				_labels = value;
				AddRadioButtons();

				if ( this.Controls.Count > 0 )
				{
					// Assigning labels always selects the first button.
					SelectedIndex = 0;
				}
			}
		}

		[Localizable( true )]
		public RadioButtonOrientation Orientation
		{
			get
			{
				return _orientation;
			}
			set
			{
				_orientation = value;
				AddRadioButtons();
			}
		}
		
		public int PrevSelectedIndex
		{
			get 
			{
				return _prevSelectedIndex;
			}
		}

		public int SelectedIndex
		{
			get
			{
				return _selectedIndex;
			}
			set
			{
				// The previous index is recorded even when the new value matches no button.
				_prevSelectedIndex = _selectedIndex;
				_selectedIndex = value;

				// -1 turns off all buttons
				if ( value < 0 )
				{
					for ( int i = 0; i < this.Controls.Count; i++ )
					{
						CustomRadioButton c = (CustomRadioButton) this.Controls[i];
						if ( c.Checked )
						{
							c.Selected -= new CustomRadioButton.CheckChangedDelegate( OnSelected );
							c.Checked = false;
							c.Selected += new CustomRadioButton.CheckChangedDelegate( OnSelected );
						}
					}					
				}
				else
				{
					// An index at or past Count is stored, but no button is checked.
					if( value >= 0 && value < this.Controls.Count )
					{
					CustomRadioButton b = (CustomRadioButton) this.Controls[value];

					// Unlike the other paths, the handlers stay attached here.
					b.Checked = true;
				}
			}
		}
		}

		///<summary> 
		///Used to specify if wordwrapping is performed at the textbox boundary
		///Default is false
		///</summary>
		[Localizable( true )] 
			public bool MultiLine 
		{
			get 
			{
				return _multiLine;
			}
			set 
			{
				// Applies only to buttons created afterwards by AddRadioButtons.
				_multiLine = value;
			}
		}
		#endregion

		#region Private Helpers
		private void AddRadioButtons()
		{
			// The old buttons are disposed once they are removed.
			Control[] oldButtons = new Control[ this.Controls.Count ];
			this.Controls.CopyTo( oldButtons, 0 );
			this.Controls.Clear();
			foreach ( Control oldButton in oldButtons )
			{
				oldButton.Dispose();
			}

			foreach ( string txt in _labels )
			{
				CustomRadioButton b = new CustomRadioButton();
				b.MultiLine = _multiLine;
				b.Text = txt;
				// The stored selection is checked again on the new buttons, before the handler is
				// attached, so no SelectionChanged is raised.
				b.Checked = ( this.Controls.Count == _selectedIndex );
				b.Selected += new CustomRadioButton.CheckChangedDelegate( OnSelected );
				this.Controls.Add( b );
			}
			
			ResizeMe();
		}

		/// <summary>
		/// Horizontal, two buttons 50 wide and 20 high, xPadding 10: placed at x 0 and 60, giving a
		/// size of 120x20 with trailing padding included. Vertical, yPadding 5: placed at y 0 and
		/// 25, giving 50 wide by 50 high.
		/// </summary>
		public void ResizeMe()
		{
			int x = 0;
			int y = 0;
			int width = 0;
			int height = 0;
			foreach( Control control in this.Controls )
			{
				if ( control is CustomRadioButton )
				{
					CustomRadioButton b = (CustomRadioButton) control;
					
					b.ResizeMe();

					control.Location = new Point( x, y );			

					if ( _orientation == RadioButtonOrientation.Horizontal )
					{
						x += b.Width + _xPadding;
						width += b.Width + _xPadding;
						// The row height comes from the last button, not the tallest.
						height = b.Height;
					}
					else
					{
						y += b.Height + _yPadding;

						if ( b.Width > width )
						{
							width = b.Width;
						}

						height += b.Height + _yPadding;
					}
				}
			}

			this.Size = new Size( width, height );
		}

		#endregion
	}
}
