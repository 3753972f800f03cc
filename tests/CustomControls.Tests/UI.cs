using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Intel.Mobile.WiMAXCU.UI.CustomControls.Tests
{
    /// <summary>
    /// Drives controls the way they receive input: through their protected On... handlers.
    /// </summary>
    internal static class UI
    {
        public static Form Show(params Control[] controls)
        {
            Form form = new Form();
            form.Size = new Size(400, 300);
            form.Controls.AddRange(controls);
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static void Raise(Control control, string handler, EventArgs e)
        {
            MethodInfo method = control.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null);
            try
            {
                method.Invoke(control, new object[] { e });
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        public static MouseEventArgs Mouse(int x, int y, MouseButtons button = MouseButtons.Left, int clicks = 1)
        {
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
            Press(control, x, y, button);
            Release(control, x, y, button);
        }

        public static void Space(Control control, string handler)
        {
            Raise(control, handler, new KeyEventArgs(Keys.Space));
        }

        public static object Get(object target, string privateMember)
        {
            Type type = target.GetType();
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
            throw new MissingMemberException(target.GetType().Name, privateMember);
        }
    }
}
