/*
 * Hands out window-frame, list-sort, media-button, radio-button, alert-frame and push-button
 * images as static Bitmap properties. Every getter here runs the same three steps. It tests its
 * own static field for null. On a null field it builds a BitmapScaler from GetExecutingType() and
 * a dotted resource path. It then returns whatever the field holds. Because the fields are static,
 * all callers share one object per image. No call order is needed: any property can be read first,
 * and an image that is never read is never built.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Intel.Mobile.WiMAXCU.UI.CustomControls 
{
    public partial class ImageHelper : IDisposable
    {
        #region - image files -
        /// <summary>
        /// Each image here follows one pattern: a private static field caches the bitmap and a
        /// public static property fills it on first read. The fields are static, so one cache
        /// serves every ImageHelper instance and every control in the process. A bitmap, once
        /// loaded, stays until its field is set back to null. Once all 79 properties in this part
        /// have been read, 79 bitmaps are held and no further read loads anything.
        /// </summary>
        /// <summary>
        /// Every caller gets the same Bitmap object. Disposing it, or drawing onto it, affects
        /// every other control that reads this property later, and a disposed Bitmap throws when it
        /// is next used.
        /// </summary>
        public static Bitmap FrameRightPixel
        {
            // The getter is where this field gets filled, so the first read pays the load cost and
            // every later read costs one null test.
            get
            {
                // If the BitmapScaler constructor throws, the assignment never runs and the field
                // stays null, so the next read tries the load again rather than caching the
                // failure.
                if (_frame_right_pixel == null)
                    _frame_right_pixel = new BitmapScaler(GetExecutingType(), "Resources.Window.frame_right_pixel.png");
                // Returns the field rather than a fresh value, so every read after the first gets
                // the very object built above. Traced: the first read finds _frame_right_pixel
                // null, builds it from "Resources.Window.frame_right_pixel.png" and stores it; a
                // second read skips the if and returns that stored object.
                return _frame_right_pixel;
            }
        }

        /// <summary>
        /// Loads from the ListBox folder rather than Window but keeps the same shape, with its own
        /// field _colsort_selected_right, so it never shares a cache slot with another image.
        /// </summary>
        public static Bitmap ColsortSelectedRight
        {
            get
            {
                if (_colsort_selected_right == null)
                    _colsort_selected_right = new BitmapScaler(GetExecutingType(), "Resources.ListBox.colsort_selected_right.png");
                return _colsort_selected_right;
            }
        }

        /// <summary>
        /// Same folder as FrameRightPixel, different file and field, so reading this property does
        /// not load FrameRightPixel, and reading FrameRightPixel does not load this one.
        /// </summary>
        public static Bitmap FrameTopPixel
        {
            get
            {
                if (_frame_top_pixel == null)
                    _frame_top_pixel = new BitmapScaler(GetExecutingType(), "Resources.Window.frame_top_pixel.png");
                return _frame_top_pixel;
            }
        }

        /// <summary>
        /// Reads from the MediaButtons folder. The path string, not the property name, decides
        /// which image comes back. Renaming the property leaves the image unchanged, while renaming
        /// the file needs this string changed to match.
        /// </summary>
        public static Bitmap BtnConfigPixelDn
        {
            get
            {
                // The test, the store and the return must all name the same field. If they name
                // different fields, the getter either reloads on every read or returns null.
                if (_btn_config_pixel_dn == null)
                    _btn_config_pixel_dn = new BitmapScaler(GetExecutingType(), "Resources.MediaButtons.btn_config_pixel_dn.png");
                return _btn_config_pixel_dn;
            }
        }

        /// <summary>
        /// Sits beside ColsortSelectedRight in the ListBox folder but is cached on its own, so code
        /// that uses both triggers two loads, each on its own first read.
        /// </summary>
        public static Bitmap ColsortStandardLeft
        {
            get
            {
                if (_colsort_standard_left == null)
                    _colsort_standard_left = new BitmapScaler(GetExecutingType(), "Resources.ListBox.colsort_standard_left.png");
                return _colsort_standard_left;
            }
        }

        static Bitmap _btnRadioFullRoll;
        /// <summary>
        /// The getter works on _btn_radio_full_roll and reads the only RadioButtons image in this
        /// list.
        /// </summary>
        public static Bitmap BtnRadioFullRoll
        {
            get
            {
                if (_btn_radio_full_roll == null)
                    _btn_radio_full_roll = new BitmapScaler(GetExecutingType(), "Resources.RadioButtons.btn_radio_full_roll.png");
                return _btn_radio_full_roll;
            }
        }
        
        static Bitmap _btnConfigPixelRoll;
        /// <summary>
        /// The getter works on _btn_config_pixel_roll. Its path differs from BtnConfigPixelDn's
        /// only in the last word before .png, and each keeps its own cached object.
        /// </summary>
        public static Bitmap BtnConfigPixelRoll
        {
            get
            {
                if (_btn_config_pixel_roll == null)
                    _btn_config_pixel_roll = new BitmapScaler(GetExecutingType(), "Resources.MediaButtons.btn_config_pixel_roll.png");
                return _btn_config_pixel_roll;
            }
        }

        #region Alert Gadget

        /// <summary>
        /// The eight alert images that follow all load from "Resources.NotifyIconAlert.frame_...".
        /// Two of their file names match the Window frame images, so the folder part of the path is
        /// what keeps them apart.
        /// </summary>
        public static Bitmap AlertFrameBottomLeftCorner
        {
            get
            {
                // Traced: a first read with the field null builds from
                // "Resources.NotifyIconAlert.frame_bottom_left_corner.png" and stores it. Later
                // reads return that same object for as long as the field holds it.
                if (_alertframe_bottom_left_corner == null)
                    _alertframe_bottom_left_corner = new BitmapScaler(GetExecutingType(), "Resources.NotifyIconAlert.frame_bottom_left_corner.png");
                return _alertframe_bottom_left_corner;
            }
        }

        /// <summary>
        /// Differs from the bottom-left corner only by left versus right in the path. Each corner
        /// is cached on its own, so reading one never loads the other.
        /// </summary>
        public static Bitmap AlertFrameBottomRightCorner
        {
            get
            {
                if (_alertframe_bottom_right_corner == null)
                    _alertframe_bottom_right_corner = new BitmapScaler(GetExecutingType(), "Resources.NotifyIconAlert.frame_bottom_right_corner.png");
                return _alertframe_bottom_right_corner;
            }
        }

        /// <summary>
        /// Not the image FrameRightPixel returns. The file name is the same, but this path goes
        /// through NotifyIconAlert and fills the separate _alertframe_right_pixel field, so
        /// swapping the two properties in a caller draws the other folder's image.
        /// </summary>
        public static Bitmap AlertFrameRightPixel
        {
            get
            {
                if (_alertframe_right_pixel == null)
                    _alertframe_right_pixel = new BitmapScaler(GetExecutingType(), "Resources.NotifyIconAlert.frame_right_pixel.png");
                return _alertframe_right_pixel;
            }
        }

        /// <summary>
        /// Like the left, right and top edges in this group, its path ends in _pixel. It is still
        /// its own field with its own load.
        /// </summary>
        public static Bitmap AlertFrameBottomPixel
        {
            get
            {
                if (_alertframe_bottom_pixel == null)
                    _alertframe_bottom_pixel = new BitmapScaler(GetExecutingType(), "Resources.NotifyIconAlert.frame_bottom_pixel.png");
                return _alertframe_bottom_pixel;
            }
        }

        /// <summary>
        /// No alert getter reads another alert getter's field, so the order in which a caller reads
        /// these eight images makes no difference to what each returns.
        /// </summary>
        public static Bitmap AlertFrameLeftPixel
        {
            get
            {
                if (_alertframe_left_pixel == null)
                    _alertframe_left_pixel = new BitmapScaler(GetExecutingType(), "Resources.NotifyIconAlert.frame_left_pixel.png");
                return _alertframe_left_pixel;
            }
        }

        /// <summary>
        /// Shares the frame_top_ prefix with the top pixel and top-right corner. The whole string
        /// is what goes to BitmapScaler, so a one-word slip in it selects a different file.
        /// </summary>
        public static Bitmap AlertFrameTopLeftCorner
        {
            get
            {
                if (_alertframe_top_left_corner == null)
                    _alertframe_top_left_corner = new BitmapScaler(GetExecutingType(), "Resources.NotifyIconAlert.frame_top_left_corner.png");
                return _alertframe_top_left_corner;
            }
        }

        /// <summary>
        /// Same file name as FrameTopPixel but a different folder and field, so the two properties
        /// never hand out the same object.
        /// </summary>
        public static Bitmap AlertFrameTopPixel
        {
            get
            {
                if (_alertframe_top_pixel == null)
                    _alertframe_top_pixel = new BitmapScaler(GetExecutingType(), "Resources.NotifyIconAlert.frame_top_pixel.png");
                return _alertframe_top_pixel;
            }
        }

        /// <summary>
        /// Last of the NotifyIconAlert images. Once all eight have been read, eight alert bitmaps
        /// are held, and further reads of them load nothing.
        /// </summary>
        public static Bitmap AlertFrameTopRightCorner
        {
            get
            {
                if (_alertframe_top_right_corner == null)
                    _alertframe_top_right_corner = new BitmapScaler(GetExecutingType(), "Resources.NotifyIconAlert.frame_top_right_corner.png");
                return _alertframe_top_right_corner;
            }
        }

        #region buttons

        /// <summary>
        /// From here to the end, every image loads from the PushButtons folder. Each field name is
        /// the file stem with a leading underscore, for example _btn_red_right_gry_roll_tab for
        /// btn_red_right_gry_roll_tab.png.
        /// </summary>
        public static Bitmap BtnRedRightGryRollTab
        {
            get
            {
                // When a new button property is copied from this one, all three field references
                // and the path must change together. Otherwise the copy returns this image or
                // shares its cache slot.
                if (_btn_red_right_gry_roll_tab == null)
                    _btn_red_right_gry_roll_tab = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_red_right_gry_roll_tab.png");
                return _btn_red_right_gry_roll_tab;
            }
        }

        /// <summary>
        /// One of six blue mid images: plain, Tab, Dn, DnTab, Roll and RollTab. Each has its own
        /// field, so once all six are read, six separate bitmaps are held.
        /// </summary>
        public static Bitmap BtnBlueMidGryRoll
        {
            get
            {
                if (_btn_blue_mid_gry_roll == null)
                    _btn_blue_mid_gry_roll = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_blue_mid_gry_roll.png");
                return _btn_blue_mid_gry_roll;
            }
        }

        /// <summary>
        /// The getter has no fallback to a sibling image such as BtnRedPixelGryDn. Whatever
        /// BitmapScaler produces for this exact path is what gets cached and returned.
        /// </summary>
        public static Bitmap BtnRedPixelGry
        {
            get
            {
                if (_btn_red_pixel_gry == null)
                    _btn_red_pixel_gry = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_red_pixel_gry.png");
                return _btn_red_pixel_gry;
            }
        }

        /// <summary>
        /// Its path differs from BtnBlueMidGry's only by the _tab suffix. The two properties return
        /// different objects, each loaded on its own first read.
        /// </summary>
        public static Bitmap BtnBlueMidGryTab
        {
            get
            {
                if (_btn_blue_mid_gry_tab == null)
                    _btn_blue_mid_gry_tab = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_blue_mid_gry_tab.png");
                return _btn_blue_mid_gry_tab;
            }
        }

        /// <summary>
        /// The Dn and plain forms are separate fields. After both have been read once, switching
        /// between them only swaps which cached object is returned and loads nothing.
        /// </summary>
        public static Bitmap BtnRedRightGryDn
        {
            get
            {
                if (_btn_red_right_gry_dn == null)
                    _btn_red_right_gry_dn = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_red_right_gry_dn.png");
                return _btn_red_right_gry_dn;
            }
        }

        /// <summary>
        /// One of six blue left images. Like the rest, it is built lazily, so reading a sibling
        /// first does not load it.
        /// </summary>
        public static Bitmap BtnBlueLeftGryTab
        {
            get
            {
                if (_btn_blue_left_gry_tab == null)
                    _btn_blue_left_gry_tab = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_blue_left_gry_tab.png");
                return _btn_blue_left_gry_tab;
            }
        }

        /// <summary>
        /// One of four greyd images, all ending in _chr_lan. They have no Dn, Roll or Tab forms in
        /// this list.
        /// </summary>
        public static Bitmap BtnGreydLeftChrLan
        {
            get
            {
                if (_btn_greyd_left_chr_lan == null)
                    _btn_greyd_left_chr_lan = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_greyd_left_chr_lan.png");
                return _btn_greyd_left_chr_lan;
            }
        }

        /// <summary>
        /// Same shape as BtnRedRightGryDn, with left in place of right in both the field name and
        /// the path.
        /// </summary>
        public static Bitmap BtnRedLeftGryDn
        {
            get
            {
                if (_btn_red_left_gry_dn == null)
                    _btn_red_left_gry_dn = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_red_left_gry_dn.png");
                return _btn_red_left_gry_dn;
            }
        }

        public static Bitmap BtnBlueLeftGryRoll
        {
            get
            {
                if (_btn_blue_left_gry_roll == null)
                    _btn_blue_left_gry_roll = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_blue_left_gry_roll.png");
                return _btn_blue_left_gry_roll;
            }
        }

        /// <summary>
        /// Paths ending _roll_tab carry both suffixes in that order. A caller asking for the roll
        /// form of a tab image must use this property, not BtnGrnMidGryRoll.
        /// </summary>
        public static Bitmap BtnGrnMidGryRollTab
        {
            get
            {
                if (_btn_grn_mid_gry_roll_tab == null)
                    _btn_grn_mid_gry_roll_tab = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_grn_mid_gry_roll_tab.png");
                return _btn_grn_mid_gry_roll_tab;
            }
        }

        public static Bitmap BtnGrnMidGryTab
        {
            get
            {
                if (_btn_grn_mid_gry_tab == null)
                    _btn_grn_mid_gry_tab = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_grn_mid_gry_tab.png");
                return _btn_grn_mid_gry_tab;
            }
        }

        /// <summary>
        /// Plain red left form. Its path has no suffix after gry, and it is cached apart from its
        /// Dn, Roll and Tab forms.
        /// </summary>
        public static Bitmap BtnRedLeftGry
        {
            get
            {
                if (_btn_red_left_gry == null)
                    _btn_red_left_gry = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_red_left_gry.png");
                return _btn_red_left_gry;
            }
        }

        public static Bitmap BtnGrnRightGryDn
        {
            get
            {
                if (_btn_grn_right_gry_dn == null)
                    _btn_grn_right_gry_dn = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_grn_right_gry_dn.png");
                return _btn_grn_right_gry_dn;
            }
        }

        /// <summary>
        /// Plain green left form. Reading it does not touch any other green left field, so each of
        /// the five green left images still loads on its own first read.
        /// </summary>
        public static Bitmap BtnGrnLeftGry
        {
            get
            {
                if (_btn_grn_left_gry == null)
                    _btn_grn_left_gry = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_grn_left_gry.png");
                return _btn_grn_left_gry;
            }
        }

        public static Bitmap BtnRedPixelGryDn
        {
            get
            {
                if (_btn_red_pixel_gry_dn == null)
                    _btn_red_pixel_gry_dn = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_red_pixel_gry_dn.png");
                return _btn_red_pixel_gry_dn;
            }
        }

        /// <summary>
        /// Carries both the _dn and _tab suffixes. It is cached apart from BtnRedPixelGryDn and
        /// BtnRedPixelGryTab, so all three can be held at once.
        /// </summary>
        public static Bitmap BtnRedPixelGryDnTab
        {
            get
            {
                if (_btn_red_pixel_gry_dn_tab == null)
                    _btn_red_pixel_gry_dn_tab = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_red_pixel_gry_dn_tab.png");
                return _btn_red_pixel_gry_dn_tab;
            }
        }

        public static Bitmap BtnRedMidGryTab
        {
            get
            {
                if (_btn_red_mid_gry_tab == null)
                    _btn_red_mid_gry_tab = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_red_mid_gry_tab.png");
                return _btn_red_mid_gry_tab;
            }
        }

        /// <summary>
        /// Greyd mid image. It shares the _chr_lan ending with the other greyd images and, like
        /// every getter here, loads only when first read.
        /// </summary>
        public static Bitmap BtnGreydMidChrLan
        {
            get
            {
                if (_btn_greyd_mid_chr_lan == null)
                    _btn_greyd_mid_chr_lan = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_greyd_mid_chr_lan.png");
                return _btn_greyd_mid_chr_lan;
            }
        }

        public static Bitmap BtnBluePixelGryDn
        {
            get
            {
                if (_btn_blue_pixel_gry_dn == null)
                    _btn_blue_pixel_gry_dn = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_blue_pixel_gry_dn.png");
                return _btn_blue_pixel_gry_dn;
            }
        }

        /// <summary>
        /// Green pixel form with roll and tab suffixes. Its path and field follow the same stem
        /// rule as every PushButtons image.
        /// </summary>
        public static Bitmap BtnGrnPixelGryRollTab
        {
            get
            {
                if (_btn_grn_pixel_gry_roll_tab == null)
                    _btn_grn_pixel_gry_roll_tab = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_grn_pixel_gry_roll_tab.png");
                return _btn_grn_pixel_gry_roll_tab;
            }
        }

        public static Bitmap BtnBlueLeftGry
        {
            get
            {
                if (_btn_blue_left_gry == null)
                    _btn_blue_left_gry = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_blue_left_gry.png");
                return _btn_blue_left_gry;
            }
        }

        public static Bitmap BtnRedMidGryRoll
        {
            get
            {
                if (_btn_red_mid_gry_roll == null)
                    _btn_red_mid_gry_roll = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_red_mid_gry_roll.png");
                return _btn_red_mid_gry_roll;
            }
        }

        /// <summary>
        /// One of six blue pixel images. Reading any one of them leaves the other five fields null
        /// until they are read themselves.
        /// </summary>
        public static Bitmap BtnBluePixelGryRollTab
        {
            get
            {
                if (_btn_blue_pixel_gry_roll_tab == null)
                    _btn_blue_pixel_gry_roll_tab = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_blue_pixel_gry_roll_tab.png");
                return _btn_blue_pixel_gry_roll_tab;
            }
        }

        public static Bitmap BtnGrnRightGryRollTab
        {
            get
            {
                if (_btn_grn_right_gry_roll_tab == null)
                    _btn_grn_right_gry_roll_tab = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_grn_right_gry_roll_tab.png");
                return _btn_grn_right_gry_roll_tab;
            }
        }

        /// <summary>
        /// Plain blue right form. Its path has no suffix after gry.
        /// </summary>
        public static Bitmap BtnBlueRightGry
        {
            get
            {
                if (_btn_blue_right_gry == null)
                    _btn_blue_right_gry = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_blue_right_gry.png");
                return _btn_blue_right_gry;
            }
        }

        public static Bitmap BtnRedRightGryTab
        {
            get
            {
                if (_btn_red_right_gry_tab == null)
                    _btn_red_right_gry_tab = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_red_right_gry_tab.png");
                return _btn_red_right_gry_tab;
            }
        }

        public static Bitmap BtnRedLeftGryRollTab
        {
            get
            {
                if (_btn_red_left_gry_roll_tab == null)
                    _btn_red_left_gry_roll_tab = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_red_left_gry_roll_tab.png");
                return _btn_red_left_gry_roll_tab;
            }
        }

        /// <summary>
        /// Plain blue mid form. BtnBlueMidGryRoll, earlier in the list, is a different field and a
        /// different load.
        /// </summary>
        public static Bitmap BtnBlueMidGry
        {
            get
            {
                if (_btn_blue_mid_gry == null)
                    _btn_blue_mid_gry = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_blue_mid_gry.png");
                return _btn_blue_mid_gry;
            }
        }

        public static Bitmap BtnRedPixelGryRollTab
        {
            get
            {
                if (_btn_red_pixel_gry_roll_tab == null)
                    _btn_red_pixel_gry_roll_tab = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_red_pixel_gry_roll_tab.png");
                return _btn_red_pixel_gry_roll_tab;
            }
        }

        public static Bitmap BtnRedMidGryDn
        {
            get
            {
                if (_btn_red_mid_gry_dn == null)
                    _btn_red_mid_gry_dn = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_red_mid_gry_dn.png");
                return _btn_red_mid_gry_dn;
            }
        }

        /// <summary>
        /// If this field were later set back to null, the next read would build a new object from
        /// the same path. Callers still holding the old object would keep it.
        /// </summary>
        public static Bitmap BtnBluePixelGryDnTab
        {
            get
            {
                if (_btn_blue_pixel_gry_dn_tab == null)
                    _btn_blue_pixel_gry_dn_tab = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_blue_pixel_gry_dn_tab.png");
                return _btn_blue_pixel_gry_dn_tab;
            }
        }

        public static Bitmap BtnGrnRightGry
        {
            get
            {
                if (_btn_grn_right_gry == null)
                    _btn_grn_right_gry = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_grn_right_gry.png");
                return _btn_grn_right_gry;
            }
        }

        public static Bitmap BtnBlueLeftGryDn
        {
            get
            {
                if (_btn_blue_left_gry_dn == null)
                    _btn_blue_left_gry_dn = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_blue_left_gry_dn.png");
                return _btn_blue_left_gry_dn;
            }
        }

        /// <summary>
        /// Blue right with roll and tab suffixes. It is cached apart from BtnBlueRightGryTab and
        /// BtnBlueRightGryDnTab.
        /// </summary>
        public static Bitmap BtnBlueRightGryRollTab
        {
            get
            {
                if (_btn_blue_right_gry_roll_tab == null)
                    _btn_blue_right_gry_roll_tab = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_blue_right_gry_roll_tab.png");
                return _btn_blue_right_gry_roll_tab;
            }
        }

        public static Bitmap BtnGrnPixelGry
        {
            get
            {
                if (_btn_grn_pixel_gry == null)
                    _btn_grn_pixel_gry = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_grn_pixel_gry.png");
                return _btn_grn_pixel_gry;
            }
        }

        public static Bitmap BtnBlueLeftGryRollTab
        {
            get
            {
                if (_btn_blue_left_gry_roll_tab == null)
                    _btn_blue_left_gry_roll_tab = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_blue_left_gry_roll_tab.png");
                return _btn_blue_left_gry_roll_tab;
            }
        }

        /// <summary>
        /// Plain red mid form. Like every getter in this list, it builds its image only when the
        /// field is null.
        /// </summary>
        public static Bitmap BtnRedMidGry
        {
            get
            {
                if (_btn_red_mid_gry == null)
                    _btn_red_mid_gry = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_red_mid_gry.png");
                return _btn_red_mid_gry;
            }
        }

        public static Bitmap BtnGrnMidGry
        {
            get
            {
                if (_btn_grn_mid_gry == null)
                    _btn_grn_mid_gry = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_grn_mid_gry.png");
                return _btn_grn_mid_gry;
            }
        }

        public static Bitmap BtnBlueRightGryTab
        {
            get
            {
                if (_btn_blue_right_gry_tab == null)
                    _btn_blue_right_gry_tab = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_blue_right_gry_tab.png");
                return _btn_blue_right_gry_tab;
            }
        }

        /// <summary>
        /// Blue pixel roll form without the tab suffix. It is a different path and field from
        /// BtnBluePixelGryRollTab.
        /// </summary>
        public static Bitmap BtnBluePixelGryRoll
        {
            get
            {
                if (_btn_blue_pixel_gry_roll == null)
                    _btn_blue_pixel_gry_roll = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_blue_pixel_gry_roll.png");
                return _btn_blue_pixel_gry_roll;
            }
        }

        public static Bitmap BtnBlueMidGryDnTab
        {
            get
            {
                if (_btn_blue_mid_gry_dn_tab == null)
                    _btn_blue_mid_gry_dn_tab = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_blue_mid_gry_dn_tab.png");
                return _btn_blue_mid_gry_dn_tab;
            }
        }

        public static Bitmap BtnGrnMidGryDnTab
        {
            get
            {
                if (_btn_grn_mid_gry_dn_tab == null)
                    _btn_grn_mid_gry_dn_tab = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_grn_mid_gry_dn_tab.png");
                return _btn_grn_mid_gry_dn_tab;
            }
        }

        /// <summary>
        /// Red mid with dn and tab suffixes. Its field name is the path stem with a leading
        /// underscore, so the two stay in step.
        /// </summary>
        public static Bitmap BtnRedMidGryDnTab
        {
            get
            {
                if (_btn_red_mid_gry_dn_tab == null)
                    _btn_red_mid_gry_dn_tab = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_red_mid_gry_dn_tab.png");
                return _btn_red_mid_gry_dn_tab;
            }
        }

        public static Bitmap BtnGrnLeftGryRollTab
        {
            get
            {
                if (_btn_grn_left_gry_roll_tab == null)
                    _btn_grn_left_gry_roll_tab = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_grn_left_gry_roll_tab.png");
                return _btn_grn_left_gry_roll_tab;
            }
        }

        public static Bitmap BtnRedLeftGryTab
        {
            get
            {
                if (_btn_red_left_gry_tab == null)
                    _btn_red_left_gry_tab = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_red_left_gry_tab.png");
                return _btn_red_left_gry_tab;
            }
        }

        /// <summary>
        /// Blue left with dn and tab suffixes. It is the sixth distinct blue left field in this
        /// list.
        /// </summary>
        public static Bitmap BtnBlueLeftGryDnTab
        {
            get
            {
                if (_btn_blue_left_gry_dn_tab == null)
                    _btn_blue_left_gry_dn_tab = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_blue_left_gry_dn_tab.png");
                return _btn_blue_left_gry_dn_tab;
            }
        }

        public static Bitmap BtnGrnLeftGryTab
        {
            get
            {
                if (_btn_grn_left_gry_tab == null)
                    _btn_grn_left_gry_tab = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_grn_left_gry_tab.png");
                return _btn_grn_left_gry_tab;
            }
        }

        public static Bitmap BtnBlueRightGryDnTab
        {
            get
            {
                if (_btn_blue_right_gry_dn_tab == null)
                    _btn_blue_right_gry_dn_tab = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_blue_right_gry_dn_tab.png");
                return _btn_blue_right_gry_dn_tab;
            }
        }

        /// <summary>
        /// Green left with dn and tab suffixes. It is cached apart from BtnGrnLeftGryDn further
        /// down.
        /// </summary>
        public static Bitmap BtnGrnLeftGryDnTab
        {
            get
            {
                if (_btn_grn_left_gry_dn_tab == null)
                    _btn_grn_left_gry_dn_tab = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_grn_left_gry_dn_tab.png");
                return _btn_grn_left_gry_dn_tab;
            }
        }

        public static Bitmap BtnRedPixelGryRoll
        {
            get
            {
                if (_btn_red_pixel_gry_roll == null)
                    _btn_red_pixel_gry_roll = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_red_pixel_gry_roll.png");
                return _btn_red_pixel_gry_roll;
            }
        }

        public static Bitmap BtnGrnMidGryRoll
        {
            get
            {
                if (_btn_grn_mid_gry_roll == null)
                    _btn_grn_mid_gry_roll = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_grn_mid_gry_roll.png");
                return _btn_grn_mid_gry_roll;
            }
        }

        /// <summary>
        /// Green mid dn form. Together with the other green mid properties, it makes six separate
        /// green mid bitmaps once all are read.
        /// </summary>
        public static Bitmap BtnGrnMidGryDn
        {
            get
            {
                if (_btn_grn_mid_gry_dn == null)
                    _btn_grn_mid_gry_dn = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_grn_mid_gry_dn.png");
                return _btn_grn_mid_gry_dn;
            }
        }

        public static Bitmap BtnBlueMidGryRollTab
        {
            get
            {
                if (_btn_blue_mid_gry_roll_tab == null)
                    _btn_blue_mid_gry_roll_tab = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_blue_mid_gry_roll_tab.png");
                return _btn_blue_mid_gry_roll_tab;
            }
        }

        public static Bitmap BtnBluePixelGryTab
        {
            get
            {
                if (_btn_blue_pixel_gry_tab == null)
                    _btn_blue_pixel_gry_tab = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_blue_pixel_gry_tab.png");
                return _btn_blue_pixel_gry_tab;
            }
        }

        /// <summary>
        /// Plain blue pixel form. Its path has no suffix after gry, unlike the five other blue
        /// pixel images.
        /// </summary>
        public static Bitmap BtnBluePixelGry
        {
            get
            {
                if (_btn_blue_pixel_gry == null)
                    _btn_blue_pixel_gry = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_blue_pixel_gry.png");
                return _btn_blue_pixel_gry;
            }
        }

        public static Bitmap BtnBlueMidGryDn
        {
            get
            {
                if (_btn_blue_mid_gry_dn == null)
                    _btn_blue_mid_gry_dn = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_blue_mid_gry_dn.png");
                return _btn_blue_mid_gry_dn;
            }
        }

        public static Bitmap BtnGrnLeftGryDn
        {
            get
            {
                if (_btn_grn_left_gry_dn == null)
                    _btn_grn_left_gry_dn = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_grn_left_gry_dn.png");
                return _btn_grn_left_gry_dn;
            }
        }

        /// <summary>
        /// Green pixel tab form. Its path stem and field name match letter for letter apart from
        /// the leading underscore.
        /// </summary>
        public static Bitmap BtnGrnPixelGryTab
        {
            get
            {
                if (_btn_grn_pixel_gry_tab == null)
                    _btn_grn_pixel_gry_tab = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_grn_pixel_gry_tab.png");
                return _btn_grn_pixel_gry_tab;
            }
        }

        public static Bitmap BtnRedLeftGryDnTab
        {
            get
            {
                if (_btn_red_left_gry_dn_tab == null)
                    _btn_red_left_gry_dn_tab = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_red_left_gry_dn_tab.png");
                return _btn_red_left_gry_dn_tab;
            }
        }

        public static Bitmap BtnRedLeftGryRoll
        {
            get
            {
                if (_btn_red_left_gry_roll == null)
                    _btn_red_left_gry_roll = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_red_left_gry_roll.png");
                return _btn_red_left_gry_roll;
            }
        }

        /// <summary>
        /// Greyd right image, the third of the four _chr_lan images.
        /// </summary>
        public static Bitmap BtnGreydRightChrLan
        {
            get
            {
                if (_btn_greyd_right_chr_lan == null)
                    _btn_greyd_right_chr_lan = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_greyd_right_chr_lan.png");
                return _btn_greyd_right_chr_lan;
            }
        }

        public static Bitmap BtnRedPixelGryTab
        {
            get
            {
                if (_btn_red_pixel_gry_tab == null)
                    _btn_red_pixel_gry_tab = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_red_pixel_gry_tab.png");
                return _btn_red_pixel_gry_tab;
            }
        }

        /// <summary>
        /// Blue right dn form. It is cached apart from BtnBlueRightGryDnTab, so each form needs its
        /// own first read.
        /// </summary>
        public static Bitmap BtnBlueRightGryDn
        {
            get
            {
                if (_btn_blue_right_gry_dn == null)
                    _btn_blue_right_gry_dn = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_blue_right_gry_dn.png");
                return _btn_blue_right_gry_dn;
            }
        }

        /// <summary>
        /// Last image in the list and the fourth greyd _chr_lan image. It is loaded on first read
        /// and returned from its field after that.
        /// </summary>
        public static Bitmap BtnGreydPixelChrLan
        {
            get
            {
                if (_btn_greyd_pixel_chr_lan == null)
                    _btn_greyd_pixel_chr_lan = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_greyd_pixel_chr_lan.png");
                return _btn_greyd_pixel_chr_lan;
            }
        }

        #endregion buttons
        #endregion Alert Gadget
        #endregion
    }
}
