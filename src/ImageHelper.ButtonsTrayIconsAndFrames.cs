/*
 * Supplies the images that the custom controls draw, taken from embedded resources grouped by
 * folder: buttons, check boxes, radio buttons, combo box, media buttons, list header pieces,
 * window frame parts, alert buttons and tray icons. Each static property tests its own field,
 * builds the value on first read, Bitmaps through BitmapScaler and Icons through the
 * System.Drawing Icon(Type, string) constructor, and returns the stored value afterwards.
 * GetExecutingType supplies the type that every load is anchored to, paired with a dotted name
 * that starts at Resources. No property reads another property's field, so they can be read in any
 * order.
 */
using System;
using System.Drawing;

using Intel.Mobile.WiMAXCU.Common;

namespace Intel.Mobile.WiMAXCU.UI.CustomControls
{
    /// <summary>
    /// Image Helper Class - Provides cached images
    /// </summary>
    public partial class ImageHelper : IDisposable
    {
        #region Bitmap

        #region Button - btn
        /// <summary>
        /// Each property below follows one rule: the first read builds the image from an embedded
        /// resource and stores it in a static field, and every later read returns that same object
        /// until Dispose clears the field.
        /// Because the fields are static, the cache belongs to the class rather than to any
        /// ImageHelper instance, and all controls share it.
        /// </summary>
        public static Bitmap BtnHelp
        {
            // Every getter here has the same three steps: test the field, build into it when it is
            // null, then return it. A successful build is therefore reused by each later read
            // instead of touching the resource again.
            get
            {
                // The field is assigned only after the constructor returns, so if the build
                // throws, the field stays null and the next read tries the load again instead of
                // keeping a half-built value.
                if (_btn_help == null)
                {
                    // The name string has to match the name the file was embedded under, folder
                    // segment included. Renaming or moving btn_help.png without editing this
                    // string affects only this property, and the problem shows up on its first
                    // read.
                    _btn_help = new BitmapScaler(GetExecutingType(), "Resources.Buttons.btn_help.png");
                }
                
                // Nothing in the getter checks whether the stored image is still usable; once the
                // field is non-null it is handed back as it is.
                return _btn_help;
            }
        }

        /// <summary>
        /// Uses the same Buttons folder as BtnHelp and differs only by the _roll suffix. It has its
        /// own field, so loading one variant never loads another.
        /// </summary>
        public static Bitmap BtnHelpRoll
        {
            get
            {
                if (_btn_help_roll == null)
                {
                    _btn_help_roll = new BitmapScaler(GetExecutingType(), "Resources.Buttons.btn_help_roll.png");
                }

                return _btn_help_roll;
            }
        }

        /// <summary>
        /// The _na variant is a third independent cache entry, so reading BtnHelp first does not
        /// make this read any cheaper.
        /// </summary>
        public static Bitmap BtnHelpNA
        {
            get
            {
                if (_btn_help_na == null)
                {
                    // Each name string stands alone, so a typo in one suffix breaks only this
                    // single state image and leaves its siblings working.
                    _btn_help_na = new BitmapScaler(GetExecutingType(), "Resources.Buttons.btn_help_na.png");
                }

                return _btn_help_na;
            }
        }
        #endregion

        #region Check Box - btn

        #region Empty
        /// <summary>
        /// The check box images come in two groups, empty and full. Each group has four resources
        /// that differ only by suffix: none, _na, _roll and _dn.
        /// </summary>
        public static Bitmap BtnCheckboxEmpty
        {
            get
            {
                if (_btn_checkbox_empty == null)
                {
                    // All eight check box properties read from the CheckBoxes folder, so renaming
                    // that folder means editing each of the eight strings.
                    _btn_checkbox_empty = new BitmapScaler(GetExecutingType(), "Resources.CheckBoxes.btn_checkbox_empty.png");
                }

                return _btn_checkbox_empty;
            }
        }

        /// <summary>
        /// The property name ends in NA while the file ends in _na. The string decides which file
        /// loads, not the property name.
        /// </summary>
        public static Bitmap BtnCheckboxEmptyNA
        {
            get
            {
                if (_btn_checkbox_empty_na == null)
                {
                    _btn_checkbox_empty_na = new BitmapScaler(GetExecutingType(), "Resources.CheckBoxes.btn_checkbox_empty_na.png");
                }

                return _btn_checkbox_empty_na;
            }
        }

        /// <summary>
        /// This field is separate from the one behind BtnCheckboxFullRoll, so the empty and full
        /// groups never share a cached image, even where their suffixes match.
        /// </summary>
        public static Bitmap BtnCheckboxEmptyRoll
        {
            get
            {
                if (_btn_checkbox_empty_roll == null)
                {
                    // Once both this and BtnCheckboxEmpty have been read, both stay cached, so
                    // switching between them repeatedly costs no further loads.
                    _btn_checkbox_empty_roll = new BitmapScaler(GetExecutingType(), "Resources.CheckBoxes.btn_checkbox_empty_roll.png");
                }

                return _btn_checkbox_empty_roll;
            }
        }

