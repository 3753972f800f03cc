/*
 * UI puts controls on a shown form, calls their non-public handlers by reflection, builds mouse
 * and key input, and paints a control into a bitmap. UIEvents records Eventing.UIEvent names from
 * construction until Dispose. ScalableProbe logs its IScalable hooks into one static list that all
 * probes share.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Intel.Mobile.WiMAXCU.Common;

namespace Intel.Mobile.WiMAXCU.UI.CustomControls.Tests
{
    /// <summary>
    /// Drives controls the way they receive input: through their protected On... handlers, or a
    /// real key message.
    /// </summary>
    internal static class UI
    {
        /// <summary>
        /// The colour the tests compare painted pixels against.
        /// </summary>
        public static readonly Color Placeholder = Color.FromArgb(211, 211, 211);

        public static Form Show(params Control[] controls)
        {
            Form form = new Form();
            form.Size = new Size(400, 300);
            form.Controls.AddRange(controls);
            form.Show();
            // DoEvents lets handle creation and the first layout finish before the caller asserts.
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Calls a non-public method by name, passing any exception on as it is.
        /// </summary>
        public static object Call(object target, string name, params object[] args)
        {
            // Each argument's runtime type picks the overload, so no argument may be null;
            // protected handlers declared on base classes such as Control are found too.
            MethodInfo method = target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic, null,
                args.Select(a => a.GetType()).ToArray(), null);
            try
            {
                return method.Invoke(target, args);
            }
            catch (TargetInvocationException ex)
            {
                // Rethrowing the inner exception lets Assert.Throws see the control's own
                // exception type.
                throw ex.InnerException;
            }
        }

        public static void Raise(Control control, string handler, EventArgs e)
        {
            Call(control, handler, e);
        }

        public static MouseEventArgs Mouse(int x, int y, MouseButtons button = MouseButtons.Left, int clicks = 1)
        {
            // Delta is always 0 and clicks defaults to 1.
            return new MouseEventArgs(button, clicks, x, y, 0);
        }

        public static void Press(Control control, int x, int y, MouseButtons button = MouseButtons.Left)
        {
            Raise(control, "OnMouseDown", Mouse(x, y, button));
        }

        public static void Release(Control control, int x, int y, MouseButtons button = MouseButtons.Left)
        {
            Raise(control, "OnMouseUp", Mouse(x, y, button));
        }

        public static void Click(Control control, int x, int y, MouseButtons button = MouseButtons.Left)
        {
            // A click here is OnMouseDown followed by OnMouseUp at the same point; OnClick is not
            // raised.
            Press(control, x, y, button);
            Release(control, x, y, button);
        }

        public static void Space(Control control, string handler)
        {
            Raise(control, handler, new KeyEventArgs(Keys.Space));
        }

        /// <summary>
        /// Hands a WM_KEYDOWN to the control the way the message loop does before dispatching it.
        /// </summary>
        public static void Key(Control focused, Keys key)
        {
            Message message = Message.Create(focused.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
            // PreProcessMessage lets the control handle keys such as arrows before dispatch, as
            // the message loop would; DoEvents then processes whatever that queued.
            focused.PreProcessMessage(ref message);
            Application.DoEvents();
        }

        public static Bitmap Paint(Control control)
        {
            // A new Bitmap starts transparent, so any pixel OnPaint leaves untouched has alpha 0.
            Bitmap bitmap = new Bitmap(control.Width, control.Height);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                // Only the control's own OnPaint runs; its children are not drawn into the bitmap.
                Raise(control, "OnPaint", new PaintEventArgs(g, control.ClientRectangle));
            }
            return bitmap;
        }

        public static Bitmap Solid(Color color, int width = 16, int height = 16)
        {
            Bitmap bitmap = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(color);
            }
            return bitmap;
        }

        public static object Get(object target, string privateMember)
        {
            Type type = target.GetType();
            // Walks up the base types because a derived type's lookup does not return private
            // members declared on a base class; on each level a property is tried before a field.
            while (type != null)
            {
                PropertyInfo property = type.GetProperty(privateMember, BindingFlags.Instance | BindingFlags.NonPublic);
                if (property != null)
                    return property.GetValue(target);
                FieldInfo field = type.GetField(privateMember, BindingFlags.Instance | BindingFlags.NonPublic);
                if (field != null)
                    return field.GetValue(target);
                type = type.BaseType;
            }
            // Thrown only after every type up to object has been searched.
            throw new MissingMemberException(target.GetType().Name, privateMember);
        }
    }

    /// <summary>
    /// Records the names of the UI events raised through Eventing while it is alive.
    /// </summary>
    internal sealed class UIEvents : IDisposable
    {
        public readonly List<string> Names = new List<string>();

        public UIEvents()
        {
            // While subscribed, the static Eventing event keeps this instance alive, so Dispose is
            // needed to stop recording.
            Eventing.UIEvent += Record;
        }

        private void Record(string eventName, object sender)
        {
            Names.Add(eventName);
        }

        public void Dispose()
        {
            Eventing.UIEvent -= Record;
        }
    }

    /// <summary>
    /// A panel that records its IScalable hooks.
    /// </summary>
    internal class ScalableProbe : Panel, IScalable
    {
        /// <summary>
        /// Static and shared by every probe, so a test can read the call order across instances;
        /// nothing here ever clears it.
        /// </summary>
        public static readonly List<string> Calls = new List<string>();

        public void DoPrescalingWork() { Calls.Add(Name + ".pre"); }
        public void DoPostScalingWork() { Calls.Add(Name + ".post"); }
    }
}
