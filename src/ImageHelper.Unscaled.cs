/*
 * Loads PNG images embedded in the assembly into static Bitmap caches on demand, and releases all
 * of those caches on disposal. Each public static getter checks its own field. On the first read
 * it builds a Bitmap from a named manifest resource and stores it, and every later read returns
 * that same object. Dispose frees each cached Bitmap that is non-null and clears its field, so any
 * getter called afterwards loads a fresh Bitmap from the resource. The caches are static while the
 * disposed flag belongs to each instance, so an instance's explicit Dispose frees every image
 * cached at that moment, whichever instance loaded it or reads it.
 */
using System;
using System.Drawing;

namespace Intel.Mobile.WiMAXCU.UI.CustomControls {
    /// <summary>
    /// Helper class wrapping the images used on the UI.
    /// </summary>
    public partial class ImageHelper : IDisposable {

        /// <summary>
        /// Set of Images that are not scaled even if the system is in high-DPI mode.
        /// </summary>
        public partial class Unscaled : IDisposable 
        {
            /// <summary>
            /// Records that this instance has already run its cleanup; both the explicit path and
            /// the finalizer path set it. It guards only this instance: another instance can still
            /// release the static bitmaps, and the getters ignore it entirely because they look
            /// only at whether their own field is null.
            /// </summary>
            private bool _disposed;
            /// <summary>
            /// Explicit cleanup entry point. Calling it more than once on the same instance does
            /// nothing after the first call, because the private overload checks _disposed before
            /// doing any work.
            /// </summary>
            public void Dispose()
            {
                // Passing true is what permits the bitmaps to be released; the finalizer passes
                // false and therefore never touches them.
                Dispose(true);
                // Runs after the cleanup so the finalizer, which would only set the flag again, is
                // skipped for this object. If a Bitmap.Dispose call in the overload throws, this
                // line is never reached, _disposed stays false, and the finalizer remains
                // registered to run later with false.
                GC.SuppressFinalize(this);
            }