        public static Bitmap BtnCheckboxEmptyDn
        {
            get
            {
                if (_btn_checkbox_empty_dn == null)
                {
                    _btn_checkbox_empty_dn = new BitmapScaler(GetExecutingType(), "Resources.CheckBoxes.btn_checkbox_empty_dn.png");
                }

                return _btn_checkbox_empty_dn;
            }
        }
        #endregion
        #region Full
        /// <summary>
        /// Starts the full group. It mirrors BtnCheckboxEmpty line for line, with full in place of
        /// empty in both the field and the resource name.
        /// </summary>
        public static Bitmap BtnCheckboxFull
        {
            get
            {
                if (_btn_checkbox_full == null)
                {
                    _btn_checkbox_full = new BitmapScaler(GetExecutingType(), "Resources.CheckBoxes.btn_checkbox_full.png");
                }

                return _btn_checkbox_full;
            }
        }


        public static Bitmap BtnCheckboxFullNA
        {
            get
            {
                if (_btn_checkbox_full_na == null)
                {
                    _btn_checkbox_full_na = new BitmapScaler(GetExecutingType(), "Resources.CheckBoxes.btn_checkbox_full_na.png");
                }

                return _btn_checkbox_full_na;
            }
        }

        public static Bitmap BtnCheckboxFullRoll
        {
            get
            {
                if (_btn_checkbox_full_roll == null)
                {
                    _btn_checkbox_full_roll = new BitmapScaler(GetExecutingType(), "Resources.CheckBoxes.btn_checkbox_full_roll.png");
                }

                return _btn_checkbox_full_roll;
            }
        }

        public static Bitmap BtnCheckboxFullDn
        {
            get
            {
                if (_btn_checkbox_full_dn == null)
                {
                    _btn_checkbox_full_dn = new BitmapScaler(GetExecutingType(), "Resources.CheckBoxes.btn_checkbox_full_dn.png");
                }

                return _btn_checkbox_full_dn;
            }
        }
        #endregion

        #endregion

        #region ComboBox - btn
        /// <summary>
        /// The combo box has a single resource in its own ComboBox folder, and no suffixed forms of
        /// it appear in this file.
        /// </summary>
        public static Bitmap BtnCombobox
        {
            get
            {
                if (_btn_combobox == null)
                {
                    _btn_combobox = new BitmapScaler(GetExecutingType(), "Resources.ComboBox.btn_combobox.png");
                }

                return _btn_combobox;
            }
        }
        #endregion

        #region Radio Button - btn
        /// <summary>
        /// Only this radio image sits in the Radio Button region. BtnRadioEmpty, BtnRadioEmptyDn,
        /// BtnRadioEmptyNa, BtnRadioEmptyRoll, BtnRadioFullDn and BtnRadioFullNa are declared
        /// further down, and all of them load from the same RadioButtons folder.
        /// </summary>
        public static Bitmap BtnRadioFull
        {
            get
            {
                if (_btn_radio_full == null)
                {
                    _btn_radio_full = new BitmapScaler(GetExecutingType(), "Resources.RadioButtons.btn_radio_full.png");
                }

                return _btn_radio_full;
            }
        }
        #endregion

        #region Media Buttons - btn
        /// <summary>
        /// Loads btn_config_right_roll.png from MediaButtons. BtnConfigRightRollTab further down
        /// loads a separate _tab file, so the two are distinct images with distinct fields.
        /// </summary>
        public static Bitmap BtnConfigRightRoll
        {
            get
            {
                if (_btn_config_right_roll == null)
                {
                    _btn_config_right_roll = new BitmapScaler(GetExecutingType(), "Resources.MediaButtons.btn_config_right_roll.png");
                }

                return _btn_config_right_roll;
            }
        }
        #endregion 
        
        #region Tray Icons - Static Global Access

        #region Tray - ICO
        #region WiMAX
        /// <summary>
        /// The tray entries build System.Drawing.Icon objects rather than going through
        /// BitmapScaler, so no BitmapScaler step applies to them.
        /// </summary>
        public static Icon TrayWiMAXNotAvailable
        {
            get
            {
                if (_wimax_not_available == null)
                {
                    // Icon(Type, string) looks the name up in the manifest resources of the type's
                    // assembly, scoped by the type's namespace. With namespace N, the lookup is
                    // N.Resources.ICO.wimax_16_not_available.ico. If no such resource exists, the
                    // constructor throws ArgumentException.
                    _wimax_not_available = new Icon(GetExecutingType(), "Resources.ICO.wimax_16_not_available.ico");
                }
                return _wimax_not_available;
            }
        }

        /// <summary>
        /// Signal0 through Signal3 are four separate properties, fields and .ico files. None of
        /// these getters maps a numeric level to an icon, so any mapping from a level number lives
        /// outside them.
        /// </summary>
        public static Icon TrayWiMAXSignal0
        {
            get
            {
                if(_wimax_signal_0 == null)
                {
                    _wimax_signal_0 = new Icon(GetExecutingType(), "Resources.ICO.wimax_16_signal_0.ico");
                }
                return _wimax_signal_0;
            }
        }

