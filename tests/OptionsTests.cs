/*
 * Exercises the options dialog through its constructors, ShowDialog and public result fields,
 * reaching private controls by name and protected event methods by reflection. Each test builds a
 * fresh form in a using block and shows it before checking, so the constructor's values have
 * reached the controls. The helpers share no state.
 */
namespace BirthDayManager.Tests
{
	using System;
	using System.Drawing;
	using System.Reflection;
	using System.Windows.Forms;
	using Xunit;

	// Drives the real dialog as a caller does; private controls are found by name.
	public class OptionsTests
	{
		/// <summary>
		/// Index i pairs with the i-th of the last eleven constructor arguments.
		/// </summary>
		static readonly string[] fieldBoxes = { "FNc", "MNc", "LNc", "NNc", "BIRTHc", "ICQc", "MAILc", "HOMEPc", "MOBPc", "WORKPc", "OTHERc" };

		static T Find<T>(Form f, string name) where T : Control
		{
			// Searches nested containers too and takes the first match; a misspelled name throws
			// IndexOutOfRangeException instead of returning null.
			return (T)f.Controls.Find(name, true)[0];
		}

		static void Raise(Control c, string method, EventArgs e)
		{
			// The On... methods are protected, so reflection is the only way to call them from
			// here; anything they throw arrives wrapped in TargetInvocationException.
			c.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });
		}

		static string Error(options f)
		{
			// errorProvider1 is private, so it is read by reflection; GetError returns an empty
			// string when no error is set, which the validation test relies on.
			ErrorProvider p = (ErrorProvider)typeof(options).GetField("errorProvider1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
			return p.GetError(Find<TextBox>(f, "textBox1"));
		}

		[Fact]
		public void OpensPrefilledFromTheCallersSettings()
		{
			bool[] fields = { true, false, true, true, true, false, true, true, true, true, false };
			// Arguments 1 to 4 are expected to show as "5" in textBox1, checkBox1 and checkBox2
			// cleared, and radioButton1 selected.
			using (options f = new options(true, 5, false, false, fields[0], fields[1], fields[2], fields[3], fields[4], fields[5], fields[6], fields[7], fields[8], fields[9], fields[10]))
			{
				f.Show();
				Assert.Equal("5", Find<TextBox>(f, "textBox1").Text);
				Assert.False(Find<CheckBox>(f, "checkBox1").Checked);
				Assert.False(Find<CheckBox>(f, "checkBox2").Checked);
				Assert.True(Find<RadioButton>(f, "radioButton1").Checked);
				for (int i = 0; i < fieldBoxes.Length; i++)
					Assert.Equal(fields[i], Find<CheckBox>(f, fieldBoxes[i]).Checked);
			}
			using (options f = new options())
			{
				f.Show();
				Assert.Equal("2", Find<TextBox>(f, "textBox1").Text);
				Assert.True(Find<RadioButton>(f, "radioButton2").Checked);
				foreach (string name in fieldBoxes)
					Assert.True(Find<CheckBox>(f, name).Checked);
			}
		}

		[Fact]
		public void HandsTheEditedSettingsBackWithOkOrCancel()
		{
			using (options f = new options())
			{
				// Edits go in Shown because ShowDialog blocks until the form closes; clicking OK
				// ends the modal loop with DialogResult.OK.
				f.Shown += delegate
				{
					Find<TextBox>(f, "textBox1").Text = "9";
					Find<CheckBox>(f, "checkBox1").Checked = false;
					Find<CheckBox>(f, "FNc").Checked = false;
					Find<RadioButton>(f, "radioButton1").Checked = true;
					Find<Button>(f, "OK").PerformClick();
				};
				Assert.Equal(DialogResult.OK, f.ShowDialog());
				Assert.Equal(9, f.predays);
				Assert.False(f.showpopup);
				Assert.False(f.FN);
				Assert.True(f.MN);
				Assert.True(f.save);
			}
			using (options f = new options())
			{
				// Escape clicks the CancelButton while the box still holds a text that is not a number.
				f.Shown += delegate { Find<TextBox>(f, "textBox1").Text = "x"; f.CancelButton.PerformClick(); };
				Assert.Equal(DialogResult.Cancel, f.ShowDialog());
				// Cancel must discard the edits: save stays false and predays keeps the default 2
				// despite the unparsable text.
				Assert.False(f.save);
				Assert.Equal(2, f.predays);
			}
		}

		[Fact]
		public void RefusesDaysBeforeThatIsNotANumber()
		{
			using (options f = new options())
			{
				f.Show();
				TextBox box = Find<TextBox>(f, "textBox1");
				foreach (string bad in new[] { "x", "" })
				{
					box.Text = bad;
					// A letter and an empty box both fail validation with the same message.
					Assert.False(f.ValidateChildren());
					Assert.Equal("Enter a number", Error(f));
				}
				box.Text = "7";
				Assert.True(f.ValidateChildren());
				Assert.Equal("", Error(f));
			}
		}

		[Fact]
		public void BoldsTheButtonCaptionWhileTheMouseIsOver()
		{
			using (options f = new options())
			{
				f.Show();
				foreach (string name in new[] { "OK", "Anulare" })
				{
					Button b = Find<Button>(f, name);
					Raise(b, "OnMouseEnter", EventArgs.Empty);
					Assert.True(b.Font.Bold);
					Raise(b, "OnMouseLeave", EventArgs.Empty);
					Assert.False(b.Font.Bold);
				}
			}
		}

		[Fact]
		public void ChoosingATabFocusesItsFirstGroup()
		{
			using (options f = new options())
			{
				f.Show();
				// Selecting the second tab is expected to move focus to groupBox3.
				Find<TabControl>(f, "tabControl1").SelectedIndex = 1;
				Assert.Same(Find<GroupBox>(f, "groupBox3"), f.ActiveControl);
			}
		}

		[Fact]
		public void PaintsItsOwnTabHeaders()
		{
			using (options f = new options())
			{
				f.Show();
				TabControl tc = Find<TabControl>(f, "tabControl1");
				using (Bitmap bmp = new Bitmap(tc.Width, tc.Height))
				using (Graphics g = Graphics.FromImage(bmp))
				{
					Raise(tc, "OnDrawItem", new DrawItemEventArgs(g, tc.Font, tc.GetTabRect(0), 0, DrawItemState.Selected));
					// The bottom-right pixel lies outside the tab's rectangle, so the handler is
					// expected to fill beyond the tab itself: the fixed colour when selected, the
					// given BackColor otherwise.
					Assert.Equal(Color.FromArgb(136, 196, 249).ToArgb(), bmp.GetPixel(tc.Width - 1, tc.Height - 1).ToArgb());
					Raise(tc, "OnDrawItem", new DrawItemEventArgs(g, tc.Font, tc.GetTabRect(1), 1, DrawItemState.None, Color.Black, Color.Red));
					Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(tc.Width - 1, tc.Height - 1).ToArgb());
				}
			}
		}
	}
}
