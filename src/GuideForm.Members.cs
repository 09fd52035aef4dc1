/*
 * Drives a guide window in which sixteen topic panels share one place, and ShowPanel makes exactly
 * one of them visible and brings it to the front. Navigation reaches ShowPanel either from the
 * topic tree, through ShowTopic, which matches a node's tag against panel names, or from click
 * handlers that each name their panel directly. On load, the window's size and position are
 * restored from the application settings, and the loaded flag keeps the moves caused by that
 * placement from being written back. The home panel holds a feedback form whose text is handed to
 * the shell as a mailto address, and F1 hides the window.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using Vanilla.Properties;

/// <summary>
/// The guide window: sixteen topic panels in one place, of which one is shown at a time, chosen
/// from the topic tree or the panels' buttons, and a feedback form on the home panel.
/// </summary>
public sealed partial class GuideForm : Form {
  /// <summary>
  /// Disposed in Dispose only when it is not null.
  /// </summary>
  private IContainer components;
  private PictureBox headerPicture;
  private Button helpButton;
  private ToolStripSeparator menuSeparator1;
  private ToolStripMenuItem saveMenuItem;
  private ToolStripMenuItem reloadMenuItem;
  private ToolStripSeparator menuSeparator2;
  private ToolStripMenuItem applyMenuItem;
  private ToolStripMenuItem applySubItem1;
  private ToolStripMenuItem applySubItem2;
  private ToolStripMenuItem applySubItem3;
  private ToolStripSeparator menuSeparator3;
  private ToolStripMenuItem helpMenuItem;
  private ToolTip toolTip;
  /// <summary>
  /// Each node is meant to carry, in its Tag, the Name of the topic panel it opens.
  /// </summary>
  private TreeView topicTree;
  private ImageList topicImages;
  private Panel indexPanel;
  private Panel indexContentPanel;
  private Label indexLabel1;
  private Label indexLabel2;
  private Label indexLabel3;
  private Label indexLabel4;
  private Label indexLabel5;
  private Label indexLabel6;
  private Label indexLabel7;
  private Label indexLabel8;
  private Label indexLabel9;
  private Label indexLabel10;
  private Label indexTitleLabel;
  private Panel homePanel;
  private Label homeNoteLabel;
  private Label homeNameLabel;
  /// <summary>
  /// Reports the outcome of SendFeedbackClick: either a request for a message or a note that the
  /// mail is ready.
  /// </summary>
  private Label statusLabel;
  private Label homeMessageLabel;
  private Button sendButton;
  /// <summary>
  /// Its text becomes the mail subject in SendFeedbackClick, and it may be left empty.
  /// </summary>
  private RichTextBox nameTextBox;
  /// <summary>
  /// Its text becomes the mail body, and SendFeedbackClick refuses to go on while it holds only
  /// white space.
  /// </summary>
  private RichTextBox messageTextBox;
  private Label homeDescriptionLabel;
  private Label homeTitleLabel;
  private Panel sidebarPanel;
  private Label sidebarTitleLabel;
  private Panel introPanel;
  private Label introFooterLabel;
  private Label introTextLabel;
  private Label introTitleLabel;
  private Panel basicsPanel;
  private Panel basicsSection9Panel;
  private RichTextBox basicsSection9TextBox;
  private Label basicsSection9Header;
  private Label basicsText8Label;
  private Panel basicsSection8Panel;
  private Label basicsSection8Caption;
  private Button basicsHelpInfoButton;
  private Button basicsAboutButton;
  private Label basicsText7Label;
  private Panel basicsSection7Panel;
  private Label basicsSection7Caption;
  private TextBox basicsSection7TextBox;
  private Label basicsSection7Label;
  private Label basicsText6Label;
  private Panel basicsSection6Panel;
  private Label basicsSection6Caption;
  private Label basicsSection6Label;
  private ComboBox basicsSection6ComboBox;
  private Label basicsText5Label;
  private Panel basicsSection5Panel;
  private Label basicsSection5Caption;
  private Label basicsSection5Label;
  private NumericUpDown basicsSection5Numeric;
  private Label basicsText4Label;
  private Panel basicsSection4Panel;
  private Label basicsSection4Caption;
  private Label basicsSection4Label;
  private ComboBox basicsSection4ComboBox;
  private Label basicsText3Label;
  private Panel basicsSection3Panel;
  private Label basicsSection3Caption;
  private Button basicsFaqButton;
  private Button basicsTroubleshootingButton;
  private Label basicsSection3Label;
  private RichTextBox basicsSection3TextBox;
  private Label basicsText2Label;
  private Panel basicsSection2Panel;
  private Label basicsSection2Caption;
  private ComboBox basicsSection2ComboBox;
  private Label basicsSection2Label;
  private Label basicsText1Label;
  private Panel basicsSection1Panel;
  private TextBox basicsSection1TextBox;
  private Label basicsSection1Label;
  private Label basicsSection1Caption;
  private Label basicsIntroLabel;
  private Label basicsTitleLabel;
  private Panel toolsPanel;
  private Label toolsTextLabel;
  private Label toolsTitleLabel;
  private Panel editingPanel;
  private Label editingTextLabel;
  private Label editingTitleLabel;
  private Panel printingPanel;
  private Panel printingSection2Panel;
  private Label printingSection2Caption;
  private RichTextBox printingSection2TextBox;
  private NumericUpDown printingSection2Numeric;
  private Label printingSection2Label;
  private Label printingSection2Header;
  private Label printingText2Label;
  private Panel printingSection1Panel;
  private Label printingSection1Caption;
  private Label printingSection1Header;
  private CheckBox printingSection1CheckBox;
  private NumericUpDown printingSection1RightNumeric;
  private Label printingSection1LeftLabel;
  private NumericUpDown printingSection1LeftNumeric;
  private Label printingSection1RightLabel;
  private Label printingText1Label;
  private Label printingFooterLabel;
  private Label printingTitleLabel;
  private Panel settingsPanel;
  private Label settingsFooterLabel;
  private Panel settingsSection2Panel;
  private Label settingsSection2Caption;
  private RichTextBox settingsSection2TextBox;
  private NumericUpDown settingsSection2Numeric;
  private Label settingsSection2Label;
  private Label settingsSection2Header;
  private Label settingsText2Label;
  private Panel settingsSection1Panel;
  private Label settingsSection1Caption;
  private Label settingsSection1Header;
  private CheckBox settingsSection1CheckBox;
  private NumericUpDown settingsSection1RightNumeric;
  private Label settingsSection1LeftLabel;
  private NumericUpDown settingsSection1LeftNumeric;
  private Label settingsSection1RightLabel;
  private Label settingsText1Label;
  private Label settingsTitleLabel;
  private Panel sharingPanel;
  private Panel sharingNotesPanel;
  private Label sharingNote2Label;
  private Label sharingNote1Label;
  private Label sharingTextLabel;
  private Label sharingTitleLabel;
  private Panel troubleshootingPanel;
  private Panel troubleshootingSection2Panel;
  private Label troubleshootingSection2Caption;
  private TextBox troubleshootingSection2TextBox;
  private Label troubleshootingText2Label;
  private Panel troubleshootingSection1Panel;
  private Label troubleshootingSection1Caption;
  private TextBox troubleshootingSection1TextBox;
  private Label troubleshootingText1Label;
  private Label troubleshootingTitleLabel;
  private Panel faqPanel;
  private Label faqFooterLabel;
  private Panel faqLegendPanel;
  private Label faqLegend5Label;
  private Label faqLegend5Caption;
  private PictureBox faqLegend5Picture;
  private Label faqLegend4Label;
  private Label faqLegend4Caption;
  private PictureBox faqLegend4Picture;
  private Label faqLegend3Label;
  private Label faqLegend3Caption;
  private PictureBox faqLegend3Picture;
  private Label faqLegend2Label;
  private Label faqLegend2Caption;
  private PictureBox faqLegend2Picture;
  private Label faqLegend1Label;
  private Label faqLegend1Caption;
  private PictureBox faqLegend1Picture;
  private Label faqLegendTitle;
  private Panel faqToolbarPanel;
  private Label faqToolbarCaption;
  private RichTextBox faqToolbarTextBox;
  private ToolStrip faqToolStrip;
  private ToolStripButton faqButton1;
  private ToolStripButton faqButton2;
  private ToolStripSeparator faqSeparator1;
  private ToolStripButton faqButton3;
  private ToolStripButton faqButton4;
  private ToolStripButton faqButton5;
  private ToolStripSeparator faqSeparator2;
  private ToolStripSeparator faqSeparator3;
  private Label faqTextLabel;
  private Label faqTitleLabel;
  private Panel tipsPanel;
  private Panel tipsButtonsPanel;
  private PictureBox tipsRightPicture;
  private PictureBox tipsLeftPicture;
  private Button tipsContactHintButton;
  private Button tipsAboutButton;
  private Button tipsContactButton;
  private Button tipsNotFoundButton;
  private Button tipsGlossaryButton;
  private Button tipsSettingsButton;
  private Button tipsPrintingButton;
  private Button tipsEditingButton;
  private Button tipsToolsButton;
  private Button tipsSharingButton;
  private Button tipsTroubleshootingButton;
  private Button tipsFaqButton;
  private Button tipsBasicsButton;
  private Label tipsTextLabel;
  private Label tipsTitleLabel;
  private Panel glossaryPanel;
  private Label glossaryFooterLabel;
  private Panel glossaryTablePanel;
  private Label glossaryTableCaption;
  private TableLayoutPanel glossaryTable;
  private Label glossaryValue4Label;
  private Label glossaryValue3Label;
  private Label glossaryValue2Label;
  private Label glossaryTerm2Label;
  private Label glossaryTerm1Label;
  private Label glossaryTerm3Label;
  private Label glossaryTerm4Label;
  private Label glossaryValue1Label;
  private Label glossaryText2Label;
  private Panel glossarySamplePanel;
  private Label glossarySampleCaption;
  private Panel glossarySampleBar;
  private Button glossarySampleButton;
  private NumericUpDown glossarySampleNumeric;
  private Label glossarySampleLabel;
  private Label glossarySampleNote;
  private Label glossaryText1Label;
  private Label glossaryTitleLabel;
  private Panel aboutPanel;
  private Label aboutFooterLabel;
  private Panel aboutLegendPanel;
  private Label aboutLegend5Label;
  private Label aboutLegend5Caption;
  private PictureBox aboutLegend5Picture;
  private Label aboutLegend4Label;
  private Label aboutLegend4Caption;
  private PictureBox aboutLegend4Picture;
  private Label aboutLegend3Label;
  private Label aboutLegend3Caption;
  private PictureBox aboutLegend3Picture;
  private Label aboutLegend2Label;
  private Label aboutLegend2Caption;
  private PictureBox aboutLegend2Picture;
  private Label aboutLegend1Label;
  private Label aboutLegend1Caption;
  private PictureBox aboutLegend1Picture;
  private Label aboutLegendTitle;
  private Panel aboutToolbarPanel;
  private Label aboutToolbarCaption;
  private RichTextBox aboutToolbarTextBox;
  private ToolStrip aboutToolStrip;
  private ToolStripButton aboutButton1;
  private ToolStripButton aboutButton2;
  private ToolStripSeparator aboutSeparator1;
  private ToolStripButton aboutButton3;
  private ToolStripButton aboutButton4;
  private ToolStripButton aboutButton5;
  private ToolStripSeparator aboutSeparator2;
  private ToolStripSeparator aboutSeparator3;
  private Label aboutTextLabel;
  private Label aboutTitleLabel;
  private Panel contactPanel;
  private Label contactFooterLabel;
  private Button contactCloseButton;
  private Button contactSecondButton;
  private Button contactFirstButton;
  private Label hintLabel;
  private Button contactHintButton;
  private Label contactText3Label;
  private Panel contactSection2Panel;
  private Label contactSection2Note;
  private Button contactBrowseButton;
  private TextBox contactPathTextBox;
  private Label contactSection2Caption;
  private Label contactSection2Header;
  private Label contactText2Label;
  private Panel contactSection1Panel;
  private Label contactSection1Caption;
  private NumericUpDown contactLeftNumeric;
  private Label contactLeftLabel;
  private Label contactRightLabel;
  private NumericUpDown contactRightNumeric;
  private Label contactSection1Header;
  private Label contactText1Label;
  private Label contactTitleLabel;
  private Panel notFoundPanel;
  private Label notFoundFooterLabel;
  private Panel notFoundSection2Panel;
  private Label notFoundSection2Caption;
  private ListBox exportList;
  private ListBox layoutList;
  private Label notFoundSection2ListLabel;
  private Button notFoundSection2FirstButton;
  private Button notFoundSection2SecondButton;
  private TextBox notFoundSection2TextBox;
  private Label notFoundSection2TextLabel;
  private ListBox localeList;
  private Label notFoundSection2LimitLabel;
  private Label notFoundSection2TimesLabel;
  private Label notFoundSection2ModeLabel;
  private Button notFoundSection2ThirdButton;
  private Label notFoundText2Label;
  private Panel notFoundSection1Panel;
  private Label notFoundSection1Caption;
  private ListBox themeList;
  private ListBox fontList;
  private Label notFoundSection1HintLabel;
  private Label notFoundSection1ListLabel;
  private Button notFoundSection1FirstButton;
  private Button notFoundSection1SecondButton;
  private TextBox notFoundSection1TextBox;
  private Label notFoundSection1TextLabel;
  private ListBox zoomList;
  private Label notFoundSection1LimitLabel;
  private Label notFoundSection1TimesLabel;
  private Label notFoundSection1ModeLabel;
  private Button notFoundSection1ThirdButton;
  private Label notFoundText1Label;
  private Label notFoundTitleLabel;
  /// <summary>
  /// Stays false until OnHelpFormLoad has applied the saved bounds; SaveFormLocation ignores moves
  /// while it is false.
  /// </summary>
  private bool loaded;

  public GuideForm() {
    // Creates every control before anything else touches the panels, which the other constructor
    // relies on by chaining to this one.
    InitializeComponent();
    // F1 reaches HandleF1Key whichever control has the focus.
    this.KeyPreview = true;
  }

  /// <param name="showHome">Whether the home page is shown at once.</param>
  public GuideForm(bool showHome) : this() {
    // Runs after the chained constructor, so homePanel already exists when ShowPanel is called.
    if (showHome)
      ShowHomePage();
  }

  protected override void Dispose(bool disposing) {
    // The designer container may be null when no component was added to it, hence the check.
    if (disposing && components != null)
      components.Dispose();
    base.Dispose(disposing);
  }

  /// <summary>
  /// Shows the home page alone, in front.
  /// </summary>
  public void ShowHomePage() {
    // Goes through ShowPanel like every other page, so the previously shown topic is hidden.
    ShowPanel(homePanel);
  }

  /// <summary>
  /// The sixteen topic panels, which share one place in the window.
  /// </summary>
  private Panel[] GetTopicPanels() {
    // A new array is built on each call. Its order only matters in ShowTopic, where the last panel
    // whose name matches wins.
    return new Panel[] { homePanel, introPanel, basicsPanel, toolsPanel, editingPanel, printingPanel, settingsPanel, sharingPanel,
      troubleshootingPanel, faqPanel, tipsPanel, glossaryPanel, aboutPanel, contactPanel, notFoundPanel, indexPanel };
  }

  /// <summary>
  /// Shows one topic panel, in front, and hides the others.
  /// </summary>
  private void ShowPanel(Panel panel) {
    // A panel that is not in the list hides every topic panel and is itself only brought to the
    // front, not made visible.
    foreach (Panel topicPanel in GetTopicPanels())
      topicPanel.Visible = topicPanel == panel;
    // Bringing the panel to the front matters because the panels overlap and z-order decides which
    // one is seen.
    panel.BringToFront();
  }

  /// <summary>
  /// Shows the topic panel whose name is the node's tag.
  /// </summary>
  private void ShowTopic(TreeNode node) {
    // A node whose Tag is not a string, or names no panel, matches nothing, so the current panel
    // stays shown.
    foreach (Panel topicPanel in GetTopicPanels()) {
      if (topicPanel.Name == node.Tag as string)
        ShowPanel(topicPanel);
    }
  }

  private void OnTopicAfterSelect(object sender, TreeViewEventArgs e) {
    // Runs when the selection moves to another node; clicking the node that is already selected
    // raises no AfterSelect.
    ShowTopic(e.Node);
  }

  private void OnTopicMouseClick(object sender, TreeNodeMouseClickEventArgs e) {
    // Also shows the node's panel on a plain click, which covers reselecting the current node
    // after a button has switched to another panel.
    ShowTopic(e.Node);
  }

  private void OnBasicsClick(object sender, EventArgs e) {
    // Each of the following click handlers names its target panel directly instead of going
    // through the tree.
    ShowPanel(basicsPanel);
  }

  private void OnToolsClick(object sender, EventArgs e) {
    ShowPanel(toolsPanel);
  }

  private void OnEditingClick(object sender, EventArgs e) {
    ShowPanel(editingPanel);
  }

  private void OnPrintingClick(object sender, EventArgs e) {
    ShowPanel(printingPanel);
  }

  private void OnSettingsClick(object sender, EventArgs e) {
    ShowPanel(settingsPanel);
  }

  private void OnSharingClick(object sender, EventArgs e) {
    ShowPanel(sharingPanel);
  }

  private void OnGlossaryClick(object sender, EventArgs e) {
    ShowPanel(glossaryPanel);
  }

  private void OnNotFoundClick(object sender, EventArgs e) {
    ShowPanel(notFoundPanel);
  }

  private void OnFaqClick(object sender, EventArgs e) {
    ShowPanel(faqPanel);
  }

  private void OnFaqTreeClick(object sender, EventArgs e) {
    // Shows the same panel as OnFaqClick, so either source leads to the FAQ page.
    ShowPanel(faqPanel);
  }

  private void OnTroubleshootingClick(object sender, EventArgs e) {
    ShowPanel(troubleshootingPanel);
  }

  private void OnTroubleshootingMenuClick(object sender, EventArgs e) {
    // Shows the same panel as OnTroubleshootingClick.
    ShowPanel(troubleshootingPanel);
  }

  private void OnAboutClick(object sender, EventArgs e) {
    ShowPanel(aboutPanel);
  }

  private void OnAboutPanelClick(object sender, EventArgs e) {
    // Shows the same panel as OnAboutClick.
    ShowPanel(aboutPanel);
  }

  private void OnContactClick(object sender, EventArgs e) {
    ShowPanel(contactPanel);
  }

  private void OnContactHintClick(object sender, EventArgs e) {
    // Leads from the contact hint back to the home panel, where the feedback form is.
    ShowPanel(homePanel);
  }

  private void OnHelpInfoClick(object sender, EventArgs e) {
    // Shows the index panel.
    ShowPanel(indexPanel);
  }

  private void OnExitClick(object sender, EventArgs e) {
    // Close ends the window, whereas the F1 handler only hides it and keeps the instance for later
    // showing.
    this.Close();
  }

  private void HandleF1Key(object sender, KeyEventArgs e) {
    // Every key other than F1 passes through untouched.
    if (e.KeyCode != Keys.F1)
      return;
    // Hiding instead of closing keeps the form and its shown panel, so it can be shown again as it
    // was.
    this.Hide();
    // Marking the key handled stops the focused control from also acting on F1.
    e.Handled = true;
  }

  private void OnHelpFormLoad(object sender, EventArgs e) {
    // Size is applied before location, and both come from the user-scoped settings written by the
    // two handlers below.
    this.Width = Settings.Default.Guide_Width;
    this.Height = Settings.Default.Guide_Height;
    // Setting Location raises a move, which SaveFormLocation skips because loaded is still false
    // at that point.
    this.Location = new Point(Settings.Default.Guide_X, Settings.Default.Guide_Y);
    // Moves before this point come from the window being placed, not from the user.
    loaded = true;
  }

  private void SaveFormSize(object sender, EventArgs e) {
    // Unlike the location, the size is recorded on every call, with no check of the loaded flag.
    Settings.Default.Guide_Width = this.Width;
    Settings.Default.Guide_Height = this.Height;
  }

  private void SaveFormLocation(object sender, EventArgs e) {
    // Returns while the form is still being placed, so the saved position is not overwritten with
    // the one being restored.
    if (!loaded)
      return;
    Settings.Default.Guide_X = this.Location.X;
    Settings.Default.Guide_Y = this.Location.Y;
  }

  /// <summary>
  /// Opens a new mail with the feedback in the user's mail program.
  /// </summary>
  private void SendFeedbackClick(object sender, EventArgs e) {
    // A message of only spaces or line breaks counts as empty; the name may be blank and then
    // gives an empty subject.
    if (messageTextBox.Text.Trim().Length == 0) {
      statusLabel.Text = "Please write a message first.";
      return;
    }
    // EscapeDataString percent-encodes both parts, so a name such as a&b becomes a%26b and cannot
    // end the subject or start another field. Process.Start hands the mailto address to whatever
    // program the system uses for mail.
    Process.Start("mailto:?subject=" + Uri.EscapeDataString(nameTextBox.Text) + "&body=" + Uri.EscapeDataString(messageTextBox.Text));
    // The text claims only that the mail is prepared, because sending is left to the mail program.
    statusLabel.Text = "Your message is ready to send in your mail program.";
  }
}
