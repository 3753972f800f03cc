using System;

namespace Intel.Mobile.WiMAXCU.UI.CustomControls
{
    /// <summary>
    /// Names the resource file behind an ImageHelper Bitmap field. Nothing reads it at run time.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class ImageFileNameAttribute : Attribute
    {
        public ImageFileNameAttribute(string fileName)
        {
        }
    }

    /// <summary>
    /// Names, as a regular expression, the resource files behind an ImageHelper Bitmap list.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class ImageFileNamesAttribute : Attribute
    {
        public ImageFileNamesAttribute(string fileNamePattern)
        {
        }
    }

    /// <summary>
    /// Names the resource file behind an ImageHelper Icon field.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class IconFileNameAttribute : Attribute
    {
        public IconFileNameAttribute(string fileName, bool isIcon)
        {
        }
    }

    /// <summary>
    /// Names, as a regular expression, the resource files behind an ImageHelper Icon list.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class IconFileNamesAttribute : Attribute
    {
        public IconFileNamesAttribute(string fileNamePattern, bool isIcon)
        {
        }
    }
}
