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

        // A field of the object, declared by its class or a base class.
        public static T Get<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, Any | BindingFlags.DeclaredOnly);
                if (field != null)
                {
                    return (T)field.GetValue(owner);
                }
            }
            throw new MissingFieldException(owner.GetType().Name, name);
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

        // The four dealt digits as shown, left to right.
        public static string Digits(Form1 form)
        {
            return string.Concat(Enumerable.Range(1, 4).Select(i => Label(form, "rndNo" + i).Text));
        }

        // Ticks 手動設定 and sets the four spinners.
        public static void Manual(Form1 form, params int[] digits)
        {
            Get<CheckBox>(form, "handCheckBox").Checked = true;
            for (int i = 0; i < 4; i++)
            {
                Get<NumericUpDown>(form, "numeric" + (i + 1) + "UpDown").Value = digits[i];
            }
        }

        // A form dealt the given digits in manual mode, as 手動設定 and 決定 do.
        public static Form1 Dealt(params int[] digits)
        {
            Form1 form = new Form1();
            Manual(form, digits);
            Click(form, "OKButton_Click");
            return form;
        }

        // Picks the digit or result and drops it into a slot, as two clicks do.
        public static void Place(Form1 form, string source, int slot)
        {
            Click(form, source + "_Click");
            Click(form, "NamLabel" + slot + "_Click");
        }

        // Operator spinner indexes, in the order of the spinner's items.
        public const int Plus = 0, Minus = 1, Times = 2, Divide = 3;

        // Fills a formula's two slots, chooses its operator and presses its ＝.
        public static void Play(Form1 form, int row, string left, string right, int op)
        {
            Place(form, left, 2 * row - 1);
            Place(form, right, 2 * row);
            Get<DomainUpDown>(form, "operatDomainUpDown" + row).SelectedIndex = op;
            Click(form, "EqualsButton" + row + "_Click");
        }

        // With 9, 1, 5 and 3 dealt, plays (9 － 1) ＋ (5 － 3) = 10 and closes the clear dialog.
        // The first formula's two digits go into its slots in the order given.
        public static List<Form> PlayTen(Form1 form, string left = "RndNo1", string right = "RndNo2")
        {
            Play(form, 1, left, right, Minus);
            Play(form, 2, "RndNo3", "RndNo4", Minus);
            return Answering(() => Play(form, 3, "AnswerLabel1", "AnswerLabel2", Plus), dialog => dialog.Close());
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

        // Answers a save dialog as the player does: types the full path and presses Save.
        public static Action<Form> SaveAs(FileDialog dialog, string path)
        {
            return window =>
            {
                Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
                Get<Button>(dialog, "openSaveButton").PerformClick();
            };
        }

        // The text of a message box that Mono shows as a managed form.
        public static string MessageText(Form box)
        {
            return Get<string>(box, "msgbox_text");
        }
    }
}
