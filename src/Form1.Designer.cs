using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace WindowsApplication1
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class Form1 : Form
	{
		public Form1()
		{
			Load += Form1_Load;
			til = new Bitmap("tiles.bmp");
			mp = new Bitmap(640, 400, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
			l1 = new Bitmap(640, 400, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
			l2 = new Bitmap(640, 400, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
			walkg = new Bitmap(640, 400, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
			ob = new Bitmap("tilemap.png");
			curpicBitmap = new Bitmap(32, 32);
			lay1 = new int[21, 13];
			lay2 = new int[21, 13];
			walk = new int[256, 5];
			InitializeComponent();
		}
		//Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		// required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));

            TabControl1 = new TabControl();
            TabPage1 = new TabPage();
            PictureBox2 = new PictureBox();
            TabPage2 = new TabPage();
            PictureBox1 = new PictureBox();
            TabPage3 = new TabPage();
            Button3 = new Button();
            RichTextBox2 = new RichTextBox();
            Button1 = new Button();
            RichTextBox1 = new RichTextBox();
            TabPage4 = new TabPage();
            savwalk = new Button();
            Button2 = new Button();
            labh = new Label();
            hhbox = new TextBox();
            labw = new Label();
            wwbox = new TextBox();
            laby = new Label();
            yybox = new TextBox();
            Label1 = new Label();
            xxbox = new TextBox();
            ComboBox1 = new ComboBox();
            CheckBox1 = new CheckBox();
            TabPage5 = new TabPage();
            Label19 = new Label();
            Label18 = new Label();
            Label17 = new Label();
            Label16 = new Label();
            Button4 = new Button();
            RichTextBox3 = new RichTextBox();
            Label14 = new Label();
            trig_picture_active = new TextBox();
            Label15 = new Label();
            trig_picture_unactive = new TextBox();
            Label13 = new Label();
            trig_y_exit = new TextBox();
            Label12 = new Label();
            trig_x_exit = new TextBox();
            Label11 = new Label();
            trig_room_or_item_number = new TextBox();
            Label10 = new Label();
            trig_item_or_teleport = new TextBox();
            Label9 = new Label();
            trig_text_active = new TextBox();
            Label8 = new Label();
            trig_text_wrong = new TextBox();
            trig_text_sayed = new CheckBox();
            Label7 = new Label();
            trig_text_touch = new TextBox();
            trig_walk_change = new CheckBox();
            trig_on = new CheckBox();
            trig_active = new CheckBox();
            trig_walk = new CheckBox();
            Label6 = new Label();
            trig_item_needed = new TextBox();
            Label2 = new Label();
            Label3 = new Label();
            Label4 = new Label();
            Label5 = new Label();
            trig_y = new TextBox();
            trig_w = new TextBox();
            trig_h = new TextBox();
            trig_x = new TextBox();
            curpic = new PictureBox();
            map = new PictureBox();
            Timer1 = new Timer(components);
            Button5 = new Button();
            OpenFileDialog1 = new OpenFileDialog();
            TabControl1.SuspendLayout();
            TabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PictureBox2).BeginInit();
            TabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PictureBox1).BeginInit();
            TabPage3.SuspendLayout();
            TabPage4.SuspendLayout();
            TabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)curpic).BeginInit();
            ((System.ComponentModel.ISupportInitialize)map).BeginInit();
            SuspendLayout();
            // 
            // TabControl1
            // 
            TabControl1.Controls.Add(TabPage1);
            TabControl1.Controls.Add(TabPage2);
            TabControl1.Controls.Add(TabPage3);
            TabControl1.Controls.Add(TabPage4);
            TabControl1.Controls.Add(TabPage5);
            TabControl1.Location = new Point(649, 2);
            TabControl1.Name = "TabControl1";
            TabControl1.SelectedIndex = 0;
            TabControl1.Size = new Size(351, 521);
            TabControl1.TabIndex = 1;
            // 
            // TabPage1
            // 
            TabPage1.Controls.Add(PictureBox2);
            TabPage1.Location = new Point(4, 22);
            TabPage1.Name = "TabPage1";
            TabPage1.Padding = new Padding(3);
            TabPage1.Size = new Size(343, 495);
            TabPage1.TabIndex = 0;
            TabPage1.Text = "слой 1";
            TabPage1.UseVisualStyleBackColor = true;
            // 
            // PictureBox2
            // 
            PictureBox2.Location = new Point(6, 6);
            PictureBox2.Name = "PictureBox2";
            PictureBox2.Size = new Size(280, 308);
            PictureBox2.SizeMode = PictureBoxSizeMode.AutoSize;
            PictureBox2.TabIndex = 0;
            PictureBox2.TabStop = false;
            // 
            // TabPage2
            // 
            TabPage2.Controls.Add(PictureBox1);
            TabPage2.Location = new Point(4, 22);
            TabPage2.Name = "TabPage2";
            TabPage2.Padding = new Padding(3);
            TabPage2.Size = new Size(343, 495);
            TabPage2.TabIndex = 1;
            TabPage2.Text = "слой 2";
            TabPage2.UseVisualStyleBackColor = true;
            // 
            // PictureBox1
            // 
            PictureBox1.Location = new Point(6, 6);
            PictureBox1.Name = "PictureBox1";
            PictureBox1.Size = new Size(256, 272);
            PictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            PictureBox1.TabIndex = 1;
            PictureBox1.TabStop = false;
            // 
            // TabPage3
            // 
            TabPage3.Controls.Add(Button3);
            TabPage3.Controls.Add(RichTextBox2);
            TabPage3.Controls.Add(Button1);
            TabPage3.Controls.Add(RichTextBox1);
            TabPage3.Location = new Point(4, 22);
            TabPage3.Name = "TabPage3";
            TabPage3.Size = new Size(343, 495);
            TabPage3.TabIndex = 2;
            TabPage3.Text = "save\\load";
            TabPage3.UseVisualStyleBackColor = true;
            // 
            // Button3
            // 
            Button3.Location = new Point(277, 202);
            Button3.Name = "Button3";
            Button3.Size = new Size(53, 22);
            Button3.TabIndex = 3;
            Button3.Text = "load";
            Button3.UseVisualStyleBackColor = true;
            // 
            // RichTextBox2
            // 
            RichTextBox2.Location = new Point(3, 227);
            RichTextBox2.Name = "RichTextBox2";
            RichTextBox2.Size = new Size(337, 193);
            RichTextBox2.TabIndex = 2;
            RichTextBox2.Text = resources.GetString("RichTextBox2.Text");
            // 
            // Button1
            // 
            Button1.Location = new Point(3, 202);
            Button1.Name = "Button1";
            Button1.Size = new Size(53, 22);
            Button1.TabIndex = 1;
            Button1.Text = "save";
            Button1.UseVisualStyleBackColor = true;
            // 
            // RichTextBox1
            // 
            RichTextBox1.Location = new Point(3, 3);
            RichTextBox1.Name = "RichTextBox1";
            RichTextBox1.Size = new Size(337, 193);
            RichTextBox1.TabIndex = 0;
            RichTextBox1.Text = "";
            // 
            // TabPage4
            // 
            TabPage4.Controls.Add(savwalk);
            TabPage4.Controls.Add(Button2);
            TabPage4.Controls.Add(labh);
            TabPage4.Controls.Add(hhbox);
            TabPage4.Controls.Add(labw);
            TabPage4.Controls.Add(wwbox);
            TabPage4.Controls.Add(laby);
            TabPage4.Controls.Add(yybox);
            TabPage4.Controls.Add(Label1);
            TabPage4.Controls.Add(xxbox);
            TabPage4.Controls.Add(ComboBox1);
            TabPage4.Controls.Add(CheckBox1);
            TabPage4.Location = new Point(4, 22);
            TabPage4.Name = "TabPage4";
            TabPage4.Size = new Size(343, 495);
            TabPage4.TabIndex = 3;
            TabPage4.Text = "проходимость";
            TabPage4.UseVisualStyleBackColor = true;
            // 
            // savwalk
            // 
            savwalk.Location = new Point(87, 114);
            savwalk.Name = "savwalk";
            savwalk.Size = new Size(75, 23);
            savwalk.TabIndex = 14;
            savwalk.Text = "save";
            savwalk.UseVisualStyleBackColor = true;
            // 
            // Button2
            // 
            Button2.Location = new Point(6, 114);
            Button2.Name = "Button2";
            Button2.Size = new Size(75, 23);
            Button2.TabIndex = 13;
            Button2.Text = "del";
            Button2.UseVisualStyleBackColor = true;
            // 
            // labh
            // 
            labh.AutoSize = true;
            labh.Location = new Point(189, 95);
            labh.Name = "labh";
            labh.Size = new Size(36, 13);
            labh.TabIndex = 12;
            labh.Text = "height";
            // 
            // hhbox
            // 
            hhbox.Location = new Point(229, 88);
            hhbox.Name = "hhbox";
            hhbox.Size = new Size(100, 20);
            hhbox.TabIndex = 11;
            // 
            // labw
            // 
            labw.AutoSize = true;
            labw.Location = new Point(3, 95);
            labw.Name = "labw";
            labw.Size = new Size(32, 13);
            labw.TabIndex = 10;
            labw.Text = "width";
            // 
            // wwbox
            // 
            wwbox.Location = new Point(43, 88);
            wwbox.Name = "wwbox";
            wwbox.Size = new Size(100, 20);
            wwbox.TabIndex = 9;
            // 
            // laby
            // 
            laby.AutoSize = true;
            laby.Location = new Point(189, 69);
            laby.Name = "laby";
            laby.Size = new Size(12, 13);
            laby.TabIndex = 8;
            laby.Text = "y";
            // 
            // yybox
            // 
            yybox.Location = new Point(229, 62);
            yybox.Name = "yybox";
            yybox.Size = new Size(100, 20);
            yybox.TabIndex = 7;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new Point(3, 69);
            Label1.Name = "Label1";
            Label1.Size = new Size(12, 13);
            Label1.TabIndex = 6;
            Label1.Text = "x";
            // 
            // xxbox
            // 
            xxbox.Location = new Point(43, 62);
            xxbox.Name = "xxbox";
            xxbox.Size = new Size(100, 20);
            xxbox.TabIndex = 5;
            // 
            // ComboBox1
            // 
            ComboBox1.FormattingEnabled = true;
            ComboBox1.Location = new Point(3, 26);
            ComboBox1.Name = "ComboBox1";
            ComboBox1.Size = new Size(326, 21);
            ComboBox1.TabIndex = 4;
            // 
            // CheckBox1
            // 
            CheckBox1.AutoSize = true;
            CheckBox1.Location = new Point(3, 3);
            CheckBox1.Name = "CheckBox1";
            CheckBox1.Size = new Size(98, 17);
            CheckBox1.TabIndex = 3;
            CheckBox1.Text = "проходимость";
            CheckBox1.UseVisualStyleBackColor = true;
            // 
            // TabPage5
            // 
            TabPage5.Controls.Add(Label19);
            TabPage5.Controls.Add(Label18);
            TabPage5.Controls.Add(Label17);
            TabPage5.Controls.Add(Label16);
            TabPage5.Controls.Add(Button4);
            TabPage5.Controls.Add(RichTextBox3);
            TabPage5.Controls.Add(Label14);
            TabPage5.Controls.Add(trig_picture_active);
            TabPage5.Controls.Add(Label15);
            TabPage5.Controls.Add(trig_picture_unactive);
            TabPage5.Controls.Add(Label13);
            TabPage5.Controls.Add(trig_y_exit);
            TabPage5.Controls.Add(Label12);
            TabPage5.Controls.Add(trig_x_exit);
            TabPage5.Controls.Add(Label11);
            TabPage5.Controls.Add(trig_room_or_item_number);
            TabPage5.Controls.Add(Label10);
            TabPage5.Controls.Add(trig_item_or_teleport);
            TabPage5.Controls.Add(Label9);
            TabPage5.Controls.Add(trig_text_active);
            TabPage5.Controls.Add(Label8);
            TabPage5.Controls.Add(trig_text_wrong);
            TabPage5.Controls.Add(trig_text_sayed);
            TabPage5.Controls.Add(Label7);
            TabPage5.Controls.Add(trig_text_touch);
            TabPage5.Controls.Add(trig_walk_change);
            TabPage5.Controls.Add(trig_on);
            TabPage5.Controls.Add(trig_active);
            TabPage5.Controls.Add(trig_walk);
            TabPage5.Controls.Add(Label6);
            TabPage5.Controls.Add(trig_item_needed);
            TabPage5.Controls.Add(Label2);
            TabPage5.Controls.Add(Label3);
            TabPage5.Controls.Add(Label4);
            TabPage5.Controls.Add(Label5);
            TabPage5.Controls.Add(trig_y);
            TabPage5.Controls.Add(trig_w);
            TabPage5.Controls.Add(trig_h);
            TabPage5.Controls.Add(trig_x);
            TabPage5.Location = new Point(4, 22);
            TabPage5.Name = "TabPage5";
            TabPage5.Size = new Size(343, 495);
            TabPage5.TabIndex = 4;
            TabPage5.Text = "триггеры";
            TabPage5.UseVisualStyleBackColor = true;
            // 
            // Label19
            // 
            Label19.AutoSize = true;
            Label19.Location = new Point(283, 153);
            Label19.Name = "Label19";
            Label19.Size = new Size(19, 13);
            Label19.TabIndex = 48;
            Label19.Text = "+1";
            // 
            // Label18
            // 
            Label18.AutoSize = true;
            Label18.Location = new Point(283, 257);
            Label18.Name = "Label18";
            Label18.Size = new Size(19, 13);
            Label18.TabIndex = 47;
            Label18.Text = "+2";
            // 
            // Label17
            // 
            Label17.AutoSize = true;
            Label17.Location = new Point(283, 205);
            Label17.Name = "Label17";
            Label17.Size = new Size(19, 13);
            Label17.TabIndex = 46;
            Label17.Text = "+1";
            // 
            // Label16
            // 
            Label16.AutoSize = true;
            Label16.Location = new Point(283, 179);
            Label16.Name = "Label16";
            Label16.Size = new Size(19, 13);
            Label16.TabIndex = 45;
            Label16.Text = "+1";
            // 
            // Button4
            // 
            Button4.Location = new Point(10, 465);
            Button4.Name = "Button4";
            Button4.Size = new Size(75, 23);
            Button4.TabIndex = 44;
            Button4.Text = "save";
            Button4.UseVisualStyleBackColor = true;
            // 
            // RichTextBox3
            // 
            RichTextBox3.Location = new Point(10, 384);
            RichTextBox3.Name = "RichTextBox3";
            RichTextBox3.Size = new Size(320, 75);
            RichTextBox3.TabIndex = 43;
            RichTextBox3.Text = "";
            // 
            // Label14
            // 
            Label14.AutoSize = true;
            Label14.Location = new Point(50, 367);
            Label14.Name = "Label14";
            Label14.Size = new Size(104, 13);
            Label14.TabIndex = 42;
            Label14.Text = "активная картинка";
            // 
            // trig_picture_active
            // 
            trig_picture_active.Location = new Point(177, 358);
            trig_picture_active.Name = "trig_picture_active";
            trig_picture_active.Size = new Size(100, 20);
            trig_picture_active.TabIndex = 41;
            trig_picture_active.Text = "0";
            // 
            // Label15
            // 
            Label15.AutoSize = true;
            Label15.Location = new Point(46, 341);
            Label15.Name = "Label15";
            Label15.Size = new Size(113, 13);
            Label15.TabIndex = 40;
            Label15.Text = "Неакивная картинка";
            // 
            // trig_picture_unactive
            // 
            trig_picture_unactive.Location = new Point(177, 332);
            trig_picture_unactive.Name = "trig_picture_unactive";
            trig_picture_unactive.Size = new Size(100, 20);
            trig_picture_unactive.TabIndex = 39;
            trig_picture_unactive.Text = "0";
            // 
            // Label13
            // 
            Label13.AutoSize = true;
            Label13.Location = new Point(76, 309);
            Label13.Name = "Label13";
            Label13.Size = new Size(52, 13);
            Label13.TabIndex = 38;
            Label13.Text = "y выхода";
            // 
            // trig_y_exit
            // 
            trig_y_exit.Location = new Point(177, 306);
            trig_y_exit.Name = "trig_y_exit";
            trig_y_exit.Size = new Size(100, 20);
            trig_y_exit.TabIndex = 37;
            trig_y_exit.Text = "0";
            // 
            // Label12
            // 
            Label12.AutoSize = true;
            Label12.Location = new Point(76, 283);
            Label12.Name = "Label12";
            Label12.Size = new Size(52, 13);
            Label12.TabIndex = 36;
            Label12.Text = "х выхода";
            // 
            // trig_x_exit
            // 
            trig_x_exit.Location = new Point(177, 280);
            trig_x_exit.Name = "trig_x_exit";
            trig_x_exit.Size = new Size(100, 20);
            trig_x_exit.TabIndex = 35;
            trig_x_exit.Text = "0";
            // 
            // Label11
            // 
            Label11.AutoSize = true;
            Label11.Location = new Point(31, 257);
            Label11.Name = "Label11";
            Label11.Size = new Size(143, 13);
            Label11.TabIndex = 34;
            Label11.Text = "Номер предмета/комнаты";
            // 
            // trig_room_or_item_number
            // 
            trig_room_or_item_number.Location = new Point(177, 254);
            trig_room_or_item_number.Name = "trig_room_or_item_number";
            trig_room_or_item_number.Size = new Size(100, 20);
            trig_room_or_item_number.TabIndex = 33;
            trig_room_or_item_number.Text = "0";
            // 
            // Label10
            // 
            Label10.AutoSize = true;
            Label10.Location = new Point(41, 231);
            Label10.Name = "Label10";
            Label10.Size = new Size(122, 13);
            Label10.TabIndex = 32;
            Label10.Text = "Предмет или телепорт";
            // 
            // trig_item_or_teleport
            // 
            trig_item_or_teleport.Location = new Point(177, 228);
            trig_item_or_teleport.Name = "trig_item_or_teleport";
            trig_item_or_teleport.Size = new Size(100, 20);
            trig_item_or_teleport.TabIndex = 31;
            trig_item_or_teleport.Text = "1";
            // 
            // Label9
            // 
            Label9.AutoSize = true;
            Label9.Location = new Point(51, 205);
            Label9.Name = "Label9";
            Label9.Size = new Size(102, 13);
            Label9.TabIndex = 30;
            Label9.Text = "Правильный текст";
            // 
            // trig_text_active
            // 
            trig_text_active.Location = new Point(177, 202);
            trig_text_active.Name = "trig_text_active";
            trig_text_active.Size = new Size(100, 20);
            trig_text_active.TabIndex = 29;
            trig_text_active.Text = "0";
            // 
            // Label8
            // 
            Label8.AutoSize = true;
            Label8.Location = new Point(45, 179);
            Label8.Name = "Label8";
            Label8.Size = new Size(114, 13);
            Label8.TabIndex = 28;
            Label8.Text = "Неправильный текст";
            // 
            // trig_text_wrong
            // 
            trig_text_wrong.Location = new Point(177, 176);
            trig_text_wrong.Name = "trig_text_wrong";
            trig_text_wrong.Size = new Size(100, 20);
            trig_text_wrong.TabIndex = 27;
            trig_text_wrong.Text = "0";
            // 
            // trig_text_sayed
            // 
            trig_text_sayed.AutoSize = true;
            trig_text_sayed.Location = new Point(177, 94);
            trig_text_sayed.Name = "trig_text_sayed";
            trig_text_sayed.Size = new Size(108, 17);
            trig_text_sayed.TabIndex = 26;
            trig_text_sayed.Text = "1й текст сказан";
            trig_text_sayed.UseVisualStyleBackColor = true;
            // 
            // Label7
            // 
            Label7.AutoSize = true;
            Label7.Location = new Point(33, 153);
            Label7.Name = "Label7";
            Label7.Size = new Size(139, 13);
            Label7.TabIndex = 25;
            Label7.Text = "Текст при прикосновении";
            // 
            // trig_text_touch
            // 
            trig_text_touch.Location = new Point(177, 150);
            trig_text_touch.Name = "trig_text_touch";
            trig_text_touch.Size = new Size(100, 20);
            trig_text_touch.TabIndex = 24;
            trig_text_touch.Text = "0";
            // 
            // trig_walk_change
            // 
            trig_walk_change.AutoSize = true;
            trig_walk_change.Location = new Point(177, 71);
            trig_walk_change.Name = "trig_walk_change";
            trig_walk_change.Size = new Size(153, 17);
            trig_walk_change.TabIndex = 23;
            trig_walk_change.Text = "Становится проходимым";
            trig_walk_change.UseVisualStyleBackColor = true;
            // 
            // trig_on
            // 
            trig_on.AutoSize = true;
            trig_on.Location = new Point(177, 48);
            trig_on.Name = "trig_on";
            trig_on.Size = new Size(95, 17);
            trig_on.TabIndex = 22;
            trig_on.Text = "Выключается";
            trig_on.UseVisualStyleBackColor = true;
            // 
            // trig_active
            // 
            trig_active.AutoSize = true;
            trig_active.Checked = true;
            trig_active.CheckState = CheckState.Checked;
            trig_active.Location = new Point(177, 25);
            trig_active.Name = "trig_active";
            trig_active.Size = new Size(68, 17);
            trig_active.TabIndex = 21;
            trig_active.Text = "Активен";
            trig_active.UseVisualStyleBackColor = true;
            // 
            // trig_walk
            // 
            trig_walk.AutoSize = true;
            trig_walk.Checked = true;
            trig_walk.CheckState = CheckState.Checked;
            trig_walk.Location = new Point(177, 3);
            trig_walk.Name = "trig_walk";
            trig_walk.Size = new Size(77, 17);
            trig_walk.TabIndex = 20;
            trig_walk.Text = "Проходим";
            trig_walk.UseVisualStyleBackColor = true;
            // 
            // Label6
            // 
            Label6.AutoSize = true;
            Label6.Location = new Point(59, 127);
            Label6.Name = "Label6";
            Label6.Size = new Size(86, 13);
            Label6.TabIndex = 19;
            Label6.Text = "Нужен предмет";
            // 
            // trig_item_needed
            // 
            trig_item_needed.Location = new Point(177, 124);
            trig_item_needed.Name = "trig_item_needed";
            trig_item_needed.Size = new Size(100, 20);
            trig_item_needed.TabIndex = 18;
            trig_item_needed.Text = "0";
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Location = new Point(7, 94);
            Label2.Name = "Label2";
            Label2.Size = new Size(36, 13);
            Label2.TabIndex = 16;
            Label2.Text = "height";
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.Location = new Point(7, 68);
            Label3.Name = "Label3";
            Label3.Size = new Size(32, 13);
            Label3.TabIndex = 15;
            Label3.Text = "width";
            // 
            // Label4
            // 
            Label4.AutoSize = true;
            Label4.Location = new Point(19, 42);
            Label4.Name = "Label4";
            Label4.Size = new Size(12, 13);
            Label4.TabIndex = 14;
            Label4.Text = "y";
            // 
            // Label5
            // 
            Label5.AutoSize = true;
            Label5.Location = new Point(19, 16);
            Label5.Name = "Label5";
            Label5.Size = new Size(12, 13);
            Label5.TabIndex = 13;
            Label5.Text = "x";
            // 
            // trig_y
            // 
            trig_y.Location = new Point(45, 39);
            trig_y.Name = "trig_y";
            trig_y.Size = new Size(100, 20);
            trig_y.TabIndex = 3;
            trig_y.Text = "0";
            // 
            // trig_w
            // 
            trig_w.Location = new Point(45, 65);
            trig_w.Name = "trig_w";
            trig_w.Size = new Size(100, 20);
            trig_w.TabIndex = 2;
            trig_w.Text = "1";
            // 
            // trig_h
            // 
            trig_h.Location = new Point(45, 91);
            trig_h.Name = "trig_h";
            trig_h.Size = new Size(100, 20);
            trig_h.TabIndex = 1;
            trig_h.Text = "1";
            // 
            // trig_x
            // 
            trig_x.Location = new Point(45, 13);
            trig_x.Name = "trig_x";
            trig_x.Size = new Size(100, 20);
            trig_x.TabIndex = 0;
            trig_x.Text = "0";
            // 
            // curpic
            // 
            curpic.BorderStyle = BorderStyle.Fixed3D;
            curpic.Location = new Point(3, 408);
            curpic.Name = "curpic";
            curpic.Size = new Size(32, 32);
            curpic.TabIndex = 2;
            curpic.TabStop = false;
            // 
            // map
            // 
            map.BorderStyle = BorderStyle.Fixed3D;
            map.Location = new Point(3, 2);
            map.Name = "map";
            map.Size = new Size(640, 400);
            map.TabIndex = 0;
            map.TabStop = false;
            // 
            // Timer1
            // 
            Timer1.Enabled = true;
            // 
            // Button5
            // 
            Button5.Location = new Point(41, 408);
            Button5.Name = "Button5";
            Button5.Size = new Size(75, 23);
            Button5.TabIndex = 3;
            Button5.Text = "Button5";
            Button5.UseVisualStyleBackColor = true;
            // 
            // OpenFileDialog1
            // 
            OpenFileDialog1.FileName = "OpenFileDialog1";
            // 
            // Form1
            // 
            AutoScaleDimensions = new SizeF(6.0f, 13.0f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1012, 524);
            Controls.Add(Button5);
            Controls.Add(curpic);
            Controls.Add(TabControl1);
            Controls.Add(map);
            Name = "Form1";
            Text = "Form1";
            TabControl1.ResumeLayout(false);
            TabPage1.ResumeLayout(false);
            TabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)PictureBox2).EndInit();
            TabPage2.ResumeLayout(false);
            TabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)PictureBox1).EndInit();
            TabPage3.ResumeLayout(false);
            TabPage4.ResumeLayout(false);
            TabPage4.PerformLayout();
            TabPage5.ResumeLayout(false);
            TabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)curpic).EndInit();
            ((System.ComponentModel.ISupportInitialize)map).EndInit();
            ResumeLayout(false);
		}
		internal virtual PictureBox map
		{
			[DebuggerNonUserCode()]
			get
			{
				return _map;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				PaintEventHandler __map_PaintDelegate = map_Paint;
				MouseEventHandler __map_MouseUpDelegate = map_MouseUp;
				EventHandler __map_ClickDelegate = map_Click;
				MouseEventHandler __map_MouseMoveDelegate = map_MouseMove;
				MouseEventHandler __map_MouseDownDelegate = map_MouseDown;
				if (_map != null)
				{
					_map.Paint -= __map_PaintDelegate;
					_map.MouseUp -= __map_MouseUpDelegate;
					_map.Click -= __map_ClickDelegate;
					_map.MouseMove -= __map_MouseMoveDelegate;
					_map.MouseDown -= __map_MouseDownDelegate;
				}
				_map = value;
				if (_map != null)
				{
					_map.Paint += __map_PaintDelegate;
					_map.MouseUp += __map_MouseUpDelegate;
					_map.Click += __map_ClickDelegate;
					_map.MouseMove += __map_MouseMoveDelegate;
					_map.MouseDown += __map_MouseDownDelegate;
				}
			}
		}
		internal virtual TabControl TabControl1
		{
			[DebuggerNonUserCode()]
			get
			{
				return _TabControl1;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_TabControl1 = value;
			}
		}
		internal virtual TabPage TabPage1
		{
			[DebuggerNonUserCode()]
			get
			{
				return _TabPage1;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_TabPage1 = value;
			}
		}
		internal virtual PictureBox curpic
		{
			[DebuggerNonUserCode()]
			get
			{
				return _curpic;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_curpic = value;
			}
		}
		internal virtual TabPage TabPage2
		{
			[DebuggerNonUserCode()]
			get
			{
				return _TabPage2;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_TabPage2 = value;
			}
		}
		internal virtual PictureBox PictureBox1
		{
			[DebuggerNonUserCode()]
			get
			{
				return _PictureBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				MouseEventHandler __PictureBox1_MouseDownDelegate = PictureBox1_MouseDown;
				EventHandler __PictureBox1_ClickDelegate = PictureBox1_Click;
				if (_PictureBox1 != null)
				{
					_PictureBox1.MouseDown -= __PictureBox1_MouseDownDelegate;
					_PictureBox1.Click -= __PictureBox1_ClickDelegate;
				}
				_PictureBox1 = value;
				if (_PictureBox1 != null)
				{
					_PictureBox1.MouseDown += __PictureBox1_MouseDownDelegate;
					_PictureBox1.Click += __PictureBox1_ClickDelegate;
				}
			}
		}
		internal virtual TabPage TabPage3
		{
			[DebuggerNonUserCode()]
			get
			{
				return _TabPage3;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_TabPage3 = value;
			}
		}
		internal virtual Button Button1
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Button1;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				EventHandler __Button1_ClickDelegate = Button1_Click;
				if (_Button1 != null)
				{
					_Button1.Click -= __Button1_ClickDelegate;
				}
				_Button1 = value;
				if (_Button1 != null)
				{
					_Button1.Click += __Button1_ClickDelegate;
				}
			}
		}
		internal virtual RichTextBox RichTextBox1
		{
			[DebuggerNonUserCode()]
			get
			{
				return _RichTextBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_RichTextBox1 = value;
			}
		}
		internal virtual PictureBox PictureBox2
		{
			[DebuggerNonUserCode()]
			get
			{
				return _PictureBox2;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				MouseEventHandler __PictureBox2_MouseDownDelegate = PictureBox2_MouseDown1;
				if (_PictureBox2 != null)
				{
					_PictureBox2.MouseDown -= __PictureBox2_MouseDownDelegate;
				}
				_PictureBox2 = value;
				if (_PictureBox2 != null)
				{
					_PictureBox2.MouseDown += __PictureBox2_MouseDownDelegate;
				}
			}
		}
		internal virtual Timer Timer1
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Timer1;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				EventHandler __Timer1_TickDelegate = Timer1_Tick;
				if (_Timer1 != null)
				{
					_Timer1.Tick -= __Timer1_TickDelegate;
				}
				_Timer1 = value;
				if (_Timer1 != null)
				{
					_Timer1.Tick += __Timer1_TickDelegate;
				}
			}
		}
		internal virtual TabPage TabPage4
		{
			[DebuggerNonUserCode()]
			get
			{
				return _TabPage4;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_TabPage4 = value;
			}
		}
		internal virtual CheckBox CheckBox1
		{
			[DebuggerNonUserCode()]
			get
			{
				return _CheckBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				EventHandler __CheckBox1_CheckedChangedDelegate = CheckBox1_CheckedChanged_1;
				if (_CheckBox1 != null)
				{
					_CheckBox1.CheckedChanged -= __CheckBox1_CheckedChangedDelegate;
				}
				_CheckBox1 = value;
				if (_CheckBox1 != null)
				{
					_CheckBox1.CheckedChanged += __CheckBox1_CheckedChangedDelegate;
				}
			}
		}
		internal virtual Button Button2
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Button2;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				EventHandler __Button2_ClickDelegate = Button2_Click;
				if (_Button2 != null)
				{
					_Button2.Click -= __Button2_ClickDelegate;
				}
				_Button2 = value;
				if (_Button2 != null)
				{
					_Button2.Click += __Button2_ClickDelegate;
				}
			}
		}
		internal virtual Label labh
		{
			[DebuggerNonUserCode()]
			get
			{
				return _labh;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_labh = value;
			}
		}
		internal virtual TextBox hhbox
		{
			[DebuggerNonUserCode()]
			get
			{
				return _hhbox;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_hhbox = value;
			}
		}
		internal virtual Label labw
		{
			[DebuggerNonUserCode()]
			get
			{
				return _labw;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_labw = value;
			}
		}
		internal virtual TextBox wwbox
		{
			[DebuggerNonUserCode()]
			get
			{
				return _wwbox;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_wwbox = value;
			}
		}
		internal virtual Label laby
		{
			[DebuggerNonUserCode()]
			get
			{
				return _laby;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_laby = value;
			}
		}
		internal virtual TextBox yybox
		{
			[DebuggerNonUserCode()]
			get
			{
				return _yybox;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_yybox = value;
			}
		}
		internal virtual Label Label1
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Label1;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_Label1 = value;
			}
		}
		internal virtual TextBox xxbox
		{
			[DebuggerNonUserCode()]
			get
			{
				return _xxbox;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_xxbox = value;
			}
		}
		internal virtual ComboBox ComboBox1
		{
			[DebuggerNonUserCode()]
			get
			{
				return _ComboBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				EventHandler __ComboBox1_SelectedIndexChangedDelegate = ComboBox1_SelectedIndexChanged;
				if (_ComboBox1 != null)
				{
					_ComboBox1.SelectedIndexChanged -= __ComboBox1_SelectedIndexChangedDelegate;
				}
				_ComboBox1 = value;
				if (_ComboBox1 != null)
				{
					_ComboBox1.SelectedIndexChanged += __ComboBox1_SelectedIndexChangedDelegate;
				}
			}
		}
		internal virtual Button savwalk
		{
			[DebuggerNonUserCode()]
			get
			{
				return _savwalk;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				EventHandler __savwalk_ClickDelegate = savwalk_Click;
				if (_savwalk != null)
				{
					_savwalk.Click -= __savwalk_ClickDelegate;
				}
				_savwalk = value;
				if (_savwalk != null)
				{
					_savwalk.Click += __savwalk_ClickDelegate;
				}
			}
		}
		internal virtual Button Button3
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Button3;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				EventHandler __Button3_ClickDelegate = Button3_Click;
				if (_Button3 != null)
				{
					_Button3.Click -= __Button3_ClickDelegate;
				}
				_Button3 = value;
				if (_Button3 != null)
				{
					_Button3.Click += __Button3_ClickDelegate;
				}
			}
		}
		internal virtual RichTextBox RichTextBox2
		{
			[DebuggerNonUserCode()]
			get
			{
				return _RichTextBox2;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_RichTextBox2 = value;
			}
		}
		internal virtual TabPage TabPage5
		{
			[DebuggerNonUserCode()]
			get
			{
				return _TabPage5;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_TabPage5 = value;
			}
		}
		internal virtual Label Label2
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Label2;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_Label2 = value;
			}
		}
		internal virtual Label Label3
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Label3;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_Label3 = value;
			}
		}
		internal virtual Label Label4
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Label4;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_Label4 = value;
			}
		}
		internal virtual Label Label5
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Label5;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_Label5 = value;
			}
		}
		internal virtual TextBox trig_y
		{
			[DebuggerNonUserCode()]
			get
			{
				return _trig_y;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_trig_y = value;
			}
		}
		internal virtual TextBox trig_w
		{
			[DebuggerNonUserCode()]
			get
			{
				return _trig_w;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_trig_w = value;
			}
		}
		internal virtual TextBox trig_h
		{
			[DebuggerNonUserCode()]
			get
			{
				return _trig_h;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_trig_h = value;
			}
		}
		internal virtual TextBox trig_x
		{
			[DebuggerNonUserCode()]
			get
			{
				return _trig_x;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_trig_x = value;
			}
		}
		internal virtual Label Label6
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Label6;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_Label6 = value;
			}
		}
		internal virtual TextBox trig_item_needed
		{
			[DebuggerNonUserCode()]
			get
			{
				return _trig_item_needed;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_trig_item_needed = value;
			}
		}
		internal virtual CheckBox trig_text_sayed
		{
			[DebuggerNonUserCode()]
			get
			{
				return _trig_text_sayed;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_trig_text_sayed = value;
			}
		}
		internal virtual Label Label7
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Label7;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_Label7 = value;
			}
		}
		internal virtual TextBox trig_text_touch
		{
			[DebuggerNonUserCode()]
			get
			{
				return _trig_text_touch;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_trig_text_touch = value;
			}
		}
		internal virtual CheckBox trig_walk_change
		{
			[DebuggerNonUserCode()]
			get
			{
				return _trig_walk_change;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_trig_walk_change = value;
			}
		}
		internal virtual CheckBox trig_on
		{
			[DebuggerNonUserCode()]
			get
			{
				return _trig_on;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_trig_on = value;
			}
		}
		internal virtual CheckBox trig_active
		{
			[DebuggerNonUserCode()]
			get
			{
				return _trig_active;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_trig_active = value;
			}
		}
		internal virtual CheckBox trig_walk
		{
			[DebuggerNonUserCode()]
			get
			{
				return _trig_walk;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_trig_walk = value;
			}
		}
		internal virtual Label Label9
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Label9;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_Label9 = value;
			}
		}
		internal virtual TextBox trig_text_active
		{
			[DebuggerNonUserCode()]
			get
			{
				return _trig_text_active;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_trig_text_active = value;
			}
		}
		internal virtual Label Label8
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Label8;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_Label8 = value;
			}
		}
		internal virtual TextBox trig_text_wrong
		{
			[DebuggerNonUserCode()]
			get
			{
				return _trig_text_wrong;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_trig_text_wrong = value;
			}
		}
		internal virtual Label Label14
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Label14;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_Label14 = value;
			}
		}
		internal virtual TextBox trig_picture_active
		{
			[DebuggerNonUserCode()]
			get
			{
				return _trig_picture_active;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_trig_picture_active = value;
			}
		}
		internal virtual Label Label15
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Label15;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_Label15 = value;
			}
		}
		internal virtual TextBox trig_picture_unactive
		{
			[DebuggerNonUserCode()]
			get
			{
				return _trig_picture_unactive;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_trig_picture_unactive = value;
			}
		}
		internal virtual Label Label13
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Label13;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_Label13 = value;
			}
		}
		internal virtual TextBox trig_y_exit
		{
			[DebuggerNonUserCode()]
			get
			{
				return _trig_y_exit;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_trig_y_exit = value;
			}
		}
		internal virtual Label Label12
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Label12;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_Label12 = value;
			}
		}
		internal virtual TextBox trig_x_exit
		{
			[DebuggerNonUserCode()]
			get
			{
				return _trig_x_exit;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_trig_x_exit = value;
			}
		}
		internal virtual Label Label11
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Label11;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_Label11 = value;
			}
		}
		internal virtual TextBox trig_room_or_item_number
		{
			[DebuggerNonUserCode()]
			get
			{
				return _trig_room_or_item_number;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_trig_room_or_item_number = value;
			}
		}
		internal virtual Label Label10
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Label10;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_Label10 = value;
			}
		}
		internal virtual TextBox trig_item_or_teleport
		{
			[DebuggerNonUserCode()]
			get
			{
				return _trig_item_or_teleport;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_trig_item_or_teleport = value;
			}
		}
		internal virtual Button Button4
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Button4;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				EventHandler __Button4_ClickDelegate = Button4_Click;
				if (_Button4 != null)
				{
					_Button4.Click -= __Button4_ClickDelegate;
				}
				_Button4 = value;
				if (_Button4 != null)
				{
					_Button4.Click += __Button4_ClickDelegate;
				}
			}
		}
		internal virtual RichTextBox RichTextBox3
		{
			[DebuggerNonUserCode()]
			get
			{
				return _RichTextBox3;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_RichTextBox3 = value;
			}
		}
		internal virtual Label Label19
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Label19;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_Label19 = value;
			}
		}
		internal virtual Label Label18
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Label18;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_Label18 = value;
			}
		}
		internal virtual Label Label17
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Label17;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_Label17 = value;
			}
		}
		internal virtual Label Label16
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Label16;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_Label16 = value;
			}
		}
		internal virtual Button Button5
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Button5;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				EventHandler __Button5_ClickDelegate = Button5_Click;
				if (_Button5 != null)
				{
					_Button5.Click -= __Button5_ClickDelegate;
				}
				_Button5 = value;
				if (_Button5 != null)
				{
					_Button5.Click += __Button5_ClickDelegate;
				}
			}
		}
		internal virtual OpenFileDialog OpenFileDialog1
		{
			[DebuggerNonUserCode()]
			get
			{
				return _OpenFileDialog1;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_OpenFileDialog1 = value;
			}
		}
		private PictureBox _map;
		private TabControl _TabControl1;
		private TabPage _TabPage1;
		private PictureBox _curpic;
		private TabPage _TabPage2;
		private PictureBox _PictureBox1;
		private TabPage _TabPage3;
		private Button _Button1;
		private RichTextBox _RichTextBox1;
		private PictureBox _PictureBox2;
		private Timer _Timer1;
		private TabPage _TabPage4;
		private CheckBox _CheckBox1;
		private Button _Button2;
		private Label _labh;
		private TextBox _hhbox;
		private Label _labw;
		private TextBox _wwbox;
		private Label _laby;
		private TextBox _yybox;
		private Label _Label1;
		private TextBox _xxbox;
		private ComboBox _ComboBox1;
		private Button _savwalk;
		private Button _Button3;
		private RichTextBox _RichTextBox2;
		private TabPage _TabPage5;
		private Label _Label2;
		private Label _Label3;
		private Label _Label4;
		private Label _Label5;
		private TextBox _trig_y;
		private TextBox _trig_w;
		private TextBox _trig_h;
		private TextBox _trig_x;
		private Label _Label6;
		private TextBox _trig_item_needed;
		private CheckBox _trig_text_sayed;
		private Label _Label7;
		private TextBox _trig_text_touch;
		private CheckBox _trig_walk_change;
		private CheckBox _trig_on;
		private CheckBox _trig_active;
		private CheckBox _trig_walk;
		private Label _Label9;
		private TextBox _trig_text_active;
		private Label _Label8;
		private TextBox _trig_text_wrong;
		private Label _Label14;
		private TextBox _trig_picture_active;
		private Label _Label15;
		private TextBox _trig_picture_unactive;
		private Label _Label13;
		private TextBox _trig_y_exit;
		private Label _Label12;
		private TextBox _trig_x_exit;
		private Label _Label11;
		private TextBox _trig_room_or_item_number;
		private Label _Label10;
		private TextBox _trig_item_or_teleport;
		private Button _Button4;
		private RichTextBox _RichTextBox3;
		private Label _Label19;
		private Label _Label18;
		private Label _Label17;
		private Label _Label16;
		private Button _Button5;
		private OpenFileDialog _OpenFileDialog1;
		private Bitmap til;
		private Bitmap mp;
		private Bitmap l1;
		private Bitmap l2;
		private Bitmap walkg;
		private Bitmap ob;
		private Bitmap curpicBitmap;
		private bool lkd;
		private int tilenum;
		private int act;
		private int lastact;
		private int[,] lay1;
		private int[,] lay2;
		private int walkcnt;
		private int curwalk;
		private int[,] walk;
		private int tilew;
		private bool rejim;
		private int mapw;
	}
}
