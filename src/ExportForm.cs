/*
 * Builds a text report of every record in the workspace's document, either comma-separated (mode
 * 1) or as an HTML table (any other mode), once, when the form is constructed. The report goes
 * into a read-only text box. The save button writes that same text to the chosen file, so the
 * saved file is exactly what the user saw. The mode is kept in a field because the save dialog
 * needs it later to pick its file-type filter.
 */
using System.Text;
using System.Windows.Forms;
using System.Drawing;

/// <summary>
/// Shows a report of all the records, as comma-separated values (mode 1) or as an HTML page
/// (mode 2), and saves it to a file the user picks.
/// </summary>
public sealed class ExportForm : Form
{
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.TextBox reportText;
	private System.Windows.Forms.Button saveButton;
	/// <summary>
	/// 1 selects CSV; any other value selects HTML, both here and in the save dialog's filter.
	/// </summary>
	private int reportMode;
	
	public ExportForm(FileController workspace, int reportMode)
	{
		this.InitializeComponent();
		this.reportMode = reportMode;
		// The report is built once; changes made to the records after this point do not reach the
		// text box.
		this.reportText.Text = reportMode == 1 ? BuildCsv(workspace) : BuildHtml(workspace);
	}
	
	/// <summary>
	/// A header line of field names, then a line per record; a field holding a comma, a quote or a
	/// line break is quoted, its quotes doubled.
	/// </summary>
	private static string BuildCsv(FileController workspace)
	{
		StringBuilder report = new StringBuilder();
		// Field names are joined as they are, without the quoting that is applied to the record
		// fields below.
		report.AppendLine(string.Join(",", ValueRecord.GetFieldNames()));
		foreach (ValueRecord record in workspace.GetDocument().GetItems())
		{
			string[] fields = record.GetFields();
			for (int i = 0; i < fields.Length; i++)
			{
				// For example, the field say "hi", ok becomes "say ""hi"", ok", so a reader does
				// not split it at the comma.
				if (fields[i].IndexOfAny(new char[] { ',', '"', '\r', '\n' }) >= 0)
					fields[i] = "\"" + fields[i].Replace("\"", "\"\"") + "\"";
			}
			report.AppendLine(string.Join(",", fields));
		}
		return report.ToString();
	}
	
	/// <summary>
	/// An HTML page with a table row per record.
	/// </summary>
	private static string BuildHtml(FileController workspace)
	{
		StringBuilder report = new StringBuilder();
		report.AppendLine("<!DOCTYPE html>");
		report.AppendLine("<html><head><meta charset=\"utf-8\"><title>Vanilla records</title></head><body>");
		report.AppendLine("<table border=\"1\">");
		report.AppendLine("<tr><th>" + string.Join("</th><th>", ValueRecord.GetFieldNames()) + "</th></tr>");
		foreach (ValueRecord record in workspace.GetDocument().GetItems())
		{
			string[] fields = record.GetFields();
			for (int i = 0; i < fields.Length; i++)
				fields[i] = System.Net.WebUtility.HtmlEncode(fields[i]);
			report.AppendLine("<tr><td>" + string.Join("</td><td>", fields) + "</td></tr>");
		}
		report.AppendLine("</table>");
		report.AppendLine("</body></html>");
		return report.ToString();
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
		this.reportText = new System.Windows.Forms.TextBox();
		this.saveButton = new System.Windows.Forms.Button();
		this.SuspendLayout();
		// 
		// reportText
		// 
		this.reportText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(232)))), ((int)(((byte)(183)))));
		this.reportText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.reportText.Dock = System.Windows.Forms.DockStyle.Fill;
		this.reportText.Multiline = true;
		this.reportText.Name = "reportText";
		this.reportText.ReadOnly = true;
		this.reportText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
		this.reportText.TabIndex = 1;
		this.reportText.WordWrap = false;
		// 
		// saveButton
		// 
		this.saveButton.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.saveButton.Name = "saveButton";
		this.saveButton.Size = new System.Drawing.Size(542, 30);
		this.saveButton.TabIndex = 0;
		this.saveButton.Text = "Save...";
		this.saveButton.Click += new System.EventHandler(this.SaveButtonClick);
		// 
		// ExportForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(155)))));
		this.ClientSize = new System.Drawing.Size(640, 420);
		this.Controls.Add(this.reportText);
		this.Controls.Add(this.saveButton);
		this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.MinimizeBox = false;
		this.Name = "ExportForm";
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Export";
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	#endregion
	
	void SaveButtonClick(object sender, System.EventArgs e)
	{
		using (SaveFileDialog dialog = new SaveFileDialog())
		{
			dialog.Filter = this.reportMode == 1 ? "CSV files (*.csv)|*.csv|All files (*.*)|*.*" : "HTML files (*.html)|*.html|All files (*.*)|*.*";
			dialog.OverwritePrompt = true;
			if (dialog.ShowDialog() == DialogResult.OK)
				System.IO.File.WriteAllText(dialog.FileName, this.reportText.Text);
		}
	}
}
