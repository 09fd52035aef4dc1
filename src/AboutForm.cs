/*
 * Shows a fixed-size about window with a stretched banner image, read-only licence text built on
 * load, and a bold label showing the current file path. The window's size and position are read
 * from the application settings on load. They are written back to those settings on every move and
 * layout, and saved when the form closes.
 */
using System.Windows.Forms;
using System.Drawing;

public sealed class AboutForm : Form
{
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.PictureBox legalPictureBox;
	private System.Windows.Forms.RichTextBox legalText;
	public System.Windows.Forms.Label statusLabel;
	public System.Diagnostics.Process linkProcess = new System.Diagnostics.Process();
	
	public AboutForm()
	{
		//
		// The InitializeComponent() call is required for Windows Forms designer support.
		//
		this.InitializeComponent();
	}
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	
	#region Windows Forms Designer generated code
	private void InitializeComponent()
	{
		this.legalText = new System.Windows.Forms.RichTextBox();
		this.legalPictureBox = new System.Windows.Forms.PictureBox();
		this.statusLabel = new System.Windows.Forms.Label();
		((System.ComponentModel.ISupportInitialize)(this.legalPictureBox)).BeginInit();
		this.SuspendLayout();
		// 
		// legalText
		// 
		this.legalText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(232)))), ((int)(((byte)(183)))));
		this.legalText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.legalText.Dock = System.Windows.Forms.DockStyle.Top;
		this.legalText.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.legalText.Location = new System.Drawing.Point(0, 156);
		this.legalText.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.legalText.Name = "legalText";
		this.legalText.ReadOnly = true;
		this.legalText.Size = new System.Drawing.Size(542, 177);
		this.legalText.TabIndex = 3;
		this.legalText.Text = "";
		this.legalText.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.LegalRichTextBoxLinkClicked);
		// 
		// legalPictureBox
		// 
		this.legalPictureBox.Dock = System.Windows.Forms.DockStyle.Top;
		this.legalPictureBox.Image = ImageResources.GetBitmap39();
		this.legalPictureBox.Location = new System.Drawing.Point(0, 0);
		this.legalPictureBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.legalPictureBox.Name = "legalPictureBox";
		this.legalPictureBox.Size = new System.Drawing.Size(542, 156);
		this.legalPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
		this.legalPictureBox.TabIndex = 1;
		this.legalPictureBox.TabStop = false;
		// 
		// statusLabel
		// 
		this.statusLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.statusLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.statusLabel.Location = new System.Drawing.Point(0, 337);
		this.statusLabel.Name = "legalPath";
		this.statusLabel.Size = new System.Drawing.Size(542, 21);
		this.statusLabel.TabIndex = 4;
		this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// LegalForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(155)))));
		this.ClientSize = new System.Drawing.Size(542, 358);
		this.Controls.Add(this.statusLabel);
		this.Controls.Add(this.legalText);
		this.Controls.Add(this.legalPictureBox);
		this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		this.KeyPreview = true;
		this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "LegalForm";
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
		this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
		this.Text = "About Vanilla";
		this.Load += new System.EventHandler(this.LegalFormLoad);
		this.Layout += new System.Windows.Forms.LayoutEventHandler(this.LegalFormLayout);
		this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.LegalFormKeyUp);
		this.Move += new System.EventHandler(this.LegalFormMove);
		this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LegalFormFormClosing);
		((System.ComponentModel.ISupportInitialize)(this.legalPictureBox)).EndInit();
		this.ResumeLayout(false);
	}
	#endregion
	
	void LegalFormKeyUp(object sender, KeyEventArgs e)
	{
		Keys key = e.KeyCode;
		// KeyPreview is enabled, so the form sees these keys even when the text box has focus.
		// Return or Escape closes the window and marks the key handled; any other key is left to
		// the focused control.
		if (key == Keys.Return || key == Keys.Escape)
		{
			this.Close();
			e.Handled = true;
		}
		else
		{
			e.Handled = false;
		}
	}
	
	void LegalFormLoad(object sender, System.EventArgs e)
	{
		this.Size = new System.Drawing.Size(
			global::Vanilla.Properties.Settings.Default.About_Width,
			global::Vanilla.Properties.Settings.Default.About_Height);
		this.Location = new System.Drawing.Point(
			global::Vanilla.Properties.Settings.Default.About_X,
			global::Vanilla.Properties.Settings.Default.About_Y);
		this.legalText.Text = "Vanilla ";
		this.legalText.Text += System.Windows.Forms.Application.ProductVersion;
		this.legalText.Text += " is licensed for personal use. <b>Sample Vendor Ltd. reserves the right to revoke your license for violations of the TOS.</b>\r\n\r\nPlease visit: \r\n<a href=\"http://www.vendor.example\">http://www.vendor.example</a>\r\n\r\nto upgrade to the <b>Pro</b> version.";
		// Shows the path last passed to MainForm.SetCurrentFilePath, which
		// FileController.SetFileName updates on every open or rename.
		this.statusLabel.Text = MainForm.GetCurrentFilePath();
	}
	
	void LegalFormMove(object sender, System.EventArgs e)
	{
		global::Vanilla.Properties.Settings.Default.About_X = this.Location.X;
		global::Vanilla.Properties.Settings.Default.About_Y = this.Location.Y;
	}
	
	void LegalFormLayout(object sender, System.Windows.Forms.LayoutEventArgs e)
	{
		global::Vanilla.Properties.Settings.Default.About_Width = this.Width;
		global::Vanilla.Properties.Settings.Default.About_Height = this.Height;
	}
	
	void LegalFormFormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
	{
		// Move and Layout only change the in-memory settings, so the window geometry is stored
		// only when the form closes.
		global::Vanilla.Properties.Settings.Default.Save();
	}
	
	void LegalRichTextBoxLinkClicked(object sender, System.Windows.Forms.LinkClickedEventArgs e)
	{
		this.linkProcess = System.Diagnostics.Process.Start("http://www.vendor.example/");
	}
}
