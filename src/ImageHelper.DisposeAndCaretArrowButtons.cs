/*
 * Caches the caret-button and arrow-button bitmaps that controls draw. Each image is loaded from
 * an embedded resource the first time its static property is read, and every later read gets that
 * same instance. Each property pairs with one backing field, and a null field is the only sign
 * that an image still has to be loaded. Dispose(bool) goes through every cached field, disposes
 * whatever was loaded and sets it back to null, so the next read of that getter loads the image
 * again. The finalizer calls the same method with disposing false, which marks the instance
 * disposed without touching any bitmap.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;


namespace Intel.Mobile.WiMAXCU.UI.CustomControls
{
    /// <summary>
    /// Helper class for manipulating images, bitmaps, fonts
    /// </summary>
    public partial class ImageHelper : IDisposable
    {
        /// <summary>
        /// Releases every cached image. The getters below read and write these fields from static
        /// members, so the fields are static and shared by every caller: disposing any one
        /// ImageHelper releases the images for all of them. Each field is cleared, so the next
        /// read loads its image again.
        /// </summary>
        private void Dispose(bool disposing)
        {            
            // The flag is checked only here, so a second call on the same instance returns without
            // doing anything. The flag is set after this block whether or not the release branch
            // ran.
            if (!_disposed)
            {
                // Only the explicit path releases bitmaps. Under the standard dispose pattern, a
                // call from the finalizer must not touch other managed objects, because they may
                // already have been finalized themselves, so that call skips this whole block.
                if (disposing)
                {
                    // Every line takes the same three steps. It skips a field that was never
                    // loaded and is still null, disposes a loaded Bitmap to free its GDI+
                    // resources, then nulls the field so the matching getter builds a new copy on
                    // its next read. Without the null assignment the getter would keep returning
                    // the disposed Bitmap, and drawing with it would fail. The lines do not depend
                    // on one another, so their order has no effect.
                    if (_btn_caret_left_gry != null) { _btn_caret_left_gry.Dispose(); _btn_caret_left_gry = null; }
                    if (_btn_caret_left_gry_dn != null) { _btn_caret_left_gry_dn.Dispose(); _btn_caret_left_gry_dn = null; }
                    if (_btn_caret_left_gry_dn_tab != null) { _btn_caret_left_gry_dn_tab.Dispose(); _btn_caret_left_gry_dn_tab = null; }
                    if (_btn_caret_left_gry_roll != null) { _btn_caret_left_gry_roll.Dispose(); _btn_caret_left_gry_roll = null; }
                    if (_btn_caret_left_gry_roll_tab != null) { _btn_caret_left_gry_roll_tab.Dispose(); _btn_caret_left_gry_roll_tab = null; }
                    if (_btn_caret_left_gry_tab != null) { _btn_caret_left_gry_tab.Dispose(); _btn_caret_left_gry_tab = null; }
                    if (_btn_caret_left_na != null) { _btn_caret_left_na.Dispose(); _btn_caret_left_na = null; }
                    // The left double-caret fields mirror the seven single-caret fields above.
                    // Their getters read resource files spelled left-dbl with a hyphen, even
                    // though the fields and properties use dbl with underscores.
                    if (_btn_caret_left_dbl_gry != null) { _btn_caret_left_dbl_gry.Dispose(); _btn_caret_left_dbl_gry = null; }
                    if (_btn_caret_left_dbl_gry_dn != null) { _btn_caret_left_dbl_gry_dn.Dispose(); _btn_caret_left_dbl_gry_dn = null; }
                    if (_btn_caret_left_dbl_gry_dn_tab != null) { _btn_caret_left_dbl_gry_dn_tab.Dispose(); _btn_caret_left_dbl_gry_dn_tab = null; }
                    if (_btn_caret_left_dbl_gry_roll != null) { _btn_caret_left_dbl_gry_roll.Dispose(); _btn_caret_left_dbl_gry_roll = null; }
                    if (_btn_caret_left_dbl_gry_roll_tab != null) { _btn_caret_left_dbl_gry_roll_tab.Dispose(); _btn_caret_left_dbl_gry_roll_tab = null; }
                    if (_btn_caret_left_dbl_gry_tab != null) { _btn_caret_left_dbl_gry_tab.Dispose(); _btn_caret_left_dbl_gry_tab = null; }
                    if (_btn_caret_left_dbl_na != null) { _btn_caret_left_dbl_na.Dispose(); _btn_caret_left_dbl_na = null; }
                    // A control that stored one of these references in its own field still points
                    // at the disposed Bitmap after this line runs. Only reading the getter again
                    // gives it a usable image, so controls that hold onto images must fetch them
                    // again after a Dispose.
                    if (_btn_caret_right_gry != null) { _btn_caret_right_gry.Dispose(); _btn_caret_right_gry = null; }
                    if (_btn_caret_right_gry_dn != null) { _btn_caret_right_gry_dn.Dispose(); _btn_caret_right_gry_dn = null; }
                    if (_btn_caret_right_gry_dn_tab != null) { _btn_caret_right_gry_dn_tab.Dispose(); _btn_caret_right_gry_dn_tab = null; }
                    if (_btn_caret_right_gry_roll != null) { _btn_caret_right_gry_roll.Dispose(); _btn_caret_right_gry_roll = null; }
                    if (_btn_caret_right_gry_roll_tab != null) { _btn_caret_right_gry_roll_tab.Dispose(); _btn_caret_right_gry_roll_tab = null; }
                    if (_btn_caret_right_gry_tab != null) { _btn_caret_right_gry_tab.Dispose(); _btn_caret_right_gry_tab = null; }
                    if (_btn_caret_right_na != null) { _btn_caret_right_na.Dispose(); _btn_caret_right_na = null; }
                    // The right-side caret fields repeat the left-side set one for one: seven
                    // single and seven double. That makes 28 caret fields from the first line of
                    // this block through _btn_caret_right_dbl_na.
                    if (_btn_caret_right_dbl_gry != null) { _btn_caret_right_dbl_gry.Dispose(); _btn_caret_right_dbl_gry = null; }
                    if (_btn_caret_right_dbl_gry_dn != null) { _btn_caret_right_dbl_gry_dn.Dispose(); _btn_caret_right_dbl_gry_dn = null; }
                    if (_btn_caret_right_dbl_gry_dn_tab != null) { _btn_caret_right_dbl_gry_dn_tab.Dispose(); _btn_caret_right_dbl_gry_dn_tab = null; }
                    if (_btn_caret_right_dbl_gry_roll != null) { _btn_caret_right_dbl_gry_roll.Dispose(); _btn_caret_right_dbl_gry_roll = null; }
                    if (_btn_caret_right_dbl_gry_roll_tab != null) { _btn_caret_right_dbl_gry_roll_tab.Dispose(); _btn_caret_right_dbl_gry_roll_tab = null; }
                    if (_btn_caret_right_dbl_gry_tab != null) { _btn_caret_right_dbl_gry_tab.Dispose(); _btn_caret_right_dbl_gry_tab = null; }
                    if (_btn_caret_right_dbl_na != null) { _btn_caret_right_dbl_na.Dispose(); _btn_caret_right_dbl_na = null; }
                    // The arrow fields come in two groups of seven, up and down, each with na,
                    // base, tab, dn, dn_tab, roll and roll_tab. Their getters load from the
                    // ArrowButtons resource folder instead of CaretButtons.
                    if (_btn_arrow_up_na != null) { _btn_arrow_up_na.Dispose(); _btn_arrow_up_na = null; }
                    if (_btn_arrow_up != null) { _btn_arrow_up.Dispose(); _btn_arrow_up = null; }
                    if (_btn_arrow_up_tab != null) { _btn_arrow_up_tab.Dispose(); _btn_arrow_up_tab = null; }
                    if (_btn_arrow_up_dn != null) { _btn_arrow_up_dn.Dispose(); _btn_arrow_up_dn = null; }
                    if (_btn_arrow_up_dn_tab != null) { _btn_arrow_up_dn_tab.Dispose(); _btn_arrow_up_dn_tab = null; }
                    if (_btn_arrow_up_roll != null) { _btn_arrow_up_roll.Dispose(); _btn_arrow_up_roll = null; }
                    if (_btn_arrow_up_roll_tab != null) { _btn_arrow_up_roll_tab.Dispose(); _btn_arrow_up_roll_tab = null; }
                    if (_btn_arrow_down_na != null) { _btn_arrow_down_na.Dispose(); _btn_arrow_down_na = null; }
                    if (_btn_arrow_down != null) { _btn_arrow_down.Dispose(); _btn_arrow_down = null; }
                    if (_btn_arrow_down_tab != null) { _btn_arrow_down_tab.Dispose(); _btn_arrow_down_tab = null; }
                    if (_btn_arrow_down_dn != null) { _btn_arrow_down_dn.Dispose(); _btn_arrow_down_dn = null; }
                    if (_btn_arrow_down_dn_tab != null) { _btn_arrow_down_dn_tab.Dispose(); _btn_arrow_down_dn_tab = null; }
                    if (_btn_arrow_down_roll != null) { _btn_arrow_down_roll.Dispose(); _btn_arrow_down_roll = null; }
                    if (_btn_arrow_down_roll_tab != null) { _btn_arrow_down_roll_tab.Dispose(); _btn_arrow_down_roll_tab = null; }
                    // The release does not stop at caret and arrow images. Help, checkbox,
                    // combobox, radio, frame, column-sort, tab and other cached images are cleared
                    // the same way, so one call empties the whole cache.
                    if (_btn_help != null) { _btn_help.Dispose(); _btn_help = null; }
                    if (_btn_help_roll != null) { _btn_help_roll.Dispose(); _btn_help_roll = null; }
                    if (_btn_help_na != null) { _btn_help_na.Dispose(); _btn_help_na = null; }
                    if (_btn_checkbox_empty != null) { _btn_checkbox_empty.Dispose(); _btn_checkbox_empty = null; }
                    if (_btn_checkbox_full != null) { _btn_checkbox_full.Dispose(); _btn_checkbox_full = null; }
                    if (_btn_checkbox_empty_na != null) { _btn_checkbox_empty_na.Dispose(); _btn_checkbox_empty_na = null; }
                    if (_btn_checkbox_empty_roll != null) { _btn_checkbox_empty_roll.Dispose(); _btn_checkbox_empty_roll = null; }
                    if (_btn_checkbox_empty_dn != null) { _btn_checkbox_empty_dn.Dispose(); _btn_checkbox_empty_dn = null; }
                    if (_btn_checkbox_full_na != null) { _btn_checkbox_full_na.Dispose(); _btn_checkbox_full_na = null; }
                    if (_btn_checkbox_full_roll != null) { _btn_checkbox_full_roll.Dispose(); _btn_checkbox_full_roll = null; }
                    if (_btn_checkbox_full_dn != null) { _btn_checkbox_full_dn.Dispose(); _btn_checkbox_full_dn = null; }
                    if (_btn_combobox != null) { _btn_combobox.Dispose(); _btn_combobox = null; }
                    if (_btn_radio_full != null) { _btn_radio_full.Dispose(); _btn_radio_full = null; }
                    if (_btn_config_right_roll != null) { _btn_config_right_roll.Dispose(); _btn_config_right_roll = null; }
                    if (_wimax_not_available != null) { _wimax_not_available.Dispose(); _wimax_not_available = null; }
                    if (_wimax_signal_0 != null) { _wimax_signal_0.Dispose(); _wimax_signal_0 = null; }
                    if (_wimax_signal_1 != null) { _wimax_signal_1.Dispose(); _wimax_signal_1 = null; }
                    if (_wimax_signal_2 != null) { _wimax_signal_2.Dispose(); _wimax_signal_2 = null; }
                    if (_wimax_signal_3 != null) { _wimax_signal_3.Dispose(); _wimax_signal_3 = null; }
                    if (_checkmark_icon != null) { _checkmark_icon.Dispose(); _checkmark_icon = null; }
                    if (_checkmark_greendot_icon != null) { _checkmark_greendot_icon.Dispose(); _checkmark_greendot_icon = null; }
                    if (_arrow_icon != null) { _arrow_icon.Dispose(); _arrow_icon = null; }
                    // The eight plain frame pieces are spread through this block rather than
                    // grouped: four corners and four edge pixels. Each one is released on its own
                    // line.
                    if (_frame_left_pixel != null) { _frame_left_pixel.Dispose(); _frame_left_pixel = null; }
                    if (_btn_wired_left_tab != null) { _btn_wired_left_tab.Dispose(); _btn_wired_left_tab = null; }
                    if (_colsort_selected_left_roll != null) { _colsort_selected_left_roll.Dispose(); _colsort_selected_left_roll = null; }
                    if (_colsort_standard_pixel != null) { _colsort_standard_pixel.Dispose(); _colsort_standard_pixel = null; }
                    if (_colsort_arrow_up != null) { _colsort_arrow_up.Dispose(); _colsort_arrow_up = null; }
                    if (_btn_config_right_roll_tab != null) { _btn_config_right_roll_tab.Dispose(); _btn_config_right_roll_tab = null; }
                    if (_frame_bottom_right_corner != null) { _frame_bottom_right_corner.Dispose(); _frame_bottom_right_corner = null; }
                    if (_wimax_16_application != null) { _wimax_16_application.Dispose(); _wimax_16_application = null; }
                    if (_btn_radio_empty_dn != null) { _btn_radio_empty_dn.Dispose(); _btn_radio_empty_dn = null; }
                    if (_wimax_off != null) { _wimax_off.Dispose(); _wimax_off = null; }
                    if (_wimax_app != null) { _wimax_app.Dispose(); _wimax_app = null; }
                    if (_wimax_app_tasktray != null) { _wimax_app_tasktray.Dispose(); _wimax_app_tasktray = null; }
                    if (_colsort_standard_pixel_roll != null) { _colsort_standard_pixel_roll.Dispose(); _colsort_standard_pixel_roll = null; }
                    if (_btn_wired_left_dn != null) { _btn_wired_left_dn.Dispose(); _btn_wired_left_dn = null; }
                    if (_btn_minimize_roll != null) { _btn_minimize_roll.Dispose(); _btn_minimize_roll = null; }
                    if (_colsort_divider != null) { _colsort_divider.Dispose(); _colsort_divider = null; }
                    if (_btn_close_roll != null) { _btn_close_roll.Dispose(); _btn_close_roll = null; }
                    if (_alert_btn_close_roll != null) { _alert_btn_close_roll.Dispose(); _alert_btn_close_roll = null; }
                    if (_btn_wired_left != null) { _btn_wired_left.Dispose(); _btn_wired_left = null; }
                    if (_colsort_standard_left_roll != null) { _colsort_standard_left_roll.Dispose(); _colsort_standard_left_roll = null; }
                    if (_btn_wired_left_na != null) { _btn_wired_left_na.Dispose(); _btn_wired_left_na = null; }
                    if (_colsort_selected_pixel != null) { _colsort_selected_pixel.Dispose(); _colsort_selected_pixel = null; }
                    if (_btn_wired_left_roll_tab != null) { _btn_wired_left_roll_tab.Dispose(); _btn_wired_left_roll_tab = null; }
                    if (_btn_radio_empty_na != null) { _btn_radio_empty_na.Dispose(); _btn_radio_empty_na = null; }
                    if (_btn_config_right != null) { _btn_config_right.Dispose(); _btn_config_right = null; }
                    if (_circle_right != null) { _circle_right.Dispose(); _circle_right = null; }
                    if (_colsort_standard_right_roll != null) { _colsort_standard_right_roll.Dispose(); _colsort_standard_right_roll = null; }
                    if (_btn_minimize != null) { _btn_minimize.Dispose(); _btn_minimize = null; }
                    if (_btn_config_pixel_roll_tab != null) { _btn_config_pixel_roll_tab.Dispose(); _btn_config_pixel_roll_tab = null; }
                    if (_wimax_problem != null) { _wimax_problem.Dispose(); _wimax_problem = null; }
                    if (_btn_config_right_tab != null) { _btn_config_right_tab.Dispose(); _btn_config_right_tab = null; }
                    if (_btn_config_pixel_dn_tab != null) { _btn_config_pixel_dn_tab.Dispose(); _btn_config_pixel_dn_tab = null; }
                    if (_colsort_selected_down_right != null) { _colsort_selected_down_right.Dispose(); _colsort_selected_down_right = null; }
                    if (_colsort_standard_right_down != null) { _colsort_standard_right_down.Dispose(); _colsort_standard_right_down = null; }
                    if (_colsort_standard_pixel_down != null) { _colsort_standard_pixel_down.Dispose(); _colsort_standard_pixel_down = null; }
                    if (_colsort_selected_right_roll != null) { _colsort_selected_right_roll.Dispose(); _colsort_selected_right_roll = null; }
                    if (_colsort_selected_left != null) { _colsort_selected_left.Dispose(); _colsort_selected_left = null; }
                    if (_btn_radio_empty != null) { _btn_radio_empty.Dispose(); _btn_radio_empty = null; }
                    if (_colsort_selected_down_left != null) { _colsort_selected_down_left.Dispose(); _colsort_selected_down_left = null; }
                    if (_frame_top_left_corner != null) { _frame_top_left_corner.Dispose(); _frame_top_left_corner = null; }
                    if (_frame_bottom_pixel != null) { _frame_bottom_pixel.Dispose(); _frame_bottom_pixel = null; }
                    if (_btn_wired_left_dn_tab != null) { _btn_wired_left_dn_tab.Dispose(); _btn_wired_left_dn_tab = null; }
                    if (_colsort_arrow_down != null) { _colsort_arrow_down.Dispose(); _colsort_arrow_down = null; }
                    if (_btn_radio_full_dn != null) { _btn_radio_full_dn.Dispose(); _btn_radio_full_dn = null; }
                    if (_wimax_available != null) { _wimax_available.Dispose(); _wimax_available = null; }
                    if (_frame_bottom_left_corner != null) { _frame_bottom_left_corner.Dispose(); _frame_bottom_left_corner = null; }
                    if (_btn_config_pixel_na != null) { _btn_config_pixel_na.Dispose(); _btn_config_pixel_na = null; }
                    if (_btn_radio_empty_roll != null) { _btn_radio_empty_roll.Dispose(); _btn_radio_empty_roll = null; }
                    if (_btn_config_right_down != null) { _btn_config_right_down.Dispose(); _btn_config_right_down = null; }
                    if (_btn_wired_left_roll != null) { _btn_wired_left_roll.Dispose(); _btn_wired_left_roll = null; }
                    if (_btn_config_pixel_tab != null) { _btn_config_pixel_tab.Dispose(); _btn_config_pixel_tab = null; }
                    if (_colsort_standard_left_down != null) { _colsort_standard_left_down.Dispose(); _colsort_standard_left_down = null; }
                    if (_colsort_selected_pixel_roll != null) { _colsort_selected_pixel_roll.Dispose(); _colsort_selected_pixel_roll = null; }
                    if (_colsort_standard_right != null) { _colsort_standard_right.Dispose(); _colsort_standard_right = null; }
                    if (_nc_divider_pixel != null) { _nc_divider_pixel.Dispose(); _nc_divider_pixel = null; }
                    if (_circle_left != null) { _circle_left.Dispose(); _circle_left = null; }
                    if (_btn_config_right_na != null) { _btn_config_right_na.Dispose(); _btn_config_right_na = null; }
                    if (_colsort_selected_pixel_down != null) { _colsort_selected_pixel_down.Dispose(); _colsort_selected_pixel_down = null; }
                    if (_btn_close != null) { _btn_close.Dispose(); _btn_close = null; }
                    if (_alert_btn_close != null) { _alert_btn_close.Dispose(); _alert_btn_close = null; }
                    if (_btn_close_dn != null) { _btn_close_dn.Dispose(); _btn_close_dn = null; }
                    if (_alert_btn_close_dn != null) { _alert_btn_close_dn.Dispose(); _alert_btn_close_dn = null; }
                    if (_btn_config_pixel != null) { _btn_config_pixel.Dispose(); _btn_config_pixel = null; }
                    if (_frame_top_right_corner != null) { _frame_top_right_corner.Dispose(); _frame_top_right_corner = null; }
                    if (_btn_config_right_down_tab != null) { _btn_config_right_down_tab.Dispose(); _btn_config_right_down_tab = null; }
                    if (_btn_radio_full_na != null) { _btn_radio_full_na.Dispose(); _btn_radio_full_na = null; }
                    if (_btn_minimize_dn != null) { _btn_minimize_dn.Dispose(); _btn_minimize_dn = null; }
                    if (_frame_right_pixel != null) { _frame_right_pixel.Dispose(); _frame_right_pixel = null; }
                    if (_colsort_selected_right != null) { _colsort_selected_right.Dispose(); _colsort_selected_right = null; }
                    if (_frame_top_pixel != null) { _frame_top_pixel.Dispose(); _frame_top_pixel = null; }
                    if (_btn_config_pixel_dn != null) { _btn_config_pixel_dn.Dispose(); _btn_config_pixel_dn = null; }
                    if (_colsort_standard_left != null) { _colsort_standard_left.Dispose(); _colsort_standard_left = null; }
                    if (_btn_radio_full_roll != null) { _btn_radio_full_roll.Dispose(); _btn_radio_full_roll = null; }
                    if (_btn_config_pixel_roll != null) { _btn_config_pixel_roll.Dispose(); _btn_config_pixel_roll = null; }
                    // The eight alert-frame pieces are cached in fields separate from the plain
                    // frame pieces. Freeing one set here does not free the other, and both sets
                    // are handled in this call.
                    if (_alertframe_bottom_left_corner != null) { _alertframe_bottom_left_corner.Dispose(); _alertframe_bottom_left_corner = null; }
                    if (_alertframe_bottom_right_corner != null) { _alertframe_bottom_right_corner.Dispose(); _alertframe_bottom_right_corner = null; }
                    if (_alertframe_right_pixel != null) { _alertframe_right_pixel.Dispose(); _alertframe_right_pixel = null; }
                    if (_alertframe_bottom_pixel != null) { _alertframe_bottom_pixel.Dispose(); _alertframe_bottom_pixel = null; }
                    if (_alertframe_left_pixel != null) { _alertframe_left_pixel.Dispose(); _alertframe_left_pixel = null; }
                    if (_alertframe_top_left_corner != null) { _alertframe_top_left_corner.Dispose(); _alertframe_top_left_corner = null; }
                    if (_alertframe_top_pixel != null) { _alertframe_top_pixel.Dispose(); _alertframe_top_pixel = null; }
                    if (_alertframe_top_right_corner != null) { _alertframe_top_right_corner.Dispose(); _alertframe_top_right_corner = null; }
                    // The colored button pieces below come in no set order. Because every line
                    // stands alone, a field can be added anywhere in this block, provided it gets
                    // its own null check, Dispose call and null assignment.
                    if (_btn_red_right_gry_roll_tab != null) { _btn_red_right_gry_roll_tab.Dispose(); _btn_red_right_gry_roll_tab = null; }
                    if (_btn_blue_mid_gry_roll != null) { _btn_blue_mid_gry_roll.Dispose(); _btn_blue_mid_gry_roll = null; }
                    if (_btn_red_pixel_gry != null) { _btn_red_pixel_gry.Dispose(); _btn_red_pixel_gry = null; }
                    if (_btn_blue_mid_gry_tab != null) { _btn_blue_mid_gry_tab.Dispose(); _btn_blue_mid_gry_tab = null; }
                    if (_btn_red_right_gry_dn != null) { _btn_red_right_gry_dn.Dispose(); _btn_red_right_gry_dn = null; }
                    if (_btn_blue_left_gry_tab != null) { _btn_blue_left_gry_tab.Dispose(); _btn_blue_left_gry_tab = null; }
                    if (_btn_greyd_left_chr_lan != null) { _btn_greyd_left_chr_lan.Dispose(); _btn_greyd_left_chr_lan = null; }
                    if (_btn_red_left_gry_dn != null) { _btn_red_left_gry_dn.Dispose(); _btn_red_left_gry_dn = null; }
                    if (_btn_blue_left_gry_roll != null) { _btn_blue_left_gry_roll.Dispose(); _btn_blue_left_gry_roll = null; }
                    if (_btn_grn_mid_gry_roll_tab != null) { _btn_grn_mid_gry_roll_tab.Dispose(); _btn_grn_mid_gry_roll_tab = null; }
                    if (_btn_grn_mid_gry_tab != null) { _btn_grn_mid_gry_tab.Dispose(); _btn_grn_mid_gry_tab = null; }
                    if (_btn_red_left_gry != null) { _btn_red_left_gry.Dispose(); _btn_red_left_gry = null; }
                    if (_btn_grn_right_gry_dn != null) { _btn_grn_right_gry_dn.Dispose(); _btn_grn_right_gry_dn = null; }
                    if (_btn_grn_left_gry != null) { _btn_grn_left_gry.Dispose(); _btn_grn_left_gry = null; }
                    if (_btn_red_pixel_gry_dn != null) { _btn_red_pixel_gry_dn.Dispose(); _btn_red_pixel_gry_dn = null; }
                    if (_btn_red_pixel_gry_dn_tab != null) { _btn_red_pixel_gry_dn_tab.Dispose(); _btn_red_pixel_gry_dn_tab = null; }
                    if (_btn_red_mid_gry_tab != null) { _btn_red_mid_gry_tab.Dispose(); _btn_red_mid_gry_tab = null; }
                    if (_btn_greyd_mid_chr_lan != null) { _btn_greyd_mid_chr_lan.Dispose(); _btn_greyd_mid_chr_lan = null; }
                    if (_btn_blue_pixel_gry_dn != null) { _btn_blue_pixel_gry_dn.Dispose(); _btn_blue_pixel_gry_dn = null; }
                    if (_btn_grn_pixel_gry_roll_tab != null) { _btn_grn_pixel_gry_roll_tab.Dispose(); _btn_grn_pixel_gry_roll_tab = null; }
                    if (_btn_blue_left_gry != null) { _btn_blue_left_gry.Dispose(); _btn_blue_left_gry = null; }
                    if (_btn_red_mid_gry_roll != null) { _btn_red_mid_gry_roll.Dispose(); _btn_red_mid_gry_roll = null; }
                    if (_btn_blue_pixel_gry_roll_tab != null) { _btn_blue_pixel_gry_roll_tab.Dispose(); _btn_blue_pixel_gry_roll_tab = null; }
                    if (_btn_grn_right_gry_roll_tab != null) { _btn_grn_right_gry_roll_tab.Dispose(); _btn_grn_right_gry_roll_tab = null; }
                    if (_btn_blue_right_gry != null) { _btn_blue_right_gry.Dispose(); _btn_blue_right_gry = null; }
                    if (_btn_red_right_gry_tab != null) { _btn_red_right_gry_tab.Dispose(); _btn_red_right_gry_tab = null; }
                    if (_btn_red_left_gry_roll_tab != null) { _btn_red_left_gry_roll_tab.Dispose(); _btn_red_left_gry_roll_tab = null; }
                    if (_btn_blue_mid_gry != null) { _btn_blue_mid_gry.Dispose(); _btn_blue_mid_gry = null; }
                    if (_btn_red_pixel_gry_roll_tab != null) { _btn_red_pixel_gry_roll_tab.Dispose(); _btn_red_pixel_gry_roll_tab = null; }
                    if (_btn_red_mid_gry_dn != null) { _btn_red_mid_gry_dn.Dispose(); _btn_red_mid_gry_dn = null; }
                    if (_btn_blue_pixel_gry_dn_tab != null) { _btn_blue_pixel_gry_dn_tab.Dispose(); _btn_blue_pixel_gry_dn_tab = null; }
                    if (_btn_grn_right_gry != null) { _btn_grn_right_gry.Dispose(); _btn_grn_right_gry = null; }
                    if (_btn_blue_left_gry_dn != null) { _btn_blue_left_gry_dn.Dispose(); _btn_blue_left_gry_dn = null; }
                    if (_btn_blue_right_gry_roll_tab != null) { _btn_blue_right_gry_roll_tab.Dispose(); _btn_blue_right_gry_roll_tab = null; }
                    if (_btn_grn_pixel_gry != null) { _btn_grn_pixel_gry.Dispose(); _btn_grn_pixel_gry = null; }
                    if (_btn_blue_left_gry_roll_tab != null) { _btn_blue_left_gry_roll_tab.Dispose(); _btn_blue_left_gry_roll_tab = null; }
                    if (_btn_red_mid_gry != null) { _btn_red_mid_gry.Dispose(); _btn_red_mid_gry = null; }
                    if (_btn_grn_mid_gry != null) { _btn_grn_mid_gry.Dispose(); _btn_grn_mid_gry = null; }
                    if (_btn_blue_right_gry_tab != null) { _btn_blue_right_gry_tab.Dispose(); _btn_blue_right_gry_tab = null; }
                    if (_btn_blue_pixel_gry_roll != null) { _btn_blue_pixel_gry_roll.Dispose(); _btn_blue_pixel_gry_roll = null; }
                    if (_btn_blue_mid_gry_dn_tab != null) { _btn_blue_mid_gry_dn_tab.Dispose(); _btn_blue_mid_gry_dn_tab = null; }
                    if (_btn_grn_mid_gry_dn_tab != null) { _btn_grn_mid_gry_dn_tab.Dispose(); _btn_grn_mid_gry_dn_tab = null; }
                    if (_btn_red_mid_gry_dn_tab != null) { _btn_red_mid_gry_dn_tab.Dispose(); _btn_red_mid_gry_dn_tab = null; }
                    if (_btn_grn_left_gry_roll_tab != null) { _btn_grn_left_gry_roll_tab.Dispose(); _btn_grn_left_gry_roll_tab = null; }
                    if (_btn_red_left_gry_tab != null) { _btn_red_left_gry_tab.Dispose(); _btn_red_left_gry_tab = null; }
                    if (_btn_blue_left_gry_dn_tab != null) { _btn_blue_left_gry_dn_tab.Dispose(); _btn_blue_left_gry_dn_tab = null; }
                    if (_btn_grn_left_gry_tab != null) { _btn_grn_left_gry_tab.Dispose(); _btn_grn_left_gry_tab = null; }
                    if (_btn_blue_right_gry_dn_tab != null) { _btn_blue_right_gry_dn_tab.Dispose(); _btn_blue_right_gry_dn_tab = null; }
                    if (_btn_grn_left_gry_dn_tab != null) { _btn_grn_left_gry_dn_tab.Dispose(); _btn_grn_left_gry_dn_tab = null; }
                    if (_btn_red_pixel_gry_roll != null) { _btn_red_pixel_gry_roll.Dispose(); _btn_red_pixel_gry_roll = null; }
                    if (_btn_grn_mid_gry_roll != null) { _btn_grn_mid_gry_roll.Dispose(); _btn_grn_mid_gry_roll = null; }
                    if (_btn_grn_mid_gry_dn != null) { _btn_grn_mid_gry_dn.Dispose(); _btn_grn_mid_gry_dn = null; }
                    if (_btn_blue_mid_gry_roll_tab != null) { _btn_blue_mid_gry_roll_tab.Dispose(); _btn_blue_mid_gry_roll_tab = null; }
                    if (_btn_blue_pixel_gry_tab != null) { _btn_blue_pixel_gry_tab.Dispose(); _btn_blue_pixel_gry_tab = null; }
                    if (_btn_blue_pixel_gry != null) { _btn_blue_pixel_gry.Dispose(); _btn_blue_pixel_gry = null; }
                    if (_btn_blue_mid_gry_dn != null) { _btn_blue_mid_gry_dn.Dispose(); _btn_blue_mid_gry_dn = null; }
                    if (_btn_grn_left_gry_dn != null) { _btn_grn_left_gry_dn.Dispose(); _btn_grn_left_gry_dn = null; }
                    if (_btn_grn_pixel_gry_tab != null) { _btn_grn_pixel_gry_tab.Dispose(); _btn_grn_pixel_gry_tab = null; }
                    if (_btn_red_left_gry_dn_tab != null) { _btn_red_left_gry_dn_tab.Dispose(); _btn_red_left_gry_dn_tab = null; }
                    if (_btn_red_left_gry_roll != null) { _btn_red_left_gry_roll.Dispose(); _btn_red_left_gry_roll = null; }
                    if (_btn_greyd_right_chr_lan != null) { _btn_greyd_right_chr_lan.Dispose(); _btn_greyd_right_chr_lan = null; }
                    if (_btn_red_pixel_gry_tab != null) { _btn_red_pixel_gry_tab.Dispose(); _btn_red_pixel_gry_tab = null; }
                    if (_btn_blue_right_gry_dn != null) { _btn_blue_right_gry_dn.Dispose(); _btn_blue_right_gry_dn = null; }
                    if (_btn_greyd_pixel_chr_lan != null) { _btn_greyd_pixel_chr_lan.Dispose(); _btn_greyd_pixel_chr_lan = null; }
                    if (_btn_grn_right_gry_tab != null) { _btn_grn_right_gry_tab.Dispose(); _btn_grn_right_gry_tab = null; }
                    if (_btn_grn_left_gry_roll != null) { _btn_grn_left_gry_roll.Dispose(); _btn_grn_left_gry_roll = null; }
                    if (_btn_blue_right_gry_roll != null) { _btn_blue_right_gry_roll.Dispose(); _btn_blue_right_gry_roll = null; }
                    if (_btn_red_mid_gry_roll_tab != null) { _btn_red_mid_gry_roll_tab.Dispose(); _btn_red_mid_gry_roll_tab = null; }
                    if (_btn_red_right_gry != null) { _btn_red_right_gry.Dispose(); _btn_red_right_gry = null; }
                    if (_btn_grn_pixel_gry_dn_tab != null) { _btn_grn_pixel_gry_dn_tab.Dispose(); _btn_grn_pixel_gry_dn_tab = null; }
                    if (_btn_grn_right_gry_roll != null) { _btn_grn_right_gry_roll.Dispose(); _btn_grn_right_gry_roll = null; }
                    if (_btn_grn_right_gry_dn_tab != null) { _btn_grn_right_gry_dn_tab.Dispose(); _btn_grn_right_gry_dn_tab = null; }
                    if (_btn_grn_pixel_gry_roll != null) { _btn_grn_pixel_gry_roll.Dispose(); _btn_grn_pixel_gry_roll = null; }
                    if (_btn_red_right_gry_dn_tab != null) { _btn_red_right_gry_dn_tab.Dispose(); _btn_red_right_gry_dn_tab = null; }
                    if (_btn_grn_pixel_gry_dn != null) { _btn_grn_pixel_gry_dn.Dispose(); _btn_grn_pixel_gry_dn = null; }
                    if (_btn_red_right_gry_roll != null) { _btn_red_right_gry_roll.Dispose(); _btn_red_right_gry_roll = null; }
                    // The expanded and contracted corner images each have three fields, a base
                    // image plus dn and roll. All six are released here like the rest.
                    if (_btn_expanded_corner != null) { _btn_expanded_corner.Dispose(); _btn_expanded_corner = null; }
                    if (_btn_expanded_corner_dn != null) { _btn_expanded_corner_dn.Dispose(); _btn_expanded_corner_dn = null; }
                    if (_btn_expanded_corner_roll != null) { _btn_expanded_corner_roll.Dispose(); _btn_expanded_corner_roll = null; }
                    if (_btn_contracted_corner != null) { _btn_contracted_corner.Dispose(); _btn_contracted_corner = null; }
                    if (_btn_contracted_corner_dn != null) { _btn_contracted_corner_dn.Dispose(); _btn_contracted_corner_dn = null; }
                    if (_btn_contracted_corner_roll != null) { _btn_contracted_corner_roll.Dispose(); _btn_contracted_corner_roll = null; }
                    if (_chrome_background != null) { _chrome_background.Dispose(); _chrome_background = null; }
                    if (_chrome_noseparator_background != null) { _chrome_noseparator_background.Dispose(); _chrome_noseparator_background = null; }
                    // The tab pieces follow: right square, right round, pixel, left square and
                    // left round. The round and pixel sets also carry selected and selected_tab
                    // fields, which the square sets do not have.
                    if (_tab_right_square_up != null) { _tab_right_square_up.Dispose(); _tab_right_square_up = null; }
                    if (_tab_right_square_roll_up != null) { _tab_right_square_roll_up.Dispose(); _tab_right_square_roll_up = null; }
                    if (_tab_right_square_roll_dn != null) { _tab_right_square_roll_dn.Dispose(); _tab_right_square_roll_dn = null; }
                    if (_tab_right_square_na != null) { _tab_right_square_na.Dispose(); _tab_right_square_na = null; }
                    if (_tab_right_square_dn != null) { _tab_right_square_dn.Dispose(); _tab_right_square_dn = null; }
                    if (_tab_right_round_up != null) { _tab_right_round_up.Dispose(); _tab_right_round_up = null; }
                    if (_tab_right_round_selected_tab != null) { _tab_right_round_selected_tab.Dispose(); _tab_right_round_selected_tab = null; }
                    if (_tab_right_round_selected != null) { _tab_right_round_selected.Dispose(); _tab_right_round_selected = null; }
                    if (_tab_right_round_roll_up != null) { _tab_right_round_roll_up.Dispose(); _tab_right_round_roll_up = null; }
                    if (_tab_right_round_roll_dn != null) { _tab_right_round_roll_dn.Dispose(); _tab_right_round_roll_dn = null; }
                    if (_tab_right_round_na != null) { _tab_right_round_na.Dispose(); _tab_right_round_na = null; }
                    if (_tab_right_round_dn != null) { _tab_right_round_dn.Dispose(); _tab_right_round_dn = null; }
                    if (_tab_pixel_up != null) { _tab_pixel_up.Dispose(); _tab_pixel_up = null; }
                    if (_tab_pixel_selected_tab != null) { _tab_pixel_selected_tab.Dispose(); _tab_pixel_selected_tab = null; }
                    if (_tab_pixel_selected != null) { _tab_pixel_selected.Dispose(); _tab_pixel_selected = null; }
                    if (_tab_pixel_roll_up != null) { _tab_pixel_roll_up.Dispose(); _tab_pixel_roll_up = null; }
                    if (_tab_pixel_roll_dn != null) { _tab_pixel_roll_dn.Dispose(); _tab_pixel_roll_dn = null; }
                    if (_tab_pixel_na != null) { _tab_pixel_na.Dispose(); _tab_pixel_na = null; }
                    if (_tab_pixel_dn != null) { _tab_pixel_dn.Dispose(); _tab_pixel_dn = null; }
                    if (_tab_left_square_up != null) { _tab_left_square_up.Dispose(); _tab_left_square_up = null; }
                    if (_tab_left_square_roll_up != null) { _tab_left_square_roll_up.Dispose(); _tab_left_square_roll_up = null; }
                    if (_tab_left_square_roll_dn != null) { _tab_left_square_roll_dn.Dispose(); _tab_left_square_roll_dn = null; }
                    if (_tab_left_square_na != null) { _tab_left_square_na.Dispose(); _tab_left_square_na = null; }
                    if (_tab_left_square_dn != null) { _tab_left_square_dn.Dispose(); _tab_left_square_dn = null; }
                    if (_tab_left_round_up != null) { _tab_left_round_up.Dispose(); _tab_left_round_up = null; }
                    if (_tab_left_round_selected_tab != null) { _tab_left_round_selected_tab.Dispose(); _tab_left_round_selected_tab = null; }
                    if (_tab_left_round_selected != null) { _tab_left_round_selected.Dispose(); _tab_left_round_selected = null; }
                    if (_tab_left_round_roll_up != null) { _tab_left_round_roll_up.Dispose(); _tab_left_round_roll_up = null; }
                    if (_tab_left_round_roll_dn != null) { _tab_left_round_roll_dn.Dispose(); _tab_left_round_roll_dn = null; }
                    if (_tab_left_round_na != null) { _tab_left_round_na.Dispose(); _tab_left_round_na = null; }
                    if (_tab_left_round_dn != null) { _tab_left_round_dn.Dispose(); _tab_left_round_dn = null; }
                    if (_intel_logo != null) { _intel_logo.Dispose(); _intel_logo = null; }
                    // All ten per-language title images are released, not just the one currently
                    // shown, because any of them may have been loaded earlier.
                    if (_wimax_icon_and_title_english != null) { _wimax_icon_and_title_english.Dispose(); _wimax_icon_and_title_english = null; }
                    if (_wimax_icon_and_title_spanish != null) { _wimax_icon_and_title_spanish.Dispose(); _wimax_icon_and_title_spanish = null; }
                    if (_wimax_icon_and_title_french != null) { _wimax_icon_and_title_french.Dispose(); _wimax_icon_and_title_french = null; }
                    if (_wimax_icon_and_title_japanese != null) { _wimax_icon_and_title_japanese.Dispose(); _wimax_icon_and_title_japanese = null; }
                    if (_wimax_icon_and_title_korean != null) { _wimax_icon_and_title_korean.Dispose(); _wimax_icon_and_title_korean = null; }
                    if (_wimax_icon_and_title_simplifiedchinese != null) { _wimax_icon_and_title_simplifiedchinese.Dispose(); _wimax_icon_and_title_simplifiedchinese = null; }
                    if (_wimax_icon_and_title_traditionalchinese != null) { _wimax_icon_and_title_traditionalchinese.Dispose(); _wimax_icon_and_title_traditionalchinese = null; }
                    if (_wimax_icon_and_title_russian != null) { _wimax_icon_and_title_russian.Dispose(); _wimax_icon_and_title_russian = null; }
                    if (_wimax_icon_and_title_italian != null) { _wimax_icon_and_title_italian.Dispose(); _wimax_icon_and_title_italian = null; }
                    if (_wimax_icon_and_title_dutch != null) { _wimax_icon_and_title_dutch.Dispose(); _wimax_icon_and_title_dutch = null; }
                    if (_wimax_available_largeicon != null) { _wimax_available_largeicon.Dispose(); _wimax_available_largeicon = null; }
                    if (_wimax_question_largeicon != null) { _wimax_question_largeicon.Dispose(); _wimax_question_largeicon = null; }
                    if (_wimax_not_available_largeicon != null) { _wimax_not_available_largeicon.Dispose(); _wimax_not_available_largeicon = null; }
                    if (_wimax_off_largeicon != null) { _wimax_off_largeicon.Dispose(); _wimax_off_largeicon = null; }
                    if (_wimax_problem_largeicon != null) { _wimax_problem_largeicon.Dispose(); _wimax_problem_largeicon = null; }
                    if (_wimax_application_largeicon != null) { _wimax_application_largeicon.Dispose(); _wimax_application_largeicon = null; }
                    // This is the last cached field. A new cached image needs its field, its
                    // getter and a matching line in this block. Otherwise Dispose never frees it,
                    // and it lives in its static field until the process ends.
                    if (_white_triangle != null) { _white_triangle.Dispose(); _white_triangle = null; }
                }

            }
            // The flag is set outside the disposing branch, so the finalizer path also marks the
            // instance as disposed even though it released nothing.
            _disposed = true;
        }

        /// <summary>
        /// The garbage collector's finalizer thread runs this for an ImageHelper that is collected
        /// while still registered for finalization.
        /// </summary>
        ~ImageHelper()
        {
            // Passing false leaves every cached bitmap loaded. The fields are static and stay
            // reachable, so collecting one ImageHelper leaves the images usable for every other
            // caller.
            Dispose(false);
        }

        /// <summary>
        /// Every getter below follows one pattern. A null field means the image is not yet loaded,
        /// so the first read loads it from the embedded resource and caches it. Every later read
        /// returns that same Bitmap instance until Dispose clears the field.
        /// </summary>
        public static Bitmap BtnCaretLeftGry
        {
            // This runs on every read, and after the first load its only cost is one null
            // comparison.
            get
            {
                // A null field means the image was either never loaded or cleared by Dispose, and
                // both cases lead to a fresh load. For example, read A, call Dispose, then read B:
                // B is a new instance, A is disposed, and A and B are different references.
                if (_btn_caret_left_gry == null)
                {
                    // The resource name is passed with GetExecutingType(), and the BitmapScaler
                    // result is cast to Bitmap before it is stored. If construction or the cast
                    // throws, the field stays null, so the next read tries again.
                    _btn_caret_left_gry = (Bitmap)new BitmapScaler(GetExecutingType(), "Resources.CaretButtons.btn_caret_left_gry.png");
                }
                // Once loaded, the field stays set until Dispose, so later reads never construct
                // another BitmapScaler.
                return _btn_caret_left_gry;
            }
        }

        /// <summary>
        /// This getter follows the same lazy pattern for the dn form of the left caret. Its bitmap
        /// is separate from the base image and is released by its own Dispose line.
        /// </summary>
        public static Bitmap BtnCaretLeftGryDn
        {
            get
            {
                // Two reads racing past this check would each build a bitmap, and the last
                // assignment is the one kept in the field.
                if (_btn_caret_left_gry_dn == null)
                {
                    // The path is only a string, so a misspelled resource name is not caught at
                    // compile time. It surfaces on the first read, and every later read hits it
                    // again because the field stays null.
                    _btn_caret_left_gry_dn = (Bitmap)new BitmapScaler(GetExecutingType(), "Resources.CaretButtons.btn_caret_left_gry_dn.png");
                }
                // This returns the shared instance. Callers must not dispose it, or the field
                // would keep a disposed Bitmap that this getter goes on returning until Dispose
                // resets it.
                return _btn_caret_left_gry_dn;
            }
        }

        /// <summary>
        /// The dn_tab form reads its own resource file and is not built from the dn image. Each
        /// variant therefore costs its own load and its own bitmap.
        /// </summary>
        public static Bitmap BtnCaretLeftGryDnTab
        {
            get
            {
                if (_btn_caret_left_gry_dn_tab == null)
                {
                    // The file name matches the field name with .png appended, and the folder is
                    // Resources.CaretButtons, as for every single-caret getter.
                    _btn_caret_left_gry_dn_tab = (Bitmap)new BitmapScaler(GetExecutingType(), "Resources.CaretButtons.btn_caret_left_gry_dn_tab.png");
                }
                return _btn_caret_left_gry_dn_tab;
            }
        }

        /// <summary>
        /// The roll form of the left caret is cached and released separately from the base and dn
        /// forms.
        /// </summary>
        public static Bitmap BtnCaretLeftGryRoll
        {
            get
            {
                if (_btn_caret_left_gry_roll == null)
                {
                    // The first read loads btn_caret_left_gry_roll.png, and the field then holds
                    // that bitmap until Dispose.
                    _btn_caret_left_gry_roll = (Bitmap)new BitmapScaler(GetExecutingType(), "Resources.CaretButtons.btn_caret_left_gry_roll.png");
                }
                return _btn_caret_left_gry_roll;
            }
        }

        /// <summary>
        /// The roll_tab form is another independent image with the same life cycle: loaded on first
        /// read and cleared by Dispose.
        /// </summary>
        public static Bitmap BtnCaretLeftGryRollTab
        {
            get
            {
                if (_btn_caret_left_gry_roll_tab == null)
                {
                    _btn_caret_left_gry_roll_tab = (Bitmap)new BitmapScaler(GetExecutingType(), "Resources.CaretButtons.btn_caret_left_gry_roll_tab.png");
                }
                return _btn_caret_left_gry_roll_tab;
            }
        }

        /// <summary>
        /// The tab form of the left caret has its own field, resource file and Dispose line.
        /// </summary>
        public static Bitmap BtnCaretLeftGryTab
        {
            get
            {
                if (_btn_caret_left_gry_tab == null)
                {
                    _btn_caret_left_gry_tab = (Bitmap)new BitmapScaler(GetExecutingType(), "Resources.CaretButtons.btn_caret_left_gry_tab.png");
                }
                return _btn_caret_left_gry_tab;
            }
        }

        /// <summary>
        /// The na form of the left caret has no gry segment in its name, in the field or in the
        /// resource file.
        /// </summary>
        public static Bitmap BtnCaretLeftNa
        {
            get
            {
                if (_btn_caret_left_na == null)
                {
                    // The resource name drops gry, so it reads btn_caret_left_na.png and not a gry
                    // variant.
                    _btn_caret_left_na = (Bitmap)new BitmapScaler(GetExecutingType(), "Resources.CaretButtons.btn_caret_left_na.png");
                }
                return _btn_caret_left_na;
            }
        }

        /// <summary>
        /// This is the first double-caret getter. The property name uses Dbl, but the resource file
        /// is spelled btn_caret_left-dbl_gry.png with a hyphen after left.
        /// </summary>
        public static Bitmap BtnCaretLeftDblGry
        {
            get
            {
                if (_btn_caret_left_dbl_gry == null)
                {
                    // The hyphen in left-dbl has to stay. Changing it to an underscore to match
                    // the field name would point at a different resource name, and the first read
                    // would fail.
                    _btn_caret_left_dbl_gry = (Bitmap)new BitmapScaler(GetExecutingType(), "Resources.CaretButtons.btn_caret_left-dbl_gry.png");
                }
                return _btn_caret_left_dbl_gry;
            }
        }

        /// <summary>
        /// The dn form of the left double caret also uses the hyphenated left-dbl spelling.
        /// </summary>
        public static Bitmap BtnCaretLeftDblGryDn
        {
            get
            {
                if (_btn_caret_left_dbl_gry_dn == null)
                {
                    _btn_caret_left_dbl_gry_dn = (Bitmap)new BitmapScaler(GetExecutingType(), "Resources.CaretButtons.btn_caret_left-dbl_gry_dn.png");
                }
                return _btn_caret_left_dbl_gry_dn;
            }
        }

        /// <summary>
        /// The dn_tab form of the left double caret follows the same hyphenated naming and lazy
        /// pattern.
        /// </summary>
        public static Bitmap BtnCaretLeftDblGryDnTab
        {
            get
            {
                if (_btn_caret_left_dbl_gry_dn_tab == null)
                {
                    _btn_caret_left_dbl_gry_dn_tab = (Bitmap)new BitmapScaler(GetExecutingType(), "Resources.CaretButtons.btn_caret_left-dbl_gry_dn_tab.png");
                }
                return _btn_caret_left_dbl_gry_dn_tab;
            }
        }

        /// <summary>
        /// The roll form of the left double caret is loaded separately from the single-caret roll
        /// image, so each one is its own bitmap.
        /// </summary>
        public static Bitmap BtnCaretLeftDblGryRoll
        {
            get
            {
                if (_btn_caret_left_dbl_gry_roll == null)
                {
                    _btn_caret_left_dbl_gry_roll = (Bitmap)new BitmapScaler(GetExecutingType(), "Resources.CaretButtons.btn_caret_left-dbl_gry_roll.png");
                }
                return _btn_caret_left_dbl_gry_roll;
            }
        }

        /// <summary>
        /// The roll_tab form of the left double caret, like every variant here, loads on first read
        /// and stays cached until Dispose.
        /// </summary>
        public static Bitmap BtnCaretLeftDblGryRollTab
        {
            get
            {
                if (_btn_caret_left_dbl_gry_roll_tab == null)
                {
                    _btn_caret_left_dbl_gry_roll_tab = (Bitmap)new BitmapScaler(GetExecutingType(), "Resources.CaretButtons.btn_caret_left-dbl_gry_roll_tab.png");
                }
                return _btn_caret_left_dbl_gry_roll_tab;
            }
        }

        /// <summary>
        /// The tab form of the left double caret is read from the CaretButtons folder under the
        /// hyphenated name.
        /// </summary>
        public static Bitmap BtnCaretLeftDblGryTab
        {
            get
            {
                if (_btn_caret_left_dbl_gry_tab == null)
                {
                    _btn_caret_left_dbl_gry_tab = (Bitmap)new BitmapScaler(GetExecutingType(), "Resources.CaretButtons.btn_caret_left-dbl_gry_tab.png");
                }
                return _btn_caret_left_dbl_gry_tab;
            }
        }

        /// <summary>
        /// The na form of the left double caret ends in Na in the property name, which differs in
        /// case from its right-side counterpart BtnCaretRightDblNA.
        /// </summary>
        public static Bitmap BtnCaretLeftDblNa
        {
            get
            {
                if (_btn_caret_left_dbl_na == null)
                {
                    _btn_caret_left_dbl_na = (Bitmap)new BitmapScaler(GetExecutingType(), "Resources.CaretButtons.btn_caret_left-dbl_na.png");
                }
                return _btn_caret_left_dbl_na;
            }
        }

        /// <summary>
        /// This is the first right-caret getter. It mirrors BtnCaretLeftGry with right in place of
        /// left in the field, the resource and the property names.
        /// </summary>
        public static Bitmap BtnCaretRightGry
        {
            get
            {
                if (_btn_caret_right_gry == null)
                {
                    _btn_caret_right_gry = (Bitmap)new BitmapScaler(GetExecutingType(), "Resources.CaretButtons.btn_caret_right_gry.png");
                }
                return _btn_caret_right_gry;
            }
        }

        /// <summary>
        /// The dn form of the right caret has its own field, which Dispose clears so the next read
        /// loads it again.
        /// </summary>
        public static Bitmap BtnCaretRightGryDn
        {
            get
            {
                if (_btn_caret_right_gry_dn == null)
                {
                    _btn_caret_right_gry_dn = (Bitmap)new BitmapScaler(GetExecutingType(), "Resources.CaretButtons.btn_caret_right_gry_dn.png");
                }
                return _btn_caret_right_gry_dn;
            }
        }

        /// <summary>
        /// The dn_tab form of the right caret is a separate resource from the right dn image.
        /// </summary>
        public static Bitmap BtnCaretRightGryDnTab
        {
            get
            {
                if (_btn_caret_right_gry_dn_tab == null)
                {
                    _btn_caret_right_gry_dn_tab = (Bitmap)new BitmapScaler(GetExecutingType(), "Resources.CaretButtons.btn_caret_right_gry_dn_tab.png");
                }
                return _btn_caret_right_gry_dn_tab;
            }
        }

        /// <summary>
        /// The roll form of the right caret loads btn_caret_right_gry_roll.png on its first read.
        /// </summary>
        public static Bitmap BtnCaretRightGryRoll
        {
            get
            {
                if (_btn_caret_right_gry_roll == null)
                {
                    _btn_caret_right_gry_roll = (Bitmap)new BitmapScaler(GetExecutingType(), "Resources.CaretButtons.btn_caret_right_gry_roll.png");
                }
                return _btn_caret_right_gry_roll;
            }
        }

        /// <summary>
        /// The roll_tab form of the right caret is cached in its own field until Dispose.
        /// </summary>
        public static Bitmap BtnCaretRightGryRollTab
        {
            get
            {
                if (_btn_caret_right_gry_roll_tab == null)
                {
                    _btn_caret_right_gry_roll_tab = (Bitmap)new BitmapScaler(GetExecutingType(), "Resources.CaretButtons.btn_caret_right_gry_roll_tab.png");
                }
                return _btn_caret_right_gry_roll_tab;
            }
        }

        /// <summary>
        /// The tab form of the right caret follows the same lazy load and reset behavior.
        /// </summary>
        public static Bitmap BtnCaretRightGryTab
        {
            get
            {
                if (_btn_caret_right_gry_tab == null)
                {
                    _btn_caret_right_gry_tab = (Bitmap)new BitmapScaler(GetExecutingType(), "Resources.CaretButtons.btn_caret_right_gry_tab.png");
                }
                return _btn_caret_right_gry_tab;
            }
        }

        /// <summary>
        /// The na form of the right caret, like the left one, has no gry segment in its resource
        /// name.
        /// </summary>
        public static Bitmap BtnCaretRightNa
        {
            get
            {
                if (_btn_caret_right_na == null)
                {
                    _btn_caret_right_na = (Bitmap)new BitmapScaler(GetExecutingType(), "Resources.CaretButtons.btn_caret_right_na.png");
                }
                return _btn_caret_right_na;
            }
        }

        /// <summary>
        /// The right double-caret getters use the same hyphen spelling as the left ones, here
        /// right-dbl.
        /// </summary>
        public static Bitmap BtnCaretRightDblGry
        {
            get
            {
                if (_btn_caret_right_dbl_gry == null)
                {
                    // The resource name reads btn_caret_right-dbl_gry.png, while the field is
                    // _btn_caret_right_dbl_gry with underscores only.
                    _btn_caret_right_dbl_gry = (Bitmap)new BitmapScaler(GetExecutingType(), "Resources.CaretButtons.btn_caret_right-dbl_gry.png");
                }
                return _btn_caret_right_dbl_gry;
            }
        }

        /// <summary>
        /// The dn form of the right double caret uses the hyphenated right-dbl file name.
        /// </summary>
        public static Bitmap BtnCaretRightDblGryDn
        {
            get
            {
                if (_btn_caret_right_dbl_gry_dn == null)
                {
                    _btn_caret_right_dbl_gry_dn = (Bitmap)new BitmapScaler(GetExecutingType(), "Resources.CaretButtons.btn_caret_right-dbl_gry_dn.png");
                }
                return _btn_caret_right_dbl_gry_dn;
            }
        }

        /// <summary>
        /// The dn_tab form of the right double caret is an independent bitmap with its own Dispose
        /// line.
        /// </summary>
        public static Bitmap BtnCaretRightDblGryDnTab
        {
            get
            {
                if (_btn_caret_right_dbl_gry_dn_tab == null)
                {
                    _btn_caret_right_dbl_gry_dn_tab = (Bitmap)new BitmapScaler(GetExecutingType(), "Resources.CaretButtons.btn_caret_right-dbl_gry_dn_tab.png");
                }
                return _btn_caret_right_dbl_gry_dn_tab;
            }
        }

        /// <summary>
        /// The roll form of the right double caret is loaded lazily from CaretButtons.
        /// </summary>
        public static Bitmap BtnCaretRightDblGryRoll
        {
            get
            {
                if (_btn_caret_right_dbl_gry_roll == null)
                {
                    _btn_caret_right_dbl_gry_roll = (Bitmap)new BitmapScaler(GetExecutingType(), "Resources.CaretButtons.btn_caret_right-dbl_gry_roll.png");
                }
                return _btn_caret_right_dbl_gry_roll;
            }
        }

        /// <summary>
        /// The roll_tab form of the right double caret is cached until Dispose clears it.
        /// </summary>
        public static Bitmap BtnCaretRightDblGryRollTab
        {
            get
            {
                if (_btn_caret_right_dbl_gry_roll_tab == null)
                {
                    _btn_caret_right_dbl_gry_roll_tab = (Bitmap)new BitmapScaler(GetExecutingType(), "Resources.CaretButtons.btn_caret_right-dbl_gry_roll_tab.png");
                }
                return _btn_caret_right_dbl_gry_roll_tab;
            }
        }

        /// <summary>
        /// The tab form of the right double caret follows the same pattern as its left twin.
        /// </summary>
        public static Bitmap BtnCaretRightDblGryTab
        {
            get
            {
                if (_btn_caret_right_dbl_gry_tab == null)
                {
                    _btn_caret_right_dbl_gry_tab = (Bitmap)new BitmapScaler(GetExecutingType(), "Resources.CaretButtons.btn_caret_right-dbl_gry_tab.png");
                }
                return _btn_caret_right_dbl_gry_tab;
            }
        }

        /// <summary>
        /// The property name ends in NA with both letters capitalized, unlike BtnCaretLeftDblNa, so
        /// callers have to match this exact spelling.
        /// </summary>
        public static Bitmap BtnCaretRightDblNA
        {
            get
            {
                if (_btn_caret_right_dbl_na == null)
                {
                    // It loads btn_caret_right-dbl_na.png, the last image in the CaretButtons
                    // folder read here.
                    _btn_caret_right_dbl_na = (Bitmap)new BitmapScaler(GetExecutingType(), "Resources.CaretButtons.btn_caret_right-dbl_na.png");
                }
                return _btn_caret_right_dbl_na;
            }
        }

        /// <summary>
        /// The arrow getters switch to the Resources.ArrowButtons folder. Their resource names have
        /// no gry segment, unlike the caret ones.
        /// </summary>
        public static Bitmap BtnArrowUpNA
        {
            get
            {
                if (_btn_arrow_up_na == null)
                {
                    // The na form of the up arrow loads btn_arrow_up_na.png, and Dispose clears it
                    // through _btn_arrow_up_na.
                    _btn_arrow_up_na = (Bitmap)new BitmapScaler(GetExecutingType(), "Resources.ArrowButtons.btn_arrow_up_na.png");
                }
                return _btn_arrow_up_na;
            }
        }

        /// <summary>
        /// The base up-arrow image has no suffix in its field, property or resource name.
        /// </summary>
        public static Bitmap BtnArrowUp
        {
            get
            {
                if (_btn_arrow_up == null)
                {
                    _btn_arrow_up = (Bitmap)new BitmapScaler(GetExecutingType(), "Resources.ArrowButtons.btn_arrow_up.png");
                }
                return _btn_arrow_up;
            }
        }

        /// <summary>
        /// The tab form of the up arrow is a separate resource with its own cached bitmap.
        /// </summary>
        public static Bitmap BtnArrowUpTab
        {
            get
            {
                if (_btn_arrow_up_tab == null)
                {
                    _btn_arrow_up_tab = (Bitmap)new BitmapScaler(GetExecutingType(), "Resources.ArrowButtons.btn_arrow_up_tab.png");
                }
                return _btn_arrow_up_tab;
            }
        }

        /// <summary>
        /// Dn is part of this property's name, but it marks a variant of the up arrow and not the
        /// down arrow. The down-arrow getters begin with BtnArrowDown.
        /// </summary>
        public static Bitmap BtnArrowUpDn
        {
            get
            {
                if (_btn_arrow_up_dn == null)
                {
                    // The file is btn_arrow_up_dn.png, which sits in the up set, not the down set.
                    _btn_arrow_up_dn = (Bitmap)new BitmapScaler(GetExecutingType(), "Resources.ArrowButtons.btn_arrow_up_dn.png");
                }
                return _btn_arrow_up_dn;
            }
        }

        /// <summary>
        /// The dn_tab form of the up arrow is loaded and released independently of the dn form.
        /// </summary>
        public static Bitmap BtnArrowUpDnTab
        {
            get
            {
                if (_btn_arrow_up_dn_tab == null)
                {
                    _btn_arrow_up_dn_tab = (Bitmap)new BitmapScaler(GetExecutingType(), "Resources.ArrowButtons.btn_arrow_up_dn_tab.png");
                }
                return _btn_arrow_up_dn_tab;
            }
        }

        /// <summary>
        /// The roll form of the up arrow is cached in its own field until Dispose.
        /// </summary>
        public static Bitmap BtnArrowUpRoll
        {
            get
            {
                if (_btn_arrow_up_roll == null)
                {
                    _btn_arrow_up_roll = (Bitmap)new BitmapScaler(GetExecutingType(), "Resources.ArrowButtons.btn_arrow_up_roll.png");
                }
                return _btn_arrow_up_roll;
            }
        }

        /// <summary>
        /// The roll_tab form of the up arrow is the last of the seven up-arrow images.
        /// </summary>
        public static Bitmap BtnArrowUpRollTab
        {
            get
            {
                if (_btn_arrow_up_roll_tab == null)
                {
                    _btn_arrow_up_roll_tab = (Bitmap)new BitmapScaler(GetExecutingType(), "Resources.ArrowButtons.btn_arrow_up_roll_tab.png");
                }
                return _btn_arrow_up_roll_tab;
            }
        }

        /// <summary>
        /// The down-arrow getters repeat the seven up-arrow forms, with down in every name. This
        /// getter handles the na form.
        /// </summary>
        public static Bitmap BtnArrowDownNA
        {
            get
            {
                if (_btn_arrow_down_na == null)
                {
                    _btn_arrow_down_na = (Bitmap)new BitmapScaler(GetExecutingType(), "Resources.ArrowButtons.btn_arrow_down_na.png");
                }
                return _btn_arrow_down_na;
            }
        }

        /// <summary>
        /// The base down-arrow image loads btn_arrow_down.png on first read.
        /// </summary>
        public static Bitmap BtnArrowDown
        {
            get
            {
                if (_btn_arrow_down == null)
                {
                    _btn_arrow_down = (Bitmap)new BitmapScaler(GetExecutingType(), "Resources.ArrowButtons.btn_arrow_down.png");
                }
                return _btn_arrow_down;
            }
        }

        /// <summary>
        /// The tab form of the down arrow has its own field and Dispose line.
        /// </summary>
        public static Bitmap BtnArrowDownTab
        {
            get
            {
                if (_btn_arrow_down_tab == null)
                {
                    _btn_arrow_down_tab = (Bitmap)new BitmapScaler(GetExecutingType(), "Resources.ArrowButtons.btn_arrow_down_tab.png");
                }
                return _btn_arrow_down_tab;
            }
        }

        /// <summary>
        /// BtnArrowDownDn is the dn form of the down arrow, a different bitmap from BtnArrowUpDn.
        /// </summary>
        public static Bitmap BtnArrowDownDn
        {
            get
            {
                if (_btn_arrow_down_dn == null)
                {
                    _btn_arrow_down_dn = (Bitmap)new BitmapScaler(GetExecutingType(), "Resources.ArrowButtons.btn_arrow_down_dn.png");
                }
                return _btn_arrow_down_dn;
            }
        }

        /// <summary>
        /// The dn_tab form of the down arrow is cached until Dispose sets it back to null.
        /// </summary>
        public static Bitmap BtnArrowDownDnTab
        {
            get
            {
                if (_btn_arrow_down_dn_tab == null)
                {
                    _btn_arrow_down_dn_tab = (Bitmap)new BitmapScaler(GetExecutingType(), "Resources.ArrowButtons.btn_arrow_down_dn_tab.png");
                }
                return _btn_arrow_down_dn_tab;
            }
        }

        /// <summary>
        /// The roll form of the down arrow follows the same lazy pattern.
        /// </summary>
        public static Bitmap BtnArrowDownRoll
        {
            get
            {
                if (_btn_arrow_down_roll == null)
                {
                    _btn_arrow_down_roll = (Bitmap)new BitmapScaler(GetExecutingType(), "Resources.ArrowButtons.btn_arrow_down_roll.png");
                }
                return _btn_arrow_down_roll;
            }
        }

        /// <summary>
        /// The roll_tab form of the down arrow is the last arrow getter.
        /// </summary>
        public static Bitmap BtnArrowDownRollTab
        {
            get
            {
                if (_btn_arrow_down_roll_tab == null)
                {
                    // Like every getter here, a successful load stays in the static field until
                    // Dispose, and the next read after that loads a new instance.
                    _btn_arrow_down_roll_tab = (Bitmap)new BitmapScaler(GetExecutingType(), "Resources.ArrowButtons.btn_arrow_down_roll_tab.png");
                }
                return _btn_arrow_down_roll_tab;
            }
        }
    }
}
