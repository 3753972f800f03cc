/*
 * Loads image resources embedded in the assembly the first time each is asked for, and keeps each
 * one in a static field so every later request returns the same object. Each single-image property
 * builds a BitmapScaler. It loads the resource relative to the type from GetExecutingType, passes
 * it through ScalingUtils.ScaleBitmap, and hands the result back as a Bitmap through its implicit
 * conversion. The four list properties build animation frames in a loop from numbered resource
 * names: the tray lists hold unscaled Icon objects, and the large lists hold scaled Bitmaps.
 * ImagesAreSame compares two images by hashing their ImageConverter byte forms with SHA-256.
 */
namespace Intel.Mobile.WiMAXCU.UI.CustomControls
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Security.Cryptography;

    using Intel.Mobile.WiMAXCU.Common;

    #endregion

    public partial class ImageHelper : IDisposable
    {
        #region Public Static Properties

        /// <summary>
        /// Gets the btn_grn_right_gry_tab.
        /// </summary>
        /// <value>The btn_grn_right_gry_tab.</value>
        public static Bitmap BtnGrnRightGryTab
        {
            // Every getter in this region has the same load-once shape: test the backing field,
            // build the image only when the field is null, then return the field. After the first
            // successful read, the embedded PNG is never read or scaled again for this property.
            get
            {
                // A null field means nothing has been stored yet. If the load below throws, for
                // example because no resource matches the name, the field stays null and the next
                // read tries again.
                if (_btn_grn_right_gry_tab == null)
                {
                    // Bitmap(Type, string) prefixes the string with the type's namespace. With
                    // ImageHelper in Intel.Mobile.WiMAXCU.UI.CustomControls, this looks for
                    // Intel.Mobile.WiMAXCU.UI.CustomControls.Resources.PushButtons.btn_grn_right_gry_tab.png.
                    // The scaled result reaches callers as a Bitmap through BitmapScaler's
                    // implicit conversion.
                    _btn_grn_right_gry_tab = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_grn_right_gry_tab.png");
                }
                // The same Bitmap object goes to every caller. A caller that disposes it or draws
                // onto it changes what all later callers of this property receive, because the
                // getter never rebuilds a non-null field.
                return _btn_grn_right_gry_tab;
            }
        }

        /// <summary>
        /// Gets the btn grn left gry roll.
        /// </summary>
        /// <value>The btn grn left gry roll.</value>
        public static Bitmap BtnGrnLeftGryRoll
        {
            // Same load-once shape as BtnGrnRightGryTab; only the file name under
            // Resources.PushButtons differs.
            get
            {
                if (_btn_grn_left_gry_roll == null)
                {
                    // The resource name is a plain string, so a misspelled name shows up only when
                    // this property is first read, not at build time.
                    _btn_grn_left_gry_roll = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_grn_left_gry_roll.png");
                }
                return _btn_grn_left_gry_roll;
            }
        }

        /// <summary>
        /// Gets the btn blue right gry roll.
        /// </summary>
        /// <value>The btn blue right gry roll.</value>
        public static Bitmap BtnBlueRightGryRoll
        {
            // Each push-button piece has its own field, so reading one property loads and scales
            // just that one file.
            get
            {
                if (_btn_blue_right_gry_roll == null)
                {
                    // The first caller of this getter pays for reading and scaling the PNG; later
                    // callers only read the field.
                    _btn_blue_right_gry_roll = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_blue_right_gry_roll.png");
                }
                return _btn_blue_right_gry_roll;
            }
        }

        /// <summary>
        /// Gets the btn_red_mid_gry_roll_tab.
        /// </summary>
        /// <value>The btn_red_mid_gry_roll_tab.</value>
        public static Bitmap BtnRedMidGryRollTab
        {
            // Cached like the other push-button pieces; the _tab ending is part of the resource
            // file name itself.
            get
            {
                if (_btn_red_mid_gry_roll_tab == null)
                {
                    // The field name mirrors the resource file name, which keeps the getter and
                    // the embedded file easy to match up when either is renamed.
                    _btn_red_mid_gry_roll_tab = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_red_mid_gry_roll_tab.png");
                }
                return _btn_red_mid_gry_roll_tab;
            }
        }

        /// <summary>
        /// Gets the btn red right gry.
        /// </summary>
        /// <value>The btn red right gry.</value>
        public static Bitmap BtnRedRightGry
        {
            // Same pattern; this file has no _roll, _dn or _tab ending in its name.
            get
            {
                if (_btn_red_right_gry == null)
                {
                    _btn_red_right_gry = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_red_right_gry.png");
                }
                return _btn_red_right_gry;
            }
        }

        /// <summary>
        /// Gets the btn_grn_pixel_gry_dn_tab.
        /// </summary>
        /// <value>The btn_grn_pixel_gry_dn_tab.</value>
        public static Bitmap BtnGrnPixelGryDnTab
        {
            // Pixel-named pieces go through the same load-and-scale path as the wider button
            // pieces.
            get
            {
                if (_btn_grn_pixel_gry_dn_tab == null)
                {
                    _btn_grn_pixel_gry_dn_tab = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_grn_pixel_gry_dn_tab.png");
                }
                return _btn_grn_pixel_gry_dn_tab;
            }
        }

        /// <summary>
        /// Gets the btn_grn_right_gry_roll.
        /// </summary>
        /// <value>The btn_grn_right_gry_roll.</value>
        public static Bitmap BtnGrnRightGryRoll
        {
            // Loaded once and shared; its _roll counterpart on the left side comes from
            // BtnGrnLeftGryRoll.
            get
            {
                if (_btn_grn_right_gry_roll == null)
                {
                    _btn_grn_right_gry_roll = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_grn_right_gry_roll.png");
                }
                return _btn_grn_right_gry_roll;
            }
        }

        /// <summary>
        /// Gets the btn_grn_right_gry_dn_tab.
        /// </summary>
        /// <value>The btn_grn_right_gry_dn_tab.</value>
        public static Bitmap BtnGrnRightGryDnTab
        {
            // Same load-once getter for the _dn_tab file of this button piece.
            get
            {
                if (_btn_grn_right_gry_dn_tab == null)
                {
                    _btn_grn_right_gry_dn_tab = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_grn_right_gry_dn_tab.png");
                }
                return _btn_grn_right_gry_dn_tab;
            }
        }

        /// <summary>
        /// Gets the btn_grn_pixel_gry_roll.
        /// </summary>
        /// <value>The btn_grn_pixel_gry_roll.</value>
        public static Bitmap BtnGrnPixelGryRoll
        {
            // Same load-once getter; the pixel _roll file is a separate resource with its own
            // field.
            get
            {
                if (_btn_grn_pixel_gry_roll == null)
                {
                    _btn_grn_pixel_gry_roll = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_grn_pixel_gry_roll.png");
                }
                return _btn_grn_pixel_gry_roll;
            }
        }

        /// <summary>
        /// Gets the btn_red_right_gry_dn_tab.
        /// </summary>
        /// <value>The btn_red_right_gry_dn_tab.</value>
        public static Bitmap BtnRedRightGryDnTab
        {
            // The _dn_tab variant of the red right piece is held separately from BtnRedRightGry,
            // so both can be cached at once.
            get
            {
                if (_btn_red_right_gry_dn_tab == null)
                {
                    _btn_red_right_gry_dn_tab = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_red_right_gry_dn_tab.png");
                }
                return _btn_red_right_gry_dn_tab;
            }
        }

        /// <summary>
        /// Gets the btn_grn_pixel_gry_dn.
        /// </summary>
        /// <value>The btn_grn_pixel_gry_dn.</value>
        public static Bitmap BtnGrnPixelGryDn
        {
            // The _dn pixel file without the _tab ending is a different resource from
            // BtnGrnPixelGryDnTab.
            get
            {
                if (_btn_grn_pixel_gry_dn == null)
                {
                    _btn_grn_pixel_gry_dn = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_grn_pixel_gry_dn.png");
                }
                return _btn_grn_pixel_gry_dn;
            }
        }

        /// <summary>
        /// Gets the btn_red_right_gry_roll.
        /// </summary>
        /// <value>The btn_red_right_gry_roll.</value>
        public static Bitmap BtnRedRightGryRoll
        {
            // Last of the push-button pieces in this region; same load-once shape.
            get
            {
                if (_btn_red_right_gry_roll == null)
                {
                    _btn_red_right_gry_roll = new BitmapScaler(GetExecutingType(), "Resources.PushButtons.btn_red_right_gry_roll.png");
                }
                return _btn_red_right_gry_roll;
            }
        }

        /// <summary>
        /// Gets the intel_logo.
        /// </summary>
        /// <value>The intel_logo.</value>
        public static Bitmap IntelLogo
        {
            // The logo is read from Resources.Logos rather than Resources.PushButtons, but is
            // scaled and cached the same way.
            get
            {
                if (_intel_logo == null)
                {
                    _intel_logo = new BitmapScaler(GetExecutingType(), "Resources.Logos.intel_logo.png");
                }
                return _intel_logo;
            }
        }

        /// <summary>
        /// Gets the WiMAXIconAndTitleEnglish.
        /// </summary>
        /// <value>The WiMAXIconAndTitleEnglish.</value>
        public static Bitmap WiMAXIconAndTitleEnglish
        {
            // Title images live under Resources.Window, one cached field per language property.
            get
            {
                if (_wimax_icon_and_title_english == null)
                {
                    // The English title uses the base file name with no suffix. Each other
                    // language below reads the same base name plus a three-letter suffix shown in
                    // its resource string, such as _ESN or _FRA.
                    _wimax_icon_and_title_english = new BitmapScaler(GetExecutingType(), "Resources.Window.wimax_icon_and_title.png");
                }
                return _wimax_icon_and_title_english;
            }
        }

        /// <summary>
        /// Gets the WiMAXIconAndTitleSpanish.
        /// </summary>
        /// <value>The WiMAXIconAndTitleSpanish.</value>
        public static Bitmap WiMAXIconAndTitleSpanish
        {
            // Each language has its own field, so only the title images that are actually
            // requested get loaded and kept in memory.
            get
            {
                if (_wimax_icon_and_title_spanish == null)
                {
                    // A missing _ESN file affects only this property; the other language titles
                    // load independently.
                    _wimax_icon_and_title_spanish = new BitmapScaler(GetExecutingType(), "Resources.Window.wimax_icon_and_title_ESN.png");
                }
                return _wimax_icon_and_title_spanish;
            }
        }

        /// <summary>
        /// Gets the WiMAXIconAndTitleFrench.
        /// </summary>
        /// <value>The WiMAXIconAndTitleFrench.</value>
        public static Bitmap WiMAXIconAndTitleFrench
        {
            get
            {
                if (_wimax_icon_and_title_french == null)
                {
                    // Same pattern with the _FRA suffix.
                    _wimax_icon_and_title_french = new BitmapScaler(GetExecutingType(), "Resources.Window.wimax_icon_and_title_FRA.png");
                }
                return _wimax_icon_and_title_french;
            }
        }

        /// <summary>
        /// Gets the WiMAXIconAndTitleJapanese.
        /// </summary>
        /// <value>The WiMAXIconAndTitleJapanese.</value>
        public static Bitmap WiMAXIconAndTitleJapanese
        {
            // Nothing in this file picks a language; callers choose which title property to read.
            get
            {
                if (_wimax_icon_and_title_japanese == null)
                {
                    // Same pattern with the _JPN suffix.
                    _wimax_icon_and_title_japanese = new BitmapScaler(GetExecutingType(), "Resources.Window.wimax_icon_and_title_JPN.png");
                }
                return _wimax_icon_and_title_japanese;
            }
        }

        /// <summary>
        /// Gets the WiMAXIconAndTitleKorean.
        /// </summary>
        /// <value>The WiMAXIconAndTitleKorean.</value>
        public static Bitmap WiMAXIconAndTitleKorean
        {
            get
            {
                if (_wimax_icon_and_title_korean == null)
                {
                    // Same pattern with the _KOR suffix.
                    _wimax_icon_and_title_korean = new BitmapScaler(GetExecutingType(), "Resources.Window.wimax_icon_and_title_KOR.png");
                }
                return _wimax_icon_and_title_korean;
            }
        }

        /// <summary>
        /// Gets the WiMAXIconAndTitleSimplifiedChinese.
        /// </summary>
        /// <value>The WiMAXIconAndTitleSimplifiedChinese.</value>
        public static Bitmap WiMAXIconAndTitleSimplifiedChinese
        {
            get
            {
                if (_wimax_icon_and_title_simplifiedchinese == null)
                {
                    // Same pattern with the _CHS suffix.
                    _wimax_icon_and_title_simplifiedchinese = new BitmapScaler(GetExecutingType(), "Resources.Window.wimax_icon_and_title_CHS.png");
                }
                return _wimax_icon_and_title_simplifiedchinese;
            }
        }

        /// <summary>
        /// Gets the WiMAXIconAndTitleTraditionalChinese.
        /// </summary>
        /// <value>The WiMAXIconAndTitleTraditionalChinese.</value>
        public static Bitmap WiMAXIconAndTitleTraditionalChinese
        {
            get
            {
                if (_wimax_icon_and_title_traditionalchinese == null)
                {
                    // Same pattern with the _CHT suffix.
                    _wimax_icon_and_title_traditionalchinese = new BitmapScaler(GetExecutingType(), "Resources.Window.wimax_icon_and_title_CHT.png");
                }
                return _wimax_icon_and_title_traditionalchinese;
            }
        }

        /// <summary>
        /// Gets the WiMAXIconAndTitleRussian.
        /// </summary>
        /// <value>The WiMAXIconAndTitleRussian.</value>
        public static Bitmap WiMAXIconAndTitleRussian
        {
            get
            {
                if (_wimax_icon_and_title_russian == null)
                {
                    // Same pattern with the _RUS suffix.
                    _wimax_icon_and_title_russian = new BitmapScaler(GetExecutingType(), "Resources.Window.wimax_icon_and_title_RUS.png");
                }
                return _wimax_icon_and_title_russian;
            }
        }

        /// <summary>
        /// Gets the WiMAXIconAndTitleItalian.
        /// </summary>
        /// <value>The WiMAXIconAndTitleItalian.</value>
        public static Bitmap WiMAXIconAndTitleItalian
        {
            get
            {
                if (_wimax_icon_and_title_italian == null)
                {
                    // Same pattern with the _ITA suffix.
                    _wimax_icon_and_title_italian = new BitmapScaler(GetExecutingType(), "Resources.Window.wimax_icon_and_title_ITA.png");
                }
                return _wimax_icon_and_title_italian;
            }
        }

        /// <summary>
        /// Gets the WiMAXIconAndTitleDutch.
        /// </summary>
        /// <value>The WiMAXIconAndTitleDutch.</value>
        public static Bitmap WiMAXIconAndTitleDutch
        {
            get
            {
                if (_wimax_icon_and_title_dutch == null)
                {
                    // Same pattern with the _NLD suffix; last of the title images.
                    _wimax_icon_and_title_dutch = new BitmapScaler(GetExecutingType(), "Resources.Window.wimax_icon_and_title_NLD.png");
                }
                return _wimax_icon_and_title_dutch;
            }
        }

        /// <summary>
        /// Gets the WiMAXAvailableLargeIcon.
        /// </summary>
        /// <value>The WiMAXAvailableLargeIcon.</value>
        public static Bitmap WiMAXAvailableLargeIcon
        {
            // Single state images under Resources.Icons, each cached in its own field.
            get
            {
                if (_wimax_available_largeicon == null)
                {
                    // The 48 in these resource names is part of the file name. The bitmaps still
                    // pass through ScalingUtils.ScaleBitmap, so their drawn size is whatever that
                    // method returns.
                    _wimax_available_largeicon = new BitmapScaler(GetExecutingType(), "Resources.Icons.wimax_48_available.png");
                }
                return _wimax_available_largeicon;
            }
        }

        /// <summary>
        /// Gets the WiMAXQuestionLargeIcon.
        /// </summary>
        /// <value>The WiMAXQuestionLargeIcon.</value>
        public static Bitmap WiMAXQuestionLargeIcon
        {
            get
            {
                if (_wimax_question_largeicon == null)
                {
                    // Same load-once shape for the question-state file.
                    _wimax_question_largeicon = new BitmapScaler(GetExecutingType(), "Resources.Icons.wimax_48_question.png");
                }
                return _wimax_question_largeicon;
            }
        }

        /// <summary>
        /// Gets the WiMAXNotAvailableLargeIcon.
        /// </summary>
        /// <value>The WiMAXNotAvailableLargeIcon.</value>
        public static Bitmap WiMAXNotAvailableLargeIcon
        {
            get
            {
                if (_wimax_not_available_largeicon == null)
                {
                    // Same load-once shape for the not-available file.
                    _wimax_not_available_largeicon = new BitmapScaler(GetExecutingType(), "Resources.Icons.wimax_48_not_available.png");
                }
                return _wimax_not_available_largeicon;
            }
        }

        /// <summary>
        /// Gets the WiMAXOffLargeIcon.
        /// </summary>
        /// <value>The WiMAXOffLargeIcon.</value>
        public static Bitmap WiMAXOffLargeIcon
        {
            get
            {
                if (_wimax_off_largeicon == null)
                {
                    // Same load-once shape for the off-state file.
                    _wimax_off_largeicon = new BitmapScaler(GetExecutingType(), "Resources.Icons.wimax_48_off.png");
                }
                return _wimax_off_largeicon;
            }
        }

        /// <summary>
        /// Gets the WiMAXProblemLargeIcon.
        /// </summary>
        /// <value>The WiMAXProblemLargeIcon.</value>
        public static Bitmap WiMAXProblemLargeIcon
        {
            get
            {
                if (_wimax_problem_largeicon == null)
                {
                    // Same load-once shape for the problem-state file.
                    _wimax_problem_largeicon = new BitmapScaler(GetExecutingType(), "Resources.Icons.wimax_48_problem.png");
                }
                return _wimax_problem_largeicon;
            }
        }

        /// <summary>
        /// Gets the WiMAXApplicationLargeIcon.
        /// </summary>
        /// <value>The WiMAXApplicationLargeIcon.</value>
        public static Bitmap WiMAXApplicationLargeIcon
        {
            get
            {
                if (_wimax_application_largeicon == null)
                {
                    // Same load-once shape for the application file; the searching and connecting
                    // 48 images are multi-frame and live in the list properties further down
                    // instead.
                    _wimax_application_largeicon = new BitmapScaler(GetExecutingType(), "Resources.Icons.wimax_48_application.png");
                }
                return _wimax_application_largeicon;
            }
        }

        /// <summary>
        /// Gets the WhiteTriangle.
        /// </summary>
        /// <value>The WhiteTriangle.</value>
        public static Bitmap WhiteTriangle
        {
            get
            {
                if (_white_triangle == null)
                {
                    // Read from Resources.Icons like the 48 images, but its file name has no size
                    // number.
                    _white_triangle = new BitmapScaler(GetExecutingType(), "Resources.Icons.whitetriangle.png");
                }
                return _white_triangle;
            }
        }

        /// <summary>
        /// Gets the BtnExpandedCorner.
        /// </summary>
        /// <value>The BtnExpandedCorner.</value>
        public static Bitmap BtnExpandedCorner
        {
            get
            {
                if (_btn_expanded_corner == null)
                {
                    // Expanded and contracted corners each come as three files (plain, _dn and
                    // _roll). Each file has its own field and is loaded on its own first read.
                    _btn_expanded_corner = new BitmapScaler(GetExecutingType(), "Resources.Window.btn_expanded_corner.png");
                }
                return _btn_expanded_corner;
            }
        }

        /// <summary>
        /// Gets the BtnExpandedCornerDn.
        /// </summary>
        /// <value>The BtnExpandedCornerDn.</value>
        public static Bitmap BtnExpandedCornerDn
        {
            get
            {
                if (_btn_expanded_corner_dn == null)
                {
                    // Same pattern for the _dn expanded corner.
                    _btn_expanded_corner_dn = new BitmapScaler(GetExecutingType(), "Resources.Window.btn_expanded_corner_dn.png");
                }
                return _btn_expanded_corner_dn;
            }
        }

        /// <summary>
        /// Gets the BtnExpandedCornerRoll.
        /// </summary>
        /// <value>The BtnExpandedCornerRoll.</value>
        public static Bitmap BtnExpandedCornerRoll
        {
            get
            {
                if (_btn_expanded_corner_roll == null)
                {
                    // Same pattern for the _roll expanded corner.
                    _btn_expanded_corner_roll = new BitmapScaler(GetExecutingType(), "Resources.Window.btn_expanded_corner_roll.png");
                }
                return _btn_expanded_corner_roll;
            }
        }

        /// <summary>
        /// Gets the BtnContractedCorner.
        /// </summary>
        /// <value>The BtnContractedCorner.</value>
        public static Bitmap BtnContractedCorner
        {
            get
            {
                if (_btn_contracted_corner == null)
                {
                    // The contracted corner set mirrors the expanded set's three files.
                    _btn_contracted_corner = new BitmapScaler(GetExecutingType(), "Resources.Window.btn_contracted_corner.png");
                }
                return _btn_contracted_corner;
            }
        }

        /// <summary>
        /// Gets the BtnContractedCornerDn.
        /// </summary>
        /// <value>The BtnContractedCornerDn.</value>
        public static Bitmap BtnContractedCornerDn
        {
            get
            {
                if (_btn_contracted_corner_dn == null)
                {
                    // Same pattern for the _dn contracted corner.
                    _btn_contracted_corner_dn = new BitmapScaler(GetExecutingType(), "Resources.Window.btn_contracted_corner_dn.png");
                }
                return _btn_contracted_corner_dn;
            }
        }

        /// <summary>
        /// Gets the BtnContractedCornerRoll.
        /// </summary>
        /// <value>The BtnContractedCornerRoll.</value>
        public static Bitmap BtnContractedCornerRoll
        {
            get
            {
                if (_btn_contracted_corner_roll == null)
                {
                    // Same pattern for the _roll contracted corner.
                    _btn_contracted_corner_roll = new BitmapScaler(GetExecutingType(), "Resources.Window.btn_contracted_corner_roll.png");
                }
                return _btn_contracted_corner_roll;
            }
        }

        /// <summary>
        /// Gets the ChromeBackground.
        /// </summary>
        /// <value>The ChromeBackground.</value>
        public static Bitmap ChromeBackground
        {
            get
            {
                if (_chrome_background == null)
                {
                    // Chrome.png and ChromeNoSeparator.png are separate resources in separate
                    // fields, so reading both properties keeps two scaled copies in memory.
                    _chrome_background = new BitmapScaler(GetExecutingType(), "Resources.Window.Chrome.png");
                }
                return _chrome_background;
            }
        }

        /// <summary>
        /// Gets the chrome_noseparator background.
        /// </summary>
        /// <value>The chrome_noseparator background.</value>
        public static Bitmap ChromeNoSeparatorBackground
        {
            get
            {
                if (_chrome_noseparator_background == null)
                {
                    // Same load-once shape; this file is independent of ChromeBackground.
                    _chrome_noseparator_background = new BitmapScaler(GetExecutingType(), "Resources.Window.ChromeNoSeparator.png");
                }
                return _chrome_noseparator_background;
            }
        }

        /// <summary>
        /// Gets the tab_left_round_dn.
        /// </summary>
        /// <value>The tab_left_round_dn.</value>
        public static Bitmap TabLeftRoundDN
        {
            get
            {
                if (_tab_left_round_dn == null)
                {
                    // Tab images come as left, pixel and right pieces. The left and right pieces
                    // each have round and square shapes. Every shape has up, dn, na, roll_up and
                    // roll_dn files; round and pixel pieces also have selected and selected_t
                    // files. Each is a separate lazy field.
                    _tab_left_round_dn = new BitmapScaler(GetExecutingType(), "Resources.Tab.tab_left_round_dn.png");
                }
                return _tab_left_round_dn;
            }
        }

        /// <summary>
        /// Gets the tab_left_round_na.
        /// </summary>
        /// <value>The tab_left_round_na.</value>
        public static Bitmap TabLeftRoundNA
        {
            get
            {
                if (_tab_left_round_na == null)
                {
                    // Same pattern for the na file of the left round piece.
                    _tab_left_round_na = new BitmapScaler(GetExecutingType(), "Resources.Tab.tab_left_round_na.png");
                }
                return _tab_left_round_na;
            }
        }

        /// <summary>
        /// Gets the tab_left_round_roll_dn.
        /// </summary>
        /// <value>The tab_left_round_roll_dn.</value>
        public static Bitmap TabLeftRoundRollDN
        {
            get
            {
                if (_tab_left_round_roll_dn == null)
                {
                    // Same pattern for the roll_dn file.
                    _tab_left_round_roll_dn = new BitmapScaler(GetExecutingType(), "Resources.Tab.tab_left_round_roll_dn.png");
                }
                return _tab_left_round_roll_dn;
            }
        }

        /// <summary>
        /// Gets the tab_left_round_roll_up.
        /// </summary>
        /// <value>The tab_left_round_roll_up.</value>
        public static Bitmap TabLeftRoundRollUP
        {
            get
            {
                if (_tab_left_round_roll_up == null)
                {
                    // Same pattern for the roll_up file.
                    _tab_left_round_roll_up = new BitmapScaler(GetExecutingType(), "Resources.Tab.tab_left_round_roll_up.png");
                }
                return _tab_left_round_roll_up;
            }
        }

        /// <summary>
        /// Gets the tab_left_round_selected.
        /// </summary>
        /// <value>The tab_left_round_selected.</value>
        public static Bitmap TabLeftRoundSelected
        {
            get
            {
                if (_tab_left_round_selected == null)
                {
                    // Same pattern for the selected file.
                    _tab_left_round_selected = new BitmapScaler(GetExecutingType(), "Resources.Tab.tab_left_round_selected.png");
                }
                return _tab_left_round_selected;
            }
        }

        /// <summary>
        /// Gets the tab_left_round_selected_tab.
        /// </summary>
        /// <value>The tab_left_round_selected_tab.</value>
        public static Bitmap TabLeftRoundSelectedTab
        {
            get
            {
                if (_tab_left_round_selected_tab == null)
                {
                    // The property is named ...SelectedTab, but the file ends in _selected_t.
                    // Renaming one without the other breaks the lookup, and the break only shows
                    // at first read.
                    _tab_left_round_selected_tab = new BitmapScaler(GetExecutingType(), "Resources.Tab.tab_left_round_selected_t.png");
                }
                return _tab_left_round_selected_tab;
            }
        }

        /// <summary>
        /// Gets the tab_left_round_up.
        /// </summary>
        /// <value>The tab_left_round_up.</value>
        public static Bitmap TabLeftRoundUP
        {
            get
            {
                if (_tab_left_round_up == null)
                {
                    // Same pattern for the up file of the left round piece.
                    _tab_left_round_up = new BitmapScaler(GetExecutingType(), "Resources.Tab.tab_left_round_up.png");
                }
                return _tab_left_round_up;
            }
        }

        /// <summary>
        /// Gets the tab_left_square_dn.
        /// </summary>
        /// <value>The tab_left_square_dn.</value>
        public static Bitmap TabLeftSquareDN
        {
            get
            {
                if (_tab_left_square_dn == null)
                {
                    // The left square piece has no selected files; only up, dn, na, roll_up and
                    // roll_dn.
                    _tab_left_square_dn = new BitmapScaler(GetExecutingType(), "Resources.Tab.tab_left_square_dn.png");
                }
                return _tab_left_square_dn;
            }
        }

        /// <summary>
        /// Gets the tab_left_square_na.
        /// </summary>
        /// <value>The tab_left_square_na.</value>
        public static Bitmap TabLeftSquareNA
        {
            get
            {
                if (_tab_left_square_na == null)
                {
                    _tab_left_square_na = new BitmapScaler(GetExecutingType(), "Resources.Tab.tab_left_square_na.png");
                }
                return _tab_left_square_na;
            }
        }

        /// <summary>
        /// Gets the tab_left_square_roll_dn.
        /// </summary>
        /// <value>The tab_left_square_roll_dn.</value>
        public static Bitmap TabLeftSquareRollDN
        {
            get
            {
                if (_tab_left_square_roll_dn == null)
                {
                    // Same pattern for the square roll_dn file.
                    _tab_left_square_roll_dn = new BitmapScaler(GetExecutingType(), "Resources.Tab.tab_left_square_roll_dn.png");
                }
                return _tab_left_square_roll_dn;
            }
        }

        /// <summary>
        /// Gets the tab_left_square_roll_up.
        /// </summary>
        /// <value>The tab_left_square_roll_up.</value>
        public static Bitmap TabLeftSquareRollUP
        {
            get
            {
                if (_tab_left_square_roll_up == null)
                {
                    _tab_left_square_roll_up = new BitmapScaler(GetExecutingType(), "Resources.Tab.tab_left_square_roll_up.png");
                }
                return _tab_left_square_roll_up;
            }
        }

        /// <summary>
        /// Gets the tab_left_square_up.
        /// </summary>
        /// <value>The tab_left_square_up.</value>
        public static Bitmap TabLeftSquareUP
        {
            get
            {
                if (_tab_left_square_up == null)
                {
                    // Last of the left square files.
                    _tab_left_square_up = new BitmapScaler(GetExecutingType(), "Resources.Tab.tab_left_square_up.png");
                }
                return _tab_left_square_up;
            }
        }

        /// <summary>
        /// Gets the tab_pixel_dn.
        /// </summary>
        /// <value>The tab_pixel_dn.</value>
        public static Bitmap TabPixelDN
        {
            get
            {
                if (_tab_pixel_dn == null)
                {
                    // Pixel tab pieces share the full state set of the round pieces, including
                    // both selected files.
                    _tab_pixel_dn = new BitmapScaler(GetExecutingType(), "Resources.Tab.tab_pixel_dn.png");
                }
                return _tab_pixel_dn;
            }
        }

        /// <summary>
        /// Gets the tab_pixel_na.
        /// </summary>
        /// <value>The tab_pixel_na.</value>
        public static Bitmap TabPixelNA
        {
            get
            {
                if (_tab_pixel_na == null)
                {
                    _tab_pixel_na = new BitmapScaler(GetExecutingType(), "Resources.Tab.tab_pixel_na.png");
                }
                return _tab_pixel_na;
            }
        }

        /// <summary>
        /// Gets the tab_pixel_roll_dn.
        /// </summary>
        /// <value>The tab_pixel_roll_dn.</value>
        public static Bitmap TabPixelRollDN
        {
            get
            {
                if (_tab_pixel_roll_dn == null)
                {
                    _tab_pixel_roll_dn = new BitmapScaler(GetExecutingType(), "Resources.Tab.tab_pixel_roll_dn.png");
                }
                return _tab_pixel_roll_dn;
            }
        }

        /// <summary>
        /// Gets the tab_pixel_roll_up.
        /// </summary>
        /// <value>The tab_pixel_roll_up.</value>
        public static Bitmap TabPixelRollUP
        {
            get
            {
                if (_tab_pixel_roll_up == null)
                {
                    _tab_pixel_roll_up = new BitmapScaler(GetExecutingType(), "Resources.Tab.tab_pixel_roll_up.png");
                }
                return _tab_pixel_roll_up;
            }
        }

        /// <summary>
        /// Gets the tab_pixel_selected.
        /// </summary>
        /// <value>The tab_pixel_selected.</value>
        public static Bitmap TabPixelSelected
        {
            get
            {
                if (_tab_pixel_selected == null)
                {
                    // Same pattern for the pixel selected file.
                    _tab_pixel_selected = new BitmapScaler(GetExecutingType(), "Resources.Tab.tab_pixel_selected.png");
                }
                return _tab_pixel_selected;
            }
        }

        /// <summary>
        /// Gets the tab_pixel_selected_tab.
        /// </summary>
        /// <value>The tab_pixel_selected_tab.</value>
        public static Bitmap TabPixelSelectedTab
        {
            get
            {
                if (_tab_pixel_selected_tab == null)
                {
                    // As with the left round piece, the file ends in _selected_t while the
                    // property ends in SelectedTab.
                    _tab_pixel_selected_tab = new BitmapScaler(GetExecutingType(), "Resources.Tab.tab_pixel_selected_t.png");
                }
                return _tab_pixel_selected_tab;
            }
        }

        /// <summary>
        /// Gets the tab_pixel_up.
        /// </summary>
        /// <value>The tab_pixel_up.</value>
        public static Bitmap TabPixelUP
        {
            get
            {
                if (_tab_pixel_up == null)
                {
                    _tab_pixel_up = new BitmapScaler(GetExecutingType(), "Resources.Tab.tab_pixel_up.png");
                }
                return _tab_pixel_up;
            }
        }

        /// <summary>
        /// Gets the tab_right_round_dn.
        /// </summary>
        /// <value>The tab_right_round_dn.</value>
        public static Bitmap TabRightRoundDN
        {
            get
            {
                if (_tab_right_round_dn == null)
                {
                    // Right round files mirror the left round set file for file.
                    _tab_right_round_dn = new BitmapScaler(GetExecutingType(), "Resources.Tab.tab_right_round_dn.png");
                }
                return _tab_right_round_dn;
            }
        }

        /// <summary>
        /// Gets the tab_right_round_na.
        /// </summary>
        /// <value>The tab_right_round_na.</value>
        public static Bitmap TabRightRoundNA
        {
            get
            {
                if (_tab_right_round_na == null)
                {
                    _tab_right_round_na = new BitmapScaler(GetExecutingType(), "Resources.Tab.tab_right_round_na.png");
                }
                return _tab_right_round_na;
            }
        }

        /// <summary>
        /// Gets the tab_right_round_roll_dn.
        /// </summary>
        /// <value>The tab_right_round_roll_dn.</value>
        public static Bitmap TabRightRoundRollDN
        {
            get
            {
                if (_tab_right_round_roll_dn == null)
                {
                    _tab_right_round_roll_dn = new BitmapScaler(GetExecutingType(), "Resources.Tab.tab_right_round_roll_dn.png");
                }
                return _tab_right_round_roll_dn;
            }
        }

        /// <summary>
        /// Gets the tab_right_round_roll_up.
        /// </summary>
        /// <value>The tab_right_round_roll_up.</value>
        public static Bitmap TabRightRoundRollUP
        {
            get
            {
                if (_tab_right_round_roll_up == null)
                {
                    _tab_right_round_roll_up = new BitmapScaler(GetExecutingType(), "Resources.Tab.tab_right_round_roll_up.png");
                }
                return _tab_right_round_roll_up;
            }
        }

        /// <summary>
        /// Gets the tab_right_round_selected.
        /// </summary>
        /// <value>The tab_right_round_selected.</value>
        public static Bitmap TabRightRoundSelected
        {
            get
            {
                if (_tab_right_round_selected == null)
                {
                    // Same pattern for the right round selected file.
                    _tab_right_round_selected = new BitmapScaler(GetExecutingType(), "Resources.Tab.tab_right_round_selected.png");
                }
                return _tab_right_round_selected;
            }
        }

        /// <summary>
        /// Gets the tab_right_round_selected_tab.
        /// </summary>
        /// <value>The tab_right_round_selected_tab.</value>
        public static Bitmap TabRightRoundSelectedTab
        {
            get
            {
                if (_tab_right_round_selected_tab == null)
                {
                    // Same _selected_t file name against a SelectedTab property name as the left
                    // and pixel pieces.
                    _tab_right_round_selected_tab = new BitmapScaler(GetExecutingType(), "Resources.Tab.tab_right_round_selected_t.png");
                }
                return _tab_right_round_selected_tab;
            }
        }

        /// <summary>
        /// Gets the tab_right_round_up.
        /// </summary>
        /// <value>The tab_right_round_up.</value>
        public static Bitmap TabRightRoundUP
        {
            get
            {
                if (_tab_right_round_up == null)
                {
                    _tab_right_round_up = new BitmapScaler(GetExecutingType(), "Resources.Tab.tab_right_round_up.png");
                }
                return _tab_right_round_up;
            }
        }

        /// <summary>
        /// Gets the tab_right_square_dn.
        /// </summary>
        /// <value>The tab_right_square_dn.</value>
        public static Bitmap TabRightSquareDN
        {
            get
            {
                if (_tab_right_square_dn == null)
                {
                    // Right square files mirror the left square set, again without selected files.
                    _tab_right_square_dn = new BitmapScaler(GetExecutingType(), "Resources.Tab.tab_right_square_dn.png");
                }
                return _tab_right_square_dn;
            }
        }

        /// <summary>
        /// Gets the tab_right_square_na.
        /// </summary>
        /// <value>The tab_right_square_na.</value>
        public static Bitmap TabRightSquareNA
        {
            get
            {
                if (_tab_right_square_na == null)
                {
                    _tab_right_square_na = new BitmapScaler(GetExecutingType(), "Resources.Tab.tab_right_square_na.png");
                }
                return _tab_right_square_na;
            }
        }

        /// <summary>
        /// Gets the tab_right_square_roll_dn.
        /// </summary>
        /// <value>The tab_right_square_roll_dn.</value>
        public static Bitmap TabRightSquareRollDN
        {
            get
            {
                if (_tab_right_square_roll_dn == null)
                {
                    _tab_right_square_roll_dn = new BitmapScaler(GetExecutingType(), "Resources.Tab.tab_right_square_roll_dn.png");
                }
                return _tab_right_square_roll_dn;
            }
        }

        /// <summary>
        /// Gets the tab_right_square_roll_up.
        /// </summary>
        /// <value>The tab_right_square_roll_up.</value>
        public static Bitmap TabRightSquareRollUP
        {
            get
            {
                if (_tab_right_square_roll_up == null)
                {
                    _tab_right_square_roll_up = new BitmapScaler(GetExecutingType(), "Resources.Tab.tab_right_square_roll_up.png");
                }
                return _tab_right_square_roll_up;
            }
        }

        /// <summary>
        /// Gets the tab_right_square_up.
        /// </summary>
        /// <value>The tab_right_square_up.</value>
        public static Bitmap TabRightSquareUP
        {
            get
            {
                if (_tab_right_square_up == null)
                {
                    // Last of the single-image getters.
                    _tab_right_square_up = new BitmapScaler(GetExecutingType(), "Resources.Tab.tab_right_square_up.png");
                }
                return _tab_right_square_up;
            }
        }
        #endregion

        /// <summary>
        /// Gets the type.
        /// </summary>
        public static Type GetExecutingType()
        {
            // typeof never yields null, so after the first call this returns the cached type. Its
            // namespace is the prefix every Bitmap and Icon constructor in this file uses to find
            // a resource.
            if (_type == null)
            {
                // Bitmap(Type, string) and Icon(Type, string) look in the assembly of the given
                // type. Passing ImageHelper means every resource here must be embedded in the
                // assembly that contains ImageHelper, under its namespace.
                _type = typeof(ImageHelper);
            }

            return _type;
        }

        #region Public Static Properties

        /// <summary>
        /// Gets the _wimax_searchingicons_list.
        /// </summary>
        /// <value>The icon list.</value>
        public static List<Icon> TraySearchingIcons
        {
            // Builds the searching animation frames once, in ascending order, so index 0 holds
            // frame 01 and index 7 holds frame 08.
            get
            {
                if (_wimax_searchingicons_list == null)
                {
                    // The empty list is stored in the field before any frame is loaded. If an Icon
                    // load throws partway, later reads return the frames added so far and do not
                    // try again.
                    _wimax_searchingicons_list = new List<Icon>();
                    string iconstring = null;
                    // Eight frames, numbered 1 through 8, so a fully built list has Count 8.
                    for (int i = 1; i <= 8; i++)
                    {
                        // construct the full path with the resource string and add it to the list
                        if (i <= 9)
                        {
                            // Worked example: i = 3 gives
                            // Resources.ICO.wimax_16_searching_f03.ico. The literal 0 before the
                            // placeholder supplies the two-digit number for these single-digit
                            // frames.
                            iconstring = string.Format("Resources.ICO.wimax_16_searching_f0{0}.ico", i.ToString());
                        }
                        else
                        {
                            iconstring = string.Format("Resources.ICO.wimax_16_searching_f{0}.ico", i.ToString());
                        }
                        // Tray frames are built as Icon objects straight from the resource,
                        // without the ScalingUtils step used for the Bitmap properties.
                        _wimax_searchingicons_list.Add(new Icon(GetExecutingType(), iconstring));
                    }
                }
                return _wimax_searchingicons_list;
            }
        }

        /// <summary>
        /// Gets the tray connecting icons.
        /// </summary>
        /// <value>The tray connecting icons.</value>
        public static List<Icon> TrayConnectingIcons
        {
            // Same build-once list shape as TraySearchingIcons, for the connecting animation.
            get
            {
                if (_wimax_connectingicons_list == null)
                {
                    // Stored before the loop, so a failed frame load leaves a shorter cached list
                    // here too.
                    _wimax_connectingicons_list = new List<Icon>();
                    string iconstring = null;
                    // Three frames, so a fully built list has Count 3.
                    for (int i = 1; i <= 3; i++)
                    {
                        // construct the full path with the resource string and add it to the list
                        if (i <= 9)
                        {
                            // Worked example: i = 2 gives
                            // Resources.ICO.wimax_16_connecting_ani1_f02.ico.
                            iconstring = string.Format("Resources.ICO.wimax_16_connecting_ani1_f0{0}.ico", i.ToString());
                        }
                        else
                        {
                            iconstring = string.Format("Resources.ICO.wimax_16_connecting_ani1_f{0}.ico", i.ToString());
                        }
                        // Frames are added in order, so callers stepping through the list by index
                        // see f01, f02, f03.
                        _wimax_connectingicons_list.Add(new Icon(GetExecutingType(), iconstring));
                    }
                }
                return _wimax_connectingicons_list;
            }
        }

        /// <summary>
        /// Gets the searching large icons.
        /// </summary>
        /// <value>The searching large icons.</value>
        public static List<Bitmap> SearchingLargeIcons
        {
            // Large searching frames: eight PNGs from Resources.Icons, matching the eight tray
            // searching frames in count.
            get
            {
                if (_wimax_searchinglargebitmaps_list == null)
                {
                    // The list goes into the field before loading, with the same partial-list
                    // result if a frame fails.
                    _wimax_searchinglargebitmaps_list = new List<Bitmap>();
                    string imagestring = null;
                    for (int i = 1; i <= 8; i++)
                    {
                        // construct the full path with the resource string and add it to the list
                        if (i <= 9)
                        {
                            // Worked example: i = 5 gives
                            // Resources.Icons.wimax_48_searching_f05.png.
                            imagestring = string.Format("Resources.Icons.wimax_48_searching_f0{0}.png", i.ToString());
                        }
                        else
                        {
                            imagestring = string.Format("Resources.Icons.wimax_48_searching_{0}.png", i.ToString());
                        }
                        // Each frame is loaded as a Bitmap and passed straight to
                        // ScalingUtils.ScaleBitmap rather than through BitmapScaler; only the
                        // returned bitmap is kept.
                        _wimax_searchinglargebitmaps_list.Add(Intel.Mobile.WiMAXCU.Common.ScalingUtils.ScaleBitmap(new Bitmap(GetExecutingType(), imagestring)));
                    }
                }
                return _wimax_searchinglargebitmaps_list;
            }
        }

        /// <summary>
        /// Gets the connecting large icons.
        /// </summary>
        /// <value>The connecting large icons.</value>
        public static List<Bitmap> ConnectingLargeIcons
        {
            // Large connecting frames: three PNGs, matching the three tray connecting frames.
            get
            {
                if (_wimax_connectinglargebitmaps_list == null)
                {
                    _wimax_connectinglargebitmaps_list = new List<Bitmap>();
                    string imagestring = null;
                    for (int i = 1; i <= 3; i++)
                    {
                        // construct the full path with the resource string and add it to the list
                        if (i <= 9)
                        {
                            // Worked example: i = 1 gives
                            // Resources.Icons.wimax_48_connecting_f01.png.
                            imagestring = string.Format("Resources.Icons.wimax_48_connecting_f0{0}.png", i.ToString());
                        }
                        else
                        {
                            imagestring = string.Format("Resources.Icons.wimax_48_connecting_{0}.png", i.ToString());
                        }
                        // Scaled the same way as the searching frames before being added.
                        _wimax_connectinglargebitmaps_list.Add(Intel.Mobile.WiMAXCU.Common.ScalingUtils.ScaleBitmap(new Bitmap(GetExecutingType(), imagestring)));
                    }
                }
                return _wimax_connectinglargebitmaps_list;
            }
        }

        #endregion

        /// <summary>
        /// Determines whether the images are the same.
        /// </summary>
        /// <param name="image1">The image1.</param>
        /// <param name="image2">The image2.</param>
        public static bool ImagesAreSame(Image image1, Image image2)
        {
            // Two nulls count as the same image.
            if ((image1 == null) && (image2 == null))
            {
                return true;
            }

            // Exactly one null means the images differ.
            if ((image1 == null) || (image2 == null))
            {
                return false;
            }

            // If they have a different size, it definitely wont be the same
            if (image1.Size != image2.Size)
            {
                // A size mismatch ends the check before any conversion; for example, 16x16 against
                // 16x17 returns false here.
                return false;
            }

            // convert the images to byte arrays
            ImageConverter imgConv = new ImageConverter();
            // ImageConverter turns each image into a byte array. The checks below work on these
            // bytes, not on pixels read one by one.
            byte[] image1data = (byte[])imgConv.ConvertTo(image1, typeof(byte[]));

            byte[] image2data = (byte[])imgConv.ConvertTo(image2, typeof(byte[]));

            // Compare the images
            SHA256Managed sha = new SHA256Managed();
            // Hashing each byte array with SHA-256 gives a fixed-length digest whatever the image
            // size, so the loop below compares digests rather than full image data.
            byte[] image1Hash = sha.ComputeHash(image1data);
            byte[] image2Hash = sha.ComputeHash(image2data);

            if (image1Hash.Length != image2Hash.Length)
            {
                return false;
            }

            // Compare byte arrays
            for (int count = 0; count < image1Hash.Length; count++)
            {
                // The first differing digest byte returns false.
                if (image1Hash[count] != image2Hash[count])
                {
                    return false;
                }
            }

            // Every digest byte matched, so the converted images are treated as the same.
            return true;
        }

        #region Fields

        /// <summary>
        /// Wraps a single bitmap that was loaded from an embedded resource and scaled when the
        /// instance was built. The lazy getters use it only as a step toward a Bitmap.
        /// </summary>
        private class BitmapScaler
        {
            /// <summary>
            /// readonly, so it can be set only in the constructors; an instance always holds the
            /// bitmap produced when it was built.
            /// </summary>
            private readonly Bitmap bitmap;

            // default scale for all bitmap resources
            public BitmapScaler(Type type, string resource)
            {
                // Loads the resource relative to the given type's namespace and keeps only the
                // bitmap ScaleBitmap returns.
                bitmap = Intel.Mobile.WiMAXCU.Common.ScalingUtils.ScaleBitmap(new Bitmap(type, resource));
            }

            // custom scale for specific bitmap resource that needs something special
            public BitmapScaler(Type type, string resource, double scaleX, double scaleY)
                : this(type, resource)
            {
                // Runs after the chained this(type, resource) constructor has already loaded and
                // scaled the resource with default settings. This line loads the resource again
                // and replaces the field with the result scaled by scaleX and scaleY, which a
                // readonly field allows inside a constructor.
                bitmap = Intel.Mobile.WiMAXCU.Common.ScalingUtils.ScaleBitmap(new Bitmap(type, resource), scaleX, scaleY);
            }

            // implicit type cast operator... so we can say Bitmap b = BitmapScaler_instance ...
            public static implicit operator Bitmap(BitmapScaler sb)
            {
                // Reads the field of sb directly, so sb must not be null. Every use in this file
                // passes a newly constructed instance.
                return sb.bitmap;
            }
        }

        #endregion
    }
}
