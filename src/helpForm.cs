/*
 * A window that shows fixed English usage notes for the tool in a single rich text box. The
 * constructor first builds the designer layout and then replaces the box's placeholder text with
 * the help content. When the user closes the window it is hidden rather than destroyed, so the
 * same instance can be shown again with its text intact. Dispose releases the designer container,
 * if any, before the base form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace alvoVan
{
	public class helpForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Created in InitializeComponent and filled by the constructor; it is the only control on
		/// the form.
		/// </summary>
		private System.Windows.Forms.RichTextBox richTextBox1;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

        public helpForm()
        {
            try
            {
                // Must run before the text assignments, because it creates richTextBox1; the
                // placeholder text it sets is overwritten by the first assignment below.
                InitializeComponent();

                // ﾍﾙﾌﾟ設定
                this.richTextBox1.Text = "[How to Use]" + "\n";
                // Each statement appends one line to the current Text and ends it with "\n", so
                // the help text builds up in the order written. For example, after this line the
                // box holds "[How to Use]\n・How to Load Edit Data\n".
                this.richTextBox1.Text = this.richTextBox1.Text + "・How to Load Edit Data" + "\n";
                this.richTextBox1.Text = this.richTextBox1.Text + "　　　After opening this tool by double-clicking on its icon," + "\n";
                this.richTextBox1.Text = this.richTextBox1.Text + "　　　you can either drag and drop the edit data you want to check," + "\n";
                this.richTextBox1.Text = this.richTextBox1.Text + "　　　or by going to \"Menu,\" and then selecting \"Open File\" to choose the edit" + "\n";
                this.richTextBox1.Text = this.richTextBox1.Text + "　　　data that you want to display." + "\n";
                // Appending "" + "\n" adds an empty line, which separates paragraphs and sections.
                this.richTextBox1.Text = this.richTextBox1.Text + "" + "\n";
                // Notes marked ※ are indented with full-width spaces; their continuation lines get
                // one extra full-width space so they line up under the note text.
                this.richTextBox1.Text = this.richTextBox1.Text + "　　　※This tool can only load images that are" + "\n";
                this.richTextBox1.Text = this.richTextBox1.Text + "　　　　[width 1024 pixels x height 1024 pixels, 32-bit PNG data]" + "\n";
                this.richTextBox1.Text = this.richTextBox1.Text + "" + "\n";
                this.richTextBox1.Text = this.richTextBox1.Text + "・Switching Gender" + "\n";
                this.richTextBox1.Text = this.richTextBox1.Text + "　　　You can switch the gender of your character to male or female" + "\n";
                this.richTextBox1.Text = this.richTextBox1.Text + "　　　from the \"Gender\" checkbox at the lower-left of the screen." + "\n";
                this.richTextBox1.Text = this.richTextBox1.Text + "　　　Switching their gender will change the character's pose." + "\n";
                this.richTextBox1.Text = this.richTextBox1.Text + "" + "\n";
                this.richTextBox1.Text = this.richTextBox1.Text + "　　　※Within the game, you can choose from 4 different standby poses per gender,"+ "\n";
                this.richTextBox1.Text = this.richTextBox1.Text + "　　　　but this tool only displays the default poses. Please note this in advance." + "\n";
                this.richTextBox1.Text = this.richTextBox1.Text + "" + "\n";
                this.richTextBox1.Text = this.richTextBox1.Text + "・Zoom" + "\n";
                this.richTextBox1.Text = this.richTextBox1.Text + "　　　You can enlarge the character with the \"Zoom\" box at the lower-left of the screen." + "\n";
                this.richTextBox1.Text = this.richTextBox1.Text + "　　　You can select 100% (x1), 150% (x1.5), or 200% (x2)." + "\n";
                this.richTextBox1.Text = this.richTextBox1.Text + "" + "\n";
                this.richTextBox1.Text = this.richTextBox1.Text + "・Display/Change Equipment" + "\n";
                this.richTextBox1.Text = this.richTextBox1.Text + "　　　You can choose whether or not to display your weapons/shield with the" + "\n";
                this.richTextBox1.Text = this.richTextBox1.Text + "　　　\"Display/Change Equipment\" box at the lower-center of the screen." + "\n";
                this.richTextBox1.Text = this.richTextBox1.Text + "　　　Select which weapon (Sword, Spear, Knife, Club, Bow) to display." + "\n";
                this.richTextBox1.Text = this.richTextBox1.Text + "" + "\n";
                this.richTextBox1.Text = this.richTextBox1.Text + "・Hair Parts Depth Setting" + "\n";
                this.richTextBox1.Text = this.richTextBox1.Text + "　　　Use the knobs in the \"Hair Parts Depth Setting\" box on the right of the screen" + "\n";
                this.richTextBox1.Text = this.richTextBox1.Text + "　　　to move the display of the layers of hair from front to back in either direction." + "\n";
                this.richTextBox1.Text = this.richTextBox1.Text + "" + "\n";
                this.richTextBox1.Text = this.richTextBox1.Text + "　　　※This is only to check the display within this tool. Please perform the same" + "\n";
                this.richTextBox1.Text = this.richTextBox1.Text + "　　　　depth setting when you use the edit data in the game." + "\n";
                this.richTextBox1.Text = this.richTextBox1.Text + "" + "\n";
                this.richTextBox1.Text = this.richTextBox1.Text + "・Saving the Displayed Image" + "\n";
                this.richTextBox1.Text = this.richTextBox1.Text + "　　　Click the \"Save Displayed Image\" button at the lower-right of the screen to" + "\n";
                this.richTextBox1.Text = this.richTextBox1.Text + "　　　save the currently displayed character image as a PNG file." + "\n";
                this.richTextBox1.Text = this.richTextBox1.Text + "" + "\n";
                this.richTextBox1.Text = this.richTextBox1.Text + "　　　※When zoomed in, the saved image will be zoomed in." + "\n";
                this.richTextBox1.Text = this.richTextBox1.Text + "" + "\n";
                this.richTextBox1.Text = this.richTextBox1.Text + "・How to Close" + "\n";
                this.richTextBox1.Text = this.richTextBox1.Text + "　　　You can close the Legasista Edit Checker by going to \"Menu,\" and then selecting" + "\n";
                this.richTextBox1.Text = this.richTextBox1.Text + "　　　\"Close Legasista Edit Checker,\" or clicking the X button at the top-right of the" + "\n";
                this.richTextBox1.Text = this.richTextBox1.Text + "　　　window." + "\n";
                this.richTextBox1.Text = this.richTextBox1.Text + "" + "\n";
                this.richTextBox1.Text = this.richTextBox1.Text + "[Important Note]" + "\n";
                this.richTextBox1.Text = this.richTextBox1.Text + "　　　This Edit Checker is solely for confirmation purposes." + "\n";
                // The last line also ends in "\n", so the text finishes with a trailing newline.
                this.richTextBox1.Text = this.richTextBox1.Text + "　　　Please use the graphic tools to edit the data after you check it."+ "\n";
            }
            catch
            {
                // If building the form or setting the text throws, the partly built form is
                // disposed before the exception leaves the constructor. The bare throw rethrows
                // the same exception with its original stack trace.
                Dispose();
                throw;
            }
        }
        #region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// 必要なメソッド
		/// </summary>
		private void InitializeComponent()
		{
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(0, 0);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(591, 366);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "起動方法";
            // 
            // helpForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(592, 366);
            this.Controls.Add(this.richTextBox1);
            this.Name = "helpForm";
            this.ShowIcon = false;
            this.Text = "How to Use";
            this.FormClosing += new FormClosingEventHandler(helpForm_FormClosing);
            this.ResumeLayout(false);

		}
		#endregion

        #region フォーム
        // フォームクローズ
        private void helpForm_FormClosing(Object sender, FormClosingEventArgs e)
        {
            // Only closes started by the user, such as the title bar X button, are intercepted.
            // Other reasons, for example the application exiting or Windows shutting down, let the
            // form close normally.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Cancelling stops the form from closing and being disposed, so the caller's
                // reference to this instance stays usable.
                e.Cancel = true;
                // Hidden, the form keeps its text and layout and can simply be shown again.
                Hide();
            }
        }

        #endregion
        #region Dispose
        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // disposing is true when called through Dispose(), and managed objects may then be
            // released; it is false when called from the finalizer, where only the base cleanup
            // runs.
            if( disposing )
            {
                try
                {
                    // Guards the case where no designer container was created, as in the code
                    // shown.
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                finally
                {
                    // Being in finally, the base form and its controls are disposed even if
                    // components.Dispose throws.
                    base.Dispose( disposing );
                }
            }
            else
            {
                // From the finalizer path, managed members are left alone and only the base class
                // cleans up.
                base.Dispose( disposing );
            }
        }
        #endregion
    }
}