        public static Icon TrayWiMAXSignal1
        {
            get
            {
                if (_wimax_signal_1 == null)
                {
                    _wimax_signal_1 = new Icon(GetExecutingType(), "Resources.ICO.wimax_16_signal_1.ico");
                }
                return _wimax_signal_1;
            }
        }

        public static Icon TrayWiMAXSignal2
        {
            get
            {
                if (_wimax_signal_2 == null)
                {
                    _wimax_signal_2 = new Icon(GetExecutingType(), "Resources.ICO.wimax_16_signal_2.ico");
                }
                return _wimax_signal_2;
            }
        }

        /// <summary>
        /// The highest numbered signal icon here. Another level would need its own field, property
        /// and embedded .ico written in this same pattern.
        /// </summary>
        public static Icon TrayWiMAXSignal3
        {
            get
            {
                if (_wimax_signal_3 == null)
                {
                    _wimax_signal_3 = new Icon(GetExecutingType(), "Resources.ICO.wimax_16_signal_3.ico");
                }
                return _wimax_signal_3;
            }
        }
        #endregion
        #endregion

        #endregion
        #endregion

        #region Other Bitmap

        #region Icons

        /// <summary>
        /// The Icons region loads small PNGs from the Icons folder through BitmapScaler, unlike the
        /// tray .ico entries above.
        /// </summary>
        public static Bitmap CheckmarkIcon
        {
            get
            {
                if (_checkmark_icon == null)
                {
                    _checkmark_icon = new BitmapScaler(GetExecutingType(), "Resources.Icons.chkmark.png");
                }

                return _checkmark_icon;
            }
        }

        /// <summary>
        /// The file is chkmark_greendot.png, which does not follow the property name word for word;
        /// search by the string when locating the file.
        /// </summary>
        public static Bitmap CheckmarkGreenDotIcon
        {
            get
            {
                if (_checkmark_greendot_icon == null)
                {
                    _checkmark_greendot_icon = new BitmapScaler(GetExecutingType(), "Resources.Icons.chkmark_greendot.png");
                }

                return _checkmark_greendot_icon;
            }
        }

        /// <summary>
        /// Loads arrow.png from Icons. This is separate from ColsortArrowUp and ColsortArrowDown,
        /// which load from ListBox.
        /// </summary>
        public static Bitmap ArrowIcon
        {
            get
            {
                if (_arrow_icon == null)
                {
                    _arrow_icon = new BitmapScaler(GetExecutingType(), "Resources.Icons.arrow.png");
                }

                return _arrow_icon;
            }
        }
        #endregion

        #region Frames

        /// <summary>
        /// Window frame pieces come from the Window folder: four corners plus FrameLeftPixel and
        /// FrameBottomPixel, each with its own field. This one uses the two-argument BitmapScaler
        /// call.
        /// </summary>
        public static Bitmap FrameLeftPixel
        {
            get
            {
                if (_frame_left_pixel == null)
                {
                    _frame_left_pixel = new BitmapScaler(GetExecutingType(), "Resources.Window.frame_left_pixel.png");
                }

                return _frame_left_pixel;
            }
        }

        /// <summary>
        /// Although it sits in the Frames region, this and the other six BtnWiredLeft properties
        /// load from the Placeholder folder.
        /// </summary>
        public static Bitmap BtnWiredLeftTab
        {
            get
            {
                if (_btn_wired_left_tab == null)
                {
                    _btn_wired_left_tab = new BitmapScaler(GetExecutingType(), "Resources.Placeholder.btn_wired_left_tab.png");
                }

                return _btn_wired_left_tab;
            }
        }

        /// <summary>
        /// Every colsort property reads from the ListBox folder. The file names combine standard or
        /// selected, a side, pixel or arrow part, and optional roll or down parts.
        /// </summary>
        public static Bitmap ColsortSelectedLeftRoll
        {
            get
            {
                if (_colsort_selected_left_roll == null)
                {
                    _colsort_selected_left_roll = new BitmapScaler(GetExecutingType(), "Resources.ListBox.colsort_selected_left_roll.png");
                }

                return _colsort_selected_left_roll;
            }
        }

        /// <summary>
        /// This is one of six colsort pixel images that call the four-argument BitmapScaler form.
        /// The other colsort pieces pass only the type and the name.
        /// </summary>
        public static Bitmap ColsortStandardPixel
        {
            get
            {
                if (_colsort_standard_pixel == null)
                {
                    // The fixed 1 and DPIUtils.ScaleFactorY are read only during this first build.
                    // If ScaleFactorY is 1.5 at that moment, the cached image keeps that result
                    // even if the factor later reads 1.0, until the field is cleared.
                    _colsort_standard_pixel = new BitmapScaler(GetExecutingType(),
                        "Resources.ListBox.colsort_standard_pixel.png", 1, DPIUtils.ScaleFactorY);
                }

                return _colsort_standard_pixel;
            }
        }

