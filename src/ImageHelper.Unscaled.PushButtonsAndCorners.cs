/*
 * Lazily loaded, process-wide bitmaps for push-button pieces, taken from the PushButtons resource
 * folder, and for window corner and frame pieces, taken from the Window folder. Every property
 * follows one pattern. It checks its static field for null, builds the bitmap from an embedded
 * resource on first access, stores it, and returns that same instance from then on. Nothing is
 * loaded until a property is first read. Every caller that reads a property shares the one Bitmap
 * object.
 */
using System;
using System.Drawing;
using Intel.Mobile.WiMAXCU.Common;

namespace Intel.Mobile.WiMAXCU.UI.CustomControls
{
	/// <summary>
	/// Summary description for ImageHelper.
	/// </summary>
	public partial class ImageHelper : IDisposable
	{
		/// <summary>
		/// This class contains all the images to be used in the application. These images
		/// are unscaled versions of the images on the disk. You want to make sure to
		/// scale them before actually using them, which is done in a different class.
		/// </summary>
		public partial class Unscaled: IDisposable
		{
			/// <summary>
			/// The Bitmap(Type, string) constructor looks up a manifest resource in the assembly of
			/// the type that GetExecutingType returns. It searches under that type's namespace,
			/// joined to the string given here.
			/// </summary>
			public static Bitmap BtnRedLeftGryTab
			{
				get
				{
					// A null field means the resource has not been loaded yet. Once it is set, the
					// field is never cleared here, so later reads skip the load completely.
					if(_btn_red_left_gry_tab == null)
						_btn_red_left_gry_tab = new Bitmap(GetExecutingType(), "Resources.PushButtons.btn_red_left_gry_tab.png");
					// Callers get the cached object itself, not a copy. Disposing it would leave
					// the non-null field pointing at a disposed bitmap, and this getter would keep
					// returning it.
					return _btn_red_left_gry_tab;
				}
			}

			/// <summary>
			/// The getters differ only in field and resource name, so each pair must stay in step.
			/// A property that reuses another's field would return whichever bitmap was loaded
			/// first.
			/// </summary>
			public static Bitmap BtnBlueLeftGryDnTab
			{
				get
				{
					if(_btn_blue_left_gry_dn_tab == null)
						_btn_blue_left_gry_dn_tab = new Bitmap(GetExecutingType(), "Resources.PushButtons.btn_blue_left_gry_dn_tab.png");
					return _btn_blue_left_gry_dn_tab;
				}
			}

			public static Bitmap BtnGrnLeftGryTab
			{
				get
				{
					if(_btn_grn_left_gry_tab == null)
						_btn_grn_left_gry_tab = new Bitmap(GetExecutingType(), "Resources.PushButtons.btn_grn_left_gry_tab.png");
					return _btn_grn_left_gry_tab;
				}
			}

			public static Bitmap BtnBlueRightGryDnTab
			{
				get
				{
					if(_btn_blue_right_gry_dn_tab == null)
						_btn_blue_right_gry_dn_tab = new Bitmap(GetExecutingType(), "Resources.PushButtons.btn_blue_right_gry_dn_tab.png");
					return _btn_blue_right_gry_dn_tab;
				}
			}

			public static Bitmap BtnGrnLeftGryDnTab
			{
				get
				{
					if(_btn_grn_left_gry_dn_tab == null)
						_btn_grn_left_gry_dn_tab = new Bitmap(GetExecutingType(), "Resources.PushButtons.btn_grn_left_gry_dn_tab.png");
					return _btn_grn_left_gry_dn_tab;
				}
			}

			/// <summary>
			/// Images with pixel in their names are loaded in the same way as the others. Nothing
			/// in this class changes how they are stored or returned.
			/// </summary>
			public static Bitmap BtnRedPixelGryRoll
			{
				get
				{
					if(_btn_red_pixel_gry_roll == null)
						_btn_red_pixel_gry_roll = new Bitmap(GetExecutingType(), "Resources.PushButtons.btn_red_pixel_gry_roll.png");
					return _btn_red_pixel_gry_roll;
				}
			}
			
