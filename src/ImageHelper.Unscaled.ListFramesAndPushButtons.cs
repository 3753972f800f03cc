/*
 * Exposes a long set of static Bitmap properties, each with its own static backing field, that
 * decode a PNG embedded in the assembly the first time they are read and return that same object
 * on every later read. The images come from four resource folders: ListBox column-sort pieces,
 * Window frame and caption-button pieces, NotifyIconAlert frame and close-button pieces, and
 * PushButtons segments. Every getter passes ImageHelper.GetExecutingType() to the Bitmap
 * constructor, so all the resource strings are resolved relative to the type that method returns.
 * No getter reads another property or field, so they can be called in any order.
 */
using System.Drawing;
using System.Drawing.Imaging;

namespace Intel.Mobile.WiMAXCU.UI.CustomControls
{
	public partial class ImageHelper : System.IDisposable
	{
		public partial class Unscaled : System.IDisposable
		{
			/// <summary>
			/// First of the ListBox column-sort images. This getter and every one below it follow
			/// the same steps: test its own backing field for null, build the Bitmap from the named
			/// resource if the field is null, store it, and return the field.
			/// </summary>
			public static Bitmap ColsortSelectedPixel
			{
				get
				{
					// A null field is the only thing that triggers a load. After one successful
					// load, every read returns the stored object and never opens the resource
					// stream again.
					if (_colsort_selected_pixel == null)
					{
						// new Bitmap(Type, string) looks the name up among the manifest resources
						// of the type's assembly, prefixed with that type's namespace. A typo in
						// the string therefore only shows up at run time. If the lookup fails, the
						// constructor throws before the assignment, the field stays null, and the
						// next read tries the load again.
						_colsort_selected_pixel = new Bitmap(ImageHelper.GetExecutingType(), "Resources.ListBox.colsort_selected_pixel.png");
					}
					// Every caller gets the same object. A caller that disposes it or draws on it
					// changes what all later reads of this property return.
					return _colsort_selected_pixel;
				}
			}
			/// <summary>
			/// The _roll and _down files for the selected pixel are separate resources with
			/// separate fields, so reading one of these three properties never loads the other two.
			/// </summary>
			public static Bitmap ColsortSelectedPixelRoll
			{
				get
				{
					if (_colsort_selected_pixel_roll == null)
					{
						_colsort_selected_pixel_roll = new Bitmap(ImageHelper.GetExecutingType(), "Resources.ListBox.colsort_selected_pixel_roll.png");
					}
					return _colsort_selected_pixel_roll;
				}
			}
			/// <summary>
			/// The ListBox images spell this suffix _down, while the Window and PushButtons images
			/// use _dn. Each string must match its embedded file name exactly, so a suffix copied
			/// from one group to another will not resolve.
			/// </summary>
			public static Bitmap ColsortSelectedPixelDown
			{
				get
				{
					if (_colsort_selected_pixel_down == null)
					{
						_colsort_selected_pixel_down = new Bitmap(ImageHelper.GetExecutingType(), "Resources.ListBox.colsort_selected_pixel_down.png");
					}
					return _colsort_selected_pixel_down;
				}
			}
			/// <summary>
			/// The standard right set puts the variant after the side: standard_right, then
			/// standard_right_roll, then standard_right_down.
			/// </summary>
			public static Bitmap ColsortStandardRight
			{
				get
				{
					if (_colsort_standard_right == null)
					{
						_colsort_standard_right = new Bitmap(ImageHelper.GetExecutingType(), "Resources.ListBox.colsort_standard_right.png");
					}
					return _colsort_standard_right;
				}
			}
			public static Bitmap ColsortStandardRightRoll
			{
				get
				{
					if (_colsort_standard_right_roll == null)
					{
						_colsort_standard_right_roll = new Bitmap(ImageHelper.GetExecutingType(), "Resources.ListBox.colsort_standard_right_roll.png");
					}
					return _colsort_standard_right_roll;
				}
			}
			public static Bitmap ColsortStandardRightDown
			{
				get
				{
					if (_colsort_standard_right_down == null)
					{
						_colsort_standard_right_down = new Bitmap(ImageHelper.GetExecutingType(), "Resources.ListBox.colsort_standard_right_down.png");
					}
					return _colsort_standard_right_down;
				}
			}
			public static Bitmap ColsortSelectedRight
			{
				get
				{
					if (_colsort_selected_right == null)
					{
						_colsort_selected_right = new Bitmap(ImageHelper.GetExecutingType(), "Resources.ListBox.colsort_selected_right.png");
					}
					return _colsort_selected_right;
				}
			}
			/// <summary>
			/// The selected right set keeps the side-then-variant order for its _roll file
			/// (selected_right_roll), just like the standard set.
			/// </summary>
			public static Bitmap ColsortSelectedRightRoll
			{
				get
				{
					if (_colsort_selected_right_roll == null)
					{
						_colsort_selected_right_roll = new Bitmap(ImageHelper.GetExecutingType(), "Resources.ListBox.colsort_selected_right_roll.png");
					}
					return _colsort_selected_right_roll;
				}
			}
			/// <summary>
			/// For the selected pressed file, the order flips: the resource is selected_down_right,
			/// not selected_right_down as in the standard set. The property name follows the file,
			/// so keep both exactly as they are when renaming or replacing images.
			/// </summary>
			public static Bitmap ColsortSelectedDownRight
			{
				get
				{
					if (_colsort_selected_down_right == null)
					{
						_colsort_selected_down_right = new Bitmap(ImageHelper.GetExecutingType(), "Resources.ListBox.colsort_selected_down_right.png");
					}
					return _colsort_selected_down_right;
				}
			}
			/// <summary>
			/// The left sets repeat the right sets file for file, with left in place of right,
			/// including the same ordering quirk for the selected _down file.
			/// </summary>
			public static Bitmap ColsortStandardLeft
			{
				get
				{
					if (_colsort_standard_left == null)
					{
						_colsort_standard_left = new Bitmap(ImageHelper.GetExecutingType(), "Resources.ListBox.colsort_standard_left.png");
					}
					return _colsort_standard_left;
				}
			}
			public static Bitmap ColsortStandardLeftRoll
			{
				get
				{
					if (_colsort_standard_left_roll == null)
					{
						_colsort_standard_left_roll = new Bitmap(ImageHelper.GetExecutingType(), "Resources.ListBox.colsort_standard_left_roll.png");
					}
					return _colsort_standard_left_roll;
				}
			}
			public static Bitmap ColsortStandardLeftDown
			{
				get
				{
					if (_colsort_standard_left_down == null)
					{
						_colsort_standard_left_down = new Bitmap(ImageHelper.GetExecutingType(), "Resources.ListBox.colsort_standard_left_down.png");
					}
					return _colsort_standard_left_down;
				}
			}
			public static Bitmap ColsortSelectedLeft
			{
				get
				{
					if (_colsort_selected_left == null)
					{
						_colsort_selected_left = new Bitmap(ImageHelper.GetExecutingType(), "Resources.ListBox.colsort_selected_left.png");
					}
					return _colsort_selected_left;
				}
			}
			public static Bitmap ColsortSelectedLeftRoll
			{
				get
				{
					if (_colsort_selected_left_roll == null)
					{
						_colsort_selected_left_roll = new Bitmap(ImageHelper.GetExecutingType(), "Resources.ListBox.colsort_selected_left_roll.png");
					}
					return _colsort_selected_left_roll;
				}
			}
			/// <summary>
			/// This mirrors ColsortSelectedDownRight. The file is selected_down_left rather than
			/// selected_left_down, and the property name is ordered the same way.
			/// </summary>
			public static Bitmap ColsortSelectedDownLeft
			{
				get
				{
					if (_colsort_selected_down_left == null)
					{
						_colsort_selected_down_left = new Bitmap(ImageHelper.GetExecutingType(), "Resources.ListBox.colsort_selected_down_left.png");
					}
					return _colsort_selected_down_left;
				}
			}
			/// <summary>
			/// The divider and the two arrows each have a single image and no _roll or _down
			/// variants, but each is still cached in its own field.
			/// </summary>
			public static Bitmap ColsortDivider
			{
				get
				{
					if (_colsort_divider == null)
					{
						_colsort_divider = new Bitmap(ImageHelper.GetExecutingType(), "Resources.ListBox.colsort_divider.png");
					}
					return _colsort_divider;
				}
			}
			public static Bitmap ColsortArrowDown
			{
				get
				{
					if (_colsort_arrow_down == null)
					{
						_colsort_arrow_down = new Bitmap(ImageHelper.GetExecutingType(), "Resources.ListBox.colsort_arrow_down.png");
					}
					return _colsort_arrow_down;
				}
			}
			/// <summary>
			/// ColsortArrowUp has a separate field from ColsortArrowDown, so reading only the down
			/// arrow never decodes this image.
			/// </summary>
			public static Bitmap ColsortArrowUp
			{
				get
				{
					if (_colsort_arrow_up == null)
					{
						_colsort_arrow_up = new Bitmap(ImageHelper.GetExecutingType(), "Resources.ListBox.colsort_arrow_up.png");
					}
					return _colsort_arrow_up;
				}
			}
			/// <summary>
			/// The Window folder starts here. Its properties are interleaved with NotifyIconAlert
			/// ones further down, but declaration order has no effect because each getter touches
			/// only its own field.
			/// </summary>
			public static Bitmap FrameLeftPixel
			{
				get
				{
					if (_frame_left_pixel == null)
					{
						_frame_left_pixel = new Bitmap(ImageHelper.GetExecutingType(), "Resources.Window.frame_left_pixel.png");
					}
					return _frame_left_pixel;
				}
			}
			/// <summary>
			/// The frame corners are separate files with separate fields, so the first read of each
			/// corner decodes only that one image.
			/// </summary>
			public static Bitmap FrameBottomRightCorner
			{
				get
				{
					if (_frame_bottom_right_corner == null)
					{
						_frame_bottom_right_corner = new Bitmap(ImageHelper.GetExecutingType(), "Resources.Window.frame_bottom_right_corner.png");
					}
					return _frame_bottom_right_corner;
				}
			}
			/// <summary>
			/// Each caption button (minimize and close) has three files: plain, _roll and _dn. Each
			/// of the six is loaded on its own first read.
			/// </summary>
			public static Bitmap BtnMinimizeRoll
			{
				get
				{
					if (_btn_minimize_roll == null)
					{
						_btn_minimize_roll = new Bitmap(ImageHelper.GetExecutingType(), "Resources.Window.btn_minimize_roll.png");
					}
					return _btn_minimize_roll;
				}
			}
			public static Bitmap BtnCloseRoll
			{
				get
				{
					if (_btn_close_roll == null)
					{
						_btn_close_roll = new Bitmap(ImageHelper.GetExecutingType(), "Resources.Window.btn_close_roll.png");
					}
					return _btn_close_roll;
				}
			}
			/// <summary>
			/// Despite the Alert prefix in the property name, the file is btn_o_close_roll in the
			/// NotifyIconAlert folder, and the _o_ segment appears only in the string. Search by
			/// the resource string, not the property name, when replacing this image.
			/// </summary>
			public static Bitmap AlertBtnCloseRoll
			{
				get
				{
					if (_alert_btn_close_roll == null)
					{
						_alert_btn_close_roll = new Bitmap(ImageHelper.GetExecutingType(), "Resources.NotifyIconAlert.btn_o_close_roll.png");
					}
					return _alert_btn_close_roll;
				}
			}
			/// <summary>
			/// The plain minimize image is independent of BtnMinimizeRoll and BtnMinimizeDn.
			/// Reading any one of them leaves the other two fields null until they are read.
			/// </summary>
			public static Bitmap BtnMinimize
			{
				get
				{
					if (_btn_minimize == null)
					{
						_btn_minimize = new Bitmap(ImageHelper.GetExecutingType(), "Resources.Window.btn_minimize.png");
					}
					return _btn_minimize;
				}
			}
			public static Bitmap FrameTopLeftCorner
			{
				get
				{
					if (_frame_top_left_corner == null)
					{
						_frame_top_left_corner = new Bitmap(ImageHelper.GetExecutingType(), "Resources.Window.frame_top_left_corner.png");
					}
					return _frame_top_left_corner;
				}
			}
			public static Bitmap FrameBottomLeftCorner
			{
				get
				{
					if (_frame_bottom_left_corner == null)
					{
						_frame_bottom_left_corner = new Bitmap(ImageHelper.GetExecutingType(), "Resources.Window.frame_bottom_left_corner.png");
					}
					return _frame_bottom_left_corner;
				}
			}
			/// <summary>
			/// BtnClose reads Window.btn_close, while AlertBtnClose just below reads
			/// NotifyIconAlert.btn_o_close. These are two distinct files, so swapping the
			/// properties changes which image a caller receives.
			/// </summary>
			public static Bitmap BtnClose
			{
				get
				{
					if (_btn_close == null)
					{
						_btn_close = new Bitmap(ImageHelper.GetExecutingType(), "Resources.Window.btn_close.png");
					}
					return _btn_close;
				}
			}
			/// <summary>
			/// Like the other two alert close-button properties, this one maps a name without _o_
			/// to a file named btn_o_close.
			/// </summary>
			public static Bitmap AlertBtnClose
			{
				get
				{
					if (_alert_btn_close == null)
					{
						_alert_btn_close = new Bitmap(ImageHelper.GetExecutingType(), "Resources.NotifyIconAlert.btn_o_close.png");
					}
					return _alert_btn_close;
				}
			}
			/// <summary>
			/// The pressed close image uses the _dn suffix, not the _down spelling from the ListBox
			/// folder.
			/// </summary>
			public static Bitmap BtnCloseDn
			{
				get
				{
					if (_btn_close_dn == null)
					{
						_btn_close_dn = new Bitmap(ImageHelper.GetExecutingType(), "Resources.Window.btn_close_dn.png");
					}
					return _btn_close_dn;
				}
			}
			/// <summary>
			/// The pressed alert close image is NotifyIconAlert.btn_o_close_dn. It is cached apart
			/// from BtnCloseDn even though the two suffixes match.
			/// </summary>
			public static Bitmap AlertBtnCloseDn
			{
				get
				{
					if (_alert_btn_close_dn == null)
					{
						_alert_btn_close_dn = new Bitmap(ImageHelper.GetExecutingType(), "Resources.NotifyIconAlert.btn_o_close_dn.png");
					}
					return _alert_btn_close_dn;
				}
			}
			/// <summary>
			/// This top-right corner comes from the Window folder. AlertFrameTopRightCorner below
			/// loads a same-named file from NotifyIconAlert into a different field.
			/// </summary>
			public static Bitmap FrameTopRightCorner
			{
				get
				{
					if (_frame_top_right_corner == null)
					{
						_frame_top_right_corner = new Bitmap(ImageHelper.GetExecutingType(), "Resources.Window.frame_top_right_corner.png");
					}
					return _frame_top_right_corner;
				}
			}
			public static Bitmap BtnMinimizeDn
			{
				get
				{
					if (_btn_minimize_dn == null)
					{
						_btn_minimize_dn = new Bitmap(ImageHelper.GetExecutingType(), "Resources.Window.btn_minimize_dn.png");
					}
					return _btn_minimize_dn;
				}
			}
			/// <summary>
			/// The right edge piece pairs with FrameLeftPixel above. The two are separate resources
			/// and are loaded independently.
			/// </summary>
			public static Bitmap FrameRightPixel
			{
				get
				{
					if (_frame_right_pixel == null)
					{
						_frame_right_pixel = new Bitmap(ImageHelper.GetExecutingType(), "Resources.Window.frame_right_pixel.png");
					}
					return _frame_right_pixel;
				}
			}
			/// <summary>
			/// The NotifyIconAlert frame is built from eight files: four corners plus top, bottom,
			/// left and right pixel pieces. Each is stored in an _alertframe_ field, and every
			/// resource string starts with NotifyIconAlert rather than Window.
			/// </summary>
			public static Bitmap AlertFrameBottomLeftCorner
			{
				get
				{
					if (_alertframe_bottom_left_corner == null)
					{
						_alertframe_bottom_left_corner = new Bitmap(ImageHelper.GetExecutingType(), "Resources.NotifyIconAlert.frame_bottom_left_corner.png");
					}
					return _alertframe_bottom_left_corner;
				}
			}
			public static Bitmap AlertFrameBottomRightCorner
			{
				get
				{
					if (_alertframe_bottom_right_corner == null)
					{
						_alertframe_bottom_right_corner = new Bitmap(ImageHelper.GetExecutingType(), "Resources.NotifyIconAlert.frame_bottom_right_corner.png");
					}
					return _alertframe_bottom_right_corner;
				}
			}
			/// <summary>
			/// The field prefix is _alertframe_, but the file name itself is just frame_right_pixel
			/// inside the NotifyIconAlert folder.
			/// </summary>
			public static Bitmap AlertFrameRightPixel
			{
				get
				{
					if (_alertframe_right_pixel == null)
					{
						_alertframe_right_pixel = new Bitmap(ImageHelper.GetExecutingType(), "Resources.NotifyIconAlert.frame_right_pixel.png");
					}
					return _alertframe_right_pixel;
				}
			}
			/// <summary>
			/// The bottom edge piece uses the same lazy pattern. A missing file throws on each read
			/// until it loads.
			/// </summary>
			public static Bitmap AlertFrameBottomPixel
			{
				get
				{
					if (_alertframe_bottom_pixel == null)
					{
						_alertframe_bottom_pixel = new Bitmap(ImageHelper.GetExecutingType(), "Resources.NotifyIconAlert.frame_bottom_pixel.png");
					}
					return _alertframe_bottom_pixel;
				}
			}
			public static Bitmap AlertFrameLeftPixel
			{
				get
				{
					if (_alertframe_left_pixel == null)
					{
						_alertframe_left_pixel = new Bitmap(ImageHelper.GetExecutingType(), "Resources.NotifyIconAlert.frame_left_pixel.png");
					}
					return _alertframe_left_pixel;
				}
			}
			public static Bitmap AlertFrameTopLeftCorner
			{
				get
				{
					if (_alertframe_top_left_corner == null)
					{
						_alertframe_top_left_corner = new Bitmap(ImageHelper.GetExecutingType(), "Resources.NotifyIconAlert.frame_top_left_corner.png");
					}
					return _alertframe_top_left_corner;
				}
			}
			/// <summary>
			/// The top edge piece sits between the two top corners in the resource names; it is
			/// still loaded only when this property is read.
			/// </summary>
			public static Bitmap AlertFrameTopPixel
			{
				get
				{
					if (_alertframe_top_pixel == null)
					{
						_alertframe_top_pixel = new Bitmap(ImageHelper.GetExecutingType(), "Resources.NotifyIconAlert.frame_top_pixel.png");
					}
					return _alertframe_top_pixel;
				}
			}
			public static Bitmap AlertFrameTopRightCorner
			{
				get
				{
					if (_alertframe_top_right_corner == null)
					{
						_alertframe_top_right_corner = new Bitmap(ImageHelper.GetExecutingType(), "Resources.NotifyIconAlert.frame_top_right_corner.png");
					}
					return _alertframe_top_right_corner;
				}
			}
			/// <summary>
			/// The PushButtons folder starts here. Each file name combines a first word (red, blue,
			/// grn or greyd), a segment (left, mid, right or pixel), then gry, then optional
			/// suffixes. When suffixes are present, _roll or _dn comes before _tab, as in
			/// btn_red_right_gry_roll_tab. Every combination is its own file and field, so only
			/// combinations that have a property can be loaded.
			/// </summary>
			public static Bitmap BtnRedRightGryRollTab
			{
				get
				{
					if (_btn_red_right_gry_roll_tab == null)
					{
						_btn_red_right_gry_roll_tab = new Bitmap(ImageHelper.GetExecutingType(), "Resources.PushButtons.btn_red_right_gry_roll_tab.png");
					}
					return _btn_red_right_gry_roll_tab;
				}
			}
			public static Bitmap BtnBlueMidGryRoll
			{
				get
				{
					if (_btn_blue_mid_gry_roll == null)
					{
						_btn_blue_mid_gry_roll = new Bitmap(ImageHelper.GetExecutingType(), "Resources.PushButtons.btn_blue_mid_gry_roll.png");
					}
					return _btn_blue_mid_gry_roll;
				}
			}
			/// <summary>
			/// A pixel segment, with no suffix. Its _dn, _dn_tab and _roll_tab forms further down
			/// are separate images.
			/// </summary>
			public static Bitmap BtnRedPixelGry
			{
				get
				{
					if (_btn_red_pixel_gry == null)
					{
						_btn_red_pixel_gry = new Bitmap(ImageHelper.GetExecutingType(), "Resources.PushButtons.btn_red_pixel_gry.png");
					}
					return _btn_red_pixel_gry;
				}
			}
			/// <summary>
			/// A _tab variant without _roll or _dn. The name ends directly in gry_tab.
			/// </summary>
			public static Bitmap BtnBlueMidGryTab
			{
				get
				{
					if (_btn_blue_mid_gry_tab == null)
					{
						_btn_blue_mid_gry_tab = new Bitmap(ImageHelper.GetExecutingType(), "Resources.PushButtons.btn_blue_mid_gry_tab.png");
					}
					return _btn_blue_mid_gry_tab;
				}
			}
			public static Bitmap BtnRedRightGryDn
			{
				get
				{
					if (_btn_red_right_gry_dn == null)
					{
						_btn_red_right_gry_dn = new Bitmap(ImageHelper.GetExecutingType(), "Resources.PushButtons.btn_red_right_gry_dn.png");
					}
					return _btn_red_right_gry_dn;
				}
			}
			public static Bitmap BtnBlueLeftGryTab
			{
				get
				{
					if (_btn_blue_left_gry_tab == null)
					{
						_btn_blue_left_gry_tab = new Bitmap(ImageHelper.GetExecutingType(), "Resources.PushButtons.btn_blue_left_gry_tab.png");
					}
					return _btn_blue_left_gry_tab;
				}
			}
			/// <summary>
			/// The greyd images use chr_lan where the other colours use gry. That segment must stay
			/// exactly as written in the resource string.
			/// </summary>
			public static Bitmap BtnGreydLeftChrLan
			{
				get
				{
					if (_btn_greyd_left_chr_lan == null)
					{
						_btn_greyd_left_chr_lan = new Bitmap(ImageHelper.GetExecutingType(), "Resources.PushButtons.btn_greyd_left_chr_lan.png");
					}
					return _btn_greyd_left_chr_lan;
				}
			}
			public static Bitmap BtnRedLeftGryDn
			{
				get
				{
					if (_btn_red_left_gry_dn == null)
					{
						_btn_red_left_gry_dn = new Bitmap(ImageHelper.GetExecutingType(), "Resources.PushButtons.btn_red_left_gry_dn.png");
					}
					return _btn_red_left_gry_dn;
				}
			}
			public static Bitmap BtnBlueLeftGryRoll
			{
				get
				{
					if (_btn_blue_left_gry_roll == null)
					{
						_btn_blue_left_gry_roll = new Bitmap(ImageHelper.GetExecutingType(), "Resources.PushButtons.btn_blue_left_gry_roll.png");
					}
					return _btn_blue_left_gry_roll;
				}
			}
			public static Bitmap BtnGrnMidGryRollTab
			{
				get
				{
					if (_btn_grn_mid_gry_roll_tab == null)
					{
						_btn_grn_mid_gry_roll_tab = new Bitmap(ImageHelper.GetExecutingType(), "Resources.PushButtons.btn_grn_mid_gry_roll_tab.png");
					}
					return _btn_grn_mid_gry_roll_tab;
				}
			}
			public static Bitmap BtnGrnMidGryTab
			{
				get
				{
					if (_btn_grn_mid_gry_tab == null)
					{
						_btn_grn_mid_gry_tab = new Bitmap(ImageHelper.GetExecutingType(), "Resources.PushButtons.btn_grn_mid_gry_tab.png");
					}
					return _btn_grn_mid_gry_tab;
				}
			}
			public static Bitmap BtnRedLeftGry
			{
				get
				{
					if (_btn_red_left_gry == null)
					{
						_btn_red_left_gry = new Bitmap(ImageHelper.GetExecutingType(), "Resources.PushButtons.btn_red_left_gry.png");
					}
					return _btn_red_left_gry;
				}
			}
			public static Bitmap BtnGrnRightGryDn
			{
				get
				{
					if (_btn_grn_right_gry_dn == null)
					{
						_btn_grn_right_gry_dn = new Bitmap(ImageHelper.GetExecutingType(), "Resources.PushButtons.btn_grn_right_gry_dn.png");
					}
					return _btn_grn_right_gry_dn;
				}
			}
			public static Bitmap BtnGrnLeftGry
			{
				get
				{
					if (_btn_grn_left_gry == null)
					{
						_btn_grn_left_gry = new Bitmap(ImageHelper.GetExecutingType(), "Resources.PushButtons.btn_grn_left_gry.png");
					}
					return _btn_grn_left_gry;
				}
			}
			/// <summary>
			/// BtnRedPixelGryDn and BtnRedPixelGryDnTab (the next property) differ only by the
			/// trailing _tab and load two different files.
			/// </summary>
			public static Bitmap BtnRedPixelGryDn
			{
				get
				{
					if (_btn_red_pixel_gry_dn == null)
					{
						_btn_red_pixel_gry_dn = new Bitmap(ImageHelper.GetExecutingType(), "Resources.PushButtons.btn_red_pixel_gry_dn.png");
					}
					return _btn_red_pixel_gry_dn;
				}
			}
			public static Bitmap BtnRedPixelGryDnTab
			{
				get
				{
					if (_btn_red_pixel_gry_dn_tab == null)
					{
						_btn_red_pixel_gry_dn_tab = new Bitmap(ImageHelper.GetExecutingType(), "Resources.PushButtons.btn_red_pixel_gry_dn_tab.png");
					}
					return _btn_red_pixel_gry_dn_tab;
				}
			}
			public static Bitmap BtnRedMidGryTab
			{
				get
				{
					if (_btn_red_mid_gry_tab == null)
					{
						_btn_red_mid_gry_tab = new Bitmap(ImageHelper.GetExecutingType(), "Resources.PushButtons.btn_red_mid_gry_tab.png");
					}
					return _btn_red_mid_gry_tab;
				}
			}
			/// <summary>
			/// The mid greyd image follows the same chr_lan spelling as BtnGreydLeftChrLan.
			/// </summary>
			public static Bitmap BtnGreydMidChrLan
			{
				get
				{
					if (_btn_greyd_mid_chr_lan == null)
					{
						_btn_greyd_mid_chr_lan = new Bitmap(ImageHelper.GetExecutingType(), "Resources.PushButtons.btn_greyd_mid_chr_lan.png");
					}
					return _btn_greyd_mid_chr_lan;
				}
			}
			public static Bitmap BtnBluePixelGryDn
			{
				get
				{
					if (_btn_blue_pixel_gry_dn == null)
					{
						_btn_blue_pixel_gry_dn = new Bitmap(ImageHelper.GetExecutingType(), "Resources.PushButtons.btn_blue_pixel_gry_dn.png");
					}
					return _btn_blue_pixel_gry_dn;
				}
			}
			public static Bitmap BtnGrnPixelGryRollTab
			{
				get
				{
					if (_btn_grn_pixel_gry_roll_tab == null)
					{
						_btn_grn_pixel_gry_roll_tab = new Bitmap(ImageHelper.GetExecutingType(), "Resources.PushButtons.btn_grn_pixel_gry_roll_tab.png");
					}
					return _btn_grn_pixel_gry_roll_tab;
				}
			}
			public static Bitmap BtnBlueLeftGry
			{
				get
				{
					if (_btn_blue_left_gry == null)
					{
						_btn_blue_left_gry = new Bitmap(ImageHelper.GetExecutingType(), "Resources.PushButtons.btn_blue_left_gry.png");
					}
					return _btn_blue_left_gry;
				}
			}
			/// <summary>
			/// The red mid segment appears in several variants: plain, _roll, _dn, _tab and
			/// _dn_tab. Each has its own property, so reading one does not load the others.
			/// </summary>
			public static Bitmap BtnRedMidGryRoll
			{
				get
				{
					if (_btn_red_mid_gry_roll == null)
					{
						_btn_red_mid_gry_roll = new Bitmap(ImageHelper.GetExecutingType(), "Resources.PushButtons.btn_red_mid_gry_roll.png");
					}
					return _btn_red_mid_gry_roll;
				}
			}
			public static Bitmap BtnBluePixelGryRollTab
			{
				get
				{
					if (_btn_blue_pixel_gry_roll_tab == null)
					{
						_btn_blue_pixel_gry_roll_tab = new Bitmap(ImageHelper.GetExecutingType(), "Resources.PushButtons.btn_blue_pixel_gry_roll_tab.png");
					}
					return _btn_blue_pixel_gry_roll_tab;
				}
			}
			public static Bitmap BtnGrnRightGryRollTab
			{
				get
				{
					if (_btn_grn_right_gry_roll_tab == null)
					{
						_btn_grn_right_gry_roll_tab = new Bitmap(ImageHelper.GetExecutingType(), "Resources.PushButtons.btn_grn_right_gry_roll_tab.png");
					}
					return _btn_grn_right_gry_roll_tab;
				}
			}
			public static Bitmap BtnBlueRightGry
			{
				get
				{
					if (_btn_blue_right_gry == null)
					{
						_btn_blue_right_gry = new Bitmap(ImageHelper.GetExecutingType(), "Resources.PushButtons.btn_blue_right_gry.png");
					}
					return _btn_blue_right_gry;
				}
			}
			/// <summary>
			/// In the _tab file name, _tab follows gry directly with no state suffix in between.
			/// </summary>
			public static Bitmap BtnRedRightGryTab
			{
				get
				{
					if (_btn_red_right_gry_tab == null)
					{
						_btn_red_right_gry_tab = new Bitmap(ImageHelper.GetExecutingType(), "Resources.PushButtons.btn_red_right_gry_tab.png");
					}
					return _btn_red_right_gry_tab;
				}
			}
			public static Bitmap BtnRedLeftGryRollTab
			{
				get
				{
					if (_btn_red_left_gry_roll_tab == null)
					{
						_btn_red_left_gry_roll_tab = new Bitmap(ImageHelper.GetExecutingType(), "Resources.PushButtons.btn_red_left_gry_roll_tab.png");
					}
					return _btn_red_left_gry_roll_tab;
				}
			}
			public static Bitmap BtnBlueMidGry
			{
				get
				{
					if (_btn_blue_mid_gry == null)
					{
						_btn_blue_mid_gry = new Bitmap(ImageHelper.GetExecutingType(), "Resources.PushButtons.btn_blue_mid_gry.png");
					}
					return _btn_blue_mid_gry;
				}
			}
			/// <summary>
			/// _roll_tab orders the two suffixes as roll then tab, the same as every other roll_tab
			/// file in this folder.
			/// </summary>
			public static Bitmap BtnRedPixelGryRollTab
			{
				get
				{
					if (_btn_red_pixel_gry_roll_tab == null)
					{
						_btn_red_pixel_gry_roll_tab = new Bitmap(ImageHelper.GetExecutingType(), "Resources.PushButtons.btn_red_pixel_gry_roll_tab.png");
					}
					return _btn_red_pixel_gry_roll_tab;
				}
			}
			public static Bitmap BtnRedMidGryDn
			{
				get
				{
					if (_btn_red_mid_gry_dn == null)
					{
						_btn_red_mid_gry_dn = new Bitmap(ImageHelper.GetExecutingType(), "Resources.PushButtons.btn_red_mid_gry_dn.png");
					}
					return _btn_red_mid_gry_dn;
				}
			}
			public static Bitmap BtnBluePixelGryDnTab
			{
				get
				{
					if (_btn_blue_pixel_gry_dn_tab == null)
					{
						_btn_blue_pixel_gry_dn_tab = new Bitmap(ImageHelper.GetExecutingType(), "Resources.PushButtons.btn_blue_pixel_gry_dn_tab.png");
					}
					return _btn_blue_pixel_gry_dn_tab;
				}
			}
			public static Bitmap BtnGrnRightGry
			{
				get
				{
					if (_btn_grn_right_gry == null)
					{
						_btn_grn_right_gry = new Bitmap(ImageHelper.GetExecutingType(), "Resources.PushButtons.btn_grn_right_gry.png");
					}
					return _btn_grn_right_gry;
				}
			}
			public static Bitmap BtnBlueLeftGryDn
			{
				get
				{
					if (_btn_blue_left_gry_dn == null)
					{
						_btn_blue_left_gry_dn = new Bitmap(ImageHelper.GetExecutingType(), "Resources.PushButtons.btn_blue_left_gry_dn.png");
					}
					return _btn_blue_left_gry_dn;
				}
			}
			/// <summary>
			/// The blue right roll_tab image is separate from BtnBlueRightGryTab and
			/// BtnBlueRightGry, which load their own files.
			/// </summary>
			public static Bitmap BtnBlueRightGryRollTab
			{
				get
				{
					if (_btn_blue_right_gry_roll_tab == null)
					{
						_btn_blue_right_gry_roll_tab = new Bitmap(ImageHelper.GetExecutingType(), "Resources.PushButtons.btn_blue_right_gry_roll_tab.png");
					}
					return _btn_blue_right_gry_roll_tab;
				}
			}
			public static Bitmap BtnGrnPixelGry
			{
				get
				{
					if (_btn_grn_pixel_gry == null)
					{
						_btn_grn_pixel_gry = new Bitmap(ImageHelper.GetExecutingType(), "Resources.PushButtons.btn_grn_pixel_gry.png");
					}
					return _btn_grn_pixel_gry;
				}
			}
			public static Bitmap BtnBlueLeftGryRollTab
			{
				get
				{
					if (_btn_blue_left_gry_roll_tab == null)
					{
						_btn_blue_left_gry_roll_tab = new Bitmap(ImageHelper.GetExecutingType(), "Resources.PushButtons.btn_blue_left_gry_roll_tab.png");
					}
					return _btn_blue_left_gry_roll_tab;
				}
			}
			public static Bitmap BtnRedMidGry
			{
				get
				{
					if (_btn_red_mid_gry == null)
					{
						_btn_red_mid_gry = new Bitmap(ImageHelper.GetExecutingType(), "Resources.PushButtons.btn_red_mid_gry.png");
					}
					return _btn_red_mid_gry;
				}
			}
			public static Bitmap BtnGrnMidGry
			{
				get
				{
					if (_btn_grn_mid_gry == null)
					{
						_btn_grn_mid_gry = new Bitmap(ImageHelper.GetExecutingType(), "Resources.PushButtons.btn_grn_mid_gry.png");
					}
					return _btn_grn_mid_gry;
				}
			}
			public static Bitmap BtnBlueRightGryTab
			{
				get
				{
					if (_btn_blue_right_gry_tab == null)
					{
						_btn_blue_right_gry_tab = new Bitmap(ImageHelper.GetExecutingType(), "Resources.PushButtons.btn_blue_right_gry_tab.png");
					}
					return _btn_blue_right_gry_tab;
				}
			}
			public static Bitmap BtnBluePixelGryRoll
			{
				get
				{
					if (_btn_blue_pixel_gry_roll == null)
					{
						_btn_blue_pixel_gry_roll = new Bitmap(ImageHelper.GetExecutingType(), "Resources.PushButtons.btn_blue_pixel_gry_roll.png");
					}
					return _btn_blue_pixel_gry_roll;
				}
			}
			/// <summary>
			/// A dn_tab file, mirroring the red and green mid dn_tab properties that follow, with a
			/// different colour word in each.
			/// </summary>
			public static Bitmap BtnBlueMidGryDnTab
			{
				get
				{
					if (_btn_blue_mid_gry_dn_tab == null)
					{
						_btn_blue_mid_gry_dn_tab = new Bitmap(ImageHelper.GetExecutingType(), "Resources.PushButtons.btn_blue_mid_gry_dn_tab.png");
					}
					return _btn_blue_mid_gry_dn_tab;
				}
			}
			public static Bitmap BtnGrnMidGryDnTab
			{
				get
				{
					if (_btn_grn_mid_gry_dn_tab == null)
					{
						_btn_grn_mid_gry_dn_tab = new Bitmap(ImageHelper.GetExecutingType(), "Resources.PushButtons.btn_grn_mid_gry_dn_tab.png");
					}
					return _btn_grn_mid_gry_dn_tab;
				}
			}
			public static Bitmap BtnRedMidGryDnTab
			{
				get
				{
					if (_btn_red_mid_gry_dn_tab == null)
					{
						_btn_red_mid_gry_dn_tab = new Bitmap(ImageHelper.GetExecutingType(), "Resources.PushButtons.btn_red_mid_gry_dn_tab.png");
					}
					return _btn_red_mid_gry_dn_tab;
				}
			}
			/// <summary>
			/// This is the last property. Adding another image means declaring a new static backing
			/// field, writing a getter in the same four-step shape, and embedding the PNG under a
			/// resource path that matches the string exactly.
			/// </summary>
			public static Bitmap BtnGrnLeftGryRollTab
			{
				get
				{
					if (_btn_grn_left_gry_roll_tab == null)
					{
						_btn_grn_left_gry_roll_tab = new Bitmap(ImageHelper.GetExecutingType(), "Resources.PushButtons.btn_grn_left_gry_roll_tab.png");
					}
					return _btn_grn_left_gry_roll_tab;
				}
			}
		}
	}
}