        /// <summary>
        /// The up and down sort arrows are separate resources with separate fields;
        /// ColsortArrowDown is declared further down.
        /// </summary>
        public static Bitmap ColsortArrowUp
        {
            get
            {
                if (_colsort_arrow_up == null)
                {
                    _colsort_arrow_up = new BitmapScaler(GetExecutingType(), "Resources.ListBox.colsort_arrow_up.png");
                }

                return _colsort_arrow_up;
            }
        }

        public static Bitmap BtnConfigRightRollTab
        {
            get
            {
                if (_btn_config_right_roll_tab == null)
                {
                    _btn_config_right_roll_tab = new BitmapScaler(GetExecutingType(), "Resources.MediaButtons.btn_config_right_roll_tab.png");
                }

                return _btn_config_right_roll_tab;
            }
        }

        public static Bitmap FrameBottomRightCorner
        {
            get
            {
                if (_frame_bottom_right_corner == null)
                {
                    _frame_bottom_right_corner = new BitmapScaler(GetExecutingType(), "Resources.Window.frame_bottom_right_corner.png");
                }

                return _frame_bottom_right_corner;
            }
        }

        /// <summary>
        /// Shares a base name with TrayWiMAXAppIco, but this one loads the PNG from Icons through
        /// BitmapScaler, while that one loads the .ico from ICO. The two cached values are
        /// unrelated.
        /// </summary>
        public static Bitmap WiMAX16Application
        {
            get
            {
                if (_wimax_16_application == null)
                {
                    _wimax_16_application = new BitmapScaler(GetExecutingType(), "Resources.Icons.wimax_16_application.png");
                }

                return _wimax_16_application;
            }
        }

        public static Bitmap BtnRadioEmptyDn
        {
            get
            {
                if (_btn_radio_empty_dn == null)
                {
                    _btn_radio_empty_dn = new BitmapScaler(GetExecutingType(), "Resources.RadioButtons.btn_radio_empty_dn.png");
                }

                return _btn_radio_empty_dn;
            }
        }

        #endregion
        
        #region Tray - ICO
        /// <summary>
        /// The off icon sits outside the WiMAX tray region above but follows the same Icon(Type,
        /// string) pattern and reads from the same ICO folder.
        /// </summary>
        public static Icon TrayWiMAXOff
        {
            get
            {
                if( _wimax_off == null )
                {
                    _wimax_off = new Icon(GetExecutingType(), "Resources.ICO.wimax_16_off.ico");
                }
                return _wimax_off;
            }
        }

        public static Icon TrayWiMAXAppIco
        {                  
            get
            {                         
                if (_wimax_app == null)
                {                     
                    _wimax_app = new Icon(GetExecutingType(), "Resources.ICO.wimax_16_application.ico"); 
                }       
                return _wimax_app;      
            }
        }
        #endregion
        
        /// <summary>
        /// The roll counterpart of ColsortStandardPixel. It uses the same four-argument form with a
        /// fixed 1 and DPIUtils.ScaleFactorY, so both variants are built the same way.
        /// </summary>
        public static Bitmap ColsortStandardPixelRoll
        {
            get
            {
                if (_colsort_standard_pixel_roll == null)
                {
                    _colsort_standard_pixel_roll = new BitmapScaler(GetExecutingType(),
                        "Resources.ListBox.colsort_standard_pixel_roll.png", 1, DPIUtils.ScaleFactorY);
                }

                return _colsort_standard_pixel_roll;
            }
        }

        public static Bitmap BtnWiredLeftDn
        {
            get
            {
                if (_btn_wired_left_dn == null)
                {
                    _btn_wired_left_dn = new BitmapScaler(GetExecutingType(), "Resources.Placeholder.btn_wired_left_dn.png");
                }

                return _btn_wired_left_dn;
            }
        }

        /// <summary>
        /// The Window folder also holds the minimize and close buttons, each with a base, a _roll
        /// and a _dn resource.
        /// </summary>
        public static Bitmap BtnMinimizeRoll
        {
            get
            {
                if (_btn_minimize_roll == null)
                {
                    _btn_minimize_roll = new BitmapScaler(GetExecutingType(), "Resources.Window.btn_minimize_roll.png");
                }

                return _btn_minimize_roll;
            }
        }

        /// <summary>
        /// A single divider image with no suffixed forms, built with the plain two-argument call.
        /// </summary>
        public static Bitmap ColsortDivider
        {
            get
            {
                if (_colsort_divider == null)
                {
                    _colsort_divider = new BitmapScaler(GetExecutingType(), "Resources.ListBox.colsort_divider.png");
                }

                return _colsort_divider;
            }
        }