			public static Bitmap BtnGrnMidGryRoll
			{
				get
				{
					if(_btn_grn_mid_gry_roll == null)
						_btn_grn_mid_gry_roll = new Bitmap(GetExecutingType(), "Resources.PushButtons.btn_grn_mid_gry_roll.png");
					return _btn_grn_mid_gry_roll;
				}
			}

			public static Bitmap BtnGrnMidGryDn
			{
				get
				{
					if(_btn_grn_mid_gry_dn == null)
						_btn_grn_mid_gry_dn = new Bitmap(GetExecutingType(), "Resources.PushButtons.btn_grn_mid_gry_dn.png");
					return _btn_grn_mid_gry_dn;
				}
			}

			public static Bitmap BtnBlueMidGryRollTab
			{
				get
				{
					if(_btn_blue_mid_gry_roll_tab == null)
						_btn_blue_mid_gry_roll_tab = new Bitmap(GetExecutingType(), "Resources.PushButtons.btn_blue_mid_gry_roll_tab.png");
					return _btn_blue_mid_gry_roll_tab;
				}
			}

			public static Bitmap BtnBluePixelGryTab
			{
				get
				{
					if(_btn_blue_pixel_gry_tab == null)
						_btn_blue_pixel_gry_tab = new Bitmap(GetExecutingType(), "Resources.PushButtons.btn_blue_pixel_gry_tab.png");
					return _btn_blue_pixel_gry_tab;
				}
			}

			public static Bitmap BtnBluePixelGry
			{
				get
				{
					if(_btn_blue_pixel_gry == null)
						_btn_blue_pixel_gry = new Bitmap(GetExecutingType(), "Resources.PushButtons.btn_blue_pixel_gry.png");
					return _btn_blue_pixel_gry;
				}
			}

			public static Bitmap BtnBlueMidGryDn
			{
				get
				{
					if(_btn_blue_mid_gry_dn == null)
						_btn_blue_mid_gry_dn = new Bitmap(GetExecutingType(), "Resources.PushButtons.btn_blue_mid_gry_dn.png");
					return _btn_blue_mid_gry_dn;
				}
			}

			public static Bitmap BtnGrnLeftGryDn
			{
				get
				{
					if(_btn_grn_left_gry_dn == null)
						_btn_grn_left_gry_dn = new Bitmap(GetExecutingType(), "Resources.PushButtons.btn_grn_left_gry_dn.png");
					return _btn_grn_left_gry_dn;
				}
			}

			public static Bitmap BtnGrnPixelGryTab
			{
				get
				{
					if(_btn_grn_pixel_gry_tab == null)
						_btn_grn_pixel_gry_tab = new Bitmap(GetExecutingType(), "Resources.PushButtons.btn_grn_pixel_gry_tab.png");
					return _btn_grn_pixel_gry_tab;
				}
			}

			public static Bitmap BtnRedLeftGryDnTab
			{
				get
				{
					if(_btn_red_left_gry_dn_tab == null)
						_btn_red_left_gry_dn_tab = new Bitmap(GetExecutingType(), "Resources.PushButtons.btn_red_left_gry_dn_tab.png");
					return _btn_red_left_gry_dn_tab;
				}
			}

			public static Bitmap BtnRedLeftGryRoll
			{
				get
				{
					if(_btn_red_left_gry_roll == null)
						_btn_red_left_gry_roll = new Bitmap(GetExecutingType(), "Resources.PushButtons.btn_red_left_gry_roll.png");
					return _btn_red_left_gry_roll;
				}
			}

			/// <summary>
			/// Properties with Greyd in their names load from the PushButtons folder like the Btn
			/// images above them.
			/// </summary>
			public static Bitmap BtnGreydRightChrLan
			{
				get
				{
					if(_btn_greyd_right_chr_lan == null)
						_btn_greyd_right_chr_lan = new Bitmap(GetExecutingType(), "Resources.PushButtons.btn_greyd_right_chr_lan.png");
					return _btn_greyd_right_chr_lan;
				}
			}

			public static Bitmap BtnRedPixelGryTab
			{
				get
				{
					if(_btn_red_pixel_gry_tab == null)
						_btn_red_pixel_gry_tab = new Bitmap(GetExecutingType(), "Resources.PushButtons.btn_red_pixel_gry_tab.png");
					return _btn_red_pixel_gry_tab;
				}
			}

