using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TenMake.Tests
{
    // Reaches Form1's private controls and handlers by reflection, and answers the modal windows
    // that a click opens from a WinForms timer, as the player would.
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Any).GetValue(owner);
        }

        public static Label Label(Form1 form, string name)
        {
            return Get<Label>(form, name);
        }

        // Calls the handler that the designer wires to the control, as a click does.
        public static void Click(Form1 form, string handler)
        {
            typeof(Form1).GetMethod(handler, Any).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        // A form dealt the given digits in manual mode, as 手動設定 and 決定 do.
        public static Form1 Dealt(params int[] digits)
        {
            Form1 form = new Form1();
            Get<CheckBox>(form, "handCheckBox").Checked = true;
            for (int i = 0; i < 4; i++)
            {
                Get<NumericUpDown>(form, "numeric" + (i + 1) + "UpDown").Value = digits[i];
            }
            Click(form, "OKButton_Click");
            return form;
        }

        // Picks the digit or result and drops it into a slot, as two clicks do.
        public static void Place(Form1 form, string source, int slot)
        {
            Click(form, source + "_Click");
            Click(form, "NamLabel" + slot + "_Click");
        }

        // Runs the action while a timer hands every window that comes up to answer, which must
        // close it. Windows already on screen are left alone. Returns the windows seen, in order.
        public static List<Form> Answering(Action action, Action<Form> answer)
        {
            List<Form> seen = new List<Form>();
            HashSet<Form> showing = new HashSet<Form>(Application.OpenForms.Cast<Form>().Where(f => f.Visible));
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (open.Visible && showing.Add(open))
                    {
                        // A dialog shown again later, as Form1 does with its one clear dialog,
                        // is answered again.
                        open.VisibleChanged += (s2, e2) => showing.Remove(open);
                        seen.Add(open);
                        answer(open);
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return seen;
        }

        // The text of a message box that Mono shows as a managed form.
        public static string MessageText(Form box)
        {
            FieldInfo text = box.GetType().GetField("msgbox_text", Any);
            return text == null ? null : (string)text.GetValue(box);
        }
    }
}
