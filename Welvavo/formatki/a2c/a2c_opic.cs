/*
 * A form that loads a product's HTML description with the stored procedure TOWARY_OPIS, shows it
 * in an HTML editor, and writes it back with TOWARY_OPIS_UPDATE. The opis field carries the text
 * between the editor and both database calls. Load fills it before it reaches the editor, and each
 * save path copies the editor's HTML into it first. Saving happens from the editor's save button
 * or from the prompt shown on close, and zamknij decides whether that prompt appears. Database
 * errors are shown in a message box instead of being thrown.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Welvavo.formatki.a2c {
	/// <summary>
	/// Set ConnStr, Produkt, Dystrybutor and KodDostawcy before showing the form, because Load
	/// reads them.
	/// </summary>
	public class a2c_opic:Form {
		#region Zmienne lokalne
		private string _connStr;
		public string ConnStr {
			get { return this._connStr; }
			set { this._connStr = value; }
		}
		private long _produkt;
		public long Produkt {
			get { return this._produkt; }
			set { this._produkt = value; }
		}
		private int _dystrybutor;
		public int Dystrybutor {
			get { return this._dystrybutor; }
			set { this._dystrybutor = value; }
		}
		private string _kodDostawcy;
		public string KodDostawcy {
			get { return this._kodDostawcy; }
			set { this._kodDostawcy = value; }
		}
		/// <summary>
		/// Changes only on load and on the save paths, so after a close without saving it still
		/// holds the loaded text.
		/// </summary>
		public string opis;
		/// <summary>
		/// While true, FormClosing offers to save. Only the save button's close path clears it.
		/// </summary>
		bool zamknij = true;
		/// <summary>
		/// Used only in the window title. Left unset, the title ends with the bare separator.
		/// </summary>
		private string _nazwa = "";
		public string Nazwa {
			get { return this._nazwa; }
			set { this._nazwa = value; }
		}

		#endregion

		private System.ComponentModel.IContainer components = null;
		private SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor wFHEditor;

		public a2c_opic() {
			opis = string.Empty;
			this.InitializeComponent();
		}

		private void OpisLoad() {
			try {
				using(SqlConnection conn = new SqlConnection(this.ConnStr)) {
					conn.Open();
					if(conn.State == System.Data.ConnectionState.Open) {
						using(System.Data.DataSet DS = new System.Data.DataSet()) {
							using(SqlCommand CMD = new SqlCommand("TOWARY_OPIS", conn)) {
								CMD.CommandType = System.Data.CommandType.StoredProcedure;
								CMD.Parameters.Add("@TW_Id", System.Data.SqlDbType.BigInt).Value = this.Produkt;
								CMD.Parameters.Add("@DS_Id", System.Data.SqlDbType.Int).Value = this.Dystrybutor;
								CMD.Parameters.Add("@DST_KodDostawcy", System.Data.SqlDbType.NVarChar, 255).Value = this.KodDostawcy;
								using(SqlDataAdapter DA = new SqlDataAdapter(CMD)) {
									// The loop below reads Tables[0], the first result set; the
									// "Opis" table name is not used again.
									DA.Fill(DS, "Opis");
								}
							}
							// Keeps the first row whose first column is non-empty. If every row is
							// empty, opis ends up empty. If there are no rows, opis keeps its
							// earlier value, which is string.Empty on a new form.
							foreach(System.Data.DataRow row in DS.Tables[0].Rows) {
								this.opis = row[0].ToString();
								if(this.opis != string.Empty)
									break;
							}
						}
						conn.Close();
					}
				}
			} catch(System.Exception ex) {
				// The error is only reported, so Load goes on and the form still opens.
				MessageBox.Show(this, "Wyst¹pi³ nastêpuj¹cy b³¹d\n\n" + ex.Message, "B³¹d Action", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		private bool OpisSave() {
			// Returns true only after ExecuteNonQuery completes. Any exception has already been
			// shown to the user before false is returned.
			bool result = false;
			try {
				using(SqlConnection conn = new SqlConnection(this.ConnStr)) {
					conn.Open();
					if(conn.State == System.Data.ConnectionState.Open) {
						using(SqlCommand CMD = new SqlCommand("TOWARY_OPIS_UPDATE", conn)) {
							CMD.CommandType = System.Data.CommandType.StoredProcedure;
							// The update is keyed by product alone; supplier and supplier code
							// play no part in saving.
							CMD.Parameters.Add("@TW_ID", System.Data.SqlDbType.BigInt).Value = this.Produkt;
							CMD.Parameters.Add("@TW_OPIS", System.Data.SqlDbType.Text).Value = this.opis;
							// The affected-row count is discarded, so true is returned even when
							// no row has this product id.
							CMD.ExecuteNonQuery();
							result = true;
						}
						conn.Close();
					}
				}
			} catch(System.Exception ex) {
				MessageBox.Show(this, "Wyst¹pi³ nastêpuj¹cy b³¹d\n\n" + ex.Message, "B³¹d Action", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			return result;
		}

		private void a2c_opic_Load(object sender, System.EventArgs e) {
			this.OpisLoad();
			this.Text = string.Format("[Auction Edytor] - {0}", this.Nazwa);
			// Runs after OpisLoad, so a failed load shows an empty editor.
			this.wFHEditor.BodyHtml = this.opis;
			// Load runs once per form, so the handler is attached once and a click saves once.
			this.wFHEditor.ToolbarItemOverrider.SaveButtonClicked += this._factoryBtnSave_Click;
		}
		private void _factoryBtnSave_Click(object sender, System.EventArgs e) {
			this.opis = this.wFHEditor.BodyHtml;
			// A failed save keeps the form open; the user has already seen the error.
			if(this.OpisSave()) {
				if(MessageBox.Show("Opis zapisany! Zamkn¹æ okno Edytora?", "Zapisano", MessageBoxButtons.YesNo) == DialogResult.Yes) {
					// The save prompt is skipped only for this close. If the user keeps editing,
					// a later close asks again.
					this.zamknij = false;
					// Close raises FormClosing with zamknij now false, so the user is not asked to
					// save again.
					this.Close();
				}
			}
		}

		private void a2c_opic_FormClosing(object sender, FormClosingEventArgs e) {
			// Answering No lets the close go ahead with no save; nothing here cancels closing.
			if(zamknij) {
				if(MessageBox.Show(this, "Czy chcesz zapisaæ aktualny opis?", "Zapisywanie opisu", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
					// A null BodyHtml is stored as an empty string.
					this.opis = this.wFHEditor.BodyHtml == null ? string.Empty : this.wFHEditor.BodyHtml;
					// The result is ignored, so the form still closes when the save fails. The
					// error box is the only sign of the failure.
					this.OpisSave();
				}
			}
		}

		protected override void Dispose(bool disposing) {
			// Only designer-container components are disposed here; the editor sits in Controls
			// and is disposed by the base form.
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Docks the editor to fill the 916x471 client area, puts its buttons into two toolbars,
		/// and attaches the FormClosing and Load handlers.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(a2c_opic));
			SpiceLogic.HtmlEditorControl.Domain.DesignTime.DictionaryFileInfo dictionaryFileInfo1 = new SpiceLogic.HtmlEditorControl.Domain.DesignTime.DictionaryFileInfo();
			this.wFHEditor = new SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor();
			this.wFHEditor.Toolbar1.SuspendLayout();
			this.wFHEditor.Toolbar2.SuspendLayout();
			this.wFHEditor.SuspendLayout();
			this.SuspendLayout();
			// 
			// wFHEditor
			// 
			this.wFHEditor.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.wFHEditor.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.wFHEditor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			// 
			// BtnAlignCenter
			// 
			this.wFHEditor.BtnAlignCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.wFHEditor.BtnAlignCenter.Image = ((System.Drawing.Image)(resources.GetObject("")));
			this.wFHEditor.BtnAlignCenter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.wFHEditor.BtnAlignCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.wFHEditor.BtnAlignCenter.Name = "";
			this.wFHEditor.BtnAlignCenter.Size = new System.Drawing.Size(26, 26);
			this.wFHEditor.BtnAlignCenter.Text = "";
			// 
			// BtnAlignLeft
			// 
			this.wFHEditor.BtnAlignLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.wFHEditor.BtnAlignLeft.Image = ((System.Drawing.Image)(resources.GetObject("")));
			this.wFHEditor.BtnAlignLeft.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.wFHEditor.BtnAlignLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.wFHEditor.BtnAlignLeft.Name = "";
			this.wFHEditor.BtnAlignLeft.Size = new System.Drawing.Size(26, 26);
			this.wFHEditor.BtnAlignLeft.Text = "";
			// 
			// BtnAlignRight
			// 
			this.wFHEditor.BtnAlignRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.wFHEditor.BtnAlignRight.Image = ((System.Drawing.Image)(resources.GetObject("")));
			this.wFHEditor.BtnAlignRight.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.wFHEditor.BtnAlignRight.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.wFHEditor.BtnAlignRight.Name = "";
			this.wFHEditor.BtnAlignRight.Size = new System.Drawing.Size(26, 26);
			this.wFHEditor.BtnAlignRight.Text = "";
			// 
			// BtnBodyStyle
			// 
			this.wFHEditor.BtnBodyStyle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.wFHEditor.BtnBodyStyle.Image = ((System.Drawing.Image)(resources.GetObject("")));
			this.wFHEditor.BtnBodyStyle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.wFHEditor.BtnBodyStyle.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.wFHEditor.BtnBodyStyle.Name = "";
			this.wFHEditor.BtnBodyStyle.Size = new System.Drawing.Size(27, 26);
			this.wFHEditor.BtnBodyStyle.Text = "";
			// 
			// BtnBold
			// 
			this.wFHEditor.BtnBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.wFHEditor.BtnBold.Image = ((System.Drawing.Image)(resources.GetObject("")));
			this.wFHEditor.BtnBold.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.wFHEditor.BtnBold.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.wFHEditor.BtnBold.Name = "";
			this.wFHEditor.BtnBold.Size = new System.Drawing.Size(23, 26);
			this.wFHEditor.BtnBold.Text = "";
			// 
			// BtnCopy
			// 
			this.wFHEditor.BtnCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.wFHEditor.BtnCopy.Image = ((System.Drawing.Image)(resources.GetObject("")));
			this.wFHEditor.BtnCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.wFHEditor.BtnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.wFHEditor.BtnCopy.Name = "";
			this.wFHEditor.BtnCopy.Size = new System.Drawing.Size(23, 26);
			this.wFHEditor.BtnCopy.Text = "";
			// 
			// BtnCut
			// 
			this.wFHEditor.BtnCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.wFHEditor.BtnCut.Image = ((System.Drawing.Image)(resources.GetObject("")));
			this.wFHEditor.BtnCut.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.wFHEditor.BtnCut.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.wFHEditor.BtnCut.Name = "";
			this.wFHEditor.BtnCut.Size = new System.Drawing.Size(23, 26);
			this.wFHEditor.BtnCut.Text = "";
			// 
			// BtnFontColor
			// 
			this.wFHEditor.BtnFontColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.wFHEditor.BtnFontColor.Image = ((System.Drawing.Image)(resources.GetObject("")));
			this.wFHEditor.BtnFontColor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.wFHEditor.BtnFontColor.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.wFHEditor.BtnFontColor.Name = "";
			this.wFHEditor.BtnFontColor.Size = new System.Drawing.Size(23, 26);
			this.wFHEditor.BtnFontColor.Text = "";
			// 
			// BtnFormatRedo
			// 
			this.wFHEditor.BtnFormatRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.wFHEditor.BtnFormatRedo.Image = ((System.Drawing.Image)(resources.GetObject("")));
			this.wFHEditor.BtnFormatRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.wFHEditor.BtnFormatRedo.Name = "";
			this.wFHEditor.BtnFormatRedo.Size = new System.Drawing.Size(24, 26);
			this.wFHEditor.BtnFormatRedo.Text = "";
			// 
			// BtnFormatReset
			// 
			this.wFHEditor.BtnFormatReset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.wFHEditor.BtnFormatReset.Image = ((System.Drawing.Image)(resources.GetObject("")));
			this.wFHEditor.BtnFormatReset.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.wFHEditor.BtnFormatReset.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.wFHEditor.BtnFormatReset.Name = "";
			this.wFHEditor.BtnFormatReset.Size = new System.Drawing.Size(34, 26);
			this.wFHEditor.BtnFormatReset.Text = "";
			// 
			// BtnFormatUndo
			// 
			this.wFHEditor.BtnFormatUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.wFHEditor.BtnFormatUndo.Image = ((System.Drawing.Image)(resources.GetObject("")));
			this.wFHEditor.BtnFormatUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.wFHEditor.BtnFormatUndo.Name = "";
			this.wFHEditor.BtnFormatUndo.Size = new System.Drawing.Size(24, 26);
			this.wFHEditor.BtnFormatUndo.Text = "";
			// 
			// BtnHighlightColor
			// 
			this.wFHEditor.BtnHighlightColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.wFHEditor.BtnHighlightColor.Image = ((System.Drawing.Image)(resources.GetObject("")));
			this.wFHEditor.BtnHighlightColor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.wFHEditor.BtnHighlightColor.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.wFHEditor.BtnHighlightColor.Name = "";
			this.wFHEditor.BtnHighlightColor.Size = new System.Drawing.Size(27, 26);
			this.wFHEditor.BtnHighlightColor.Text = "";
			// 
			// BtnHorizontalRule
			// 
			this.wFHEditor.BtnHorizontalRule.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.wFHEditor.BtnHorizontalRule.Image = ((System.Drawing.Image)(resources.GetObject("")));
			this.wFHEditor.BtnHorizontalRule.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.wFHEditor.BtnHorizontalRule.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.wFHEditor.BtnHorizontalRule.Name = "";
			this.wFHEditor.BtnHorizontalRule.Size = new System.Drawing.Size(24, 26);
			this.wFHEditor.BtnHorizontalRule.Text = "";
			// 
			// BtnHyperlink
			// 
			this.wFHEditor.BtnHyperlink.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.wFHEditor.BtnHyperlink.Image = ((System.Drawing.Image)(resources.GetObject("")));
			this.wFHEditor.BtnHyperlink.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.wFHEditor.BtnHyperlink.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.wFHEditor.BtnHyperlink.Name = "";
			this.wFHEditor.BtnHyperlink.Size = new System.Drawing.Size(23, 26);
			this.wFHEditor.BtnHyperlink.Text = "";
			// 
			// BtnImage
			// 
			this.wFHEditor.BtnImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.wFHEditor.BtnImage.Image = ((System.Drawing.Image)(resources.GetObject("")));
			this.wFHEditor.BtnImage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.wFHEditor.BtnImage.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.wFHEditor.BtnImage.Name = "";
			this.wFHEditor.BtnImage.Size = new System.Drawing.Size(23, 26);
			this.wFHEditor.BtnImage.Text = "";
			// 
			// BtnIndent
			// 
			this.wFHEditor.BtnIndent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.wFHEditor.BtnIndent.Image = ((System.Drawing.Image)(resources.GetObject("")));
			this.wFHEditor.BtnIndent.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.wFHEditor.BtnIndent.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.wFHEditor.BtnIndent.Name = "";
			this.wFHEditor.BtnIndent.Size = new System.Drawing.Size(27, 26);
			this.wFHEditor.BtnIndent.Text = "";
			// 
			// BtnInsertYouTubeVideo
			// 
			this.wFHEditor.BtnInsertYouTubeVideo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.wFHEditor.BtnInsertYouTubeVideo.Image = ((System.Drawing.Image)(resources.GetObject("")));
			this.wFHEditor.BtnInsertYouTubeVideo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.wFHEditor.BtnInsertYouTubeVideo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.wFHEditor.BtnInsertYouTubeVideo.Name = "";
			this.wFHEditor.BtnInsertYouTubeVideo.Size = new System.Drawing.Size(23, 26);
			this.wFHEditor.BtnInsertYouTubeVideo.Text = "";
			// 
			// BtnItalic
			// 
			this.wFHEditor.BtnItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.wFHEditor.BtnItalic.Image = ((System.Drawing.Image)(resources.GetObject("")));
			this.wFHEditor.BtnItalic.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.wFHEditor.BtnItalic.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.wFHEditor.BtnItalic.Name = "";
			this.wFHEditor.BtnItalic.Size = new System.Drawing.Size(23, 26);
			this.wFHEditor.BtnItalic.Text = "";
			// 
			// BtnNew
			// 
			this.wFHEditor.BtnNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.wFHEditor.BtnNew.Image = ((System.Drawing.Image)(resources.GetObject("")));
			this.wFHEditor.BtnNew.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.wFHEditor.BtnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.wFHEditor.BtnNew.Name = "";
			this.wFHEditor.BtnNew.Size = new System.Drawing.Size(23, 26);
			this.wFHEditor.BtnNew.Text = "";
			// 
			// BtnOpen
			// 
			this.wFHEditor.BtnOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.wFHEditor.BtnOpen.Image = ((System.Drawing.Image)(resources.GetObject("")));
			this.wFHEditor.BtnOpen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.wFHEditor.BtnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.wFHEditor.BtnOpen.Name = "";
			this.wFHEditor.BtnOpen.Size = new System.Drawing.Size(23, 26);
			this.wFHEditor.BtnOpen.Text = "";
			// 
			// BtnOrderedList
			// 
			this.wFHEditor.BtnOrderedList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.wFHEditor.BtnOrderedList.Image = ((System.Drawing.Image)(resources.GetObject("")));
			this.wFHEditor.BtnOrderedList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.wFHEditor.BtnOrderedList.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.wFHEditor.BtnOrderedList.Name = "";
			this.wFHEditor.BtnOrderedList.Size = new System.Drawing.Size(24, 26);
			this.wFHEditor.BtnOrderedList.Text = "";
			// 
			// BtnOutdent
			// 
			this.wFHEditor.BtnOutdent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.wFHEditor.BtnOutdent.Image = ((System.Drawing.Image)(resources.GetObject("")));
			this.wFHEditor.BtnOutdent.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.wFHEditor.BtnOutdent.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.wFHEditor.BtnOutdent.Name = "";
			this.wFHEditor.BtnOutdent.Size = new System.Drawing.Size(27, 26);
			this.wFHEditor.BtnOutdent.Text = "";
			// 
			// BtnPaste
			// 
			this.wFHEditor.BtnPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.wFHEditor.BtnPaste.Image = ((System.Drawing.Image)(resources.GetObject("")));
			this.wFHEditor.BtnPaste.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.wFHEditor.BtnPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.wFHEditor.BtnPaste.Name = "";
			this.wFHEditor.BtnPaste.Size = new System.Drawing.Size(23, 26);
			this.wFHEditor.BtnPaste.Text = "";
			// 
			// BtnPasteFromMSWord
			// 
			this.wFHEditor.BtnPasteFromMSWord.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.wFHEditor.BtnPasteFromMSWord.Image = ((System.Drawing.Image)(resources.GetObject("")));
			this.wFHEditor.BtnPasteFromMSWord.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.wFHEditor.BtnPasteFromMSWord.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.wFHEditor.BtnPasteFromMSWord.Name = "";
			this.wFHEditor.BtnPasteFromMSWord.Size = new System.Drawing.Size(23, 26);
			this.wFHEditor.BtnPasteFromMSWord.Text = "";
			// 
			// BtnPrint
			// 
			this.wFHEditor.BtnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.wFHEditor.BtnPrint.Image = ((System.Drawing.Image)(resources.GetObject("")));
			this.wFHEditor.BtnPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.wFHEditor.BtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.wFHEditor.BtnPrint.Name = "";
			this.wFHEditor.BtnPrint.Size = new System.Drawing.Size(23, 26);
			this.wFHEditor.BtnPrint.Text = "";
			// 
			// BtnSave
			// 
			this.wFHEditor.BtnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.wFHEditor.BtnSave.Image = ((System.Drawing.Image)(resources.GetObject("")));
			this.wFHEditor.BtnSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.wFHEditor.BtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.wFHEditor.BtnSave.Name = "";
			this.wFHEditor.BtnSave.Size = new System.Drawing.Size(23, 26);
			this.wFHEditor.BtnSave.Text = "";
			// 
			// BtnSearch
			// 
			this.wFHEditor.BtnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.wFHEditor.BtnSearch.Image = ((System.Drawing.Image)(resources.GetObject("")));
			this.wFHEditor.BtnSearch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.wFHEditor.BtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.wFHEditor.BtnSearch.Name = "";
			this.wFHEditor.BtnSearch.Size = new System.Drawing.Size(24, 26);
			this.wFHEditor.BtnSearch.Text = "";
			// 
			// BtnSpellCheck
			// 
			this.wFHEditor.BtnSpellCheck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.wFHEditor.BtnSpellCheck.Image = ((System.Drawing.Image)(resources.GetObject("")));
			this.wFHEditor.BtnSpellCheck.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.wFHEditor.BtnSpellCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.wFHEditor.BtnSpellCheck.Name = "";
			this.wFHEditor.BtnSpellCheck.Size = new System.Drawing.Size(26, 26);
			this.wFHEditor.BtnSpellCheck.Text = "";
			// 
			// BtnStrikeThrough
			// 
			this.wFHEditor.BtnStrikeThrough.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.wFHEditor.BtnStrikeThrough.Image = ((System.Drawing.Image)(resources.GetObject("")));
			this.wFHEditor.BtnStrikeThrough.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.wFHEditor.BtnStrikeThrough.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.wFHEditor.BtnStrikeThrough.Name = "";
			this.wFHEditor.BtnStrikeThrough.Size = new System.Drawing.Size(24, 26);
			this.wFHEditor.BtnStrikeThrough.Text = "";
			// 
			// BtnSubscript
			// 
			this.wFHEditor.BtnSubscript.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.wFHEditor.BtnSubscript.Image = ((System.Drawing.Image)(resources.GetObject("")));
			this.wFHEditor.BtnSubscript.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.wFHEditor.BtnSubscript.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.wFHEditor.BtnSubscript.Name = "";
			this.wFHEditor.BtnSubscript.Size = new System.Drawing.Size(27, 26);
			this.wFHEditor.BtnSubscript.Text = "";
			// 
			// BtnSuperScript
			// 
			this.wFHEditor.BtnSuperScript.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.wFHEditor.BtnSuperScript.Image = ((System.Drawing.Image)(resources.GetObject("")));
			this.wFHEditor.BtnSuperScript.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.wFHEditor.BtnSuperScript.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.wFHEditor.BtnSuperScript.Name = "";
			this.wFHEditor.BtnSuperScript.Size = new System.Drawing.Size(27, 26);
			this.wFHEditor.BtnSuperScript.Text = "";
			// 
			// BtnSymbol
			// 
			this.wFHEditor.BtnSymbol.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.wFHEditor.BtnSymbol.Image = ((System.Drawing.Image)(resources.GetObject("")));
			this.wFHEditor.BtnSymbol.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.wFHEditor.BtnSymbol.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.wFHEditor.BtnSymbol.Name = "";
			this.wFHEditor.BtnSymbol.Size = new System.Drawing.Size(23, 26);
			this.wFHEditor.BtnSymbol.Text = "";
			// 
			// BtnTable
			// 
			this.wFHEditor.BtnTable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.wFHEditor.BtnTable.Image = ((System.Drawing.Image)(resources.GetObject("")));
			this.wFHEditor.BtnTable.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.wFHEditor.BtnTable.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.wFHEditor.BtnTable.Name = "";
			this.wFHEditor.BtnTable.Size = new System.Drawing.Size(24, 26);
			this.wFHEditor.BtnTable.Text = "";
			// 
			// BtnUnderline
			// 
			this.wFHEditor.BtnUnderline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.wFHEditor.BtnUnderline.Image = ((System.Drawing.Image)(resources.GetObject("")));
			this.wFHEditor.BtnUnderline.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.wFHEditor.BtnUnderline.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.wFHEditor.BtnUnderline.Name = "";
			this.wFHEditor.BtnUnderline.Size = new System.Drawing.Size(23, 26);
			this.wFHEditor.BtnUnderline.Text = "";
			// 
			// BtnUnOrderedList
			// 
			this.wFHEditor.BtnUnOrderedList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.wFHEditor.BtnUnOrderedList.Image = ((System.Drawing.Image)(resources.GetObject("")));
			this.wFHEditor.BtnUnOrderedList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.wFHEditor.BtnUnOrderedList.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.wFHEditor.BtnUnOrderedList.Name = "";
			this.wFHEditor.BtnUnOrderedList.Size = new System.Drawing.Size(24, 26);
			this.wFHEditor.BtnUnOrderedList.Text = "";
			this.wFHEditor.Charset = "";
			// 
			// CmbFontName
			// 
			this.wFHEditor.CmbFontName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.wFHEditor.CmbFontName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.wFHEditor.CmbFontName.MaxDropDownItems = 17;
			this.wFHEditor.CmbFontName.Name = "";
			this.wFHEditor.CmbFontName.Size = new System.Drawing.Size(165, 29);
			this.wFHEditor.CmbFontName.Text = "";
			// 
			// CmbFontSize
			// 
			this.wFHEditor.CmbFontSize.Name = "";
			this.wFHEditor.CmbFontSize.Size = new System.Drawing.Size(99, 29);
			this.wFHEditor.CmbFontSize.Text = "";
			// 
			// CmbTitleInsert
			// 
			this.wFHEditor.CmbTitleInsert.Name = "";
			this.wFHEditor.CmbTitleInsert.Size = new System.Drawing.Size(132, 29);
			this.wFHEditor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wFHEditor.DocumentHtml = "";
			this.wFHEditor.EditorContextMenuStrip = null;
			this.wFHEditor.HeaderStyleContentElementID = "";
			this.wFHEditor.HorizontalScroll = null;
			this.wFHEditor.Location = new System.Drawing.Point(0, 0);
			this.wFHEditor.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.wFHEditor.Name = "";
			this.wFHEditor.Options.ConvertFileUrlsToLocalPaths = true;
			this.wFHEditor.Options.CustomDOCTYPE = null;
			this.wFHEditor.Options.FooterTagNavigatorFont = null;
			this.wFHEditor.Options.FooterTagNavigatorTextColor = System.Drawing.Color.Teal;
			this.wFHEditor.Options.FTPSettingsForRemoteResources.ConnectionMode = default(SpiceLogic.HtmlEditorControl.Domain.BOs.UserOptions.FTPSettings.ConnectionModes);
			this.wFHEditor.Options.FTPSettingsForRemoteResources.Host = null;
			this.wFHEditor.Options.FTPSettingsForRemoteResources.Password = null;
			this.wFHEditor.Options.FTPSettingsForRemoteResources.Port = null;
			this.wFHEditor.Options.FTPSettingsForRemoteResources.RemoteFolderPath = null;
			this.wFHEditor.Options.FTPSettingsForRemoteResources.Timeout = 4000;
			this.wFHEditor.Options.FTPSettingsForRemoteResources.UrlOfTheRemoteFolderPath = null;
			this.wFHEditor.Options.FTPSettingsForRemoteResources.UserName = null;
			this.wFHEditor.Size = new System.Drawing.Size(916, 471);
			this.wFHEditor.SpellCheckOptions.CurlyUnderlineImageFilePath = null;
			dictionaryFileInfo1.AffixFilePath = null;
			dictionaryFileInfo1.DictionaryFilePath = null;
			dictionaryFileInfo1.EnableUserDictionary = true;
			dictionaryFileInfo1.UserDictionaryFilePath = null;
			this.wFHEditor.SpellCheckOptions.DictionaryFile = dictionaryFileInfo1;
			this.wFHEditor.SpellCheckOptions.NHunspellDllFolderPath = null;
			this.wFHEditor.SpellCheckOptions.WaitAlertMessage = "";
			this.wFHEditor.TabIndex = 0;
			// 
			// TlstrpSeparator1
			// 
			this.wFHEditor.TlstrpSeparator1.Name = "";
			this.wFHEditor.TlstrpSeparator1.Size = new System.Drawing.Size(6, 29);
			// 
			// TlstrpSeparator2
			// 
			this.wFHEditor.TlstrpSeparator2.Name = "";
			this.wFHEditor.TlstrpSeparator2.Size = new System.Drawing.Size(6, 29);
			// 
			// TlstrpSeparator3
			// 
			this.wFHEditor.TlstrpSeparator3.Name = "";
			this.wFHEditor.TlstrpSeparator3.Size = new System.Drawing.Size(6, 29);
			// 
			// TlstrpSeparator4
			// 
			this.wFHEditor.TlstrpSeparator4.Name = "";
			this.wFHEditor.TlstrpSeparator4.Size = new System.Drawing.Size(6, 29);
			// 
			// TlstrpSeparator5
			// 
			this.wFHEditor.TlstrpSeparator5.Name = "";
			this.wFHEditor.TlstrpSeparator5.Size = new System.Drawing.Size(6, 29);
			// 
			// TlstrpSeparator6
			// 
			this.wFHEditor.TlstrpSeparator6.Name = "";
			this.wFHEditor.TlstrpSeparator6.Size = new System.Drawing.Size(6, 29);
			// 
			// TlstrpSeparator7
			// 
			this.wFHEditor.TlstrpSeparator7.Name = "";
			this.wFHEditor.TlstrpSeparator7.Size = new System.Drawing.Size(6, 29);
			// 
			// TlstrpSeparator8
			// 
			this.wFHEditor.TlstrpSeparator8.Name = "";
			this.wFHEditor.TlstrpSeparator8.Size = new System.Drawing.Size(6, 29);
			// 
			// TlstrpSeparator9
			// 
			this.wFHEditor.TlstrpSeparator9.Name = "";
			this.wFHEditor.TlstrpSeparator9.Size = new System.Drawing.Size(6, 29);
			// 
			// Toolbar1
			// 
			this.wFHEditor.Toolbar1.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.wFHEditor.Toolbar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.wFHEditor.BtnNew,
				this.wFHEditor.BtnOpen,
				this.wFHEditor.BtnSave,
				this.wFHEditor.TlstrpSeparator1,
				this.wFHEditor.CmbFontName,
				this.wFHEditor.CmbFontSize,
				this.wFHEditor.TlstrpSeparator2,
				this.wFHEditor.BtnCut,
				this.wFHEditor.BtnCopy,
				this.wFHEditor.BtnPaste,
				this.wFHEditor.BtnPasteFromMSWord,
				this.wFHEditor.TlstrpSeparator3,
				this.wFHEditor.BtnBold,
				this.wFHEditor.BtnItalic,
				this.wFHEditor.BtnUnderline,
				this.wFHEditor.TlstrpSeparator4,
				this.wFHEditor.BtnFormatReset,
				this.wFHEditor.BtnFormatUndo,
				this.wFHEditor.BtnFormatRedo,
				this.wFHEditor.BtnPrint,
				this.wFHEditor.BtnSpellCheck,
				this.wFHEditor.BtnSearch});
			this.wFHEditor.Toolbar1.Location = new System.Drawing.Point(0, 0);
			this.wFHEditor.Toolbar1.Name = "";
			this.wFHEditor.Toolbar1.Size = new System.Drawing.Size(916, 29);
			this.wFHEditor.Toolbar1.TabIndex = 0;
			// 
			// Toolbar2
			// 
			this.wFHEditor.Toolbar2.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.wFHEditor.Toolbar2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.wFHEditor.CmbTitleInsert,
				this.wFHEditor.BtnHighlightColor,
				this.wFHEditor.BtnFontColor,
				this.wFHEditor.TlstrpSeparator5,
				this.wFHEditor.BtnHyperlink,
				this.wFHEditor.BtnImage,
				this.wFHEditor.BtnInsertYouTubeVideo,
				this.wFHEditor.BtnTable,
				this.wFHEditor.BtnSymbol,
				this.wFHEditor.BtnHorizontalRule,
				this.wFHEditor.TlstrpSeparator6,
				this.wFHEditor.BtnOrderedList,
				this.wFHEditor.BtnUnOrderedList,
				this.wFHEditor.TlstrpSeparator7,
				this.wFHEditor.BtnAlignLeft,
				this.wFHEditor.BtnAlignCenter,
				this.wFHEditor.BtnAlignRight,
				this.wFHEditor.TlstrpSeparator8,
				this.wFHEditor.BtnOutdent,
				this.wFHEditor.BtnIndent,
				this.wFHEditor.TlstrpSeparator9,
				this.wFHEditor.BtnStrikeThrough,
				this.wFHEditor.BtnSuperScript,
				this.wFHEditor.BtnSubscript,
				this.wFHEditor.BtnBodyStyle});
			this.wFHEditor.Toolbar2.Location = new System.Drawing.Point(0, 29);
			this.wFHEditor.Toolbar2.Name = "";
			this.wFHEditor.Toolbar2.Size = new System.Drawing.Size(916, 29);
			this.wFHEditor.Toolbar2.TabIndex = 0;
			this.wFHEditor.ToolbarContextMenuStrip = null;
			// 
			// ToolbarFooter
			// 
			this.wFHEditor.ToolbarFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.wFHEditor.ToolbarFooter.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.wFHEditor.ToolbarFooter.Location = new System.Drawing.Point(0, 444);
			this.wFHEditor.ToolbarFooter.Name = "";
			this.wFHEditor.ToolbarFooter.Size = new System.Drawing.Size(916, 27);
			this.wFHEditor.ToolbarFooter.TabIndex = 7;
			this.wFHEditor.VerticalScroll = null;
			this.wFHEditor.z__ignore = false;
			// 
			// a2c_opic
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(916, 471);
			this.Controls.Add(this.wFHEditor);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("")));
			this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.Name = "";
			this.Text = "";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.a2c_opic_FormClosing);
			this.Load += new System.EventHandler(this.a2c_opic_Load);
			this.wFHEditor.Toolbar1.ResumeLayout(false);
			this.wFHEditor.Toolbar1.PerformLayout();
			this.wFHEditor.Toolbar2.ResumeLayout(false);
			this.wFHEditor.Toolbar2.PerformLayout();
			this.wFHEditor.ResumeLayout(false);
			this.wFHEditor.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
