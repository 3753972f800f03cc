using System.ComponentModel;

namespace Intel.Mobile.WiMAXCU.UI.CustomControls
{
    /// <summary>
    /// HorizontalJustificationEnum
    /// </summary>
    public enum HorizontalJustificationEnum
    {
        Left = 0,
        Right = 1
    }

    /// <summary>
    /// ShowHideStateEnum
    /// </summary>
    public enum ShowHideStateEnum
    {
        /// <summary>
        /// Enabled is 0, so it is the value of an unassigned field of this type.
        /// </summary>
        Enabled = 0,
        Disabled = 1,
        Hidden = 2
    };

    /// <summary>
    /// Control form type
    /// </summary>
    public enum FormTypeEnum
    {
        MainApplication = 0,
        Dialog = 1,
        DialogWithoutCloseBtn = 2,
        TaskTrayWithCloseBtn = 3,
        TaskTrayWithoutCloseBtn = 4
    }

    public enum PushButtonColorEnum
    {
        BlueGrey = 0,
        RedGrey = 1,
        GreenGrey = 2
    };

    /// <summary>
    /// Control type: text box or linklable
    /// </summary>
    public enum ControlTypeEnum
    {
        TextBox = 0,
        LinkLabel = 1
    }


    /// <summary>
    /// Represents the radio button orientation for the radio group
    /// </summary>
    [Localizable( true )]
    public enum RadioButtonOrientation
    {
        Horizontal = 0,
        /// <summary>
        /// CustomRadioButtonGroup starts out Vertical.
        /// </summary>
        Vertical = 1
    }

    public enum OnOffRadioButtonState
    {
        /// <summary>
        /// None is 0, so an unassigned state reads as neither On nor Off.
        /// </summary>
        None = 0,
        On = 1,
        Off = 2
    }
}
