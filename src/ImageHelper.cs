/*
 * Declares one static slot per UI picture: a Bitmap, an Icon, or a List of either, each under an
 * attribute that carries its resource file name or, for the lists, a file-name pattern. Every
 * slot's initializer sets it to null, and nothing in this class assigns one, so the attribute
 * string is the only record of which file belongs to which field. Because the slots are static,
 * every ImageHelper instance and the type itself see one shared set, while the disposed flag
 * belongs to each instance. Disposal runs through the public Dispose, which hands off to
 * Dispose(true) and then suppresses finalization.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Resources;

namespace Intel.Mobile.WiMAXCU.UI.CustomControls
{
	public partial class ImageHelper : IDisposable
	{
		#region Private Variables
		/// <summary>
		/// Static, like the picture slots, so one value is shared by every instance; it starts as
		/// null and nothing in this class assigns it.
		/// </summary>
		private static Type _type = null;
		/// <summary>
		/// Per-instance flag, unlike the shared static slots around it; it is false when an
		/// instance is created because bool fields default to false.
		/// </summary>
		private bool _disposed;
		#endregion

		#region Variables
		/// <summary>
		/// Each ImageFileName string, not the field name, holds the file name, and the two often
		/// differ: this field ends in _gry while its file ends in _gry_ena.png. A file name
		/// therefore cannot be rebuilt from its field. Keep each attribute directly above its field
		/// when moving, adding or renaming entries, since an attribute applies only to the
		/// declaration that follows it.
		/// </summary>
		[ImageFileName("btn_caret_left_gry_ena.png")] 
		private static Bitmap _btn_caret_left_gry = null;
		/// <summary>
		/// The file adds _nc, which the field name leaves out; the same holds for the dn_tab, roll,
		/// roll_tab and tab slots that follow in this single left caret series.
		/// </summary>
		[ImageFileName("btn_caret_left_gry_dn_nc.png")] 
		private static Bitmap _btn_caret_left_gry_dn = null;
		[ImageFileName("btn_caret_left_gry_dn_tab_nc.png")] 
		private static Bitmap _btn_caret_left_gry_dn_tab = null;
		[ImageFileName("btn_caret_left_gry_roll_nc.png")] 
		private static Bitmap _btn_caret_left_gry_roll = null;
		[ImageFileName("btn_caret_left_gry_roll_tab_nc.png")] 
		private static Bitmap _btn_caret_left_gry_roll_tab = null;
		[ImageFileName("btn_caret_left_gry_tab_nc.png")] 
		private static Bitmap _btn_caret_left_gry_tab = null;
		[ImageFileName("btn_caret_left_na.png")] 
		private static Bitmap _btn_caret_left_na = null;
		/// <summary>
		/// The double left caret series repeats the single one slot for slot (base, dn, dn_tab,
		/// roll, roll_tab, tab, na), but none of its files carry _nc.
		/// </summary>
		[ImageFileName("btn_caret_left_dbl_gry_ena.png")] 
		private static Bitmap _btn_caret_left_dbl_gry = null;
		[ImageFileName("btn_caret_left_dbl_gry_dn.png")] 
		private static Bitmap _btn_caret_left_dbl_gry_dn = null;
		[ImageFileName("btn_caret_left_dbl_gry_dn_tab.png")] 
		private static Bitmap _btn_caret_left_dbl_gry_dn_tab = null;
		[ImageFileName("btn_caret_left_dbl_gry_roll.png")] 
		private static Bitmap _btn_caret_left_dbl_gry_roll = null;
		[ImageFileName("btn_caret_left_dbl_gry_roll_tab.png")] 
		private static Bitmap _btn_caret_left_dbl_gry_roll_tab = null;
		[ImageFileName("btn_caret_left_dbl_gry_tab.png")] 
		private static Bitmap _btn_caret_left_dbl_gry_tab = null;
		[ImageFileName("btn_caret_left_dbl_na.png")] 
		private static Bitmap _btn_caret_left_dbl_na = null;
		/// <summary>
		/// The right caret series mirrors the left one, but _nc sits on other files: on this side
		/// only the single na slot and the double roll and roll_tab slots name _nc files, while on
		/// the left only the single dn, dn_tab, roll, roll_tab and tab slots do.
		/// </summary>
		[ImageFileName("btn_caret_right_gry_ena.png")] 
		private static Bitmap _btn_caret_right_gry = null;
		[ImageFileName("btn_caret_right_gry_dn.png")] 
		private static Bitmap _btn_caret_right_gry_dn = null;
		[ImageFileName("btn_caret_right_gry_dn_tab.png")] 
		private static Bitmap _btn_caret_right_gry_dn_tab = null;
		[ImageFileName("btn_caret_right_gry_roll.png")] 
		private static Bitmap _btn_caret_right_gry_roll = null;
		[ImageFileName("btn_caret_right_gry_roll_tab.png")] 
		private static Bitmap _btn_caret_right_gry_roll_tab = null;
		[ImageFileName("btn_caret_right_gry_tab.png")] 
		private static Bitmap _btn_caret_right_gry_tab = null;
		[ImageFileName("btn_caret_right_na_nc.png")] 
		private static Bitmap _btn_caret_right_na = null;
		[ImageFileName("btn_caret_right_dbl_gry_ena.png")] 
		private static Bitmap _btn_caret_right_dbl_gry = null;
		[ImageFileName("btn_caret_right_dbl_gry_dn.png")] 
		private static Bitmap _btn_caret_right_dbl_gry_dn = null;
		[ImageFileName("btn_caret_right_dbl_gry_dn_tab.png")] 
		private static Bitmap _btn_caret_right_dbl_gry_dn_tab = null;
		[ImageFileName("btn_caret_right_dbl_gry_roll_nc.png")] 
		private static Bitmap _btn_caret_right_dbl_gry_roll = null;
		[ImageFileName("btn_caret_right_dbl_gry_roll_tab_nc.png")] 
		private static Bitmap _btn_caret_right_dbl_gry_roll_tab = null;
		[ImageFileName("btn_caret_right_dbl_gry_tab.png")] 
		private static Bitmap _btn_caret_right_dbl_gry_tab = null;
		[ImageFileName("btn_caret_right_dbl_na.png")] 
		private static Bitmap _btn_caret_right_dbl_na = null;
		[ImageFileName("btn_arrow_up_na.png")] 
		private static Bitmap _btn_arrow_up_na = null;
		[ImageFileName("btn_arrow_up_ena.png")] 
		private static Bitmap _btn_arrow_up = null;
		/// <summary>
		/// The file places _ena before _tab (btn_arrow_up_ena_tab.png) while the field keeps only
		/// _tab, so the mapping is not a matter of dropping a trailing suffix; the down arrow slots
		/// repeat this shape.
		/// </summary>
		[ImageFileName("btn_arrow_up_ena_tab.png")] 
		private static Bitmap _btn_arrow_up_tab = null;
		[ImageFileName("btn_arrow_up_dn.png")] 
		private static Bitmap _btn_arrow_up_dn = null;
		[ImageFileName("btn_arrow_up_dn_tab.png")] 
		private static Bitmap _btn_arrow_up_dn_tab = null;
		[ImageFileName("btn_arrow_up_roll.png")] 
		private static Bitmap _btn_arrow_up_roll = null;
		[ImageFileName("btn_arrow_up_roll_tab.png")] 
		private static Bitmap _btn_arrow_up_roll_tab = null;
		[ImageFileName("btn_arrow_down_na.png")] 
		private static Bitmap _btn_arrow_down_na = null;
		[ImageFileName("btn_arrow_down_ena.png")]
		private static Bitmap _btn_arrow_down = null;
		[ImageFileName("btn_arrow_down_ena_tab.png")] 
		private static Bitmap _btn_arrow_down_tab = null;
		[ImageFileName("btn_arrow_down_dn.png")] 
		private static Bitmap _btn_arrow_down_dn = null;
		[ImageFileName("btn_arrow_down_dn_tab.png")] 
		private static Bitmap _btn_arrow_down_dn_tab = null;
		[ImageFileName("btn_arrow_down_roll.png")] 
		private static Bitmap _btn_arrow_down_roll = null;
		[ImageFileName("btn_arrow_down_roll_tab.png")] 
		private static Bitmap _btn_arrow_down_roll_tab = null;
		/// <summary>
		/// The base help slot's file carries both _ena and _nc, neither of which appears in the
		/// field name; the roll and na help files carry neither.
		/// </summary>
		[ImageFileName("btn_help_ena_nc.png")] 
		private static Bitmap _btn_help = null;
		[ImageFileName("btn_help_roll.png")] 
		private static Bitmap _btn_help_roll = null;
		[ImageFileName("btn_help_na.png")] 
		private static Bitmap _btn_help_na = null;
		/// <summary>
		/// Checkbox slots come in two families, empty and full, each with a base (_ena file), na,
		/// roll and dn slot, eight in all.
		/// </summary>
		[ImageFileName("btn_checkbox_empty_ena.png")] 
		private static Bitmap _btn_checkbox_empty = null;
		[ImageFileName("btn_checkbox_full_ena.png")] 
		private static Bitmap _btn_checkbox_full = null;
		[ImageFileName("btn_checkbox_empty_na.png")] 
		private static Bitmap _btn_checkbox_empty_na = null;
		[ImageFileName("btn_checkbox_empty_roll.png")] 
		private static Bitmap _btn_checkbox_empty_roll = null;
		[ImageFileName("btn_checkbox_empty_dn.png")] 
		private static Bitmap _btn_checkbox_empty_dn = null;
		[ImageFileName("btn_checkbox_full_na.png")] 
		private static Bitmap _btn_checkbox_full_na = null;
		[ImageFileName("btn_checkbox_full_roll.png")] 
		private static Bitmap _btn_checkbox_full_roll = null;
		[ImageFileName("btn_checkbox_full_dn.png")] 
		private static Bitmap _btn_checkbox_full_dn = null;
		[ImageFileName("btn_combobox.png")] 
		private static Bitmap _btn_combobox = null;
		/// <summary>
		/// Radio slots are scattered rather than grouped: full and empty each have a base, dn, na
		/// and roll slot, eight in all, spread through the list below. Search by field name rather
		/// than by position when looking for one.
		/// </summary>
		[ImageFileName("btn_radio_full.png")] 
		private static Bitmap _btn_radio_full = null;
		[ImageFileName("btn_config_right_roll_nc.png")] 
		private static Bitmap _btn_config_right_roll = null;

		/// <summary>
		/// Icon slots use IconFileName and are typed Icon rather than Bitmap. Every IconFileName
		/// and IconFileNames attribute here passes true as its second argument. The signal slots
		/// below are numbered 0 through 3, and there is no slot numbered 4.
		/// </summary>
		[IconFileName("wimax_not_available.ico", true)] 
		private static Icon _wimax_not_available = null;
		[IconFileName("wimax_signal_0.ico", true)] 
		private static Icon _wimax_signal_0 = null;
		[IconFileName("wimax_signal_1.ico", true)] 
		private static Icon _wimax_signal_1 = null;
		[IconFileName("wimax_signal_2.ico", true)] 
		private static Icon _wimax_signal_2 = null;
		[IconFileName("wimax_signal_3.ico", true)] 
		private static Icon _wimax_signal_3 = null;

		/// <summary>
		/// From here on, Bitmap and Icon slots are mixed with no grouping, so only each field's
		/// type and its attribute kind tell them apart, not its position in the list.
		/// </summary>
		[ImageFileName("checkmark_icon.png")] 
		private static Bitmap _checkmark_icon = null;
		[ImageFileName("checkmark_greendot_icon.png")] 
		private static Bitmap _checkmark_greendot_icon = null;
		[ImageFileName("arrow_icon.png")] 
		private static Bitmap _arrow_icon = null;
		[ImageFileName("frame_left_pixel.png")] 
		private static Bitmap _frame_left_pixel = null;
		[ImageFileName("btn_wired_left_tab_nc.png")] 
		private static Bitmap _btn_wired_left_tab = null;
		[ImageFileName("btn_config_right_roll_tab_nc.png")] 
		private static Bitmap _btn_config_right_roll_tab = null;
		[ImageFileName("nc_divider_pixel.png")] 
		private static Bitmap _nc_divider_pixel = null;
		[ImageFileName("frame_bottom_right_corner.png")] 
		private static Bitmap _frame_bottom_right_corner = null;
		/// <summary>
		/// This slot names an .ico file but is typed Bitmap and marked with ImageFileName, unlike
		/// the Icon-typed slots marked with IconFileName. Anything that reads it gets a
		/// Bitmap-typed field.
		/// </summary>
		[ImageFileName("wimax_16_application.ico")] 
		private static Bitmap _wimax_16_application = null;
		[ImageFileName("btn_radio_empty_dn.png")] 
		private static Bitmap _btn_radio_empty_dn = null;
		[IconFileName("wimax_off.ico", true)] 
		private static Icon _wimax_off = null;
		[IconFileName("wimax_app.ico", true)] 
		private static Icon _wimax_app = null;
		[IconFileName("wimax_app_tasktray.ico", true)] 
		private static Icon _wimax_app_tasktray = null;
		[ImageFileName("btn_wired_left_dn.png")] 
		private static Bitmap _btn_wired_left_dn = null;
		[ImageFileName("btn_minimize_roll.png")] 
		private static Bitmap _btn_minimize_roll = null;
		[ImageFileName("btn_close_roll.png")] 
		private static Bitmap _btn_close_roll = null;
		[ImageFileName("alert_btn_close_roll.png")] 
		private static Bitmap _alert_btn_close_roll = null;
		/// <summary>
		/// The pattern is written in regular-expression syntax. The C# string "\\." becomes \. in
		/// the pattern, a literal dot; [(] and [)] are literal parentheses; .+ needs at least one
		/// character between them. So wimax_searching(3).ico matches, while wimax_searching().ico
		/// and wimax_searching.ico do not. Because .+ is greedy, a name such as
		/// wimax_searching(a)(b).ico also matches.
		/// </summary>
		[IconFileNames("wimax_searching[(].+[)]\\.ico", true)]
		private static List<Icon> _wimax_searchingicons_list = null;
		/// <summary>
		/// Same pattern shape as the searching icon list, but it must end in _largebitmap.bmp, so
		/// wimax_searching(2)_largebitmap.bmp matches and wimax_searching(2).ico does not. The icon
		/// list and this bitmap list are separate fields, so nothing here keeps their counts or
		/// orders in step.
		/// </summary>
		[ImageFileNames("wimax_searching[(].+[)]_largebitmap\\.bmp")]
		private static List<Bitmap> _wimax_searchinglargebitmaps_list = null;
		[ImageFileName("btn_wired_left.png")] 
		private static Bitmap _btn_wired_left = null;
		[ImageFileName("btn_wired_left_na.png")] 
		private static Bitmap _btn_wired_left_na = null;
		[ImageFileName("btn_wired_left_roll_tab_nc.png")] 
		private static Bitmap _btn_wired_left_roll_tab = null;
		[ImageFileName("btn_radio_empty_na.png")] 
		private static Bitmap _btn_radio_empty_na = null;
		/// <summary>
		/// Connecting animation icons use the same pattern shape as the searching ones. For
		/// example, wimax_connecting(1).ico matches, while wimax_connecting1.ico does not, because
		/// the parentheses are required.
		/// </summary>
		[IconFileNames("wimax_connecting[(].+[)]\\.ico", true)] 
		private static List<Icon> _wimax_connectingicons_list = null;
		/// <summary>
		/// Bitmap counterpart to the connecting icon list. The pattern requires _largebitmap.bmp
		/// after the closing parenthesis, so wimax_connecting(4)_largebitmap.bmp matches it.
		/// </summary>
		[ImageFileNames("wimax_connecting[(].+[)]_largebitmap\\.bmp")] 
		private static List<Bitmap> _wimax_connectinglargebitmaps_list = null;
		/// <summary>
		/// The config right slots mix file suffixes: _ena on this base slot and the down slot,
		/// _ena_tab on down_tab, _nc on the roll, roll_tab and tab slots, and none on na. Check the
		/// attribute, not the pattern of its neighbours, when adding a state.
		/// </summary>
		[ImageFileName("btn_config_right_ena.png")] 
		private static Bitmap _btn_config_right = null;
		[ImageFileName("circle_right.png")] 
		private static Bitmap _circle_right = null;
		[ImageFileName("btn_minimize_nc.png")] 
		private static Bitmap _btn_minimize = null;
		[ImageFileName("btn_config_pixel_roll_tab_nc.png")] 
		private static Bitmap _btn_config_pixel_roll_tab = null;
		[IconFileName("wimax_problem.ico", true)] 
		private static Icon _wimax_problem = null;
		[ImageFileName("btn_config_right_tab_nc.png")] 
		private static Bitmap _btn_config_right_tab = null;
		[ImageFileName("btn_config_pixel_dn_tab_nc.png")] 
		private static Bitmap _btn_config_pixel_dn_tab = null;
		[ImageFileName("btn_radio_empty_nc.png")] 
		private static Bitmap _btn_radio_empty = null;
		[ImageFileName("frame_top_left_corner.png")] 
		private static Bitmap _frame_top_left_corner = null;
		[ImageFileName("frame_bottom_pixel.png")] 
		private static Bitmap _frame_bottom_pixel = null;
		[ImageFileName("btn_wired_left_dn_tab.png")] 
		private static Bitmap _btn_wired_left_dn_tab = null;
		[ImageFileName("btn_radio_full_dn.png")] 
		private static Bitmap _btn_radio_full_dn = null;
		[IconFileName("wimax_available.ico", true)] 
		private static Icon _wimax_available = null;
		[ImageFileName("frame_bottom_left_corner.png")] 
		private static Bitmap _frame_bottom_left_corner = null;
		[ImageFileName("btn_config_pixel_na.png")] 
		private static Bitmap _btn_config_pixel_na = null;
		[ImageFileName("btn_radio_empty_roll_nc.png")] 
		private static Bitmap _btn_radio_empty_roll = null;
		[ImageFileName("btn_config_right_down_ena.png")] 
		private static Bitmap _btn_config_right_down = null;
		[ImageFileName("btn_wired_left_roll.png")] 
		private static Bitmap _btn_wired_left_roll = null;
		[ImageFileName("btn_config_pixel_ena.png")] 
		private static Bitmap _btn_config_pixel_tab = null;
		[ImageFileName("circle_left.png")] 
		private static Bitmap _circle_left = null;
		[ImageFileName("btn_config_right_na.png")] 
		private static Bitmap _btn_config_right_na = null;
		/// <summary>
		/// Each close image has an alert_ twin with the same file suffix: the nc, roll and dn files
		/// all exist under both btn_close_ and alert_btn_close_. Change the two together if their
		/// appearance is meant to match.
		/// </summary>
		[ImageFileName("btn_close_nc.png")] 
		private static Bitmap _btn_close = null;
		[ImageFileName("alert_btn_close_nc.png")] 
		private static Bitmap _alert_btn_close = null;
		[ImageFileName("btn_close_dn.png")] 
		private static Bitmap _btn_close_dn = null;
		[ImageFileName("alert_btn_close_dn.png")] 
		private static Bitmap _alert_btn_close_dn = null;
		/// <summary>
		/// The config pixel files also vary: _nc here, _na and _dn with no extra suffix, and
		/// _roll_tab_nc and _dn_tab_nc for the tab states.
		/// </summary>
		[ImageFileName("btn_config_pixel_nc.png")] 
		private static Bitmap _btn_config_pixel = null;
		[ImageFileName("frame_top_right_corner.png")] 
		private static Bitmap _frame_top_right_corner = null;
		[ImageFileName("btn_config_right_down_ena_tab.png")] 
		private static Bitmap _btn_config_right_down_tab = null;
		[ImageFileName("btn_radio_full_na.png")] 
		private static Bitmap _btn_radio_full_na = null;
		[ImageFileName("btn_minimize_dn.png")] 
		private static Bitmap _btn_minimize_dn = null;
		[ImageFileName("frame_right_pixel.png")] 
		private static Bitmap _frame_right_pixel = null;
		[ImageFileName("frame_top_pixel.png")] 
		private static Bitmap _frame_top_pixel = null;
		[ImageFileName("btn_config_pixel_dn.png")] 
		private static Bitmap _btn_config_pixel_dn = null;
		[ImageFileName("btn_radio_full_roll.png")] 
		private static Bitmap _btn_radio_full_roll = null;
		[ImageFileName("btn_config_pixel_roll.png")] 
		private static Bitmap _btn_config_pixel_roll = null;

		/// <summary>
		/// The alertframe set has the same eight pieces as the frame_ set declared earlier: four
		/// corners (top left, top right, bottom left, bottom right) and four edge pixel images
		/// (top, bottom, left, right).
		/// </summary>
		[ImageFileName("alertframe_bottom_left_corner.png")] 
		private static Bitmap _alertframe_bottom_left_corner = null;
		[ImageFileName("alertframe_bottom_right_corner.png")] 
		private static Bitmap _alertframe_bottom_right_corner = null;
		[ImageFileName("alertframe_right_pixel.png")] 
		private static Bitmap _alertframe_right_pixel = null;
		[ImageFileName("alertframe_bottom_pixel.png")] 
		private static Bitmap _alertframe_bottom_pixel = null;
		[ImageFileName("alertframe_left_pixel.png")] 
		private static Bitmap _alertframe_left_pixel = null;
		[ImageFileName("alertframe_top_left_corner.png")] 
		private static Bitmap _alertframe_top_left_corner = null;
		[ImageFileName("alertframe_top_pixel.png")] 
		private static Bitmap _alertframe_top_pixel = null;
		[ImageFileName("alertframe_top_right_corner.png")] 
		private static Bitmap _alertframe_top_right_corner = null;
		/// <summary>
		/// Red, blue and grn buttons each have 24 slots: four pieces (left, mid, right, pixel),
		/// each in six states (base, dn, dn_tab, roll, roll_tab, tab), all with _gry in the name.
		/// That gives 72 slots, declared in no particular order, so a missing state is easiest to
		/// spot by searching per colour and piece.
		/// </summary>
		[ImageFileName("btn_red_right_gry_roll_tab.png")] 
		private static Bitmap _btn_red_right_gry_roll_tab = null;
		[ImageFileName("btn_blue_mid_gry_roll.png")] 
		private static Bitmap _btn_blue_mid_gry_roll = null;
		[ImageFileName("btn_red_pixel_gry.png")] 
		private static Bitmap _btn_red_pixel_gry = null;
		[ImageFileName("btn_blue_mid_gry_tab.png")] 
		private static Bitmap _btn_blue_mid_gry_tab = null;
		[ImageFileName("btn_red_right_gry_dn.png")] 
		private static Bitmap _btn_red_right_gry_dn = null;
		[ImageFileName("btn_blue_left_gry_tab.png")] 
		private static Bitmap _btn_blue_left_gry_tab = null;
		/// <summary>
		/// The greyd family has only four slots, left, mid, right and pixel, all ending in _chr_lan
		/// and with no state variants, unlike the 24-slot colour families around them.
		/// </summary>
		[ImageFileName("btn_greyd_left_chr_lan.png")] 
		private static Bitmap _btn_greyd_left_chr_lan = null;
		[ImageFileName("btn_red_left_gry_dn.png")] 
		private static Bitmap _btn_red_left_gry_dn = null;
		[ImageFileName("btn_blue_left_gry_roll.png")] 
		private static Bitmap _btn_blue_left_gry_roll = null;
		[ImageFileName("btn_grn_mid_gry_roll_tab.png")] 
		private static Bitmap _btn_grn_mid_gry_roll_tab = null;
		[ImageFileName("btn_grn_mid_gry_tab.png")] 
		private static Bitmap _btn_grn_mid_gry_tab = null;
		[ImageFileName("btn_red_left_gry.png")] 
		private static Bitmap _btn_red_left_gry = null;
		[ImageFileName("btn_grn_right_gry_dn.png")] 
		private static Bitmap _btn_grn_right_gry_dn = null;
		[ImageFileName("btn_grn_left_gry.png")] 
		private static Bitmap _btn_grn_left_gry = null;
		[ImageFileName("btn_red_pixel_gry_dn.png")] 
		private static Bitmap _btn_red_pixel_gry_dn = null;
		[ImageFileName("btn_red_pixel_gry_dn_tab.png")] 
		private static Bitmap _btn_red_pixel_gry_dn_tab = null;
		[ImageFileName("btn_red_mid_gry_tab.png")] 
		private static Bitmap _btn_red_mid_gry_tab = null;
		[ImageFileName("btn_greyd_mid_chr_lan.png")] 
		private static Bitmap _btn_greyd_mid_chr_lan = null;
		[ImageFileName("btn_blue_pixel_gry_dn.png")] 
		private static Bitmap _btn_blue_pixel_gry_dn = null;
		[ImageFileName("btn_grn_pixel_gry_roll_tab.png")] 
		private static Bitmap _btn_grn_pixel_gry_roll_tab = null;
		[ImageFileName("btn_blue_left_gry.png")] 
		private static Bitmap _btn_blue_left_gry = null;
		[ImageFileName("btn_red_mid_gry_roll.png")] 
		private static Bitmap _btn_red_mid_gry_roll = null;
		[ImageFileName("btn_blue_pixel_gry_roll_tab.png")] 
		private static Bitmap _btn_blue_pixel_gry_roll_tab = null;
		[ImageFileName("btn_grn_right_gry_roll_tab.png")] 
		private static Bitmap _btn_grn_right_gry_roll_tab = null;
		[ImageFileName("btn_blue_right_gry.png")] 
		private static Bitmap _btn_blue_right_gry = null;
		[ImageFileName("btn_red_right_gry_tab.png")] 
		private static Bitmap _btn_red_right_gry_tab = null;
		[ImageFileName("btn_red_left_gry_roll_tab.png")] 
		private static Bitmap _btn_red_left_gry_roll_tab = null;
		[ImageFileName("btn_blue_mid_gry.png")] 
		private static Bitmap _btn_blue_mid_gry = null;
		[ImageFileName("btn_red_pixel_gry_roll_tab.png")] 
		private static Bitmap _btn_red_pixel_gry_roll_tab = null;
		[ImageFileName("btn_red_mid_gry_dn.png")] 
		private static Bitmap _btn_red_mid_gry_dn = null;
		[ImageFileName("btn_blue_pixel_gry_dn_tab.png")] 
		private static Bitmap _btn_blue_pixel_gry_dn_tab = null;
		[ImageFileName("btn_grn_right_gry.png")] 
		private static Bitmap _btn_grn_right_gry = null;
		[ImageFileName("btn_blue_left_gry_dn.png")] 
		private static Bitmap _btn_blue_left_gry_dn = null;
		[ImageFileName("btn_blue_right_gry_roll_tab.png")] 
		private static Bitmap _btn_blue_right_gry_roll_tab = null;
		[ImageFileName("btn_grn_pixel_gry.png")] 
		private static Bitmap _btn_grn_pixel_gry = null;
		[ImageFileName("btn_blue_left_gry_roll_tab.png")] 
		private static Bitmap _btn_blue_left_gry_roll_tab = null;
		[ImageFileName("btn_red_mid_gry.png")] 
		private static Bitmap _btn_red_mid_gry = null;
		[ImageFileName("btn_grn_mid_gry.png")] 
		private static Bitmap _btn_grn_mid_gry = null;
		[ImageFileName("btn_blue_right_gry_tab.png")] 
		private static Bitmap _btn_blue_right_gry_tab = null;
		[ImageFileName("btn_blue_pixel_gry_roll.png")] 
		private static Bitmap _btn_blue_pixel_gry_roll = null;
		[ImageFileName("btn_blue_mid_gry_dn_tab.png")] 
		private static Bitmap _btn_blue_mid_gry_dn_tab = null;
		[ImageFileName("btn_grn_mid_gry_dn_tab.png")] 
		private static Bitmap _btn_grn_mid_gry_dn_tab = null;
		[ImageFileName("btn_red_mid_gry_dn_tab.png")] 
		private static Bitmap _btn_red_mid_gry_dn_tab = null;
		[ImageFileName("btn_grn_left_gry_roll_tab.png")] 
		private static Bitmap _btn_grn_left_gry_roll_tab = null;
		[ImageFileName("btn_red_left_gry_tab.png")] 
		private static Bitmap _btn_red_left_gry_tab = null;
		[ImageFileName("btn_blue_left_gry_dn_tab.png")] 
		private static Bitmap _btn_blue_left_gry_dn_tab = null;
		[ImageFileName("btn_grn_left_gry_tab.png")] 
		private static Bitmap _btn_grn_left_gry_tab = null;
		[ImageFileName("btn_blue_right_gry_dn_tab.png")] 
		private static Bitmap _btn_blue_right_gry_dn_tab = null;
		[ImageFileName("btn_grn_left_gry_dn_tab.png")] 
		private static Bitmap _btn_grn_left_gry_dn_tab = null;
		[ImageFileName("btn_red_pixel_gry_roll.png")] 
		private static Bitmap _btn_red_pixel_gry_roll = null;
		[ImageFileName("btn_grn_mid_gry_roll.png")] 
		private static Bitmap _btn_grn_mid_gry_roll = null;
		[ImageFileName("btn_grn_mid_gry_dn.png")] 
		private static Bitmap _btn_grn_mid_gry_dn = null;
		[ImageFileName("btn_blue_mid_gry_roll_tab.png")] 
		private static Bitmap _btn_blue_mid_gry_roll_tab = null;
		[ImageFileName("btn_blue_pixel_gry_tab.png")] 
		private static Bitmap _btn_blue_pixel_gry_tab = null;
		[ImageFileName("btn_blue_pixel_gry.png")] 
		private static Bitmap _btn_blue_pixel_gry = null;
		[ImageFileName("btn_blue_mid_gry_dn.png")] 
		private static Bitmap _btn_blue_mid_gry_dn = null;
		[ImageFileName("btn_grn_left_gry_dn.png")] 
		private static Bitmap _btn_grn_left_gry_dn = null;
		[ImageFileName("btn_grn_pixel_gry_tab.png")] 
		private static Bitmap _btn_grn_pixel_gry_tab = null;
		[ImageFileName("btn_red_left_gry_dn_tab.png")] 
		private static Bitmap _btn_red_left_gry_dn_tab = null;
		[ImageFileName("btn_red_left_gry_roll.png")] 
		private static Bitmap _btn_red_left_gry_roll = null;
		[ImageFileName("btn_greyd_right_chr_lan.png")] 
		private static Bitmap _btn_greyd_right_chr_lan = null;
		[ImageFileName("btn_red_pixel_gry_tab.png")] 
		private static Bitmap _btn_red_pixel_gry_tab = null;
		[ImageFileName("btn_blue_right_gry_dn.png")] 
		private static Bitmap _btn_blue_right_gry_dn = null;
		[ImageFileName("btn_greyd_pixel_chr_lan.png")] 
		private static Bitmap _btn_greyd_pixel_chr_lan = null;
		[ImageFileName("btn_grn_right_gry_tab.png")] 
		private static Bitmap _btn_grn_right_gry_tab = null;
		[ImageFileName("btn_grn_left_gry_roll.png")] 
		private static Bitmap _btn_grn_left_gry_roll = null;
		[ImageFileName("btn_blue_right_gry_roll.png")] 
		private static Bitmap _btn_blue_right_gry_roll = null;
		[ImageFileName("btn_red_mid_gry_roll_tab.png")] 
		private static Bitmap _btn_red_mid_gry_roll_tab = null;
		[ImageFileName("btn_red_right_gry.png")] 
		private static Bitmap _btn_red_right_gry = null;
		[ImageFileName("btn_grn_pixel_gry_dn_tab.png")] 
		private static Bitmap _btn_grn_pixel_gry_dn_tab = null;
		[ImageFileName("btn_grn_right_gry_roll.png")] 
		private static Bitmap _btn_grn_right_gry_roll = null;
		[ImageFileName("btn_grn_right_gry_dn_tab.png")] 
		private static Bitmap _btn_grn_right_gry_dn_tab = null;
		[ImageFileName("btn_grn_pixel_gry_roll.png")] 
		private static Bitmap _btn_grn_pixel_gry_roll = null;
		[ImageFileName("btn_red_right_gry_dn_tab.png")] 
		private static Bitmap _btn_red_right_gry_dn_tab = null;
		[ImageFileName("btn_grn_pixel_gry_dn.png")] 
		private static Bitmap _btn_grn_pixel_gry_dn = null;
		[ImageFileName("btn_red_right_gry_roll.png")] 
		private static Bitmap _btn_red_right_gry_roll = null;
		/// <summary>
		/// The corner slots come as expanded and contracted, each with a base, dn and roll file.
		/// Unlike most buttons above, none of them has a tab or na variant.
		/// </summary>
		[ImageFileName("btn_expanded_corner.png")] 
		private static Bitmap _btn_expanded_corner = null;
		[ImageFileName("btn_expanded_corner_dn.png")] 
		private static Bitmap _btn_expanded_corner_dn = null;
		[ImageFileName("btn_expanded_corner_roll.png")] 
		private static Bitmap _btn_expanded_corner_roll = null;
		[ImageFileName("btn_contracted_corner.png")] 
		private static Bitmap _btn_contracted_corner = null;
		[ImageFileName("btn_contracted_corner_dn.png")] 
		private static Bitmap _btn_contracted_corner_dn = null;
		[ImageFileName("btn_contracted_corner_roll.png")] 
		private static Bitmap _btn_contracted_corner_roll = null;

		/// <summary>
		/// Two chrome background slots; the second file name differs from the first only by the
		/// noseparator part.
		/// </summary>
		[ImageFileName("chrome_background.png")] 
		private static Bitmap _chrome_background = null;
		[ImageFileName("chrome_noseparator_background.png")] 
		private static Bitmap _chrome_noseparator_background = null;

		/// <summary>
		/// Tab pieces: left_round, pixel and right_round each have seven slots (dn, na, roll_dn,
		/// roll_up, selected, selected_tab, up), while left_square and right_square have five, with
		/// no selected or selected_tab. That makes 31 tab slots in all.
		/// </summary>
		[ImageFileName("tab_left_round_dn.png")] 
		private static Bitmap _tab_left_round_dn = null;
		[ImageFileName("tab_left_round_na.png")] 
		private static Bitmap _tab_left_round_na = null;
		[ImageFileName("tab_left_round_roll_dn.png")] 
		private static Bitmap _tab_left_round_roll_dn = null;
		[ImageFileName("tab_left_round_roll_up.png")] 
		private static Bitmap _tab_left_round_roll_up = null;
		/// <summary>
		/// Fields named _selected read _ena files and fields named _selected_tab read _ena_tab
		/// files; the same holds for the pixel and right_round tab slots.
		/// </summary>
		[ImageFileName("tab_left_round_ena.png")] 
		private static Bitmap _tab_left_round_selected = null;
		[ImageFileName("tab_left_round_ena_tab.png")] 
		private static Bitmap _tab_left_round_selected_tab = null;
		[ImageFileName("tab_left_round_up.png")] 
		private static Bitmap _tab_left_round_up = null;
		[ImageFileName("tab_left_square_dn.png")] 
		private static Bitmap _tab_left_square_dn = null;
		[ImageFileName("tab_left_square_na.png")] 
		private static Bitmap _tab_left_square_na = null;
		[ImageFileName("tab_left_square_roll_dn.png")] 
		private static Bitmap _tab_left_square_roll_dn = null;
		[ImageFileName("tab_left_square_roll_up.png")] 
		private static Bitmap _tab_left_square_roll_up = null;
		[ImageFileName("tab_left_square_up.png")] 
		private static Bitmap _tab_left_square_up = null;
		[ImageFileName("tab_pixel_dn.png")] 
		private static Bitmap _tab_pixel_dn = null;
		[ImageFileName("tab_pixel_na.png")] 
		private static Bitmap _tab_pixel_na = null;
		[ImageFileName("tab_pixel_roll_dn.png")] 
		private static Bitmap _tab_pixel_roll_dn = null;
		[ImageFileName("tab_pixel_roll_up.png")] 
		private static Bitmap _tab_pixel_roll_up = null;
		[ImageFileName("tab_pixel_ena.png")] 
		private static Bitmap _tab_pixel_selected = null;
		[ImageFileName("tab_pixel_ena_tab.png")] 
		private static Bitmap _tab_pixel_selected_tab = null;
		[ImageFileName("tab_pixel_up.png")] 
		private static Bitmap _tab_pixel_up = null;
		[ImageFileName("tab_right_round_dn.png")] 
		private static Bitmap _tab_right_round_dn = null;
		[ImageFileName("tab_right_round_na.png")] 
		private static Bitmap _tab_right_round_na = null;
		[ImageFileName("tab_right_round_roll_dn.png")] 
		private static Bitmap _tab_right_round_roll_dn = null;
		[ImageFileName("tab_right_round_roll_up.png")] 
		private static Bitmap _tab_right_round_roll_up = null;
		[ImageFileName("tab_right_round_ena.png")] 
		private static Bitmap _tab_right_round_selected = null;
		[ImageFileName("tab_right_round_ena_tab.png")] 
		private static Bitmap _tab_right_round_selected_tab = null;
		[ImageFileName("tab_right_round_up.png")] 
		private static Bitmap _tab_right_round_up = null;
		[ImageFileName("tab_right_square_dn.png")] 
		private static Bitmap _tab_right_square_dn = null;
		[ImageFileName("tab_right_square_na.png")] 
		private static Bitmap _tab_right_square_na = null;
		[ImageFileName("tab_right_square_roll_dn.png")] 
		private static Bitmap _tab_right_square_roll_dn = null;
		[ImageFileName("tab_right_square_roll_up.png")] 
		private static Bitmap _tab_right_square_roll_up = null;
		[ImageFileName("tab_right_square_up.png")] 
		private static Bitmap _tab_right_square_up = null;

		/// <summary>
		/// Single logo bitmap, declared like every other ImageFileName slot with no state variants.
		/// </summary>
		[ImageFileName("intel_logo.png")]
		private static Bitmap _intel_logo = null;
		/// <summary>
		/// Ten language variants of the icon-and-title bitmap, one field each: english, spanish,
		/// french, japanese, korean, simplifiedchinese, traditionalchinese, russian, italian and
		/// dutch. Nothing in this class chooses among them, and adding a language means adding both
		/// a field and its attribute.
		/// </summary>
		[ImageFileName("wimax_icon_and_title_english.bmp")] 
		private static Bitmap _wimax_icon_and_title_english = null;
		[ImageFileName("wimax_icon_and_title_spanish.bmp")] 
		private static Bitmap _wimax_icon_and_title_spanish = null;
		[ImageFileName("wimax_icon_and_title_french.bmp")] 
		private static Bitmap _wimax_icon_and_title_french = null;
		[ImageFileName("wimax_icon_and_title_japanese.bmp")] 
		private static Bitmap _wimax_icon_and_title_japanese = null;
		[ImageFileName("wimax_icon_and_title_korean.bmp")] 
		private static Bitmap _wimax_icon_and_title_korean = null;
		[ImageFileName("wimax_icon_and_title_simplifiedchinese.bmp")] 
		private static Bitmap _wimax_icon_and_title_simplifiedchinese = null;
		[ImageFileName("wimax_icon_and_title_traditionalchinese.bmp")] 
		private static Bitmap _wimax_icon_and_title_traditionalchinese = null;
		[ImageFileName("wimax_icon_and_title_russian.bmp")] 
		private static Bitmap _wimax_icon_and_title_russian = null;
		[ImageFileName("wimax_icon_and_title_italian.bmp")] 
		private static Bitmap _wimax_icon_and_title_italian = null;
		[ImageFileName("wimax_icon_and_title_dutch.bmp")] 
		private static Bitmap _wimax_icon_and_title_dutch = null;

		/// <summary>
		/// Six large status bitmaps held as .bmp Bitmaps, separate from the Icon slots with similar
		/// names. question has no matching Icon slot, and application pairs with the Icon slots
		/// named _wimax_app rather than one named _wimax_application.
		/// </summary>
		[ImageFileName("wimax_available_largeicon.bmp")] 
		private static Bitmap _wimax_available_largeicon = null;
		[ImageFileName("wimax_question_largeicon.bmp")] 
		private static Bitmap _wimax_question_largeicon = null;
		[ImageFileName("wimax_not_available_largeicon.bmp")] 
		private static Bitmap _wimax_not_available_largeicon = null;
		[ImageFileName("wimax_off_largeicon.bmp")] 
		private static Bitmap _wimax_off_largeicon = null;
		[ImageFileName("wimax_problem_largeicon.bmp")] 
		private static Bitmap _wimax_problem_largeicon = null;
		[ImageFileName("wimax_application_largeicon.bmp")] 
		private static Bitmap _wimax_application_largeicon = null;

		[ImageFileName("white_triangle.png")] 
		private static Bitmap _white_triangle = null;
		/// <summary>
		/// The column sort images split into standard and selected, each with left, right and pixel
		/// pieces in plain, roll and down forms, nine per family. There are also up and down arrow
		/// slots and a divider, 21 in all. The selected down slots put down first (down_left,
		/// down_right), while the standard ones put it last (left_down, right_down); follow the
		/// existing names when adding a state.
		/// </summary>
		[ImageFileName("colsort_selected_left_roll.png")] 
		private static Bitmap _colsort_selected_left_roll = null;
		[ImageFileName("colsort_standard_pixel.png")] 
		private static Bitmap _colsort_standard_pixel = null;
		[ImageFileName("colsort_arrow_up.png")] 
		private static Bitmap _colsort_arrow_up = null;
		[ImageFileName("colsort_standard_pixel_roll.png")] 
		private static Bitmap _colsort_standard_pixel_roll = null;
		[ImageFileName("colsort_divider.png")] 
		private static Bitmap _colsort_divider = null;
		[ImageFileName("colsort_standard_left_roll.png")]
		private static Bitmap _colsort_standard_left_roll = null;
		[ImageFileName("colsort_selected_pixel.png")]
		private static Bitmap _colsort_selected_pixel = null;
		[ImageFileName("colsort_standard_right_roll.png")] 
		private static Bitmap _colsort_standard_right_roll = null;
		[ImageFileName("colsort_selected_down_right.png")] 
		private static Bitmap _colsort_selected_down_right = null;
		[ImageFileName("colsort_standard_right_down.png")] 
		private static Bitmap _colsort_standard_right_down = null;
		[ImageFileName("colsort_standard_pixel_down.png")] 
		private static Bitmap _colsort_standard_pixel_down = null;
		[ImageFileName("colsort_selected_right_roll.png")] 
		private static Bitmap _colsort_selected_right_roll = null;
		[ImageFileName("colsort_selected_left.png")] 
		private static Bitmap _colsort_selected_left = null;
		[ImageFileName("colsort_selected_down_left.png")] 
		private static Bitmap _colsort_selected_down_left = null;
		[ImageFileName("colsort_arrow_down.png")] 
		private static Bitmap _colsort_arrow_down = null;
		[ImageFileName("colsort_standard_left_down.png")] 
		private static Bitmap _colsort_standard_left_down = null;
		[ImageFileName("colsort_selected_pixel_roll.png")] 
		private static Bitmap _colsort_selected_pixel_roll = null;
		[ImageFileName("colsort_standard_right.png")] 
		private static Bitmap _colsort_standard_right = null;
		[ImageFileName("colsort_selected_pixel_down.png")] 
		private static Bitmap _colsort_selected_pixel_down = null;
		[ImageFileName("colsort_selected_right.png")] 
		private static Bitmap _colsort_selected_right = null;
		[ImageFileName("colsort_standard_left.png")] 
		private static Bitmap _colsort_standard_left = null;
		#endregion
		/// <summary>
		/// Public IDisposable entry point. It passes true to Dispose(bool), which in the usual .NET
		/// dispose pattern marks a call made from Dispose rather than from a finalizer.
		/// </summary>
		public void Dispose()
		{
			// This runs before finalization is suppressed. If Dispose(true) throws, the next line
			// is never reached and the object stays registered for finalization.
			Dispose(true);
			// Tells the runtime not to run a finalizer for this instance, since disposal has
			// already happened through Dispose(true). The call is harmless if the type declares no
			// finalizer.
			GC.SuppressFinalize(this);
		}
	}
}
