/*
 * Lets the user pick one record field and a text, then removes from the workspace document every
 * record whose value in that field lacks the text. It sets a flag so the caller can tell whether
 * the list changed.
 */
using System.Windows.Forms;
using System.Drawing;

/// <summary>
/// Keeps only the records whose chosen field contains a text, ignoring case.
/// </summary>
public sealed class FilterDialog : Form
{
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.Label fieldLabel;
	private System.Windows.Forms.ComboBox fieldBox;
	private System.Windows.Forms.Label textLabel;
	private System.Windows.Forms.TextBox filterText;
	private System.Windows.Forms.Button applyButton;
	private System.Windows.Forms.Button cancelButton;
	private FileController workspace;
	/// <summary>
	/// Set when the records were filtered.
	/// </summary>
	public bool Applied;
	
	public FilterDialog(FileController workspace)
	{
		this.InitializeComponent();
		this.workspace = workspace;
		this.fieldBox.Items.AddRange(ValueRecord.GetFieldNames());
		// Selecting the first field name means Apply always has a valid field index, as long as
		// there is at least one field name.
		this.fieldBox.SelectedIndex = 0;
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
		this.fieldLabel = new System.Windows.Forms.Label();
		this.fieldBox = new System.Windows.Forms.ComboBox();
		this.textLabel = new System.Windows.Forms.Label();
		this.filterText = new System.Windows.Forms.TextBox();
		this.applyButton = new System.Windows.Forms.Button();
		this.cancelButton = new System.Windows.Forms.Button();
		this.SuspendLayout();
		// 
		// fieldLabel
		// 
		this.fieldLabel.Location = new System.Drawing.Point(12, 16);
		this.fieldLabel.Name = "fieldLabel";
		this.fieldLabel.Size = new System.Drawing.Size(100, 21);
		this.fieldLabel.TabIndex = 0;
		this.fieldLabel.Text = "Field";
		// 
		// fieldBox
		// 
		this.fieldBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(232)))), ((int)(((byte)(183)))));
		this.fieldBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.fieldBox.Location = new System.Drawing.Point(118, 13);
		this.fieldBox.Name = "fieldBox";
		this.fieldBox.Size = new System.Drawing.Size(250, 25);
		this.fieldBox.TabIndex = 1;
		// 
		// textLabel
		// 
		this.textLabel.Location = new System.Drawing.Point(12, 52);
		this.textLabel.Name = "textLabel";
		this.textLabel.Size = new System.Drawing.Size(100, 21);
		this.textLabel.TabIndex = 2;
		this.textLabel.Text = "Contains";
		// 
		// filterText
		// 
		this.filterText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(232)))), ((int)(((byte)(183)))));
		this.filterText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.filterText.Location = new System.Drawing.Point(118, 50);
		this.filterText.Name = "filterText";
		this.filterText.Size = new System.Drawing.Size(250, 25);
		this.filterText.TabIndex = 3;
		// 
		// applyButton
		// 
		this.applyButton.Location = new System.Drawing.Point(162, 92);
		this.applyButton.Name = "applyButton";
		this.applyButton.Size = new System.Drawing.Size(100, 28);
		this.applyButton.TabIndex = 4;
		this.applyButton.Text = "Apply";
		this.applyButton.Click += new System.EventHandler(this.ApplyButtonClick);
		// 
		// cancelButton
		// 
		this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.cancelButton.Location = new System.Drawing.Point(268, 92);
		this.cancelButton.Name = "cancelButton";
		this.cancelButton.Size = new System.Drawing.Size(100, 28);
		this.cancelButton.TabIndex = 5;
		this.cancelButton.Text = "Cancel";
		// 
		// FilterDialog
		// 
		this.AcceptButton = this.applyButton;
		this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(155)))));
		this.CancelButton = this.cancelButton;
		this.ClientSize = new System.Drawing.Size(380, 132);
		this.Controls.Add(this.fieldLabel);
		this.Controls.Add(this.fieldBox);
		this.Controls.Add(this.textLabel);
		this.Controls.Add(this.filterText);
		this.Controls.Add(this.applyButton);
		this.Controls.Add(this.cancelButton);
		this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "FilterDialog";
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Filter records";
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	#endregion
	
	void ApplyButtonClick(object sender, System.EventArgs e)
	{
		// Both sides are upper-cased, so matching ignores case as the search does.
		string text = this.filterText.Text.ToUpper();
		int field = this.fieldBox.SelectedIndex;
		// Records are removed from the document's own list. An empty filter keeps every record,
		// because every string contains the empty string.
		this.workspace.GetDocument().GetItems().RemoveAll(record => !record.GetFields()[field].ToUpper().Contains(text));
		// Cancel closes the form without reaching this line, so Applied stays false and the
		// records are untouched.
		this.Applied = true;
		this.Close();
	}
}