        public static Bitmap BtnCloseRoll
        {
            get
            {
                if (_btn_close_roll == null)
                {
                    _btn_close_roll = new BitmapScaler(GetExecutingType(), "Resources.Window.btn_close_roll.png");
                }

                return _btn_close_roll;
            }
        }

        /// <summary>
        /// The alert close buttons load btn_o_close files from NotifyIconAlert, apart from the
        /// Window close buttons. Changing one set of files leaves the other set's images unchanged.
        /// </summary>
        public static Bitmap AlertBtnCloseRoll
        {
            get
            {
                if (_alert_btn_close_roll == null)
                {
                    _alert_btn_close_roll = new BitmapScaler(GetExecutingType(), "Resources.NotifyIconAlert.btn_o_close_roll.png");
                }

                return _alert_btn_close_roll;
            }
        }

        public static Bitmap BtnWiredLeft
        {
            get
            {
                if (_btn_wired_left == null)
                {
                    _btn_wired_left = new BitmapScaler(GetExecutingType(), "Resources.Placeholder.btn_wired_left.png");
                }

                return _btn_wired_left;
            }
        }

        public static Bitmap ColsortStandardLeftRoll
        {
            get
            {
                if (_colsort_standard_left_roll == null)
                {
                    _colsort_standard_left_roll = new BitmapScaler(GetExecutingType(), "Resources.ListBox.colsort_standard_left_roll.png");
                }

                return _colsort_standard_left_roll;
            }
        }

        /// <summary>
        /// This property ends in Na, while the check box and help counterparts end in NA. Property
        /// casing is not uniform, so look names up instead of deriving them.
        /// </summary>
        public static Bitmap BtnWiredLeftNa
        {
            get
            {
                if (_btn_wired_left_na == null)
                {
                    _btn_wired_left_na = new BitmapScaler(GetExecutingType(), "Resources.Placeholder.btn_wired_left_na.png");
                }

                return _btn_wired_left_na;
            }
        }

        /// <summary>
        /// The selected pixel strip, another of the six built with the fixed 1 and
        /// DPIUtils.ScaleFactorY.
        /// </summary>
        public static Bitmap ColsortSelectedPixel
        {
            get
            {
                if (_colsort_selected_pixel == null)
                {
                    _colsort_selected_pixel = new BitmapScaler(GetExecutingType(),
                        "Resources.ListBox.colsort_selected_pixel.png", 1, DPIUtils.ScaleFactorY);
                }

                return _colsort_selected_pixel;
            }
        }

        public static Bitmap BtnWiredLeftRollTab
        {
            get
            {
                if (_btn_wired_left_roll_tab == null)
                {
                    _btn_wired_left_roll_tab = new BitmapScaler(GetExecutingType(), "Resources.Placeholder.btn_wired_left_roll_tab.png");
                }

                return _btn_wired_left_roll_tab;
            }
        }

        public static Bitmap BtnRadioEmptyNa
        {
            get
            {
                if (_btn_radio_empty_na == null)
                {
                    _btn_radio_empty_na = new BitmapScaler(GetExecutingType(), "Resources.RadioButtons.btn_radio_empty_na.png");
                }

                return _btn_radio_empty_na;
            }
        }

        public static Bitmap BtnConfigRight
        {
            get
            {
                if (_btn_config_right == null)
                {
                    _btn_config_right = new BitmapScaler(GetExecutingType(), "Resources.MediaButtons.btn_config_right.png");
                }

                return _btn_config_right;
            }
        }

        /// <summary>
        /// The circle images sit in the Buttons folder beside the help button, with left and right
        /// as separate resources and fields.
        /// </summary>
        public static Bitmap CircleRight
        {
            get
            {
                if (_circle_right == null)
                {
                    _circle_right = new BitmapScaler(GetExecutingType(), "Resources.Buttons.circle_right.png");
                }

                return _circle_right;
            }
        }

        public static Bitmap ColsortStandardRightRoll
        {
            get
            {
                if (_colsort_standard_right_roll == null)
                {
                    _colsort_standard_right_roll = new BitmapScaler(GetExecutingType(), "Resources.ListBox.colsort_standard_right_roll.png");
                }

                return _colsort_standard_right_roll;
            }
        }

        public static Bitmap BtnMinimize
        {
            get
            {
                if (_btn_minimize == null)
                {
                    _btn_minimize = new BitmapScaler(GetExecutingType(), "Resources.Window.btn_minimize.png");
                }

                return _btn_minimize;
            }
        }

        public static Bitmap BtnConfigPixelRollTab
        {
            get
            {
                if (_btn_config_pixel_roll_tab == null)
                {
                    _btn_config_pixel_roll_tab = new BitmapScaler(GetExecutingType(), "Resources.MediaButtons.btn_config_pixel_roll_tab.png");
                }

                return _btn_config_pixel_roll_tab;
            }
        }

        /// <summary>
        /// Like every Icon entry here, this loads through Icon(Type, string). A wrong name
        /// therefore raises ArgumentException on the first read of this property, not when the
        /// class is first used.
        /// </summary>
        public static Icon TrayWiMAXProblem
        {
            get
            {
                if (_wimax_problem == null)
                {
                    _wimax_problem = new Icon(GetExecutingType(), "Resources.ICO.wimax_16_problem.ico");
                }

                return _wimax_problem; 
            }
        }