			public static Bitmap BtnBlueRightGryDn
			{
				get
				{
					if(_btn_blue_right_gry_dn == null)
						_btn_blue_right_gry_dn = new Bitmap(GetExecutingType(), "Resources.PushButtons.btn_blue_right_gry_dn.png");
					return _btn_blue_right_gry_dn;
				}
			}

			public static Bitmap BtnGreydPixelChrLan
			{
				get
				{
					if(_btn_greyd_pixel_chr_lan == null)
						_btn_greyd_pixel_chr_lan = new Bitmap(GetExecutingType(), "Resources.PushButtons.btn_greyd_pixel_chr_lan.png");
					return _btn_greyd_pixel_chr_lan;
				}
			}

			/// <summary>
			/// Any property read for the first time pays the decode cost, and each later read only
			/// pays for a field check. Whichever caller reads first therefore carries the load
			/// time.
			/// </summary>
			public static Bitmap BtnGrnRightGryTab
			{
				get
				{
					if(_btn_grn_right_gry_tab == null)
						_btn_grn_right_gry_tab = new Bitmap(GetExecutingType(), "Resources.PushButtons.btn_grn_right_gry_tab.png");
					return _btn_grn_right_gry_tab;
				}
			}

			public static Bitmap BtnGrnLeftGryRoll
			{
				get
				{
					if(_btn_grn_left_gry_roll == null)
						_btn_grn_left_gry_roll = new Bitmap(GetExecutingType(), "Resources.PushButtons.btn_grn_left_gry_roll.png");
					return _btn_grn_left_gry_roll;
				}
			}

			public static Bitmap BtnBlueRightGryRoll
			{
				get
				{
					if(_btn_blue_right_gry_roll == null)
						_btn_blue_right_gry_roll = new Bitmap(GetExecutingType(), "Resources.PushButtons.btn_blue_right_gry_roll.png");
					return _btn_blue_right_gry_roll;
				}
			}

			public static Bitmap BtnRedMidGryRollTab
			{
				get
				{
					if(_btn_red_mid_gry_roll_tab == null)
						_btn_red_mid_gry_roll_tab = new Bitmap(GetExecutingType(), "Resources.PushButtons.btn_red_mid_gry_roll_tab.png");
					return _btn_red_mid_gry_roll_tab;
				}
			}

			public static Bitmap BtnRedRightGry
			{
				get
				{
					if(_btn_red_right_gry == null)
						_btn_red_right_gry = new Bitmap(GetExecutingType(), "Resources.PushButtons.btn_red_right_gry.png");
					return _btn_red_right_gry;
				}
			}

			public static Bitmap BtnGrnPixelGryDnTab
			{
				get
				{
					if(_btn_grn_pixel_gry_dn_tab == null)
						_btn_grn_pixel_gry_dn_tab = new Bitmap(GetExecutingType(), "Resources.PushButtons.btn_grn_pixel_gry_dn_tab.png");
					return _btn_grn_pixel_gry_dn_tab;
				}
			}

			public static Bitmap BtnGrnRightGryRoll
			{
				get
				{
					if(_btn_grn_right_gry_roll == null)
						_btn_grn_right_gry_roll = new Bitmap(GetExecutingType(), "Resources.PushButtons.btn_grn_right_gry_roll.png");
					return _btn_grn_right_gry_roll;
				}
			}

			public static Bitmap BtnGrnRightGryDnTab
			{
				get
				{
					if(_btn_grn_right_gry_dn_tab == null)
						_btn_grn_right_gry_dn_tab = new Bitmap(GetExecutingType(), "Resources.PushButtons.btn_grn_right_gry_dn_tab.png");
					return _btn_grn_right_gry_dn_tab;
				}
			}

			public static Bitmap BtnGrnPixelGryRoll
			{
				get
				{
					if(_btn_grn_pixel_gry_roll == null)
						_btn_grn_pixel_gry_roll = new Bitmap(GetExecutingType(), "Resources.PushButtons.btn_grn_pixel_gry_roll.png");
					return _btn_grn_pixel_gry_roll;
				}
			}

