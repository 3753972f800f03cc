/*
 * A tab control that draws its own tabs. The constructor switches on user painting with double
 * buffering. AddTabPage widens the shared fixed tab size to fit each new caption and then adds the
 * page. The focus and mouse overrides update three state fields and call Invalidate. OnPaint then
 * builds each tab from a left, a tiled middle and a right bitmap, which the three image getters
 * choose from those fields, and then draws the caption and the focus rectangle on top.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;
using Intel.Mobile.WiMAXCU.Common;

namespace Intel.Mobile.WiMAXCU.UI.CustomControls
{
	/// <summary>
	/// Summary description for CustomTabControl.
	/// </summary>
	[DesignTimeVisible( true )]
	[ToolboxBitmap( typeof( TabControl ) )]
	public class CustomTabControl : TabControl
	{
		/// <summary>
		/// Holds the container created in InitializeComponent; Dispose releases it only on the
		/// disposing path.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private bool _hasFocus;
		private bool _rollover;
		/// <summary>
		/// The index of the unselected tab under the pointer, or -1 when there is none; the image
		/// getters use it only while _rollover is true.
		/// </summary>
		private int _rolloverTabIndex = -1;

		/// <summary> 
		/// Initialize the CustomTabControl
		/// </summary>
		public CustomTabControl()
		{
			// SetStyle with UserPaint means the base control paints nothing itself, so every tab
			// pixel comes from OnPaint.
			InitializeComponent();
			// This turns off the default painting in the tab control.
			SetStyle( ControlStyles.UserPaint |
				ControlStyles.ResizeRedraw |
				ControlStyles.DoubleBuffer |
				ControlStyles.AllPaintingInWmPaint, true );
		}
 
		/// <summary>
		/// This method adds a tab page to a tab control, this method resizes the tab item size
		/// on the fly according to the tab text measurement
		/// </summary>
		/// <param name="tabPage"></param>
		public void AddTabPage( TabPage tabPage )
		{
			// ItemSize controls tab width only in Fixed mode, so the mode is switched before the
			// size is grown.
			if( SizeMode != TabSizeMode.Fixed )
				SizeMode = TabSizeMode.Fixed;

			int newtabWidth = 0, newtabHeight = 0;

			using( Graphics g = CreateGraphics() )
			{
				newtabWidth = SizeHelper.MeasureDisplayStringWidth( g, tabPage.Text, Font );
				newtabHeight = (int)g.MeasureString( tabPage.Text, Font ).Height;
			}

			// The margins are applied before comparing, e.g. text measuring 80x20 gives 88x26.
			newtabWidth = Convert.ToInt32( newtabWidth * 1.1 );
			newtabHeight = Convert.ToInt32( newtabHeight * 1.3 );

			// increase tab width to tab text lenght if longer
			if( newtabWidth > ItemSize.Width )
				ItemSize = new Size( newtabWidth, ItemSize.Height );

			// increase tab height to tab text lenght if higher
			if( newtabHeight > ItemSize.Height )
				ItemSize = new Size( ItemSize.Width, newtabHeight );

			//have to move embeded control always to 0,0
			if( tabPage.Controls.Count > 0 )
			{
				// Only the first child control is placed, and it is sized to the page area that
				// the tab control gives its pages.
				tabPage.Controls[ 0 ].Location = new Point( 0, 0 );
				// Only the first child is moved and sized, and it gets the page area as it stands
				// now; later resizes are not followed here.
				tabPage.Controls[ 0 ].Size = DisplayRectangle.Size;
			}

			Controls.Add( tabPage );
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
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
			this.components = new System.ComponentModel.Container();
		}
		#endregion

		#region Member Event Handlers
		/// <summary>
		/// _hasFocus decides whether DrawTabText draws a focus rectangle.
		/// </summary>
		protected override void OnGotFocus( EventArgs e )
		{
			base.OnGotFocus( e );
			_hasFocus = true;
			Invalidate();
		}

		protected override void OnLostFocus( EventArgs e )
		{
			base.OnLostFocus( e );
			_hasFocus = false;
			Invalidate();
		}

		/// <summary>
		/// Setting _rollover alone picks no image; a tab gets the rollover images only while its
		/// index also matches _rolloverTabIndex.
		/// </summary>
		protected override void OnMouseEnter( EventArgs e )
		{
			_rollover = true;
			Invalidate();
			base.OnMouseEnter( e );
		}

		protected override void OnMouseLeave( EventArgs e )
		{
			_rollover = false;
			Invalidate();
			base.OnMouseLeave( e );
		}

		protected override void OnMouseMove( MouseEventArgs e )
		{
			// A pointer over the selected tab counts as no hover, so the selected tab never shows
			// rollover images.
			int tabHover = -1;
			for( int i = 0; i <= TabCount - 1; ++i )
			{
				if( GetTabRect( i ).Contains( e.Location ) )
				{
					if( i == SelectedIndex )
					{
						tabHover = -1;
						break;
					}
					else
					{
						tabHover = i;
						break;
					}
				}
			}
			// Repainting only when the hovered index changes avoids a full redraw on every mouse
			// move.
			if( _rolloverTabIndex != tabHover )
			{
				_rolloverTabIndex = tabHover;
				Invalidate();
			}
			base.OnMouseMove( e );
		}

		protected override void OnPaint( PaintEventArgs e )
		{
			base.OnPaint( e );
			// Clearing to white covers anything the base call painted before the tabs are drawn.
			e.Graphics.Clear( Color.White );
			if( TabCount > 0 )
			{
				Rectangle tbRect = SelectedTab.Bounds;
				// The border sits 2 px outside the selected page's bounds on every side.
				tbRect.Inflate( new Size( 2, 2 ) );
				ControlPaint.DrawBorder( e.Graphics, tbRect, Color.FromArgb( 153, 153, 153 ), ButtonBorderStyle.Solid );
				for( int iC = 0; iC < TabCount; iC++ )
				{
					TabPage tabPage = TabPages[ iC ];
					bool selected = iC == SelectedIndex;
					Rectangle tabBounds = GetTabRect( iC );
					// Each tab is drawn at the size DPIUtils.UnscaleX and UnscaleY return, into a
					// scratch bitmap. DrawImage then stretches that bitmap to the full tabBounds.
					Rectangle tabRect = new Rectangle( 0, 0, DPIUtils.UnscaleX( tabBounds.Width ),
						DPIUtils.UnscaleY( tabBounds.Height ) );
					using( Bitmap image = new Bitmap( tabRect.Width, tabRect.Height ) )
					{
						using( Graphics g = Graphics.FromImage( image ) )
						{
							if( selected ) 
								DrawTabPage( iC, tabRect, true, g );
							else
								DrawTabPage( iC, tabRect, false, g );
							e.Graphics.DrawImage( image, tabBounds );
							if( selected )
								using( Pen pn = new Pen( Color.White, 1f ) )
								{
									// A white line along the border's top edge, from one pixel
									// inside the tab's left edge to two pixels inside its right,
									// hides that stretch of the border below the selected tab.
									e.Graphics.DrawLine( pn, new Point( tabBounds.Left + 1,
										tbRect.Top ), new Point( tabBounds.Right - 2, tbRect.Top ) );
								}
							// The text is drawn on the control's own Graphics at full size, not
							// into the stretched bitmap.
							DrawTabText( e.Graphics, tabBounds, tabPage.Text, selected );
						}
					}
				}
			}
		}
		#endregion

		#region Private Methods
		private void DrawTabText( Graphics g, Rectangle tabRect, string tabText, bool selected )
		{
			if( !string.IsNullOrEmpty( tabText ) )
			{
				int tabTxtWidth = SizeHelper.MeasureDisplayStringWidth( g, tabText, Font );
				int tabTxtHeight = (int)g.MeasureString( tabText, Font ).Height;
				// Integer division centres the text. For example, a tab at x=10 that is 100 wide
				// with text 60 wide gives X=30. Y is pushed down a further 2 px.
				float X = ( tabRect.X + ( tabRect.Width - tabTxtWidth ) / 2 );
				float Y = ( tabRect.Y + ( tabRect.Height - tabTxtHeight ) / 2 + 2 );

				// draw text transparently over tab... otherwise looks bold, but too wide to pre-calculate in AddTabPage
				Brush txtBrush = null;
				if( !base.Enabled )
					txtBrush = new SolidBrush( Color.FromArgb( 183, 183, 183 ) );
				else
					txtBrush = new SolidBrush( Color.FromArgb( 0, 0, 0 ) );

				using( txtBrush )
				{
					if( txtBrush != null )
						g.DrawString( tabText, Font, txtBrush, X, Y );
				}
				// show focus rectangle
				if( _hasFocus )
				{
					// The rectangle surrounds only the selected tab's text, using the same
					// position and measured size as the text.
					if( selected )
					{
						Rectangle rect = new Rectangle(
							new Point( (int)X, (int)Y ),
							new Size( tabTxtWidth, tabTxtHeight ) );
						ControlPaint.DrawFocusRectangle( g, rect );
					}
				}
			}
		}

		/// <summary>
		/// Draws a left cap, a tiled middle and a right cap. With a tab 50 wide and caps 6 wide
		/// each, the middle is 38. If the caps together are at least as wide as the tab, the middle
		/// is skipped and the right cap is drawn straight after the left one, past the tab's edge.
		/// </summary>
		private void DrawTabPage( int tabIndex, Rectangle tabRect, bool selected, Graphics g )
		{
			int fromX = tabRect.X;
			int fromY = 0;

			Bitmap imgLeft = GetLeftImage( selected, tabIndex );
			Bitmap imgRep = GetRepeatingImage( selected, tabIndex );
			Bitmap imgRight = GetRightImage( selected, tabIndex );

			// calculate repeating width
			int repeatingwidth = tabRect.Width - imgLeft.Width - imgRight.Width;
			// Nearest-neighbour sampling with a half-pixel offset keeps the pixel edges of the
			// images sharp.
			g.InterpolationMode = InterpolationMode.NearestNeighbor;
			g.PixelOffsetMode = PixelOffsetMode.Half;

			// draw left
			Point pt1 = new Point( fromX, fromY );
			Point pt2 = new Point( fromX + imgLeft.Width, fromY );
			Point pt3 = new Point( fromX, fromY + imgLeft.Height );
			Point[] points = { pt1, pt2, pt3 };
			// The three points are the upper-left, upper-right and lower-left corners, so the
			// image is drawn at its natural size.
			g.DrawImage( imgLeft, points );
			fromX += imgLeft.Width;

			// draw repeating
			using( TextureBrush br = new TextureBrush( imgRep, WrapMode.Tile ) )
			{
				if( repeatingwidth > 0 )
				{
					Rectangle dstrct = new Rectangle( fromX, fromY, repeatingwidth, imgRep.Height );
					g.FillRectangle( br, dstrct );
					fromX += repeatingwidth;
				}
			}

			// draw right
			pt1 = new Point( fromX, fromY );
			pt2 = new Point( fromX + imgRight.Width, fromY );
			pt3 = new Point( fromX, fromY + imgRight.Height );
			Point[] points2 = { pt1, pt2, pt3 };
			g.DrawImage( imgRight, points2 );
		}

		/// <summary>
		/// The same precedence holds in all three getters: disabled, then selected, then hovered,
		/// then the normal image.
		/// </summary>
		private Bitmap GetLeftImage( bool selected, int tabIndex )
		{
			if( !Enabled )
				return ImageHelper.Unscaled.TabLeftRoundNA;
			else
			{
				if( selected )
					return ImageHelper.Unscaled.TabLeftRoundSelected;
				else
				{
					if( _rollover && _rolloverTabIndex == tabIndex )
						return ImageHelper.Unscaled.TabLeftRoundRollDN;
					else
						return ImageHelper.Unscaled.TabLeftRoundDN;
				}
			}
		}

		private Bitmap GetRepeatingImage( bool selected, int tabIndex )
		{
			if( !Enabled )
				return ImageHelper.Unscaled.TabPixelNA;
			else
			{
				if( selected )
					return ImageHelper.Unscaled.TabPixelSelected;
				else
				{
					if( _rollover && _rolloverTabIndex == tabIndex )
						return ImageHelper.Unscaled.TabPixelRollDN;
					else
						return ImageHelper.Unscaled.TabPixelDN;
				}
			}
		}

		private Bitmap GetRightImage( bool selected, int tabIndex )
		{
			if( !Enabled )
				return ImageHelper.Unscaled.TabRightRoundNA;
			else
			{
				if( selected )
					return ImageHelper.Unscaled.TabRightRoundSelected;
				else
				{
					if( _rollover && _rolloverTabIndex == tabIndex )
						return ImageHelper.Unscaled.TabRightRoundRollDN;
					else
						return ImageHelper.Unscaled.TabRightRoundDN;
				}
			}
		}
		#endregion
	}
}
