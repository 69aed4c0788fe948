/*
 * A tile-map room editor that paints two layers on a 21 by 13 cell grid and edits rectangular walk
 * zones on it. Clicking a sheet in PictureBox2 or PictureBox1 sets tilenum and act (1 or 2).
 * Clicks and drags on map then store tilenum + 1 in lay1 or lay2 and draw into the l1 or l2
 * bitmaps, which are composed into mp and copied onto the map control. CheckBox1 switches act to 3
 * so map clicks add zones to walk. Button1 exports the grids and zones as C-style initializer
 * text, and Button3 parses that text back. Form1_Load must set tilew and mapw before any of this
 * arithmetic runs.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace WindowsApplication1
{
	public partial class Form1
	{
		/// <summary>
		/// Rebuilds the whole picture from lay1, lay2 and walk instead of patching single cells, so
		/// every handler that changes those arrays can call it to resync the bitmaps. Each call
		/// creates and disposes its own Graphics objects and the 32x32 swatch kl.
		/// </summary>
		public void redraw()
		{
			Rectangle td = default(Rectangle), md = default(Rectangle);
			int x, y;
			
			Graphics mpg, l1g, l2g, mapg, picg;
			Bitmap kl = new Bitmap(32, 32);
			mpg = Graphics.FromImage(mp);
			l1g = Graphics.FromImage(l1);
			l2g = Graphics.FromImage(l2);
			mapg = map.CreateGraphics();
			picg = Graphics.FromImage(kl);
			
			// l2 is 32bpp ARGB and is cleared to alpha 0 on every call, so layer-2 tiles and zone
			// boxes always start over and layer 1 shows through empty cells.
			l2g.Clear(Color.FromArgb(0, 32, 0, 0));
			l2g.Save();
			// rejim becomes true only after Button5 loads a background picture into mp; from then
			// on mp and l1 are not cleared or redrawn, so that picture stays under layer 2.
			if (rejim == false)
			{
				mpg.Clear(Color.Black);
				l1g.Clear(Color.Black);
				mapg.Clear(Color.Black);
				mpg.Save();
				l1g.Save();
				mapg.Save();
				picg.Clear(Color.Red);
				
				checked
				{
					
					for (x = 0; x <= 20; x++)
					{
						for (y = 0; y <= 12; y++)
						{
							if (lay1[x, y] != 0)
							{
								// A stored cell value is tile index + 1, with 0 meaning empty.
								// With mapw = 16, a value of 19 gives index 18, row 18 / 16 = 1
								// and col 18 - 16 = 2, so the source square starts at (32, 16)
								// when tilew is 16.
								int row = (lay1[x, y] - 1) / mapw;
								int col = lay1[x, y] - 1 - row * mapw;
								td.X = col * tilew;
								td.Y = row * tilew;
								td.Width = tilew;
								td.Height = tilew;
								// Map cells are tilew * 2 pixels, so each source tile is drawn at
								// double size; cell (3, 2) lands at (96, 64).
								md.X = x * (tilew * 2);
								md.Y = y * (tilew * 2);
								md.Width = tilew * 2;
								md.Height = tilew * 2;
								l1g.DrawImage(til, md, td, GraphicsUnit.Pixel);
							}
						}
					}
					for (x = 0; x <= 20; x++)
					{
						for (y = 0; y <= 12; y++)
						{
							if (lay2[x, y] != 0)
							{
								int row = (lay2[x, y] - 1) / mapw;
								int col = lay2[x, y] - 1 - row * mapw;
								td.X = col * tilew;
								td.Y = row * tilew;
								td.Width = tilew;
								td.Height = tilew;
								md.X = x * (tilew * 2);
								md.Y = y * (tilew * 2);
								md.Width = tilew * 2;
								md.Height = tilew * 2;
								l2g.DrawImage(ob, md, td, GraphicsUnit.Pixel);
							}
						}
					}
				}
				
			}
			// In walk mode the zones are drawn as stretched copies of the solid swatch kl on the
			// transparent layer, so they appear over both tile layers.
			if (act == 3)
			{
				checked
				{
					for (int zone = 0; zone <= walkcnt - 1; zone++)
					{
						picg.Clear(Color.Red);
						// curwalk is 1-based here. Zone curwalk - 1 is drawn purple and the others
						// red, and curwalk = 0 highlights none.
						if (zone == curwalk - 1)
						{
							picg.Clear(Color.Purple);
						}
						// Zone fields are in cells, in the order x, y, width, height. A zone {2,
						// 1, 3, 2} covers pixels (64, 32) to (160, 96) when tilew is 16.
						md.X = walk[zone, 0] * tilew * 2;
						md.Y = walk[zone, 1] * tilew * 2;
						md.Width = walk[zone, 2] * tilew * 2;
						md.Height = walk[zone, 3] * tilew * 2;
						td.X = 0;
						td.Y = 0;
						td.Width = 32;
						td.Height = 32;
						l2g.DrawImage(kl, md, td, GraphicsUnit.Pixel);
					}
				}
			}
			// The composition order is background or layer 1 first, then the layer-2/zone overlay,
			// and finally the copy to the screen. mp also serves map_Paint and Timer1_Tick.
			if (rejim == false)
			{
				mpg.DrawImage(l1, 0, 0);
			}
			mpg.DrawImage(l2, 0, 0);
			mpg.Save();
			mapg.DrawImage(mp, 0, 0);
			mpg.Dispose();
			l1g.Dispose();
			l2g.Dispose();
			mapg.Dispose();
			picg.Dispose();
			kl.Dispose();
		}

        /// <summary>
        /// Picks a tile from the layer-1 sheet in the same way as PictureBox2_MouseDown1, except
        /// that curpic is not cleared before the preview is drawn.
        /// </summary>
        private void PictureBox2_MouseDown(object sender, MouseEventArgs e)
        {
            Graphics curpicg;
            curpicg = curpic.CreateGraphics();
            int a = e.X / tilew;
            int b = e.Y / tilew;
            Rectangle tsd = default(Rectangle), mes = default(Rectangle);
            checked
            {
                tsd.X = a * tilew;
                tsd.Y = b * tilew;
                tsd.Width = tilew;
                tsd.Height = tilew;

                mes.X = 0;
                mes.Y = 0;
                mes.Width = tilew * 2;
                mes.Height = tilew * 2;
                // The sheet is mapw tiles wide. A click at (40, 20) gives a = 2 and b = 1, so
                // tilenum = 1 * 16 + 2 = 18.
                tilenum = b * mapw + a;
            }
            curpicg.DrawImage(til, mes, tsd, GraphicsUnit.Pixel);
            curpicg.Save();
            act = 1;
            this.Text = "радактирую слой 1";
            this.Text = tilenum.ToString();
        }

        

        /// <summary>
        /// A single click on the map. The left button places the selected tile or, in walk mode,
        /// adds a zone; the right button empties the cell in the active layer. The arrays are then
        /// resynced through redraw.
        /// </summary>
        private void map_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicks outside the 21 by 13 cell grid (672 by 416 pixels at tilew 16) are ignored,
            // so that col and row stay inside the bounds of lay1 and lay2.
            if (e.X >= 21 * tilew * 2 || e.Y >= 13 * tilew * 2)
            {
                return;
            }
            Graphics mpg, l1g, l2g, mapg;
            mpg = Graphics.FromImage(mp);
            l1g = Graphics.FromImage(l1);
            l2g = Graphics.FromImage(l2);
            mapg = map.CreateGraphics();
            mpg.DrawImage(mp, 0, 0);
            Rectangle td = default(Rectangle), md = default(Rectangle);
            
            checked
            {
                // The source square inside the sheet is found from tilenum, using the same row and
                // column split as redraw.
                int row = tilenum / mapw;
                int col = tilenum - row * mapw;
                td.X = col * tilew;
                td.Y = row * tilew;
                td.Width = tilew;
                td.Height = tilew;

                col = e.X / (tilew * 2);
                row = e.Y / (tilew * 2);

                md.X = col * (tilew * 2);
                md.Y = row * (tilew * 2);
                md.Width = tilew * 2;
                md.Height = tilew * 2;

                if (e.Button == MouseButtons.Left)
                {
                    lkd = true;
                    if (act == 1)
                    {
                        l1g.DrawImage(til, md, td, GraphicsUnit.Pixel);
                        l1g.Save();
                        // The value is stored as tilenum + 1 so that 0 can keep meaning an empty
                        // cell; redraw and the exporter subtract the 1 again.
                        lay1[col, row] = tilenum + 1;
                    }

                    if (act == 2)
                    {
                        l2g.DrawImage(ob, md, td, GraphicsUnit.Pixel);
                        l2g.Save();
                        lay2[col, row] = tilenum + 1;
                    }

                    // Each left click in walk mode appends a 1 by 1 cell zone at the clicked cell
                    // and makes it current (curwalk is 1-based). Its size is edited later through
                    // the text boxes and savwalk.
                    if (act == 3)
                    {
                        walkcnt += 1;
                        curwalk = walkcnt;
                        walk[walkcnt - 1, 0] = col;
                        walk[walkcnt - 1, 1] = row;
                        walk[walkcnt - 1, 2] = 1;
                        walk[walkcnt - 1, 3] = 1;
                    }
                }

                // Erasing sets the cell's array entry to 0; the redraw below then rebuilds the
                // layers, so what is shown follows the arrays.
                if (e.Button == MouseButtons.Right)
                {
                    Bitmap tspc = new Bitmap(16, 16, PixelFormat.Format24bppRgb);
                    if (act == 1)
                    {
                        td.X = 0;
                        td.Y = 0;
                        td.Width = 16;
                        td.Height = 16;
                        l1g.DrawImage(tspc, md, td, GraphicsUnit.Pixel);
                        l1g.Save();
                        lay1[col, row] = 0;
                    }

                    if (act == 2)
                    {
                        l2g.DrawImage(til, md, td, GraphicsUnit.Pixel);
                        l2g.Save();
                        lay2[col, row] = 0;
                    }
                    tspc.Dispose();
                }

                mpg.Dispose();
                l1g.Dispose();
                l2g.Dispose();
                mapg.Dispose();
                // The redraw runs after this handler's Graphics objects are disposed, because
                // redraw opens its own on the same bitmaps.
                redraw();
            }
        }

        

        /// <summary>
        /// The tile sheets are 16 tiles wide and each tile is 16 pixels square. Every coordinate
        /// calculation in this file divides by tilew or mapw, so these values must be set before
        /// any mouse handler runs.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            curpic.Image = curpicBitmap;
            PictureBox2.Image = til;
            PictureBox1.Image = ob;
            mapw = 16;
            tilew = 16;
            walkcnt = 0;
        }

        
        

        /// <summary>
        /// Shows the hovered cell in the title bar and, while a button is held, paints or erases
        /// cell after cell as the mouse is dragged.
        /// </summary>
        private void map_MouseMove(object sender, MouseEventArgs e)
        {
            checked
            {
                int col = e.X / (tilew * 2);
                int row = e.Y / (tilew * 2);
                this.Text = col.ToString() + "," + row.ToString();
                // The mouse can leave the grid while dragging, so positions outside columns 0-20
                // and rows 0-12 return before any array access.
                if (col < 0 || col > 20 || row < 0 || row > 12)
                {
                    return;
                }

                Rectangle td = default(Rectangle), md = default(Rectangle);
                // Dragging with the left button recomposes mp directly from l1 and l2 instead of
                // calling redraw, so walk-zone boxes are not redrawn during a drag.
                if (e.Button == MouseButtons.Left)
                {
                    Graphics mpg, l1g, l2g, mapg;
                    mpg = Graphics.FromImage(mp);
                    l1g = Graphics.FromImage(l1);
                    l2g = Graphics.FromImage(l2);
                    mapg = map.CreateGraphics();
                    row = tilenum / mapw;
                    col = tilenum - row * mapw;
                    td.X = col * tilew;
                    td.Y = row * tilew;
                    td.Width = tilew;
                    td.Height = tilew;

                    col = e.X / (tilew * 2);
                    row = e.Y / (tilew * 2);

                    md.X = col * (tilew * 2);
                    md.Y = row * (tilew * 2);
                    md.Width = tilew * 2;
                    md.Height = tilew * 2;

                    mpg.DrawImage(til, md, td, GraphicsUnit.Pixel);
                    if (act == 1)
                    {
                        l1g.DrawImage(til, md, td, GraphicsUnit.Pixel);
                        l1g.Save();
                        lay1[col, row] = tilenum + 1;
                    }

                    if (act == 2)
                    {
                        l2g.DrawImage(ob, md, td, GraphicsUnit.Pixel);
                        l2g.Save();
                        lay2[col, row] = tilenum + 1;
                    }

                    // Composing the two layers over mp overwrites the tile that was drawn into mp
                    // a few lines above.
                    mpg.DrawImage(l1, 0, 0);
                    mpg.DrawImage(l2, 0, 0);
                    mpg.Save();
                    mapg.DrawImage(mp, 0, 0);
                    mpg.Dispose();
                    l1g.Dispose();
                    l2g.Dispose();
                    mapg.Dispose();
                }

                // Dragging with the right button zeroes the cell in the active layer and then
                // rebuilds everything through redraw.
                if (e.Button == MouseButtons.Right)
                {
                    Bitmap tspc = new Bitmap(16, 16, PixelFormat.Format24bppRgb);
                    Graphics mpg, l1g, l2g, mapg;
                    mpg = Graphics.FromImage(mp);
                    l1g = Graphics.FromImage(l1);
                    l2g = Graphics.FromImage(l2);
                    mapg = map.CreateGraphics();
                    if (act == 1)
                    {
                        td.X = 0;
                        td.Y = 0;
                        td.Width = 16;
                        td.Height = 16;
                        l1g.DrawImage(tspc, md, td, GraphicsUnit.Pixel);
                        l1g.Save();
                        lay1[col, row] = 0;
                    }

                    if (act == 2)
                    {
                        l2g.DrawImage(til, md, td, GraphicsUnit.Pixel);
                        l2g.Save();
                        lay2[col, row] = 0;
                    }

                    tspc.Dispose();
                    mpg.Dispose();
                    l1g.Dispose();
                    l2g.Dispose();
                    mapg.Dispose();
                    redraw();
                }
            }
        }

        /// <summary>
        /// lkd is set by a left click in map_MouseDown and cleared here.
        /// </summary>
        private void map_MouseUp(object sender, MouseEventArgs e)
        {
            lkd = false;
        }

        /// <summary>
        /// Repaints from the cached composite mp, so a window that was covered shows the last
        /// rendered state without rebuilding it.
        /// </summary>
        private void map_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawImage(mp, 0, 0);
        }
        /// <summary>
        /// Picks a tile from the layer-2 sheet. It sets tilenum the same way as for layer 1,
        /// previews the tile at double size in curpic, and switches act to 2.
        /// </summary>
        private void PictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            Graphics curpicg;
            curpicg = curpic.CreateGraphics();
            checked
            {
                int a = e.X / tilew;
                int b = e.Y / tilew;
                Rectangle tsd = default(Rectangle), mes = default(Rectangle);
                tsd.X = a * tilew;
                tsd.Y = b * tilew;
                tsd.Width = tilew;
                tsd.Height = tilew;

                mes.X = 0;
                mes.Y = 0;
                mes.Width = tilew * 2;
                mes.Height = tilew * 2;
                tilenum = b * mapw + a;
                curpicg.Clear(Color.Black);
                curpicg.DrawImage(ob, mes, tsd, GraphicsUnit.Pixel);
                curpicg.Save();
                act = 2;
                this.Text = "радактирую слой 2 " + tilenum.ToString();
            }
        }

        /// <summary>
        /// Exports the room to RichTextBox1 as four C-style initializers: the room struct {0, xs,
        /// ys, run count, l1 array name, layer-2 count, l2 array name, zone count, walk array
        /// name}, followed by the l1, l2 and walk element arrays. Button3_Click reads these back in
        /// the same order.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            checked
            {
                int xs = 0, ys = 0;
                string name = Interaction.InputBox("название комнаты", "название комнаты", "", -1, -1);
                string room = "const static struct room2 " + name + "={0,";
                // xs becomes the first column, scanning left to right, that has any layer-1 tile;
                // it stays 0 if layer 1 is empty.
                for (int j = 0; j <= 20; j++)
                {
                    for (int d = 0; d <= 12; d++)
                    {
                        if (lay1[j, d] != 0)
                        {
                            xs = j;
                            j = 20;
                            d = 12;
                            break;
                        }
                    }
                }
                // ys becomes the first row that has any layer-1 tile, found by scanning rows top
                // to bottom.
                for (int j = 0; j <= 12; j++)
                {
                    for (int d = 0; d <= 20; d++)
                    {
                        if (lay1[d, j] != 0)
                        {
                            ys = j;
                            j = 20;
                            d = 12;
                            break;
                        }
                    }
                }
                room = room + xs + "," + ys + "," ;
                int[,] lay1array = new int[21 * 13, 3];
                int ii = 1;
                int runTile = lay1[xs,ys];
                // Layer 1 is run-length encoded row by row from (xs, ys), and each row restarts at
                // column xs. Each entry stores tile - 1 and a count, and a run is closed when the
                // value changes. For example, a row of values 5, 5, 7 gives the runs (4, 2) and
                // (6, 1).
                int k = 0;
                for (int j = ys; j <= 12; j++)
                {
                    for (int d = xs; d <= 20; d++)
                    {
                        lay1array[ii - 1, 0] = runTile - 1;
                        if (lay1[d,j] == runTile)
                        {
                            k = k + 1;
                        }
                        else
                        {
                            lay1array[ii - 1, 1] = k;
                            runTile = lay1[d,j];
                            ii = ii + 1;
                            k = 1;
                        }
                    }
                }
                // The last open run is flushed here. If it is an empty run (stored -1) it is
                // dropped, so an entirely empty layer 1 gives a count of 0 and an empty element
                // list.
                lay1array[ii - 1, 0] = runTile - 1;
                lay1array[ii - 1, 1] = k;
                if (lay1array[ii - 1, 0] == -1) 
                {
                    ii = ii - 1;
                }
                // Each run is written as its tile value (stored value + 1) followed by its count.
                room = room + ii + "," + name + "_l1_elements";
                string lay1Elements = "const u8 " + name + "_l1_elements[]={";
                for (int j = 0; j <= ii - 1; j++)
                {
                    lay1Elements = lay1Elements + (lay1array[j, 0] + 1) + "," + lay1array[j, 1] + ",";
                }
                lay1Elements = lay1Elements.TrimEnd(',') + "};";
                k = 0;

                // Layer 2 is not run-length encoded. Each non-empty cell is written as the triplet
                // (stored value, column, row), in column-major order, and k counts the triplets.
                string lay2Elements = "const u8 " + name + "_l2_elements[]={";
                for (int j = 0; j <= 20; j++)
                {
                    for (int d = 0; d <= 12; d++)
                    {
                        if (lay2[j, d] != 0)
                        {
                            lay2Elements = lay2Elements + lay2[j, d] + "," + j + "," + d + ",";
                            k = k + 1;
                        }
                    }
                }
                lay2Elements = lay2Elements.TrimEnd(',') + "};";
                room = room + "," + k + "," + name + "_l2_elements,";
                // Zones are written as quadruples (x, y, width, height), in cells, in walk order.
                room = room + walkcnt + "," + name + "_walk_elements};";
                string walkElements = "const u8 " + name + "_walk_elements[]={";
                for (int j = 0; j <= walkcnt - 1; j++)
                {
                    walkElements = walkElements + walk[j, 0] + "," + walk[j, 1] + "," + walk[j, 2] + "," + walk[j, 3] + ",";
                }
                walkElements = walkElements.TrimEnd(',') + "};";
                RichTextBox1.Text = room + "\n" + lay1Elements + "\n" + lay2Elements + "\n" + walkElements;
            }
        }

        /// <summary>
        /// The handler attached to PictureBox2. It selects a layer-1 tile, clears curpic to black,
        /// previews the tile at double size, and sets act to 1. The title first shows an editing
        /// message, which is then immediately replaced by the tile number.
        /// </summary>
        private void PictureBox2_MouseDown1(object sender, MouseEventArgs e)
        {
            Graphics curpicg;
            curpicg = curpic.CreateGraphics();
            checked
            {
                int a = e.X / tilew;
                int b = e.Y / tilew;
                Rectangle tsd = default(Rectangle), mes = default(Rectangle);
                tsd.X = a * tilew;
                tsd.Y = b * tilew;
                tsd.Width = tilew;
                tsd.Height = tilew;

                mes.X = 0;
                mes.Y = 0;
                mes.Width = tilew * 2;
                mes.Height = tilew * 2;
                tilenum = b * mapw + a;
                curpicg.Clear(Color.Black);
                curpicg.DrawImage(til, mes, tsd, GraphicsUnit.Pixel);
                curpicg.Save();
                act = 1;
                this.Text = "радактирую слой 1";
                this.Text = tilenum.ToString();
            }
        }

        /// <summary>
        /// Recopies mp onto the map at the timer's default interval (100 ms for a Windows Forms
        /// timer), so direct drawing into mp, such as in Button5_Click, appears without a Paint
        /// event.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            Graphics mapg;
            mapg = map.CreateGraphics();
            mapg.DrawImage(mp, 0, 0);
            mapg.Dispose();
        }

        private void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Entering walk mode saves act in lastact so that unchecking restores the previous layer.
        /// The combo list is then rebuilt with one entry, 0 to walkcnt - 1, for each zone.
        /// </summary>
        private void CheckBox1_CheckedChanged_1(object sender, EventArgs e)
        {
            checked
            {

                if (CheckBox1.Checked == true)
                {
                    lastact = act;
                    act = 3;
                    var curpicg = curpic.CreateGraphics();
                    curpicg.Clear(Color.Red);
                }
                else
                {
                    act = lastact;
                }

                redraw();
                ComboBox1.Items.Clear();
                for (int zone = 0; zone <= walkcnt - 1; zone++)
                {
                    ComboBox1.Items.Add(zone.ToString());
                }

                ComboBox1.SelectedItem = 0;
                ComboBox1.Text = "0";
            }
        }

        /// <summary>
        /// Loads the selected zone's fields into the four text boxes and marks it as current.
        /// curwalk is set 1-based to match the highlight test in redraw.
        /// </summary>
        private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            checked
            {

                xxbox.Text = walk[ComboBox1.SelectedIndex, 0].ToString();
                yybox.Text = walk[ComboBox1.SelectedIndex, 1].ToString();
                wwbox.Text = walk[ComboBox1.SelectedIndex, 2].ToString();
                hhbox.Text = walk[ComboBox1.SelectedIndex, 3].ToString();
                curwalk = ComboBox1.SelectedIndex + 1;
                redraw();
            }
        }

        /// <summary>
        /// Writes the four text boxes back into the selected zone. Conversions.ToInteger throws on
        /// text that is not numeric, which leaves the earlier fields already written. curwalk is
        /// used briefly as a 0-based index and then reset to 1-based.
        /// </summary>
        private void savwalk_Click(object sender, EventArgs e)
        {
            checked
            {
                if (ComboBox1.SelectedIndex < 0)
                {
                    return;
                }
                curwalk = ComboBox1.SelectedIndex;
                walk[curwalk, 0] = Conversions.ToInteger(xxbox.Text);
                walk[curwalk, 1] = Conversions.ToInteger(yybox.Text);
                walk[curwalk, 2] = Conversions.ToInteger(wwbox.Text);
                walk[curwalk, 3] = Conversions.ToInteger(hhbox.Text);
                curwalk = ComboBox1.SelectedIndex + 1;
                redraw();
            }
        }

        /// <summary>
        /// Deletes the selected zone by shifting every later row down one place. For example, with
        /// walkcnt = 3, deleting index 1 copies rows 2 and 3 into rows 1 and 2, and walkcnt becomes
        /// 2.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            checked
            {
                if (ComboBox1.SelectedIndex < 0 || ComboBox1.SelectedIndex >= walkcnt)
                {
                    return;
                }
                for (int zone = ComboBox1.SelectedIndex; zone <= walkcnt - 1; zone++)
                {
                    for (int n = 0; n <= 3; n++)
                    {
                        walk[zone, n] = walk[zone + 1, n];
                    }
                }
                walkcnt -= 1;
                ComboBox1.Items.Clear();
                for (int zone = 0; zone <= walkcnt - 1; zone++)
                {
                    ComboBox1.Items.Add(zone.ToString());
                }
                redraw();
            }
        }

        /// <summary>
        /// Parses text in Button1's export format from RichTextBox2 and replaces lay1, lay2 and
        /// walk with its contents. The four brace lists must appear in the order room, l1, l2,
        /// walk.
        /// </summary>
        private void Button3_Click(object sender, EventArgs e)
        {
            checked
            {

                string text = RichTextBox2.Text;
                // Braces are swapped for angle brackets so that the regular expression can take
                // each "=<...>" list. Numbers are then matched only when followed by a comma or
                // '>', which skips digits inside names such as "_l1_elements".
                text = text.Replace("{", "<");
                text = text.Replace("}", ">");
                var listRegex = new System.Text.RegularExpressions.Regex(@"=<[^>]*>");
                var numberRegex = new System.Text.RegularExpressions.Regex(@"\d+[,>]");
                var lists = listRegex.Matches(text);
                // In the room list, number 0 is the leading constant. Numbers 1 to 5 are xs, ys,
                // the layer-1 run count, the layer-2 triplet count and the zone count.
                var numbers = numberRegex.Matches(lists[0].Value);
                int xs = Conversions.ToInteger(numbers[1].Value.Replace(",", "").Replace(">", ""));
                int ys = Conversions.ToInteger(numbers[2].Value.Replace(",", "").Replace(">", ""));
                int lay1c = Conversions.ToInteger(numbers[3].Value.Replace(",", "").Replace(">", ""));
                int lay2c = Conversions.ToInteger(numbers[4].Value.Replace(",", "").Replace(">", ""));
                int walkc = Conversions.ToInteger(numbers[5].Value.Replace(",", "").Replace(">", ""));
                var lay1Numbers = numberRegex.Matches(lists[1].Value);

                Array.Clear(lay1, 0, lay1.Length);
                Array.Clear(lay2, 0, lay2.Length);
                int col = xs;
                int row = ys;
                // Rebuilds lay1 from its (value, count) pairs, filling rightwards from (xs, ys)
                // and wrapping to column xs of the next row after column 20, which mirrors how the
                // exporter scanned. A count of 0 runs no iterations.
                for (int kk = 0; kk <= (lay1c - 1) * 2; kk += 2)
                {
                    // Any exception from one pair, such as a missing number or a row past 12, is
                    // swallowed, and decoding continues with the next pair.
                    try
                    {
                        int runEnd = Conversions.ToInteger(lay1Numbers[kk + 1].Value.Replace(",", "").Replace(">", "")) - 1;

                        for (int j = 0; j <= runEnd; j++)
                        {
                            lay1[col, row] = Conversions.ToInteger(lay1Numbers[kk].Value.Replace(",", "").Replace(">", ""));
                            col = col + 1;
                            if (col > 20)
                            {
                                col = xs;
                                row = row + 1;
                            }

                        }
                    }

                    catch (Exception)
                    {
                    }
                }

                numbers = numberRegex.Matches(lists[2].Value);
                // Each triplet (value, column, row) is put back into lay2. Values keep their
                // stored + 1 form, so no adjustment is needed.
                for (int kk = 0; kk <= (lay2c - 1) * 3; kk += 3)
                {
                    lay2[Conversions.ToInteger(numbers[kk + 1].Value.Replace(",", "").Replace(">", "")), Conversions.ToInteger(numbers[kk + 2].Value.Replace(",", "").Replace(">", ""))] = Conversions.ToInteger(numbers[kk].Value.Replace(",", "").Replace(">", ""));
                }

                numbers = numberRegex.Matches(lists[3].Value);
                walkcnt = walkc;
                // Zones are restored four numbers at a time; kk / 4 is the zone index. curwalk is
                // then set to 0, so no zone is highlighted.
                for (int kk = 0; kk <= (walkc - 1) * 4; kk += 4)
                {
                    walk[kk / 4, 0] = Conversions.ToInteger(numbers[kk].Value.Replace(",", "").Replace(">", ""));
                    walk[kk / 4, 1] = Conversions.ToInteger(numbers[kk + 1].Value.Replace(",", "").Replace(">", ""));
                    walk[kk / 4, 2] = Conversions.ToInteger(numbers[kk + 2].Value.Replace(",", "").Replace(">", ""));
                    walk[kk / 4, 3] = Conversions.ToInteger(numbers[kk + 3].Value.Replace(",", "").Replace(">", ""));
                }

                curwalk = 0;
                redraw();
            }
        }

        private void PictureBox1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds one trigger initializer in RichTextBox3 from the trigger tab, with fields in a
        /// fixed order. Check boxes become 1 or 0, and text boxes are copied in unchanged without
        /// validation.
        /// </summary>
        private void Button4_Click(object sender, EventArgs e)
        {
            string c;
            c = "{";
            c = c + trig_x.Text + ",";
            c = c + trig_y.Text + ",";
            c = c + trig_w.Text + ",";
            c = c + trig_h.Text + ",";
            if (trig_walk.Checked) c += "1,";
            if (!trig_walk.Checked) c += "0,";
            c = c + trig_item_needed.Text + ",";
            if (trig_active.Checked) c += "1,";
            if (!trig_active.Checked) c += "0,";
            if (trig_on.Checked) c += "1,";
            if (!trig_on.Checked) c += "0,";
            if (trig_walk_change.Checked) c += "1,";
            if (!trig_walk_change.Checked) c += "0,";
            c = c + trig_text_touch.Text + ",";
            if (trig_text_sayed.Checked) c += "1,";
            if (!trig_text_sayed.Checked) c += "0,";
            c = c + trig_text_wrong.Text + ",";
            c = c + trig_text_active.Text + ",";
            c = c + trig_item_or_teleport.Text + ",";
            c = c + trig_room_or_item_number.Text + ",";
            c = c + trig_x_exit.Text + ",";
            c = c + trig_y_exit.Text + ",";
            c = c + trig_picture_unactive.Text + ",";
            c = c + trig_picture_active.Text + "}";
            RichTextBox3.Text = c;
        }

        private void map_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads a picture chosen by the user, scaled to 640 by 400, into mp. Setting rejim makes
        /// redraw keep this picture instead of clearing mp and painting layer 1.
        /// </summary>
        private void Button5_Click(object sender, EventArgs e)
        {
            if (OpenFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            Graphics mapg, mpg;
            mapg = map.CreateGraphics();
            mpg = Graphics.FromImage(mp);
            var picture = new Bitmap(OpenFileDialog1.FileName);
            mpg.DrawImage(picture, 0, 0, 640, 400);
            picture.Dispose();
            rejim = true;
            mapg.DrawImage(mp, 0, 0);
            mpg.Dispose();
            mapg.Dispose();
        }
    }
}
