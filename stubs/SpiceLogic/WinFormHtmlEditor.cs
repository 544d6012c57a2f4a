// Stand-in for the SpiceLogic WinForms HTML editor (SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor and
// the option types its designer code sets), which no registry serves. A UserControl whose editing surface is
// a multi-line TextBox holding the HTML text: BodyHtml gives back the HTML it was given, as edited; the tool
// bar's format buttons wrap the selection in their tags; the Save button raises SaveButtonClicked.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SpiceLogic.HtmlEditorControl.Domain.DesignTime
{
    public class DictionaryFileInfo
    {
        public string AffixFilePath { get; set; }
        public string DictionaryFilePath { get; set; }
        public bool EnableUserDictionary { get; set; }
        public string UserDictionaryFilePath { get; set; }
    }
}

namespace SpiceLogic.HtmlEditorControl.Domain.BOs.UserOptions
{
    public class FTPSettings
    {
        public enum ConnectionModes { Active, Passive }
        public ConnectionModes ConnectionMode { get; set; }
        public string Host { get; set; }
        public string Password { get; set; }
        public int? Port { get; set; }
        public string RemoteFolderPath { get; set; }
        public int Timeout { get; set; }
        public string UrlOfTheRemoteFolderPath { get; set; }
        public string UserName { get; set; }
    }

    public class EditorOptions
    {
        public bool ConvertFileUrlsToLocalPaths { get; set; }
        public string CustomDOCTYPE { get; set; }
        public Font FooterTagNavigatorFont { get; set; }
        public Color FooterTagNavigatorTextColor { get; set; }
        public FTPSettings FTPSettingsForRemoteResources { get; } = new FTPSettings();
    }

    public class SpellCheckOptions
    {
        public string CurlyUnderlineImageFilePath { get; set; }
        public SpiceLogic.HtmlEditorControl.Domain.DesignTime.DictionaryFileInfo DictionaryFile { get; set; }
        public string NHunspellDllFolderPath { get; set; }
        public string WaitAlertMessage { get; set; }
    }
}

namespace SpiceLogic.WinHTMLEditor.WinForm
{
    using SpiceLogic.HtmlEditorControl.Domain.BOs.UserOptions;

    /// <summary>Lets the form take over tool bar buttons; here the Save button.</summary>
    public class ToolbarItemOverrider
    {
        public event EventHandler SaveButtonClicked;
        internal void Save(object sender) { if (SaveButtonClicked != null) SaveButtonClicked(sender, EventArgs.Empty); }
    }

    public class WinFormHtmlEditor : UserControl
    {
        private readonly TextBox editor = new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, AcceptsReturn = true, AcceptsTab = true, WordWrap = true, Dock = DockStyle.Fill };

        public ToolStrip Toolbar1 { get; } = new ToolStrip { Dock = DockStyle.Top };
        public ToolStrip Toolbar2 { get; } = new ToolStrip { Dock = DockStyle.Top };
        public ToolStrip ToolbarFooter { get; } = new ToolStrip { Dock = DockStyle.Bottom };
        public ToolStripButton BtnNew { get; } = new ToolStripButton();
        public ToolStripButton BtnOpen { get; } = new ToolStripButton();
        public ToolStripButton BtnSave { get; } = new ToolStripButton();
        public ToolStripButton BtnPrint { get; } = new ToolStripButton();
        public ToolStripButton BtnCut { get; } = new ToolStripButton();
        public ToolStripButton BtnCopy { get; } = new ToolStripButton();
        public ToolStripButton BtnPaste { get; } = new ToolStripButton();
        public ToolStripButton BtnPasteFromMSWord { get; } = new ToolStripButton();
        public ToolStripButton BtnFormatUndo { get; } = new ToolStripButton();
        public ToolStripButton BtnFormatRedo { get; } = new ToolStripButton();
        public ToolStripButton BtnFormatReset { get; } = new ToolStripButton();
        public ToolStripButton BtnSearch { get; } = new ToolStripButton();
        public ToolStripButton BtnSpellCheck { get; } = new ToolStripButton();
        public ToolStripButton BtnBold { get; } = new ToolStripButton();
        public ToolStripButton BtnItalic { get; } = new ToolStripButton();
        public ToolStripButton BtnUnderline { get; } = new ToolStripButton();
        public ToolStripButton BtnStrikeThrough { get; } = new ToolStripButton();
        public ToolStripButton BtnSuperScript { get; } = new ToolStripButton();
        public ToolStripButton BtnSubscript { get; } = new ToolStripButton();
        public ToolStripButton BtnFontColor { get; } = new ToolStripButton();
        public ToolStripButton BtnHighlightColor { get; } = new ToolStripButton();
        public ToolStripButton BtnHyperlink { get; } = new ToolStripButton();
        public ToolStripButton BtnImage { get; } = new ToolStripButton();
        public ToolStripButton BtnInsertYouTubeVideo { get; } = new ToolStripButton();
        public ToolStripButton BtnTable { get; } = new ToolStripButton();
        public ToolStripButton BtnSymbol { get; } = new ToolStripButton();
        public ToolStripButton BtnHorizontalRule { get; } = new ToolStripButton();
        public ToolStripButton BtnOrderedList { get; } = new ToolStripButton();
        public ToolStripButton BtnUnOrderedList { get; } = new ToolStripButton();
        public ToolStripButton BtnAlignLeft { get; } = new ToolStripButton();
        public ToolStripButton BtnAlignCenter { get; } = new ToolStripButton();
        public ToolStripButton BtnAlignRight { get; } = new ToolStripButton();
        public ToolStripButton BtnOutdent { get; } = new ToolStripButton();
        public ToolStripButton BtnIndent { get; } = new ToolStripButton();
        public ToolStripButton BtnBodyStyle { get; } = new ToolStripButton();
        public ToolStripComboBox CmbFontName { get; } = new ToolStripComboBox();
        public ToolStripComboBox CmbFontSize { get; } = new ToolStripComboBox();
        public ToolStripComboBox CmbTitleInsert { get; } = new ToolStripComboBox();
        public ToolStripSeparator TlstrpSeparator1 { get; } = new ToolStripSeparator();
        public ToolStripSeparator TlstrpSeparator2 { get; } = new ToolStripSeparator();
        public ToolStripSeparator TlstrpSeparator3 { get; } = new ToolStripSeparator();
        public ToolStripSeparator TlstrpSeparator4 { get; } = new ToolStripSeparator();
        public ToolStripSeparator TlstrpSeparator5 { get; } = new ToolStripSeparator();
        public ToolStripSeparator TlstrpSeparator6 { get; } = new ToolStripSeparator();
        public ToolStripSeparator TlstrpSeparator7 { get; } = new ToolStripSeparator();
        public ToolStripSeparator TlstrpSeparator8 { get; } = new ToolStripSeparator();
        public ToolStripSeparator TlstrpSeparator9 { get; } = new ToolStripSeparator();

