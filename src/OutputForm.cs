/*
 * Shows the notes given to the constructor in a read-only text box. The Edit button sets isDirty
 * and closes the window, so the opener checks isDirty afterwards to decide whether to open an
 * editor; closing any other way leaves it false.
 */
using System.Windows.Forms;
using System.Drawing;

/// <summary>
/// Shows the opened file's notes, read-only; its Edit button asks for the notes editor.
/// </summary>
public sealed class OutputForm : Form
{
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.TextBox notesText;
	private System.Windows.Forms.Button editButton;
	/// <summary>
	/// Set when the user asked to edit the notes.
	/// </summary>
	public bool isDirty;
	
	public OutputForm(string notes)
	{
		this.InitializeComponent();
		this.notesText.Text = notes;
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
		this.notesText = new System.Windows.Forms.TextBox();
		this.editButton = new System.Windows.Forms.Button();
		this.SuspendLayout();
		// 
		// notesText
		// 
		this.notesText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(232)))), ((int)(((byte)(183)))));
		this.notesText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.notesText.Dock = System.Windows.Forms.DockStyle.Fill;
		this.notesText.Multiline = true;
		this.notesText.Name = "notesText";
		this.notesText.ReadOnly = true;
		this.notesText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		this.notesText.TabIndex = 1;
		// 
		// editButton
		// 
		this.editButton.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.editButton.Name = "editButton";
		this.editButton.Size = new System.Drawing.Size(542, 30);
		this.editButton.TabIndex = 0;
		this.editButton.Text = "Edit notes";
		this.editButton.Click += new System.EventHandler(this.EditButtonClick);
		// 
		// OutputForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(155)))));
		this.ClientSize = new System.Drawing.Size(542, 358);
		this.Controls.Add(this.notesText);
		this.Controls.Add(this.editButton);
		this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.MinimizeBox = false;
		this.Name = "OutputForm";
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Notes";
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	#endregion
	
	void EditButtonClick(object sender, System.EventArgs e)
	{
		this.isDirty = true;
		this.Close();
	}
}
