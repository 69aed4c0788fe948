/*
 * Helpers that run Form1 for the tests. They set the working folder before creating the form, find
 * controls by name, raise mouse events on picture boxes by reflection and read the form's private
 * map bitmap. Click turns a map cell into 32-pixel coordinates and Pick turns a sheet tile into
 * 16-pixel ones, so tests can speak in cells. Answer and Save deal with the modal dialogs a button
 * opens by polling the open forms from a timer while the click blocks. The test sheets are made
 * once, before Sheets is first read.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Two Form1 tests on parallel threads crash Mono's test host.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsApplication1.Tests
{
	// Drives Form1 as a user would: through its controls, the handlers its designer wires,
	// and the modal dialogs it opens.
	static class Ui
	{
		// The output folder, with the shipped sheets, where the program is started.
		public static readonly string Output = Environment.CurrentDirectory;
		// A folder with test-made sheets: every 16-px tile has a colour of its own.
		static readonly string Sheets = MakeSheets();

		/// <summary>
		/// Red follows the tile's column and green its row, so Tile(18) is (40,24,40). Object
		/// colours differ only by their blue of 200, so no two entries of either sheet share a
		/// colour.
		/// </summary>
		public static Color Tile(int n) { return Color.FromArgb(10 + n % 16 * 15, 10 + n / 16 * 14, 40); }
		public static Color Object(int n) { return Color.FromArgb(10 + n % 16 * 15, 10 + n / 16 * 14, 200); }

		static string MakeSheets()
		{
			string dir = Path.Combine(Path.GetTempPath(), "roomeditor-sheets");
			Directory.CreateDirectory(dir);
			// Both files get PNG data, whatever their extension.
			Save(Tile, Path.Combine(dir, "tiles.bmp"));
			Save(Object, Path.Combine(dir, "tilemap.png"));
			return dir;
		}

		static void Save(Func<int, Color> colour, string file)
		{
			using (Bitmap sheet = new Bitmap(256, 272, PixelFormat.Format32bppArgb))
			using (Graphics g = Graphics.FromImage(sheet))
			{
				// 16 × 17 = 272 tiles of 16 pixels fill the 256 by 272 sheet exactly, each at
				// column n % 16 and row n / 16.
				for (int n = 0; n < 16 * 17; n++)
				{
					using (Brush b = new SolidBrush(colour(n)))
					{
						g.FillRectangle(b, n % 16 * 16, n / 16 * 16, 16, 16);
					}
				}
				sheet.Save(file, ImageFormat.Png);
			}
		}

		// Starts Form1 as Program does, in the given folder (the test-made sheets by default).
		public static Form1 Open(string dir = null)
		{
			// Set before the form is constructed, which the default folder of test sheets depends
			// on.
			Environment.CurrentDirectory = dir ?? Sheets;
			Form1 form = new Form1();
			// Show followed by DoEvents processes the pending messages, so the form has finished
			// loading before a test touches its controls.
			form.Show();
			Application.DoEvents();
			return form;
		}

		public static T Get<T>(Form form, string name) where T : Control
		{
			// Searches nested controls too. A missing name fails with an index error and a wrong
			// type fails with a cast error.
			return (T)form.Controls.Find(name, true)[0];
		}

		// The button on the tab, which is brought to the front, as a user would before pressing it.
		public static Button Button(Form form, int tab, string name)
		{
			Get<TabControl>(form, "TabControl1").SelectedIndex = tab;
			return Get<Button>(form, name);
		}

		public static void Mouse(Control control, string on, MouseButtons button, int x, int y)
		{
			// OnMouseDown and OnMouseMove are protected, so they are found with the non-public
			// flags. Calling them raises the events the form's handlers listen to, with one click
			// and no wheel delta.
			typeof(Control).GetMethod(on, BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(control, new object[] { new MouseEventArgs(button, 1, x, y, 0) });
		}

		// Mouse down in the cell (col, row) of the map.
		public static void Click(Form form, int col, int row, MouseButtons button = MouseButtons.Left)
		{
			// The offset of 5 keeps the point inside the cell, so (4,2) becomes (133,69).
			Mouse(Get<PictureBox>(form, "map"), "OnMouseDown", button, col * 32 + 5, row * 32 + 5);
		}

		// Mouse down on the tile (col, row) of a sheet.
		public static void Pick(Form form, string sheet, int col, int row)
		{
			Mouse(Get<PictureBox>(form, sheet), "OnMouseDown", MouseButtons.Left, col * 16 + 3, row * 16 + 7);
		}

		// The colour in the middle of the map's cell (col, row).
		public static int Map(Form form, int col, int row)
		{
			// Reads the private field mp. If it is renamed, GetField returns null and this line
			// throws.
			Bitmap mp = (Bitmap)typeof(Form1).GetField("mp", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
			return mp.GetPixel(col * 32 + 16, row * 32 + 16).ToArgb();
		}

		// Clicks the button; when a dialog has shown for half a second, types the text into its field
		// and presses answer (again on the next tick, until the dialog has closed). Mono's file dialog
		// fills its view on a thread of its own and hangs if it is answered before that is done.
		public static void Answer(Button button, string text, string answer)
		{
			// The ticks are handled inside the modal loop of the dialog that the click opens,
			// because PerformClick does not return until that dialog closes.
			Timer timer = new Timer { Interval = 100 };
			int ticks = 0;
			timer.Tick += (s, e) =>
			{
				foreach (Form dialog in Application.OpenForms)
				{
					// Because && stops early, ticks only counts the ticks on which a dialog is
					// visible.
					if (!(dialog is Form1) && dialog.Visible && ++ticks > 5)
					{
						foreach (Control c in dialog.Controls)
						{
							// Every text box and combo box gets the text, so it reaches the name
							// field whichever kind of control the dialog uses.
							if (c is TextBox || c is ComboBox) c.Text = text;
						}
						foreach (Control c in dialog.Controls)
						{
							if (c is Button && c.Text == answer) ((Button)c).PerformClick();
						}
						return;
					}
				}
			};
			timer.Start();
			button.PerformClick();
			// Disposing stops the timer once the click has returned, so it cannot answer a later
			// dialog.
			timer.Dispose();
		}

		// Saves the room under the name and returns the text that save writes.
		public static string Save(Form form, string name)
		{
			Answer(Button(form, 2, "Button1"), name, "OK");
			return Get<RichTextBox>(form, "RichTextBox1").Text;
		}
	}
}