            /// <summary>
            /// Shared by Dispose and the finalizer, with disposing telling which of them is
            /// calling. Only the explicit path releases bitmaps, because during finalization other
            /// managed objects such as the cached Bitmaps may already have been finalized and must
            /// not be used.
            /// </summary>
            private void Dispose(bool disposing)
            {
                // Skips all work once this instance has cleaned up, so a second Dispose call does
                // not run the release sequence again from this instance.
                if (!_disposed)
                {
                    // The bitmap release happens only on an explicit Dispose; when the finalizer
                    // calls in, this whole block is skipped and only the flag below is set.
                    if (disposing)
                    {
                        // Every step in this block uses one pattern. A null field means the image
                        // was never loaded or was already released, so it is skipped; otherwise
                        // the Bitmap's GDI+ image is freed and the field set to null. Clearing
                        // matters because the getters test only for null: without it, a later read
                        // would hand out the freed Bitmap instead of loading a new one.
                        if (_frame_left_pixel != null) { _frame_left_pixel.Dispose(); _frame_left_pixel = null; }
                        if (_frame_bottom_right_corner != null) { _frame_bottom_right_corner.Dispose(); _frame_bottom_right_corner = null; }
                        if (_btn_minimize_roll != null) { _btn_minimize_roll.Dispose(); _btn_minimize_roll = null; }
                        if (_btn_close_roll != null) { _btn_close_roll.Dispose(); _btn_close_roll = null; }
                        if (_alert_btn_close_roll != null) { _alert_btn_close_roll.Dispose(); _alert_btn_close_roll = null; }
                        if (_btn_minimize != null) { _btn_minimize.Dispose(); _btn_minimize = null; }
                        if (_frame_top_left_corner != null) { _frame_top_left_corner.Dispose(); _frame_top_left_corner = null; }
                        if (_frame_bottom_pixel != null) { _frame_bottom_pixel.Dispose(); _frame_bottom_pixel = null; }
                        if (_frame_bottom_left_corner != null) { _frame_bottom_left_corner.Dispose(); _frame_bottom_left_corner = null; }
                        if (_btn_close != null) { _btn_close.Dispose(); _btn_close = null; }
                        if (_alert_btn_close != null) { _alert_btn_close.Dispose(); _alert_btn_close = null; }
                        if (_btn_close_dn != null) { _btn_close_dn.Dispose(); _btn_close_dn = null; }
                        if (_alert_btn_close_dn != null) { _alert_btn_close_dn.Dispose(); _alert_btn_close_dn = null; }
                        if (_frame_top_right_corner != null) { _frame_top_right_corner.Dispose(); _frame_top_right_corner = null; }
                        if (_btn_minimize_dn != null) { _btn_minimize_dn.Dispose(); _btn_minimize_dn = null; }
                        if (_frame_right_pixel != null) { _frame_right_pixel.Dispose(); _frame_right_pixel = null; }
                        if (_frame_top_pixel != null) { _frame_top_pixel.Dispose(); _frame_top_pixel = null; }
                        if (_alertframe_bottom_left_corner != null) { _alertframe_bottom_left_corner.Dispose(); _alertframe_bottom_left_corner = null; }
                        if (_alertframe_bottom_right_corner != null) { _alertframe_bottom_right_corner.Dispose(); _alertframe_bottom_right_corner = null; }
                        if (_alertframe_right_pixel != null) { _alertframe_right_pixel.Dispose(); _alertframe_right_pixel = null; }
                        if (_alertframe_bottom_pixel != null) { _alertframe_bottom_pixel.Dispose(); _alertframe_bottom_pixel = null; }
                        if (_alertframe_left_pixel != null) { _alertframe_left_pixel.Dispose(); _alertframe_left_pixel = null; }
                        if (_alertframe_top_left_corner != null) { _alertframe_top_left_corner.Dispose(); _alertframe_top_left_corner = null; }
                        if (_alertframe_top_pixel != null) { _alertframe_top_pixel.Dispose(); _alertframe_top_pixel = null; }
                        if (_alertframe_top_right_corner != null) { _alertframe_top_right_corner.Dispose(); _alertframe_top_right_corner = null; }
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
                        // The expanded and contracted corner images have three fields each, a
                        // plain one plus _dn and _roll variants, and each is released
                        // independently like the rest.
                        if (_btn_expanded_corner != null) { _btn_expanded_corner.Dispose(); _btn_expanded_corner = null; }
                        if (_btn_expanded_corner_dn != null) { _btn_expanded_corner_dn.Dispose(); _btn_expanded_corner_dn = null; }
                        if (_btn_expanded_corner_roll != null) { _btn_expanded_corner_roll.Dispose(); _btn_expanded_corner_roll = null; }
                        if (_btn_contracted_corner != null) { _btn_contracted_corner.Dispose(); _btn_contracted_corner = null; }
                        if (_btn_contracted_corner_dn != null) { _btn_contracted_corner_dn.Dispose(); _btn_contracted_corner_dn = null; }
                        if (_btn_contracted_corner_roll != null) { _btn_contracted_corner_roll.Dispose(); _btn_contracted_corner_roll = null; }
                        // Among the colsort images, the three standard pixel ones (plain, _roll
                        // and _down) are filled by getters below. After they are cleared here,
                        // their next read re-creates them from names under Resources.ListBox.
                        if (_colsort_selected_left_roll != null) { _colsort_selected_left_roll.Dispose(); _colsort_selected_left_roll = null; }
                        if (_colsort_standard_pixel != null) { _colsort_standard_pixel.Dispose(); _colsort_standard_pixel = null; }
                        if (_colsort_arrow_up != null) { _colsort_arrow_up.Dispose(); _colsort_arrow_up = null; }
                        if (_colsort_standard_pixel_roll != null) { _colsort_standard_pixel_roll.Dispose(); _colsort_standard_pixel_roll = null; }
                        if (_colsort_divider != null) { _colsort_divider.Dispose(); _colsort_divider = null; }
                        if (_colsort_standard_left_roll != null) { _colsort_standard_left_roll.Dispose(); _colsort_standard_left_roll = null; }
                        if (_colsort_selected_pixel != null) { _colsort_selected_pixel.Dispose(); _colsort_selected_pixel = null; }
                        if (_colsort_standard_right_roll != null) { _colsort_standard_right_roll.Dispose(); _colsort_standard_right_roll = null; }
                        if (_colsort_selected_down_right != null) { _colsort_selected_down_right.Dispose(); _colsort_selected_down_right = null; }
                        if (_colsort_standard_right_down != null) { _colsort_standard_right_down.Dispose(); _colsort_standard_right_down = null; }
                        if (_colsort_standard_pixel_down != null) { _colsort_standard_pixel_down.Dispose(); _colsort_standard_pixel_down = null; }
                        if (_colsort_selected_right_roll != null) { _colsort_selected_right_roll.Dispose(); _colsort_selected_right_roll = null; }
                        if (_colsort_selected_left != null) { _colsort_selected_left.Dispose(); _colsort_selected_left = null; }
                        if (_colsort_selected_down_left != null) { _colsort_selected_down_left.Dispose(); _colsort_selected_down_left = null; }
                        if (_colsort_arrow_down != null) { _colsort_arrow_down.Dispose(); _colsort_arrow_down = null; }
                        if (_colsort_standard_left_down != null) { _colsort_standard_left_down.Dispose(); _colsort_standard_left_down = null; }
                        if (_colsort_selected_pixel_roll != null) { _colsort_selected_pixel_roll.Dispose(); _colsort_selected_pixel_roll = null; }
                        if (_colsort_standard_right != null) { _colsort_standard_right.Dispose(); _colsort_standard_right = null; }
                        if (_colsort_selected_pixel_down != null) { _colsort_selected_pixel_down.Dispose(); _colsort_selected_pixel_down = null; }
                        if (_colsort_selected_right != null) { _colsort_selected_right.Dispose(); _colsort_selected_right = null; }
                        if (_colsort_standard_left != null) { _colsort_standard_left.Dispose(); _colsort_standard_left = null; }
                        // Every field released from here to the end of the block is filled by one
                        // of the Tab getters below. For example, once _tab_left_round_dn is
                        // cleared here, the next read of TabLeftRoundDN constructs a new Bitmap,
                        // which is a different object from the one just freed.
                        if (_tab_left_round_dn != null) { _tab_left_round_dn.Dispose(); _tab_left_round_dn = null; }
                        if (_tab_left_round_na != null) { _tab_left_round_na.Dispose(); _tab_left_round_na = null; }
                        if (_tab_left_round_roll_dn != null) { _tab_left_round_roll_dn.Dispose(); _tab_left_round_roll_dn = null; }
                        if (_tab_left_round_roll_up != null) { _tab_left_round_roll_up.Dispose(); _tab_left_round_roll_up = null; }
                        if (_tab_left_round_selected != null) { _tab_left_round_selected.Dispose(); _tab_left_round_selected = null; }
                        if (_tab_left_round_selected_tab != null) { _tab_left_round_selected_tab.Dispose(); _tab_left_round_selected_tab = null; }
                        if (_tab_left_round_up != null) { _tab_left_round_up.Dispose(); _tab_left_round_up = null; }
                        if (_tab_left_square_dn != null) { _tab_left_square_dn.Dispose(); _tab_left_square_dn = null; }
                        if (_tab_left_square_na != null) { _tab_left_square_na.Dispose(); _tab_left_square_na = null; }
                        if (_tab_left_square_roll_dn != null) { _tab_left_square_roll_dn.Dispose(); _tab_left_square_roll_dn = null; }
                        if (_tab_left_square_roll_up != null) { _tab_left_square_roll_up.Dispose(); _tab_left_square_roll_up = null; }
                        if (_tab_left_square_up != null) { _tab_left_square_up.Dispose(); _tab_left_square_up = null; }
                        if (_tab_pixel_dn != null) { _tab_pixel_dn.Dispose(); _tab_pixel_dn = null; }
                        if (_tab_pixel_na != null) { _tab_pixel_na.Dispose(); _tab_pixel_na = null; }
                        if (_tab_pixel_roll_dn != null) { _tab_pixel_roll_dn.Dispose(); _tab_pixel_roll_dn = null; }
                        if (_tab_pixel_roll_up != null) { _tab_pixel_roll_up.Dispose(); _tab_pixel_roll_up = null; }
                        if (_tab_pixel_selected != null) { _tab_pixel_selected.Dispose(); _tab_pixel_selected = null; }
                        if (_tab_pixel_selected_tab != null) { _tab_pixel_selected_tab.Dispose(); _tab_pixel_selected_tab = null; }
                        if (_tab_pixel_up != null) { _tab_pixel_up.Dispose(); _tab_pixel_up = null; }
                        if (_tab_right_round_dn != null) { _tab_right_round_dn.Dispose(); _tab_right_round_dn = null; }
                        if (_tab_right_round_na != null) { _tab_right_round_na.Dispose(); _tab_right_round_na = null; }
                        if (_tab_right_round_roll_dn != null) { _tab_right_round_roll_dn.Dispose(); _tab_right_round_roll_dn = null; }
                        if (_tab_right_round_roll_up != null) { _tab_right_round_roll_up.Dispose(); _tab_right_round_roll_up = null; }
                        if (_tab_right_round_selected != null) { _tab_right_round_selected.Dispose(); _tab_right_round_selected = null; }
                        if (_tab_right_round_selected_tab != null) { _tab_right_round_selected_tab.Dispose(); _tab_right_round_selected_tab = null; }
                        if (_tab_right_round_up != null) { _tab_right_round_up.Dispose(); _tab_right_round_up = null; }
                        if (_tab_right_square_dn != null) { _tab_right_square_dn.Dispose(); _tab_right_square_dn = null; }
                        if (_tab_right_square_na != null) { _tab_right_square_na.Dispose(); _tab_right_square_na = null; }
                        if (_tab_right_square_roll_dn != null) { _tab_right_square_roll_dn.Dispose(); _tab_right_square_roll_dn = null; }
                        if (_tab_right_square_roll_up != null) { _tab_right_square_roll_up.Dispose(); _tab_right_square_roll_up = null; }
                        if (_tab_right_square_up != null) { _tab_right_square_up.Dispose(); _tab_right_square_up = null; }
                    }
                }
                // Placed outside the disposing branch so the finalizer path also marks the
                // instance. The flag is written even when every field was already null and nothing
                // was released.
                _disposed = true;
            }

