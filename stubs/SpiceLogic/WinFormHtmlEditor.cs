// Stand-in for the SpiceLogic WinForms HTML editor (SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor and
// the option types its designer code sets), which no registry serves. A UserControl whose editing surface is
// a multi-line TextBox holding the HTML text: BodyHtml gives back the HTML it was given, as edited; the tool
// bars wrap their buttons into rows and the buttons show their names as text; the format buttons wrap the
// selection in their tags; the Save button raises SaveButtonClicked.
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

    /// <summary>A tool bar button showing its name as text: the host's designer code clears Text and sets no image.</summary>
    public class NamedButton : ToolStripButton
    {
        private readonly string name;
        public NamedButton(string name) { this.name = name; Text = name; }
        public override string Text { set { base.Text = string.IsNullOrEmpty(value) ? name : value; } }
        public override ToolStripItemDisplayStyle DisplayStyle { set { base.DisplayStyle = value == ToolStripItemDisplayStyle.Image ? ToolStripItemDisplayStyle.ImageAndText : value; } }
    }

    public class WinFormHtmlEditor : UserControl
    {
        private readonly TextBox editor = new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, AcceptsReturn = true, AcceptsTab = true, WordWrap = true, Dock = DockStyle.Fill };

        public ToolStrip Toolbar1 { get; } = new ToolStrip { Dock = DockStyle.Top, LayoutStyle = ToolStripLayoutStyle.Flow };
        public ToolStrip Toolbar2 { get; } = new ToolStrip { Dock = DockStyle.Top, LayoutStyle = ToolStripLayoutStyle.Flow };
        public ToolStrip ToolbarFooter { get; } = new ToolStrip { Dock = DockStyle.Bottom };
        public ToolStripButton BtnNew { get; } = new NamedButton("New");
        public ToolStripButton BtnOpen { get; } = new NamedButton("Open");
        public ToolStripButton BtnSave { get; } = new NamedButton("Save");
        public ToolStripButton BtnPrint { get; } = new NamedButton("Print");
        public ToolStripButton BtnCut { get; } = new NamedButton("Cut");
        public ToolStripButton BtnCopy { get; } = new NamedButton("Copy");
        public ToolStripButton BtnPaste { get; } = new NamedButton("Paste");
        public ToolStripButton BtnPasteFromMSWord { get; } = new NamedButton("PasteFromMSWord");
        public ToolStripButton BtnFormatUndo { get; } = new NamedButton("FormatUndo");
        public ToolStripButton BtnFormatRedo { get; } = new NamedButton("FormatRedo");
        public ToolStripButton BtnFormatReset { get; } = new NamedButton("FormatReset");
        public ToolStripButton BtnSearch { get; } = new NamedButton("Search");
        public ToolStripButton BtnSpellCheck { get; } = new NamedButton("SpellCheck");
        public ToolStripButton BtnBold { get; } = new NamedButton("Bold");
        public ToolStripButton BtnItalic { get; } = new NamedButton("Italic");
        public ToolStripButton BtnUnderline { get; } = new NamedButton("Underline");
        public ToolStripButton BtnStrikeThrough { get; } = new NamedButton("StrikeThrough");
        public ToolStripButton BtnSuperScript { get; } = new NamedButton("SuperScript");
        public ToolStripButton BtnSubscript { get; } = new NamedButton("Subscript");
        public ToolStripButton BtnFontColor { get; } = new NamedButton("FontColor");
        public ToolStripButton BtnHighlightColor { get; } = new NamedButton("HighlightColor");
        public ToolStripButton BtnHyperlink { get; } = new NamedButton("Hyperlink");
        public ToolStripButton BtnImage { get; } = new NamedButton("Image");
        public ToolStripButton BtnInsertYouTubeVideo { get; } = new NamedButton("InsertYouTubeVideo");
        public ToolStripButton BtnTable { get; } = new NamedButton("Table");
        public ToolStripButton BtnSymbol { get; } = new NamedButton("Symbol");
        public ToolStripButton BtnHorizontalRule { get; } = new NamedButton("HorizontalRule");
        public ToolStripButton BtnOrderedList { get; } = new NamedButton("OrderedList");
        public ToolStripButton BtnUnOrderedList { get; } = new NamedButton("UnOrderedList");
        public ToolStripButton BtnAlignLeft { get; } = new NamedButton("AlignLeft");
        public ToolStripButton BtnAlignCenter { get; } = new NamedButton("AlignCenter");
        public ToolStripButton BtnAlignRight { get; } = new NamedButton("AlignRight");
        public ToolStripButton BtnOutdent { get; } = new NamedButton("Outdent");
        public ToolStripButton BtnIndent { get; } = new NamedButton("Indent");
        public ToolStripButton BtnBodyStyle { get; } = new NamedButton("BodyStyle");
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

        /// <summary>
        /// Only the buttons wired here act. Open, Print, Search, SpellCheck, the colour, link,
        /// image and table buttons and the font boxes do nothing in this stub, unlike the
        /// SpiceLogic editor, where they work by default. The spell-check and FTP options are held
        /// but never read.
        /// </summary>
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
            // Format buttons write literal tags around the selected text, so "abc" under Bold
            // becomes "<b>abc</b>" in the text. The SpiceLogic editor formats the shown document
            // instead.
            button.Click += (s, e) => editor.SelectedText = "<" + tag + ">" + editor.SelectedText + "</" + tag + ">";
        }

        /// <summary>The HTML of the document's body.</summary>
        public string BodyHtml { get { return editor.Text; } set { editor.Text = value ?? string.Empty; } }

        /// <summary>The whole document; setting it keeps what its body holds.</summary>
        public string DocumentHtml
        {
            // The head is always empty here. Setting DocumentHtml keeps only what lies between the
            // body tags, so a title or styles given with it are lost, whereas the SpiceLogic
            // editor keeps the whole document.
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
