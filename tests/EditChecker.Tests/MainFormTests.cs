/*
 * Exercises MainForm end to end: each test gets a fresh form and an emptied temp folder, writes
 * PNG sheets whose 64-px blocks each carry a distinct colour, loads them through the menu or a
 * simulated drag and drop, and reads back the rendered PictureBox named head. Shown, Block and
 * Cells turn view pixels back into sheet coordinates, so assertions compare which sheet block or
 * 128-px cell appears at a given spot. Modal file dialogs and message boxes are answered from a
 * timer in Answer while the click that opened them blocks. Protected handlers that programmatic
 * changes do not raise are invoked by reflection through Call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace alvoVan.Tests
{
	/// <summary>
	/// Drives the real MainForm through its controls, menus and dialogs. The sheet made here fills
	/// each 64-px block with its own colour, so a view pixel tells which block of the sheet it shows.
	/// </summary>
	public class MainFormTests : IDisposable
	{
		// One fixed folder: Mono's file dialogs reopen the last folder used, even in a later run,
		// and stop on an error box when it is gone. That history is kept in the test host's own
		// HOME (test.runsettings), so the user's is neither read nor changed.
		readonly string dir = Path.Combine(Path.GetTempPath(), "EditChecker.Tests");
		/// <summary>
		/// xUnit builds a new class instance per test, so each test gets its own MainForm.
		/// </summary>
		readonly MainForm form = new MainForm();

		// An exception in a handler fails the test, and no error window waits for an answer.
		static MainFormTests()
		{
			Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
		}

		public MainFormTests()
		{
			// Emptied before every test so each starts with only the files it writes.
			if(Directory.Exists(dir))
			{
				Directory.Delete(dir, true);
			}
			Directory.CreateDirectory(dir);
			form.Show();
		}

		public void Dispose()
		{
			form.Dispose();
		}

		string Sheet(int size, string name)
		{
			string path = Path.Combine(dir, name);
			using(Bitmap sheet = new Bitmap(size, size, PixelFormat.Format32bppArgb))
			using(Graphics g = Graphics.FromImage(sheet))
			{
				for(int x = 0; x < size; x += 64)
				{
					for(int y = 0; y < size; y += 64)
					{
						// Block (x,y) gets red x/4, green y/4 and blue 100; on a 1024 sheet the
						// channels run 0 to 240 in steps of 16, e.g. block (384,0) is (96,0,100).
						g.FillRectangle(new SolidBrush(Color.FromArgb(x / 4, y / 4, 100)), x, y, 64, 64);
					}
				}
				sheet.Save(path, ImageFormat.Png);
			}
			return path;
		}

		// The sheet block under a view pixel, as the sheet coordinates of its corner; (-1,-1) for white.
		static Point Shown(Bitmap view, int x, int y)
		{
			Color c = view.GetPixel(x, y);
			// Dividing a channel by 16 gives the block index and multiplying by 64 gives its
			// corner: red 96 gives (96+2)/16*64 = 384, and the +2 still maps a channel up to 2
			// below the exact value to the same block.
			return c.B == 100 ? new Point((c.R + 2) / 16 * 64, (c.G + 2) / 16 * 64) : new Point(-1, -1);
		}

		static Point Block(int x, int y)
		{
			// Rounds down to the 64-px block corner, e.g. Block(391, 26) is (384, 0).
			return new Point(x / 64 * 64, y / 64 * 64);
		}

		// The 128-px sheet cells that cover at least 200 pixels of the view.
		static HashSet<Point> Cells(Bitmap view)
		{
			var count = new Dictionary<Point, int>();
			for(int x = 0; x < view.Width; x++)
			{
				for(int y = 0; y < view.Height; y++)
				{
					Color c = view.GetPixel(x, y);
					// Only exact block colours count, so pixels with other channel values, such as
					// blends, are skipped.
					if(c.B == 100 && c.R % 16 == 0 && c.G % 16 == 0)
					{
						// Channel times 4 gives the block corner, which is rounded down to 128 and
						// shifted by 1: red 176 gives 704, then 640, then 641, matching the points
						// in the equipment test.
						var cell = new Point(c.R * 4 / 128 * 128 + 1, c.G * 4 / 128 * 128 + 1);
						count[cell] = count.TryGetValue(cell, out int n) ? n + 1 : 1;
					}
				}
			}
			return new HashSet<Point>(count.Where(p => p.Value >= 200).Select(p => p.Key));
		}

		T Find<T>(string name) where T : Control
		{
			// Searches nested controls too; Single throws unless exactly one control has the name.
			return (T)form.Controls.Find(name, true).Single();
		}

		ToolStripItem Menu(int menu, int item)
		{
			// The first index picks the top-level menu and the second its drop-down item: here
			// (0,0) opens a file, (0,1) closes and (1,0) shows help.
			return ((ToolStripMenuItem)form.MainMenuStrip.Items[menu]).DropDownItems[item];
		}

		Bitmap View()
		{
			PictureBox head = Find<PictureBox>("head");
			Bitmap view = new Bitmap(head.Width, head.Height);
			head.DrawToBitmap(view, new Rectangle(0, 0, head.Width, head.Height));
			return view;
		}

		static void Call(object target, string method, EventArgs e)
		{
			target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new object[] { e });
		}

		// Runs the click, answering each modal window that it opens in turn from a timer.
		static void Answer(Action click, params Action<Form>[] answers)
		{
			var answered = new List<Form>();
			using(Timer timer = new Timer { Interval = 100 })
			{
				timer.Tick += (s, e) =>
				{
					// A modal dialog runs its own message loop, so this timer keeps ticking while
					// click is blocked; the answered list keeps a window that is still closing
					// from being answered twice.
					Form modal = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && !answered.Contains(f));
					if(modal != null)
					{
						answered.Add(modal);
						if(answered.Count <= answers.Length)
						{
							answers[answered.Count - 1](modal);
						}
						else
						{
							// Windows beyond the given answers are closed so the click can return.
							modal.Close();
						}
					}
				};
				timer.Start();
				click();
			}
		}

		static Action<Form> TypeFileName(string path)
		{
			return dialog =>
			{
				var controls = dialog.Controls.Cast<Control>();
				// The exact-type check excludes ComboBox subclasses; the topmost plain one takes
				// the file name.
				controls.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).OrderBy(c => c.Top).First().Text = path;
				controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
			};
		}

		static Action<Form> ReadMessage(List<string> messages)
		{
			return box =>
			{
				// Reads the box's text from its private msgbox_text field, then closes the box so
				// the blocked call can return.
				messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
				box.Close();
			};
		}

		// The menu opens any file name. Sheets opened through it are not named .png, since Mono's
		// dialog makes thumbnails of the images that it lists on a thread that can deadlock with
		// the Open click.
		void Open(string path, params Action<Form>[] more)
		{
			// The file dialog is the first window answered; any further answers go to boxes that
			// the load opens.
			Answer(Menu(0, 0).PerformClick, new[] { TypeFileName(path) }.Concat(more).ToArray());
		}

		static bool White(Bitmap view)
		{
			for(int x = 0; x < view.Width; x++)
			{
				for(int y = 0; y < view.Height; y++)
				{
					if(view.GetPixel(x, y).ToArgb() != Color.White.ToArgb())
					{
						return false;
					}
				}
			}
			return true;
		}

		// Front view: front hair part over the head cell. Back view: rear hair part over the body.
		static readonly Point FrontHair = Block(391, 26), FrontBody = Block(7, 6);
		static readonly Point BackHair = Block(373, 1015), BackBody = Block(117, 1001);

		[Fact]
		public void StartShowsTheFormWithAWhiteView()
		{
			Assert.True(form.Visible);
			Assert.True(White(View()));
		}

		[Fact]
		public void OpenFileDrawsASheetAndRejectsOtherSizes()
		{
			// At 100% the view is 450 px wide; these four points check that four separate sheet
			// regions are drawn in their places.
			Open(Sheet(1024, "sheet.dat"));
			Bitmap view = View();
			Assert.Equal(FrontHair, Shown(view, 70, 45));
			Assert.Equal(BackHair, Shown(view, 380, 188));
			Assert.Equal(Block(401, 307), Shown(view, 80, 270));
			Assert.Equal(Block(401, 563), Shown(view, 280, 270));

			var messages = new List<string>();
			Open(Sheet(512, "small.dat"), ReadMessage(messages));
			Assert.StartsWith("The file is not in the required format.", messages.Single());
			Assert.True(White(View()));
			string corrupt = Path.Combine(dir, "corrupt.dat");
			File.WriteAllText(corrupt, "not an image");
			Open(corrupt, ReadMessage(messages));
			Assert.StartsWith("The file is not in the required format.", messages.Last());
		}

		[Fact]
		public void DroppingAFileLoadsPngsOnly()
		{
			// Data without a file list gets no drop effect.
			var drag = new DragEventArgs(new DataObject(DataFormats.Text, "x"), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
			Call(form, "OnDragEnter", drag);
			Assert.Equal(DragDropEffects.None, drag.Effect);
			var messages = new List<string>();
			Action<string> drop = path =>
			{
				var e = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { path }), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
				Call(form, "OnDragEnter", e);
				Assert.Equal(DragDropEffects.Copy, e.Effect);
				Answer(() => Call(form, "OnDragDrop", e), ReadMessage(messages));
			};

			// Dropping a folder shows no message.
			drop(dir);
			Assert.Empty(messages);
			string text = Path.Combine(dir, "sheet.txt");
			// Valid PNG data under a .txt name is still refused with the PNG message.
			File.Copy(Sheet(1024, "sheet.png"), text);
			drop(text);
			Assert.Equal("File is not a PNG image!", messages.Single());
			Assert.True(White(View()));

			// An upper-case .PNG extension is accepted.
			drop(Sheet(1024, "sheet.PNG"));
			Assert.Equal(FrontHair, Shown(View(), 70, 45));
			drop(Sheet(512, "small.png"));
			Assert.StartsWith("The file is not in the required format.", messages.Last());
			Assert.True(White(View()));
			// A sheet is loaded first, so the white view after the corrupt drop shows that a
			// failed load clears what was drawn.
			drop(Sheet(1024, "sheet.png"));
			string corrupt = Path.Combine(dir, "corrupt.png");
			File.WriteAllText(corrupt, "not an image");
			drop(corrupt);
			Assert.StartsWith("The file is not in the required format.", messages.Last());
			Assert.True(White(View()));
		}

		[Fact]
		public void GenderSwitchesBetweenTheTwoLayouts()
		{
			Open(Sheet(1024, "sheet.dat"));
			Point male = Block(688, 874), female = Block(87, 245);
			Assert.Equal(male, Shown(View(), 150, 200));
			Find<RadioButton>("womanDrawOnButton").Checked = true;
			Assert.Equal(female, Shown(View(), 150, 200));
			Find<RadioButton>("manDrawOnButton").Checked = true;
			Assert.Equal(male, Shown(View(), 150, 200));
		}

		[Fact]
		public void ZoomScalesTheView()
		{
			Open(Sheet(1024, "sheet.dat"));
			ComboBox zoom = Find<ComboBox>("scaleComboBox");
			foreach(float scale in new[] { 2f, 1.5f, 1f })
			{
				// Items read like 200%, 150% and 100%; setting SelectedIndex in code does not
				// raise SelectionChangeCommitted, so its handler is called directly.
				zoom.SelectedIndex = zoom.Items.IndexOf(scale * 100 + "%");
				Call(zoom, "OnSelectionChangeCommitted", EventArgs.Empty);
				Bitmap view = View();
				Assert.Equal((int)(450 * scale), view.Width);
				Assert.Equal(BackHair, Shown(view, (int)(380 * scale), (int)(188 * scale)));
			}
		}

		[Fact]
		public void EquipmentChoicesDrawTheirOwnCells()
		{
			Open(Sheet(1024, "sheet.dat"));
			var weapons = new Dictionary<string, Point> {
				{ "swordOnButton", new Point(641, 1) }, { "yariOnButton", new Point(641, 129) },
				{ "tankenOnButton", new Point(641, 257) }, { "donkiOnButton", new Point(513, 129) },
				{ "yumiOnButton", new Point(641, 385) } };
			Point[] shields = { new Point(641, 769), new Point(769, 769), new Point(769, 897), new Point(513, 641) };
			// Each weapon choice must show its own cell and no other weapon's, while all four
			// shield cells stay shown.
			foreach(var weapon in weapons.Reverse())
			{
				Find<RadioButton>(weapon.Key).Checked = true;
				HashSet<Point> cells = Cells(View());
				Assert.Equal(new[] { weapon.Value }, weapons.Values.Where(cells.Contains));
				Assert.Equal(shields, shields.Where(cells.Contains));
			}

			Find<CheckBox>("weaponDrawcheckBox").Checked = false;
			// With weapon drawing off, no weapon cell remains.
			Assert.DoesNotContain(Cells(View()), weapons.ContainsValue);
			Find<CheckBox>("shieldDrawcheckBox").Checked = false;
			Assert.DoesNotContain(Cells(View()), shields.Contains);
		}

		[Fact]
		public void HairDepthKnobsMoveHairPartsBehindOrInFront()
		{
			Open(Sheet(1024, "sheet.dat"));
			TrackBar front = Find<TrackBar>("trackBar1");
			Action<TrackBar, int> click = (bar, x) =>
			{
				// The mouse args carry (0,0), so where the bar is clicked is given only through
				// Cursor.Position, offset from the form's screen location.
				Cursor.Position = new Point(form.Location.X + x, form.Location.Y + 100);
				Call(bar, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
			};

			// A click at x 560 puts the front hair behind, so the view point (70,45) shows the
			// body block.
			click(front, 560);
			Assert.Equal(FrontBody, Shown(View(), 70, 45));
			front.Value = 0;
			Call(front, "OnScroll", EventArgs.Empty);
			Assert.Equal(FrontHair, Shown(View(), 70, 45));
			// A click at x 700 leaves the value at 0 and the hair in front.
			click(front, 700);
			Assert.Equal(0, front.Value);
			Assert.Equal(FrontHair, Shown(View(), 70, 45));

			// The rear-parts column has its bands 125 px further right.
			click(Find<TrackBar>("trackBar4"), 690);
			Assert.Equal(BackBody, Shown(View(), 380, 188));
		}

		[Fact]
		public void SaveWritesTheDisplayedImage()
		{
			Open(Sheet(1024, "sheet.dat"));
			ComboBox zoom = Find<ComboBox>("scaleComboBox");
			// Index 1 is 150%: the saved image is (int)(450*1.5) = 675 px square, and the
			// back-hair point moves from (380,188) to (570,282).
			zoom.SelectedIndex = 1;
			Call(zoom, "OnSelectionChangeCommitted", EventArgs.Empty);
			string path = Path.Combine(dir, "saved.png");
			Answer(Find<Button>("saveDrawPicbutton").PerformClick, TypeFileName(path));
			using(Bitmap saved = new Bitmap(path))
			{
				Assert.Equal(ImageFormat.Png, saved.RawFormat);
				Assert.Equal(new Size(675, 675), saved.Size);
				Assert.Equal(BackHair, Shown(saved, 570, 282));
			}
		}

		[Fact]
		public void HelpWindowHidesOnCloseAndShowsAgain()
		{
			Menu(1, 0).PerformClick();
			helpForm help = Application.OpenForms.OfType<helpForm>().Last(f => f.Visible);
			Assert.StartsWith("[How to Use]", help.Controls.OfType<RichTextBox>().Single().Text);
			// Closing only hides the help window, so the same instance is shown again by the menu.
			help.Close();
			Assert.False(help.Visible);
			Menu(1, 0).PerformClick();
			Assert.True(help.Visible);
			help.Hide();
		}

		[Fact]
		public void CloseMenuClosesTheWindow()
		{
			Menu(0, 1).PerformClick();
			Assert.True(form.IsDisposed);
		}
	}
}
