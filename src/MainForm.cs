/*
 * Shows a character assembled from a 1024x1024 PNG sprite sheet with an alpha channel, loaded
 * through the Open File menu or by dropping a file on the form. The sheet is copied into pngData,
 * and each view setting (zoom, weapon cell, weapon and shield visibility, body type, eight hair
 * depth values) lives in a field. Every control handler writes one field and calls head.Refresh,
 * whose Paint handler redraws the whole picture from those fields through drawManChar or
 * drawWomanChar. Those painters cut fixed rectangles out of the sheet and stack them into four
 * views set 200 units apart on a 450x450 canvas, with later draws covering earlier ones. The save
 * button writes the painted control out as a PNG.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace alvoVan
{	
	/// <summary>
	/// The painters read the fields below rather than the controls, so a handler must update its
	/// field before it calls head.Refresh. Otherwise the repaint shows the old setting.
	/// </summary>
	public class MainForm : Form
	{
		private MenuStrip menuStrip1;
		private ToolStripMenuItem メニューToolStripMenuItem;
		private ToolStripMenuItem ファイル読込ToolStripMenuItem;
		private ToolStripMenuItem ビューアの終了ToolStripMenuItem;
		/// <summary>
		/// Reused for every open; its filter is set to PNG again before each ShowDialog.
		/// </summary>
		private OpenFileDialog AnimeOpenFileDialog;
		/// <summary>
		/// The only drawing surface. Its Paint event does all rendering, and the painters resize it
		/// to 450 times the zoom so that the scrolling panel around it can reach the whole picture.
		/// </summary>
		private PictureBox head;
		/// <summary>
		/// Stays null unless a container is assigned to it; disposeComponents checks for that
		/// before disposing.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// The sprite sheet every painter reads; null means nothing is loaded, and the view paints
		/// plain white. A sheet is kept only if it is 1024x1024 with an alpha pixel format. A load
		/// that gets as far as decoding disposes the previous sheet first, so a rejected file
		/// leaves this null rather than restoring the old sheet.
		/// </summary>
		private Bitmap pngData;
		/// <summary>
		/// Zoom factor applied to every draw and to head's size. The combo box sets it to 1, 1.5 or
		/// 2.
		/// </summary>
		private float scaleVal;
		/// <summary>
		/// Weapon cell index set by the radio buttons: SWD 0, CLB 1, SPR 2, KNF 3, BOW 4. Value 4
		/// also switches the weapon rotation to the other direction in every view.
		/// </summary>
		private int drawWeaponVal;
		/// <summary>
		/// Mirrors the Weapon checkbox. When it is false, all four weapon draws are skipped in both
		/// painters.
		/// </summary>
		private bool bDrawWeaponFlag;
		/// <summary>
		/// Mirrors the Shield checkbox. When it is false, every shield cell draw is skipped.
		/// </summary>
		private bool bDrawShieldFlag;
		/// <summary>
		/// 0 makes head_Paint call drawManChar; any other value calls drawWomanChar.
		/// </summary>
		private int drawSexType;
		/// <summary>
		/// Eight hair depth values from -2 to 2. Even slots come from the left trackbar column and
		/// odd slots from the right column. Pairs [0,1], [2,3], [4,5] and [6,7] belong to the views
		/// at (64,20), (64,220), (264,220) and (264,20). Trackbar numbers do not match slot
		/// numbers: trackBar1 writes 0, trackBar2 writes 1, trackBar3 writes 6, trackBar4 writes 7,
		/// trackBar5 writes 2, trackBar6 writes 3, trackBar7 writes 4 and trackBar8 writes 5.
		/// </summary>
		private int[] hairPartsPriority;
		/// <summary>
		/// Created once in the constructor and after that only hidden or shown, so the help menu
		/// reuses one window.
		/// </summary>
		private helpForm m_helpForm;
		private RadioButton swordOnButton;
		private RadioButton donkiOnButton;
		private RadioButton yariOnButton;
		private RadioButton tankenOnButton;
		private RadioButton yumiOnButton;
		private Label weaponChangelabel;
		private Panel panel1;
		private CheckBox shieldDrawcheckBox;
		private Panel panel2;
		private RadioButton manDrawOnButton;
		private Label typelabel;
		private RadioButton womanDrawOnButton;
		private Panel panel3;
		private Label prioritylabel;
		private Label priorityintrolabel;
		private Label label1;
		private Label label5;
		private Label label4;
		private Label label3;
		private Label label2;
		private Label label8;
		private Label label7;
		private Label label6;
		private Button saveDrawPicbutton;
		private ComboBox scaleComboBox;
		private Panel panel4;
		private Label label9;
		private Panel panel5;
		private TrackBar trackBar1;
		private Label label31;
		private Label label32;
		private Label label33;
		private TrackBar trackBar8;
		private Label label28;
		private Label label29;
		private Label label30;
		private TrackBar trackBar7;
		private Label label25;
		private Label label26;
		private Label label27;
		private TrackBar trackBar6;
		private Label label22;
		private Label label23;
		private Label label24;
		private TrackBar trackBar5;
		private Label label19;
		private Label label20;
		private Label label21;
		private TrackBar trackBar4;
		private Label label16;
		private Label label17;
		private Label label18;
		private TrackBar trackBar3;
		private Label label13;
		private Label label14;
		private Label label15;
		private TrackBar trackBar2;
		private Label label12;
		private Label label11;
		private Label label10;
		private SaveFileDialog AnimeSaveFileDialog;
		private ToolStripMenuItem ヘルプToolStripMenuItem;
		private ToolStripMenuItem 使用方法ToolStripMenuItem;
		private Label label35;
		private Label label34;
		private Label label36;
		private CheckBox weaponDrawcheckBox;
		
		/// <summary>
		/// Builds the controls, then seeds the fields to match the designer defaults: 100% zoom,
		/// SWD checked, both checkboxes checked, M checked and all trackbars at 0. This lets the
		/// first paint agree with what the controls show.
		/// </summary>
		public MainForm()
		{
			// Becomes true only after every step has finished. The finally block uses it to tell a
			// normal exit from an exception.
			bool succeeded = false;
			try
			{
				InitializeComponent();
				scaleVal = 1.0f;
				drawWeaponVal = 0;
				bDrawWeaponFlag = true;
				bDrawShieldFlag = true;
				drawSexType = 0;
				// All slots start at 0, the default Value of each trackbar, so every hair cell
				// begins at the middle depth.
				hairPartsPriority = new int[8] {
						0, 0,
						0, 0,
						0, 0,
						0, 0
					};
				// Hidden right away. The help menu item only calls Show on this same instance.
				m_helpForm = new helpForm();
				m_helpForm.Hide();
				succeeded = true;
			}
			finally
			{
				// On an exception, the partly built form is disposed before the exception leaves
				// the constructor, because no caller ever receives a reference it could dispose.
				if(!succeeded)
				{
					base.Dispose(true);
				}
			}
		}
		
		/// <summary>
		/// Releases the designer container if there is one. The null check covers the case where no
		/// container was ever created.
		/// </summary>
		void disposeComponents()
		{
			if(components != null)
			{
				components.Dispose();
			}
		}
		
		/// <summary>
		/// Paints the first body type as four views. The view origins are near x 64 and 264 and
		/// near y 20 and 220, and within each view the rear hair slot is drawn 50 units below the
		/// front one. Every sprite is a fixed rectangle of pngData. Cells at x 1 and 385 are
		/// 128-pixel cells, cells at 513 and 577 are 64-pixel cells, and weapons come from the 641
		/// column. Depth comes only from draw order. Each hair slot is drawn at exactly one of five
		/// checkpoints chosen by its value in hairPartsPriority, so moving a checkpoint or a fixed
		/// cell changes what covers what.
		/// </summary>
		void drawManChar(PaintEventArgs e)
		{
			// The fill covers the whole control at its current size before any transform, which
			// erases the previous frame. With no sheet loaded, this white square is all that gets
			// drawn.
			Rectangle rectangle = new Rectangle(0, 0, head.Width, head.Height);
			GraphicsUnit graphicsUnit = GraphicsUnit.Pixel;
			using(SolidBrush brush = new SolidBrush(Color.White))
			{
				e.Graphics.FillRectangle(brush, rectangle);
			}
			// Every sprite draw below depends on the sheet, so all of it is skipped while pngData
			// is null.
			if(pngData != null)
			{
				// From here on, sprite positions are given in an unscaled 450x450 space. At 150%
				// zoom, the point (64,20) lands at (96,30) on screen.
				e.Graphics.ScaleTransform(scaleVal, scaleVal, System.Drawing.Drawing2D.MatrixOrder.Append);
				// Keeps the control as large as the zoomed drawing: 450 at 100%, 675 at 150% and
				// 900 at 200%. The cast truncates any fractional result.
				head.Width = (int)(450.0 * scaleVal);
				head.Height = (int)(450.0 * scaleVal);

				// These are the -2 and -1 checkpoints, drawn under every fixed cell of this view.
				// At each level the rear slot [1] is drawn before the front slot [0]. With both
				// slots at -2, [0] covers [1]. With [0] at -2 and [1] at -1, [1] is drawn later
				// and covers [0].
				if(hairPartsPriority[1] == -2)
				{
					// The size 126 - ceil(zoom) gives 125 at 100% and 124 at 150% and 200%. The
					// 62-wide cells work the same way and give 61 and 60. As the zoom grows, less
					// of each cell's right and bottom edge is sampled.
					rectangle = new Rectangle(385, 129, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 64, 70, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[0] == -2)
				{
					rectangle = new Rectangle(385, 1, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 64, 20, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[1] == -1)
				{
					rectangle = new Rectangle(385, 129, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 64, 70, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[0] == -1)
				{
					rectangle = new Rectangle(385, 1, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 64, 20, rectangle, graphicsUnit);
				}

				// Level 0 of the rear slot comes before the fixed cells that follow, but level 0
				// of the front slot waits until after them. At 0, the rear part therefore lies
				// under those cells and the front part over them.
				if(hairPartsPriority[1] == 0)
				{
					rectangle = new Rectangle(385, 129, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 64, 70, rectangle, graphicsUnit);
				}

				// Fixed cells of this view, drawn every time. Each one covers whatever was painted
				// earlier at the same place.
				rectangle = new Rectangle(513, 65, 62 - (int)Math.Ceiling(scaleVal), 62 - (int)Math.Ceiling(scaleVal));
				e.Graphics.DrawImage(pngData, 76, 146, rectangle, graphicsUnit);
				rectangle = new Rectangle(577, 65, 62 - (int)Math.Ceiling(scaleVal), 62 - (int)Math.Ceiling(scaleVal));
				e.Graphics.DrawImage(pngData, 116, 146, rectangle, graphicsUnit);
				rectangle = new Rectangle(1, 129, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
				e.Graphics.DrawImage(pngData, 64, 84, rectangle, graphicsUnit);
				rectangle = new Rectangle(1, 1, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
				e.Graphics.DrawImage(pngData, 64, 40, rectangle, graphicsUnit);
				if(hairPartsPriority[0] == 0)
				{
					rectangle = new Rectangle(385, 1, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 64, 20, rectangle, graphicsUnit);
				}

				rectangle = new Rectangle(577, 1, 62 - (int)Math.Ceiling(scaleVal), 62 - (int)Math.Ceiling(scaleVal));
				e.Graphics.DrawImage(pngData, 123, 124, rectangle, graphicsUnit);
				// The shield is drawn after the fixed cells of this view, so it covers them.
				// Levels 1 and 2 and the cell at (69,124) are drawn later and cover the shield.
				if(bDrawShieldFlag)
				{
					rectangle = new Rectangle(641, 769, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 103, 95, rectangle, graphicsUnit);
				}

				// The weapon builds its own matrix starting from identity. Without this reset, its
				// transforms would stack on top of the zoom that was just used.
				e.Graphics.ResetTransform();
				if(bDrawWeaponFlag)
				{
					// The Append chain first moves the weapon cell's point (64,95) to the origin,
					// then rotates about it by -30 degrees (60 for BOW), then moves it to
					// (100,156), and applies the zoom last. At 150%, the pivot ends up at
					// (150,234) on screen.
					e.Graphics.TranslateTransform(-64.0f, -95.0f, System.Drawing.Drawing2D.MatrixOrder.Append);
					if(drawWeaponVal == 4)
					{
						e.Graphics.RotateTransform(60.0f, System.Drawing.Drawing2D.MatrixOrder.Append);
					}
					else
					{
						e.Graphics.RotateTransform(-30.0f, System.Drawing.Drawing2D.MatrixOrder.Append);
					}
					e.Graphics.TranslateTransform(100.0f, 156.0f, System.Drawing.Drawing2D.MatrixOrder.Append);
					e.Graphics.ScaleTransform(scaleVal, scaleVal, System.Drawing.Drawing2D.MatrixOrder.Append);
					// Each weapon is a full 125x125 cell that is not trimmed for zoom.
					// drawWeaponVal gets only 0 to 4 from the radio handlers, so one of these
					// cases always sets the rectangle.
					switch(drawWeaponVal)
					{
						case 0:
							rectangle = new Rectangle(641, 1, 125, 125);
							break;
						case 1:
							rectangle = new Rectangle(513, 129, 125, 125);
							break;
						case 2:
							rectangle = new Rectangle(641, 129, 125, 125);
							break;
						case 3:
							rectangle = new Rectangle(641, 257, 125, 125);
							break;
						case 4:
							rectangle = new Rectangle(641, 385, 125, 125);
							break;
					}
					e.Graphics.DrawImage(pngData, 0, 0, rectangle, graphicsUnit);
					e.Graphics.ResetTransform();
				}
				// Restores the plain zoom for the sprites that follow. Those sprites are drawn
				// after the weapon and so cover it where they overlap.
				e.Graphics.ScaleTransform(scaleVal, scaleVal);
				rectangle = new Rectangle(513, 1, 62 - (int)Math.Ceiling(scaleVal), 62 - (int)Math.Ceiling(scaleVal));
				e.Graphics.DrawImage(pngData, 69, 124, rectangle, graphicsUnit);
				// Levels 1 and 2 come after the weapon and the cell at (69,124), so they cover
				// both. At each level the rear slot is again drawn first.
				if(hairPartsPriority[1] == 1)
				{
					rectangle = new Rectangle(385, 129, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 64, 70, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[0] == 1)
				{
					rectangle = new Rectangle(385, 1, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 64, 20, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[1] == 2)
				{
					rectangle = new Rectangle(385, 129, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 64, 70, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[0] == 2)
				{
					rectangle = new Rectangle(385, 1, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 64, 20, rectangle, graphicsUnit);
				}

				// Second view, at (64,220). It uses the same checkpoint scheme, with [3] as the
				// rear slot at (64,270) and [2] as the front slot.
				if(hairPartsPriority[3] == -2)
				{
					rectangle = new Rectangle(385, 385, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 64, 270, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[2] == -2)
				{
					rectangle = new Rectangle(385, 257, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 64, 220, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[3] == -1)
				{
					rectangle = new Rectangle(385, 385, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 64, 270, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[2] == -1)
				{
					rectangle = new Rectangle(385, 257, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 64, 220, rectangle, graphicsUnit);
				}
				e.Graphics.ResetTransform();
				// Same weapon chain as in the first view, with the pivot placed at (107,351). Its
				// -2 and -1 hair is already drawn, so the weapon covers it.
				if(bDrawWeaponFlag)
				{
					e.Graphics.TranslateTransform(-64.0f, -95.0f, System.Drawing.Drawing2D.MatrixOrder.Append);
					if(drawWeaponVal == 4)
					{
						e.Graphics.RotateTransform(60.0f, System.Drawing.Drawing2D.MatrixOrder.Append);
					}
					else
					{
						e.Graphics.RotateTransform(-30.0f, System.Drawing.Drawing2D.MatrixOrder.Append);
					}
					e.Graphics.TranslateTransform(107.0f, 351.0f, System.Drawing.Drawing2D.MatrixOrder.Append);
					e.Graphics.ScaleTransform(scaleVal, scaleVal, System.Drawing.Drawing2D.MatrixOrder.Append);
					switch(drawWeaponVal)
					{
						case 0:
							rectangle = new Rectangle(641, 1, 125, 125);
							break;
						case 1:
							rectangle = new Rectangle(513, 129, 125, 125);
							break;
						case 2:
							rectangle = new Rectangle(641, 129, 125, 125);
							break;
						case 3:
							rectangle = new Rectangle(641, 257, 125, 125);
							break;
						case 4:
							rectangle = new Rectangle(641, 385, 125, 125);
							break;
					}
					e.Graphics.DrawImage(pngData, 0, 0, rectangle, graphicsUnit);
					e.Graphics.ResetTransform();
				}
				// Turns a 61x61 cell about its own (32,32) point by 43 degrees and places that
				// point at (106,352). At 100% zoom, that point lands exactly there. These rotated
				// cells are not trimmed for zoom.
				e.Graphics.TranslateTransform(-32f, -32f, System.Drawing.Drawing2D.MatrixOrder.Append);
				e.Graphics.RotateTransform(43f, System.Drawing.Drawing2D.MatrixOrder.Append);
				e.Graphics.TranslateTransform(106f, 352f, System.Drawing.Drawing2D.MatrixOrder.Append);
				e.Graphics.ScaleTransform(scaleVal, scaleVal, System.Drawing.Drawing2D.MatrixOrder.Append);
				rectangle = new Rectangle(513, 257, 61, 61);
				e.Graphics.DrawImage(pngData, 0, 0, rectangle, graphicsUnit);
				e.Graphics.ResetTransform();
				e.Graphics.ScaleTransform(scaleVal, scaleVal);
				rectangle = new Rectangle(513, 321, 62 - (int)Math.Ceiling(scaleVal), 62 - (int)Math.Ceiling(scaleVal));
				e.Graphics.DrawImage(pngData, 90, 342, rectangle, graphicsUnit);
				rectangle = new Rectangle(577, 321, 62 - (int)Math.Ceiling(scaleVal), 62 - (int)Math.Ceiling(scaleVal));
				e.Graphics.DrawImage(pngData, 95, 346, rectangle, graphicsUnit);
				rectangle = new Rectangle(1, 385, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
				e.Graphics.DrawImage(pngData, 63, 284, rectangle, graphicsUnit);
				rectangle = new Rectangle(1, 257, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
				e.Graphics.DrawImage(pngData, 64, 240, rectangle, graphicsUnit);
				// Level 0 of this view lands after the fixed cells above it and before the second
				// rotated cell and the shield, so those two cover it.
				if(hairPartsPriority[3] == 0)
				{
					rectangle = new Rectangle(385, 385, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 64, 270, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[2] == 0)
				{
					rectangle = new Rectangle(385, 257, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 64, 220, rectangle, graphicsUnit);
				}
				
				// A second rotated cell, at (139,356), using the same centre-rotate-place chain as
				// the first.
				e.Graphics.ResetTransform();
				e.Graphics.TranslateTransform(-32f, -32f, System.Drawing.Drawing2D.MatrixOrder.Append);
				e.Graphics.RotateTransform(43f, System.Drawing.Drawing2D.MatrixOrder.Append);
				e.Graphics.TranslateTransform(139f, 356f, System.Drawing.Drawing2D.MatrixOrder.Append);
				e.Graphics.ScaleTransform(scaleVal, scaleVal, System.Drawing.Drawing2D.MatrixOrder.Append);
				rectangle = new Rectangle(577, 257, 61, 61);
				e.Graphics.DrawImage(pngData, 0, 0, rectangle, graphicsUnit);
				e.Graphics.ResetTransform();
				e.Graphics.ScaleTransform(scaleVal, scaleVal);
				// The shield of this view lies over its level 0 hair and under levels 1 and 2.
				if(bDrawShieldFlag)
				{
					rectangle = new Rectangle(769, 769, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 75, 292, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[3] == 1)
				{
					rectangle = new Rectangle(385, 385, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 64, 270, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[2] == 1)
				{
					rectangle = new Rectangle(385, 257, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 64, 220, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[3] == 2)
				{
					rectangle = new Rectangle(385, 385, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 64, 270, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[2] == 2)
				{
					rectangle = new Rectangle(385, 257, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 64, 220, rectangle, graphicsUnit);
				}
				
				// Third view, at (264,220), with [5] as the rear slot at (264,270) and [4] as the
				// front slot. Its -2 and -1 levels come before the shield and the fixed cells.
				if(hairPartsPriority[5] == -2)
				{
					rectangle = new Rectangle(385, 641, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 264, 270, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[4] == -2)
				{
					rectangle = new Rectangle(385, 513, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 264, 220, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[5] == -1)
				{
					rectangle = new Rectangle(385, 641, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 264, 270, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[4] == -1)
				{
					rectangle = new Rectangle(385, 513, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 264, 220, rectangle, graphicsUnit);
				}
				
				// The shield here comes before the rotated cell and the fixed cells of this view,
				// so they cover it.
				if(bDrawShieldFlag)
				{
					rectangle = new Rectangle(769, 897, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 286, 288, rectangle, graphicsUnit);
				}

				e.Graphics.ResetTransform();
				// Same as the rotated cells of the second view, but turned -43 degrees and placed
				// at (350,352).
				e.Graphics.TranslateTransform(-32f, -32f, System.Drawing.Drawing2D.MatrixOrder.Append);
				e.Graphics.RotateTransform(-43f, System.Drawing.Drawing2D.MatrixOrder.Append);
				e.Graphics.TranslateTransform(350f, 352f, System.Drawing.Drawing2D.MatrixOrder.Append);
				e.Graphics.ScaleTransform(scaleVal, scaleVal, System.Drawing.Drawing2D.MatrixOrder.Append);
				rectangle = new Rectangle(577, 513, 61, 61);
				e.Graphics.DrawImage(pngData, 0, 0, rectangle, graphicsUnit);
				e.Graphics.ResetTransform();
				e.Graphics.ScaleTransform(scaleVal, scaleVal);
				rectangle = new Rectangle(577, 577, 62 - (int)Math.Ceiling(scaleVal), 62 - (int)Math.Ceiling(scaleVal));
				e.Graphics.DrawImage(pngData, 302, 342, rectangle, graphicsUnit);
				rectangle = new Rectangle(513, 577, 62 - (int)Math.Ceiling(scaleVal), 62 - (int)Math.Ceiling(scaleVal));
				e.Graphics.DrawImage(pngData, 297, 346, rectangle, graphicsUnit);
				rectangle = new Rectangle(1, 641, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
				e.Graphics.DrawImage(pngData, 265, 284, rectangle, graphicsUnit);
				rectangle = new Rectangle(1, 513, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
				e.Graphics.DrawImage(pngData, 264, 240, rectangle, graphicsUnit);
				if(hairPartsPriority[5] == 0)
				{
					rectangle = new Rectangle(385, 641, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 264, 270, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[4] == 0)
				{
					rectangle = new Rectangle(385, 513, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 264, 220, rectangle, graphicsUnit);
				}
				
				e.Graphics.ResetTransform();
				// Mirrored weapon. ScaleTransform(-1,1) flips the cell first, and translating by
				// (60,-95) then brings the flipped cell's point (60,95) to the origin. The
				// rotation signs are reversed (30 degrees, or -60 for BOW), and the pivot is
				// placed at (319,358) before the zoom is applied.
				if(bDrawWeaponFlag)
				{
					e.Graphics.ScaleTransform(-1f, 1f, System.Drawing.Drawing2D.MatrixOrder.Append);
					e.Graphics.TranslateTransform(60f, -95f, System.Drawing.Drawing2D.MatrixOrder.Append);
					if(drawWeaponVal == 4)
					{
						e.Graphics.RotateTransform(-60, System.Drawing.Drawing2D.MatrixOrder.Append);
					}
					else
					{
						e.Graphics.RotateTransform(30, System.Drawing.Drawing2D.MatrixOrder.Append);
					}
					e.Graphics.TranslateTransform(319f, 358f, System.Drawing.Drawing2D.MatrixOrder.Append);
					e.Graphics.ScaleTransform(scaleVal, scaleVal, System.Drawing.Drawing2D.MatrixOrder.Append);
					switch(drawWeaponVal)
					{
						case 0:
							rectangle = new Rectangle(641, 1, 125, 125);
							break;
						case 1:
							rectangle = new Rectangle(513, 129, 125, 125);
							break;
						case 2:
							rectangle = new Rectangle(641, 129, 125, 125);
							break;
						case 3:
							rectangle = new Rectangle(641, 257, 125, 125);
							break;
						case 4:
							rectangle = new Rectangle(641, 385, 125, 125);
							break;
					}
					e.Graphics.DrawImage(pngData, 0, 0, rectangle, graphicsUnit);
					e.Graphics.ResetTransform();
				}
				// A rotated cell placed at (317,356). It is drawn after the mirrored weapon, so it
				// covers the weapon.
				e.Graphics.TranslateTransform(-32, -32, System.Drawing.Drawing2D.MatrixOrder.Append);
				e.Graphics.RotateTransform(-43, System.Drawing.Drawing2D.MatrixOrder.Append);
				e.Graphics.TranslateTransform(317, 356, System.Drawing.Drawing2D.MatrixOrder.Append);
				e.Graphics.ScaleTransform(scaleVal, scaleVal, System.Drawing.Drawing2D.MatrixOrder.Append);
				rectangle = new Rectangle(513, 513, 61, 61);
				e.Graphics.DrawImage(pngData, 0, 0, rectangle, graphicsUnit);
				e.Graphics.ResetTransform();
				e.Graphics.ScaleTransform(scaleVal, scaleVal);
				if(hairPartsPriority[5] == 1)
				{
					rectangle = new Rectangle(385, 641, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 264, 270, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[4] == 1)
				{
					rectangle = new Rectangle(385, 513, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 264, 220, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[5] == 2)
				{
					rectangle = new Rectangle(385, 641, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 264, 270, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[4] == 2)
				{
					rectangle = new Rectangle(385, 513, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 264, 220, rectangle, graphicsUnit);
				}
				
				// Fourth view, at (264,20), with [7] as the rear slot at (264,70) and [6] as the
				// front slot. The rear slot's cell comes from (257,897), not from the 385 column
				// used by the other slots.
				if(hairPartsPriority[7] == -2)
				{
					rectangle = new Rectangle(257, 897, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 264, 70, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[6] == -2)
				{
					rectangle = new Rectangle(385, 769, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 264, 20, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[7] == -1)
				{
					rectangle = new Rectangle(257, 897, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 264, 70, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[6] == -1)
				{
					rectangle = new Rectangle(385, 769, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 264, 20, rectangle, graphicsUnit);
				}
				
				e.Graphics.ResetTransform();
				// Mirrored weapon chain for the fourth view, with the pivot placed at (356,156).
				if(bDrawWeaponFlag)
				{
					e.Graphics.ScaleTransform(-1f, 1f, System.Drawing.Drawing2D.MatrixOrder.Append);
					e.Graphics.TranslateTransform(60f, -95f, System.Drawing.Drawing2D.MatrixOrder.Append);
					if(drawWeaponVal == 4)
					{
						e.Graphics.RotateTransform(-60, System.Drawing.Drawing2D.MatrixOrder.Append);
					}
					else
					{
						e.Graphics.RotateTransform(30, System.Drawing.Drawing2D.MatrixOrder.Append);
					}
					e.Graphics.TranslateTransform(356f, 156f, System.Drawing.Drawing2D.MatrixOrder.Append);
					e.Graphics.ScaleTransform(scaleVal, scaleVal, System.Drawing.Drawing2D.MatrixOrder.Append);
					switch(drawWeaponVal)
					{
						case 0:
							rectangle = new Rectangle(641, 1, 125, 125);
							break;
						case 1:
							rectangle = new Rectangle(513, 129, 125, 125);
							break;
						case 2:
							rectangle = new Rectangle(641, 129, 125, 125);
							break;
						case 3:
							rectangle = new Rectangle(641, 257, 125, 125);
							break;
						case 4:
							rectangle = new Rectangle(641, 385, 125, 125);
							break;
					}
					e.Graphics.DrawImage(pngData, 0, 0, rectangle, graphicsUnit);
					e.Graphics.ResetTransform();
				}
				e.Graphics.ScaleTransform(scaleVal, scaleVal);
				
				rectangle = new Rectangle(513, 769, 62 - (int)Math.Ceiling(scaleVal), 62 - (int)Math.Ceiling(scaleVal));
				e.Graphics.DrawImage(pngData, 323, 124, rectangle, graphicsUnit);
				rectangle = new Rectangle(577, 833, 62 - (int)Math.Ceiling(scaleVal), 62 - (int)Math.Ceiling(scaleVal));
				e.Graphics.DrawImage(pngData, 276, 146, rectangle, graphicsUnit);
				rectangle = new Rectangle(513, 833, 62 - (int)Math.Ceiling(scaleVal), 62 - (int)Math.Ceiling(scaleVal));
				e.Graphics.DrawImage(pngData, 316, 146, rectangle, graphicsUnit);
				// In this body type the fourth view's shield comes before the cell at (269,124),
				// the fixed cells and level 0 hair, so all of them cover it.
				if(bDrawShieldFlag)
				{
					rectangle = new Rectangle(513, 641, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 225, 95, rectangle, graphicsUnit);
				}

				rectangle = new Rectangle(577, 769, 62 - (int)Math.Ceiling(scaleVal), 62 - (int)Math.Ceiling(scaleVal));
				e.Graphics.DrawImage(pngData, 269, 124, rectangle, graphicsUnit);
				rectangle = new Rectangle(1, 897, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
				e.Graphics.DrawImage(pngData, 264, 84, rectangle, graphicsUnit);
				rectangle = new Rectangle(1, 769, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
				e.Graphics.DrawImage(pngData, 264, 40, rectangle, graphicsUnit);
				// Level 0, then levels 1 and 2 of the fourth view. Nothing is drawn between those
				// checkpoints here, so values 0, 1 and 2 differ only in how the two slots stack
				// against each other.
				if(hairPartsPriority[7] == 0)
				{
					rectangle = new Rectangle(257, 897, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 264, 70, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[6] == 0)
				{
					rectangle = new Rectangle(385, 769, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 264, 20, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[7] == 1)
				{
					rectangle = new Rectangle(257, 897, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 264, 70, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[6] == 1)
				{
					rectangle = new Rectangle(385, 769, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 264, 20, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[7] == 2)
				{
					rectangle = new Rectangle(257, 897, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 264, 70, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[6] == 2)
				{
					rectangle = new Rectangle(385, 769, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 264, 20, rectangle, graphicsUnit);
				}
				// Leaves the Graphics object without a transform once painting ends.
				e.Graphics.ResetTransform();
			}
		}
		
		/// <summary>
		/// Paints the second body type with the same four-view and five-checkpoint scheme as
		/// drawManChar, but with its own offsets and order. Its first-view shield comes before the
		/// fixed cells rather than after them. Its fourth-view shield comes after level 0 hair, so
		/// it covers that hair. Its rotated cells use 43, -37, 48 and -43 degrees. The cell at
		/// (513,769) is drawn rotated by -22 degrees, which drawManChar does not do. Edits to one
		/// painter do not carry over to the other.
		/// </summary>
		void drawWomanChar(PaintEventArgs e)
		{
			Rectangle rectangle = new Rectangle(0, 0, head.Width, head.Height);
			GraphicsUnit graphicsUnit = GraphicsUnit.Pixel;
			using(SolidBrush brush = new SolidBrush(Color.White))
			{
				e.Graphics.FillRectangle(brush, rectangle);
			}
			if(pngData != null)
			{
				// This is the first transform after the fill, so leaving out MatrixOrder gives the
				// same matrix as Append does in drawManChar.
				e.Graphics.ScaleTransform(scaleVal, scaleVal);
				head.Width = (int)(450.0 * scaleVal);
				head.Height = (int)(450.0 * scaleVal);

				if(hairPartsPriority[1] == -2)
				{
					rectangle = new Rectangle(385, 129, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 64, 70, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[0] == -2)
				{
					rectangle = new Rectangle(385, 1, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 64, 20, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[1] == -1)
				{
					rectangle = new Rectangle(385, 129, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 64, 70, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[0] == -1)
				{
					rectangle = new Rectangle(385, 1, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 64, 20, rectangle, graphicsUnit);
				}
				
				// The shield is drawn right after the -1 checkpoint, ahead of the fixed cells, so
				// those cells and the level 0 front hair cover it.
				if(bDrawShieldFlag)
				{
					rectangle = new Rectangle(641, 897, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 98, 81, rectangle, graphicsUnit);
				}

				rectangle = new Rectangle(577, 1, 62 - (int)Math.Ceiling(scaleVal), 62 - (int)Math.Ceiling(scaleVal));
				e.Graphics.DrawImage(pngData, 127, 114, rectangle, graphicsUnit);

				// Level 0 of the rear slot falls between the cell at (127,114) and the remaining
				// fixed cells, so the rear part covers the first and lies under the rest.
				if(hairPartsPriority[1] == 0)
				{
					rectangle = new Rectangle(385, 129, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 64, 70, rectangle, graphicsUnit);
				}

				rectangle = new Rectangle(577, 65, 62 - (int)Math.Ceiling(scaleVal), 62 - (int)Math.Ceiling(scaleVal));
				e.Graphics.DrawImage(pngData, 116, 142, rectangle, graphicsUnit);
				rectangle = new Rectangle(513, 65, 62 - (int)Math.Ceiling(scaleVal), 62 - (int)Math.Ceiling(scaleVal));
				e.Graphics.DrawImage(pngData, 76, 146, rectangle, graphicsUnit);
				rectangle = new Rectangle(1, 129, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
				e.Graphics.DrawImage(pngData, 64, 84, rectangle, graphicsUnit);
				rectangle = new Rectangle(1, 1, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
				e.Graphics.DrawImage(pngData, 64, 40, rectangle, graphicsUnit);
				if(hairPartsPriority[0] == 0)
				{
					rectangle = new Rectangle(385, 1, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 64, 20, rectangle, graphicsUnit);
				}
				
				e.Graphics.ResetTransform();
				// Same weapon chain as in drawManChar, with the pivot placed at (99,159).
				if(bDrawWeaponFlag)
				{
					e.Graphics.TranslateTransform(-64.0f, -95.0f, System.Drawing.Drawing2D.MatrixOrder.Append);
					if(drawWeaponVal == 4)
					{
						e.Graphics.RotateTransform(60.0f, System.Drawing.Drawing2D.MatrixOrder.Append);
					}
					else
					{
						e.Graphics.RotateTransform(-30.0f, System.Drawing.Drawing2D.MatrixOrder.Append);
					}
					e.Graphics.TranslateTransform(99.0f, 159.0f, System.Drawing.Drawing2D.MatrixOrder.Append);
					e.Graphics.ScaleTransform(scaleVal, scaleVal, System.Drawing.Drawing2D.MatrixOrder.Append);
					switch(drawWeaponVal)
					{
						case 0:
							rectangle = new Rectangle(641, 1, 125, 125);
							break;
						case 1:
							rectangle = new Rectangle(513, 129, 125, 125);
							break;
						case 2:
							rectangle = new Rectangle(641, 129, 125, 125);
							break;
						case 3:
							rectangle = new Rectangle(641, 257, 125, 125);
							break;
						case 4:
							rectangle = new Rectangle(641, 385, 125, 125);
							break;
					}
					e.Graphics.DrawImage(pngData, 0, 0, rectangle, graphicsUnit);
					e.Graphics.ResetTransform();
				}
				// After ResetTransform the matrix is identity, so adding the zoom with Append just
				// restores the plain zoom.
				e.Graphics.ScaleTransform(scaleVal, scaleVal, System.Drawing.Drawing2D.MatrixOrder.Append);
				rectangle = new Rectangle(513, 1, 62 - (int)Math.Ceiling(scaleVal), 62 - (int)Math.Ceiling(scaleVal));
				e.Graphics.DrawImage(pngData, 68, 127, rectangle, graphicsUnit);
				if(hairPartsPriority[1] == 1)
				{
					rectangle = new Rectangle(385, 129, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 64, 70, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[0] == 1)
				{
					rectangle = new Rectangle(385, 1, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 64, 20, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[1] == 2)
				{
					rectangle = new Rectangle(385, 129, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 64, 70, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[0] == 2)
				{
					rectangle = new Rectangle(385, 1, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 64, 20, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[3] == -2)
				{
					rectangle = new Rectangle(385, 385, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 64, 270, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[2] == -2)
				{
					rectangle = new Rectangle(385, 257, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 64, 220, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[3] == -1)
				{
					rectangle = new Rectangle(385, 385, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 64, 270, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[2] == -1)
				{
					rectangle = new Rectangle(385, 257, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 64, 220, rectangle, graphicsUnit);
				}
				e.Graphics.ResetTransform();
				if(bDrawWeaponFlag)
				{
					e.Graphics.TranslateTransform(-64.0f, -95.0f, System.Drawing.Drawing2D.MatrixOrder.Append);
					if(drawWeaponVal == 4)
					{
						e.Graphics.RotateTransform(60.0f, System.Drawing.Drawing2D.MatrixOrder.Append);
					}
					else
					{
						e.Graphics.RotateTransform(-30.0f, System.Drawing.Drawing2D.MatrixOrder.Append);
					}
					// The weapon pivot for the second view lands at (101,353), the same place as
					// the rotated cell that follows, so that cell covers the weapon's pivot area.
					e.Graphics.TranslateTransform(101.0f, 353.0f, System.Drawing.Drawing2D.MatrixOrder.Append);
					e.Graphics.ScaleTransform(scaleVal, scaleVal, System.Drawing.Drawing2D.MatrixOrder.Append);
					switch(drawWeaponVal)
					{
						case 0:
							rectangle = new Rectangle(641, 1, 125, 125);
							break;
						case 1:
							rectangle = new Rectangle(513, 129, 125, 125);
							break;
						case 2:
							rectangle = new Rectangle(641, 129, 125, 125);
							break;
						case 3:
							rectangle = new Rectangle(641, 257, 125, 125);
							break;
						case 4:
							rectangle = new Rectangle(641, 385, 125, 125);
							break;
					}
					e.Graphics.DrawImage(pngData, 0, 0, rectangle, graphicsUnit);
					e.Graphics.ResetTransform();
				}
				e.Graphics.TranslateTransform(-32f, -32f, System.Drawing.Drawing2D.MatrixOrder.Append);
				e.Graphics.RotateTransform(43f, System.Drawing.Drawing2D.MatrixOrder.Append);
				e.Graphics.TranslateTransform(101f, 353f, System.Drawing.Drawing2D.MatrixOrder.Append);
				e.Graphics.ScaleTransform(scaleVal, scaleVal, System.Drawing.Drawing2D.MatrixOrder.Append);
				rectangle = new Rectangle(513, 257, 61, 61);
				e.Graphics.DrawImage(pngData, 0, 0, rectangle, graphicsUnit);
				e.Graphics.ResetTransform();
				e.Graphics.ScaleTransform(scaleVal, scaleVal, System.Drawing.Drawing2D.MatrixOrder.Append);
				rectangle = new Rectangle(513, 321, 62 - (int)Math.Ceiling(scaleVal), 62 - (int)Math.Ceiling(scaleVal));
				e.Graphics.DrawImage(pngData, 90, 342, rectangle, graphicsUnit);
				rectangle = new Rectangle(577, 321, 62 - (int)Math.Ceiling(scaleVal), 62 - (int)Math.Ceiling(scaleVal));
				e.Graphics.DrawImage(pngData, 95, 346, rectangle, graphicsUnit);
				rectangle = new Rectangle(1, 385, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
				e.Graphics.DrawImage(pngData, 63, 284, rectangle, graphicsUnit);
				rectangle = new Rectangle(1, 257, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
				e.Graphics.DrawImage(pngData, 64, 240, rectangle, graphicsUnit);
				if(hairPartsPriority[3] == 0)
				{
					rectangle = new Rectangle(385, 385, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 64, 270, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[2] == 0)
				{
					rectangle = new Rectangle(385, 257, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 64, 220, rectangle, graphicsUnit);
				}
				
				e.Graphics.ResetTransform();
				e.Graphics.TranslateTransform(-32f, -32f, System.Drawing.Drawing2D.MatrixOrder.Append);
				// The second rotated cell of this view turns -37 degrees, the opposite direction
				// to the first one's 43.
				e.Graphics.RotateTransform(-37f, System.Drawing.Drawing2D.MatrixOrder.Append);
				e.Graphics.TranslateTransform(151f, 353f, System.Drawing.Drawing2D.MatrixOrder.Append);
				e.Graphics.ScaleTransform(scaleVal, scaleVal, System.Drawing.Drawing2D.MatrixOrder.Append);
				rectangle = new Rectangle(577, 257, 61, 61);
				e.Graphics.DrawImage(pngData, 0, 0, rectangle, graphicsUnit);
				e.Graphics.ResetTransform();
				e.Graphics.ScaleTransform(scaleVal, scaleVal, System.Drawing.Drawing2D.MatrixOrder.Append);
				// This shield covers level 0 hair and lies under levels 1 and 2.
				if(bDrawShieldFlag)
				{
					rectangle = new Rectangle(769, 641, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 90, 288, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[3] == 1)
				{
					rectangle = new Rectangle(385, 385, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 64, 270, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[2] == 1)
				{
					rectangle = new Rectangle(385, 257, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 64, 220, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[3] == 2)
				{
					rectangle = new Rectangle(385, 385, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 64, 270, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[2] == 2)
				{
					rectangle = new Rectangle(385, 257, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 64, 220, rectangle, graphicsUnit);
				}
				
				if(hairPartsPriority[5] == -2)
				{
					rectangle = new Rectangle(385, 641, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 264, 270, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[4] == -2)
				{
					rectangle = new Rectangle(385, 513, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 264, 220, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[5] == -1)
				{
					rectangle = new Rectangle(385, 641, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 264, 270, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[4] == -1)
				{
					rectangle = new Rectangle(385, 513, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 264, 220, rectangle, graphicsUnit);
				}
				
				// The third view's shield comes before its rotated cell and fixed cells, so they
				// cover it.
				if(bDrawShieldFlag)
				{
					rectangle = new Rectangle(513, 897, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 244, 279, rectangle, graphicsUnit);
				}

				e.Graphics.ResetTransform();
				e.Graphics.TranslateTransform(-32.0f, -32.0f, System.Drawing.Drawing2D.MatrixOrder.Append);
				// This rotated cell is placed at (314,345) and turned 48 degrees. It is drawn
				// before the mirrored weapon, which covers it.
				e.Graphics.RotateTransform(48.0f, System.Drawing.Drawing2D.MatrixOrder.Append);
				e.Graphics.TranslateTransform(314.0f, 345.0f, System.Drawing.Drawing2D.MatrixOrder.Append);
				e.Graphics.ScaleTransform(scaleVal, scaleVal, System.Drawing.Drawing2D.MatrixOrder.Append);
				rectangle = new Rectangle(577, 513, 61, 61);
				e.Graphics.DrawImage(pngData, 0, 0, rectangle, graphicsUnit);
				e.Graphics.ResetTransform();
				e.Graphics.ScaleTransform(scaleVal, scaleVal, System.Drawing.Drawing2D.MatrixOrder.Append);
				rectangle = new Rectangle(577, 577, 62 - (int)Math.Ceiling(scaleVal), 62 - (int)Math.Ceiling(scaleVal));
				e.Graphics.DrawImage(pngData, 302, 342, rectangle, graphicsUnit);
				rectangle = new Rectangle(513, 577, 62 - (int)Math.Ceiling(scaleVal), 62 - (int)Math.Ceiling(scaleVal));
				e.Graphics.DrawImage(pngData, 297, 346, rectangle, graphicsUnit);
				rectangle = new Rectangle(1, 641, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
				e.Graphics.DrawImage(pngData, 265, 284, rectangle, graphicsUnit);
				rectangle = new Rectangle(1, 513, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
				e.Graphics.DrawImage(pngData, 264, 240, rectangle, graphicsUnit);
				if(hairPartsPriority[5] == 0)
				{
					rectangle = new Rectangle(385, 641, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 264, 270, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[4] == 0)
				{
					rectangle = new Rectangle(385, 513, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 264, 220, rectangle, graphicsUnit);
				}
				
				e.Graphics.ResetTransform();
				if(bDrawWeaponFlag)
				{
					e.Graphics.ScaleTransform(-1f, 1f, System.Drawing.Drawing2D.MatrixOrder.Append);
					e.Graphics.TranslateTransform(60f, -95f, System.Drawing.Drawing2D.MatrixOrder.Append);
					if(drawWeaponVal == 4)
					{
						e.Graphics.RotateTransform(-60f, System.Drawing.Drawing2D.MatrixOrder.Append);
					}
					else
					{
						e.Graphics.RotateTransform(30f, System.Drawing.Drawing2D.MatrixOrder.Append);
					}
					// Mirrored weapon chain as in drawManChar, with the pivot placed at (344,360).
					e.Graphics.TranslateTransform(344f, 360f, System.Drawing.Drawing2D.MatrixOrder.Append);
					e.Graphics.ScaleTransform(scaleVal, scaleVal, System.Drawing.Drawing2D.MatrixOrder.Append);
					switch(drawWeaponVal)
					{
						case 0:
							rectangle = new Rectangle(641, 1, 125, 125);
							break;
						case 1:
							rectangle = new Rectangle(513, 129, 125, 125);
							break;
						case 2:
							rectangle = new Rectangle(641, 129, 125, 125);
							break;
						case 3:
							rectangle = new Rectangle(641, 257, 125, 125);
							break;
						case 4:
							rectangle = new Rectangle(641, 385, 125, 125);
							break;
					}
					e.Graphics.DrawImage(pngData, 0, 0, rectangle, graphicsUnit);
					e.Graphics.ResetTransform();
				}
				e.Graphics.TranslateTransform(-32, -32, System.Drawing.Drawing2D.MatrixOrder.Append);
				e.Graphics.RotateTransform(-43, System.Drawing.Drawing2D.MatrixOrder.Append);
				e.Graphics.TranslateTransform(343, 359, System.Drawing.Drawing2D.MatrixOrder.Append);
				e.Graphics.ScaleTransform(scaleVal, scaleVal, System.Drawing.Drawing2D.MatrixOrder.Append);
				rectangle = new Rectangle(513, 513, 61, 61);
				e.Graphics.DrawImage(pngData, 0, 0, rectangle, graphicsUnit);
				e.Graphics.ResetTransform();
				e.Graphics.ScaleTransform(scaleVal, scaleVal, System.Drawing.Drawing2D.MatrixOrder.Append);
				if(hairPartsPriority[5] == 1)
				{
					rectangle = new Rectangle(385, 641, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 264, 270, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[4] == 1)
				{
					rectangle = new Rectangle(385, 513, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 264, 220, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[5] == 2)
				{
					rectangle = new Rectangle(385, 641, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 264, 270, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[4] == 2)
				{
					rectangle = new Rectangle(385, 513, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 264, 220, rectangle, graphicsUnit);
				}
				
				if(hairPartsPriority[7] == -2)
				{
					rectangle = new Rectangle(257, 897, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 264, 70, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[6] == -2)
				{
					rectangle = new Rectangle(385, 769, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 264, 20, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[7] == -1)
				{
					rectangle = new Rectangle(257, 897, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 264, 70, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[6] == -1)
				{
					rectangle = new Rectangle(385, 769, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 264, 20, rectangle, graphicsUnit);
				}
				
				e.Graphics.ResetTransform();
				if(bDrawWeaponFlag)
				{
					e.Graphics.ScaleTransform(-1f, 1f, System.Drawing.Drawing2D.MatrixOrder.Append);
					e.Graphics.TranslateTransform(60f, -95f, System.Drawing.Drawing2D.MatrixOrder.Append);
					if(drawWeaponVal == 4)
					{
						e.Graphics.RotateTransform(-60f, System.Drawing.Drawing2D.MatrixOrder.Append);
					}
					else
					{
						e.Graphics.RotateTransform(30f, System.Drawing.Drawing2D.MatrixOrder.Append);
					}
					// Mirrored weapon chain for the fourth view, with the pivot placed at
					// (363,149).
					e.Graphics.TranslateTransform(363f, 149f, System.Drawing.Drawing2D.MatrixOrder.Append);
					e.Graphics.ScaleTransform(scaleVal, scaleVal, System.Drawing.Drawing2D.MatrixOrder.Append);
					switch(drawWeaponVal)
					{
						case 0:
							rectangle = new Rectangle(641, 1, 125, 125);
							break;
						case 1:
							rectangle = new Rectangle(513, 129, 125, 125);
							break;
						case 2:
							rectangle = new Rectangle(641, 129, 125, 125);
							break;
						case 3:
							rectangle = new Rectangle(641, 257, 125, 125);
							break;
						case 4:
							rectangle = new Rectangle(641, 385, 125, 125);
							break;
					}
					e.Graphics.DrawImage(pngData, 0, 0, rectangle, graphicsUnit);
					e.Graphics.ResetTransform();
				}
				// The cell at (513,769) is turned -22 degrees about its centre and placed at
				// (364,148). It is drawn after the weapon, so it covers it.
				e.Graphics.TranslateTransform(-32, -32, System.Drawing.Drawing2D.MatrixOrder.Append);
				e.Graphics.RotateTransform(-22, System.Drawing.Drawing2D.MatrixOrder.Append);
				e.Graphics.TranslateTransform(364, 148, System.Drawing.Drawing2D.MatrixOrder.Append);
				e.Graphics.ScaleTransform(scaleVal, scaleVal, System.Drawing.Drawing2D.MatrixOrder.Append);
				rectangle = new Rectangle(513, 769, 61, 61);
				e.Graphics.DrawImage(pngData, 0, 0, rectangle, graphicsUnit);
				e.Graphics.ResetTransform();
				e.Graphics.ScaleTransform(scaleVal, scaleVal, System.Drawing.Drawing2D.MatrixOrder.Append);
				rectangle = new Rectangle(513, 833, 62 - (int)Math.Ceiling(scaleVal), 62 - (int)Math.Ceiling(scaleVal));
				e.Graphics.DrawImage(pngData, 316, 142, rectangle, graphicsUnit);
				rectangle = new Rectangle(577, 833, 62 - (int)Math.Ceiling(scaleVal), 62 - (int)Math.Ceiling(scaleVal));
				e.Graphics.DrawImage(pngData, 276, 146, rectangle, graphicsUnit);
				rectangle = new Rectangle(1, 897, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
				e.Graphics.DrawImage(pngData, 264, 84, rectangle, graphicsUnit);
				rectangle = new Rectangle(1, 769, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
				e.Graphics.DrawImage(pngData, 264, 40, rectangle, graphicsUnit);
				if(hairPartsPriority[7] == 0)
				{
					rectangle = new Rectangle(257, 897, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 264, 70, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[6] == 0)
				{
					rectangle = new Rectangle(385, 769, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 264, 20, rectangle, graphicsUnit);
				}

				// This cell and the shield after it come after level 0 hair, so in this view they
				// cover level 0 but lie under levels 1 and 2.
				rectangle = new Rectangle(577, 769, 62 - (int)Math.Ceiling(scaleVal), 62 - (int)Math.Ceiling(scaleVal));
				e.Graphics.DrawImage(pngData, 265, 128, rectangle, graphicsUnit);
				if(bDrawShieldFlag)
				{
					rectangle = new Rectangle(641, 641, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 229, 85, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[7] == 1)
				{
					rectangle = new Rectangle(257, 897, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 264, 70, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[6] == 1)
				{
					rectangle = new Rectangle(385, 769, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 264, 20, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[7] == 2)
				{
					rectangle = new Rectangle(257, 897, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 264, 70, rectangle, graphicsUnit);
				}

				if(hairPartsPriority[6] == 2)
				{
					rectangle = new Rectangle(385, 769, 126 - (int)Math.Ceiling(scaleVal), 126 - (int)Math.Ceiling(scaleVal));
					e.Graphics.DrawImage(pngData, 264, 20, rectangle, graphicsUnit);
				}
				
				// Clears the transform so the next use of this Graphics object starts from
				// identity.
				e.Graphics.ResetTransform();
			}
		}
		
		/// <summary>
		/// Designer layout and event wiring. The defaults set here must match the constructor's
		/// field values: SWD and M start checked, both checkboxes start checked, the combo text
		/// reads 100%, and all eight trackbars span -2 to 2 with value 0. head starts at 450x450
		/// inside panel5, whose AutoScroll lets a zoomed head scroll. AllowDrop enables the drag
		/// handlers. Moving panel3 or any trackbar changes the screen positions that the MouseDown
		/// pixel thresholds were computed from.
		/// </summary>
		void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.メニューToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ファイル読込ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ビューアの終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ヘルプToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.使用方法ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AnimeOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.head = new System.Windows.Forms.PictureBox();
			this.swordOnButton = new System.Windows.Forms.RadioButton();
			this.donkiOnButton = new System.Windows.Forms.RadioButton();
			this.yariOnButton = new System.Windows.Forms.RadioButton();
			this.tankenOnButton = new System.Windows.Forms.RadioButton();
			this.yumiOnButton = new System.Windows.Forms.RadioButton();
			this.weaponChangelabel = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.shieldDrawcheckBox = new System.Windows.Forms.CheckBox();
			this.weaponDrawcheckBox = new System.Windows.Forms.CheckBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.typelabel = new System.Windows.Forms.Label();
			this.womanDrawOnButton = new System.Windows.Forms.RadioButton();
			this.manDrawOnButton = new System.Windows.Forms.RadioButton();
			this.panel3 = new System.Windows.Forms.Panel();
			this.label31 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.trackBar8 = new System.Windows.Forms.TrackBar();
			this.label28 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.trackBar7 = new System.Windows.Forms.TrackBar();
			this.label25 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.trackBar6 = new System.Windows.Forms.TrackBar();
			this.label22 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.trackBar5 = new System.Windows.Forms.TrackBar();
			this.label19 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.trackBar4 = new System.Windows.Forms.TrackBar();
			this.label16 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.trackBar3 = new System.Windows.Forms.TrackBar();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.trackBar2 = new System.Windows.Forms.TrackBar();
			this.label12 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.trackBar1 = new System.Windows.Forms.TrackBar();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.priorityintrolabel = new System.Windows.Forms.Label();
			this.prioritylabel = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.saveDrawPicbutton = new System.Windows.Forms.Button();
			this.scaleComboBox = new System.Windows.Forms.ComboBox();
			this.panel4 = new System.Windows.Forms.Panel();
			this.label9 = new System.Windows.Forms.Label();
			this.panel5 = new System.Windows.Forms.Panel();
			this.AnimeSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.label34 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.menuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.head)).BeginInit();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBar8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
			this.panel4.SuspendLayout();
			this.panel5.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.メニューToolStripMenuItem,
			this.ヘルプToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(795, 24);
			this.menuStrip1.TabIndex = 0;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// メニューToolStripMenuItem
			// 
			this.メニューToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.ファイル読込ToolStripMenuItem,
			this.ビューアの終了ToolStripMenuItem});
			this.メニューToolStripMenuItem.Name = "メニューToolStripMenuItem";
			this.メニューToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
			this.メニューToolStripMenuItem.Text = "Menu";
			// 
			// ファイル読込ToolStripMenuItem
			// 
			this.ファイル読込ToolStripMenuItem.Name = "ファイル読込ToolStripMenuItem";
			this.ファイル読込ToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
			this.ファイル読込ToolStripMenuItem.Text = "Open File";
			this.ファイル読込ToolStripMenuItem.Click += new System.EventHandler(this.ファイル読込ToolStripMenuItem_Click);
			// 
			// ビューアの終了ToolStripMenuItem
			// 
			this.ビューアの終了ToolStripMenuItem.Name = "ビューアの終了ToolStripMenuItem";
			this.ビューアの終了ToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
			this.ビューアの終了ToolStripMenuItem.Text = "Close Legasista Edit Checker";
			this.ビューアの終了ToolStripMenuItem.Click += new System.EventHandler(this.ビューアの終了ToolStripMenuItem_Click);
			// 
			// ヘルプToolStripMenuItem
			// 
			this.ヘルプToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.使用方法ToolStripMenuItem});
			this.ヘルプToolStripMenuItem.Name = "ヘルプToolStripMenuItem";
			this.ヘルプToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
			this.ヘルプToolStripMenuItem.Text = "Help";
			// 
			// 使用方法ToolStripMenuItem
			// 
			this.使用方法ToolStripMenuItem.Name = "使用方法ToolStripMenuItem";
			this.使用方法ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
			this.使用方法ToolStripMenuItem.Text = "How to Use";
			this.使用方法ToolStripMenuItem.Click += new System.EventHandler(this.使用方法ToolStripMenuItem_Click);
			// 
			// head
			// 
			this.head.Location = new System.Drawing.Point(0, 0);
			this.head.Name = "head";
			this.head.Size = new System.Drawing.Size(450, 450);
			this.head.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.head.TabIndex = 1;
			this.head.TabStop = false;
			this.head.Paint += new System.Windows.Forms.PaintEventHandler(this.head_Paint);
			// 
			// swordOnButton
			// 
			this.swordOnButton.AutoSize = true;
			this.swordOnButton.Checked = true;
			this.swordOnButton.Location = new System.Drawing.Point(75, 22);
			this.swordOnButton.Name = "swordOnButton";
			this.swordOnButton.Size = new System.Drawing.Size(47, 16);
			this.swordOnButton.TabIndex = 2;
			this.swordOnButton.TabStop = true;
			this.swordOnButton.Text = "SWD";
			this.swordOnButton.UseVisualStyleBackColor = true;
			this.swordOnButton.CheckedChanged += new System.EventHandler(this.swordOnButton_CheckedChanged);
			// 
			// donkiOnButton
			// 
			this.donkiOnButton.AutoSize = true;
			this.donkiOnButton.Location = new System.Drawing.Point(230, 22);
			this.donkiOnButton.Name = "donkiOnButton";
			this.donkiOnButton.Size = new System.Drawing.Size(45, 16);
			this.donkiOnButton.TabIndex = 3;
			this.donkiOnButton.Text = "CLB";
			this.donkiOnButton.UseVisualStyleBackColor = true;
			this.donkiOnButton.CheckedChanged += new System.EventHandler(this.donkiOnButton_CheckedChanged);
			// 
			// yariOnButton
			// 
			this.yariOnButton.AutoSize = true;
			this.yariOnButton.Location = new System.Drawing.Point(128, 22);
			this.yariOnButton.Name = "yariOnButton";
			this.yariOnButton.Size = new System.Drawing.Size(45, 16);
			this.yariOnButton.TabIndex = 4;
			this.yariOnButton.Text = "SPR";
			this.yariOnButton.UseVisualStyleBackColor = true;
			this.yariOnButton.CheckedChanged += new System.EventHandler(this.yariOnButton_CheckedChanged);
			// 
			// tankenOnButton
			// 
			this.tankenOnButton.AutoSize = true;
			this.tankenOnButton.Location = new System.Drawing.Point(179, 22);
			this.tankenOnButton.Name = "tankenOnButton";
			this.tankenOnButton.Size = new System.Drawing.Size(45, 16);
			this.tankenOnButton.TabIndex = 5;
			this.tankenOnButton.Text = "KNF";
			this.tankenOnButton.UseVisualStyleBackColor = true;
			this.tankenOnButton.CheckedChanged += new System.EventHandler(this.tankenOnButton_CheckedChanged);
			// 
			// yumiOnButton
			// 
			this.yumiOnButton.AutoSize = true;
			this.yumiOnButton.Location = new System.Drawing.Point(281, 22);
			this.yumiOnButton.Name = "yumiOnButton";
			this.yumiOnButton.Size = new System.Drawing.Size(48, 16);
			this.yumiOnButton.TabIndex = 6;
			this.yumiOnButton.Text = "BOW";
			this.yumiOnButton.UseVisualStyleBackColor = true;
			this.yumiOnButton.CheckedChanged += new System.EventHandler(this.yumiOnButton_CheckedChanged);
			// 
			// weaponChangelabel
			// 
			this.weaponChangelabel.AutoSize = true;
			this.weaponChangelabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.weaponChangelabel.Location = new System.Drawing.Point(3, 4);
			this.weaponChangelabel.Name = "weaponChangelabel";
			this.weaponChangelabel.Size = new System.Drawing.Size(144, 12);
			this.weaponChangelabel.TabIndex = 7;
			this.weaponChangelabel.Text = "Display/Change Equipment";
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel1.Controls.Add(this.shieldDrawcheckBox);
			this.panel1.Controls.Add(this.weaponDrawcheckBox);
			this.panel1.Controls.Add(this.weaponChangelabel);
			this.panel1.Controls.Add(this.yumiOnButton);
			this.panel1.Controls.Add(this.swordOnButton);
			this.panel1.Controls.Add(this.tankenOnButton);
			this.panel1.Controls.Add(this.yariOnButton);
			this.panel1.Controls.Add(this.donkiOnButton);
			this.panel1.Location = new System.Drawing.Point(211, 497);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(331, 59);
			this.panel1.TabIndex = 8;
			// 
			// shieldDrawcheckBox
			// 
			this.shieldDrawcheckBox.AutoSize = true;
			this.shieldDrawcheckBox.Checked = true;
			this.shieldDrawcheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.shieldDrawcheckBox.Location = new System.Drawing.Point(3, 40);
			this.shieldDrawcheckBox.Name = "shieldDrawcheckBox";
			this.shieldDrawcheckBox.Size = new System.Drawing.Size(55, 16);
			this.shieldDrawcheckBox.TabIndex = 9;
			this.shieldDrawcheckBox.Text = "Shield";
			this.shieldDrawcheckBox.UseVisualStyleBackColor = true;
			this.shieldDrawcheckBox.CheckedChanged += new System.EventHandler(this.shieldDrawcheckBox_CheckedChanged);
			// 
			// weaponDrawcheckBox
			// 
			this.weaponDrawcheckBox.AutoSize = true;
			this.weaponDrawcheckBox.Checked = true;
			this.weaponDrawcheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.weaponDrawcheckBox.Location = new System.Drawing.Point(3, 22);
			this.weaponDrawcheckBox.Name = "weaponDrawcheckBox";
			this.weaponDrawcheckBox.Size = new System.Drawing.Size(63, 16);
			this.weaponDrawcheckBox.TabIndex = 8;
			this.weaponDrawcheckBox.Text = "Weapon";
			this.weaponDrawcheckBox.UseVisualStyleBackColor = true;
			this.weaponDrawcheckBox.CheckedChanged += new System.EventHandler(this.weaponDrawcheckBox_CheckedChanged);
			// 
			// panel2
			// 
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Controls.Add(this.typelabel);
			this.panel2.Controls.Add(this.womanDrawOnButton);
			this.panel2.Controls.Add(this.manDrawOnButton);
			this.panel2.Location = new System.Drawing.Point(12, 497);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(97, 51);
			this.panel2.TabIndex = 9;
			// 
			// typelabel
			// 
			this.typelabel.AutoSize = true;
			this.typelabel.Location = new System.Drawing.Point(3, 4);
			this.typelabel.Name = "typelabel";
			this.typelabel.Size = new System.Drawing.Size(41, 12);
			this.typelabel.TabIndex = 2;
			this.typelabel.Text = "Gender";
			// 
			// womanDrawOnButton
			// 
			this.womanDrawOnButton.AutoSize = true;
			this.womanDrawOnButton.Location = new System.Drawing.Point(44, 23);
			this.womanDrawOnButton.Name = "womanDrawOnButton";
			this.womanDrawOnButton.Size = new System.Drawing.Size(30, 16);
			this.womanDrawOnButton.TabIndex = 1;
			this.womanDrawOnButton.Text = "F";
			this.womanDrawOnButton.UseVisualStyleBackColor = true;
			this.womanDrawOnButton.CheckedChanged += new System.EventHandler(this.womanDrawOnButton_CheckedChanged);
			// 
			// manDrawOnButton
			// 
			this.manDrawOnButton.AutoSize = true;
			this.manDrawOnButton.Checked = true;
			this.manDrawOnButton.Location = new System.Drawing.Point(3, 23);
			this.manDrawOnButton.Name = "manDrawOnButton";
			this.manDrawOnButton.Size = new System.Drawing.Size(32, 16);
			this.manDrawOnButton.TabIndex = 0;
			this.manDrawOnButton.TabStop = true;
			this.manDrawOnButton.Text = "M";
			this.manDrawOnButton.UseVisualStyleBackColor = true;
			this.manDrawOnButton.CheckedChanged += new System.EventHandler(this.manDrawOnButton_CheckedChanged);
			// 
			// panel3
			// 
			this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel3.Controls.Add(this.label36);
			this.panel3.Controls.Add(this.label35);
			this.panel3.Controls.Add(this.label34);
			this.panel3.Controls.Add(this.label31);
			this.panel3.Controls.Add(this.label32);
			this.panel3.Controls.Add(this.label33);
			this.panel3.Controls.Add(this.trackBar8);
			this.panel3.Controls.Add(this.label28);
			this.panel3.Controls.Add(this.label29);
			this.panel3.Controls.Add(this.label30);
			this.panel3.Controls.Add(this.trackBar7);
			this.panel3.Controls.Add(this.label25);
			this.panel3.Controls.Add(this.label26);
			this.panel3.Controls.Add(this.label27);
			this.panel3.Controls.Add(this.trackBar6);
			this.panel3.Controls.Add(this.label22);
			this.panel3.Controls.Add(this.label23);
			this.panel3.Controls.Add(this.label24);
			this.panel3.Controls.Add(this.trackBar5);
			this.panel3.Controls.Add(this.label19);
			this.panel3.Controls.Add(this.label20);
			this.panel3.Controls.Add(this.label21);
			this.panel3.Controls.Add(this.trackBar4);
			this.panel3.Controls.Add(this.label16);
			this.panel3.Controls.Add(this.label17);
			this.panel3.Controls.Add(this.label18);
			this.panel3.Controls.Add(this.trackBar3);
			this.panel3.Controls.Add(this.label13);
			this.panel3.Controls.Add(this.label14);
			this.panel3.Controls.Add(this.label15);
			this.panel3.Controls.Add(this.trackBar2);
			this.panel3.Controls.Add(this.label12);
			this.panel3.Controls.Add(this.label11);
			this.panel3.Controls.Add(this.label10);
			this.panel3.Controls.Add(this.trackBar1);
			this.panel3.Controls.Add(this.label8);
			this.panel3.Controls.Add(this.label7);
			this.panel3.Controls.Add(this.label6);
			this.panel3.Controls.Add(this.label5);
			this.panel3.Controls.Add(this.label2);
			this.panel3.Controls.Add(this.label1);
			this.panel3.Controls.Add(this.priorityintrolabel);
			this.panel3.Controls.Add(this.prioritylabel);
			this.panel3.Controls.Add(this.label3);
			this.panel3.Controls.Add(this.label4);
			this.panel3.Location = new System.Drawing.Point(477, 38);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(306, 364);
			this.panel3.TabIndex = 12;
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label31.Location = new System.Drawing.Point(255, 326);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(12, 12);
			this.label31.TabIndex = 54;
			this.label31.Text = "2";
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label32.Location = new System.Drawing.Point(216, 326);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(12, 12);
			this.label32.TabIndex = 53;
			this.label32.Text = "0";
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label33.Location = new System.Drawing.Point(170, 326);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(19, 12);
			this.label33.TabIndex = 52;
			this.label33.Text = "-2";
			// 
			// trackBar8
			// 
			this.trackBar8.LargeChange = 0;
			this.trackBar8.Location = new System.Drawing.Point(169, 290);
			this.trackBar8.Maximum = 2;
			this.trackBar8.Minimum = -2;
			this.trackBar8.Name = "trackBar8";
			this.trackBar8.Size = new System.Drawing.Size(104, 45);
			this.trackBar8.TabIndex = 51;
			this.trackBar8.Scroll += new System.EventHandler(this.trackBar8_Scroll);
			this.trackBar8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trackBar8_MouseDown);
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label28.Location = new System.Drawing.Point(130, 323);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(12, 12);
			this.label28.TabIndex = 50;
			this.label28.Text = "2";
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label29.Location = new System.Drawing.Point(91, 323);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(12, 12);
			this.label29.TabIndex = 49;
			this.label29.Text = "0";
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label30.Location = new System.Drawing.Point(45, 323);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(19, 12);
			this.label30.TabIndex = 48;
			this.label30.Text = "-2";
			// 
			// trackBar7
			// 
			this.trackBar7.LargeChange = 0;
			this.trackBar7.Location = new System.Drawing.Point(44, 287);
			this.trackBar7.Maximum = 2;
			this.trackBar7.Minimum = -2;
			this.trackBar7.Name = "trackBar7";
			this.trackBar7.Size = new System.Drawing.Size(104, 45);
			this.trackBar7.TabIndex = 47;
			this.trackBar7.Scroll += new System.EventHandler(this.trackBar7_Scroll);
			this.trackBar7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trackBar7_MouseDown);
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label25.Location = new System.Drawing.Point(255, 264);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(12, 12);
			this.label25.TabIndex = 46;
			this.label25.Text = "2";
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label26.Location = new System.Drawing.Point(216, 264);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(12, 12);
			this.label26.TabIndex = 45;
			this.label26.Text = "0";
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label27.Location = new System.Drawing.Point(170, 264);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(19, 12);
			this.label27.TabIndex = 44;
			this.label27.Text = "-2";
			// 
			// trackBar6
			// 
			this.trackBar6.LargeChange = 0;
			this.trackBar6.Location = new System.Drawing.Point(169, 228);
			this.trackBar6.Maximum = 2;
			this.trackBar6.Minimum = -2;
			this.trackBar6.Name = "trackBar6";
			this.trackBar6.Size = new System.Drawing.Size(104, 45);
			this.trackBar6.TabIndex = 43;
			this.trackBar6.Scroll += new System.EventHandler(this.trackBar6_Scroll);
			this.trackBar6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trackBar6_MouseDown);
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label22.Location = new System.Drawing.Point(130, 261);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(12, 12);
			this.label22.TabIndex = 42;
			this.label22.Text = "2";
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label23.Location = new System.Drawing.Point(91, 261);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(12, 12);
			this.label23.TabIndex = 41;
			this.label23.Text = "0";
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label24.Location = new System.Drawing.Point(45, 261);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(19, 12);
			this.label24.TabIndex = 40;
			this.label24.Text = "-2";
			// 
			// trackBar5
			// 
			this.trackBar5.LargeChange = 0;
			this.trackBar5.Location = new System.Drawing.Point(44, 225);
			this.trackBar5.Maximum = 2;
			this.trackBar5.Minimum = -2;
			this.trackBar5.Name = "trackBar5";
			this.trackBar5.Size = new System.Drawing.Size(104, 45);
			this.trackBar5.TabIndex = 39;
			this.trackBar5.Scroll += new System.EventHandler(this.trackBar5_Scroll);
			this.trackBar5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trackBar5_MouseDown);
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label19.Location = new System.Drawing.Point(255, 203);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(12, 12);
			this.label19.TabIndex = 38;
			this.label19.Text = "2";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label20.Location = new System.Drawing.Point(216, 203);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(12, 12);
			this.label20.TabIndex = 37;
			this.label20.Text = "0";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label21.Location = new System.Drawing.Point(170, 203);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(19, 12);
			this.label21.TabIndex = 36;
			this.label21.Text = "-2";
			// 
			// trackBar4
			// 
			this.trackBar4.LargeChange = 0;
			this.trackBar4.Location = new System.Drawing.Point(169, 167);
			this.trackBar4.Maximum = 2;
			this.trackBar4.Minimum = -2;
			this.trackBar4.Name = "trackBar4";
			this.trackBar4.Size = new System.Drawing.Size(104, 45);
			this.trackBar4.TabIndex = 35;
			this.trackBar4.Scroll += new System.EventHandler(this.trackBar4_Scroll);
			this.trackBar4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trackBar4_MouseDown);
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label16.Location = new System.Drawing.Point(130, 200);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(12, 12);
			this.label16.TabIndex = 34;
			this.label16.Text = "2";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label17.Location = new System.Drawing.Point(91, 200);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(12, 12);
			this.label17.TabIndex = 33;
			this.label17.Text = "0";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label18.Location = new System.Drawing.Point(45, 200);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(19, 12);
			this.label18.TabIndex = 32;
			this.label18.Text = "-2";
			// 
			// trackBar3
			// 
			this.trackBar3.LargeChange = 0;
			this.trackBar3.Location = new System.Drawing.Point(44, 164);
			this.trackBar3.Maximum = 2;
			this.trackBar3.Minimum = -2;
			this.trackBar3.Name = "trackBar3";
			this.trackBar3.Size = new System.Drawing.Size(104, 45);
			this.trackBar3.TabIndex = 31;
			this.trackBar3.Scroll += new System.EventHandler(this.trackBar3_Scroll);
			this.trackBar3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trackBar3_MouseDown);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label13.Location = new System.Drawing.Point(255, 149);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(12, 12);
			this.label13.TabIndex = 30;
			this.label13.Text = "2";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label14.Location = new System.Drawing.Point(216, 149);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(12, 12);
			this.label14.TabIndex = 29;
			this.label14.Text = "0";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label15.Location = new System.Drawing.Point(170, 149);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(19, 12);
			this.label15.TabIndex = 28;
			this.label15.Text = "-2";
			// 
			// trackBar2
			// 
			this.trackBar2.LargeChange = 0;
			this.trackBar2.Location = new System.Drawing.Point(169, 113);
			this.trackBar2.Maximum = 2;
			this.trackBar2.Minimum = -2;
			this.trackBar2.Name = "trackBar2";
			this.trackBar2.Size = new System.Drawing.Size(104, 45);
			this.trackBar2.TabIndex = 27;
			this.trackBar2.Scroll += new System.EventHandler(this.trackBar2_Scroll);
			this.trackBar2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trackBar2_MouseDown);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label12.Location = new System.Drawing.Point(130, 149);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(12, 12);
			this.label12.TabIndex = 26;
			this.label12.Text = "2";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label11.Location = new System.Drawing.Point(91, 149);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(12, 12);
			this.label11.TabIndex = 25;
			this.label11.Text = "0";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label10.Location = new System.Drawing.Point(45, 149);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(19, 12);
			this.label10.TabIndex = 24;
			this.label10.Text = "-2";
			// 
			// trackBar1
			// 
			this.trackBar1.LargeChange = 0;
			this.trackBar1.Location = new System.Drawing.Point(44, 113);
			this.trackBar1.Maximum = 2;
			this.trackBar1.Minimum = -2;
			this.trackBar1.Name = "trackBar1";
			this.trackBar1.Size = new System.Drawing.Size(104, 45);
			this.trackBar1.TabIndex = 22;
			this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
			this.trackBar1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trackBar1_MouseDown);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(9, 180);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(31, 12);
			this.label8.TabIndex = 21;
			this.label8.Text = "Back";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(9, 303);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(32, 12);
			this.label7.TabIndex = 20;
			this.label7.Text = "Right";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(9, 239);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(25, 12);
			this.label6.TabIndex = 19;
			this.label6.Text = "Left";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(9, 126);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(32, 12);
			this.label5.TabIndex = 18;
			this.label5.Text = "Front";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 75);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(92, 12);
			this.label2.TabIndex = 15;
			this.label2.Text = "Move Knob Right";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 53);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(85, 12);
			this.label1.TabIndex = 14;
			this.label1.Text = "Move Knob Left";
			// 
			// priorityintrolabel
			// 
			this.priorityintrolabel.AutoSize = true;
			this.priorityintrolabel.Location = new System.Drawing.Point(6, 31);
			this.priorityintrolabel.Name = "priorityintrolabel";
			this.priorityintrolabel.Size = new System.Drawing.Size(50, 12);
			this.priorityintrolabel.TabIndex = 13;
			this.priorityintrolabel.Text = "Standard";
			// 
			// prioritylabel
			// 
			this.prioritylabel.AutoSize = true;
			this.prioritylabel.Location = new System.Drawing.Point(6, 9);
			this.prioritylabel.Name = "prioritylabel";
			this.prioritylabel.Size = new System.Drawing.Size(131, 12);
			this.prioritylabel.TabIndex = 12;
			this.prioritylabel.Text = "Hair Parts Depth Setting";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(73, 97);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(63, 12);
			this.label3.TabIndex = 16;
			this.label3.Text = "Front Parts";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(199, 97);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(60, 12);
			this.label4.TabIndex = 17;
			this.label4.Text = "Rear Parts";
			// 
			// saveDrawPicbutton
			// 
			this.saveDrawPicbutton.Location = new System.Drawing.Point(584, 419);
			this.saveDrawPicbutton.Name = "saveDrawPicbutton";
			this.saveDrawPicbutton.Size = new System.Drawing.Size(122, 85);
			this.saveDrawPicbutton.TabIndex = 13;
			this.saveDrawPicbutton.Text = "Save Displayed Image";
			this.saveDrawPicbutton.UseVisualStyleBackColor = true;
			this.saveDrawPicbutton.Click += new System.EventHandler(this.saveDrawPicbutton_Click);
			// 
			// scaleComboBox
			// 
			this.scaleComboBox.FormattingEnabled = true;
			this.scaleComboBox.Items.AddRange(new object[] {
			"100%",
			"150%",
			"200%"});
			this.scaleComboBox.Location = new System.Drawing.Point(7, 22);
			this.scaleComboBox.Name = "scaleComboBox";
			this.scaleComboBox.Size = new System.Drawing.Size(58, 20);
			this.scaleComboBox.TabIndex = 14;
			this.scaleComboBox.Text = "100%";
			this.scaleComboBox.SelectionChangeCommitted += new System.EventHandler(this.scaleComboBox_SelectionChangeCommitted);
			// 
			// panel4
			// 
			this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel4.Controls.Add(this.label9);
			this.panel4.Controls.Add(this.scaleComboBox);
			this.panel4.Location = new System.Drawing.Point(115, 497);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(87, 51);
			this.panel4.TabIndex = 15;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(5, 4);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(33, 12);
			this.label9.TabIndex = 15;
			this.label9.Text = "Zoom";
			// 
			// panel5
			// 
			this.panel5.AutoScroll = true;
			this.panel5.Controls.Add(this.head);
			this.panel5.Location = new System.Drawing.Point(0, 25);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(460, 460);
			this.panel5.TabIndex = 16;
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(104, 32);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(94, 12);
			this.label34.TabIndex = 55;
			this.label34.Text = ": 0 Max: 2 Min: -2";
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point(104, 53);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(100, 12);
			this.label35.TabIndex = 56;
			this.label35.Text = ": More to the Back";
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Location = new System.Drawing.Point(104, 75);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(101, 12);
			this.label36.TabIndex = 57;
			this.label36.Text = ": More to the Front";
			// 
			// MainForm
			// 
			this.AllowDrop = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(795, 575);
			this.Controls.Add(this.panel5);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.saveDrawPicbutton);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.menuStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "MainForm";
			this.Text = "Legasista Edit Checker";
			this.DragDrop += new System.Windows.Forms.DragEventHandler(this.MainForm_DragDrop);
			this.DragEnter += new System.Windows.Forms.DragEventHandler(this.MainForm_DragEnter);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.head)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBar8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.panel5.ResumeLayout(false);
			this.panel5.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		
		/// <summary>
		/// Loads a sheet picked in the file dialog. The old sheet is disposed as soon as the user
		/// confirms. The file is decoded, copied, then checked for size and alpha, and either kept
		/// and shown or dropped with a message. Cancelling the dialog changes nothing.
		/// </summary>
		void ファイル読込ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AnimeOpenFileDialog.Filter = "png (*.png)|*.png";
			AnimeOpenFileDialog.Multiselect = false;
			if(AnimeOpenFileDialog.ShowDialog() == DialogResult.OK)
			{
				// The copy in pngData is always 32bpp ARGB, so the alpha check reads the file's own
				// format.
				bool alphaFormat = false;
				// Disposes the old sheet before decoding, so a failed or rejected file ends with
				// no sheet rather than the previous one.
				if(pngData != null)
				{
					pngData.Dispose();
					pngData = null;
				}
				try
				{
					using(System.IO.Stream stream = AnimeOpenFileDialog.OpenFile())
					using(Image image = Image.FromStream(stream))
					{
						// Copying into a new Bitmap lets both using blocks release the stream and
						// the decoded image right away, so the file is not left open.
						pngData = new Bitmap(image);
						alphaFormat = Image.IsAlphaPixelFormat(image.PixelFormat);
					}
				}
				catch(ArgumentException)
				{
					// The file is not an image.
					head.Refresh();
					// pngData stays null after this exception, so the size check below is skipped
					// and this message is the only one shown.
					MessageBox.Show("The file is not in the required format.\nRequired Format: 1024x1024 pixel, 32-bit PNG.");
				}
				if(pngData != null)
				{
					// All three conditions are needed. For example, a 1024x1024 image without
					// alpha is refused just like a 512x512 one.
					if(pngData.Width == 1024 && pngData.Height == 1024 && alphaFormat)
					{
						head.Refresh();
						head.Visible = true;
					}
					else
					{
						pngData.Dispose();
						pngData = null;
						// Repaints before the modal message box, so the view already shows the
						// cleared white state.
						head.Refresh();
						MessageBox.Show("The file is not in the required format.\nRequired Format: 1024x1024 pixel, 32-bit PNG.");
					}
				}
			}
		}
		
		void ビューアの終了ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Close();
		}
		
		/// <summary>
		/// Runs on every head.Refresh and on any system repaint, always redrawing everything from
		/// the current fields.
		/// </summary>
		void head_Paint(object sender, PaintEventArgs e)
		{
			if(drawSexType == 0)
			{
				drawManChar(e);
			}
			else
			{
				drawWomanChar(e);
			}
		}
		
		/// <summary>
		/// Loads a sheet dropped on the form. It applies the same size and alpha check as the menu,
		/// but reports errors differently.
		/// </summary>
		void MainForm_DragDrop(object sender, DragEventArgs e)
		{
			// Only the first dropped file is used; any others are ignored.
			string[] fileName = (string[])e.Data.GetData(DataFormats.FileDrop);
			// A sheet already held passed the check when it was loaded.
			bool alphaFormat = true;
			// If the path does not exist, nothing is loaded. The current sheet then goes through
			// the check below, and because alphaFormat starts out true it is simply repainted.
			if(System.IO.File.Exists(fileName[0]))
			{
				// The extension check is case-sensitive on the last three characters. "png" and
				// "PNG" pass, but "Png" gets the not-a-PNG message, and in that case the current
				// sheet is kept.
				if(string.Compare(fileName[0].Substring(fileName[0].Length - 3, 3), "png") == 0 || string.Compare(fileName[0].Substring(fileName[0].Length - 3, 3), "PNG") == 0)
				{
					if(pngData != null)
					{
						pngData.Dispose();
						pngData = null;
					}
					try
					{
						// Image.FromFile reports data it cannot decode as OutOfMemoryException, so
						// that is the exception caught here instead of ArgumentException.
						using(Image image = Image.FromFile(fileName[0]))
						{
							pngData = new Bitmap(image);
							alphaFormat = Image.IsAlphaPixelFormat(image.PixelFormat);
						}
					}
					catch(OutOfMemoryException)
					{
						// The file is not an image.
						head.Refresh();
						MessageBox.Show("The file is not in the required format.\nRequired Format: 1024x1024 pixel, 32-bit PNG.");
					}
				}
				else
				{
					MessageBox.Show("File is not a PNG image!");
				}
			}
			
			// This check runs for every drop that reaches this point, whether a new file was read
			// or the previous sheet was kept.
			if(pngData != null)
			{
				if(pngData.Width == 1024 && pngData.Height == 1024 && alphaFormat)
				{
					head.Refresh();
					head.Visible = true;
				}
				else
				{
					pngData.Dispose();
					pngData = null;
					head.Refresh();
					MessageBox.Show("The file is not in the required format.\nRequired Format: 1024x1024 pixel, 32-bit PNG.");
				}
			}
		}
		
		/// <summary>
		/// Only file drops get the Copy effect. Any other data keeps the default None, so DragDrop
		/// is not raised for it and the string array cast there only ever sees file lists.
		/// </summary>
		void MainForm_DragEnter(object sender, DragEventArgs e)
		{
			if(e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				e.Effect = DragDropEffects.Copy;
			}
		}
		
		/// <summary>
		/// The radio handlers for SWD, SPR, CLB, KNF and BOW each store their weapon code and
		/// repaint. The handler does not read Checked, so it also runs when its button is being
		/// unchecked.
		/// </summary>
		void swordOnButton_CheckedChanged(object sender, EventArgs e)
		{
			drawWeaponVal = 0;
			head.Refresh();
		}
		
		void yariOnButton_CheckedChanged(object sender, EventArgs e)
		{
			drawWeaponVal = 2;
			head.Refresh();
		}
		
		void donkiOnButton_CheckedChanged(object sender, EventArgs e)
		{
			drawWeaponVal = 1;
			head.Refresh();
		}
		
		void tankenOnButton_CheckedChanged(object sender, EventArgs e)
		{
			drawWeaponVal = 3;
			head.Refresh();
		}
		
		void yumiOnButton_CheckedChanged(object sender, EventArgs e)
		{
			drawWeaponVal = 4;
			head.Refresh();
		}
		
		/// <summary>
		/// Copies the checkbox state into the flag that every weapon draw in both painters tests.
		/// </summary>
		void weaponDrawcheckBox_CheckedChanged(object sender, EventArgs e)
		{
			bDrawWeaponFlag = weaponDrawcheckBox.Checked;
			head.Refresh();
		}
		
		/// <summary>
		/// Copies the checkbox state into the flag that every shield draw tests.
		/// </summary>
		void shieldDrawcheckBox_CheckedChanged(object sender, EventArgs e)
		{
			bDrawShieldFlag = shieldDrawcheckBox.Checked;
			head.Refresh();
		}
		
		/// <summary>
		/// Setting 0 routes painting to drawManChar; the F button's handler sets 1 for
		/// drawWomanChar.
		/// </summary>
		void manDrawOnButton_CheckedChanged(object sender, EventArgs e)
		{
			drawSexType = 0;
			head.Refresh();
		}
		
		void womanDrawOnButton_CheckedChanged(object sender, EventArgs e)
		{
			drawSexType = 1;
			head.Refresh();
		}
		
		/// <summary>
		/// Saves exactly what head shows. DrawToBitmap raises head's Paint into a bitmap of head's
		/// current size, so the saved file includes the zoom, for example 900x900 at 200%.
		/// </summary>
		void saveDrawPicbutton_Click(object sender, EventArgs e)
		{
			AnimeSaveFileDialog.Filter = "png (*.png)|*.png";
			if(AnimeSaveFileDialog.ShowDialog() == DialogResult.OK && AnimeSaveFileDialog.FileName.Length > 0)
			{
				string fileName = AnimeSaveFileDialog.FileName;
				// The bitmap is sized from head, which the painter has already resized to 450
				// times the zoom.
				Bitmap saveDrawBmp = new Bitmap(head.Width, head.Height);
				Rectangle rect = new Rectangle(0, 0, head.Width, head.Height);
				head.DrawToBitmap(saveDrawBmp, rect);
				saveDrawBmp.Save(fileName, ImageFormat.Png);
				saveDrawBmp.Dispose();
			}
		}
		
		/// <summary>
		/// Maps the chosen combo entry to the zoom factor. Only SelectionChangeCommitted is
		/// handled, so text typed into the box does not change the zoom.
		/// </summary>
		void scaleComboBox_SelectionChangeCommitted(object sender, EventArgs e)
		{
			switch(scaleComboBox.SelectedIndex)
			{
				case 0:
					scaleVal = 1f;
					break;
				case 1:
					scaleVal = 1.5f;
					break;
				case 2:
					scaleVal = 2f;
					break;
				case 3:
					scaleVal = 3f;
					break;
				// Any index without its own case falls back to 100%.
				default:
					scaleVal = 1f;
					break;
			}
			// The repaint both applies the new zoom and resizes head through the painter.
			head.Refresh();
		}
		
		/// <summary>
		/// Scroll handlers copy each trackbar's value into its hair slot and repaint. See
		/// hairPartsPriority for which trackbar feeds which slot.
		/// </summary>
		void trackBar1_Scroll(object sender, EventArgs e)
		{
			hairPartsPriority[0] = trackBar1.Value;
			head.Refresh();
		}
		
		void trackBar2_Scroll(object sender, EventArgs e)
		{
			hairPartsPriority[1] = trackBar2.Value;
			head.Refresh();
		}
		
		/// <summary>
		/// trackBar3 sits in the Back row, so it writes slot 6, which is drawn in the view at
		/// (264,20).
		/// </summary>
		void trackBar3_Scroll(object sender, EventArgs e)
		{
			hairPartsPriority[6] = trackBar3.Value;
			head.Refresh();
		}
		
		void trackBar4_Scroll(object sender, EventArgs e)
		{
			hairPartsPriority[7] = trackBar4.Value;
			head.Refresh();
		}
		
		void trackBar5_Scroll(object sender, EventArgs e)
		{
			hairPartsPriority[2] = trackBar5.Value;
			head.Refresh();
		}
		
		void trackBar6_Scroll(object sender, EventArgs e)
		{
			hairPartsPriority[3] = trackBar6.Value;
			head.Refresh();
		}
		
		void trackBar7_Scroll(object sender, EventArgs e)
		{
			hairPartsPriority[4] = trackBar7.Value;
			head.Refresh();
		}
		
		void trackBar8_Scroll(object sender, EventArgs e)
		{
			hairPartsPriority[5] = trackBar8.Value;
			head.Refresh();
		}
		
		//1
		void trackBar1_MouseDown(object sender, MouseEventArgs e)
		{
			// LargeChange is 0 on these trackbars, so a click on the track alone would not move
			// the thumb; this handler jumps to the clicked step instead. cursorX is the screen
			// cursor minus the form's outer left edge, so the thresholds depend on panel3 at 477,
			// trackBar1 at 44 and the window frame. Each 20-px band is one step: up to 548 gives
			// -2, 549-568 gives -1, 569-588 gives 0, 589-608 gives 1 and 609-628 gives 2. Beyond
			// 628 nothing is changed.
			int cursorX = MousePosition.X - Location.X;
			if(cursorX <= 548)
			{
				trackBar1.Value = -2;
			}
			else if(cursorX <= 568)
			{
				trackBar1.Value = -1;
			}
			else if(cursorX <= 588)
			{
				trackBar1.Value = 0;
			}
			else if(cursorX <= 608)
			{
				trackBar1.Value = 1;
			}
			else if(cursorX <= 628)
			{
				trackBar1.Value = 2;
			}
			else
			{
				return;
			}
			hairPartsPriority[0] = trackBar1.Value;
			head.Refresh();
		}
		
		//3
		void trackBar3_MouseDown(object sender, MouseEventArgs e)
		{
			// trackBar3, trackBar5 and trackBar7 sit in the same column as trackBar1 at x 44 in
			// panel3, so they share its 548 to 628 thresholds. Their vertical position plays no
			// part.
			int cursorX = MousePosition.X - Location.X;
			if(cursorX <= 548)
			{
				trackBar3.Value = -2;
			}
			else if(cursorX <= 568)
			{
				trackBar3.Value = -1;
			}
			else if(cursorX <= 588)
			{
				trackBar3.Value = 0;
			}
			else if(cursorX <= 608)
			{
				trackBar3.Value = 1;
			}
			else if(cursorX <= 628)
			{
				trackBar3.Value = 2;
			}
			else
			{
				return;
			}
			// Writes the same slot as trackBar3_Scroll, so clicks and drags keep the value in
			// step.
			hairPartsPriority[6] = trackBar3.Value;
			head.Refresh();
		}
		
		//5
		void trackBar5_MouseDown(object sender, MouseEventArgs e)
		{
			int cursorX = MousePosition.X - Location.X;
			if(cursorX <= 548)
			{
				trackBar5.Value = -2;
			}
			else if(cursorX <= 568)
			{
				trackBar5.Value = -1;
			}
			else if(cursorX <= 588)
			{
				trackBar5.Value = 0;
			}
			else if(cursorX <= 608)
			{
				trackBar5.Value = 1;
			}
			else if(cursorX <= 628)
			{
				trackBar5.Value = 2;
			}
			else
			{
				return;
			}
			// trackBar5 is in the Left row, so it writes slot 2, drawn at (64,220).
			hairPartsPriority[2] = trackBar5.Value;
			head.Refresh();
		}
		
		//7
		void trackBar7_MouseDown(object sender, MouseEventArgs e)
		{
			int cursorX = MousePosition.X - Location.X;
			if(cursorX <= 548)
			{
				trackBar7.Value = -2;
			}
			else if(cursorX <= 568)
			{
				trackBar7.Value = -1;
			}
			else if(cursorX <= 588)
			{
				trackBar7.Value = 0;
			}
			else if(cursorX <= 608)
			{
				trackBar7.Value = 1;
			}
			else if(cursorX <= 628)
			{
				trackBar7.Value = 2;
			}
			else
			{
				return;
			}
			// trackBar7 is in the Right row, so it writes slot 4, drawn at (264,220).
			hairPartsPriority[4] = trackBar7.Value;
			head.Refresh();
		}
		
		//2
		void trackBar2_MouseDown(object sender, MouseEventArgs e)
		{
			// trackBar2, trackBar4, trackBar6 and trackBar8 sit at x 169 in panel3, 125 pixels
			// right of the left column, so each threshold is 125 higher: 548 + 125 = 673. Up to
			// 673 gives -2, then every 20 pixels up to 753 adds one step, and a press beyond 753
			// changes nothing.
			int cursorX = MousePosition.X - Location.X;
			if(cursorX <= 673)
			{
				trackBar2.Value = -2;
			}
			else if(cursorX <= 693)
			{
				trackBar2.Value = -1;
			}
			else if(cursorX <= 713)
			{
				trackBar2.Value = 0;
			}
			else if(cursorX <= 733)
			{
				trackBar2.Value = 1;
			}
			else if(cursorX <= 753)
			{
				trackBar2.Value = 2;
			}
			else
			{
				return;
			}
			// Writes slot 1, the rear hair slot of the view at (64,20), matching trackBar2_Scroll.
			hairPartsPriority[1] = trackBar2.Value;
			head.Refresh();
		}
		
		//4
		void trackBar4_MouseDown(object sender, MouseEventArgs e)
		{
			int cursorX = MousePosition.X - Location.X;
			if(cursorX <= 673)
			{
				trackBar4.Value = -2;
			}
			else if(cursorX <= 693)
			{
				trackBar4.Value = -1;
			}
			else if(cursorX <= 713)
			{
				trackBar4.Value = 0;
			}
			else if(cursorX <= 733)
			{
				trackBar4.Value = 1;
			}
			else if(cursorX <= 753)
			{
				trackBar4.Value = 2;
			}
			else
			{
				return;
			}
			// trackBar4 is in the Back row, so it writes the rear slot 7, drawn at (264,70).
			hairPartsPriority[7] = trackBar4.Value;
			head.Refresh();
		}
		
		//6
		void trackBar6_MouseDown(object sender, MouseEventArgs e)
		{
			int cursorX = MousePosition.X - Location.X;
			if(cursorX <= 673)
			{
				trackBar6.Value = -2;
			}
			else if(cursorX <= 693)
			{
				trackBar6.Value = -1;
			}
			else if(cursorX <= 713)
			{
				trackBar6.Value = 0;
			}
			else if(cursorX <= 733)
			{
				trackBar6.Value = 1;
			}
			else if(cursorX <= 753)
			{
				trackBar6.Value = 2;
			}
			else
			{
				return;
			}
			// trackBar6 is in the Left row, so it writes the rear slot 3, drawn at (64,270).
			hairPartsPriority[3] = trackBar6.Value;
			head.Refresh();
		}
		
		//8
		void trackBar8_MouseDown(object sender, MouseEventArgs e)
		{
			int cursorX = MousePosition.X - Location.X;
			if(cursorX <= 673)
			{
				trackBar8.Value = -2;
			}
			else if(cursorX <= 693)
			{
				trackBar8.Value = -1;
			}
			else if(cursorX <= 713)
			{
				trackBar8.Value = 0;
			}
			else if(cursorX <= 733)
			{
				trackBar8.Value = 1;
			}
			else if(cursorX <= 753)
			{
				trackBar8.Value = 2;
			}
			else
			{
				return;
			}
			// trackBar8 is in the Right row, so it writes the rear slot 5, drawn at (264,270).
			hairPartsPriority[5] = trackBar8.Value;
			head.Refresh();
		}
		
		void 使用方法ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Shows the single help window built in the constructor, so repeated clicks do not
			// create new windows.
			m_helpForm.Show();
		}
		
		/// <summary>
		/// With disposing true, the designer container is released and then the base form. With
		/// false, only the base runs, and no other managed objects are touched.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				try
				{
					// Inside try, so that base.Dispose still runs if disposeComponents throws.
					disposeComponents();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
