/*
 * Reads every public static property of ImageHelper and its nested Unscaled type by reflection,
 * gathering failures instead of stopping at the first one. It also checks the animation list
 * counts and ImagesAreSame. A second test disposes both helpers and checks that the loaded images
 * are freed and that later reads load them again, clearing the static cache before and after.
 * Last, it reads known keys and a missing key from the string and sizing tables.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using Xunit;

namespace Intel.Mobile.WiMAXCU.UI.CustomControls.Tests
{
    public class ResourceTests
    {
        // Job 26: every image, icon and list property of ImageHelper loads its resource;
        // ImagesAreSame compares.
        [Fact]
        public void EveryImageHelperPropertyLoadsItsResource()
        {
            List<string> failed = new List<string>();
            int read = 0;
            foreach (Type type in new[] { typeof(ImageHelper), typeof(ImageHelper.Unscaled) })
            {
                foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Static))
                {
                    try
                    {
                        // A static property takes null as its target; a getter that throws
                        // surfaces wrapped in TargetInvocationException.
                        object value = property.GetValue(null);
                        ICollection list = value as ICollection;
                        // A null value or an empty collection counts as a failure; every read that
                        // didn't throw adds to read.
                        if (value == null || (list != null && list.Count == 0))
                            failed.Add(type.Name + "." + property.Name);
                        read++;
                    }
                    catch (TargetInvocationException e)
                    {
                        failed.Add(type.Name + "." + property.Name + ": " + e.InnerException.Message);
                    }
                }
            }
            Assert.Empty(failed);
            // More than 250 reads shows the reflection loop reached the bulk of the properties.
            Assert.True(read > 250, read.ToString());
            Assert.Equal(8, ImageHelper.TraySearchingIcons.Count);
            Assert.Equal(3, ImageHelper.TrayConnectingIcons.Count);
            Assert.Equal(8, ImageHelper.SearchingLargeIcons.Count);
            Assert.Equal(3, ImageHelper.ConnectingLargeIcons.Count);

            Bitmap grey = ImageHelper.BtnHelp;
            // Two nulls count as the same image and one null does not; the two help-button images
            // compare equal, while a red square and a 16 by 8 Placeholder square do not.
            Assert.True(ImageHelper.ImagesAreSame(null, null));
            Assert.False(ImageHelper.ImagesAreSame(grey, null));
            Assert.True(ImageHelper.ImagesAreSame(grey, ImageHelper.BtnHelpRoll));
            Assert.False(ImageHelper.ImagesAreSame(grey, UI.Solid(Color.Red)));
            Assert.False(ImageHelper.ImagesAreSame(grey, UI.Solid(UI.Placeholder, 16, 8)));
        }

        // Dispose releases the loaded images and skips those never loaded.
        [Fact]
        public void DisposeReleasesTheLoadedImagesOnly()
        {
            // Clearing first makes sure the three images below are loaded fresh by this test.
            EmptyTheImageCache();
            Bitmap[] loaded = { ImageHelper.BtnHelp, ImageHelper.BtnRadioFullRoll, ImageHelper.Unscaled.BtnClose };
            try
            {
                // Dispose is called on new instances, so releasing the images does not depend on
                // any earlier use of an instance.
                new ImageHelper().Dispose();
                new ImageHelper.Unscaled().Dispose();
                foreach (Bitmap bitmap in loaded)
                {
                    // Reading Width from a disposed Bitmap throws ArgumentException, which is how
                    // the test sees that the image was released.
                    Assert.Throws<ArgumentException>(() => bitmap.Width);
                }
                // Later reads load the images again.
                Assert.True(ImageHelper.BtnHelp.Width > 0);
                Assert.True(ImageHelper.Unscaled.BtnClose.Width > 0);
            }
            finally
            {
                // Runs even when an assertion above fails.
                EmptyTheImageCache();
            }
        }

        // The cache is static and would hand disposed images to later tests.
        private static void EmptyTheImageCache()
        {
            foreach (Type type in new[] { typeof(ImageHelper), typeof(ImageHelper.Unscaled) })
            {
                // Only non-public static fields of type Bitmap or Icon are set to null; fields of
                // other types keep their values.
                foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.NonPublic))
                {
                    if (field.FieldType == typeof(Bitmap) || field.FieldType == typeof(Icon))
                        field.SetValue(null, null);
                }
            }
        }

        // Job 29: the string and sizing tables give their values, and null for a missing key.
        [Fact]
        public void StringAndSizingTablesGiveTheirValuesAndNullForAMissingKey()
        {
            Assert.Equal("Close", CustomControlStringHelper.GetString("Close"));
            Assert.Equal("Show network list", CustomControlStringHelper.GetString("ShowNetworkList"));
            Assert.Equal("Off", CustomControlStringHelper.GetString("Off"));
            // A missing key gives null rather than an exception.
            Assert.Null(CustomControlStringHelper.GetString("NoSuchKey"));
            // Sizing values come back as strings, not numbers.
            Assert.Equal("75", CustomControlSizingAndSpacingHelper.GetString("CustomButtonPush_MinWidth"));
            Assert.Equal("5", CustomControlSizingAndSpacingHelper.GetString("CustomRadioButtonGroup_YPadding"));
            Assert.Null(CustomControlSizingAndSpacingHelper.GetString("NoSuchKey"));
        }
    }
}
