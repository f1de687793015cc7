using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MELNOLIX;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace FrageTrainer.Tests
{
	/// <summary>
	/// Drives Form1 as a user does: the window is shown, a click makes the control the active
	/// one, and modal windows are answered from a timer.
	/// </summary>
	static class Ui
	{
		const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

		/// <summary>Form1 as Main creates it, in the program's folder; full sets the licence state.</summary>
		public static Form1 Start(bool full = false, string folder = null)
		{
			Environment.CurrentDirectory = folder ?? AppDomain.CurrentDomain.BaseDirectory;
			Form1 form = new Form1();
			if (full)
			{
				Set(form, "bFullVersion", true);
				Set(form, "strUser", "Test");
				typeof(Form1).GetMethod("startGetDataStartInfo", Any).Invoke(form, null);
			}
			form.Show();
			Application.DoEvents();
			return form;
		}

		/// <summary>The demo entered through the start screen, the registration dialog cancelled.</summary>
		public static Form1 Enter()
		{
			Form1 form = Start();
			using (new Dialogs("Abbrechen"))
				Click(form, "label6");
			return form;
		}

		/// <summary>The full version entered as its users do, by moving the mouse onto the start screen.</summary>
		public static Form1 EnterFull()
		{
			Form1 form = Start(true);
			Raise(C<PictureBox>(form, "pictureBox1"), "OnMouseHover", EventArgs.Empty);
			return form;
		}

		/// <summary>Picks the file in a file dialog, as a user types its name and presses the button.</summary>
		public static Action<Form> Pick(string path, string button)
		{
			return dialog =>
			{
				Dialogs.Find<ComboBox>(dialog, c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
				Dialogs.Find<Button>(dialog, b => b.Text == button).PerformClick();
			};
		}

		public static object Get(Form1 form, string field) { return typeof(Form1).GetField(field, Any).GetValue(form); }
		public static void Set(Form1 form, string field, object value) { typeof(Form1).GetField(field, Any).SetValue(form, value); }
		public static T C<T>(Form1 form, string name) { return (T)Get(form, name); }

		/// <summary>Clicks a control or menu item by name.</summary>
		public static void Click(Form1 form, string name)
		{
			object o = Get(form, name);
			if (o is MenuItem) { ((MenuItem)o).PerformClick(); return; }
			form.ActiveControl = (Control)o;
			if (o is Button) ((Button)o).PerformClick();
			else Raise((Control)o, "OnClick", EventArgs.Empty);
		}

		public static void Raise(Control c, string method, EventArgs e)
		{
			c.GetType().GetMethod(method, Any, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
		}

		/// <summary>Types text into a box, as the user does.</summary>
		public static void Type(Form1 form, string name, string text)
		{
			TextBox box = C<TextBox>(form, name);
			form.ActiveControl = box;
			box.Text = text;
		}

		public static System.Data.DataRow Row(Form1 form, int id) { return form.dataSetQT.Tables["TableQT"].Select("id = " + id)[0]; }

		/// <summary>The text of the open window of type T, or null when none is open.</summary>
		public static string Shown<T>() where T : Form
		{
			T popup = Application.OpenForms.OfType<T>().LastOrDefault();
			if (popup == null) return null;
			string text = Dialogs.Find<TextBox>(popup, t => true).Text;
			popup.Close();
			return text;
		}
	}

	/// <summary>
	/// Answers the modal windows that open while it lives, the innermost first: each answer is a
	/// button's text or an action on the window; one more window is closed. Seen keeps each
	/// window's message.
	/// </summary>
	class Dialogs : IDisposable
	{
		public readonly List<string> Seen = new List<string>();
		readonly Queue<object> answers;
		readonly Timer timer = new Timer();

		public Dialogs(params object[] answers)
		{
			this.answers = new Queue<object>(answers);
			timer.Interval = 200;
			timer.Tick += delegate { Answer(); };
			timer.Start();
		}

		void Answer()
		{
			Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
			if (dialog == null) return;
			FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
			Seen.Add(text != null ? (string)text.GetValue(dialog) : dialog.Text);
			object answer = answers.Count > 0 ? answers.Dequeue() : null;
			// Answered from the window's queue, not inside this tick, so that a window the answer
			// opens is answered by a later tick.
			dialog.BeginInvoke((MethodInvoker)delegate
			{
				if (answer == null) dialog.Close();
				else if (answer is Action<Form>) ((Action<Form>)answer)(dialog);
				else Find<Button>(dialog, b => b.Text == (string)answer).PerformClick();
			});
		}

		public static T Find<T>(Control parent, Func<T, bool> match) where T : Control
		{
			foreach (Control c in parent.Controls)
			{
				if (c is T && match((T)c)) return (T)c;
				T inner = Find(c, match);
				if (inner != null) return inner;
			}
			return null;
		}

		public void Dispose() { timer.Dispose(); }
	}
}