			public static Bitmap BtnRedRightGryDnTab
			{
				get
				{
					if(_btn_red_right_gry_dn_tab == null)
						_btn_red_right_gry_dn_tab = new Bitmap(GetExecutingType(), "Resources.PushButtons.btn_red_right_gry_dn_tab.png");
					return _btn_red_right_gry_dn_tab;
				}
			}

			public static Bitmap BtnGrnPixelGryDn
			{
				get
				{
					if(_btn_grn_pixel_gry_dn == null)
						_btn_grn_pixel_gry_dn = new Bitmap(GetExecutingType(), "Resources.PushButtons.btn_grn_pixel_gry_dn.png");
					return _btn_grn_pixel_gry_dn;
				}
			}

			public static Bitmap BtnRedRightGryRoll
			{
				get
				{
					if(_btn_red_right_gry_roll == null)
						_btn_red_right_gry_roll = new Bitmap(GetExecutingType(), "Resources.PushButtons.btn_red_right_gry_roll.png");
					return _btn_red_right_gry_roll;
				}
			}

			/// <summary>
			/// From here on the resource paths switch to the Window folder. The lookup still uses
			/// the namespace of the type from GetExecutingType, so the embedded resource must sit
			/// under that namespace's Resources.Window path.
			/// </summary>
			public static Bitmap BtnExpandedCorner
			{
				get
				{
					if(_btn_expanded_corner == null)
						_btn_expanded_corner = new Bitmap(GetExecutingType(), "Resources.Window.btn_expanded_corner.png");
					return _btn_expanded_corner;
				}
			}

			/// <summary>
			/// The expanded corner, Dn and Roll bitmaps are three separate resources, each cached
			/// in its own field. Reading one never loads the others.
			/// </summary>
			public static Bitmap BtnExpandedCornerDn
			{
				get
				{
					if(_btn_expanded_corner_dn == null)
						_btn_expanded_corner_dn = new Bitmap(GetExecutingType(), "Resources.Window.btn_expanded_corner_dn.png");
					return _btn_expanded_corner_dn;
				}
			}

			public static Bitmap BtnExpandedCornerRoll
			{
				get
				{
					if(_btn_expanded_corner_roll == null)
						_btn_expanded_corner_roll = new Bitmap(GetExecutingType(), "Resources.Window.btn_expanded_corner_roll.png");
					return _btn_expanded_corner_roll;
				}
			}

			/// <summary>
			/// The contracted corner set mirrors the expanded set, with its own three fields and
			/// resource names.
			/// </summary>
			public static Bitmap BtnContractedCorner
			{
				get
				{
					if(_btn_contracted_corner == null)
						_btn_contracted_corner = new Bitmap(GetExecutingType(), "Resources.Window.btn_contracted_corner.png");
					return _btn_contracted_corner;
				}
			}

			public static Bitmap BtnContractedCornerDn
			{
				get
				{
					if(_btn_contracted_corner_dn == null)
						_btn_contracted_corner_dn = new Bitmap(GetExecutingType(), "Resources.Window.btn_contracted_corner_dn.png");
					return _btn_contracted_corner_dn;
				}
			}

			public static Bitmap BtnContractedCornerRoll
			{
				get
				{
					if(_btn_contracted_corner_roll == null)
						_btn_contracted_corner_roll = new Bitmap(GetExecutingType(), "Resources.Window.btn_contracted_corner_roll.png");
					return _btn_contracted_corner_roll;
				}
			}

			/// <summary>
			/// Frame pieces are cached the same way. Two reads of FrameTopPixel return the
			/// identical object, so any change a caller makes to its pixels is seen by every other
			/// user.
			/// </summary>
			public static Bitmap FrameTopPixel
			{
				get
				{
					if(_frame_top_pixel == null)
						_frame_top_pixel = new Bitmap(GetExecutingType(), "Resources.Window.frame_top_pixel.png");
					return _frame_top_pixel;
				}
			}

			public static Bitmap FrameBottomPixel
			{
				get
				{
					if(_frame_bottom_pixel == null)
						_frame_bottom_pixel = new Bitmap(GetExecutingType(), "Resources.Window.frame_bottom_pixel.png");
					// Returns the single shared FrameBottomPixel instance, loading it first if its
					// field is still null.
					return _frame_bottom_pixel;
				}
			}
		}
	}
}