            /// <summary>
            /// Finalizer that runs only if Dispose was never called, or threw before
            /// SuppressFinalize. Because it passes false, collecting an undisposed instance leaves
            /// the static bitmaps in place for the code still reading them through the getters.
            /// </summary>
            ~Unscaled()
            {
                // False keeps the finalizer thread away from the Bitmap objects entirely, so this
                // call only sets _disposed.
                Dispose(false);
            }

            /// <summary>
            /// These caches are static, so one set of bitmaps is shared by every Unscaled instance
            /// and by every caller of the static getters. Disposing any one instance releases them
            /// for all of those users and clears the fields, so the next read loads them again.
            /// </summary>
            private static Bitmap _frame_left_pixel;
            private static Bitmap _frame_bottom_right_corner;
            private static Bitmap _btn_minimize_roll;
            private static Bitmap _btn_close_roll;
            private static Bitmap _alert_btn_close_roll;
            private static Bitmap _btn_minimize;
            private static Bitmap _frame_top_left_corner;
            private static Bitmap _frame_bottom_pixel;
            private static Bitmap _frame_bottom_left_corner;
            private static Bitmap _btn_close;
            private static Bitmap _alert_btn_close;
            private static Bitmap _btn_close_dn;
            private static Bitmap _alert_btn_close_dn;
            private static Bitmap _frame_top_right_corner;
            private static Bitmap _btn_minimize_dn;
            private static Bitmap _frame_right_pixel;
            private static Bitmap _frame_top_pixel;
            private static Bitmap _alertframe_bottom_left_corner;
            private static Bitmap _alertframe_bottom_right_corner;
            private static Bitmap _alertframe_right_pixel;
            private static Bitmap _alertframe_bottom_pixel;
            private static Bitmap _alertframe_left_pixel;
            private static Bitmap _alertframe_top_left_corner;
            private static Bitmap _alertframe_top_pixel;
            private static Bitmap _alertframe_top_right_corner;
            private static Bitmap _btn_red_right_gry_roll_tab;
            private static Bitmap _btn_blue_mid_gry_roll;
            private static Bitmap _btn_red_pixel_gry;
            private static Bitmap _btn_blue_mid_gry_tab;
            private static Bitmap _btn_red_right_gry_dn;
            private static Bitmap _btn_blue_left_gry_tab;
            private static Bitmap _btn_greyd_left_chr_lan;
            private static Bitmap _btn_red_left_gry_dn;
            private static Bitmap _btn_blue_left_gry_roll;
            private static Bitmap _btn_grn_mid_gry_roll_tab;
            private static Bitmap _btn_grn_mid_gry_tab;
            private static Bitmap _btn_red_left_gry;
            private static Bitmap _btn_grn_right_gry_dn;
            private static Bitmap _btn_grn_left_gry;
            private static Bitmap _btn_red_pixel_gry_dn;
            private static Bitmap _btn_red_pixel_gry_dn_tab;
            private static Bitmap _btn_red_mid_gry_tab;
            private static Bitmap _btn_greyd_mid_chr_lan;
            private static Bitmap _btn_blue_pixel_gry_dn;
            private static Bitmap _btn_grn_pixel_gry_roll_tab;
            private static Bitmap _btn_blue_left_gry;
            private static Bitmap _btn_red_mid_gry_roll;
            private static Bitmap _btn_blue_pixel_gry_roll_tab;
            private static Bitmap _btn_grn_right_gry_roll_tab;
            private static Bitmap _btn_blue_right_gry;
            private static Bitmap _btn_red_right_gry_tab;
            private static Bitmap _btn_red_left_gry_roll_tab;
            private static Bitmap _btn_blue_mid_gry;
            private static Bitmap _btn_red_pixel_gry_roll_tab;
            private static Bitmap _btn_red_mid_gry_dn;
            private static Bitmap _btn_blue_pixel_gry_dn_tab;
            private static Bitmap _btn_grn_right_gry;
            private static Bitmap _btn_blue_left_gry_dn;
            private static Bitmap _btn_blue_right_gry_roll_tab;
            private static Bitmap _btn_grn_pixel_gry;
            private static Bitmap _btn_blue_left_gry_roll_tab;
            private static Bitmap _btn_red_mid_gry;
            private static Bitmap _btn_grn_mid_gry;
            private static Bitmap _btn_blue_right_gry_tab;
            private static Bitmap _btn_blue_pixel_gry_roll;
            private static Bitmap _btn_blue_mid_gry_dn_tab;
            private static Bitmap _btn_grn_mid_gry_dn_tab;
            private static Bitmap _btn_red_mid_gry_dn_tab;
            private static Bitmap _btn_grn_left_gry_roll_tab;
            private static Bitmap _btn_red_left_gry_tab;
            private static Bitmap _btn_blue_left_gry_dn_tab;
            private static Bitmap _btn_grn_left_gry_tab;
            private static Bitmap _btn_blue_right_gry_dn_tab;
            private static Bitmap _btn_grn_left_gry_dn_tab;
            private static Bitmap _btn_red_pixel_gry_roll;
            private static Bitmap _btn_grn_mid_gry_roll;
            private static Bitmap _btn_grn_mid_gry_dn;
            private static Bitmap _btn_blue_mid_gry_roll_tab;
            private static Bitmap _btn_blue_pixel_gry_tab;
            private static Bitmap _btn_blue_pixel_gry;
            private static Bitmap _btn_blue_mid_gry_dn;
            private static Bitmap _btn_grn_left_gry_dn;
            private static Bitmap _btn_grn_pixel_gry_tab;
            private static Bitmap _btn_red_left_gry_dn_tab;
            private static Bitmap _btn_red_left_gry_roll;
            private static Bitmap _btn_greyd_right_chr_lan;
            private static Bitmap _btn_red_pixel_gry_tab;
            private static Bitmap _btn_blue_right_gry_dn;
            private static Bitmap _btn_greyd_pixel_chr_lan;
            private static Bitmap _btn_grn_right_gry_tab;
            private static Bitmap _btn_grn_left_gry_roll;
            private static Bitmap _btn_blue_right_gry_roll;
            private static Bitmap _btn_red_mid_gry_roll_tab;
            private static Bitmap _btn_red_right_gry;
            private static Bitmap _btn_grn_pixel_gry_dn_tab;
            private static Bitmap _btn_grn_right_gry_roll;
            private static Bitmap _btn_grn_right_gry_dn_tab;
            private static Bitmap _btn_grn_pixel_gry_roll;
            private static Bitmap _btn_red_right_gry_dn_tab;
            private static Bitmap _btn_grn_pixel_gry_dn;
            private static Bitmap _btn_red_right_gry_roll;
            private static Bitmap _btn_expanded_corner;
            private static Bitmap _btn_expanded_corner_dn;
            private static Bitmap _btn_expanded_corner_roll;
            private static Bitmap _btn_contracted_corner;
            private static Bitmap _btn_contracted_corner_dn;
            private static Bitmap _btn_contracted_corner_roll;
            /// <summary>
            /// Of these colsort fields, the standard pixel one and its roll and down variants are
            /// the ones exposed through getters below.
            /// </summary>
            private static Bitmap _colsort_selected_left_roll;
            private static Bitmap _colsort_standard_pixel;
            private static Bitmap _colsort_arrow_up;
            private static Bitmap _colsort_standard_pixel_roll;
            private static Bitmap _colsort_divider;
            private static Bitmap _colsort_standard_left_roll;
            private static Bitmap _colsort_selected_pixel;
            private static Bitmap _colsort_standard_right_roll;
            private static Bitmap _colsort_selected_down_right;
            private static Bitmap _colsort_standard_right_down;
            private static Bitmap _colsort_standard_pixel_down;
            private static Bitmap _colsort_selected_right_roll;
            private static Bitmap _colsort_selected_left;
            private static Bitmap _colsort_selected_down_left;
            private static Bitmap _colsort_arrow_down;
            private static Bitmap _colsort_standard_left_down;
            private static Bitmap _colsort_selected_pixel_roll;
            private static Bitmap _colsort_standard_right;
            private static Bitmap _colsort_selected_pixel_down;
            private static Bitmap _colsort_selected_right;
            private static Bitmap _colsort_standard_left;
            /// <summary>
            /// All of these tab fields are filled by the getters below from names beginning
            /// Resources.Tab. The round and pixel sets have seven fields each, including selected
            /// and selected_tab, while each square set has five and no selected images.
            /// </summary>
            private static Bitmap _tab_left_round_dn;
            private static Bitmap _tab_left_round_na;
            private static Bitmap _tab_left_round_roll_dn;
            private static Bitmap _tab_left_round_roll_up;
            private static Bitmap _tab_left_round_selected;
            private static Bitmap _tab_left_round_selected_tab;
            private static Bitmap _tab_left_round_up;
            private static Bitmap _tab_left_square_dn;
            private static Bitmap _tab_left_square_na;
            private static Bitmap _tab_left_square_roll_dn;
            private static Bitmap _tab_left_square_roll_up;
            private static Bitmap _tab_left_square_up;
            private static Bitmap _tab_pixel_dn;
            private static Bitmap _tab_pixel_na;
            private static Bitmap _tab_pixel_roll_dn;
            private static Bitmap _tab_pixel_roll_up;
            private static Bitmap _tab_pixel_selected;
            private static Bitmap _tab_pixel_selected_tab;
            private static Bitmap _tab_pixel_up;
            private static Bitmap _tab_right_round_dn;
            private static Bitmap _tab_right_round_na;
            private static Bitmap _tab_right_round_roll_dn;
            private static Bitmap _tab_right_round_roll_up;
            private static Bitmap _tab_right_round_selected;
            private static Bitmap _tab_right_round_selected_tab;
            private static Bitmap _tab_right_round_up;
            private static Bitmap _tab_right_square_dn;
            private static Bitmap _tab_right_square_na;
            private static Bitmap _tab_right_square_roll_dn;
            private static Bitmap _tab_right_square_roll_up;
            private static Bitmap _tab_right_square_up;
            /// <summary>
            /// Every getter below follows one lazy-load pattern, traced here for TabLeftRoundDN. On
            /// the first read the field is null, so a Bitmap is built from the embedded resource
            /// with the given relative name, and that Bitmap is stored and returned. A second read
            /// finds the field non-null and returns the same object with no loading. Once Dispose
            /// clears the field, a third read builds a new Bitmap.
            /// </summary>
            public static Bitmap TabLeftRoundDN { get {
             // If the resource cannot be found or decoded, the Bitmap constructor throws, so the
             // assignment never happens and the field stays null. The next read then tries the
             // load again instead of returning a half-made value.
             if (_tab_left_round_dn == null) {
             // The Bitmap(Type, string) constructor looks the name up in the assembly that defines
             // the given type, resolved relative to that type's namespace. The type returned by
             // ImageHelper.GetExecutingType therefore decides whether
             // "Resources.Tab.tab_left_round_dn.png" is found. Because GetExecutingType is called
             // only when the field is null, it runs once per load, not on every read.
             _tab_left_round_dn = (new System.Drawing.Bitmap(ImageHelper.GetExecutingType(), "Resources.Tab.tab_left_round_dn.png"));
             }
             // Returns the cached object itself, so every caller shares one Bitmap. A caller that
             // disposed it would leave this field pointing at a freed Bitmap, because only this
             // class's Dispose resets the field to null.
             return _tab_left_round_dn; } }
            public static Bitmap TabLeftRoundNA { get {
             if (_tab_left_round_na == null) {
             _tab_left_round_na = (new System.Drawing.Bitmap(ImageHelper.GetExecutingType(), "Resources.Tab.tab_left_round_na.png"));
             }
             return _tab_left_round_na; } }
            public static Bitmap TabLeftRoundRollDN { get {
             if (_tab_left_round_roll_dn == null) {
             _tab_left_round_roll_dn = (new System.Drawing.Bitmap(ImageHelper.GetExecutingType(), "Resources.Tab.tab_left_round_roll_dn.png"));
             }
             return _tab_left_round_roll_dn; } }
            public static Bitmap TabLeftRoundRollUP { get {
             if (_tab_left_round_roll_up == null) {
             _tab_left_round_roll_up = (new System.Drawing.Bitmap(ImageHelper.GetExecutingType(), "Resources.Tab.tab_left_round_roll_up.png"));
             }
             return _tab_left_round_roll_up; } }
            public static Bitmap TabLeftRoundSelected { get {
             if (_tab_left_round_selected == null) {
             _tab_left_round_selected = (new System.Drawing.Bitmap(ImageHelper.GetExecutingType(), "Resources.Tab.tab_left_round_selected.png"));
             }
             return _tab_left_round_selected; } }
            /// <summary>
            /// Same pattern as the getters above; only the resource name differs.
            /// </summary>
            public static Bitmap TabLeftRoundSelectedTab { get {
             if (_tab_left_round_selected_tab == null) {
             // The resource name ends in _selected_t and not in _selected_tab like the field, so
             // renaming either the field or the embedded file means updating this string to match
             // exactly.
             _tab_left_round_selected_tab = (new System.Drawing.Bitmap(ImageHelper.GetExecutingType(), "Resources.Tab.tab_left_round_selected_t.png"));
             }
             return _tab_left_round_selected_tab; } }
            public static Bitmap TabLeftRoundUP { get {
             if (_tab_left_round_up == null) {
             _tab_left_round_up = (new System.Drawing.Bitmap(ImageHelper.GetExecutingType(), "Resources.Tab.tab_left_round_up.png"));
             }
             return _tab_left_round_up; } }
            /// <summary>
            /// The left square set starts here. It has only the DN, NA, RollDN, RollUP and UP
            /// states, without the selected variants the round set has.
            /// </summary>
            public static Bitmap TabLeftSquareDN { get {
             if (_tab_left_square_dn == null) {
             _tab_left_square_dn = (new System.Drawing.Bitmap(ImageHelper.GetExecutingType(), "Resources.Tab.tab_left_square_dn.png"));
             }
             return _tab_left_square_dn; } }
            public static Bitmap TabLeftSquareNA { get {
             if (_tab_left_square_na == null) {
             _tab_left_square_na = (new System.Drawing.Bitmap(ImageHelper.GetExecutingType(), "Resources.Tab.tab_left_square_na.png"));
             }
             return _tab_left_square_na; } }
            public static Bitmap TabLeftSquareRollDN { get {
             if (_tab_left_square_roll_dn == null) {
             _tab_left_square_roll_dn = (new System.Drawing.Bitmap(ImageHelper.GetExecutingType(), "Resources.Tab.tab_left_square_roll_dn.png"));
             }
             return _tab_left_square_roll_dn; } }
            public static Bitmap TabLeftSquareRollUP { get {
             if (_tab_left_square_roll_up == null) {
             _tab_left_square_roll_up = (new System.Drawing.Bitmap(ImageHelper.GetExecutingType(), "Resources.Tab.tab_left_square_roll_up.png"));
             }
             return _tab_left_square_roll_up; } }
            public static Bitmap TabLeftSquareUP { get {
             if (_tab_left_square_up == null) {
             _tab_left_square_up = (new System.Drawing.Bitmap(ImageHelper.GetExecutingType(), "Resources.Tab.tab_left_square_up.png"));
             }
             return _tab_left_square_up; } }
            /// <summary>
            /// The pixel tab getters cover the same seven states as the round sets, and each one
            /// loads its own separate Bitmap.
            /// </summary>
            public static Bitmap TabPixelDN { get {
             if (_tab_pixel_dn == null) {
             _tab_pixel_dn = (new System.Drawing.Bitmap(ImageHelper.GetExecutingType(), "Resources.Tab.tab_pixel_dn.png"));
             }
             return _tab_pixel_dn; } }
            public static Bitmap TabPixelNA { get {
             if (_tab_pixel_na == null) {
             _tab_pixel_na = (new System.Drawing.Bitmap(ImageHelper.GetExecutingType(), "Resources.Tab.tab_pixel_na.png"));
             }
             return _tab_pixel_na; } }
            public static Bitmap TabPixelRollDN { get {
             if (_tab_pixel_roll_dn == null) {
             _tab_pixel_roll_dn = (new System.Drawing.Bitmap(ImageHelper.GetExecutingType(), "Resources.Tab.tab_pixel_roll_dn.png"));
             }
             return _tab_pixel_roll_dn; } }
            public static Bitmap TabPixelRollUP { get {
             if (_tab_pixel_roll_up == null) {
             _tab_pixel_roll_up = (new System.Drawing.Bitmap(ImageHelper.GetExecutingType(), "Resources.Tab.tab_pixel_roll_up.png"));
             }
             return _tab_pixel_roll_up; } }
            public static Bitmap TabPixelSelected { get {
             if (_tab_pixel_selected == null) {
             _tab_pixel_selected = (new System.Drawing.Bitmap(ImageHelper.GetExecutingType(), "Resources.Tab.tab_pixel_selected.png"));
             }
             return _tab_pixel_selected; } }
            /// <summary>
            /// Like TabLeftRoundSelectedTab, this getter reads a resource whose name ends in
            /// _selected_t rather than the field's _selected_tab.
            /// </summary>
            public static Bitmap TabPixelSelectedTab { get {
             if (_tab_pixel_selected_tab == null) {
             _tab_pixel_selected_tab = (new System.Drawing.Bitmap(ImageHelper.GetExecutingType(), "Resources.Tab.tab_pixel_selected_t.png"));
             }
             return _tab_pixel_selected_tab; } }
            public static Bitmap TabPixelUP { get {
             if (_tab_pixel_up == null) {
             _tab_pixel_up = (new System.Drawing.Bitmap(ImageHelper.GetExecutingType(), "Resources.Tab.tab_pixel_up.png"));
             }
             return _tab_pixel_up; } }
            /// <summary>
            /// The right round set mirrors the left round set state for state, with its own fields
            /// and resource names.
            /// </summary>
            public static Bitmap TabRightRoundDN { get {
             if (_tab_right_round_dn == null) {
             _tab_right_round_dn = (new System.Drawing.Bitmap(ImageHelper.GetExecutingType(), "Resources.Tab.tab_right_round_dn.png"));
             }
             return _tab_right_round_dn; } }
            public static Bitmap TabRightRoundNA { get {
             if (_tab_right_round_na == null) {
             _tab_right_round_na = (new System.Drawing.Bitmap(ImageHelper.GetExecutingType(), "Resources.Tab.tab_right_round_na.png"));
             }
             return _tab_right_round_na; } }
            public static Bitmap TabRightRoundRollDN { get {
             if (_tab_right_round_roll_dn == null) {
             _tab_right_round_roll_dn = (new System.Drawing.Bitmap(ImageHelper.GetExecutingType(), "Resources.Tab.tab_right_round_roll_dn.png"));
             }
             return _tab_right_round_roll_dn; } }
            public static Bitmap TabRightRoundRollUP { get {
             if (_tab_right_round_roll_up == null) {
             _tab_right_round_roll_up = (new System.Drawing.Bitmap(ImageHelper.GetExecutingType(), "Resources.Tab.tab_right_round_roll_up.png"));
             }
             return _tab_right_round_roll_up; } }
            public static Bitmap TabRightRoundSelected { get {
             if (_tab_right_round_selected == null) {
             _tab_right_round_selected = (new System.Drawing.Bitmap(ImageHelper.GetExecutingType(), "Resources.Tab.tab_right_round_selected.png"));
             }
             return _tab_right_round_selected; } }
            /// <summary>
            /// This getter also uses the shortened _selected_t resource name, so the string and the
            /// embedded file must be kept in step.
            /// </summary>
            public static Bitmap TabRightRoundSelectedTab { get {
             if (_tab_right_round_selected_tab == null) {
             _tab_right_round_selected_tab = (new System.Drawing.Bitmap(ImageHelper.GetExecutingType(), "Resources.Tab.tab_right_round_selected_t.png"));
             }
             return _tab_right_round_selected_tab; } }
            public static Bitmap TabRightRoundUP { get {
             if (_tab_right_round_up == null) {
             _tab_right_round_up = (new System.Drawing.Bitmap(ImageHelper.GetExecutingType(), "Resources.Tab.tab_right_round_up.png"));
             }
             return _tab_right_round_up; } }
            /// <summary>
            /// The right square set ends the tab images, with the same five states as the left
            /// square set.
            /// </summary>
            public static Bitmap TabRightSquareDN { get {
             if (_tab_right_square_dn == null) {
             _tab_right_square_dn = (new System.Drawing.Bitmap(ImageHelper.GetExecutingType(), "Resources.Tab.tab_right_square_dn.png"));
             }
             return _tab_right_square_dn; } }
            public static Bitmap TabRightSquareNA { get {
             if (_tab_right_square_na == null) {
             _tab_right_square_na = (new System.Drawing.Bitmap(ImageHelper.GetExecutingType(), "Resources.Tab.tab_right_square_na.png"));
             }
             return _tab_right_square_na; } }
            public static Bitmap TabRightSquareRollDN { get {
             if (_tab_right_square_roll_dn == null) {
             _tab_right_square_roll_dn = (new System.Drawing.Bitmap(ImageHelper.GetExecutingType(), "Resources.Tab.tab_right_square_roll_dn.png"));
             }
             return _tab_right_square_roll_dn; } }
            public static Bitmap TabRightSquareRollUP { get {
             if (_tab_right_square_roll_up == null) {
             _tab_right_square_roll_up = (new System.Drawing.Bitmap(ImageHelper.GetExecutingType(), "Resources.Tab.tab_right_square_roll_up.png"));
             }
             return _tab_right_square_roll_up; } }
            public static Bitmap TabRightSquareUP { get {
             if (_tab_right_square_up == null) {
             _tab_right_square_up = (new System.Drawing.Bitmap(ImageHelper.GetExecutingType(), "Resources.Tab.tab_right_square_up.png"));
             }
             return _tab_right_square_up; } }
            /// <summary>
            /// The colsort getters load from names beginning Resources.ListBox, not Resources.Tab.
            /// They still use the same type for the lookup, so those resources must sit under that
            /// type's namespace in the same assembly.
            /// </summary>
            public static Bitmap ColsortStandardPixel { get {
             if (_colsort_standard_pixel == null) {
             _colsort_standard_pixel = (new System.Drawing.Bitmap(ImageHelper.GetExecutingType(), "Resources.ListBox.colsort_standard_pixel.png"));
             }
             return _colsort_standard_pixel; } }
            /// <summary>
            /// The _roll variant is cached in a field of its own, so reading it does not load or
            /// affect the plain pixel image.
            /// </summary>
            public static Bitmap ColsortStandardPixelRoll { get {
             if (_colsort_standard_pixel_roll == null) {
             _colsort_standard_pixel_roll = (new System.Drawing.Bitmap(ImageHelper.GetExecutingType(), "Resources.ListBox.colsort_standard_pixel_roll.png"));
             }
             return _colsort_standard_pixel_roll; } }
            /// <summary>
            /// The _down variant completes the three standard pixel colsort images. Like the other
            /// two, it is released and reset by Dispose and reloaded on its next read.
            /// </summary>
            public static Bitmap ColsortStandardPixelDown { get {
             if (_colsort_standard_pixel_down == null) {
             _colsort_standard_pixel_down = (new System.Drawing.Bitmap(ImageHelper.GetExecutingType(), "Resources.ListBox.colsort_standard_pixel_down.png"));
             }
             return _colsort_standard_pixel_down; } }
        }
    }
}