        public static Bitmap BtnConfigRightTab
        {
            get
            {
                if (_btn_config_right_tab == null)
                {
                    _btn_config_right_tab = new BitmapScaler(GetExecutingType(), "Resources.MediaButtons.btn_config_right_tab.png");
                }

                return _btn_config_right_tab;
            }
        }




        /// <summary>
        /// Pixel config file names write the state as dn, as in btn_config_pixel_dn_tab. The right
        /// config names spell it out as down, as in btn_config_right_down_tab.
        /// </summary>
        public static Bitmap BtnConfigPixelDnTab
        {
            get
            {
                if (_btn_config_pixel_dn_tab == null)
                {
                    _btn_config_pixel_dn_tab = new BitmapScaler(GetExecutingType(), "Resources.MediaButtons.btn_config_pixel_dn_tab.png");
                }

                return _btn_config_pixel_dn_tab;
            }
        }

        /// <summary>
        /// Selected corner files put down before the side (colsort_selected_down_right), which is
        /// the reverse of the standard ones (colsort_standard_right_down). Copying one name pattern
        /// onto the other will not find the file.
        /// </summary>
        public static Bitmap ColsortSelectedDownRight
        {
            get
            {
                if (_colsort_selected_down_right == null)
                {
                    _colsort_selected_down_right = new BitmapScaler(GetExecutingType(), "Resources.ListBox.colsort_selected_down_right.png");
                }

                return _colsort_selected_down_right;
            }
        }

        public static Bitmap ColsortStandardRightDown
        {
            get
            {
                if (_colsort_standard_right_down == null)
                {
                    _colsort_standard_right_down = new BitmapScaler(GetExecutingType(), "Resources.ListBox.colsort_standard_right_down.png");
                }

                return _colsort_standard_right_down;
            }
        }

        /// <summary>
        /// The down form of the standard pixel strip, using the same four-argument,
        /// ScaleFactorY-dependent call as the other pixel strips.
        /// </summary>
        public static Bitmap ColsortStandardPixelDown
        {
            get
            {
                if (_colsort_standard_pixel_down == null)
                {
                    _colsort_standard_pixel_down = new BitmapScaler(GetExecutingType(),
                        "Resources.ListBox.colsort_standard_pixel_down.png", 1, DPIUtils.ScaleFactorY);
                }

                return _colsort_standard_pixel_down;
            }
        }

        public static Bitmap ColsortSelectedRightRoll
        {
            get
            {
                if (_colsort_selected_right_roll == null)
                {
                    _colsort_selected_right_roll = new BitmapScaler(GetExecutingType(), "Resources.ListBox.colsort_selected_right_roll.png");
                }

                return _colsort_selected_right_roll;
            }
        }

        public static Bitmap ColsortSelectedLeft
        {
            get
            {
                if (_colsort_selected_left == null)
                {
                    _colsort_selected_left = new BitmapScaler(GetExecutingType(), "Resources.ListBox.colsort_selected_left.png");
                }

                return _colsort_selected_left;
            }
        }

        /// <summary>
        /// The base empty radio image. Its _dn, _na and _roll forms are separate properties with
        /// their own fields.
        /// </summary>
        public static Bitmap BtnRadioEmpty
        {
            get
            {
                if (_btn_radio_empty == null)
                {
                    _btn_radio_empty = new BitmapScaler(GetExecutingType(), "Resources.RadioButtons.btn_radio_empty.png");
                }

                return _btn_radio_empty;
            }
        }

        public static Bitmap ColsortSelectedDownLeft
        {
            get
            {
                if (_colsort_selected_down_left == null)
                {
                    _colsort_selected_down_left = new BitmapScaler(GetExecutingType(), "Resources.ListBox.colsort_selected_down_left.png");
                }

                return _colsort_selected_down_left;
            }
        }

        /// <summary>
        /// The four corner properties are independent, so reading all four for the first time
        /// triggers four separate resource loads.
        /// </summary>
        public static Bitmap FrameTopLeftCorner
        {
            get
            {
                if (_frame_top_left_corner == null)
                {
                    _frame_top_left_corner = new BitmapScaler(GetExecutingType(), "Resources.Window.frame_top_left_corner.png");
                }

                return _frame_top_left_corner;
            }
        }

        /// <summary>
        /// The bottom edge piece uses the two-argument form, so unlike the colsort pixel strips it
        /// passes no DPIUtils.ScaleFactorY argument.
        /// </summary>
        public static Bitmap FrameBottomPixel
        {
            get
            {
                if (_frame_bottom_pixel == null)
                {
                    _frame_bottom_pixel = new BitmapScaler(GetExecutingType(), "Resources.Window.frame_bottom_pixel.png");
                }

                return _frame_bottom_pixel;
            }
        }