        public EditorOptions Options { get; } = new EditorOptions();
        public SpellCheckOptions SpellCheckOptions { get; } = new SpellCheckOptions();
        public ToolbarItemOverrider ToolbarItemOverrider { get; } = new ToolbarItemOverrider();
        public string Charset { get; set; }
        public string HeaderStyleContentElementID { get; set; }
        public ContextMenuStrip EditorContextMenuStrip { get { return editor.ContextMenuStrip; } set { editor.ContextMenuStrip = value; } }
        public ContextMenuStrip ToolbarContextMenuStrip { get; set; }
        public new object HorizontalScroll { get; set; }
        public new object VerticalScroll { get; set; }
        public bool z__ignore { get; set; }

        public WinFormHtmlEditor()
        {
            Controls.Add(editor);
            Controls.Add(Toolbar2);
            Controls.Add(Toolbar1);
            Controls.Add(ToolbarFooter);
            BtnSave.Click += (s, e) => ToolbarItemOverrider.Save(this);
            BtnNew.Click += (s, e) => editor.Clear();
            BtnCut.Click += (s, e) => editor.Cut();
            BtnCopy.Click += (s, e) => editor.Copy();
            BtnPaste.Click += (s, e) => editor.Paste();
            BtnPasteFromMSWord.Click += (s, e) => editor.Paste();
            BtnFormatUndo.Click += (s, e) => editor.Undo();
            Wrap(BtnBold, "b"); Wrap(BtnItalic, "i"); Wrap(BtnUnderline, "u"); Wrap(BtnStrikeThrough, "s");
            Wrap(BtnSuperScript, "sup"); Wrap(BtnSubscript, "sub");
            BtnHorizontalRule.Click += (s, e) => editor.SelectedText = "<hr />";
        }

        private void Wrap(ToolStripButton button, string tag)
        {
            button.Click += (s, e) => editor.SelectedText = "<" + tag + ">" + editor.SelectedText + "</" + tag + ">";
        }

        /// <summary>The HTML of the document's body.</summary>
        public string BodyHtml { get { return editor.Text; } set { editor.Text = value ?? string.Empty; } }

        /// <summary>The whole document; setting it keeps what its body holds.</summary>
        public string DocumentHtml
        {
            get { return (Options.CustomDOCTYPE ?? "<!DOCTYPE html>") + "<html><head></head><body>" + BodyHtml + "</body></html>"; }
            set
            {
                string html = value ?? string.Empty;
                int b = html.IndexOf("<body", StringComparison.OrdinalIgnoreCase);
                if (b >= 0)
                {
                    int start = html.IndexOf('>', b) + 1;
                    int end = html.IndexOf("</body>", start, StringComparison.OrdinalIgnoreCase);
                    html = html.Substring(start, (end >= 0 ? end : html.Length) - start);
                }
                BodyHtml = html;
            }
        }
    }
}
