/*
 * Ties one EntryDocument to the current file path and to the open and save dialogs. Every path
 * change goes through SetFileName, which also passes it to MainForm.SetCurrentFilePath. Opening,
 * by dialog or by path, adopts the path and clears the dirty flag only when the document loads.
 * Save writes only a dirty document and asks for a name when none is set or a new file is
 * requested; SaveAs always asks.
 */
using System;
using System.Windows.Forms;

public sealed class FileController
{
	private EntryDocument document;
	private string currPath;
	
	public FileController(Form frm)
	{
		SetDocument(new EntryDocument(frm));
		SetFileName(StringTable.GetString(613437691));
	}
	
	public EntryDocument GetDocument()
	{
		return document;
	}
	
	public void SetDocument(EntryDocument doc)
	{
		document = doc;
	}
	
	public string GetFileName()
	{
		return currPath;
	}
	
	public void SetFileName(string val)
	{
		currPath = val;
		MainForm.SetCurrentFilePath(val);
	}
	
	public string SanitizeName(string str)
	{
		// Example: "&Save*" loses the asterisk and its lone ampersand to give "Save", while "A&&B"
		// becomes "A&B".
		str = str.Replace("*", "");
		// A single ampersand is dropped and a doubled one becomes one literal ampersand.
		str = System.Text.RegularExpressions.Regex.Replace(str, "&(&?)", "$1");
		return str;
	}
	
	public int FindInDocument(string shortRegion, string street)
	{
		return GetDocument().FindIndex(shortRegion, street);
	}

	public bool PromptOpenFile()
	{
		OpenFileDialog dialog = new OpenFileDialog();
		dialog.Filter = StringTable.GetString(613437643);
		dialog.CheckFileExists = true;
		dialog.Multiselect = false;
		
		if (dialog.ShowDialog() == DialogResult.OK)
		{
			// The chosen path is kept only when loading succeeds.
			if (GetDocument().Load(dialog.FileName))
			{
				SetFileName(dialog.FileName);
				GetDocument().SetDirty(false);
				return true;
			}
			else
			{
				return false;
			}
		}
		else
		{
			return false;
		}
	}
	
	public bool OpenFile(string path)
	{
		if (GetDocument().Load(path))
		{
			SetFileName(path);
			GetDocument().SetDirty(false);
			return true;
		}
		else
		{
			return false;
		}
	}

	public void AttachListView(GroupedListView listView)
	{
		GetDocument().FillListView(listView);
	}
	
	public void Save(bool newFile)
	{
		// A null or empty path forces the dialog even for a plain save.
		if (string.IsNullOrEmpty(GetFileName()))
			newFile = true;
		
		if (GetDocument().IsDirty())
		{
			if (newFile)
			{
				SaveFileDialog dialog = new SaveFileDialog();
				
				dialog.FileName = GetFileName();
				dialog.Filter = StringTable.GetString(613437738);
				dialog.OverwritePrompt = true;
				
				// Cancelling the dialog writes nothing and keeps the current path.
				if (dialog.ShowDialog() == DialogResult.OK)
				{
					SetFileName(dialog.FileName);
					GetDocument().Save(GetFileName());
				}
			}
			else
			{
				GetDocument().Save(GetFileName());
			}
		}
		else
		{
			MessageBox.Show("No tabs available for saving.", "Save", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
	}
	
	public void SaveAs()
	{
		SaveFileDialog dialog = new SaveFileDialog();
		
		dialog.FileName = GetFileName();
		dialog.Filter = StringTable.GetString(613437762);
		dialog.OverwritePrompt = true;
		
		if (dialog.ShowDialog() == DialogResult.OK)
		{
			SetFileName(dialog.FileName);
			GetDocument().Save(GetFileName());
		}
	}
	
}