        public static Bitmap BtnWiredLeftDnTab
        {
            get
            {
                if (_btn_wired_left_dn_tab == null)
                {
                    _btn_wired_left_dn_tab = new BitmapScaler(GetExecutingType(), "Resources.Placeholder.btn_wired_left_dn_tab.png");
                }

                return _btn_wired_left_dn_tab;
            }
        }

        public static Bitmap ColsortArrowDown
        {
            get
            {
                if (_colsort_arrow_down == null)
                {
                    _colsort_arrow_down = new BitmapScaler(GetExecutingType(), "Resources.ListBox.colsort_arrow_down.png");
                }

                return _colsort_arrow_down;
            }
        }

        public static Bitmap BtnRadioFullDn
        {
            get
            {
                if (_btn_radio_full_dn == null)
                {
                    _btn_radio_full_dn = new BitmapScaler(GetExecutingType(), "Resources.RadioButtons.btn_radio_full_dn.png");
                }

                return _btn_radio_full_dn;
            }
        }

        /// <summary>
        /// Built the same way as TrayWiMAXNotAvailable. The two resource names differ only by the
        /// not_ part.
        /// </summary>
        public static Icon TrayWiMAXAvailable
        {
            get
            {
                if (_wimax_available == null)
                {
                    _wimax_available = new Icon(GetExecutingType(), "Resources.ICO.wimax_16_available.ico");
                }

                return _wimax_available; 
            }
        }

        public static Bitmap FrameBottomLeftCorner
        {
            get
            {
                if (_frame_bottom_left_corner == null)
                {
                    _frame_bottom_left_corner = new BitmapScaler(GetExecutingType(), "Resources.Window.frame_bottom_left_corner.png");
                }

                return _frame_bottom_left_corner;
            }
        }

        public static Bitmap BtnConfigPixelNa
        {
            get
            {
                if (_btn_config_pixel_na == null)
                {
                    _btn_config_pixel_na = new BitmapScaler(GetExecutingType(), "Resources.MediaButtons.btn_config_pixel_na.png");
                }

                return _btn_config_pixel_na;
            }
        }

        public static Bitmap BtnRadioEmptyRoll
        {
            get
            {
                if (_btn_radio_empty_roll == null)
                {
                    _btn_radio_empty_roll = new BitmapScaler(GetExecutingType(), "Resources.RadioButtons.btn_radio_empty_roll.png");
                }

                return _btn_radio_empty_roll;
            }
        }

        /// <summary>
        /// The right config image spells its state as down, matching btn_config_right_down_tab
        /// further down.
        /// </summary>
        public static Bitmap BtnConfigRightDown
        {
            get
            {
                if (_btn_config_right_down == null)
                {
                    _btn_config_right_down = new BitmapScaler(GetExecutingType(), "Resources.MediaButtons.btn_config_right_down.png");
                }

                return _btn_config_right_down;
            }
        }

        public static Bitmap BtnWiredLeftRoll
        {
            get
            {
                if (_btn_wired_left_roll == null)
                {
                    _btn_wired_left_roll = new BitmapScaler(GetExecutingType(), "Resources.Placeholder.btn_wired_left_roll.png");
                }

                return _btn_wired_left_roll;
            }
        }

        public static Bitmap BtnConfigPixelTab
        {
            get
            {
                if (_btn_config_pixel_tab == null)
                {
                    _btn_config_pixel_tab = new BitmapScaler(GetExecutingType(), "Resources.MediaButtons.btn_config_pixel_tab.png");
                }

                return _btn_config_pixel_tab;
            }
        }

        public static Bitmap ColsortStandardLeftDown
        {
            get
            {
                if (_colsort_standard_left_down == null)
                {
                    _colsort_standard_left_down = new BitmapScaler(GetExecutingType(), "Resources.ListBox.colsort_standard_left_down.png");
                }

                return _colsort_standard_left_down;
            }
        }

        /// <summary>
        /// The roll form of the selected pixel strip, also given the fixed 1 and
        /// DPIUtils.ScaleFactorY at its single build.
        /// </summary>
        public static Bitmap ColsortSelectedPixelRoll
        {
            get
            {
                if (_colsort_selected_pixel_roll == null)
                {
                    _colsort_selected_pixel_roll = new BitmapScaler(GetExecutingType(),
                        "Resources.ListBox.colsort_selected_pixel_roll.png", 1, DPIUtils.ScaleFactorY);
                }

                return _colsort_selected_pixel_roll;
            }
        }

        public static Bitmap ColsortStandardRight
        {
            get
            {
                if (_colsort_standard_right == null)
                {
                    _colsort_standard_right = new BitmapScaler(GetExecutingType(), "Resources.ListBox.colsort_standard_right.png");
                }

                return _colsort_standard_right;
            }
        }

