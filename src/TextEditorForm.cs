/*
 * Holds one multiline text box, which the constructor or SetText fills and GetText reads back. The
 * OK button carries DialogResult.OK, so a modal caller gets that result when it is pressed and can
 * then read the edited text.
 */
using System.Windows.Forms;
using System.Drawing;

/// <summary>
/// A resizable window with one multiline text box, for editing a description or a file's notes.
/// </summary>
public sealed class TextEditorForm : Form
{
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.TextBox editorText;
	private System.Windows.Forms.Button okButton;
	
	public TextEditorForm()
	{
		this.InitializeComponent();
	}
	
	/// <summary>
	/// Chains to this() so that InitializeComponent has created editorText before SetText writes to
	/// it.
	/// </summary>
	public TextEditorForm(string text) : this()
	{
		SetText(text);
	}
	
	public string GetText()
	{
		return editorText.Text;
	}
	
	public void SetText(string text)
	{
		editorText.Text = text;
	}
	
	/// <summary>
	/// Sets the window's caption.
	/// </summary>
	public void SetTitle(string title)
	{
		this.Text = title;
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
		this.editorText = new System.Windows.Forms.TextBox();
		this.okButton = new System.Windows.Forms.Button();
		this.SuspendLayout();
		// 
		// editorText
		// 
		this.editorText.AcceptsReturn = true;
		this.editorText.AcceptsTab = true;
		this.editorText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(232)))), ((int)(((byte)(183)))));
		this.editorText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.editorText.Dock = System.Windows.Forms.DockStyle.Fill;
		this.editorText.Multiline = true;
		this.editorText.Name = "editorText";
		this.editorText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
		this.editorText.TabIndex = 0;
		// 
		// okButton
		// 
		this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
		this.okButton.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.okButton.Name = "okButton";
		this.okButton.Size = new System.Drawing.Size(542, 30);
		this.okButton.TabIndex = 1;
		this.okButton.Text = "OK";
		// 
		// TextEditorForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(155)))));
		this.ClientSize = new System.Drawing.Size(542, 358);
		this.Controls.Add(this.editorText);
		this.Controls.Add(this.okButton);
		this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.MinimizeBox = false;
		this.Name = "TextEditorForm";
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Edit text";
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	#endregion
}
