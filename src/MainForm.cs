/*
 * Runs the main window of a Windows Forms program that keeps a document of ValueRecord entries,
 * reached through a FileController workspace. It shows them in a records list, a search list, a
 * comparison list and a bar chart of value tallies. Menu, toolbar, keyboard and list events arrive
 * as handlers; most of them read or change the list from GetDocument().GetItems() and then refresh
 * the list views, the count label and the dirty flag. List rows are matched back to records
 * through FindInDocument by short region and street, because sorting makes list order differ from
 * document order. Window size, position, splitter distances, fonts and toolbar style live in
 * Settings.Default and are saved on closing, and a separate thread checks for a newer version at
 * load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;

using Vanilla;
using Vanilla.Properties;

public sealed class MainForm : Form
{
    #region Private Variables

    /// <summary>
    /// The command line arguments joined into one string, each followed by the same separator
    /// string, including the last; MainForm_Shown opens it as a file and ResetView uses it as the
    /// file name.
    /// </summary>
    private readonly string m_ArgPath;
    /// <summary>
    /// True whenever the argument constructor received a non-null array; the parameterless
    /// constructor leaves it false, so no file is opened at startup.
    /// </summary>
    private readonly bool m_ArgPathExits;
    /// <summary>
    /// Set only through SetEditingEnabled: true after butGraphApply_Click has built the tallies,
    /// false after ResetChart or ResetView. Callers read it through RefreshEditingState to decide
    /// whether the chart must be reset.
    /// </summary>
    private bool m_EditingEnabled;
    /// <summary>
    /// The tally currently charted, set by the radio button handlers so that
    /// numericGraphSize_ValueChanged redraws the same one; it starts as ChartMode.None, the enum's
    /// first member.
    /// </summary>
    private ChartMode m_DrawMode;
    /// <summary>
    /// Index into the document's item list of the record opened by editEntry_Click;
    /// butEditAdd_Click removes the record at this index when m_AddingNew is false.
    /// </summary>
    private int m_EditedRecordIndex;
    /// <summary>
    /// Hidden guide window created in MainForm_Load; the help handlers toggle it and replace it
    /// when using it throws.
    /// </summary>
    private GuideForm m_GuideForm;
    /// <summary>
    /// Index of the listViewSeries row being edited, kept apart from m_EditedRecordIndex because
    /// list order and document order can differ.
    /// </summary>
    private int m_EditedItemIndex;
    /// <summary>
    /// Static, so the path is shared by every MainForm instance and reached through the static
    /// accessors.
    /// </summary>
    private static string m_CurrentFilePath;
    /// <summary>
    /// Static suffix that editNotesMenuItem_Click appends to the notes text when the text does not
    /// already end with it.
    /// </summary>
    private static string m_FileSuffix = StringTable.GetString(613445076);
    /// <summary>
    /// The controller that owns the document; every handler reaches records, saving and list
    /// filling through GetWorkspace().
    /// </summary>
    private FileController m_Workspace;
    /// <summary>
    /// Column sorter for listViewSeries, created in MainForm_Load; null before that.
    /// </summary>
    private ListViewSorter m_RecordsSorter;
    /// <summary>
    /// Column sorter for listViewSearch, created in MainForm_Load.
    /// </summary>
    private ListViewSorter m_SearchSorter;
    // Tallies used by the chart tab
    private readonly List<TallyEntry> RatingSort = new List<TallyEntry>();
    /// <summary>
    /// EpisodeSort counts city values, and RatingSort above counts nickname values. Both are
    /// refilled by butGraphApply_Click and sorted ascending by count before drawing.
    /// </summary>
    private readonly List<TallyEntry> EpisodeSort = new List<TallyEntry>();
    /// <summary>
    /// Counts each record's level as text, so level 3 is tallied under the key "3".
    /// </summary>
    private readonly List<TallyEntry> SeasonSort = new List<TallyEntry>();
    /// <summary>
    /// Counts postal code values; the names chart draws from it.
    /// </summary>
    private readonly List<TallyEntry> NameSort = new List<TallyEntry>();
    /// <summary>
    /// True while the edit panel adds a new record and false while it replaces an existing one;
    /// butEditAdd_Click branches on it.
    /// </summary>
    private bool m_AddingNew = true;
    /// <summary>
    /// Report mode passed to ExportForm by the first export menu item.
    /// </summary>
    public int firstReportMode = 2;
    /// <summary>
    /// Report mode passed to ExportForm by the second export menu item.
    /// </summary>
    public int secondReportMode = 1;
    /// <summary>
    /// Where ResetChart places the new chart control: x 0 and y 39, just below chartBackground,
    /// which is 39 pixels high and docked to the top.
    /// </summary>
    private Point m_ChartLocation = new Point(0, 39);
    /// <summary>
    /// First line written by exportTextMenuItem_Click before the record blocks.
    /// </summary>
    private string m_ExportHeader = StringTable.GetString(613437844);
    /// <summary>
    /// Replaced by the Process returned when the update download or the website is opened.
    /// </summary>
    public Process browserProcess = new Process();

    #endregion

    #region Main

    /// <summary>
    /// Builds the controls, then gives the form a workspace bound to it; no argument path is
    /// stored, so MainForm_Shown opens nothing.
    /// </summary>
    public MainForm()
    {
        InitializeComponent();
        SetWorkspace(new FileController(this));
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="args">Command line arguments</param>
    public MainForm(string[] args)
    {
        // Same setup as the parameterless constructor; the arguments are handled after it.
        InitializeComponent();
        SetWorkspace(new FileController(this));

        // If there were no arguments start normally
        if (args == null)
        {
            m_ArgPathExits = false;
            return;
        }
        // Otherwise store command line arguments
        foreach (string arg in args)
            m_ArgPath = m_ArgPath + arg + StringTable.GetString(613439291);
        // For arguments a and b the path becomes a, separator, b, separator; the trailing
        // separator stays in place.
        m_ArgPathExits = true;
    }

    #endregion

    #region Application Settings

    /// <summary>
    /// Returns the current workspace; nothing here checks for null, so a workspace must be set
    /// before any handler runs, as both constructors do.
    /// </summary>
    public FileController GetWorkspace()
    {
        return m_Workspace;
    }

    /// <summary>
    /// Replaces the workspace; list views already filled by the old controller keep their rows
    /// until they are attached again.
    /// </summary>
    public void SetWorkspace(FileController workspace)
    {
        m_Workspace = workspace;
    }

    /// <summary>
    /// Null until MainForm_Load creates the sorter; AttachRecordsView and openFile_Click install
    /// whatever this returns.
    /// </summary>
    public ListViewSorter GetRecordsSorter()
    {
        return m_RecordsSorter;
    }

    private void SetRecordsSorter(ListViewSorter sorter)
    {
        m_RecordsSorter = sorter;
    }

    /// <summary>
    /// Null until MainForm_Load creates it; listViewSearch_ColumnClick passes it to
    /// ListViewSorter.ToggleSort.
    /// </summary>
    public ListViewSorter GetSearchSorter()
    {
        return m_SearchSorter;
    }

    private void SetSearchSorter(ListViewSorter sorter)
    {
        m_SearchSorter = sorter;
    }

    /// <summary>
    /// Applies the chart editing state to the chart components
    /// </summary>
    public bool RefreshEditingState()
    {
        // Re-applies the stored flag to the radio strip and size selector and returns it, so
        // callers use the return value as a test of whether tallies have been built.
        listInfo.Enabled = m_EditingEnabled;
        numericGraphSize.Enabled = m_EditingEnabled;

        return m_EditingEnabled;
    }

    /// <summary>
    /// Stores the flag and enables or disables the radio button strip and the size selector
    /// together, so chart choices are only possible after butGraphApply_Click has filled the
    /// tallies.
    /// </summary>
    public void SetEditingEnabled(bool enabled)
    {
        m_EditingEnabled = enabled;
        listInfo.Enabled = m_EditingEnabled;
        numericGraphSize.Enabled = m_EditingEnabled;
    }

    /// <summary>
    /// Static accessor for the shared path field; the value is not set anywhere in this class.
    /// </summary>
    public static string GetCurrentFilePath()
    {
        return m_CurrentFilePath;
    }

    /// <summary>
    /// Static setter for the shared path field.
    /// </summary>
    public static void SetCurrentFilePath(string path)
    {
        m_CurrentFilePath = path;
    }

    /// <summary>
    /// Returns the suffix that editNotesMenuItem_Click checks for at the end of the notes.
    /// </summary>
    public static string GetFileSuffix()
    {
        return m_FileSuffix;
    }

    /// <summary>
    /// Replaces the static suffix for every instance.
    /// </summary>
    public static void SetFileSuffix(string suffix)
    {
        m_FileSuffix = suffix;
    }

    /// <summary>
    /// Registers the program's file type
    /// </summary>
    public static void RegisterFileType()
    {
        // Asks the user first; only a No answer stops the registration, and a Yes/No box offers no
        // other result.
        string resultString = StringTable.GetString(613437905);
        DialogResult queryUser = MessageBox.Show(resultString, StringTable.GetString(613437206), MessageBoxButtons.YesNo, MessageBoxIcon.Question);

        // If the user decided not to proceed stop
        if (queryUser == DialogResult.No)
            return;

        // The class key and its content type and open-with entries are written only when the key
        // is missing; an existing key is left as it is.
        ClassRegistryKey classKey = new ClassRegistryKey(StringTable.GetString(613437298));

        // If necessary create the class key
        if (!classKey.Exists())
        {
            classKey.Create(StringTable.GetString(613437295));
            classKey.SetContentType(StringTable.GetString(613437273));
            classKey.SetOpenWithProgIds(new[] { StringTable.GetString(613437255) });
        }

        // The icon entry is written on every run, even when the class key existed, at the location
        // named by the class key's default value. The icon path is the startup folder followed by
        // a fixed file name string.
        RegistryTarget iconTarget = new RegistryTarget(classKey.GetDefaultValue());
        string iconKeyValue = Application.StartupPath + StringTable.GetString(613437365);
        iconTarget.SetValue(StringTable.GetString(613437343), new StringPair(StringTable.GetString(613437319), iconKeyValue));
    }

    #endregion

    #region Program Event Handlers

    /// <summary>
    /// Recreates the chart control and clears the chart data
    /// </summary>
    private void ResetChart()
    {
        // The tallies are cleared first, so neither the new chart nor a later redraw can show
        // counts from the old document.
        NameSort.Clear();
        RatingSort.Clear();
        SeasonSort.Clear();
        EpisodeSort.Clear();
        // The chart control is disposed and replaced rather than emptied. The new control must be
        // added back to graphBackground and given again the anchor, colours, location, name and
        // text that InitializeComponent set on the first one.
        drawChartBox.Dispose();
        drawChartBox = new BarChartControl();
        graphBackground.Controls.Add(drawChartBox);
        drawChartBox.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
        drawChartBox.ForeColor = Color.FromArgb(255, 255, 192);
        drawChartBox.Location = m_ChartLocation;
        drawChartBox.Margin = new Padding(3, 4, 3, 4);
        drawChartBox.Name = StringTable.GetString(613437436);
        // The height leaves room for the top panel and the radio strip; with graphBackground at
        // 413, chartBackground at 39 and listInfo at 39 the chart gets 335 pixels.
        drawChartBox.Size = new Size(graphBackground.Width, graphBackground.Height - chartBackground.Height - listInfo.Height);
        drawChartBox.Text = StringTable.GetString(613437410);
        // Unchecking a button raises its CheckedChanged handler. With the tallies already empty,
        // that handler sets the size selector to 0 and draws no bars.
        rBut_Seasons.Checked = false;
        rBut_Eps.Checked = false;
        rBut_Names.Checked = false;
        rBut_Ratings.Checked = false;
        // Disables the radio strip and size selector until butGraphApply_Click rebuilds the
        // tallies; the apply button stays usable.
        SetEditingEnabled(false);
        butGraphApply.Enabled = true;
    }

    /// <summary>
    /// Shows the notes of the opened file
    /// </summary>
    private void ShowNotes()
    {
        // Notes equal to a fixed table string are treated as empty and not shown.
        if (GetWorkspace().GetDocument().Title == StringTable.GetString(613439291))
            return;

        // Shows the notes in a modal OutputForm; when the form reports isDirty, clicking the notes
        // button opens editNotesMenuItem_Click's editor for the same text.
        using (OutputForm outputForm = new OutputForm(GetWorkspace().GetDocument().Title))
        {
            outputForm.ShowDialog();

            if (outputForm.isDirty)
                toolNotesButton.PerformClick();
        }
    }

    /// <summary>
    /// Writes the details of a record into a text box
    /// </summary>
    private void ShowDetails(RichTextBox box, string shortRegion, string street)
    {
        // FindInDocument returns -1 when no record has this short region and street; in that case a
        // fixed message is shown instead.
        int index = GetWorkspace().FindInDocument(shortRegion, street);
        if (index == -1)
        {
            box.Text = StringTable.GetString(613437393);
            return;
        }

        var records = GetWorkspace().GetDocument().GetItems();
        // The text is the full region, a separator string, then the description.
        box.Clear();
        box.Text = records[index].GetRegion() + StringTable.GetString(613436458);
        box.Text += records[index].GetDescription();
        // Highlight the heading
        box.SelectionStart = 0;
        // Highlights the region plus one more character. A region of 5 characters gives a
        // highlighted range of 6 at the start.
        box.SelectionLength = records[index].GetRegion().Length + 1;
        box.SelectionBackColor = Color.Yellow;
        // The underlined font is built from the font at the selection, so size and family stay the
        // same.
        box.SelectionFont = new Font(box.SelectionFont, FontStyle.Underline);
        // The highlight stays on the text after the selection length returns to 0; only the
        // selection is cleared.
        box.SelectionLength = 0;
    }

    /// <summary>
    /// Fills the city, nickname and postal code combo boxes with every distinct value found in the
    /// records. The Contains checks keep repeated calls from adding duplicates. Nothing is ever
    /// removed, so values from deleted records remain as suggestions until the form closes.
    /// </summary>
    private void AddAutoCompleteItems()
    {
        foreach (ValueRecord item in GetWorkspace().GetDocument().GetItems())
        {
            // If the item isn't in the box add it
            string itemCity = item.GetCity();
            if (!comboCity.Items.Contains(itemCity))
                comboCity.Items.Add(itemCity);

            string itemNickname = item.GetNickname();
            if (!comboNickname.Items.Contains(itemNickname))
                comboNickname.Items.Add(itemNickname);

            string itemPostalCode = item.GetPostalCode();
            if (!comboPostalCode.Items.Contains(itemPostalCode))
                comboPostalCode.Items.Add(itemPostalCode);
        }
    }

    /// <summary>
    /// Populate the graph data
    /// </summary>
    private void AddGraphDataInName()
    {
        // The names, city and nickname charts share AddKeyedGraphData and differ only in their
        // tally list and summary string.
        AddKeyedGraphData(NameSort, 613436519);
    }

    /// <summary>
    /// Populate the graph data
    /// </summary>
    private void AddGraphDataInEps()
    {
        // Draws the city tally, EpisodeSort, with its own summary string.
        AddKeyedGraphData(EpisodeSort, 613436582);
    }

    /// <summary>
    /// Populate the graph data
    /// </summary>
    private void AddGraphDataInRatings()
    {
        // Draws the nickname tally, RatingSort, with its own summary string.
        AddKeyedGraphData(RatingSort, 613436652);
    }

    /// <summary>
    /// Adds the largest tallies of a list to the chart
    /// </summary>
    private void AddKeyedGraphData(List<TallyEntry> tally, int summaryId)
    {
        // The tally must already be sorted ascending by CompareTallyEntries, so counting back from
        // the end picks the largest entries first. With counts [1, 2, 5, 7] and a size of 2, i = 1
        // takes 7 and i = 2 takes 5, giving two bars and a total of 12. SetGraphSize keeps the
        // size selector no larger than the tally count.
        drawChartBox.GetBars().Clear();
        int tallyCount = tally.Count;
        int itemsWatched = 0;
        int shownInGraph = (int)numericGraphSize.Value;

        for (int i = 1; i < shownInGraph + 1; i++)
        {
            TallyEntry entry = tally[tallyCount - i];
            // Bar text shows the key and then the count; the tooltip shows the count and then the
            // key, each joined with fixed table strings.
            string barText = string.Concat(entry.Key, StringTable.GetString(613436449), entry.Count, StringTable.GetString(613436445));
            string barToolTip = string.Concat(StringTable.GetString(613436424), entry.Count, StringTable.GetString(613436420), entry.Key);

            drawChartBox.GetBars().AddItem(new BarItem(barToolTip, entry.Count, barText));
            itemsWatched += entry.Count;
        }

        // Finally graph
        drawChartBox.LayoutBars();
        // The summary gives the number of bars shown and the sum of their counts, not the total
        // over every tally entry.
        numberShows.Text = string.Concat(StringTable.GetString(613436534), shownInGraph, StringTable.GetString(summaryId), itemsWatched, StringTable.GetString(613436590));
    }

    /// <summary>
    /// Populate the graph data
    /// </summary>
    private void AddGraphDataInSeasons()
    {
        // The level chart walks SeasonSort from the end in the same way as AddKeyedGraphData, but
        // wraps count and key in its own text for both the bar and the tooltip.
        drawChartBox.GetBars().Clear();
        int tallyCount = SeasonSort.Count;
        int itemsWatched = 0;
        int shownInGraph = (int)numericGraphSize.Value;

        for (int i = 1; i < shownInGraph + 1; i++)
        {
            TallyEntry entry = SeasonSort[tallyCount - i];
            string barText = string.Concat(StringTable.GetString(613436713), entry.Count, StringTable.GetString(613436696), entry.Key, StringTable.GetString(613436793));
            string barToolTip = string.Concat(StringTable.GetString(613436713), entry.Count, StringTable.GetString(613436788), entry.Key, StringTable.GetString(613436752));

            drawChartBox.GetBars().AddItem(new BarItem(barToolTip, entry.Count, barText));
            itemsWatched += entry.Count;
        }

        // Finally graph
        drawChartBox.LayoutBars();
        // The summary shows the number of bars and the sum of their counts, using the level
        // chart's own summary string.
        numberShows.Text = string.Concat(StringTable.GetString(613436534), shownInGraph, StringTable.GetString(613436739), itemsWatched, StringTable.GetString(613436590));
    }

    /// <summary>
    /// Hides the edit panel and reattaches the records list
    /// </summary>
    private void ResetView()
    {
        // Brings the form back to its idle state: edit panel hidden, chart editing off, file name
        // reset to the argument path or a default, and the records list refilled through
        // AttachRecordsView.
        editPanel.Visible = false;
        showTextMenuItem.Visible = true;
        hideTextMenuItem.Visible = false;
        SetEditingEnabled(false);
        GetWorkspace().SetFileName(m_ArgPathExits ? m_ArgPath : StringTable.GetString(613436800));
        AttachRecordsView(listViewSeries);
    }

    /// <summary>
    /// Orders null entries before all others, then by ascending count, then by key using
    /// string.CompareTo. For example ("x", 2) comes before ("a", 3), and ("a", 3) before ("b", 3).
    /// </summary>
    private static int CompareTallyEntries(TallyEntry first, TallyEntry second)
    {
        if (first == null)
        {
            if (second == null)
                return 0;
            return -1;
        }
        if (second == null)
            return 1;

        int result = first.Count.CompareTo(second.Count);
        if (result == 0)
            return first.Key.CompareTo(second.Key);
        return result;
    }

    /// <summary>
    /// Adds one occurrence of a key to a tally
    /// </summary>
    private static void AddTally(List<TallyEntry> tally, string key)
    {
        // A linear scan with case-sensitive == on keys, so "Paris" and "paris" become two entries.
        // Each new key adds an entry with count 1, and a repeated key increments the existing one.
        foreach (TallyEntry iterated in tally)
        {
            if (iterated.Key == key)
            {
                iterated.Count++;
                return;
            }
        }

        tally.Add(new TallyEntry { Key = key, Count = 1 });
    }

    /// <summary>
    /// Toggles the edit panel
    /// </summary>
    private void EditPanel()
    {
        // Toggles the edit panel. While it is open the toolbar and main menu are disabled, so
        // record actions cannot start a second edit. Columns are fitted to content in both
        // directions because the panel changes the list's width.
        if (!editPanel.Visible)
        {
            editPanel.Visible = true;
            mainToolStrip.Enabled = false;
            mainMenu.Enabled = false;
            listViewSeries.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
            return;
        }

        editPanel.Visible = false;
        mainToolStrip.Enabled = true;
        mainMenu.Enabled = true;
        listViewSeries.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
    }

    /// <summary>
    /// Set the status label and the progress meter
    /// </summary>
    public void ShowProgress(string message, int progress, int total)
    {
        // The progress argument becomes the meter's minimum, and the value is reset to 0. Callers
        // pass 0 and the record count, then call AdvanceProgress once per record, so the value
        // reaches the maximum at the end.
        progressMeter.SetMinimum(progress);
        progressMeter.SetMaximum(total);
        progressMeter.SetValue(0);
        statusLabel.Text = message;
        statusLabel.Refresh();
        progressMeter.Refresh();
    }

    public void HideProgress()
    {
        // Restores the idle status text and empties the meter; the minimum and maximum from the
        // last ShowProgress stay.
        statusLabel.Text = StringTable.GetString(613436914);
        progressMeter.SetValue(0);
        progressMeter.Refresh();
    }

    public void AdvanceProgress()
    {
        // Adds one step and repaints at once, so the meter moves during loops that keep the UI
        // thread busy.
        progressMeter.SetValue(progressMeter.GetValue() + 1);
        progressMeter.Refresh();
    }

    private void AttachRecordsView(GroupedListView view)
    {
        // Sorting is turned off while the workspace fills the view, then turned back on with the
        // records sorter, so rows are sorted once at the end and not on every insert.
        listViewSeries.Sorting = SortOrder.None;
        listViewSeries.ListViewItemSorter = null;
        GetWorkspace().AttachListView(view);
        listViewSeries.Sorting = SortOrder.Ascending;
        listViewSeries.ListViewItemSorter = GetRecordsSorter();

        // The title is built from the workspace file name between fixed strings, with an extra
        // marker when the document has unsaved changes.
        Text = StringTable.GetString(613436879) + GetWorkspace().GetFileName() + StringTable.GetString(613435967);
        if (GetWorkspace().GetDocument().IsDirty())
            Text += StringTable.GetString(613435959);

        UpdateEnableList();
    }

    /// <summary>
    /// Enables or disables the search based on the amount of records
    /// </summary>
    private void UpdateEnableList()
    {
        // Shows the record count and enables searching only when at least one record exists.
        var records = GetWorkspace().GetDocument().GetItems();
        recordCountLabel.Text = string.Concat(StringTable.GetString(613435950), records.Count, StringTable.GetString(613435915));
        buttonSearchAll.Enabled = records.Count >= 1;
        textSearch.Enabled = records.Count >= 1;
    }

    protected override void OnFormClosing(FormClosingEventArgs e)
    {
        // Asks to save only when the document is dirty. Answering No still closes the window,
        // because the close is never cancelled.
        if (GetWorkspace().GetDocument().IsDirty())
        {
            DialogResult saveQuery = MessageBox.Show(StringTable.GetString(613436029), StringTable.GetString(613436065), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (saveQuery == DialogResult.Yes)
                GetWorkspace().Save(false);
        }

        // Settings are saved on every close, keeping the size, position, splitter and toolbar
        // values gathered by the move, resize and splitter handlers.
        Settings.Default.Save();
        base.OnFormClosing(e);
    }

    /// <summary>
    /// Checks the update server for a newer version
    /// </summary>
    private void CheckForUpdates()
    {
        // This method runs on the background thread started in MainForm_Load, and it writes to
        // detailBox through the box's own thread while the box still has its window. The
        // cross-thread check is turned off for that work and turned back on at the end, or when
        // the check fails.
        Control.CheckForIllegalCrossThreadCalls = false;
        string latestVersion;
        string downloadUrl;
        string releaseNotes;

        try
        {
            // Three strings are read in a fixed order with BinaryReader.ReadString, each
            // length-prefixed: version, download address, release notes. Any failure while opening
            // or reading goes to the catch block.
            WebClient updateClient = new WebClient();
            Stream updateStream = updateClient.OpenRead(StringTable.GetString(613433396));
            BinaryReader reader = new BinaryReader(updateStream);
            latestVersion = reader.ReadString();
            downloadUrl = reader.ReadString();
            releaseNotes = reader.ReadString();
            reader.Close();
        }
        catch (Exception ex)
        {
            // The error text is appended to the detail box only while the box has a window handle.
            if (detailBox.IsHandleCreated)
                detailBox.Invoke((MethodInvoker)delegate { detailBox.Text = detailBox.Text + StringTable.GetString(613433464) + ex.Message; });
            Control.CheckForIllegalCrossThreadCalls = true;
            return;
        }

        // The installed and published versions are compared as strings, so any difference at all
        // brings up the prompt.
        if (Application.ProductVersion.CompareTo(latestVersion) != 0)
        {
            string message = StringTable.GetString(613433422);
            message = message + Application.ProductVersion + StringTable.GetString(613433484) + latestVersion;
            message = message + StringTable.GetString(613435659) + releaseNotes + StringTable.GetString(613433578);
            // The box has no owner window and is shown from whichever thread runs the check.
            DialogResult answer = MessageBox.Show(message, StringTable.GetString(613433558), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);

            // Only web addresses are opened
            Uri downloadUri;
            if (answer == DialogResult.Yes
                && Uri.TryCreate(downloadUrl, UriKind.Absolute, out downloadUri)
                && (downloadUri.Scheme == Uri.UriSchemeHttp || downloadUri.Scheme == Uri.UriSchemeHttps))
                browserProcess = Process.Start(downloadUrl);
        }
        else
        {
            // When the versions match, a fixed line is appended to the detail box.
            if (detailBox.IsHandleCreated)
                detailBox.Invoke((MethodInvoker)delegate { detailBox.Text += StringTable.GetString(613433655); });
        }

        Control.CheckForIllegalCrossThreadCalls = true;
    }

    #endregion

    #region Details

    /// <summary>
    /// Shows the About dialog modally and disposes it when closed.
    /// </summary>
    private void aboutMenuItem_Click(object sender, EventArgs e)
    {
        using (AboutForm aboutForm = new AboutForm())
        {
            aboutForm.ShowDialog();
        }
    }

    /// <summary>
    /// Opens the edit panel for a new record
    /// </summary>
    private void newEntry_Click(object sender, EventArgs e)
    {
        // EditPanel toggles, so this relies on the panel being closed. While it is open, the menu
        // and toolbar are disabled and MainForm_KeyDown handles only the edit keys.
        EditPanel();

        // Change edit defaults
        m_AddingNew = true;
        comboNickname.Text = string.Empty;
        descriptionBox.Text = string.Empty;
        comboCity.Text = string.Empty;
        textRegion.Text = string.Empty;
        textStreet.Text = string.Empty;
        // The level field starts from a fixed table string rather than an empty one.
        numericLevel.Text = StringTable.GetString(613436048);
        comboPostalCode.Text = string.Empty;
        labelEditAdd.Text = StringTable.GetString(613436040);
        butEditAdd.Text = StringTable.GetString(613436147);

        // Refreshes the combo box suggestions before typing begins.
        AddAutoCompleteItems();
        richTextEditAdd.Text = StringTable.GetString(613436130);
        textRegion.Focus();
    }

    /// <summary>
    /// Find records matching the search text
    /// </summary>
    private void buttonSearchAll_Click(object sender, EventArgs e)
    {
        // The match ignores case because both the search text and the fields are upper-cased. Null
        // fields count as empty. Only description, region, street and city are searched. Empty
        // search text matches every record, since Contains of an empty string is true.
        var records = GetWorkspace().GetDocument().GetItems();
        listViewSearch.Items.Clear();
        ShowProgress(StringTable.GetString(613436345), 0, records.Count);

        listViewSearch.BeginUpdate();

        string selected = textSearch.Text.ToUpper();

        foreach (ValueRecord item in records)
        {
            string item1 = (item.GetDescription() ?? string.Empty).ToUpper();
            string item2 = (item.GetRegion() ?? string.Empty).ToUpper();
            string item3 = (item.GetStreet() ?? string.Empty).ToUpper();
            string item4 = (item.GetCity() ?? string.Empty).ToUpper();

            if (item1.Contains(selected) || item4.Contains(selected) || item2.Contains(selected) || item3.Contains(selected))
            {
                // Add item
                listViewSearch.Items.Add(new ListViewItem(new[] { item.GetPostalCode(), item.GetShortRegion(), item.GetShortDescription(), item.GetCity(), item.GetLevel().ToString(), item.GetNickname(), item.GetStreet() }));
            }

            AdvanceProgress();
        }

        listViewSearch.EndUpdate();
        // The result count comes from the rows actually added.
        labelTotalSearch.Text = string.Concat(StringTable.GetString(613436325), listViewSearch.Items.Count, StringTable.GetString(613436445));
        if (listViewSearch.Items.Count >= 1)
            listViewSearch.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);

        // The meter is emptied directly instead of through HideProgress, so the search status text
        // stays in the label.
        progressMeter.SetValue(0);
        progressMeter.Refresh();
        // Refocus text box
        textSearch.Focus();
        textSearch.SelectAll();
    }

    /// <summary>
    /// Confirm before removing items from the comparison list
    /// </summary>
    private void compareRemove_Click(object sender, EventArgs e)
    {
        // SelectedItems[0] throws ArgumentOutOfRangeException when nothing is selected, and the
        // catch turns that into a message box.
        string shortRegion;
        string street;
        try
        {
            shortRegion = listViewCompare.SelectedItems[0].SubItems[compareRegionColumn.DisplayIndex].Text;
            street = listViewCompare.SelectedItems[0].SubItems[compareStreetColumn.DisplayIndex].Text;
        }
        catch (ArgumentOutOfRangeException)
        {
            MessageBox.Show(StringTable.GetString(613436311), StringTable.GetString(613436382), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }

        // A full region is shown in the question when the record is still in the document.
        int result = GetWorkspace().FindInDocument(shortRegion, street);
        // An entry whose record is no longer in the document is named by its own short region text.
        string resultString = StringTable.GetString(613436359) + (result == -1 ? shortRegion : GetWorkspace().GetDocument().GetItems()[result].GetRegion()) + StringTable.GetString(613435410);
        DialogResult queryUser = MessageBox.Show(resultString, StringTable.GetString(613435517), MessageBoxButtons.YesNo, MessageBoxIcon.Question);

        // Only the comparison row is removed; the document's records are not touched.
        if (queryUser == DialogResult.Yes)
            listViewCompare.SelectedItems[0].Remove();
    }

    /// <summary>
    /// Writes the comparison list to a file
    /// </summary>
    private void compareExport_Click(object sender, EventArgs e)
    {
        // An empty comparison list is refused with a message before any dialog opens.
        if (listViewCompare.Items.Count == 0)
        {
            MessageBox.Show(StringTable.GetString(613435489), StringTable.GetString(613435571), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }

        SaveFileDialog save = new SaveFileDialog();
        save.Filter = StringTable.GetString(613435554);
        save.OverwritePrompt = true;
        // The suggested file name contains the current date and time, with certain characters
        // replaced by others from the string table.
        save.FileName = StringTable.GetString(613435643)
            + DateTime.Now.ToString().Replace(StringTable.GetString(613435625), StringTable.GetString(613435617)).Replace(StringTable.GetString(613435609), StringTable.GetString(613435601))
            + StringTable.GetString(613435593);
        // Don't continue
        if (save.ShowDialog() != DialogResult.OK) return;

        // The file is written only after the dialog returns OK; the default overwrite prompt
        // protects existing files.
        StreamWriter writer = new StreamWriter(save.FileName);

        // A heading line with the long date and long time comes first.
        writer.WriteLine(string.Concat(StringTable.GetString(613435590), DateTime.Now.ToLongDateString(), StringTable.GetString(613435678), DateTime.Now.ToLongTimeString(), StringTable.GetString(613435659)));

        var records = GetWorkspace().GetDocument().GetItems();
        for (int index = 0; index < listViewCompare.Items.Count; index++)
        {
            string shortRegion = listViewCompare.Items[index].SubItems[compareRegionColumn.DisplayIndex].Text;
            string street = listViewCompare.Items[index].SubItems[compareStreetColumn.DisplayIndex].Text;
            // Each row writes the postal code, the full region when FindInDocument finds the
            // record or else the short region, and the street.
            int result = GetWorkspace().FindInDocument(shortRegion, street);

            writer.WriteLine(string.Concat(
                StringTable.GetString(613435650),
                listViewCompare.Items[index].SubItems[comparePostalCodeColumn.DisplayIndex].Text,
                StringTable.GetString(613435773),
                result == -1 ? shortRegion : records[result].GetRegion(),
                StringTable.GetString(613435759),
                listViewCompare.Items[index].SubItems[compareStreetColumn.DisplayIndex].Text,
                StringTable.GetString(613435738)));
        }

        writer.Close();
    }

    /// <summary>
    /// Switches the toolbar between image only and image with text
    /// </summary>
    private void ToggleToolbarText()
    {
        // Flips between Image and ImageAndText. Any stored style other than Image, such as Text,
        // becomes Image.
        ToolStripItemDisplayStyle style = Settings.Default.ToolbarState;
        style = style == ToolStripItemDisplayStyle.Image ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Image;
        Settings.Default.ToolbarState = style;
        ApplyToolbarStyle();
    }

    /// <summary>
    /// Applies the stored toolbar style
    /// </summary>
    private void ApplyToolbarStyle()
    {
        // Applies the stored style to all twelve toolbar buttons, then shows whichever of the
        // show-text and hide-text menu items applies. Styles other than Image and ImageAndText
        // leave the menu items unchanged.
        ToolStripItemDisplayStyle style = Settings.Default.ToolbarState;
        toolNewButton.DisplayStyle = style;
        toolOpenButton.DisplayStyle = style;
        toolSaveButton.DisplayStyle = style;
        toolRefreshButton.DisplayStyle = style;
        toolAddButton.DisplayStyle = style;
        toolEditButton.DisplayStyle = style;
        toolDeleteButton.DisplayStyle = style;
        toolOptionsButton.DisplayStyle = style;
        toolCompareButton.DisplayStyle = style;
        toolAboutButton.DisplayStyle = style;
        toolNotesButton.DisplayStyle = style;
        toolHelpButton.DisplayStyle = style;

        switch (style)
        {
            case ToolStripItemDisplayStyle.ImageAndText:
                showTextMenuItem.Visible = true;
                hideTextMenuItem.Visible = false;
                toolbarStyleMenuItem.Text = StringTable.GetString(613435730);
                return;
            case ToolStripItemDisplayStyle.Image:
                showTextMenuItem.Visible = false;
                hideTextMenuItem.Visible = true;
                toolbarStyleMenuItem.Text = StringTable.GetString(613435825);
                return;
        }
    }

    /// <summary>
    /// Both text menu items toggle; ApplyToolbarStyle keeps only the one that fits the current
    /// style visible.
    /// </summary>
    private void showTextMenuItem_Click(object sender, EventArgs e)
    {
        ToggleToolbarText();
    }

    private void hideTextMenuItem_Click(object sender, EventArgs e)
    {
        ToggleToolbarText();
    }

    /// <summary>
    /// Deletes the selected record
    /// </summary>
    private void deleteEntry_Click(object sender, EventArgs e)
    {
        // TabPage.ToString includes the page text. compareSelected_Click maps this same string to
        // listViewSearch, so deletion is refused while that tab is selected.
        if (tabControl.SelectedTab.ToString() == StringTable.GetString(613435797))
        {
            MessageBox.Show(StringTable.GetString(613435901), StringTable.GetString(613434936), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }

        if (listViewSeries.SelectedItems.Count > 0)
        {
            // The record is located by short region and street rather than by list position, since
            // sorting makes list order differ from document order. The list item and the record
            // are then removed by their own indices.
            string shortRegion = listViewSeries.SelectedItems[0].SubItems[recordsRegionColumn.Index].Text;
            string street = listViewSeries.SelectedItems[0].SubItems[recordsStreetColumn.Index].Text;
            int result = GetWorkspace().FindInDocument(shortRegion, street);
            var records = GetWorkspace().GetDocument().GetItems();
            string resultString = StringTable.GetString(613434915) + records[result].GetRegion() + StringTable.GetString(613435003);
            DialogResult queryUser = MessageBox.Show(resultString, StringTable.GetString(613434995), MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            // If user chose not to delete item stop
            if (queryUser == DialogResult.No)
                return;

            // The list row is removed by its position in the list, and the record by the document
            // index found above; both are needed because the two orders can differ.
            int selectedIndex = listViewSeries.SelectedItems[0].Index;
            listViewSeries.Items.RemoveAt(selectedIndex);
            records.RemoveAt(result);
            // Marks the document modified and updates the record count and search controls.
            GetWorkspace().GetDocument().SetDirty(true);
            UpdateEnableList();
        }

        // Focus returns to the records list whether or not anything was deleted.
        listViewSeries.Focus();
    }

    /// <summary>
    /// Opens the edit panel with the selected record
    /// </summary>
    private void editEntry_Click(object sender, EventArgs e)
    {
        // Opens the panel in replace mode before it is known whether a row is selected; the catch
        // below closes it again.
        EditPanel();
        m_AddingNew = false;
        richTextEditAdd.Text = StringTable.GetString(613434982);

        try
        {
            // FindInDocument maps the region and street back to a document index because the list
            // may be sorted differently from the records.
            string shortRegion = listViewSeries.SelectedItems[0].SubItems[recordsRegionColumn.Index].Text;
            string street = listViewSeries.SelectedItems[0].SubItems[recordsStreetColumn.Index].Text;
            m_EditedRecordIndex = GetWorkspace().FindInDocument(shortRegion, street);
            // The list row index is kept separately so butEditAdd_Click can remove the old row
            // after adding the replacement.
            m_EditedItemIndex = listViewSeries.SelectedItems[0].Index;
        }
        catch (ArgumentOutOfRangeException)
        {
            // With no record selected the panel is closed again.
            EditPanel();
            return;
        }

        // Suggestions are refreshed before the record's values are loaded.
        AddAutoCompleteItems();
        labelEditAdd.Text = StringTable.GetString(613435064);
        butEditAdd.Text = StringTable.GetString(613435044);

        // Copies every field of the chosen record into the edit controls; the short region and
        // short description are rebuilt when saving.
        ValueRecord record = GetWorkspace().GetDocument().GetItems()[m_EditedRecordIndex];
        comboPostalCode.Text = record.GetPostalCode();
        comboNickname.Text = record.GetNickname();
        descriptionBox.Text = record.GetDescription();
        comboCity.Text = record.GetCity();
        textRegion.Text = record.GetRegion();
        textStreet.Text = record.GetStreet();
        numericLevel.Text = record.GetLevel().ToString();
        textRegion.Focus();
    }

    /// <summary>
    /// A drop copies the current selection of the active tab's list through compareSelected_Click;
    /// the dragged text itself is not read.
    /// </summary>
    private void listViewCompare_DragDrop(object sender, DragEventArgs e)
    {
        compareSelected_Click(sender, e);
    }

    private void listViewCompare_DragEnter(object sender, DragEventArgs e)
    {
        // Only drags that carry text get the Copy effect; anything else is refused.
        if (e.Data.GetDataPresent(DataFormats.Text))
        {
            e.Effect = DragDropEffects.Copy;
            return;
        }

        e.Effect = DragDropEffects.None;
    }

    /// <summary>
    /// Lets ListViewSorter switch column and direction for the records list.
    /// </summary>
    private void listViewSeries_ColumnClick(object sender, ColumnClickEventArgs e)
    {
        ListViewSorter.ToggleSort(e, listViewSeries, GetRecordsSorter());
    }

    /// <summary>
    /// Starts dragging on a single click and edits on a double click
    /// </summary>
    private void listView_MouseDown(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Left && e.Clicks == 1)
        {
            // A single left click starts a drag carrying text data. listViewCompare accepts text on
            // DragEnter, and on drop it copies the current selection.
            GroupedListView view = (GroupedListView)sender;
            view.DoDragDrop(view.SelectedItems.ToString(), DragDropEffects.Copy);
        }

        // A double click opens the selected record for editing; any exception from the selection
        // check or the edit is ignored.
        if (e.Button == MouseButtons.Left && e.Clicks == 2)
        {
            try
            {
                if (listViewSeries.SelectedItems[0] != null)
                    editEntry_Click(sender, e);
            }
            catch (Exception)
            {
            }
        }
    }

    private void listViewSeries_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Shows the selected record in the detail box, looked up by its short region and street.
        if (listViewSeries.SelectedItems.Count > 0)
        {
            string shortRegion = listViewSeries.SelectedItems[0].SubItems[recordsRegionColumn.Index].Text;
            string street = listViewSeries.SelectedItems[0].SubItems[recordsStreetColumn.Index].Text;
            ShowDetails(detailBox, shortRegion, street);
        }

        listViewSeries.Focus();
    }

    private void listViewSearch_ColumnClick(object sender, ColumnClickEventArgs e)
    {
        ListViewSorter.ToggleSort(e, listViewSearch, GetSearchSorter());
    }

    private void listViewSearch_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Same lookup as the records list, using the search list's column positions.
        if (listViewSearch.SelectedItems.Count > 0)
        {
            string shortRegion = listViewSearch.SelectedItems[0].SubItems[searchRegionColumn.Index].Text;
            string street = listViewSearch.SelectedItems[0].SubItems[searchStreetColumn.Index].Text;
            ShowDetails(detailBox, shortRegion, street);
        }

        listViewSearch.Focus();
    }

    /// <summary>
    /// Toggles the guide window; if that throws, a new GuideForm replaces the old one and is shown.
    /// </summary>
    private void helpMenuItem_Click(object sender, EventArgs e)
    {
        try
        {
            m_GuideForm.Visible = !m_GuideForm.Visible;
        }
        catch (Exception)
        {
            m_GuideForm = new GuideForm();
            m_GuideForm.Visible = true;
        }
    }

    private void exportFirstMenuItem_Click(object sender, EventArgs e)
    {
        // An empty document is refused before the export dialog opens.
        if (GetWorkspace().GetDocument().GetItems().Count == 0)
        {
            MessageBox.Show(StringTable.GetString(613435017), StringTable.GetString(613435075), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }

        using (ExportForm exportForm = new ExportForm(GetWorkspace(), firstReportMode))
        {
            exportForm.ShowDialog();
        }
    }

    private void exportSecondMenuItem_Click(object sender, EventArgs e)
    {
        // Same empty check as the first export, with the second report mode.
        if (GetWorkspace().GetDocument().GetItems().Count == 0)
        {
            MessageBox.Show(StringTable.GetString(613435017), StringTable.GetString(613435075), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }

        using (ExportForm exportForm = new ExportForm(GetWorkspace(), secondReportMode))
        {
            exportForm.ShowDialog();
        }
    }

    /// <summary>
    /// Writes all records to a text file
    /// </summary>
    private void exportTextMenuItem_Click(object sender, EventArgs e)
    {
        // The suggested name is the workspace file name followed by a fixed extension string.
        string fileLocation = GetWorkspace().GetFileName() + StringTable.GetString(613435178);
        var records = GetWorkspace().GetDocument().GetItems();
        if (records.Count == 0)
        {
            MessageBox.Show(StringTable.GetString(613435017), StringTable.GetString(613435075), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }

        SaveFileDialog newSaveFile = new SaveFileDialog
                                 {
                                     FileName = fileLocation,
                                     Filter = StringTable.GetString(613437762),
                                     OverwritePrompt = true
                                 };
        // If it is cancelled, stop
        if (newSaveFile.ShowDialog() != DialogResult.OK)
            return;

        fileLocation = newSaveFile.FileName;
        // The meter runs from 0 to the record count and advances once per written record.
        ShowProgress(StringTable.GetString(613435175), 0, records.Count);

        StreamWriter writer = new StreamWriter(fileLocation);
        writer.WriteLine(m_ExportHeader);

        foreach (ValueRecord record in records)
        {
            writer.WriteLine(StringTable.GetString(613435141));
            writer.WriteLine(StringTable.GetString(613435241) + record.GetPostalCode() + StringTable.GetString(613435224));
            // In the region and description, one fixed string is replaced by another before the
            // line is written.
            writer.WriteLine(StringTable.GetString(613435210) + record.GetRegion().Replace(StringTable.GetString(613437669), StringTable.GetString(613435321)) + StringTable.GetString(613435317));
            writer.WriteLine(StringTable.GetString(613435303) + record.GetDescription().Replace(StringTable.GetString(613437669), StringTable.GetString(613435321)) + StringTable.GetString(613435279));
            writer.WriteLine(StringTable.GetString(613435378) + record.GetCity() + StringTable.GetString(613435360));
            writer.WriteLine(StringTable.GetString(613435345) + record.GetLevel().ToString() + StringTable.GetString(613434426));
            writer.WriteLine(StringTable.GetString(613434414) + record.GetNickname() + StringTable.GetString(613434387));
            writer.WriteLine(StringTable.GetString(613434371) + record.GetStreet() + StringTable.GetString(613434485));
            writer.WriteLine(StringTable.GetString(613434458));
            AdvanceProgress();
        }

        // A closing line follows the last record block, then the file is closed and the progress
        // hidden.
        writer.WriteLine(StringTable.GetString(613434445));
        writer.Close();
        HideProgress();
    }

    /// <summary>
    /// Clears all records and list view items
    /// </summary>
    private void clearAll_Click(object sender, EventArgs e)
    {
        // Button2 is the default, so pressing Enter answers No and nothing is cleared.
        DialogResult queryUser = MessageBox.Show(StringTable.GetString(613434545), StringTable.GetString(613434496), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, 0, false);

        // If the user declides not to continue, stop
        if (queryUser != DialogResult.Yes) return;

        // If the file should be saved, save it
        if (GetWorkspace().GetDocument().IsDirty()
            && MessageBox.Show(StringTable.GetString(613434603), StringTable.GetString(613434670), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            GetWorkspace().Save(false);

        // The records, the records list and the search results are emptied; the comparison list
        // keeps its rows.
        GetWorkspace().GetDocument().GetItems().Clear();
        listViewSeries.Items.Clear();
        listViewSearch.Items.Clear();

        // If the chart had been built, it is reset so that it does not show tallies from the
        // cleared records. This is checked before ResetView, which turns chart editing off.
        if (RefreshEditingState())
            ResetChart();
        // ResetView refills the records list from the now-empty document and turns chart editing
        // off.
        ResetView();
        tabControl.SelectedTab = recordsTabPage;

        listViewSearch.Items.Clear();
        textSearch.Text = string.Empty;
    }

    private void openFile_Click(object sender, EventArgs e)
    {
        // Offers to save unsaved changes before another file replaces the document.
        if (GetWorkspace().GetDocument().IsDirty()
            && MessageBox.Show(StringTable.GetString(613434603), StringTable.GetString(613434670), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            GetWorkspace().Save(false);

        // Sorting is turned off while the new file fills the list; it comes back after the open
        // attempt whether or not a file was opened.
        listViewSeries.Sorting = SortOrder.None;
        listViewSeries.ListViewItemSorter = null;
        statusLabel.Text = StringTable.GetString(613434633);

        // PromptOpenFile returns true only when a file was actually opened; on cancel the old
        // document stays.
        if (GetWorkspace().PromptOpenFile())
        {
            AttachRecordsView(listViewSeries);
            ShowNotes();
            // The modified flag is cleared only when a file was opened.
            GetWorkspace().GetDocument().SetDirty(false);
        }

        listViewSeries.Sorting = SortOrder.Ascending;
        listViewSeries.ListViewItemSorter = GetRecordsSorter();
        tabControl.SelectedTab = recordsTabPage;
        listViewSearch.Items.Clear();
        textSearch.Text = string.Empty;

        // A chart built from the previous document's tallies is cleared.
        if (RefreshEditingState())
            ResetChart();
    }

    private void options_Click(object sender, EventArgs e)
    {
        // Menu and toolbar stay disabled until the options dialog closes.
        mainToolStrip.Enabled = false;
        mainMenu.Enabled = false;

        using (OptionsForm optionsForm = new OptionsForm())
        {
            optionsForm.ShowDialog();
            mainToolStrip.Enabled = true;
            mainMenu.Enabled = true;

            // Fonts are applied to the list views only when the dialog reports pending changes.
            if (!optionsForm.applyPending)
                return;

            listViewSearch.Font = Settings.Default.Default_Font;
            listViewSeries.Font = Settings.Default.Default_Font;
        }
    }

    /// <summary>
    /// Adds the edited record to the file
    /// </summary>
    private void butEditAdd_Click(object sender, EventArgs e)
    {
        ValueRecord editedRecord = new ValueRecord();
        bool missingField = false;

        // Every text field must be filled in
        foreach (Control control in editPanel.Controls)
        {
            // Only direct children of the edit panel that are TextBox or ComboBox are checked.
            // RichTextBox derives from TextBoxBase, not TextBox, so an empty description passes,
            // and the level field is not checked either.
            if (control is TextBox || control is ComboBox)
            {
                if (control.Text == string.Empty)
                {
                    missingField = true;
                    break;
                }
            }
        }

        if (missingField)
        {
            MessageBox.Show(StringTable.GetString(613434744), StringTable.GetString(613434704), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            // A note goes to the edit log as well as the message box.
            richTextEditAdd.Text += StringTable.GetString(613434692);
            return;
        }

        editedRecord.SetDescription(descriptionBox.Text);
        editedRecord.SetCity(comboCity.Text);
        editedRecord.SetRegion(textRegion.Text);
        editedRecord.SetLevel(Convert.ToInt32(numericLevel.Text));
        editedRecord.SetStreet(textStreet.Text);
        editedRecord.SetPostalCode(comboPostalCode.Text);
        editedRecord.SetNickname(comboNickname.Text);

        // The values taken from the edit controls are sanitized before they are stored.
        editedRecord.SetDescription(GetWorkspace().SanitizeName(editedRecord.GetDescription()));
        editedRecord.SetCity(GetWorkspace().SanitizeName(editedRecord.GetCity()));
        editedRecord.SetRegion(GetWorkspace().SanitizeName(editedRecord.GetRegion()));
        editedRecord.SetStreet(GetWorkspace().SanitizeName(editedRecord.GetStreet()));
        editedRecord.SetPostalCode(GetWorkspace().SanitizeName(editedRecord.GetPostalCode()));
        editedRecord.SetNickname(GetWorkspace().SanitizeName(editedRecord.GetNickname()));
        // Truncate fields that are long
        editedRecord.SetShortRegion(GetWorkspace().GetDocument().Truncate(editedRecord.GetRegion(), Settings.Default.Default_Name_Length));
        editedRecord.SetShortDescription(GetWorkspace().GetDocument().Truncate(editedRecord.GetDescription(), Settings.Default.Default_Desc_Length));

        // An edited record replaces the old one
        var records = GetWorkspace().GetDocument().GetItems();
        // A replaced record is removed and the new one appended, so an edited record moves to the
        // end of document order.
        if (!m_AddingNew)
            records.RemoveAt(m_EditedRecordIndex);

        records.Add(editedRecord);

        // The old list item is captured before the new one is added so that m_EditedItemIndex
        // still refers to it. It is removed once the new item is in place.
        ListViewItem editedItem = m_AddingNew ? null : listViewSeries.Items[m_EditedItemIndex];
        // The row shows the short region and short description; the region column text is what
        // later lookups pass to FindInDocument.
        ListViewItem newItem = new ListViewItem(new[] { editedRecord.GetPostalCode(), editedRecord.GetShortRegion(), editedRecord.GetShortDescription(), editedRecord.GetCity(), editedRecord.GetLevel().ToString(), editedRecord.GetNickname(), editedRecord.GetStreet() });
        // Adding item to list view
        listViewSeries.Items.Add(newItem);

        // The edit log records what happened, naming the region.
        if (m_AddingNew)
        {
            richTextEditAdd.Text = richTextEditAdd.Text + StringTable.GetString(613434774) + editedRecord.GetRegion() + StringTable.GetString(613434756);
        }
        else
        {
            richTextEditAdd.Text = richTextEditAdd.Text + StringTable.GetString(613433915) + textRegion.Text + StringTable.GetString(613433903);

            labelEditAdd.Text = StringTable.GetString(613436040);
            butEditAdd.Text = StringTable.GetString(613436147);
            // After replacing a record the panel closes and goes back to add mode; after adding,
            // it stays open for the next entry.
            EditPanel();

            // The old row is removed only after the new one is in place, so m_EditedItemIndex
            // pointed at the right row when it was read.
            editedItem.Remove();
        }

        // Reset text components
        comboNickname.Text = string.Empty;
        descriptionBox.Text = string.Empty;
        comboCity.Text = string.Empty;
        textRegion.Text = string.Empty;
        textStreet.Text = string.Empty;
        numericLevel.Text = StringTable.GetString(613436048);
        comboPostalCode.Text = string.Empty;
        AddAutoCompleteItems();
        UpdateEnableList();
        // Any add or replace marks the document modified.
        GetWorkspace().GetDocument().SetDirty(true);
        textRegion.Focus();

        listViewSeries.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
    }

    /// <summary>
    /// Closes the panel without reading the fields; the typed values stay in the controls.
    /// </summary>
    private void cancelEditButton_Click(object sender, EventArgs e)
    {
        EditPanel();
        listViewSeries.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
    }

    /// <summary>
    /// Removes unprintable characters and doubled spaces from the description
    /// </summary>
    private void cleanDescriptionButton_Click(object sender, EventArgs e)
    {
        // An empty description is refused with a message.
        string description = descriptionBox.Text;
        if (string.IsNullOrEmpty(description))
        {
            MessageBox.Show(StringTable.GetString(613439110), StringTable.GetString(613439192), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }

        // Keep line breaks and printable characters
        string printable = string.Empty;
        foreach (char character in description)
        {
            // Keeps line breaks and characters from space to tilde, the printable ASCII range;
            // tabs, other control characters and all non-ASCII characters are dropped.
            if (character != '\n' && character != '\r' && (character < ' ' || character > '~'))
                continue;
            printable = string.Concat(printable, character);
        }

        // Collapse doubled spaces
        char previous = printable.Length > 0 ? printable[0] : ' ';
        string collapsed = string.Empty;
        foreach (char character in printable)
        {
            if (character != ' ' || previous != ' ')
                collapsed = string.Concat(collapsed, character);
            previous = character;
        }

        descriptionBox.Text = collapsed;
        descriptionBox.PerformLayout();
        richTextEditAdd.Text = richTextEditAdd.Text + StringTable.GetString(613433866) + textRegion.Text + StringTable.GetString(613435738);
    }

    private void pasteMenuItem_Click(object sender, EventArgs e)
    {
        // Clipboard text is appended at the end of the description, not at the caret.
        descriptionBox.Text += Clipboard.GetText();
        richTextEditAdd.Text += StringTable.GetString(613433963);
    }

    private void saveFile_Click(object sender, EventArgs e)
    {
        // Saves through the workspace and shows a fixed status message.
        GetWorkspace().Save(false);
        statusLabel.Text = StringTable.GetString(613433933);
    }

    private void refreshList_Click(object sender, EventArgs e)
    {
        // Refills the records list from the document without turning off the sorter, unlike
        // AttachRecordsView.
        GetWorkspace().AttachListView(listViewSeries);
    }

    /// <summary>
    /// Copy the selected item to the comparison list
    /// </summary>
    private void compareSelected_Click(object sender, EventArgs e)
    {
        GroupedListView sourceView;
        string selectedTab = tabControl.SelectedTab.ToString();
        // The source list is picked by the selected tab's text; any other tab, such as the chart,
        // does nothing.
        if (selectedTab == StringTable.GetString(613434044))
            sourceView = listViewSeries;
        else if (selectedTab == StringTable.GetString(613435797))
            sourceView = listViewSearch;
        else
            return;

        ListViewItem selectedItem;
        try
        {
            selectedItem = sourceView.SelectedItems[0];
        }
        catch (ArgumentOutOfRangeException)
        {
            return;
        }

        // The search list's column indices are used for both source lists. Both lists add their
        // seven columns in the same order, so the indices match.
        string selectedPostalCode = selectedItem.SubItems[searchPostalCodeColumn.Index].Text;
        string selectedShortRegion = selectedItem.SubItems[searchRegionColumn.Index].Text;
        string selectedStreet = selectedItem.SubItems[searchStreetColumn.Index].Text;

        // A short region longer than 40 characters is cut to 39 characters and a marker string is
        // added. The duplicate check below compares against this shortened text.
        if (selectedShortRegion.Length > 40)
        {
            selectedShortRegion = selectedShortRegion.Substring(0, 39);
            selectedShortRegion += StringTable.GetString(613434013);
        }

        // The new comparison row keeps the source row's image index and holds postal code, short
        // region and street.
        ListViewItem compareItem = new ListViewItem(selectedPostalCode, selectedItem.ImageIndex);
        compareItem.SubItems.Add(selectedShortRegion);
        compareItem.SubItems.Add(selectedStreet);

        foreach (ListViewItem item in listViewCompare.Items)
        {
            // A record already in the comparison list, judged only by its short region text, is refused
            // with a message.
            if (item.SubItems[compareRegionColumn.DisplayIndex].Text != selectedShortRegion) continue;

            MessageBox.Show(StringTable.GetString(613433995), StringTable.GetString(613434091), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }

        // Columns are fitted each time so the new row's text is visible.
        listViewCompare.Items.Add(compareItem);
        listViewCompare.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
    }

    private void saveAsMenuItem_Click(object sender, EventArgs e)
    {
        // The document is marked modified before Save(true) runs, while saveFile_Click calls
        // Save(false) as is.
        GetWorkspace().GetDocument().SetDirty(true);
        GetWorkspace().Save(true);
    }

    /// <summary>
    /// Edits the description in a larger editor
    /// </summary>
    private void editDescription_Click(object sender, EventArgs e)
    {
        // The description is replaced by the editor's text once the editor closes, however it was
        // closed. A click on the form also opens this editor.
        using (TextEditorForm editor = new TextEditorForm())
        {
            editor.SetText(descriptionBox.Text);
            editor.ShowDialog();
            descriptionBox.Text = editor.GetText();
        }
    }

    private void textSearch_KeyDown(object sender, KeyEventArgs e)
    {
        // Enter in the search box runs the search through the button, so the button's enabled
        // state still applies.
        if (e.KeyCode == Keys.Enter)
            buttonSearchAll.PerformClick();
    }

    /// <summary>
    /// Keyboard shortcuts
    /// </summary>
    private void MainForm_KeyDown(object sender, KeyEventArgs e)
    {
        // KeyPreview is on, so the form sees keys before the focused control. While the search box
        // has focus nothing is handled here and typing goes through.
        if (textSearch.Focused)
        {
            e.Handled = false;
            return;
        }

        if (editPanel.Visible)
        {
            // With the edit panel open only Escape, End, F9 and F5 act; other keys are left
            // unhandled.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    cancelEditButton.PerformClick();
                    e.Handled = true;
                    return;
                case Keys.End:
                    butEditAdd.PerformClick();
                    e.Handled = true;
                    return;
                case Keys.F9:
                    editDescriptionButton.PerformClick();
                    e.Handled = true;
                    return;
                case Keys.F5:
                    cleanDescriptionButton.PerformClick();
                    e.Handled = true;
                    return;
            }
            return;
        }

        // KeyCode carries no modifier keys, so these letters match whether or not Ctrl is held.
        // Escape closes the window through exitMenuItem.
        switch (e.KeyCode)
        {
            case Keys.N:
                toolNewButton.PerformClick();
                e.Handled = true;
                return;
            case Keys.O:
                toolOpenButton.PerformClick();
                e.Handled = true;
                return;
            case Keys.S:
                toolSaveButton.PerformClick();
                e.Handled = true;
                return;
            case Keys.Space:
                toolRefreshButton.PerformClick();
                e.Handled = true;
                return;
            case Keys.A:
                toolAddButton.PerformClick();
                e.Handled = true;
                return;
            case Keys.Enter:
            case Keys.E:
                toolEditButton.PerformClick();
                e.Handled = true;
                return;
            case Keys.Delete:
            case Keys.D:
                toolDeleteButton.PerformClick();
                e.Handled = true;
                return;
            case Keys.P:
                toolOptionsButton.PerformClick();
                e.Handled = true;
                return;
            case Keys.F:
                toolCompareButton.PerformClick();
                e.Handled = true;
                return;
            case Keys.Escape:
                exitMenuItem.PerformClick();
                e.Handled = true;
                return;
            case Keys.F1:
            case Keys.OemQuestion:
                helpMenuItem.PerformClick();
                e.Handled = true;
                return;
            default:
                e.Handled = false;
                return;
        }
    }

    private void MainForm_Move(object sender, EventArgs e)
    {
        // The position is written to settings on each move and saved when the form closes.
        Settings.Default.Van_X = Location.X;
        Settings.Default.Van_Y = Location.Y;
    }

    private void MainForm_Resize(object sender, EventArgs e)
    {
        // The outer size is stored on each resize, and MainForm_Load restores it.
        Settings.Default.Van_Height = Height;
        Settings.Default.Van_Width = Width;
    }

    /// <summary>
    /// Counts the values of all records for the chart
    /// </summary>
    private void butGraphApply_Click(object sender, EventArgs e)
    {
        var records = GetWorkspace().GetDocument().GetItems();
        // With no records nothing is tallied, and a message replaces the summary.
        if (records.Count == 0)
        {
            numberShows.Text = StringTable.GetString(613434077);
            return;
        }

        ShowProgress(StringTable.GetString(613434112), 0, records.Count);
        NameSort.Clear();
        RatingSort.Clear();
        SeasonSort.Clear();
        EpisodeSort.Clear();

        // Each record adds one count to four tallies: postal code, city, level as text and
        // nickname. For postal codes A, B and A, NameSort ends as A:2 and B:1.
        foreach (ValueRecord entry in records)
        {
            AddTally(NameSort, entry.GetPostalCode());
            AddTally(EpisodeSort, entry.GetCity());
            AddTally(SeasonSort, entry.GetLevel().ToString());
            AddTally(RatingSort, entry.GetNickname());
            AdvanceProgress();
        }

        HideProgress();
        // Enables the radio strip and size selector, which stay disabled until tallies exist.
        SetEditingEnabled(true);
        numberShows.Text = StringTable.GetString(613434209);

        // A chart already shown is drawn again from the new tallies, which its radio button's
        // handler sorts and fits the size selector to.
        if (rBut_Names.Checked)
            rBut_Names_CheckedChanged(sender, e);
        else if (rBut_Eps.Checked)
            rBut_Eps_CheckedChanged(sender, e);
        else if (rBut_Seasons.Checked)
            rBut_Seasons_CheckedChanged(sender, e);
        else if (rBut_Ratings.Checked)
            rBut_Ratings_CheckedChanged(sender, e);
    }

    /// <summary>
    /// Fits the graph size selector to the amount of tallies
    /// </summary>
    private void SetGraphSize(int count)
    {
        // Maximum is set before Value so the value is never outside the range. Counts under 10
        // show every entry, 4 gives 4 of 4. Larger counts start at 10 bars with a limit of at most
        // 20, so 15 gives 10 of 15 and 30 gives 10 of 20. A changed Value raises ValueChanged and
        // redraws with the current mode.
        if (count < 10)
        {
            numericGraphSize.Maximum = count;
            numericGraphSize.Value = count;
            return;
        }

        numericGraphSize.Maximum = count < 20 ? count : 20;
        numericGraphSize.Value = 10;
    }

    private void rBut_Names_CheckedChanged(object sender, EventArgs e)
    {
        // The mode is set before SetGraphSize, so a redraw triggered there draws this tally; it is
        // then sorted and drawn again.
        m_DrawMode = ChartMode.NameMode;
        SetGraphSize(NameSort.Count);
        NameSort.Sort(CompareTallyEntries);
        AddGraphDataInName();
    }

    private void numericGraphSize_ValueChanged(object sender, EventArgs e)
    {
        // Redraws the current tally at the new size; with no chart chosen a fixed message is
        // shown.
        switch (m_DrawMode)
        {
            case ChartMode.NameMode:
                AddGraphDataInName();
                return;
            case ChartMode.EpisodeMode:
                AddGraphDataInEps();
                return;
            case ChartMode.SeasonNameMode:
                AddGraphDataInSeasons();
                return;
            case ChartMode.RatingMode:
                AddGraphDataInRatings();
                return;
            case ChartMode.None:
                numberShows.Text = StringTable.GetString(613434275);
                return;
        }
    }

    private void rBut_Eps_CheckedChanged(object sender, EventArgs e)
    {
        // Same order as the names chart, using the city tally.
        m_DrawMode = ChartMode.EpisodeMode;
        SetGraphSize(EpisodeSort.Count);
        EpisodeSort.Sort(CompareTallyEntries);
        AddGraphDataInEps();
    }

    private void rBut_Seasons_CheckedChanged(object sender, EventArgs e)
    {
        // Same order, using the level tally and its own bar text.
        m_DrawMode = ChartMode.SeasonNameMode;
        SetGraphSize(SeasonSort.Count);
        SeasonSort.Sort(CompareTallyEntries);
        AddGraphDataInSeasons();
    }

    private void rBut_Ratings_CheckedChanged(object sender, EventArgs e)
    {
        // Same order, using the nickname tally.
        m_DrawMode = ChartMode.RatingMode;
        SetGraphSize(RatingSort.Count);
        RatingSort.Sort(CompareTallyEntries);
        AddGraphDataInRatings();
    }

    private void guideMenuItem_Click(object sender, EventArgs e)
    {
        // A visible guide goes back to its home page and takes focus.
        if (m_GuideForm.Visible)
        {
            m_GuideForm.ShowHomePage();
            m_GuideForm.Focus();
            return;
        }

        // A hidden guide is shown on its home page; if that throws, a new GuideForm built with
        // true replaces it.
        try
        {
            m_GuideForm.Visible = !m_GuideForm.Visible;
            m_GuideForm.ShowHomePage();
        }
        catch (Exception)
        {
            m_GuideForm = new GuideForm(true);
            m_GuideForm.Visible = true;
            m_GuideForm.ShowHomePage();
        }
    }

    private void filterMenuItem_Click(object sender, EventArgs e)
    {
        using (FilterDialog filterDialog = new FilterDialog(GetWorkspace()))
        {
            filterDialog.ShowDialog();
            // After an applied filter, the list is refilled through the refresh button and the
            // document marked modified.
            if (!filterDialog.Applied)
                return;

            toolRefreshButton.PerformClick();
            GetWorkspace().GetDocument().SetDirty(true);
        }
    }

    /// <summary>
    /// New splitter position
    /// </summary>
    private void detailsSplitter_SplitterMoved(object sender, SplitterEventArgs e)
    {
        // Stores the details splitter distance, restored in MainForm_Load.
        Settings.Default.Split2 = detailsSplitter.SplitterDistance;
    }

    /// <summary>
    /// New splitter position
    /// </summary>
    private void mainSplitter_SplitterMoved(object sender, SplitterEventArgs e)
    {
        // Stores the main splitter distance.
        Settings.Default.Split1 = mainSplitter.SplitterDistance;
    }

    /// <summary>
    /// Edits the notes of the opened file
    /// </summary>
    private void editNotesMenuItem_Click(object sender, EventArgs e)
    {
        // The notes text is the document's Title; whatever the editor holds on close becomes the
        // new title.
        using (TextEditorForm editor = new TextEditorForm(GetWorkspace().GetDocument().Title))
        {
            editor.SetTitle(StringTable.GetString(613441096));
            editor.ShowDialog();
            GetWorkspace().GetDocument().Title = editor.GetText();
            // The suffix is appended once; notes that already end with it keep it as it is.
            if (!GetWorkspace().GetDocument().Title.EndsWith(GetFileSuffix()))
                GetWorkspace().GetDocument().Title += GetFileSuffix();
            // Opening and closing the notes editor always marks the document modified.
            GetWorkspace().GetDocument().SetDirty(true);
        }
    }

    private void toolNotesButton_Click(object sender, EventArgs e)
    {
        // Forwards to the notes menu item; ShowNotes also reaches the notes editor through this
        // button.
        editNotesMenuItem.PerformClick();
    }

    private void toolHelpButton_Click(object sender, EventArgs e)
    {
        helpMenuItem.PerformClick();
    }

    private void registerFileTypeMenuItem_Click(object sender, EventArgs e)
    {
        // Registration asks for confirmation itself.
        RegisterFileType();
    }

    private void MainForm_Load(object sender, EventArgs e)
    {
        // The detail box starts with a version line; the update check appends its result below it.
        detailBox.Text = StringTable.GetString(613434336) + Application.ProductVersion + StringTable.GetString(613435738);
        ApplyToolbarStyle();

        // Look for updates in the background
        Thread updateThread = new Thread(CheckForUpdates);
        // The update check runs on its own thread so startup does not wait for the download.
        updateThread.Start();

        // The sorters must exist before ResetView at the end of this method, because
        // AttachRecordsView installs the records sorter.
        SetRecordsSorter(new ListViewSorter(listViewSeries));
        listViewSeries.ListViewItemSorter = GetRecordsSorter();
        SetSearchSorter(new ListViewSorter(listViewSearch));
        listViewSearch.ListViewItemSorter = GetSearchSorter();

        // The guide window is created hidden so the help handlers can toggle it.
        GuideForm guideForm = new GuideForm();
        guideForm.Visible = false;
        m_GuideForm = guideForm;

        listViewSeries.Font = Settings.Default.Default_Font;
        listViewSearch.Font = Settings.Default.Default_Font;
        // StartPosition is Manual, so the stored location is used as it is.
        Width = Settings.Default.Van_Width;
        Height = Settings.Default.Van_Height;
        Location = new Point(Settings.Default.Van_X, Settings.Default.Van_Y);
        mainSplitter.SplitterDistance = Settings.Default.Split1;
        detailsSplitter.SplitterDistance = Settings.Default.Split2;
        SetEditingEnabled(false);
        // ResetView runs last, once sorters, fonts and settings are in place.
        ResetView();
    }

    private void MainForm_Shown(object sender, EventArgs e)
    {
        // Paints the window before a possibly slow file open.
        Refresh();

        // Open the file given on the command line
        if (m_ArgPathExits)
        {
            listViewSeries.Sorting = SortOrder.None;
            listViewSeries.ListViewItemSorter = null;
            statusLabel.Text = StringTable.GetString(613434633);

            // OpenFile returns true when the file was opened; only then is the list refilled and
            // the notes shown.
            if (GetWorkspace().OpenFile(m_ArgPath))
            {
                AttachRecordsView(listViewSeries);
                ShowNotes();
            }

            listViewSeries.Sorting = SortOrder.Ascending;
            listViewSeries.ListViewItemSorter = GetRecordsSorter();
            // The document is marked unmodified after the startup open attempt, whether or not it
            // succeeded.
            GetWorkspace().GetDocument().SetDirty(false);
        }

        statusLabel.Text = StringTable.GetString(613434317);
    }

    private void toolbarStyleMenuItem_Click(object sender, EventArgs e)
    {
        ToggleToolbarText();
    }

    private void updateMenuItem_Click(object sender, EventArgs e)
    {
        // Run from the menu, the check happens on the UI thread, so the window waits for the
        // download, and detailBox.Invoke runs directly.
        CheckForUpdates();
    }

    private void websiteMenuItem_Click(object sender, EventArgs e)
    {
        // Opens a fixed address from the string table.
        browserProcess = Process.Start(StringTable.GetString(613433714));
    }

    private void exitMenuItem_Click(object sender, EventArgs e)
    {
        // Close runs OnFormClosing, which offers to save and stores the settings.
        Close();
    }

    #endregion

    #region Designer

    /// <summary>
    /// Disposes the components container, which holds the context menus, image list and tooltip,
    /// before the base form cleans up.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates every control, sets its properties and wires its events. All captions and names come
    /// from StringTable by id. Several items share a handler: the New menu and button call
    /// clearAll_Click, Add calls newEntry_Click, and a click on the form calls
    /// editDescription_Click. KeyPreview is turned on here, and layout is suspended until setup
    /// ends.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
        ListViewGroup listViewGroup1 = new ListViewGroup(StringTable.GetString(613433664), HorizontalAlignment.Left);
        ListViewGroup listViewGroup2 = new ListViewGroup(StringTable.GetString(613433788), HorizontalAlignment.Left);
        ListViewGroup listViewGroup3 = new ListViewGroup(StringTable.GetString(613433769), HorizontalAlignment.Left);
        ListViewGroup listViewGroup4 = new ListViewGroup(StringTable.GetString(613433765), HorizontalAlignment.Left);
        ListViewGroup listViewGroup5 = new ListViewGroup(StringTable.GetString(613433757), HorizontalAlignment.Left);
        ListViewGroup listViewGroup6 = new ListViewGroup(StringTable.GetString(613433736), HorizontalAlignment.Left);
        ListViewGroup listViewGroup7 = new ListViewGroup(StringTable.GetString(613433664), HorizontalAlignment.Left);
        ListViewGroup listViewGroup8 = new ListViewGroup(StringTable.GetString(613433788), HorizontalAlignment.Left);
        ListViewGroup listViewGroup9 = new ListViewGroup(StringTable.GetString(613433769), HorizontalAlignment.Left);
        ListViewGroup listViewGroup10 = new ListViewGroup(StringTable.GetString(613433765), HorizontalAlignment.Left);
        ListViewGroup listViewGroup11 = new ListViewGroup(StringTable.GetString(613433757), HorizontalAlignment.Left);
        ListViewGroup listViewGroup12 = new ListViewGroup(StringTable.GetString(613433736), HorizontalAlignment.Left);
        ListViewGroup listViewGroup13 = new ListViewGroup(StringTable.GetString(613433788), HorizontalAlignment.Left);
        ListViewGroup listViewGroup14 = new ListViewGroup(StringTable.GetString(613433734), HorizontalAlignment.Left);
        compareContextMenu = new ContextMenuStrip(components);
        compareRemoveMenuItem = new ToolStripMenuItem();
        compareExportMenuItem = new ToolStripMenuItem();
        toolStripContainer = new ToolStripContainer();
        mainSplitter = new SplitContainer();
        tabControl = new TabControl();
        recordsContextMenu = new ContextMenuStrip(components);
        contextCompareMenuItem = new ToolStripMenuItem();
        contextSeparator1 = new ToolStripSeparator();
        contextNewMenuItem = new ToolStripMenuItem();
        contextEditMenuItem = new ToolStripMenuItem();
        contextSpareMenuItem = new ToolStripMenuItem();
        contextSeparator2 = new ToolStripSeparator();
        contextOpenMenuItem = new ToolStripMenuItem();
        contextSaveMenuItem = new ToolStripMenuItem();
        contextSeparator3 = new ToolStripSeparator();
        contextClearMenuItem = new ToolStripMenuItem();
        contextSeparator4 = new ToolStripSeparator();
        contextOptionsMenuItem = new ToolStripMenuItem();
        contextTrailingMenuItem = new ToolStripMenuItem();
        recordsTabPage = new TabPage();
        listViewSeries = new GroupedListView();
        recordsPostalCodeColumn = new ColumnHeader();
        recordsRegionColumn = new ColumnHeader();
        recordsDescriptionColumn = new ColumnHeader();
        recordsCityColumn = new ColumnHeader();
        recordsLevelColumn = new ColumnHeader();
        recordsNicknameColumn = new ColumnHeader();
        recordsStreetColumn = new ColumnHeader();
        recordCountLabel = new Label();
        searchTabPage = new TabPage();
        searchPanel = new Panel();
        searchLabel = new Label();
        labelTotalSearch = new Label();
        buttonSearchAll = new Button();
        textSearch = new TextBox();
        listViewSearch = new GroupedListView();
        searchPostalCodeColumn = new ColumnHeader();
        searchRegionColumn = new ColumnHeader();
        searchDescriptionColumn = new ColumnHeader();
        searchCityColumn = new ColumnHeader();
        searchLevelColumn = new ColumnHeader();
        searchNicknameColumn = new ColumnHeader();
        searchStreetColumn = new ColumnHeader();
        chartTabPage = new TabPage();
        graphBackground = new Panel();
        chartBackground = new Panel();
        butGraphApply = new Button();
        numericGraphSize = new NumericUpDown();
        graphSizeLabel = new Label();
        numberShows = new Label();
        listInfo = new TableLayoutPanel();
        rBut_Ratings = new RadioButton();
        rBut_Seasons = new RadioButton();
        rBut_Eps = new RadioButton();
        rBut_Names = new RadioButton();
        drawChartBox = new BarChartControl();
        tabImages = new ImageList(components);
        detailsSplitter = new SplitContainer();
        statusLabel = new Label();
        detailBox = new RichTextBox();
        detailsHeaderLabel = new Label();
        comparePanel = new Panel();
        compareExportButton = new Button();
        compareRemoveButton = new Button();
        listViewCompare = new GroupedListView();
        comparePostalCodeColumn = new ColumnHeader();
        compareRegionColumn = new ColumnHeader();
        compareStreetColumn = new ColumnHeader();
        progressMeter = new LevelMeter();
        compareHeaderPanel = new Panel();
        compareHeaderLabel = new Label();
        mainMenu = new MenuStrip();
        fileMenuItem = new ToolStripMenuItem();
        newMenuItem = new ToolStripMenuItem();
        openMenuItem = new ToolStripMenuItem();
        fileSeparator1 = new ToolStripSeparator();
        saveMenuItem = new ToolStripMenuItem();
        saveAsMenuItem = new ToolStripMenuItem();
        editNotesMenuItem = new ToolStripMenuItem();
        fileSeparator2 = new ToolStripSeparator();
        exportMenuItem = new ToolStripMenuItem();
        exportTextMenuItem = new ToolStripMenuItem();
        exportSecondMenuItem = new ToolStripMenuItem();
        exportFirstMenuItem = new ToolStripMenuItem();
        fileSeparator3 = new ToolStripSeparator();
        exitMenuItem = new ToolStripMenuItem();
        recordsMenuItem = new ToolStripMenuItem();
        newEntryMenuItem = new ToolStripMenuItem();
        editEntryMenuItem = new ToolStripMenuItem();
        deleteEntryMenuItem = new ToolStripMenuItem();
        recordsSeparator1 = new ToolStripSeparator();
        compareMenuItem = new ToolStripMenuItem();
        recordsSeparator2 = new ToolStripSeparator();
        refreshMenuItem = new ToolStripMenuItem();
        toolsMenuItem = new ToolStripMenuItem();
        optionsMenuItem = new ToolStripMenuItem();
        toolbarStyleMenuItem = new ToolStripMenuItem();
        toolsSeparator1 = new ToolStripSeparator();
        registerFileTypeMenuItem = new ToolStripMenuItem();
        toolsSeparator2 = new ToolStripSeparator();
        filterMenuItem = new ToolStripMenuItem();
        toolsSeparator3 = new ToolStripSeparator();
        guideMenuItem = new ToolStripMenuItem();
        toolsSeparator4 = new ToolStripSeparator();
        updateMenuItem = new ToolStripMenuItem();
        toolsSeparator5 = new ToolStripSeparator();
        websiteMenuItem = new ToolStripMenuItem();
        toolsSeparator6 = new ToolStripSeparator();
        aboutMenuItem = new ToolStripMenuItem();
        helpMenuItem = new ToolStripMenuItem();
        mainToolStrip = new ToolStrip();
        toolbarContextMenu = new ContextMenuStrip(components);
        showTextMenuItem = new ToolStripMenuItem();
        hideTextMenuItem = new ToolStripMenuItem();
        toolNewButton = new ToolStripButton();
        toolSeparator1 = new ToolStripSeparator();
        toolOpenButton = new ToolStripButton();
        toolSaveButton = new ToolStripButton();
        toolNotesButton = new ToolStripButton();
        toolSeparator2 = new ToolStripSeparator();
        toolRefreshButton = new ToolStripButton();
        toolSeparator3 = new ToolStripSeparator();
        toolAddButton = new ToolStripButton();
        toolEditButton = new ToolStripButton();
        toolDeleteButton = new ToolStripButton();
        toolSeparator4 = new ToolStripSeparator();
        toolCompareButton = new ToolStripButton();
        toolSeparator5 = new ToolStripSeparator();
        toolAboutButton = new ToolStripButton();
        toolHelpButton = new ToolStripButton();
        toolSeparator6 = new ToolStripSeparator();
        toolOptionsButton = new ToolStripButton();
        toolSeparator7 = new ToolStripSeparator();
        editPanel = new Panel();
        editLogPanel = new Panel();
        richTextEditAdd = new RichTextBox();
        editDescriptionButton = new Button();
        cancelEditButton = new Button();
        butEditAdd = new Button();
        nicknameLabel = new Label();
        textStreet = new TextBox();
        comboNickname = new ComboBox();
        levelLabel = new Label();
        numericLevel = new NumericUpDown();
        cityLabel = new Label();
        comboCity = new ComboBox();
        cleanDescriptionButton = new Button();
        descriptionLabel = new Label();
        descriptionBox = new RichTextBox();
        descriptionContextMenu = new ContextMenuStrip(components);
        pasteMenuItem = new ToolStripMenuItem();
        postalCodeLabel = new Label();
        comboPostalCode = new ComboBox();
        regionLabel = new Label();
        textRegion = new TextBox();
        streetLabel = new Label();
        editLogLabel = new Label();
        labelEditAdd = new Label();
        toolTip = new ToolTip(components);
        compareContextMenu.SuspendLayout();
        toolStripContainer.ContentPanel.SuspendLayout();
        toolStripContainer.TopToolStripPanel.SuspendLayout();
        toolStripContainer.SuspendLayout();
        mainSplitter.Panel1.SuspendLayout();
        mainSplitter.Panel2.SuspendLayout();
        mainSplitter.SuspendLayout();
        tabControl.SuspendLayout();
        recordsContextMenu.SuspendLayout();
        recordsTabPage.SuspendLayout();
        searchTabPage.SuspendLayout();
        searchPanel.SuspendLayout();
        chartTabPage.SuspendLayout();
        graphBackground.SuspendLayout();
        chartBackground.SuspendLayout();
        ((ISupportInitialize)numericGraphSize).BeginInit();
        listInfo.SuspendLayout();
        detailsSplitter.Panel1.SuspendLayout();
        detailsSplitter.Panel2.SuspendLayout();
        detailsSplitter.SuspendLayout();
        comparePanel.SuspendLayout();
        compareHeaderPanel.SuspendLayout();
        mainMenu.SuspendLayout();
        mainToolStrip.SuspendLayout();
        toolbarContextMenu.SuspendLayout();
        editPanel.SuspendLayout();
        editLogPanel.SuspendLayout();
        ((ISupportInitialize)numericLevel).BeginInit();
        descriptionContextMenu.SuspendLayout();
        SuspendLayout();
        //
        // compareContextMenu
        //
        compareContextMenu.Items.AddRange(new ToolStripItem[] { compareRemoveMenuItem, compareExportMenuItem });
        compareContextMenu.Name = StringTable.GetString(613433846);
        compareContextMenu.RenderMode = ToolStripRenderMode.Professional;
        compareContextMenu.Size = new Size(194, 48);
        //
        // compareRemoveMenuItem
        //
        compareRemoveMenuItem.Image = (Image)resources.GetObject(StringTable.GetString(613433821));
        compareRemoveMenuItem.Name = StringTable.GetString(613449267);
        compareRemoveMenuItem.Size = new Size(193, 22);
        compareRemoveMenuItem.Text = StringTable.GetString(613449247);
        compareRemoveMenuItem.TextImageRelation = TextImageRelation.ImageAboveText;
        compareRemoveMenuItem.Click += compareRemove_Click;
        //
        // compareExportMenuItem
        //
        compareExportMenuItem.Image = (Image)resources.GetObject(StringTable.GetString(613449337));
        compareExportMenuItem.Name = StringTable.GetString(613449312);
        compareExportMenuItem.Size = new Size(193, 22);
        compareExportMenuItem.Text = StringTable.GetString(613449301);
        compareExportMenuItem.Click += compareExport_Click;
        //
        // toolStripContainer
        //
        toolStripContainer.ContentPanel.Controls.Add(mainSplitter);
        toolStripContainer.ContentPanel.Margin = new Padding(3, 4, 3, 4);
        toolStripContainer.ContentPanel.Size = new Size(795, 649);
        toolStripContainer.Dock = DockStyle.Fill;
        toolStripContainer.Location = new Point(0, 0);
        toolStripContainer.Margin = new Padding(3, 4, 3, 4);
        toolStripContainer.Name = StringTable.GetString(613439867);
        toolStripContainer.Size = new Size(795, 730);
        toolStripContainer.TabIndex = 1;
        toolStripContainer.Text = StringTable.GetString(613439867);
        toolStripContainer.TopToolStripPanel.Controls.Add(mainMenu);
        toolStripContainer.TopToolStripPanel.Controls.Add(mainToolStrip);
        //
        // mainSplitter
        //
        mainSplitter.BorderStyle = BorderStyle.Fixed3D;
        mainSplitter.Dock = DockStyle.Fill;
        mainSplitter.Location = new Point(0, 0);
        mainSplitter.Margin = new Padding(3, 4, 3, 4);
        mainSplitter.Name = StringTable.GetString(613449406);
        mainSplitter.Orientation = Orientation.Horizontal;
        mainSplitter.Panel1.Controls.Add(tabControl);
        mainSplitter.Panel2.Controls.Add(detailsSplitter);
        mainSplitter.Size = new Size(795, 649);
        mainSplitter.SplitterDistance = 450;
        mainSplitter.SplitterWidth = 5;
        mainSplitter.TabIndex = 1;
        mainSplitter.SplitterMoved += mainSplitter_SplitterMoved;
        //
        // tabControl
        //
        tabControl.Appearance = TabAppearance.FlatButtons;
        tabControl.ContextMenuStrip = recordsContextMenu;
        tabControl.Controls.Add(recordsTabPage);
        tabControl.Controls.Add(searchTabPage);
        tabControl.Controls.Add(chartTabPage);
        tabControl.Dock = DockStyle.Fill;
        tabControl.HotTrack = true;
        tabControl.ImageList = tabImages;
        tabControl.ItemSize = new Size(120, 25);
        tabControl.Location = new Point(0, 0);
        tabControl.Margin = new Padding(3, 4, 3, 4);
        tabControl.Name = StringTable.GetString(613449376);
        tabControl.Padding = new Point(0, 0);
        tabControl.SelectedIndex = 0;
        tabControl.Size = new Size(791, 446);
        tabControl.TabIndex = 0;
        //
        // recordsContextMenu
        //
        recordsContextMenu.Items.AddRange(new ToolStripItem[]
        {
            contextCompareMenuItem, contextSeparator1, contextNewMenuItem, contextEditMenuItem, contextSpareMenuItem,
            contextSeparator2, contextOpenMenuItem, contextSaveMenuItem, contextSeparator3, contextClearMenuItem,
            contextSeparator4, contextOptionsMenuItem, contextTrailingMenuItem
        });
        recordsContextMenu.LayoutStyle = ToolStripLayoutStyle.Table;
        recordsContextMenu.Name = StringTable.GetString(613449374);
        recordsContextMenu.Size = new Size(178, 226);
        //
        // contextCompareMenuItem
        //
        contextCompareMenuItem.Name = StringTable.GetString(613449346);
        contextCompareMenuItem.Size = new Size(177, 22);
        contextCompareMenuItem.Text = StringTable.GetString(613449435);
        contextCompareMenuItem.Click += compareSelected_Click;
        //
        // contextSeparator1
        //
        contextSeparator1.Name = StringTable.GetString(613449410);
        contextSeparator1.Size = new Size(174, 6);
        //
        // contextNewMenuItem
        //
        contextNewMenuItem.Name = StringTable.GetString(613449512);
        contextNewMenuItem.Size = new Size(177, 22);
        contextNewMenuItem.Text = StringTable.GetString(613449486);
        contextNewMenuItem.Click += newEntry_Click;
        //
        // contextEditMenuItem
        //
        contextEditMenuItem.Name = StringTable.GetString(613449586);
        contextEditMenuItem.Size = new Size(177, 22);
        contextEditMenuItem.Text = StringTable.GetString(613449561);
        contextEditMenuItem.Click += editEntry_Click;
        //
        // contextSpareMenuItem
        //
        contextSpareMenuItem.Name = StringTable.GetString(613449542);
        contextSpareMenuItem.Size = new Size(177, 22);
        contextSpareMenuItem.Text = StringTable.GetString(613449626);
        //
        // contextSeparator2
        //
        contextSeparator2.Name = StringTable.GetString(613449613);
        contextSeparator2.Size = new Size(174, 6);
        //
        // contextOpenMenuItem
        //
        contextOpenMenuItem.Name = StringTable.GetString(613449706);
        contextOpenMenuItem.Size = new Size(177, 22);
        contextOpenMenuItem.Text = StringTable.GetString(613449674);
        contextOpenMenuItem.Click += openFile_Click;
        //
        // contextSaveMenuItem
        //
        contextSaveMenuItem.Name = StringTable.GetString(613448761);
        contextSaveMenuItem.Size = new Size(177, 22);
        contextSaveMenuItem.Text = StringTable.GetString(613448729);
        contextSaveMenuItem.Click += saveFile_Click;
        //
        // contextSeparator3
        //
        contextSeparator3.Name = StringTable.GetString(613448712);
        contextSeparator3.Size = new Size(174, 6);
        //
        // contextClearMenuItem
        //
        contextClearMenuItem.Name = StringTable.GetString(613448821);
        contextClearMenuItem.Size = new Size(177, 22);
        contextClearMenuItem.Text = StringTable.GetString(613448790);
        contextClearMenuItem.Click += clearAll_Click;
        //
        // contextSeparator4
        //
        contextSeparator4.Name = StringTable.GetString(613448774);
        contextSeparator4.Size = new Size(174, 6);
        //
        // contextOptionsMenuItem
        //
        contextOptionsMenuItem.Name = StringTable.GetString(613448867);
        contextOptionsMenuItem.Size = new Size(177, 22);
        contextOptionsMenuItem.Text = StringTable.GetString(613448835);
        contextOptionsMenuItem.Click += options_Click;
        //
        // contextTrailingMenuItem
        //
        contextTrailingMenuItem.Name = StringTable.GetString(613448956);
        contextTrailingMenuItem.Size = new Size(177, 22);
        contextTrailingMenuItem.Text = StringTable.GetString(613448926);
        //
        // recordsTabPage
        //
        recordsTabPage.BackColor = Color.FromArgb(198, 199, 155);
        recordsTabPage.Controls.Add(listViewSeries);
        recordsTabPage.Controls.Add(recordCountLabel);
        recordsTabPage.ForeColor = Color.Black;
        recordsTabPage.ImageKey = StringTable.GetString(613448905);
        recordsTabPage.Location = new Point(4, 29);
        recordsTabPage.Margin = new Padding(3, 4, 3, 4);
        recordsTabPage.Name = StringTable.GetString(613449013);
        recordsTabPage.Padding = new Padding(3, 4, 3, 4);
        recordsTabPage.Size = new Size(783, 413);
        recordsTabPage.TabIndex = 0;
        recordsTabPage.Text = StringTable.GetString(613448986);
        recordsTabPage.UseVisualStyleBackColor = true;
        //
        // listViewSeries
        //
        listViewSeries.AllowColumnReorder = true;
        listViewSeries.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        listViewSeries.BackColor = Color.FromArgb(230, 232, 183);
        listViewSeries.BackgroundImageTiled = true;
        listViewSeries.BorderStyle = BorderStyle.FixedSingle;
        listViewSeries.Columns.AddRange(new ColumnHeader[]
        {
            recordsPostalCodeColumn, recordsRegionColumn, recordsDescriptionColumn, recordsCityColumn,
            recordsLevelColumn, recordsNicknameColumn, recordsStreetColumn
        });
        listViewSeries.ContextMenuStrip = recordsContextMenu;
        listViewSeries.Font = new Font(StringTable.GetString(613441213), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        listViewSeries.ForeColor = Color.Black;
        listViewSeries.FullRowSelect = true;
        listViewSeries.SetLabelText(StringTable.GetString(613448974));
        listViewGroup1.Header = StringTable.GetString(613433664);
        listViewGroup1.Name = StringTable.GetString(613449085);
        listViewGroup2.Header = StringTable.GetString(613433788);
        listViewGroup2.Name = StringTable.GetString(613449062);
        listViewGroup3.Header = StringTable.GetString(613433769);
        listViewGroup3.Name = StringTable.GetString(613449039);
        listViewGroup4.Header = StringTable.GetString(613433765);
        listViewGroup4.Name = StringTable.GetString(613449143);
        listViewGroup5.Header = StringTable.GetString(613433757);
        listViewGroup5.Name = StringTable.GetString(613449113);
        listViewGroup6.Header = StringTable.GetString(613433736);
        listViewGroup6.Name = StringTable.GetString(613449088);
        listViewSeries.Groups.AddRange(new ListViewGroup[] { listViewGroup1, listViewGroup2, listViewGroup3, listViewGroup4, listViewGroup5, listViewGroup6 });
        listViewSeries.SetToolbarShown(true);
        listViewSeries.HideSelection = false;
        listViewSeries.Location = new Point(3, 49);
        listViewSeries.Margin = new Padding(3, 4, 3, 4);
        listViewSeries.MultiSelect = false;
        listViewSeries.Name = StringTable.GetString(613449193);
        listViewSeries.SetShowLabel(true);
        listViewSeries.ShowItemToolTips = true;
        listViewSeries.Size = new Size(777, 364);
        listViewSeries.TabIndex = 1;
        listViewSeries.SetGroupIcon(ImageResources.GetBitmap22());
        listViewSeries.UseCompatibleStateImageBehavior = false;
        listViewSeries.View = View.Details;
        listViewSeries.ColumnClick += listViewSeries_ColumnClick;
        listViewSeries.SelectedIndexChanged += listViewSeries_SelectedIndexChanged;
        listViewSeries.MouseDown += listView_MouseDown;
        //
        // records columns
        //
        recordsPostalCodeColumn.Text = StringTable.GetString(613449179);
        recordsPostalCodeColumn.Width = 100;
        recordsRegionColumn.Text = StringTable.GetString(613433788);
        recordsRegionColumn.Width = 120;
        recordsDescriptionColumn.Text = StringTable.GetString(613449168);
        recordsDescriptionColumn.Width = 200;
        recordsCityColumn.Text = StringTable.GetString(613433769);
        recordsLevelColumn.Text = StringTable.GetString(613433765);
        recordsLevelColumn.Width = 20;
        recordsNicknameColumn.Text = StringTable.GetString(613433757);
        recordsStreetColumn.Text = StringTable.GetString(613433734);
        //
        // recordCountLabel
        //
        recordCountLabel.BackColor = Color.FromArgb(230, 232, 183);
        recordCountLabel.BorderStyle = BorderStyle.FixedSingle;
        recordCountLabel.Dock = DockStyle.Top;
        recordCountLabel.FlatStyle = FlatStyle.System;
        recordCountLabel.Font = new Font(StringTable.GetString(613441213), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        recordCountLabel.ForeColor = Color.Black;
        recordCountLabel.Location = new Point(3, 4);
        recordCountLabel.Margin = new Padding(0);
        recordCountLabel.Name = StringTable.GetString(613449158);
        recordCountLabel.Size = new Size(777, 20);
        recordCountLabel.TabIndex = 0;
        recordCountLabel.Text = StringTable.GetString(613448234);
        recordCountLabel.TextAlign = ContentAlignment.MiddleLeft;
        //
        // searchTabPage
        //
        searchTabPage.BackColor = Color.FromArgb(198, 199, 155);
        searchTabPage.Controls.Add(searchPanel);
        searchTabPage.Controls.Add(listViewSearch);
        searchTabPage.ForeColor = Color.Black;
        searchTabPage.ImageIndex = 2;
        searchTabPage.Location = new Point(4, 29);
        searchTabPage.Margin = new Padding(3, 4, 3, 4);
        searchTabPage.Name = StringTable.GetString(613448210);
        searchTabPage.Padding = new Padding(3, 4, 3, 4);
        searchTabPage.Size = new Size(783, 413);
        searchTabPage.TabIndex = 1;
        searchTabPage.Text = StringTable.GetString(613448197);
        //
        // searchPanel
        //
        searchPanel.BackColor = Color.FromArgb(230, 232, 183);
        searchPanel.BorderStyle = BorderStyle.FixedSingle;
        searchPanel.Controls.Add(searchLabel);
        searchPanel.Controls.Add(labelTotalSearch);
        searchPanel.Controls.Add(buttonSearchAll);
        searchPanel.Controls.Add(textSearch);
        searchPanel.Dock = DockStyle.Top;
        searchPanel.Location = new Point(3, 4);
        searchPanel.Margin = new Padding(3, 4, 3, 4);
        searchPanel.Name = StringTable.GetString(613448304);
        searchPanel.Size = new Size(777, 63);
        searchPanel.TabIndex = 2;
        //
        // searchLabel
        //
        searchLabel.AutoSize = true;
        searchLabel.BackColor = Color.Transparent;
        searchLabel.Location = new Point(6, 10);
        searchLabel.Name = StringTable.GetString(613448291);
        searchLabel.Size = new Size(122, 17);
        searchLabel.TabIndex = 24;
        searchLabel.Text = StringTable.GetString(613448286);
        //
        // labelTotalSearch
        //
        labelTotalSearch.AutoSize = true;
        labelTotalSearch.BackColor = Color.FromArgb(230, 232, 183);
        labelTotalSearch.FlatStyle = FlatStyle.Popup;
        labelTotalSearch.Font = new Font(StringTable.GetString(613448379), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        labelTotalSearch.Location = new Point(131, 36);
        labelTotalSearch.Name = StringTable.GetString(613448355);
        labelTotalSearch.Size = new Size(177, 17);
        labelTotalSearch.TabIndex = 23;
        labelTotalSearch.Text = StringTable.GetString(613448341);
        //
        // buttonSearchAll
        //
        buttonSearchAll.BackColor = Color.FromArgb(198, 199, 155);
        buttonSearchAll.Enabled = false;
        buttonSearchAll.FlatAppearance.BorderColor = Color.Black;
        buttonSearchAll.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 255, 192);
        buttonSearchAll.FlatAppearance.MouseOverBackColor = Color.FromArgb(230, 232, 183);
        buttonSearchAll.FlatStyle = FlatStyle.Flat;
        buttonSearchAll.ForeColor = Color.Black;
        buttonSearchAll.Image = ImageResources.GetBitmap34();
        buttonSearchAll.ImageAlign = ContentAlignment.MiddleLeft;
        buttonSearchAll.Location = new Point(514, 8);
        buttonSearchAll.Margin = new Padding(3, 4, 3, 4);
        buttonSearchAll.Name = StringTable.GetString(613448426);
        buttonSearchAll.Size = new Size(90, 45);
        buttonSearchAll.TabIndex = 21;
        buttonSearchAll.Text = StringTable.GetString(613448197);
        buttonSearchAll.TextAlign = ContentAlignment.MiddleRight;
        buttonSearchAll.TextImageRelation = TextImageRelation.ImageBeforeText;
        buttonSearchAll.UseVisualStyleBackColor = false;
        buttonSearchAll.Click += buttonSearchAll_Click;
        //
        // textSearch
        //
        textSearch.BackColor = Color.FromArgb(255, 255, 192);
        textSearch.BorderStyle = BorderStyle.FixedSingle;
        textSearch.Location = new Point(135, 8);
        textSearch.Margin = new Padding(3, 4, 3, 4);
        textSearch.Name = StringTable.GetString(613448409);
        textSearch.Size = new Size(364, 25);
        textSearch.TabIndex = 3;
        textSearch.WordWrap = false;
        textSearch.KeyDown += textSearch_KeyDown;
        //
        // listViewSearch
        //
        listViewSearch.AllowColumnReorder = true;
        listViewSearch.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        listViewSearch.BackColor = Color.FromArgb(230, 232, 183);
        listViewSearch.BorderStyle = BorderStyle.FixedSingle;
        listViewSearch.Columns.AddRange(new ColumnHeader[]
        {
            searchPostalCodeColumn, searchRegionColumn, searchDescriptionColumn, searchCityColumn,
            searchLevelColumn, searchNicknameColumn, searchStreetColumn
        });
        listViewSearch.Font = new Font(StringTable.GetString(613441213), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        listViewSearch.FullRowSelect = true;
        listViewSearch.SetLabelText(StringTable.GetString(613448974));
        listViewGroup7.Header = StringTable.GetString(613433664);
        listViewGroup7.Name = StringTable.GetString(613449085);
        listViewGroup8.Header = StringTable.GetString(613433788);
        listViewGroup8.Name = StringTable.GetString(613449062);
        listViewGroup9.Header = StringTable.GetString(613433769);
        listViewGroup9.Name = StringTable.GetString(613449039);
        listViewGroup10.Header = StringTable.GetString(613433765);
        listViewGroup10.Name = StringTable.GetString(613449143);
        listViewGroup11.Header = StringTable.GetString(613433757);
        listViewGroup11.Name = StringTable.GetString(613449113);
        listViewGroup12.Header = StringTable.GetString(613433736);
        listViewGroup12.Name = StringTable.GetString(613449088);
        listViewSearch.Groups.AddRange(new ListViewGroup[] { listViewGroup7, listViewGroup8, listViewGroup9, listViewGroup10, listViewGroup11, listViewGroup12 });
        listViewSearch.SetToolbarShown(true);
        listViewSearch.Location = new Point(3, 95);
        listViewSearch.Margin = new Padding(3, 4, 3, 4);
        listViewSearch.MultiSelect = false;
        listViewSearch.Name = StringTable.GetString(613448387);
        listViewSearch.SetShowLabel(true);
        listViewSearch.Size = new Size(776, 314);
        listViewSearch.TabIndex = 1;
        listViewSearch.SetGroupIcon(ImageResources.GetBitmap22());
        listViewSearch.UseCompatibleStateImageBehavior = false;
        listViewSearch.View = View.Details;
        listViewSearch.ColumnClick += listViewSearch_ColumnClick;
        listViewSearch.SelectedIndexChanged += listViewSearch_SelectedIndexChanged;
        listViewSearch.MouseDown += listView_MouseDown;
        //
        // search columns
        //
        searchPostalCodeColumn.Text = StringTable.GetString(613449179);
        searchPostalCodeColumn.Width = 100;
        searchRegionColumn.Text = StringTable.GetString(613433788);
        searchRegionColumn.Width = 120;
        searchDescriptionColumn.Text = StringTable.GetString(613449168);
        searchDescriptionColumn.Width = 200;
        searchCityColumn.Text = StringTable.GetString(613433769);
        searchLevelColumn.Text = StringTable.GetString(613433765);
        searchLevelColumn.Width = 20;
        searchNicknameColumn.Text = StringTable.GetString(613433757);
        searchStreetColumn.Text = StringTable.GetString(613433734);
        searchStreetColumn.Width = 100;
        //
        // chartTabPage
        //
        chartTabPage.BackColor = Color.FromArgb(198, 199, 155);
        chartTabPage.Controls.Add(graphBackground);
        chartTabPage.ForeColor = Color.Black;
        chartTabPage.ImageIndex = 2;
        chartTabPage.Location = new Point(4, 29);
        chartTabPage.Margin = new Padding(3, 4, 3, 4);
        chartTabPage.Name = StringTable.GetString(613448499);
        chartTabPage.Size = new Size(783, 413);
        chartTabPage.TabIndex = 2;
        chartTabPage.Text = StringTable.GetString(613437410);
        //
        // graphBackground
        //
        graphBackground.BackColor = Color.FromArgb(230, 232, 183);
        graphBackground.Controls.Add(chartBackground);
        graphBackground.Controls.Add(listInfo);
        graphBackground.Controls.Add(drawChartBox);
        graphBackground.Dock = DockStyle.Fill;
        graphBackground.Location = new Point(0, 0);
        graphBackground.Margin = new Padding(3, 4, 3, 4);
        graphBackground.Name = StringTable.GetString(613448487);
        graphBackground.Size = new Size(783, 413);
        graphBackground.TabIndex = 0;
        //
        // chartBackground
        //
        chartBackground.BackColor = Color.FromArgb(198, 199, 155);
        chartBackground.BorderStyle = BorderStyle.FixedSingle;
        chartBackground.Controls.Add(butGraphApply);
        chartBackground.Controls.Add(numericGraphSize);
        chartBackground.Controls.Add(graphSizeLabel);
        chartBackground.Controls.Add(numberShows);
        chartBackground.Dock = DockStyle.Top;
        chartBackground.Location = new Point(0, 0);
        chartBackground.Margin = new Padding(3, 4, 3, 4);
        chartBackground.Name = StringTable.GetString(613448471);
        chartBackground.Size = new Size(783, 39);
        chartBackground.TabIndex = 34;
        //
        // butGraphApply
        //
        butGraphApply.FlatAppearance.BorderColor = Color.Black;
        butGraphApply.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 255, 192);
        butGraphApply.FlatAppearance.MouseOverBackColor = Color.FromArgb(230, 232, 183);
        butGraphApply.FlatStyle = FlatStyle.Flat;
        butGraphApply.ForeColor = Color.Black;
        butGraphApply.Image = ImageResources.GetBitmap21();
        butGraphApply.ImageAlign = ContentAlignment.MiddleLeft;
        butGraphApply.Location = new Point(3, 3);
        butGraphApply.Margin = new Padding(3, 4, 3, 4);
        butGraphApply.Name = StringTable.GetString(613448450);
        butGraphApply.Size = new Size(121, 27);
        butGraphApply.TabIndex = 33;
        butGraphApply.Text = StringTable.GetString(613448567);
        butGraphApply.TextAlign = ContentAlignment.MiddleLeft;
        butGraphApply.TextImageRelation = TextImageRelation.ImageBeforeText;
        butGraphApply.UseVisualStyleBackColor = true;
        butGraphApply.Click += butGraphApply_Click;
        //
        // numericGraphSize
        //
        numericGraphSize.BackColor = Color.FromArgb(198, 199, 155);
        numericGraphSize.BorderStyle = BorderStyle.FixedSingle;
        numericGraphSize.Location = new Point(304, 3);
        numericGraphSize.Margin = new Padding(3, 4, 3, 4);
        numericGraphSize.Name = StringTable.GetString(613448538);
        numericGraphSize.Size = new Size(43, 25);
        numericGraphSize.TabIndex = 6;
        toolTip.SetToolTip(numericGraphSize, StringTable.GetString(613448519));
        numericGraphSize.ValueChanged += numericGraphSize_ValueChanged;
        //
        // graphSizeLabel
        //
        graphSizeLabel.AutoSize = true;
        graphSizeLabel.BackColor = Color.FromArgb(198, 199, 155);
        graphSizeLabel.Location = new Point(139, 8);
        graphSizeLabel.Name = StringTable.GetString(613448576);
        graphSizeLabel.Size = new Size(155, 17);
        graphSizeLabel.TabIndex = 5;
        graphSizeLabel.Text = StringTable.GetString(613448690);
        //
        // numberShows
        //
        numberShows.AutoEllipsis = true;
        numberShows.AutoSize = true;
        numberShows.BackColor = Color.FromArgb(198, 199, 155);
        numberShows.FlatStyle = FlatStyle.Popup;
        numberShows.Font = new Font(StringTable.GetString(613441213), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        numberShows.ForeColor = Color.Black;
        numberShows.Location = new Point(355, 8);
        numberShows.Name = StringTable.GetString(613448668);
        numberShows.Size = new Size(315, 17);
        numberShows.TabIndex = 4;
        numberShows.Text = StringTable.GetString(613448641);
        numberShows.TextAlign = ContentAlignment.MiddleLeft;
        //
        // listInfo
        //
        listInfo.ColumnCount = 4;
        listInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
        listInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
        listInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
        listInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
        listInfo.Controls.Add(rBut_Ratings, 3, 0);
        listInfo.Controls.Add(rBut_Seasons, 2, 0);
        listInfo.Controls.Add(rBut_Eps, 1, 0);
        listInfo.Controls.Add(rBut_Names, 0, 0);
        listInfo.Dock = DockStyle.Bottom;
        listInfo.Location = new Point(0, 374);
        listInfo.Margin = new Padding(3, 4, 3, 4);
        listInfo.Name = StringTable.GetString(613447695);
        listInfo.RowCount = 1;
        listInfo.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
        for (int row = 0; row < 42; row++)
            listInfo.RowStyles.Add(new RowStyle(SizeType.Absolute, 39f));
        listInfo.Size = new Size(783, 39);
        listInfo.TabIndex = 3;
        //
        // rBut_Ratings
        //
        rBut_Ratings.Appearance = Appearance.Button;
        rBut_Ratings.AutoSize = true;
        rBut_Ratings.Dock = DockStyle.Fill;
        rBut_Ratings.FlatStyle = FlatStyle.Flat;
        rBut_Ratings.Location = new Point(588, 4);
        rBut_Ratings.Margin = new Padding(3, 4, 3, 4);
        rBut_Ratings.Name = StringTable.GetString(613447805);
        rBut_Ratings.Size = new Size(192, 31);
        rBut_Ratings.TabIndex = 37;
        rBut_Ratings.Text = StringTable.GetString(613447781);
        rBut_Ratings.TextAlign = ContentAlignment.MiddleCenter;
        rBut_Ratings.UseVisualStyleBackColor = true;
        rBut_Ratings.CheckedChanged += rBut_Ratings_CheckedChanged;
        //
        // rBut_Seasons
        //
        rBut_Seasons.Appearance = Appearance.Button;
        rBut_Seasons.AutoSize = true;
        rBut_Seasons.Dock = DockStyle.Fill;
        rBut_Seasons.FlatStyle = FlatStyle.Flat;
        rBut_Seasons.Location = new Point(393, 4);
        rBut_Seasons.Margin = new Padding(3, 4, 3, 4);
        rBut_Seasons.Name = StringTable.GetString(613447765);
        rBut_Seasons.Size = new Size(189, 31);
        rBut_Seasons.TabIndex = 36;
        rBut_Seasons.Text = StringTable.GetString(613447865);
        rBut_Seasons.TextAlign = ContentAlignment.MiddleCenter;
        rBut_Seasons.UseVisualStyleBackColor = true;
        rBut_Seasons.CheckedChanged += rBut_Seasons_CheckedChanged;
        //
        // rBut_Eps
        //
        rBut_Eps.Appearance = Appearance.Button;
        rBut_Eps.AutoSize = true;
        rBut_Eps.Dock = DockStyle.Fill;
        rBut_Eps.FlatStyle = FlatStyle.Flat;
        rBut_Eps.Location = new Point(198, 4);
        rBut_Eps.Margin = new Padding(3, 4, 3, 4);
        rBut_Eps.Name = StringTable.GetString(613447862);
        rBut_Eps.Size = new Size(189, 31);
        rBut_Eps.TabIndex = 35;
        rBut_Eps.Text = StringTable.GetString(613447832);
        rBut_Eps.TextAlign = ContentAlignment.MiddleCenter;
        rBut_Eps.UseVisualStyleBackColor = true;
        rBut_Eps.CheckedChanged += rBut_Eps_CheckedChanged;
        //
        // rBut_Names
        //
        rBut_Names.Appearance = Appearance.Button;
        rBut_Names.AutoSize = true;
        rBut_Names.Dock = DockStyle.Fill;
        rBut_Names.FlatStyle = FlatStyle.Flat;
        rBut_Names.Location = new Point(3, 4);
        rBut_Names.Margin = new Padding(3, 4, 3, 4);
        rBut_Names.Name = StringTable.GetString(613447817);
        rBut_Names.Size = new Size(189, 31);
        rBut_Names.TabIndex = 34;
        rBut_Names.Text = StringTable.GetString(613447923);
        rBut_Names.TextAlign = ContentAlignment.MiddleCenter;
        rBut_Names.UseVisualStyleBackColor = true;
        rBut_Names.CheckedChanged += rBut_Names_CheckedChanged;
        //
        // drawChartBox
        //
        drawChartBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        drawChartBox.BackColor = Color.FromArgb(230, 232, 183);
        drawChartBox.ForeColor = Color.FromArgb(255, 255, 192);
        drawChartBox.Location = new Point(0, 39);
        drawChartBox.Margin = new Padding(3, 4, 3, 4);
        drawChartBox.Name = StringTable.GetString(613437436);
        drawChartBox.Size = new Size(783, 330);
        drawChartBox.TabIndex = 2;
        drawChartBox.Text = StringTable.GetString(613437410);
        //
        // tabImages
        //
        tabImages.ImageStream = (ImageListStreamer)resources.GetObject(StringTable.GetString(613447917));
        tabImages.TransparentColor = Color.FromArgb(198, 199, 155);
        tabImages.Images.SetKeyName(0, StringTable.GetString(613448905));
        tabImages.Images.SetKeyName(1, StringTable.GetString(613447886));
        tabImages.Images.SetKeyName(2, StringTable.GetString(613447984));
        tabImages.Images.SetKeyName(3, StringTable.GetString(613447973));
        //
        // detailsSplitter
        //
        detailsSplitter.BorderStyle = BorderStyle.Fixed3D;
        detailsSplitter.Dock = DockStyle.Fill;
        detailsSplitter.Location = new Point(0, 0);
        detailsSplitter.Margin = new Padding(3, 4, 3, 4);
        detailsSplitter.Name = StringTable.GetString(613447950);
        detailsSplitter.Panel1.Controls.Add(statusLabel);
        detailsSplitter.Panel1.Controls.Add(detailBox);
        detailsSplitter.Panel1.Controls.Add(detailsHeaderLabel);
        detailsSplitter.Panel2.Controls.Add(comparePanel);
        detailsSplitter.Panel2.Controls.Add(progressMeter);
        detailsSplitter.Panel2.Controls.Add(compareHeaderPanel);
        detailsSplitter.Panel2MinSize = 100;
        detailsSplitter.Size = new Size(795, 194);
        detailsSplitter.SplitterDistance = 377;
        detailsSplitter.SplitterWidth = 5;
        detailsSplitter.TabIndex = 1;
        detailsSplitter.SplitterMoved += detailsSplitter_SplitterMoved;
        //
        // statusLabel
        //
        statusLabel.BackColor = Color.FromArgb(230, 232, 183);
        statusLabel.BorderStyle = BorderStyle.FixedSingle;
        statusLabel.Dock = DockStyle.Bottom;
        statusLabel.FlatStyle = FlatStyle.Flat;
        statusLabel.Font = new Font(StringTable.GetString(613441213), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        statusLabel.Location = new Point(0, 166);
        statusLabel.Name = StringTable.GetString(613448048);
        statusLabel.Size = new Size(373, 24);
        statusLabel.TabIndex = 18;
        statusLabel.Text = StringTable.GetString(613434317);
        statusLabel.TextAlign = ContentAlignment.MiddleLeft;
        //
        // detailBox
        //
        detailBox.AutoWordSelection = true;
        detailBox.BackColor = Color.FromArgb(255, 255, 192);
        detailBox.BorderStyle = BorderStyle.FixedSingle;
        detailBox.Dock = DockStyle.Fill;
        detailBox.HideSelection = false;
        detailBox.Location = new Point(0, 29);
        detailBox.Margin = new Padding(3, 4, 3, 4);
        detailBox.Name = StringTable.GetString(613448036);
        detailBox.ReadOnly = true;
        detailBox.Size = new Size(373, 161);
        detailBox.TabIndex = 1;
        detailBox.Text = string.Empty;
        //
        // detailsHeaderLabel
        //
        detailsHeaderLabel.BackColor = Color.FromArgb(230, 232, 183);
        detailsHeaderLabel.BorderStyle = BorderStyle.FixedSingle;
        detailsHeaderLabel.Dock = DockStyle.Top;
        detailsHeaderLabel.FlatStyle = FlatStyle.Popup;
        detailsHeaderLabel.ForeColor = Color.Black;
        detailsHeaderLabel.Location = new Point(0, 0);
        detailsHeaderLabel.Name = StringTable.GetString(613448010);
        detailsHeaderLabel.Size = new Size(373, 29);
        detailsHeaderLabel.TabIndex = 0;
        detailsHeaderLabel.Text = StringTable.GetString(613448005);
        detailsHeaderLabel.TextAlign = ContentAlignment.MiddleCenter;
        //
        // comparePanel
        //
        comparePanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        comparePanel.Controls.Add(compareExportButton);
        comparePanel.Controls.Add(compareRemoveButton);
        comparePanel.Controls.Add(listViewCompare);
        comparePanel.Location = new Point(0, 30);
        comparePanel.Margin = new Padding(3, 4, 3, 4);
        comparePanel.Name = StringTable.GetString(613440516);
        comparePanel.Size = new Size(402, 131);
        comparePanel.TabIndex = 0;
        //
        // compareExportButton
        //
        compareExportButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        compareExportButton.AutoSize = true;
        compareExportButton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        compareExportButton.FlatAppearance.BorderColor = Color.Black;
        compareExportButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 255, 192);
        compareExportButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(230, 232, 183);
        compareExportButton.FlatStyle = FlatStyle.Flat;
        compareExportButton.ForeColor = Color.Black;
        compareExportButton.Image = ImageResources.GetBitmap33();
        compareExportButton.ImageAlign = ContentAlignment.MiddleLeft;
        compareExportButton.Location = new Point(314, 97);
        compareExportButton.Margin = new Padding(3, 4, 3, 4);
        compareExportButton.Name = StringTable.GetString(613448106);
        compareExportButton.Size = new Size(86, 29);
        compareExportButton.TabIndex = 17;
        compareExportButton.Text = StringTable.GetString(613448083);
        compareExportButton.TextAlign = ContentAlignment.MiddleRight;
        compareExportButton.TextImageRelation = TextImageRelation.ImageBeforeText;
        compareExportButton.UseVisualStyleBackColor = true;
        compareExportButton.Click += compareExport_Click;
        //
        // compareRemoveButton
        //
        compareRemoveButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        compareRemoveButton.AutoSize = true;
        compareRemoveButton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        compareRemoveButton.FlatAppearance.BorderColor = Color.Black;
        compareRemoveButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 255, 192);
        compareRemoveButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(230, 232, 183);
        compareRemoveButton.FlatStyle = FlatStyle.Flat;
        compareRemoveButton.ForeColor = Color.Black;
        compareRemoveButton.Image = ImageResources.GetBitmap10();
        compareRemoveButton.ImageAlign = ContentAlignment.MiddleLeft;
        compareRemoveButton.Location = new Point(6, 97);
        compareRemoveButton.Margin = new Padding(3, 4, 3, 4);
        compareRemoveButton.Name = StringTable.GetString(613448066);
        compareRemoveButton.Size = new Size(73, 29);
        compareRemoveButton.TabIndex = 16;
        compareRemoveButton.Text = StringTable.GetString(613448177);
        compareRemoveButton.TextImageRelation = TextImageRelation.ImageBeforeText;
        compareRemoveButton.UseVisualStyleBackColor = true;
        compareRemoveButton.Click += compareRemove_Click;
        //
        // listViewCompare
        //
        listViewCompare.AllowDrop = true;
        listViewCompare.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        listViewCompare.BackColor = Color.FromArgb(230, 232, 183);
        listViewCompare.BorderStyle = BorderStyle.FixedSingle;
        listViewCompare.Columns.AddRange(new ColumnHeader[] { comparePostalCodeColumn, compareRegionColumn, compareStreetColumn });
        listViewCompare.ContextMenuStrip = compareContextMenu;
        listViewCompare.Font = new Font(StringTable.GetString(613441213), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        listViewCompare.ForeColor = Color.Black;
        listViewCompare.FullRowSelect = true;
        listViewCompare.SetLabelText(StringTable.GetString(613448974));
        listViewGroup13.Header = StringTable.GetString(613433788);
        listViewGroup13.Name = StringTable.GetString(613448163);
        listViewGroup14.Header = StringTable.GetString(613433734);
        listViewGroup14.Name = StringTable.GetString(613448149);
        listViewCompare.Groups.AddRange(new ListViewGroup[] { listViewGroup13, listViewGroup14 });
        listViewCompare.SetToolbarShown(true);
        listViewCompare.Location = new Point(5, 33);
        listViewCompare.Margin = new Padding(3, 4, 3, 4);
        listViewCompare.MultiSelect = false;
        listViewCompare.Name = StringTable.GetString(613447224);
        listViewCompare.SetShowLabel(true);
        listViewCompare.ShowItemToolTips = true;
        listViewCompare.Size = new Size(396, 55);
        listViewCompare.Sorting = SortOrder.Ascending;
        listViewCompare.TabIndex = 0;
        listViewCompare.SetGroupIcon(ImageResources.GetBitmap22());
        listViewCompare.UseCompatibleStateImageBehavior = false;
        listViewCompare.View = View.Details;
        listViewCompare.DragDrop += listViewCompare_DragDrop;
        listViewCompare.DragEnter += listViewCompare_DragEnter;
        //
        // compare columns
        //
        comparePostalCodeColumn.Text = StringTable.GetString(613449179);
        compareRegionColumn.Text = StringTable.GetString(613433788);
        compareStreetColumn.Text = StringTable.GetString(613447212);
        compareStreetColumn.Width = 125;
        //
        // progressMeter
        //
        progressMeter.BackColor = Color.Transparent;
        progressMeter.SetBorderColor(Color.FromArgb(230, 232, 155));
        progressMeter.BorderStyle = BorderStyle.FixedSingle;
        progressMeter.Dock = DockStyle.Bottom;
        progressMeter.SetHighColor(Color.Maroon);
        progressMeter.ForeColor = Color.Black;
        progressMeter.SetShineColor(Color.Maroon);
        progressMeter.SetHighlightColor(Color.FromArgb(255, 255, 192));
        progressMeter.Location = new Point(0, 166);
        progressMeter.Margin = new Padding(3, 4, 3, 4);
        progressMeter.Name = StringTable.GetString(613447187);
        progressMeter.Size = new Size(409, 24);
        progressMeter.SetLowColor(Color.FromArgb(255, 224, 192));
        progressMeter.TabIndex = 2;
        //
        // compareHeaderPanel
        //
        compareHeaderPanel.Controls.Add(compareHeaderLabel);
        compareHeaderPanel.Dock = DockStyle.Top;
        compareHeaderPanel.Location = new Point(0, 0);
        compareHeaderPanel.Margin = new Padding(3, 4, 3, 4);
        compareHeaderPanel.Name = StringTable.GetString(613447169);
        compareHeaderPanel.Size = new Size(409, 30);
        compareHeaderPanel.TabIndex = 0;
        //
        // compareHeaderLabel
        //
        compareHeaderLabel.BackColor = Color.FromArgb(230, 232, 183);
        compareHeaderLabel.BorderStyle = BorderStyle.FixedSingle;
        compareHeaderLabel.Dock = DockStyle.Fill;
        compareHeaderLabel.FlatStyle = FlatStyle.Popup;
        compareHeaderLabel.ForeColor = Color.Black;
        compareHeaderLabel.Location = new Point(0, 0);
        compareHeaderLabel.Name = StringTable.GetString(613447292);
        compareHeaderLabel.Size = new Size(409, 30);
        compareHeaderLabel.TabIndex = 0;
        compareHeaderLabel.Text = StringTable.GetString(613447279);
        compareHeaderLabel.TextAlign = ContentAlignment.MiddleCenter;
        //
        // mainMenu
        //
        mainMenu.Dock = DockStyle.None;
        mainMenu.Font = new Font(StringTable.GetString(613441213), 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        mainMenu.GripStyle = ToolStripGripStyle.Visible;
        mainMenu.Items.AddRange(new ToolStripItem[] { fileMenuItem, recordsMenuItem, toolsMenuItem, helpMenuItem });
        mainMenu.Location = new Point(0, 0);
        mainMenu.Name = StringTable.GetString(613447250);
        mainMenu.Size = new Size(795, 25);
        mainMenu.TabIndex = 0;
        mainMenu.Text = StringTable.GetString(613447233);
        //
        // fileMenuItem
        //
        fileMenuItem.DropDownItems.AddRange(new ToolStripItem[]
        {
            newMenuItem, openMenuItem, fileSeparator1, saveMenuItem, saveAsMenuItem,
            editNotesMenuItem, fileSeparator2, exportMenuItem, fileSeparator3, exitMenuItem
        });
        fileMenuItem.Name = StringTable.GetString(613447337);
        fileMenuItem.Size = new Size(39, 21);
        fileMenuItem.Text = StringTable.GetString(613447316);
        //
        // newMenuItem
        //
        newMenuItem.BackColor = SystemColors.Control;
        newMenuItem.Image = ImageResources.GetBitmap26();
        newMenuItem.ImageTransparentColor = Color.Magenta;
        newMenuItem.Name = StringTable.GetString(613447296);
        newMenuItem.ShortcutKeys = Keys.Control | Keys.N;
        newMenuItem.Size = new Size(171, 22);
        newMenuItem.Text = StringTable.GetString(613447405);
        newMenuItem.Click += clearAll_Click;
        //
        // openMenuItem
        //
        openMenuItem.BackColor = SystemColors.Control;
        openMenuItem.Image = ImageResources.GetBitmap25();
        openMenuItem.ImageTransparentColor = Color.Magenta;
        openMenuItem.Name = StringTable.GetString(613447386);
        openMenuItem.ShortcutKeys = Keys.Control | Keys.O;
        openMenuItem.Size = new Size(171, 22);
        openMenuItem.Text = StringTable.GetString(613447366);
        openMenuItem.Click += openFile_Click;
        //
        // fileSeparator1
        //
        fileSeparator1.BackColor = Color.FromArgb(198, 199, 155);
        fileSeparator1.ForeColor = Color.FromArgb(230, 232, 183);
        fileSeparator1.Name = StringTable.GetString(613447474);
        fileSeparator1.Size = new Size(168, 6);
        //
        // saveMenuItem
        //
        saveMenuItem.BackColor = SystemColors.Control;
        saveMenuItem.Image = ImageResources.GetBitmap32();
        saveMenuItem.ImageTransparentColor = Color.Magenta;
        saveMenuItem.Name = StringTable.GetString(613447449);
        saveMenuItem.ShortcutKeys = Keys.Control | Keys.S;
        saveMenuItem.Size = new Size(171, 22);
        saveMenuItem.Text = StringTable.GetString(613447429);
        saveMenuItem.Click += saveFile_Click;
        //
        // saveAsMenuItem
        //
        saveAsMenuItem.BackColor = SystemColors.Control;
        saveAsMenuItem.Image = (Image)resources.GetObject(StringTable.GetString(613447537));
        saveAsMenuItem.Name = StringTable.GetString(613447509);
        saveAsMenuItem.Size = new Size(171, 22);
        saveAsMenuItem.Text = StringTable.GetString(613447607);
        saveAsMenuItem.Click += saveAsMenuItem_Click;
        //
        // editNotesMenuItem
        //
        editNotesMenuItem.Image = ImageResources.GetBitmap8();
        editNotesMenuItem.Name = StringTable.GetString(613447588);
        editNotesMenuItem.Size = new Size(171, 22);
        editNotesMenuItem.Text = StringTable.GetString(613447673);
        editNotesMenuItem.Click += editNotesMenuItem_Click;
        //
        // fileSeparator2
        //
        fileSeparator2.Name = StringTable.GetString(613447650);
        fileSeparator2.Size = new Size(168, 6);
        //
        // exportMenuItem
        //
        exportMenuItem.DropDownItems.AddRange(new ToolStripItem[] { exportTextMenuItem, exportSecondMenuItem, exportFirstMenuItem });
        exportMenuItem.Image = ImageResources.GetBitmap14();
        exportMenuItem.Name = StringTable.GetString(613447624);
        exportMenuItem.Size = new Size(171, 22);
        exportMenuItem.Text = StringTable.GetString(613446696);
        //
        // exportTextMenuItem
        //
        exportTextMenuItem.Image = ImageResources.GetBitmap17();
        exportTextMenuItem.Name = StringTable.GetString(613446680);
        exportTextMenuItem.Size = new Size(111, 22);
        exportTextMenuItem.Text = StringTable.GetString(613435178);
        exportTextMenuItem.Click += exportTextMenuItem_Click;
        //
        // exportSecondMenuItem
        //
        exportSecondMenuItem.Image = ImageResources.GetBitmap16();
        exportSecondMenuItem.Name = StringTable.GetString(613446663);
        exportSecondMenuItem.Size = new Size(111, 22);
        exportSecondMenuItem.Text = StringTable.GetString(613446766);
        exportSecondMenuItem.Click += exportSecondMenuItem_Click;
        //
        // exportFirstMenuItem
        //
        exportFirstMenuItem.Image = ImageResources.GetBitmap15();
        exportFirstMenuItem.Name = StringTable.GetString(613446744);
        exportFirstMenuItem.Size = new Size(111, 22);
        exportFirstMenuItem.Text = StringTable.GetString(613446727);
        exportFirstMenuItem.Click += exportFirstMenuItem_Click;
        //
        // fileSeparator3
        //
        fileSeparator3.BackColor = Color.FromArgb(198, 199, 155);
        fileSeparator3.ForeColor = Color.FromArgb(230, 232, 183);
        fileSeparator3.Name = StringTable.GetString(613439099);
        fileSeparator3.Size = new Size(168, 6);
        fileSeparator3.Visible = false;
        //
        // exitMenuItem
        //
        exitMenuItem.BackColor = SystemColors.Control;
        exitMenuItem.Image = ImageResources.GetBitmap12();
        exitMenuItem.Name = StringTable.GetString(613446833);
        exitMenuItem.Size = new Size(171, 22);
        exitMenuItem.Text = StringTable.GetString(613446813);
        exitMenuItem.Click += exitMenuItem_Click;
        //
        // recordsMenuItem
        //
        recordsMenuItem.BackColor = SystemColors.Control;
        recordsMenuItem.DropDownItems.AddRange(new ToolStripItem[]
        {
            newEntryMenuItem, editEntryMenuItem, deleteEntryMenuItem, recordsSeparator1,
            compareMenuItem, recordsSeparator2, refreshMenuItem
        });
        recordsMenuItem.Name = StringTable.GetString(613446793);
        recordsMenuItem.Size = new Size(62, 21);
        recordsMenuItem.Text = StringTable.GetString(613446891);
        //
        // newEntryMenuItem
        //
        newEntryMenuItem.AutoToolTip = true;
        newEntryMenuItem.BackColor = SystemColors.Control;
        newEntryMenuItem.Image = ImageResources.GetBitmap4();
        newEntryMenuItem.Name = StringTable.GetString(613446885);
        newEntryMenuItem.ShortcutKeys = Keys.Control | Keys.A;
        newEntryMenuItem.Size = new Size(382, 22);
        newEntryMenuItem.Text = StringTable.GetString(613446852);
        newEntryMenuItem.TextDirection = ToolStripTextDirection.Horizontal;
        newEntryMenuItem.Click += newEntry_Click;
        //
        // editEntryMenuItem
        //
        editEntryMenuItem.BackColor = SystemColors.Control;
        editEntryMenuItem.Image = ImageResources.GetBitmap11();
        editEntryMenuItem.Name = StringTable.GetString(613446944);
        editEntryMenuItem.ShortcutKeyDisplayString = string.Empty;
        editEntryMenuItem.ShortcutKeys = Keys.Control | Keys.E;
        editEntryMenuItem.Size = new Size(382, 22);
        editEntryMenuItem.Text = StringTable.GetString(613447038);
        editEntryMenuItem.Click += editEntry_Click;
        //
        // deleteEntryMenuItem
        //
        deleteEntryMenuItem.BackColor = SystemColors.Control;
        deleteEntryMenuItem.Image = ImageResources.GetBitmap9();
        deleteEntryMenuItem.Name = StringTable.GetString(613447001);
        deleteEntryMenuItem.ShortcutKeys = Keys.Control | Keys.D;
        deleteEntryMenuItem.Size = new Size(382, 22);
        deleteEntryMenuItem.Text = StringTable.GetString(613447083);
        deleteEntryMenuItem.Click += deleteEntry_Click;
        //
        // recordsSeparator1
        //
        recordsSeparator1.BackColor = Color.FromArgb(198, 199, 155);
        recordsSeparator1.ForeColor = Color.FromArgb(230, 232, 183);
        recordsSeparator1.Name = StringTable.GetString(613439876);
        recordsSeparator1.Size = new Size(379, 6);
        //
        // compareMenuItem
        //
        compareMenuItem.BackColor = SystemColors.Control;
        compareMenuItem.Image = ImageResources.GetBitmap18();
        compareMenuItem.Name = StringTable.GetString(613447050);
        compareMenuItem.ShortcutKeys = Keys.Control | Keys.F;
        compareMenuItem.Size = new Size(382, 22);
        compareMenuItem.Text = StringTable.GetString(613447115);
        compareMenuItem.Click += compareSelected_Click;
        //
        // recordsSeparator2
        //
        recordsSeparator2.BackColor = Color.FromArgb(198, 199, 155);
        recordsSeparator2.ForeColor = Color.FromArgb(230, 232, 183);
        recordsSeparator2.Name = StringTable.GetString(613439073);
        recordsSeparator2.Size = new Size(379, 6);
        //
        // refreshMenuItem
        //
        refreshMenuItem.BackColor = SystemColors.Control;
        refreshMenuItem.Image = ImageResources.GetBitmap30();
        refreshMenuItem.Name = StringTable.GetString(613446175);
        refreshMenuItem.ShortcutKeys = Keys.Control | Keys.Space;
        refreshMenuItem.Size = new Size(382, 22);
        refreshMenuItem.Text = StringTable.GetString(613446268);
        refreshMenuItem.Click += refreshList_Click;
        //
        // toolsMenuItem
        //
        toolsMenuItem.DropDownItems.AddRange(new ToolStripItem[]
        {
            optionsMenuItem, toolbarStyleMenuItem, toolsSeparator1, registerFileTypeMenuItem, toolsSeparator2,
            filterMenuItem, toolsSeparator3, guideMenuItem, toolsSeparator4, updateMenuItem,
            toolsSeparator5, websiteMenuItem, toolsSeparator6, aboutMenuItem
        });
        toolsMenuItem.Name = StringTable.GetString(613446241);
        toolsMenuItem.Size = new Size(52, 21);
        toolsMenuItem.Text = StringTable.GetString(613446220);
        //
        // optionsMenuItem
        //
        optionsMenuItem.BackColor = SystemColors.Control;
        optionsMenuItem.Image = ImageResources.GetBitmap29();
        optionsMenuItem.Name = StringTable.GetString(613446335);
        optionsMenuItem.ShortcutKeys = Keys.Control | Keys.P;
        optionsMenuItem.Size = new Size(265, 22);
        optionsMenuItem.Text = StringTable.GetString(613448835);
        optionsMenuItem.Click += options_Click;
        //
        // toolbarStyleMenuItem
        //
        toolbarStyleMenuItem.Image = ImageResources.GetBitmap31();
        toolbarStyleMenuItem.Name = StringTable.GetString(613446296);
        toolbarStyleMenuItem.Size = new Size(265, 22);
        toolbarStyleMenuItem.Text = StringTable.GetString(613435730);
        toolbarStyleMenuItem.Click += toolbarStyleMenuItem_Click;
        //
        // toolsSeparator1
        //
        toolsSeparator1.BackColor = Color.FromArgb(198, 199, 155);
        toolsSeparator1.ForeColor = Color.FromArgb(230, 232, 183);
        toolsSeparator1.Name = StringTable.GetString(613446274);
        toolsSeparator1.Size = new Size(262, 6);
        //
        // registerFileTypeMenuItem
        //
        registerFileTypeMenuItem.Image = ImageResources.GetBitmap20();
        registerFileTypeMenuItem.Name = StringTable.GetString(613446376);
        registerFileTypeMenuItem.Size = new Size(265, 22);
        registerFileTypeMenuItem.Text = StringTable.GetString(613446460);
        registerFileTypeMenuItem.Click += registerFileTypeMenuItem_Click;
        //
        // toolsSeparator2
        //
        toolsSeparator2.Name = StringTable.GetString(613446411);
        toolsSeparator2.Size = new Size(262, 6);
        //
        // filterMenuItem
        //
        filterMenuItem.Image = ImageResources.GetBitmap24();
        filterMenuItem.Name = StringTable.GetString(613446512);
        filterMenuItem.Size = new Size(265, 22);
        filterMenuItem.Text = StringTable.GetString(613446502);
        filterMenuItem.Click += filterMenuItem_Click;
        //
        // toolsSeparator3
        //
        toolsSeparator3.Name = StringTable.GetString(613446467);
        toolsSeparator3.Size = new Size(262, 6);
        //
        // guideMenuItem
        //
        guideMenuItem.Image = ImageResources.GetBitmap19();
        guideMenuItem.Name = StringTable.GetString(613446578);
        guideMenuItem.Size = new Size(265, 22);
        guideMenuItem.Text = StringTable.GetString(613446550);
        guideMenuItem.Click += guideMenuItem_Click;
        //
        // toolsSeparator4
        //
        toolsSeparator4.Name = StringTable.GetString(613446654);
        toolsSeparator4.Size = new Size(262, 6);
        //
        // updateMenuItem
        //
        updateMenuItem.Image = ImageResources.GetBitmap37();
        updateMenuItem.Name = StringTable.GetString(613446628);
        updateMenuItem.Size = new Size(265, 22);
        updateMenuItem.Text = StringTable.GetString(613445694);
        updateMenuItem.Click += updateMenuItem_Click;
        //
        // toolsSeparator5
        //
        toolsSeparator5.Name = StringTable.GetString(613445671);
        toolsSeparator5.Size = new Size(262, 6);
        //
        // websiteMenuItem
        //
        websiteMenuItem.Name = StringTable.GetString(613445644);
        websiteMenuItem.Size = new Size(265, 22);
        websiteMenuItem.Text = StringTable.GetString(613445742);
        websiteMenuItem.Click += websiteMenuItem_Click;
        //
        // toolsSeparator6
        //
        toolsSeparator6.Name = StringTable.GetString(613445721);
        toolsSeparator6.Size = new Size(262, 6);
        //
        // aboutMenuItem
        //
        aboutMenuItem.BackColor = SystemColors.Control;
        aboutMenuItem.Image = ImageResources.GetBitmap3();
        aboutMenuItem.Name = StringTable.GetString(613445702);
        aboutMenuItem.Size = new Size(265, 22);
        aboutMenuItem.Text = StringTable.GetString(613445793);
        aboutMenuItem.Click += aboutMenuItem_Click;
        //
        // helpMenuItem
        //
        helpMenuItem.Image = ImageResources.GetBitmap23();
        helpMenuItem.Name = StringTable.GetString(613445789);
        helpMenuItem.ShortcutKeys = Keys.Control | Keys.H;
        helpMenuItem.Size = new Size(63, 21);
        helpMenuItem.Text = StringTable.GetString(613445881);
        helpMenuItem.Click += helpMenuItem_Click;
        //
        // mainToolStrip
        //
        mainToolStrip.AllowItemReorder = true;
        mainToolStrip.BackgroundImageLayout = ImageLayout.None;
        mainToolStrip.ContextMenuStrip = toolbarContextMenu;
        mainToolStrip.Dock = DockStyle.None;
        mainToolStrip.Font = new Font(StringTable.GetString(613441213), 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        mainToolStrip.ImageScalingSize = new Size(32, 32);
        mainToolStrip.Items.AddRange(new ToolStripItem[]
        {
            toolNewButton, toolSeparator1, toolOpenButton, toolSaveButton, toolNotesButton,
            toolSeparator2, toolRefreshButton, toolSeparator3, toolAddButton, toolEditButton,
            toolDeleteButton, toolSeparator4, toolCompareButton, toolSeparator5, toolAboutButton,
            toolHelpButton, toolSeparator6, toolOptionsButton, toolSeparator7
        });
        mainToolStrip.Location = new Point(0, 25);
        mainToolStrip.Name = StringTable.GetString(613445877);
        mainToolStrip.RenderMode = ToolStripRenderMode.Professional;
        mainToolStrip.Size = new Size(795, 56);
        mainToolStrip.Stretch = true;
        mainToolStrip.TabIndex = 0;
        mainToolStrip.Text = StringTable.GetString(613445848);
        //
        // toolbarContextMenu
        //
        toolbarContextMenu.Items.AddRange(new ToolStripItem[] { showTextMenuItem, hideTextMenuItem });
        toolbarContextMenu.Name = StringTable.GetString(613445834);
        toolbarContextMenu.ShowImageMargin = false;
        toolbarContextMenu.Size = new Size(111, 48);
        //
        // showTextMenuItem
        //
        showTextMenuItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
        showTextMenuItem.Name = StringTable.GetString(613445949);
        showTextMenuItem.Size = new Size(110, 22);
        showTextMenuItem.Text = StringTable.GetString(613445918);
        showTextMenuItem.Click += showTextMenuItem_Click;
        //
        // hideTextMenuItem
        //
        hideTextMenuItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
        hideTextMenuItem.Name = StringTable.GetString(613445902);
        hideTextMenuItem.Size = new Size(110, 22);
        hideTextMenuItem.Text = StringTable.GetString(613445999);
        hideTextMenuItem.Click += hideTextMenuItem_Click;
        //
        // toolNewButton
        //
        toolNewButton.Image = ImageResources.GetBitmap26();
        toolNewButton.ImageTransparentColor = Color.Magenta;
        toolNewButton.Name = StringTable.GetString(613445980);
        toolNewButton.Size = new Size(38, 53);
        toolNewButton.Text = StringTable.GetString(613447405);
        toolNewButton.TextAlign = ContentAlignment.BottomCenter;
        toolNewButton.TextDirection = ToolStripTextDirection.Horizontal;
        toolNewButton.TextImageRelation = TextImageRelation.ImageAboveText;
        toolNewButton.Click += clearAll_Click;
        //
        // toolSeparator1
        //
        toolSeparator1.Name = StringTable.GetString(613445955);
        toolSeparator1.Size = new Size(6, 56);
        toolSeparator1.TextDirection = ToolStripTextDirection.Vertical270;
        //
        // toolOpenButton
        //
        toolOpenButton.Image = ImageResources.GetBitmap25();
        toolOpenButton.ImageTransparentColor = Color.Magenta;
        toolOpenButton.Name = StringTable.GetString(613446057);
        toolOpenButton.Size = new Size(44, 53);
        toolOpenButton.Text = StringTable.GetString(613447366);
        toolOpenButton.TextDirection = ToolStripTextDirection.Horizontal;
        toolOpenButton.TextImageRelation = TextImageRelation.ImageAboveText;
        toolOpenButton.Click += openFile_Click;
        //
        // toolSaveButton
        //
        toolSaveButton.Image = ImageResources.GetBitmap32();
        toolSaveButton.ImageTransparentColor = Color.Magenta;
        toolSaveButton.Name = StringTable.GetString(613446047);
        toolSaveButton.Size = new Size(39, 53);
        toolSaveButton.Text = StringTable.GetString(613447429);
        toolSaveButton.TextDirection = ToolStripTextDirection.Horizontal;
        toolSaveButton.TextImageRelation = TextImageRelation.ImageAboveText;
        toolSaveButton.Click += saveFile_Click;
        //
        // toolNotesButton
        //
        toolNotesButton.Image = ImageResources.GetBitmap8();
        toolNotesButton.ImageTransparentColor = Color.Magenta;
        toolNotesButton.Name = StringTable.GetString(613446029);
        toolNotesButton.Size = new Size(68, 53);
        toolNotesButton.Text = StringTable.GetString(613446128);
        toolNotesButton.TextDirection = ToolStripTextDirection.Horizontal;
        toolNotesButton.TextImageRelation = TextImageRelation.ImageAboveText;
        toolNotesButton.Click += toolNotesButton_Click;
        //
        // toolSeparator2
        //
        toolSeparator2.Name = StringTable.GetString(613446113);
        toolSeparator2.Size = new Size(6, 56);
        toolSeparator2.TextDirection = ToolStripTextDirection.Vertical270;
        //
        // toolRefreshButton
        //
        toolRefreshButton.Image = ImageResources.GetBitmap30();
        toolRefreshButton.ImageTransparentColor = Color.Magenta;
        toolRefreshButton.Name = StringTable.GetString(613446095);
        toolRefreshButton.Size = new Size(51, 53);
        toolRefreshButton.Text = StringTable.GetString(613445170);
        toolRefreshButton.TextDirection = ToolStripTextDirection.Horizontal;
        toolRefreshButton.TextImageRelation = TextImageRelation.ImageAboveText;
        toolRefreshButton.Click += refreshList_Click;
        //
        // toolSeparator3
        //
        toolSeparator3.Name = StringTable.GetString(613445165);
        toolSeparator3.Size = new Size(6, 56);
        toolSeparator3.TextDirection = ToolStripTextDirection.Vertical270;
        //
        // toolAddButton
        //
        toolAddButton.Image = ImageResources.GetBitmap4();
        toolAddButton.ImageTransparentColor = Color.Magenta;
        toolAddButton.Name = StringTable.GetString(613445130);
        toolAddButton.Size = new Size(36, 53);
        toolAddButton.Text = StringTable.GetString(613445241);
        toolAddButton.TextDirection = ToolStripTextDirection.Horizontal;
        toolAddButton.TextImageRelation = TextImageRelation.ImageAboveText;
        toolAddButton.Click += newEntry_Click;
        //
        // toolEditButton
        //
        toolEditButton.Image = ImageResources.GetBitmap11();
        toolEditButton.ImageTransparentColor = Color.Magenta;
        toolEditButton.Name = StringTable.GetString(613445238);
        toolEditButton.Size = new Size(36, 53);
        toolEditButton.Text = StringTable.GetString(613445220);
        toolEditButton.TextDirection = ToolStripTextDirection.Horizontal;
        toolEditButton.TextImageRelation = TextImageRelation.ImageAboveText;
        toolEditButton.Click += editEntry_Click;
        //
        // toolDeleteButton
        //
        toolDeleteButton.Image = ImageResources.GetBitmap9();
        toolDeleteButton.ImageTransparentColor = Color.Magenta;
        toolDeleteButton.Name = StringTable.GetString(613445200);
        toolDeleteButton.Size = new Size(49, 53);
        toolDeleteButton.Text = StringTable.GetString(613448177);
        toolDeleteButton.TextDirection = ToolStripTextDirection.Horizontal;
        toolDeleteButton.TextImageRelation = TextImageRelation.ImageAboveText;
        toolDeleteButton.Click += deleteEntry_Click;
        //
        // toolSeparator4
        //
        toolSeparator4.Name = StringTable.GetString(613445188);
        toolSeparator4.Size = new Size(6, 56);
        toolSeparator4.TextDirection = ToolStripTextDirection.Vertical270;
        //
        // toolCompareButton
        //
        toolCompareButton.Image = ImageResources.GetBitmap18();
        toolCompareButton.ImageTransparentColor = Color.Magenta;
        toolCompareButton.Name = StringTable.GetString(613445281);
        toolCompareButton.Size = new Size(118, 53);
        toolCompareButton.Text = StringTable.GetString(613449435);
        toolCompareButton.TextDirection = ToolStripTextDirection.Horizontal;
        toolCompareButton.TextImageRelation = TextImageRelation.ImageAboveText;
        toolCompareButton.ToolTipText = StringTable.GetString(613445264);
        toolCompareButton.Click += compareSelected_Click;
        //
        // toolSeparator5
        //
        toolSeparator5.Name = StringTable.GetString(613445368);
        toolSeparator5.Size = new Size(6, 56);
        //
        // toolAboutButton
        //
        toolAboutButton.Alignment = ToolStripItemAlignment.Right;
        toolAboutButton.Image = ImageResources.GetBitmap3();
        toolAboutButton.ImageTransparentColor = Color.Magenta;
        toolAboutButton.Name = StringTable.GetString(613445349);
        toolAboutButton.Size = new Size(47, 53);
        toolAboutButton.Text = StringTable.GetString(613445793);
        toolAboutButton.TextDirection = ToolStripTextDirection.Horizontal;
        toolAboutButton.TextImageRelation = TextImageRelation.ImageAboveText;
        toolAboutButton.Click += aboutMenuItem_Click;
        //
        // toolHelpButton
        //
        toolHelpButton.Alignment = ToolStripItemAlignment.Right;
        toolHelpButton.Image = ImageResources.GetBitmap23();
        toolHelpButton.ImageTransparentColor = Color.Magenta;
        toolHelpButton.Name = StringTable.GetString(613445322);
        toolHelpButton.Size = new Size(39, 53);
        toolHelpButton.Text = StringTable.GetString(613445432);
        toolHelpButton.TextDirection = ToolStripTextDirection.Horizontal;
        toolHelpButton.TextImageRelation = TextImageRelation.ImageAboveText;
        toolHelpButton.Click += toolHelpButton_Click;
        //
        // toolSeparator6
        //
        toolSeparator6.Alignment = ToolStripItemAlignment.Right;
        toolSeparator6.Name = StringTable.GetString(613445429);
        toolSeparator6.Size = new Size(6, 56);
        toolSeparator6.TextDirection = ToolStripTextDirection.Vertical270;
        //
        // toolOptionsButton
        //
        toolOptionsButton.Alignment = ToolStripItemAlignment.Right;
        toolOptionsButton.Image = ImageResources.GetBitmap29();
        toolOptionsButton.ImageTransparentColor = Color.Magenta;
        toolOptionsButton.Name = StringTable.GetString(613445394);
        toolOptionsButton.Size = new Size(58, 53);
        toolOptionsButton.Text = StringTable.GetString(613445381);
        toolOptionsButton.TextDirection = ToolStripTextDirection.Horizontal;
        toolOptionsButton.TextImageRelation = TextImageRelation.ImageAboveText;
        toolOptionsButton.Click += options_Click;
        //
        // toolSeparator7
        //
        toolSeparator7.Alignment = ToolStripItemAlignment.Right;
        toolSeparator7.Name = StringTable.GetString(613445494);
        toolSeparator7.Size = new Size(6, 56);
        //
        // editPanel
        //
        editPanel.AutoScroll = true;
        editPanel.BorderStyle = BorderStyle.FixedSingle;
        editPanel.Controls.Add(editLogPanel);
        editPanel.Controls.Add(editDescriptionButton);
        editPanel.Controls.Add(cancelEditButton);
        editPanel.Controls.Add(butEditAdd);
        editPanel.Controls.Add(nicknameLabel);
        editPanel.Controls.Add(textStreet);
        editPanel.Controls.Add(comboNickname);
        editPanel.Controls.Add(levelLabel);
        editPanel.Controls.Add(numericLevel);
        editPanel.Controls.Add(cityLabel);
        editPanel.Controls.Add(comboCity);
        editPanel.Controls.Add(cleanDescriptionButton);
        editPanel.Controls.Add(descriptionLabel);
        editPanel.Controls.Add(descriptionBox);
        editPanel.Controls.Add(postalCodeLabel);
        editPanel.Controls.Add(comboPostalCode);
        editPanel.Controls.Add(regionLabel);
        editPanel.Controls.Add(textRegion);
        editPanel.Controls.Add(streetLabel);
        editPanel.Controls.Add(editLogLabel);
        editPanel.Controls.Add(labelEditAdd);
        editPanel.Dock = DockStyle.Right;
        editPanel.Location = new Point(795, 0);
        editPanel.Margin = new Padding(3, 4, 3, 4);
        editPanel.Name = StringTable.GetString(613445459);
        editPanel.Padding = new Padding(6, 7, 6, 7);
        editPanel.Size = new Size(410, 730);
        editPanel.TabIndex = 3;
        editPanel.Visible = false;
        //
        // editLogPanel
        //
        editLogPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        editLogPanel.Controls.Add(richTextEditAdd);
        editLogPanel.Location = new Point(6, 600);
        editLogPanel.Name = StringTable.GetString(613445452);
        editLogPanel.Size = new Size(396, 121);
        editLogPanel.TabIndex = 33;
        //
        // richTextEditAdd
        //
        richTextEditAdd.BackColor = Color.FromArgb(255, 255, 192);
        richTextEditAdd.BorderStyle = BorderStyle.FixedSingle;
        richTextEditAdd.Dock = DockStyle.Fill;
        richTextEditAdd.Location = new Point(0, 0);
        richTextEditAdd.Margin = new Padding(3, 4, 3, 4);
        richTextEditAdd.Name = StringTable.GetString(613445566);
        richTextEditAdd.Size = new Size(396, 121);
        richTextEditAdd.TabIndex = 1;
        richTextEditAdd.Text = string.Empty;
        //
        // editDescriptionButton
        //
        editDescriptionButton.FlatAppearance.BorderColor = Color.Black;
        editDescriptionButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(230, 232, 183);
        editDescriptionButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 255, 192);
        editDescriptionButton.FlatStyle = FlatStyle.Flat;
        editDescriptionButton.Image = ImageResources.GetBitmap13();
        editDescriptionButton.ImageAlign = ContentAlignment.TopCenter;
        editDescriptionButton.Location = new Point(10, 183);
        editDescriptionButton.Margin = new Padding(3, 4, 3, 4);
        editDescriptionButton.Name = StringTable.GetString(613445548);
        editDescriptionButton.Size = new Size(77, 57);
        editDescriptionButton.TabIndex = 19;
        editDescriptionButton.Text = StringTable.GetString(613445527);
        editDescriptionButton.TextImageRelation = TextImageRelation.ImageAboveText;
        editDescriptionButton.UseVisualStyleBackColor = true;
        editDescriptionButton.Click += editDescription_Click;
        //
        // cancelEditButton
        //
        cancelEditButton.FlatAppearance.BorderColor = Color.Black;
        cancelEditButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 255, 192);
        cancelEditButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(230, 232, 183);
        cancelEditButton.FlatStyle = FlatStyle.Flat;
        cancelEditButton.ForeColor = Color.Black;
        cancelEditButton.Image = ImageResources.GetBitmap6();
        cancelEditButton.ImageAlign = ContentAlignment.MiddleRight;
        cancelEditButton.Location = new Point(269, 505);
        cancelEditButton.Margin = new Padding(3, 4, 3, 4);
        cancelEditButton.Name = StringTable.GetString(613441031);
        cancelEditButton.Size = new Size(128, 67);
        cancelEditButton.TabIndex = 29;
        cancelEditButton.Text = StringTable.GetString(613445509);
        cancelEditButton.TextAlign = ContentAlignment.MiddleLeft;
        cancelEditButton.TextImageRelation = TextImageRelation.TextBeforeImage;
        cancelEditButton.UseVisualStyleBackColor = true;
        cancelEditButton.Click += cancelEditButton_Click;
        //
        // butEditAdd
        //
        butEditAdd.FlatAppearance.BorderColor = Color.Black;
        butEditAdd.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 255, 192);
        butEditAdd.FlatAppearance.MouseOverBackColor = Color.FromArgb(230, 232, 183);
        butEditAdd.FlatStyle = FlatStyle.Flat;
        butEditAdd.ForeColor = Color.Black;
        butEditAdd.Image = ImageResources.GetBitmap4();
        butEditAdd.ImageAlign = ContentAlignment.MiddleLeft;
        butEditAdd.Location = new Point(10, 505);
        butEditAdd.Margin = new Padding(3, 4, 3, 4);
        butEditAdd.Name = StringTable.GetString(613445615);
        butEditAdd.Size = new Size(128, 67);
        butEditAdd.TabIndex = 27;
        butEditAdd.Text = StringTable.GetString(613445597);
        butEditAdd.TextAlign = ContentAlignment.MiddleRight;
        butEditAdd.TextImageRelation = TextImageRelation.ImageBeforeText;
        butEditAdd.UseVisualStyleBackColor = true;
        butEditAdd.Click += butEditAdd_Click;
        //
        // nicknameLabel
        //
        nicknameLabel.AutoSize = true;
        nicknameLabel.Location = new Point(13, 430);
        nicknameLabel.Name = StringTable.GetString(613445571);
        nicknameLabel.Size = new Size(52, 17);
        nicknameLabel.TabIndex = 30;
        nicknameLabel.Text = StringTable.GetString(613444669);
        //
        // textStreet
        //
        textStreet.BackColor = Color.FromArgb(255, 255, 192);
        textStreet.BorderStyle = BorderStyle.FixedSingle;
        textStreet.Location = new Point(89, 466);
        textStreet.Margin = new Padding(3, 4, 3, 4);
        textStreet.MaxLength = 256;
        textStreet.Name = StringTable.GetString(613444655);
        textStreet.Size = new Size(308, 25);
        textStreet.TabIndex = 26;
        //
        // comboNickname
        //
        comboNickname.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        comboNickname.AutoCompleteSource = AutoCompleteSource.ListItems;
        comboNickname.BackColor = Color.FromArgb(255, 255, 192);
        comboNickname.FlatStyle = FlatStyle.Popup;
        comboNickname.FormattingEnabled = true;
        comboNickname.Location = new Point(89, 427);
        comboNickname.Margin = new Padding(3, 4, 3, 4);
        comboNickname.Name = StringTable.GetString(613444638);
        comboNickname.Size = new Size(308, 25);
        comboNickname.Sorted = true;
        comboNickname.TabIndex = 24;
        //
        // levelLabel
        //
        levelLabel.AutoSize = true;
        levelLabel.Location = new Point(13, 388);
        levelLabel.Name = StringTable.GetString(613444610);
        levelLabel.Size = new Size(34, 17);
        levelLabel.TabIndex = 28;
        levelLabel.Text = StringTable.GetString(613444733);
        //
        // numericLevel
        //
        numericLevel.BackColor = Color.FromArgb(255, 255, 192);
        numericLevel.BorderStyle = BorderStyle.FixedSingle;
        numericLevel.Location = new Point(89, 386);
        numericLevel.Margin = new Padding(3, 4, 3, 4);
        numericLevel.Name = StringTable.GetString(613444713);
        numericLevel.Size = new Size(308, 25);
        numericLevel.TabIndex = 23;
        numericLevel.ThousandsSeparator = true;
        numericLevel.UpDownAlign = LeftRightAlignment.Left;
        //
        // cityLabel
        //
        cityLabel.AutoSize = true;
        cityLabel.Location = new Point(13, 340);
        cityLabel.Name = StringTable.GetString(613444701);
        cityLabel.Size = new Size(46, 17);
        cityLabel.TabIndex = 25;
        cityLabel.Text = StringTable.GetString(613444680);
        //
        // comboCity
        //
        comboCity.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        comboCity.AutoCompleteSource = AutoCompleteSource.ListItems;
        comboCity.BackColor = Color.FromArgb(255, 255, 192);
        comboCity.FlatStyle = FlatStyle.Popup;
        comboCity.FormattingEnabled = true;
        comboCity.Location = new Point(89, 337);
        comboCity.Margin = new Padding(3, 4, 3, 4);
        comboCity.Name = StringTable.GetString(613444795);
        comboCity.Size = new Size(308, 25);
        comboCity.Sorted = true;
        comboCity.TabIndex = 22;
        //
        // cleanDescriptionButton
        //
        cleanDescriptionButton.FlatAppearance.BorderColor = Color.Black;
        cleanDescriptionButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(230, 232, 183);
        cleanDescriptionButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 255, 192);
        cleanDescriptionButton.FlatStyle = FlatStyle.Flat;
        cleanDescriptionButton.Image = ImageResources.GetBitmap7();
        cleanDescriptionButton.ImageAlign = ContentAlignment.TopCenter;
        cleanDescriptionButton.Location = new Point(9, 257);
        cleanDescriptionButton.Margin = new Padding(3, 4, 3, 4);
        cleanDescriptionButton.Name = StringTable.GetString(613444776);
        cleanDescriptionButton.Size = new Size(77, 57);
        cleanDescriptionButton.TabIndex = 20;
        cleanDescriptionButton.Text = StringTable.GetString(613439913);
        cleanDescriptionButton.TextImageRelation = TextImageRelation.ImageAboveText;
        cleanDescriptionButton.UseVisualStyleBackColor = true;
        cleanDescriptionButton.Click += cleanDescriptionButton_Click;
        //
        // descriptionLabel
        //
        descriptionLabel.Location = new Point(13, 130);
        descriptionLabel.Name = StringTable.GetString(613444754);
        descriptionLabel.Size = new Size(64, 39);
        descriptionLabel.TabIndex = 21;
        descriptionLabel.Text = StringTable.GetString(613444749);
        //
        // descriptionBox
        //
        descriptionBox.BackColor = Color.FromArgb(255, 255, 192);
        descriptionBox.BorderStyle = BorderStyle.FixedSingle;
        descriptionBox.ContextMenuStrip = descriptionContextMenu;
        descriptionBox.Location = new Point(89, 130);
        descriptionBox.Margin = new Padding(3, 4, 3, 4);
        descriptionBox.Name = StringTable.GetString(613444848);
        descriptionBox.Size = new Size(308, 187);
        descriptionBox.TabIndex = 17;
        descriptionBox.Text = string.Empty;
        //
        // descriptionContextMenu
        //
        descriptionContextMenu.Items.AddRange(new ToolStripItem[] { pasteMenuItem });
        descriptionContextMenu.Name = StringTable.GetString(613444837);
        descriptionContextMenu.ShowItemToolTips = false;
        descriptionContextMenu.Size = new Size(103, 26);
        //
        // pasteMenuItem
        //
        pasteMenuItem.Image = ImageResources.GetBitmap27();
        pasteMenuItem.Name = StringTable.GetString(613444813);
        pasteMenuItem.Size = new Size(102, 22);
        pasteMenuItem.Text = StringTable.GetString(613444904);
        pasteMenuItem.Click += pasteMenuItem_Click;
        //
        // postalCodeLabel
        //
        postalCodeLabel.AutoSize = true;
        postalCodeLabel.Location = new Point(13, 88);
        postalCodeLabel.Name = StringTable.GetString(613444900);
        postalCodeLabel.Size = new Size(39, 17);
        postalCodeLabel.TabIndex = 18;
        postalCodeLabel.Text = StringTable.GetString(613444887);
        //
        // comboPostalCode
        //
        comboPostalCode.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        comboPostalCode.AutoCompleteSource = AutoCompleteSource.ListItems;
        comboPostalCode.BackColor = Color.FromArgb(255, 255, 192);
        comboPostalCode.FlatStyle = FlatStyle.Popup;
        comboPostalCode.FormattingEnabled = true;
        comboPostalCode.Location = new Point(89, 85);
        comboPostalCode.Margin = new Padding(3, 4, 3, 4);
        comboPostalCode.Name = StringTable.GetString(613444867);
        comboPostalCode.Size = new Size(308, 25);
        comboPostalCode.Sorted = true;
        comboPostalCode.TabIndex = 15;
        //
        // regionLabel
        //
        regionLabel.AutoSize = true;
        regionLabel.Location = new Point(13, 42);
        regionLabel.Name = StringTable.GetString(613444977);
        regionLabel.Size = new Size(46, 17);
        regionLabel.TabIndex = 16;
        regionLabel.Text = StringTable.GetString(613444972);
        //
        // textRegion
        //
        textRegion.BackColor = Color.FromArgb(255, 255, 192);
        textRegion.BorderStyle = BorderStyle.FixedSingle;
        textRegion.Location = new Point(89, 40);
        textRegion.Margin = new Padding(3, 4, 3, 4);
        textRegion.MaxLength = 256;
        textRegion.Name = StringTable.GetString(613444952);
        textRegion.Size = new Size(308, 25);
        textRegion.TabIndex = 14;
        //
        // streetLabel
        //
        streetLabel.AutoSize = true;
        streetLabel.BackColor = Color.Transparent;
        streetLabel.Location = new Point(13, 474);
        streetLabel.Name = StringTable.GetString(613444942);
        streetLabel.Size = new Size(69, 17);
        streetLabel.TabIndex = 31;
        streetLabel.Text = StringTable.GetString(613447212);
        //
        // editLogLabel
        //
        editLogLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        editLogLabel.BackColor = Color.FromArgb(230, 232, 183);
        editLogLabel.BorderStyle = BorderStyle.FixedSingle;
        editLogLabel.FlatStyle = FlatStyle.Popup;
        editLogLabel.ForeColor = Color.Black;
        editLogLabel.Location = new Point(6, 576);
        editLogLabel.Name = StringTable.GetString(613445048);
        editLogLabel.Size = new Size(396, 29);
        editLogLabel.TabIndex = 0;
        editLogLabel.Text = StringTable.GetString(613445034);
        editLogLabel.TextAlign = ContentAlignment.MiddleCenter;
        //
        // labelEditAdd
        //
        labelEditAdd.BackColor = Color.FromArgb(230, 232, 183);
        labelEditAdd.BorderStyle = BorderStyle.FixedSingle;
        labelEditAdd.Dock = DockStyle.Top;
        labelEditAdd.FlatStyle = FlatStyle.Popup;
        labelEditAdd.ForeColor = Color.Black;
        labelEditAdd.Location = new Point(6, 7);
        labelEditAdd.Name = StringTable.GetString(613445031);
        labelEditAdd.Size = new Size(396, 29);
        labelEditAdd.TabIndex = 0;
        labelEditAdd.Text = StringTable.GetString(613445002);
        labelEditAdd.TextAlign = ContentAlignment.MiddleCenter;
        //
        // toolTip
        //
        toolTip.ToolTipIcon = ToolTipIcon.Info;
        toolTip.ToolTipTitle = StringTable.GetString(613445116);
        //
        // MainForm
        //
        AutoScaleDimensions = new SizeF(7f, 17f);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.FromArgb(198, 199, 155);
        ClientSize = new Size(1205, 730);
        Controls.Add(toolStripContainer);
        Controls.Add(editPanel);
        Font = new Font(StringTable.GetString(613441213), 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        Icon = (Icon)resources.GetObject(StringTable.GetString(613439055));
        KeyPreview = true;
        MainMenuStrip = mainMenu;
        Margin = new Padding(3, 4, 3, 4);
        MinimumSize = new Size(640, 480);
        Name = StringTable.GetString(613445094);
        SizeGripStyle = SizeGripStyle.Hide;
        StartPosition = FormStartPosition.Manual;
        Text = StringTable.GetString(613437295);
        Load += MainForm_Load;
        Shown += MainForm_Shown;
        Click += editDescription_Click;
        KeyDown += MainForm_KeyDown;
        Move += MainForm_Move;
        Resize += MainForm_Resize;
        compareContextMenu.ResumeLayout(false);
        toolStripContainer.ContentPanel.ResumeLayout(false);
        toolStripContainer.TopToolStripPanel.ResumeLayout(false);
        toolStripContainer.TopToolStripPanel.PerformLayout();
        toolStripContainer.ResumeLayout(false);
        toolStripContainer.PerformLayout();
        mainSplitter.Panel1.ResumeLayout(false);
        mainSplitter.Panel2.ResumeLayout(false);
        mainSplitter.ResumeLayout(false);
        tabControl.ResumeLayout(false);
        recordsContextMenu.ResumeLayout(false);
        recordsTabPage.ResumeLayout(false);
        searchTabPage.ResumeLayout(false);
        searchPanel.ResumeLayout(false);
        searchPanel.PerformLayout();
        chartTabPage.ResumeLayout(false);
        graphBackground.ResumeLayout(false);
        chartBackground.ResumeLayout(false);
        chartBackground.PerformLayout();
        ((ISupportInitialize)numericGraphSize).EndInit();
        listInfo.ResumeLayout(false);
        listInfo.PerformLayout();
        detailsSplitter.Panel1.ResumeLayout(false);
        detailsSplitter.Panel2.ResumeLayout(false);
        detailsSplitter.ResumeLayout(false);
        comparePanel.ResumeLayout(false);
        comparePanel.PerformLayout();
        compareHeaderPanel.ResumeLayout(false);
        mainMenu.ResumeLayout(false);
        mainMenu.PerformLayout();
        mainToolStrip.ResumeLayout(false);
        mainToolStrip.PerformLayout();
        toolbarContextMenu.ResumeLayout(false);
        editPanel.ResumeLayout(false);
        editPanel.PerformLayout();
        editLogPanel.ResumeLayout(false);
        ((ISupportInitialize)numericLevel).EndInit();
        descriptionContextMenu.ResumeLayout(false);
        ResumeLayout(false);
    }

    /// <summary>
    /// Owner of the non-control components, released in Dispose.
    /// </summary>
    private IContainer components;
    private ContextMenuStrip compareContextMenu;
    private ToolStripMenuItem compareRemoveMenuItem;
    private ToolStripMenuItem compareExportMenuItem;
    private SplitContainer detailsSplitter;
    private Label detailsHeaderLabel;
    private Panel comparePanel;
    /// <summary>
    /// The comparison list; it accepts drops and is filled only through compareSelected_Click.
    /// </summary>
    private GroupedListView listViewCompare;
    private ColumnHeader compareRegionColumn;
    private ColumnHeader compareStreetColumn;
    private Panel compareHeaderPanel;
    private Label compareHeaderLabel;
    private ToolStripContainer toolStripContainer;
    private SplitContainer mainSplitter;
    private TabControl tabControl;
    private TabPage recordsTabPage;
    /// <summary>
    /// The main records list, filled by the workspace through AttachListView and sorted by the
    /// records sorter.
    /// </summary>
    private GroupedListView listViewSeries;
    private ColumnHeader recordsPostalCodeColumn;
    private ColumnHeader recordsRegionColumn;
    private ColumnHeader recordsDescriptionColumn;
    private ColumnHeader recordsCityColumn;
    private ColumnHeader recordsLevelColumn;
    private ColumnHeader recordsNicknameColumn;
    private ColumnHeader recordsStreetColumn;
    private TabPage searchTabPage;
    private Panel searchPanel;
    private TextBox textSearch;
    private GroupedListView listViewSearch;
    private ColumnHeader searchPostalCodeColumn;
    private ColumnHeader searchRegionColumn;
    private ColumnHeader searchDescriptionColumn;
    private ColumnHeader searchCityColumn;
    private ColumnHeader searchLevelColumn;
    private ColumnHeader searchNicknameColumn;
    private ColumnHeader searchStreetColumn;
    private Panel editPanel;
    private Label labelEditAdd;
    private RichTextBox richTextEditAdd;
    private Label editLogLabel;
    private MenuStrip mainMenu;
    private ToolStripMenuItem fileMenuItem;
    private ToolStripMenuItem newMenuItem;
    private ToolStripMenuItem openMenuItem;
    private ToolStripSeparator fileSeparator1;
    private ToolStripMenuItem saveMenuItem;
    private ToolStripMenuItem saveAsMenuItem;
    private ToolStripSeparator fileSeparator3;
    private ToolStripMenuItem exitMenuItem;
    private ToolStripMenuItem recordsMenuItem;
    private ToolStripMenuItem newEntryMenuItem;
    private ToolStripMenuItem editEntryMenuItem;
    private ToolStripSeparator recordsSeparator1;
    private ToolStripMenuItem compareMenuItem;
    private ToolStripMenuItem toolsMenuItem;
    private ToolStripMenuItem optionsMenuItem;
    private ToolStripSeparator toolsSeparator1;
    private ToolStripMenuItem aboutMenuItem;
    /// <summary>
    /// Public detail box; besides record details it receives the version line and the update
    /// check's result.
    /// </summary>
    public RichTextBox detailBox;
    private ColumnHeader comparePostalCodeColumn;
    public Label recordCountLabel;
    private Button buttonSearchAll;
    private ContextMenuStrip recordsContextMenu;
    private ToolStripMenuItem contextCompareMenuItem;
    private ToolStripSeparator contextSeparator1;
    private ToolStripMenuItem contextNewMenuItem;
    private ToolStripMenuItem contextEditMenuItem;
    private ToolStripMenuItem contextSpareMenuItem;
    private ToolStripSeparator contextSeparator2;
    private ToolStripMenuItem contextOpenMenuItem;
    private ToolStripMenuItem contextSaveMenuItem;
    private ToolStripSeparator contextSeparator3;
    private ToolStripMenuItem contextClearMenuItem;
    private ToolStripSeparator contextSeparator4;
    private ToolStripMenuItem contextOptionsMenuItem;
    private ToolStripMenuItem contextTrailingMenuItem;
    private Label labelTotalSearch;
    private ToolStripMenuItem deleteEntryMenuItem;
    private Button compareExportButton;
    private Button compareRemoveButton;
    private ToolStrip mainToolStrip;
    private ToolStripButton toolNewButton;
    private ToolStripSeparator toolSeparator1;
    private ToolStripButton toolOpenButton;
    private ToolStripButton toolSaveButton;
    private ToolStripSeparator toolSeparator2;
    private ToolStripButton toolAddButton;
    private ToolStripButton toolEditButton;
    private ToolStripButton toolDeleteButton;
    private ToolStripSeparator toolSeparator4;
    private ToolStripButton toolOptionsButton;
    private ToolStripButton toolCompareButton;
    private ToolStripButton toolAboutButton;
    private ToolStripSeparator toolSeparator6;
    private ToolStripButton toolRefreshButton;
    private ImageList tabImages;
    private ToolStripSeparator toolSeparator3;
    private ToolStripSeparator recordsSeparator2;
    private ToolStripMenuItem refreshMenuItem;
    private ContextMenuStrip descriptionContextMenu;
    private ToolStripMenuItem pasteMenuItem;
    private ToolTip toolTip;
    private ContextMenuStrip toolbarContextMenu;
    private ToolStripMenuItem showTextMenuItem;
    private ToolStripMenuItem hideTextMenuItem;
    public ToolStripMenuItem helpMenuItem;
    private TabPage chartTabPage;
    private Panel graphBackground;
    private ToolStripSeparator fileSeparator2;
    private ToolStripMenuItem exportMenuItem;
    private ToolStripMenuItem exportTextMenuItem;
    private ToolStripMenuItem exportSecondMenuItem;
    private ToolStripMenuItem exportFirstMenuItem;
    /// <summary>
    /// Replaced by a new control on each ResetChart, so other code must reach the chart through
    /// this field.
    /// </summary>
    private BarChartControl drawChartBox;
    /// <summary>
    /// Four-column strip holding the chart radio buttons; SetEditingEnabled enables and disables it
    /// as a whole.
    /// </summary>
    private TableLayoutPanel listInfo;
    private Button butGraphApply;
    private NumericUpDown numericGraphSize;
    private Label graphSizeLabel;
    private Label numberShows;
    private Panel chartBackground;
    private RadioButton rBut_Names;
    private RadioButton rBut_Ratings;
    private RadioButton rBut_Seasons;
    private RadioButton rBut_Eps;
    private ToolStripMenuItem guideMenuItem;
    private ToolStripSeparator toolsSeparator4;
    private ToolStripMenuItem registerFileTypeMenuItem;
    private ToolStripSeparator toolsSeparator3;
    private ToolStripSeparator toolsSeparator2;
    private ToolStripMenuItem filterMenuItem;
    private Label statusLabel;
    /// <summary>
    /// Progress meter driven by ShowProgress, AdvanceProgress and HideProgress.
    /// </summary>
    private LevelMeter progressMeter;
    private ToolStripMenuItem editNotesMenuItem;
    private ToolStripButton toolNotesButton;
    private ToolStripSeparator toolSeparator5;
    private ToolStripSeparator toolSeparator7;
    private ToolStripButton toolHelpButton;
    private Button editDescriptionButton;
    private Button cancelEditButton;
    private Button butEditAdd;
    private Label nicknameLabel;
    private TextBox textStreet;
    private ComboBox comboNickname;
    private Label levelLabel;
    private NumericUpDown numericLevel;
    private Label cityLabel;
    private ComboBox comboCity;
    private Button cleanDescriptionButton;
    private Label descriptionLabel;
    public RichTextBox descriptionBox;
    private Label postalCodeLabel;
    private ComboBox comboPostalCode;
    private Label regionLabel;
    private TextBox textRegion;
    private Label streetLabel;
    private Label searchLabel;
    private Panel editLogPanel;
    private ToolStripMenuItem toolbarStyleMenuItem;
    private ToolStripMenuItem updateMenuItem;
    private ToolStripSeparator toolsSeparator5;
    private ToolStripMenuItem websiteMenuItem;
    private ToolStripSeparator toolsSeparator6;

    #endregion

    /// <summary>
    /// Which tally is charted; None is the first member and so the default of m_DrawMode.
    /// </summary>
    private enum ChartMode
    {
        None,
        NameMode,
        EpisodeMode,
        SeasonNameMode,
        RatingMode
    }

    /// <summary>
    /// One key and the number of records that carried it; AddTally creates and increments it, and
    /// CompareTallyEntries orders it.
    /// </summary>
    private sealed class TallyEntry
    {
        /// <summary>
        /// Starts at 1 when AddTally creates the entry and grows by one for each further record
        /// with the same key.
        /// </summary>
        public int Count;
        /// <summary>
        /// The value being counted, compared case-sensitively when tallying and with
        /// string.CompareTo when sorting.
        /// </summary>
        public string Key;
    }
}
