/*
 * Tests drive Form1 as a user would: they show the form, set box texts, click buttons with
 * PerformClick and assert the resulting texts. Controls are looked up by name in the form's
 * Controls collection, so renaming a control breaks these tests.
 */
namespace calc_z_p_byIntgrl.Tests
{
	public class Form1Tests
	{
		// Shows the form, so that Load sets its flags.
		private static Form1 Shown()
		{
			Form1 form = new Form1();
			form.Show();
			return form;
		}

		private static void Click(Form1 form, string name)
		{
			((System.Windows.Forms.Button)form.Controls[name]).PerformClick();
		}

		// Clicks, closing the message box that the click shows; false if none was shown.
		private static bool ClickShowsMessage(Form1 form, string name)
		{
			bool shown = false;
			// A modal message box keeps PerformClick from returning while its own message loop
			// runs, and that loop still dispatches this timer's ticks; without the timer the click
			// would never return.
			using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
			{
				timer.Interval = 100;
				timer.Tick += delegate
				{
					System.Windows.Forms.FormCollection open = System.Windows.Forms.Application.OpenForms;
					// A form other than the test form at the end of OpenForms counts as the shown
					// message and is closed, which lets the click return.
					if (open[open.Count - 1] != form)
					{
						shown = true;
						open[open.Count - 1].Close();
					}
				};
				timer.Start();
				Form1Tests.Click(form, name);
			}
			return shown;
		}

		[Xunit.Fact]
		public void CloseClosesTheForm()
		{
			Form1 form = Form1Tests.Shown();
			Form1Tests.Click(form, "buttonClose");
			Xunit.Assert.True(form.IsDisposed);
		}

		[Xunit.Fact]
		public void CalcPWritesPAndKeepsZ()
		{
			using (Form1 form = Form1Tests.Shown())
			{
				form.Controls["textBoxZ"].Text = "1.96";
				Form1Tests.Click(form, "buttonCalcP");
				// 0.02500 is the upper tail for z = 1.96, written with five decimals.
				Xunit.Assert.Equal("0.02500", form.Controls["textBoxP"].Text);
				Xunit.Assert.Equal("1.96", form.Controls["textBoxZ"].Text);
				// A z that doesn't parse shows a message and writes no p.
				form.Controls["textBoxZ"].Text = "";
				Xunit.Assert.True(Form1Tests.ClickShowsMessage(form, "buttonCalcP"));
				Xunit.Assert.Equal("", form.Controls["textBoxP"].Text);
			}
		}

		[Xunit.Fact]
		public void CalcZWritesZAndKeepsP()
		{
			using (Form1 form = Form1Tests.Shown())
			{
				form.Controls["textBoxP"].Text = "0.05";
				Form1Tests.Click(form, "buttonCalcZ");
				Xunit.Assert.Equal("1.64485", form.Controls["textBoxZ"].Text);
				Xunit.Assert.Equal("0.05", form.Controls["textBoxP"].Text);
			}
		}

		[Xunit.Fact]
		public void TypingIntoOneBoxClearsTheOther()
		{
			using (Form1 form = Form1Tests.Shown())
			{
				form.Controls["textBoxZ"].Text = "1";
				form.Controls["textBoxP"].Text = "0.5";
				Xunit.Assert.Equal("", form.Controls["textBoxZ"].Text);
				form.Controls["textBoxZ"].Text = "2";
				Xunit.Assert.Equal("", form.Controls["textBoxP"].Text);
			}
		}
	}
}