        /// <summary>
        /// Despite the pixel suffix in nc_divider_pixel, this uses the plain two-argument
        /// BitmapScaler call.
        /// </summary>
        public static Bitmap NcDividerPixel
        {
            get
            {
                if (_nc_divider_pixel == null)
                {
                    _nc_divider_pixel = new BitmapScaler(GetExecutingType(), "Resources.Window.nc_divider_pixel.png");
                }

                return _nc_divider_pixel;
            }
        }

        public static Bitmap CircleLeft
        {
            get
            {
                if (_circle_left == null)
                {
                    _circle_left = new BitmapScaler(GetExecutingType(), "Resources.Buttons.circle_left.png");
                }

                return _circle_left;
            }
        }

        public static Bitmap BtnConfigRightNa
        {
            get
            {
                if (_btn_config_right_na == null)
                {
                    _btn_config_right_na = new BitmapScaler(GetExecutingType(), "Resources.MediaButtons.btn_config_right_na.png");
                }

                return _btn_config_right_na;
            }
        }

        /// <summary>
        /// The last of the six scaled pixel strips. If DPIUtils.ScaleFactorY reads 1.0 when this is
        /// first read, the cached image is built with 1.0 and keeps it.
        /// </summary>
        public static Bitmap ColsortSelectedPixelDown
        {
            get
            {
                if (_colsort_selected_pixel_down == null)
                {
                    _colsort_selected_pixel_down = new BitmapScaler(GetExecutingType(),
                        "Resources.ListBox.colsort_selected_pixel_down.png", 1, DPIUtils.ScaleFactorY);
                }

                return _colsort_selected_pixel_down;
            }
        }

        /// <summary>
        /// The plain close button from Window. It is separate from AlertBtnClose, which loads
        /// btn_o_close.png from NotifyIconAlert.
        /// </summary>
        public static Bitmap BtnClose
        {
            get
            {
                if (_btn_close == null)
                {
                    _btn_close = new BitmapScaler(GetExecutingType(), "Resources.Window.btn_close.png");
                }

                return _btn_close;
            }
        }

        public static Bitmap AlertBtnClose
        {
            get
            {
                if (_alert_btn_close == null)
                {
                    _alert_btn_close = new BitmapScaler(GetExecutingType(), "Resources.NotifyIconAlert.btn_o_close.png");
                }

                return _alert_btn_close;
            }
        }

        public static Bitmap BtnCloseDn
        {
            get
            {
                if (_btn_close_dn == null)
                {
                    _btn_close_dn = new BitmapScaler(GetExecutingType(), "Resources.Window.btn_close_dn.png");
                }

                return _btn_close_dn;
            }
        }

        /// <summary>
        /// With AlertBtnClose and AlertBtnCloseRoll, this covers the base, _roll and _dn forms of
        /// btn_o_close, each cached on its own.
        /// </summary>
        public static Bitmap AlertBtnCloseDn
        {
            get
            {
                if (_alert_btn_close_dn == null)
                {
                    _alert_btn_close_dn = new BitmapScaler(GetExecutingType(), "Resources.NotifyIconAlert.btn_o_close_dn.png");
                }

                return _alert_btn_close_dn;
            }
        }

        /// <summary>
        /// The base pixel config image. The other pixel config forms in this file are _tab, _na,
        /// _roll_tab and _dn_tab.
        /// </summary>
        public static Bitmap BtnConfigPixel
        {
            get
            {
                if (_btn_config_pixel == null)
                {
                    _btn_config_pixel = new BitmapScaler(GetExecutingType(), "Resources.MediaButtons.btn_config_pixel.png");
                }

                return _btn_config_pixel;
            }
        }

        public static Bitmap FrameTopRightCorner
        {
            get
            {
                if (_frame_top_right_corner == null)
                {
                    _frame_top_right_corner = new BitmapScaler(GetExecutingType(), "Resources.Window.frame_top_right_corner.png");
                }

                return _frame_top_right_corner;
            }
        }

        public static Bitmap BtnConfigRightDownTab
        {
            get
            {
                if (_btn_config_right_down_tab == null)
                {
                    _btn_config_right_down_tab = new BitmapScaler(GetExecutingType(), "Resources.MediaButtons.btn_config_right_down_tab.png");
                }

                return _btn_config_right_down_tab;
            }
        }

        public static Bitmap BtnRadioFullNa
        {
            get
            {
                if (_btn_radio_full_na == null)
                {
                    _btn_radio_full_na = new BitmapScaler(GetExecutingType(), "Resources.RadioButtons.btn_radio_full_na.png");
                }

                return _btn_radio_full_na;
            }
        }

        /// <summary>
        /// BtnMinimize, BtnMinimizeRoll and this property are three independent fields, so each
        /// state image loads only when it is first requested.
        /// </summary>
        public static Bitmap BtnMinimizeDn
        {
            get
            {
                if (_btn_minimize_dn == null)
                {
                    _btn_minimize_dn = new BitmapScaler(GetExecutingType(), "Resources.Window.btn_minimize_dn.png");
                }

                return _btn_minimize_dn;
            }
        }
        #endregion
    }
}
