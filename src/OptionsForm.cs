/*
 * Edits the list font and the two truncation lengths kept in Settings.Default. The constructor
 * loads all three; the font button passes a FontDialog choice to ShowChosenFont, which keeps it in
 * chosenFont and shows its name and size. OK writes all three back, saves, sets applyPending and
 * closes, while Cancel writes nothing.
 */
using System.Windows.Forms;
using System.Drawing;
using Vanilla.Properties;

/// <summary>
/// Lets the user change the list font and the two truncation lengths (0 means no limit).
/// </summary>
public sealed class OptionsForm : Form
{
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.Label fontLabel;
	private System.Windows.Forms.Button fontButton;
	private System.Windows.Forms.Label nameLengthLabel;
	private System.Windows.Forms.NumericUpDown nameLengthBox;
	private System.Windows.Forms.Label descLengthLabel;
	private System.Windows.Forms.NumericUpDown descLengthBox;
	private System.Windows.Forms.Button okButton;
	private System.Windows.Forms.Button cancelButton;
	private Font chosenFont;
	/// <summary>
	/// Set when the user stored new options, so that the main window applies them.
	/// </summary>
	public bool applyPending;
	
	public OptionsForm()
	{
		this.InitializeComponent();
		this.ShowChosenFont(Settings.Default.Default_Font);
		// Both boxes take 0 to 1000, and NumericUpDown throws when given a Value outside that
		// range, so a stored length must stay inside it.
		this.nameLengthBox.Value = Settings.Default.Default_Name_Length;
		this.descLengthBox.Value = Settings.Default.Default_Desc_Length;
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
		this.fontLabel = new System.Windows.Forms.Label();
		this.fontButton = new System.Windows.Forms.Button();
		this.nameLengthLabel = new System.Windows.Forms.Label();
		this.nameLengthBox = new System.Windows.Forms.NumericUpDown();
		this.descLengthLabel = new System.Windows.Forms.Label();
		this.descLengthBox = new System.Windows.Forms.NumericUpDown();
		this.okButton = new System.Windows.Forms.Button();
		this.cancelButton = new System.Windows.Forms.Button();
		((System.ComponentModel.ISupportInitialize)(this.nameLengthBox)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.descLengthBox)).BeginInit();
		this.SuspendLayout();
		// 
		// fontLabel
		// 
		this.fontLabel.Location = new System.Drawing.Point(12, 16);
		this.fontLabel.Name = "fontLabel";
		this.fontLabel.Size = new System.Drawing.Size(250, 21);
		this.fontLabel.TabIndex = 0;
		// 
		// fontButton
		// 
		this.fontButton.Location = new System.Drawing.Point(268, 12);
		this.fontButton.Name = "fontButton";
		this.fontButton.Size = new System.Drawing.Size(100, 28);
		this.fontButton.TabIndex = 1;
		this.fontButton.Text = "Font...";
		this.fontButton.Click += new System.EventHandler(this.FontButtonClick);
		// 
		// nameLengthLabel
		// 
		this.nameLengthLabel.Location = new System.Drawing.Point(12, 56);
		this.nameLengthLabel.Name = "nameLengthLabel";
		this.nameLengthLabel.Size = new System.Drawing.Size(250, 21);
		this.nameLengthLabel.TabIndex = 2;
		this.nameLengthLabel.Text = "Region length in the list (0: no limit)";
		// 
		// nameLengthBox
		// 
		this.nameLengthBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(232)))), ((int)(((byte)(183)))));
		this.nameLengthBox.Location = new System.Drawing.Point(268, 54);
		this.nameLengthBox.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
		this.nameLengthBox.Name = "nameLengthBox";
		this.nameLengthBox.Size = new System.Drawing.Size(100, 25);
		this.nameLengthBox.TabIndex = 3;
		// 
		// descLengthLabel
		// 
		this.descLengthLabel.Location = new System.Drawing.Point(12, 92);
		this.descLengthLabel.Name = "descLengthLabel";
		this.descLengthLabel.Size = new System.Drawing.Size(250, 21);
		this.descLengthLabel.TabIndex = 4;
		this.descLengthLabel.Text = "Description length in the list (0: no limit)";
		// 
		// descLengthBox
		// 
		this.descLengthBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(232)))), ((int)(((byte)(183)))));
		this.descLengthBox.Location = new System.Drawing.Point(268, 90);
		this.descLengthBox.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
		this.descLengthBox.Name = "descLengthBox";
		this.descLengthBox.Size = new System.Drawing.Size(100, 25);
		this.descLengthBox.TabIndex = 5;
		// 
		// okButton
		// 
		this.okButton.Location = new System.Drawing.Point(162, 136);
		this.okButton.Name = "okButton";
		this.okButton.Size = new System.Drawing.Size(100, 28);
		this.okButton.TabIndex = 6;
		this.okButton.Text = "OK";
		this.okButton.Click += new System.EventHandler(this.OkButtonClick);
		// 
		// cancelButton
		// 
		this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.cancelButton.Location = new System.Drawing.Point(268, 136);
		this.cancelButton.Name = "cancelButton";
		this.cancelButton.Size = new System.Drawing.Size(100, 28);
		this.cancelButton.TabIndex = 7;
		this.cancelButton.Text = "Cancel";
		// 
		// OptionsForm
		// 
		this.AcceptButton = this.okButton;
		this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(155)))));
		this.CancelButton = this.cancelButton;
		this.ClientSize = new System.Drawing.Size(380, 176);
		this.Controls.Add(this.fontLabel);
		this.Controls.Add(this.fontButton);
		this.Controls.Add(this.nameLengthLabel);
		this.Controls.Add(this.nameLengthBox);
		this.Controls.Add(this.descLengthLabel);
		this.Controls.Add(this.descLengthBox);
		this.Controls.Add(this.okButton);
		this.Controls.Add(this.cancelButton);
		this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "OptionsForm";
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Options";
		((System.ComponentModel.ISupportInitialize)(this.nameLengthBox)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.descLengthBox)).EndInit();
		this.ResumeLayout(false);
	}
	#endregion
	
	void ShowChosenFont(Font font)
	{
		this.chosenFont = font;
		this.fontLabel.Text = "List font: " + font.Name + ", " + font.SizeInPoints + " pt";
	}
	
	void FontButtonClick(object sender, System.EventArgs e)
	{
		using (FontDialog dialog = new FontDialog())
		{
			// The dialog opens on the current choice, and only its OK replaces it, so cancelling
			// the dialog keeps the earlier font.
			dialog.Font = this.chosenFont;
			if (dialog.ShowDialog() == DialogResult.OK)
				this.ShowChosenFont(dialog.Font);
		}
	}
	
	void OkButtonClick(object sender, System.EventArgs e)
	{
		Settings.Default.Default_Font = this.chosenFont;
		Settings.Default.Default_Name_Length = (int)this.nameLengthBox.Value;
		Settings.Default.Default_Desc_Length = (int)this.descLengthBox.Value;
		Settings.Default.Save();
		// Set only after Save, so a caller that sees true can rely on the new settings being
		// stored.
		this.applyPending = true;
		this.Close();
	}
}
