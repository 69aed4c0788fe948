/*
 * Exercises the room editor end to end through Ui, each test opening a fresh Form1 over the
 * test-made sheets unless it needs the shipped ones. A test picks a tile or object from a sheet,
 * presses the mouse in map cells, then checks the colour drawn into the map bitmap or the C text
 * that save writes. Tile and object colours come from Ui.Tile and Ui.Object, so one map pixel
 * tells which sheet entry was painted there. Load and save round trips compare text exactly, so
 * any change to the output format must change these expected strings.
 */
using System.Drawing;
using System.Linq;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace WindowsApplication1.Tests
{
	public class EditorTests
	{
		/// <summary>
		/// Colours are compared as ARGB integers because a named Color and one made by FromArgb are
		/// not equal even when their channels match.
		/// </summary>
		static readonly int Black = Color.Black.ToArgb();
		static readonly int Purple = Color.Purple.ToArgb();
		static readonly int Red = Color.Red.ToArgb();

		[Fact]
		public void StartShowsBothSheetsAndTheSampleRoom()
		{
			// Opens in the output folder so that the shipped sheets and the sample room are used
			// instead of the test-made ones.
			using (Form1 f = Ui.Open(Ui.Output))
			{
				Bitmap tiles = (Bitmap)Ui.Get<PictureBox>(f, "PictureBox2").Image;
				Bitmap objects = (Bitmap)Ui.Get<PictureBox>(f, "PictureBox1").Image;
				// Each sheet is 16 by 17 tiles of 16 pixels, the same size as the test-made
				// sheets.
				Assert.Equal(new Size(256, 272), tiles.Size);
				Assert.Equal(new Size(256, 272), objects.Size);
				// Pixel (20,20) lies in tile (1,1) of each sheet. The two sheets must differ there
				// so that the colours below show which sheet a map cell was drawn from.
				int tile = tiles.GetPixel(20, 20).ToArgb();
				int obj = objects.GetPixel(20, 20).ToArgb();
				Assert.NotEqual(Black, tile);
				Assert.NotEqual(Black, obj);
				Assert.NotEqual(tile, obj);
				Assert.StartsWith("const static struct room2 hall={", Ui.Get<RichTextBox>(f, "RichTextBox2").Text);

				// Loading the sample room from the text box must draw that tile at cell (3,1) and
				// that object at cell (6,4).
				Ui.Button(f, 2, "Button3").PerformClick();
				Assert.Equal(tile, Ui.Map(f, 3, 1));
				Assert.Equal(obj, Ui.Map(f, 6, 4));
			}
		}

		[Fact]
		public void PickLayer1Tile()
		{
			using (Form1 f = Ui.Open())
			{
				// Pixel (35,23) falls in column 2, row 1 of the 16-column sheet, so the tile index
				// is 1*16+2 = 18, which the window title shows.
				Ui.Pick(f, "PictureBox2", 2, 1);
				Assert.Equal("18", f.Text);
				Ui.Click(f, 4, 2);
				Assert.Equal(Ui.Tile(18).ToArgb(), Ui.Map(f, 4, 2));
			}
		}

		[Fact]
		public void PickLayer2Object()
		{
			using (Form1 f = Ui.Open())
			{
				// Column 5, row 3 gives object 3*16+5 = 53, which the layer-2 title ends with.
				Ui.Pick(f, "PictureBox1", 5, 3);
				Assert.Equal("радактирую слой 2 53", f.Text);
				Ui.Click(f, 7, 5);
				Assert.Equal(Ui.Object(53).ToArgb(), Ui.Map(f, 7, 5));
			}
		}

		[Fact]
		public void PaintDragAndErase()
		{
			using (Form1 f = Ui.Open())
			{
				PictureBox map = Ui.Get<PictureBox>(f, "map");
				Ui.Pick(f, "PictureBox2", 5, 0);
				Ui.Click(f, 1, 1);
				// Moves with the left button held paint each cell they pass over, here (2,1) and
				// (3,1).
				Ui.Mouse(map, "OnMouseMove", MouseButtons.Left, 2 * 32 + 9, 32 + 9);
				Ui.Mouse(map, "OnMouseMove", MouseButtons.Left, 3 * 32 + 9, 32 + 9);
				// Column 21 and row 13 lie just past the bottom-right cell (20,12). These events
				// only have to pass without an exception.
				Ui.Mouse(map, "OnMouseMove", MouseButtons.Left, 21 * 32 + 9, 32 + 9);
				Ui.Click(f, 21, 13);
				// A move with no button only reports the cell under the pointer in the title and
				// paints nothing, as the black (10,6) below shows.
				Ui.Mouse(map, "OnMouseMove", MouseButtons.None, 10 * 32 + 9, 6 * 32 + 9);
				Assert.Equal("10,6", f.Text);
				// A right press erases, so (2,1), painted by the drag, turns black again while its
				// neighbours keep tile 5.
				Ui.Click(f, 2, 1, MouseButtons.Right);

				Assert.Equal(Ui.Tile(5).ToArgb(), Ui.Map(f, 1, 1));
				Assert.Equal(Black, Ui.Map(f, 2, 1));
				Assert.Equal(Ui.Tile(5).ToArgb(), Ui.Map(f, 3, 1));
				Assert.Equal(Black, Ui.Map(f, 10, 6));
			}
		}

		[Fact]
		public void WalkZonesAreListedShownAndEdited()
		{
			using (Form1 f = Ui.Open())
			{
				CheckBox walk = Ui.Get<CheckBox>(f, "CheckBox1");
				ComboBox zones = Ui.Get<ComboBox>(f, "ComboBox1");
				// With the walk box checked, presses add one-cell walk zones instead of painting.
				walk.Checked = true;
				Ui.Click(f, 5, 6);
				Ui.Click(f, 7, 2);
				// After the box is toggled, the zones are listed by index in the order they were
				// made.
				walk.Checked = false;
				walk.Checked = true;
				Assert.Equal(new[] { "0", "1" }, zones.Items.Cast<string>());

				zones.SelectedIndex = 1;
				// Selecting a zone fills in its x, y, width and height, so the one-cell zone at
				// (7,2) reads 7, 2, 1, 1.
				Assert.Equal(new[] { "7", "2", "1", "1" }, new[] { Ui.Get<TextBox>(f, "xxbox").Text, Ui.Get<TextBox>(f, "yybox").Text, Ui.Get<TextBox>(f, "wwbox").Text, Ui.Get<TextBox>(f, "hhbox").Text });
				// Saving these values moves zone 1 to x 9 and makes it 3 wide and 2 high, so it
				// covers columns 9 to 11 and rows 2 to 3.
				Ui.Get<TextBox>(f, "xxbox").Text = "9";
				Ui.Get<TextBox>(f, "wwbox").Text = "3";
				Ui.Get<TextBox>(f, "hhbox").Text = "2";
				Ui.Button(f, 3, "savwalk").PerformClick();

				// The other zone stays red and the edited one is drawn purple over its new area.
				// Its old cell (7,2) and column 12, just past its right edge, stay black.
				Assert.Equal(Red, Ui.Map(f, 5, 6));
				Assert.Equal(Black, Ui.Map(f, 7, 2));
				Assert.Equal(Purple, Ui.Map(f, 9, 2));
				Assert.Equal(Purple, Ui.Map(f, 11, 3));
				Assert.Equal(Black, Ui.Map(f, 12, 2));
			}
		}

		[Fact]
		public void SaveWritesTheRoomAsC()
		{
			using (Form1 f = Ui.Open())
			{
				// Paints tile 4 at (2,3) and (3,3), tile 9 at (2,4), object 6 at (5,1) and object
				// 11 at (8,7), then one walk zone at (4,4).
				Ui.Pick(f, "PictureBox2", 4, 0);
				Ui.Click(f, 2, 3);
				Ui.Click(f, 3, 3);
				Ui.Pick(f, "PictureBox2", 9, 0);
				Ui.Click(f, 2, 4);
				Ui.Pick(f, "PictureBox1", 6, 0);
				Ui.Click(f, 5, 1);
				Ui.Pick(f, "PictureBox1", 11, 0);
				Ui.Click(f, 8, 7);
				Ui.Get<CheckBox>(f, "CheckBox1").Checked = true;
				Ui.Click(f, 4, 4);

				// Tile-layer pairs hold a value one above the tile index and a run length, with 0
				// for empty cells, so 5,2 is tile 4 twice. Object entries hold index plus one,
				// then x and y, as in 7,5,1 for object 6 at (5,1). The walk entry is x, y, width
				// and height. The header carries the counts 3, 2 and 1 of these entries.
				Assert.Equal("const static struct room2 cave={0,2,3,3,cave_l1_elements,2,cave_l2_elements,1,cave_walk_elements};\n"
					+ "const u8 cave_l1_elements[]={5,2,0,17,10,1};\n"
					+ "const u8 cave_l2_elements[]={7,5,1,12,8,7};\n"
					+ "const u8 cave_walk_elements[]={4,4,1,1};", Ui.Save(f, "cave"));
			}
		}

		[Fact]
		public void SaveKeepsTheLastRunWhenTheBottomRightCellIsPainted()
		{
			using (Form1 f = Ui.Open())
			{
				// Tile 3 goes at (5,5) and at the bottom-right cell (20,12). The saved layer must
				// end with that last run, 4,1, rather than drop it.
				Ui.Pick(f, "PictureBox2", 3, 0);
				Ui.Click(f, 5, 5);
				Ui.Click(f, 20, 12);
				Assert.Contains("const u8 end_l1_elements[]={4,1,0,126,4,1};", Ui.Save(f, "end"));
			}
		}

		[Fact]
		public void LoadFillsTheMapAndSavesBackTheSameText()
		{
			// Holds three tile pairs, two objects and two walk zones. Loading this text and saving
			// it under the same name must give it back unchanged.
			string room = "const static struct room2 den={0,1,2,3,den_l1_elements,2,den_l2_elements,2,den_walk_elements};\n"
				+ "const u8 den_l1_elements[]={3,2,0,19,8,1};\n"
				+ "const u8 den_l2_elements[]={2,4,0,15,4,9};\n"
				+ "const u8 den_walk_elements[]={3,5,2,1,10,0,4,3};";
			using (Form1 f = Ui.Open())
			{
				// Paints a tile and an object first, so the black (10,8) below shows that loading
				// replaces the earlier painting.
				Ui.Pick(f, "PictureBox2", 5, 0);
				Ui.Click(f, 10, 8);
				Ui.Pick(f, "PictureBox1", 6, 0);
				Ui.Click(f, 5, 5);
				Ui.Get<RichTextBox>(f, "RichTextBox2").Text = room;
				Ui.Button(f, 2, "Button3").PerformClick();

				Assert.Equal(Black, Ui.Map(f, 10, 8));
				// Stored values are one above the index: tile value 3 loads as tile 2, value 8 as
				// tile 7, and object value 15 at (4,9) as object 14.
				Assert.Equal(Ui.Tile(2).ToArgb(), Ui.Map(f, 2, 2));
				Assert.Equal(Ui.Tile(7).ToArgb(), Ui.Map(f, 2, 3));
				Assert.Equal(Black, Ui.Map(f, 3, 2));
				Assert.Equal(Ui.Object(14).ToArgb(), Ui.Map(f, 4, 9));
				Assert.Equal(room, Ui.Save(f, "den"));
			}
		}

		[Fact]
		public void EmptyListsAreSavedAsEmptyArraysAndLoadBack()
		{
			string room;
			using (Form1 f = Ui.Open())
			{
				// Only one tile is painted, so the object and walk arrays are written empty and
				// their counts are 0.
				Ui.Pick(f, "PictureBox2", 3, 0);
				Ui.Click(f, 6, 2);
				room = Ui.Save(f, "nook");
			}
			Assert.Equal("const static struct room2 nook={0,6,2,1,nook_l1_elements,0,nook_l2_elements,0,nook_walk_elements};\n"
				+ "const u8 nook_l1_elements[]={4,1};\n"
				+ "const u8 nook_l2_elements[]={};\n"
				+ "const u8 nook_walk_elements[]={};", room);
			// A fresh form loads the saved text, which shows that empty arrays parse back.
			using (Form1 f = Ui.Open())
			{
				Ui.Get<RichTextBox>(f, "RichTextBox2").Text = room;
				Ui.Button(f, 2, "Button3").PerformClick();
				Assert.Equal(Ui.Tile(3).ToArgb(), Ui.Map(f, 6, 2));
			}
		}

		[Fact]
		public void TriggerIsWrittenFromItsFields()
		{
			using (Form1 f = Ui.Open())
			{
				// Pairs of field name and value, which are typed in this order.
				string[] fields = { "trig_x", "3", "trig_y", "4", "trig_w", "2", "trig_h", "5", "trig_item_needed", "7",
					"trig_text_touch", "11", "trig_text_wrong", "12", "trig_text_active", "13", "trig_item_or_teleport", "0",
					"trig_room_or_item_number", "6", "trig_x_exit", "8", "trig_y_exit", "9", "trig_picture_unactive", "21", "trig_picture_active", "22" };
				for (int i = 0; i < fields.Length; i += 2)
				{
					Ui.Get<TextBox>(f, fields[i]).Text = fields[i + 1];
				}
				Ui.Get<CheckBox>(f, "trig_walk").Checked = false;
				Ui.Get<CheckBox>(f, "trig_on").Checked = true;
				Ui.Get<CheckBox>(f, "trig_walk_change").Checked = true;
				// The written list keeps the typed numbers in the order listed, with 0 and 1
				// values placed among them.
				Ui.Button(f, 4, "Button4").PerformClick();
				Assert.Equal("{3,4,2,5,0,7,1,1,1,11,0,12,13,0,6,8,9,21,22}", Ui.Get<RichTextBox>(f, "RichTextBox3").Text);
			}
		}

		[Fact]
		public void PictureUnderTheMap()
		{
			// A 64 by 40 picture, green on its left half and blue on its right.
			string file = Path.Combine(Path.GetTempPath(), "roomeditor-picture.png");
			using (Bitmap picture = new Bitmap(64, 40))
			using (Graphics g = Graphics.FromImage(picture))
			{
				g.Clear(Color.Green);
				g.FillRectangle(Brushes.Blue, 32, 0, 32, 40);
				picture.Save(file, ImageFormat.Png);
			}
			using (Form1 f = Ui.Open())
			{
				Button button5 = Ui.Get<Button>(f, "Button5");
				Ui.Pick(f, "PictureBox2", 1, 0);
				Ui.Click(f, 2, 2);
				// Cancelling the file dialog leaves the painted map as it was.
				Ui.Answer(button5, file, "Cancel");
				Assert.Equal(Ui.Tile(1).ToArgb(), Ui.Map(f, 2, 2));
				Assert.Equal(Black, Ui.Map(f, 15, 10));

				// After opening, cell (15,10), whose centre is at (496,336), far past 40 pixels,
				// reads blue, so the picture is drawn larger than its own size. It also hides the
				// tile painted at (2,2).
				Ui.Answer(button5, file, "Open");
				Assert.Equal(Color.Green.ToArgb(), Ui.Map(f, 2, 2));
				Assert.Equal(Color.Blue.ToArgb(), Ui.Map(f, 15, 10));

				// Walk zones are still drawn on top of the picture, which stays visible in the
				// other cells.
				Ui.Get<CheckBox>(f, "CheckBox1").Checked = true;
				Ui.Click(f, 1, 1);
				Assert.Equal(Purple, Ui.Map(f, 1, 1));
				Assert.Equal(Color.Green.ToArgb(), Ui.Map(f, 2, 2));
				Assert.Equal(Color.Blue.ToArgb(), Ui.Map(f, 15, 10));
			}
		}

		[Fact]
		public void DeletingAWalkZoneKeepsTheOthersInOrder()
		{
			using (Form1 f = Ui.Open())
			{
				CheckBox walk = Ui.Get<CheckBox>(f, "CheckBox1");
				ComboBox zones = Ui.Get<ComboBox>(f, "ComboBox1");
				walk.Checked = true;
				Ui.Click(f, 1, 1);
				Ui.Click(f, 2, 2);
				Ui.Click(f, 3, 3);
				walk.Checked = false;
				walk.Checked = true;
				zones.SelectedIndex = 1;
				// Zones 0, 1 and 2 sit at (1,1), (2,2) and (3,3). With zone 1 selected, delete is
				// pressed twice, yet only that zone goes, and the other two keep their order as 0
				// and 1.
				Ui.Button(f, 3, "Button2").PerformClick();
				Ui.Button(f, 3, "Button2").PerformClick();
				Ui.Button(f, 3, "savwalk").PerformClick();

				Assert.Equal(new[] { "0", "1" }, zones.Items.Cast<string>());
				Assert.Equal(Black, Ui.Map(f, 2, 2));
				// The walk array lists the remaining zones, (1,1) and then (3,3), each one cell.
				Assert.EndsWith(",0,room_l2_elements,2,room_walk_elements};\nconst u8 room_l1_elements[]={};\nconst u8 room_l2_elements[]={};\nconst u8 room_walk_elements[]={1,1,1,1,3,3,1,1};", Ui.Save(f, "room"));
			}
		}
	}
}
