/*
 * Reads product rows for export and builds product SQL for offers. Produkty first probes feature
 * tables to pick join text, then fills every unset column expression in Wlasciwosci with a
 * default, writing it back into that object, and formats the caller's Query template with a long
 * positional argument list before running it through a LINQ to SQL DataContext. The whole run
 * shares one read-uncommitted transaction on Conn, committed when a list comes back and rolled
 * back when an exception turned the result into null. Allegro, SQLIlosc and DoLiteralu only
 * assemble text and touch no database. Conn must be open and Wlasciwosci, with its Pola, Cenniki
 * and SQLParam, set before Produkty runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using emo.Context;
using emo.Core.Helpers;

namespace lormeVan.Get.Produkty
{
	/// <summary>
	/// Produkty writes its defaults and filter text back into Wlasciwosci, so the same settings
	/// object passed to a later call starts from the already changed values, not the ones the
	/// caller first set.
	/// </summary>
	internal class Nexo : IProdukty
	{
		/// <summary>
		/// Set to the exception text when a query fails; FillDT clears it at its start, so after a
		/// successful FillDT it is empty.
		/// </summary>
		private string errMsg;

		private Properties wlasciwosci;

		/// <summary>
		/// Must already be open: Produkty calls BeginTransaction on it outside its try block, so a
		/// closed connection throws straight to the caller.
		/// </summary>
		private System.Data.SqlClient.SqlConnection conn;

		private System.Data.SqlClient.SqlTransaction trans;

		/// <summary>
		/// May be null; Produkty checks for null before writing an error entry.
		/// </summary>
		private EventLogHelper eventLog;

		public string ErrMsg
		{
			get
			{
				return this.errMsg;
			}
			set
			{
				this.errMsg = value;
			}
		}

		public Properties Wlasciwosci
		{
			get
			{
				return this.wlasciwosci;
			}
			set
			{
				this.wlasciwosci = value;
			}
		}

		public System.Data.SqlClient.SqlConnection Conn
		{
			get
			{
				return this.conn;
			}
			set
			{
				this.conn = value;
			}
		}

		public System.Data.SqlClient.SqlTransaction Trans
		{
			get
			{
				return this.trans;
			}
			set
			{
				this.trans = value;
			}
		}

		public EventLogHelper evLog
		{
			get
			{
				return this.eventLog;
			}
			set
			{
				this.eventLog = value;
			}
		}

		/// <summary>
		/// Runs one command on Conn inside the given transaction and fills a DataTable with the
		/// name passed in. When baza is given, the connection switches to that database for the
		/// command and then back to the previous one. Failures do not throw: the message goes to
		/// ErrMsg and the table comes back with whatever rows were read, often none.
		/// </summary>
		private DataTable FillDT(string dataTable, string query, System.Data.SqlClient.SqlTransaction trans, List<System.Data.SqlClient.SqlParameter> par = null, string baza = null, CommandType ct = CommandType.Text)
		{
			this.ErrMsg = string.Empty;
			DataTable dataTable2 = new DataTable(dataTable);
			try
			{
				// The current catalog is remembered so the connection can return to it after the
				// command.
				string catalog = string.Empty;
				if (baza != null && baza != string.Empty)
				{
					catalog = this.Conn.Database;
					this.Conn.ChangeDatabase(baza);
				}
				// The transaction has to be attached, because SqlClient refuses to run a command
				// on a connection that has an open local transaction unless the command is
				// enlisted in it.
				using (System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand(query, this.Conn, trans))
				{
					sqlCommand.CommandType = ct;
					if (par != null && par.Count > 0)
					{
						foreach (System.Data.SqlClient.SqlParameter sqlParameter in par)
						{
							sqlCommand.Parameters.Add(sqlParameter);
						}
					}
					using (System.Data.SqlClient.SqlDataAdapter sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(sqlCommand))
					{
						sqlDataAdapter.Fill(dataTable2);
					}
				}
				if (baza != null && baza != string.Empty)
				{
					this.Conn.ChangeDatabase(catalog);
				}
			}
			catch (Exception ex)
			{
				// Produkty reads whatever rows come back and does not look at ErrMsg, so a failed
				// probe just leaves its flag false.
				this.ErrMsg = ex.Message;
			}
			return dataTable2;
		}

		/// <summary>
		/// Query is a composite format string: placeholder {0} gets jakieMagazyny, {1} the fixed
		/// text "null as DostepnoscOpis", {2} Pola.innePole, {3} Pola.Nazwa, and so on in the order
		/// of the array below. The formatted text then goes to ExecuteQuery, which reads {n} again
		/// as parameter slots, so the template must write {{0}} wherever it wants the first
		/// run-time parameter and double every other literal brace. Returns null on any exception,
		/// with the message in ErrMsg.
		/// </summary>
		public List<ProductViewModel> Produkty(string Query)
		{
			List<ProductViewModel> list = new List<ProductViewModel>();
			// Every command below, including the cen_LastExport update and the DataContext
			// queries, runs inside this one transaction.
			System.Data.SqlClient.SqlTransaction sqlTransaction = this.Conn.BeginTransaction(IsolationLevel.ReadUncommitted);
			List<ProductViewModel> result;
			try
			{
				bool flag = false;
				bool flag2 = false;
				// flag becomes true when at least one of the two feature names exists with a
				// positive id. In LIKE the underscore matches any one character, so '_Xpress' is a
				// one-character wildcard followed by Xpress.
				DataTable dataTable = this.FillDT("cechy", "SELECT ceh_CechaId FROM cecCecha WHERE ceh_Nazwa LIKE '_Xpress' AND ceh_Rodzaj=3 union select ceh_CechaId from cecCecha where ceh_Nazwa like 'online' and ceh_Rodzaj=3", sqlTransaction, null, null, CommandType.Text);
				int num = 0;
				foreach (object obj in dataTable.Rows)
				{
					DataRow dataRow = (DataRow)obj;
					// TryParse leaves num at 0 for NULL or non-numeric ids, since DBNull turns
					// into an empty string, so such rows never set the flag.
					int.TryParse(dataRow["ceh_CechaId"].ToString(), out num);
					if (num > 0)
					{
						flag = true;
					}
				}
				// Same test as above, but for the dictionary values under those features; flag2
				// decides whether the cecLepiszaInfo join is added.
				DataTable dataTable2 = this.FillDT("cechy_slownik", "SELECT lei_LepiszaId FROM cecLepiszaInfo WHERE lei_Nazwa LIKE '_Xpress' AND lei_CechaId IN (SELECT ceh_CechaId FROM cecCecha WHERE ceh_Nazwa LIKE '_Xpress' AND ceh_Rodzaj=3) union select lei_LepiszaId from cecLepiszaInfo where lei_Nazwa like 'yes' and lei_CechaId in (select ceh_CechaId from cecCecha where ceh_Nazwa like 'online' and ceh_Rodzaj=3)", sqlTransaction, null, null, CommandType.Text);
				num = 0;
				foreach (object obj2 in dataTable2.Rows)
				{
					DataRow dataRow2 = (DataRow)obj2;
					int.TryParse(dataRow2["lei_LepiszaId"].ToString(), out num);
					if (num > 0)
					{
						flag2 = true;
					}
				}
				// Example: flag and flag2 both true give "WITH(nolock) inner join cecLepiszaInfo
				// ... WITH (nolock)"; flag2 alone gives the join text with a leading space.
				this.Wlasciwosci.innerPW = string.Empty;
				if (flag)
				{
					this.Wlasciwosci.innerPW = "WITH(nolock)";
				}
				if (flag2)
				{
					this.Wlasciwosci.innerPW += " inner join cecLepiszaInfo on cennik_view.ceh_LepiszaId = cecLepiszaInfo.lei_LepiszaId WITH (nolock)";
				}
				// '()' counts as empty here and in the checks below. The _innyProducent test comes
				// second, so it replaces both the default and any column list the caller set.
				if (this.Wlasciwosci._stringProducent == string.Empty || this.Wlasciwosci._stringProducent == "()")
				{
					this.Wlasciwosci._stringProducent = "null as Atr2, null as Atr2Kod";
				}
				if (this.Wlasciwosci._innyProducent)
				{
					this.Wlasciwosci._stringProducent = "0 as Atr2, null as Atr2Kod";
				}
				// After this step _dostepnoscOpis is never empty: a column such as stan becomes
				// "stan as DostepnoscOpis", so the later "" test in the argument list takes its
				// second branch.
				if (this.Wlasciwosci._dostepnoscOpis == "" || this.Wlasciwosci._dostepnoscOpis == string.Empty)
				{
					this.Wlasciwosci._dostepnoscOpis = "'' as DostepnoscOpis";
				}
				else
				{
					this.Wlasciwosci._dostepnoscOpis = string.Format("{0} as DostepnoscOpis", this.Wlasciwosci._dostepnoscOpis);
				}
				// The producer join assigns _filtrSQL, while the supplier and group joins append
				// to it. Each piece ends in a line break, so they stay separate statements in the
				// final text.
				if (this.Wlasciwosci._filtrProducent)
				{
					this.Wlasciwosci._filtrSQL = string.Format("left outer join cecLepiszaId on cecLepiszaId.lei_LepiszaId = ( select top 1 lei_lepiszaid from CecLepiszaInfo i WITH(nolock) where i.lei_ObiektId = pro_ProdId and i.lei_CechaId = (select top 1 ceh_cechaid from [dbo].[cecCechaInfo] ci WITH(nolock) INNER JOIN [dbo].[cecLepiszaInfo] li WITH(nolock) ON ci.ceh_CechaId = li.lei_CechaId INNER JOIN [dbo].[cenUstawienia] u ON u.[cen_UstawienieId] = ci.ceh_UstawienieId WHERE u.[cen_UstawienieId] = {0} and ci.ceh_Rodzaj = 3 AND lei_Nazwa LIKE 'producent') ) \r\n", this.Wlasciwosci.SQLParam.IdUstawienia);
				}
				if (this.Wlasciwosci._filtrDostawca)
				{
					this.Wlasciwosci._filtrSQL += string.Format("left outer join (select top 1 i.lei_ObiektId,lei_NazwaT from [dbo].[cecLepiszaInfo] i WITH(nolock) where i.lei_CechaId = (SELECT TOP 1 ceh_cechaid FROM CecCechaInfo ci WITH(nolock) INNER JOIN CenUstawienia cen ON cen.cen_UstawienieId = ci.ceh_UstawienieId WHERE ceh_ApiWebClass = 'Subiekt.Produkty.Atrybut-Dostawca' or ceh_Nazwa = 'dostawca' and cen.cen_UstawienieId = {0})) dostawca on dostawca.lei_ObiektId = pro_ProdId \r\n", this.Wlasciwosci.SQLParam.IdUstawienia);
				}
				if (this.Wlasciwosci._filtrGrupa)
				{
					this.Wlasciwosci._filtrSQL += string.Format("left outer join (select top 1 i.lei_ObiektId,lei_NazwaT from [dbo].[cecLepiszaInfo] i WITH(nolock) where i.lei_CechaId = (SELECT TOP 1 ceh_cechaid FROM CecCechaInfo ci WITH(nolock) INNER JOIN CenUstawienia cen ON cen.cen_UstawienieId = ci.ceh_UstawienieId WHERE ceh_ApiWebClass = 'Grupy i kategorie.Atrybut-grupa' or lower(ceh_Nazwa) = 'grupa' and cen.cen_UstawienieId = {0})) grupa on grupa.lei_ObiektId = pro_ProdId \r\n", this.Wlasciwosci.SQLParam.IdUstawienia);
				}
				if (this.Wlasciwosci.Pola.innePole == string.Empty || this.Wlasciwosci.Pola.innePole == "()")
				{
					this.Wlasciwosci.Pola.innePole = " null as DodatkoweFlaga, null as DodatkoweFlagaKod, null as DodatkowePole, null as DodatkowePoleKod";
				}
				this.Wlasciwosci.Pola.innePole = "null as DodatkoweFlaga, null as DodatkoweFlagaKod, null as DodatkowePole, null as DodatkowePoleKod";
				// The default name and symbol append ceh_OpisFilter with a space, using Isnull so
				// a missing filter text does not turn the whole value into NULL.
				if (this.Wlasciwosci.Pola.Nazwa == string.Empty || this.Wlasciwosci.Pola.Nazwa == "()")
				{
					this.Wlasciwosci.Pola.Nazwa = "cennik_view.tow_Nazwa + ' ' + Isnull(cennik_view.ceh_OpisFilter,'') as [NazwaPelna]";
				}
				if (this.Wlasciwosci.Pola.Symbol == string.Empty || this.Wlasciwosci.Pola.Symbol == "()")
				{
					this.Wlasciwosci.Pola.Symbol = "   CAST ( cennik_view.tow_Symbol AS nvarchar(200)) +' '+  CAST ( Isnull(cennik_view.ceh_OpisFilter,'') AS nvarchar(200)) as [SymbolPelny]";
				}
				// Empty means no retail price column and becomes the literal 0. The word Detal
				// becomes cennik_view.ceb_Brutto1, and that text then goes into both retail slots
				// of the argument list.
				if (this.Wlasciwosci.Cenniki.Detal == string.Empty)
				{
					this.Wlasciwosci.Cenniki.Detal = "0";
				}
				else if (this.Wlasciwosci.Cenniki.Detal == "Detal")
				{
					this.Wlasciwosci.Cenniki.Detal = "cennik_view.ceb_Brutto1";
				}
				if (this.Wlasciwosci.Cenniki.CenaPromo == string.Empty)
				{
					this.Wlasciwosci.Cenniki.CenaPromo = "0";
				}
				if (this.Wlasciwosci.Cenniki.Hurt == string.Empty)
				{
					this.Wlasciwosci.Cenniki.Hurt = "0";
				}
				// Empty SRP falls back to ob.ceb_Brutto1; the ob alias has to exist in the Query
				// template.
				if (this.Wlasciwosci.Cenniki.SRP == string.Empty)
				{
					this.Wlasciwosci.Cenniki.SRP = "ob.ceb_Brutto1";
				}
				if (this.Wlasciwosci.Cenniki.Poziom3 == string.Empty)
				{
					this.Wlasciwosci.Cenniki.Poziom3 = "Poziom3";
				}
				if (this.Wlasciwosci.Cenniki.Poziom4 == string.Empty)
				{
					this.Wlasciwosci.Cenniki.Poziom4 = "cennik_view.tow_Paleta as [Poziom4]";
				}
				if (this.Wlasciwosci.Cenniki.Poziom5 == string.Empty)
				{
					this.Wlasciwosci.Cenniki.Poziom5 = "cennik_view.tow_IloscWOpak as [Poziom5]";
				}
				if (this.Wlasciwosci.Cenniki.Poziom6 == string.Empty)
				{
					this.Wlasciwosci.Cenniki.Poziom6 = "cennik_view.tow_DostSymbol as [Poziom6]";
				}
				if (this.Wlasciwosci.Cenniki.Poziom7 == string.Empty)
				{
					// Poziom7's default is a summed reservation quantity taken from
					// dbo.cdnPodajRezerwacje for the row's warehouse and item, limited to rows
					// with a declaration id and no order, production or sub-line.
					this.Wlasciwosci.Cenniki.Poziom7 = "((select SUM(rez_Ilosc) from dbo.cdnPodajRezerwacje(0,cennik_view.mag_MagId,cennik_view.tow_towid,NULL) inner join cdn.rezerwacje on rez_RezId = rez_TwrNumer where rez_DeklId is not null and rez_ZlecenieId is null and rez_PodzId is null and rez_SubLp=0)) as Poziom7";
				}
				if (this.Wlasciwosci.Cenniki.Poziom8 == string.Empty)
				{
					this.Wlasciwosci.Cenniki.Poziom8 = "cennik_view.tow_DostSymbol as [Poziom8]";
				}
				if (this.Wlasciwosci.Cenniki.Poziom9 == string.Empty)
				{
					this.Wlasciwosci.Cenniki.Poziom9 = "cennik_view.tow_DostSymbol as [Poziom9]";
				}
				// The default weight column passes N'kg' to dbo.cdnPrzeliczWage as the target
				// unit, along with the item's weight and unit.
				if (this.Wlasciwosci.Pola.Waga == string.Empty)
				{
					this.Wlasciwosci.Pola.Waga = "dbo.cdnPrzeliczWage(cennik_view.tow_Waga,cennik_view.jmz_JmZ,N'kg',1)";
				}
				// These flag columns give 1 when the product has a feature value with the given
				// name under setting @poID, and 0 otherwise through Isnull. ExecuteQuery names its
				// own parameters @p0 upward, so @poID has to be declared in the Query template
				// itself.
				if (this.Wlasciwosci.Pola.Nowosc == string.Empty || this.Wlasciwosci.Pola.Nowosc == "()")
				{
					this.Wlasciwosci.Pola.Nowosc = "Isnull((select 1 from [dbo].[cecCechaInfo] ci INNER JOIN [dbo].[cecLepiszaInfo] li ON ci.ceh_CechaId = li.lei_CechaId INNER JOIN [dbo].[cenUstawienia] u ON u.[cen_UstawienieId] = ci.ceh_UstawienieId WHERE pro_ProdId = li.lei_ObiektId and u.[cen_UstawienieId] = @poID and ci.ceh_Rodzaj = 3 AND lei_Nazwa LIKE 'novelty_xpress'), 0)";
				}
				if (this.Wlasciwosci.Pola.Promocja == string.Empty || this.Wlasciwosci.Pola.Promocja == "()")
				{
					this.Wlasciwosci.Pola.Promocja = "Isnull((select 1 from [dbo].[cecCechaInfo] ci INNER JOIN [dbo].[cecLepiszaInfo] li ON ci.ceh_CechaId = li.lei_CechaId INNER JOIN [dbo].[cenUstawienia] u ON u.[cen_UstawienieId] = ci.ceh_UstawienieId WHERE pro_ProdId = li.lei_ObiektId and u.[cen_UstawienieId] = @poID and ci.ceh_Rodzaj = 3 AND lei_Nazwa LIKE 'promotion_xpress'), 0)";
				}
				if (this.Wlasciwosci.Pola.Start == string.Empty || this.Wlasciwosci.Pola.Start == "()")
				{
					this.Wlasciwosci.Pola.Start = "Isnull((select MIN(ceb_OdDnia) FROM CENCenyTow WITH (nolock) WHERE ceb_TowId = cennik_view.tow_TowId),'19900101') as [Start]";
				}
				if (this.Wlasciwosci.Pola.Bestseller == string.Empty || this.Wlasciwosci.Pola.Bestseller == "()")
				{
					this.Wlasciwosci.Pola.Bestseller = "Isnull((select 1 from [dbo].[cecCechaInfo] ci INNER JOIN [dbo].[cecLepiszaInfo] li ON ci.ceh_CechaId = li.lei_CechaId INNER JOIN [dbo].[cenUstawienia] u ON u.[cen_UstawienieId] = ci.ceh_UstawienieId WHERE pro_ProdId = li.lei_ObiektId and u.[cen_UstawienieId] = @poID and ci.ceh_Rodzaj = 3 AND lei_Nazwa LIKE 'bestseller_xpress'), 0)";
				}
				if (this.Wlasciwosci.Pola.Zapowiedz == string.Empty || this.Wlasciwosci.Pola.Zapowiedz == "()")
				{
					this.Wlasciwosci.Pola.Zapowiedz = "Isnull(ceb_OdDnia,'') as [Zapowiedz]";
				}
				if (this.Wlasciwosci.Pola.Dostawa == string.Empty || this.Wlasciwosci.Pola.Dostawa == "()")
				{
					// Dostawa is 0 when ceb_OdDnia equals the fixed value '18001231' or is already
					// past, and 1 when it lies in the future.
					this.Wlasciwosci.Pola.Dostawa = "(select case when ceb_OdDnia = '18001231' then 0 when ceb_OdDnia < getdate() then 0 else 1 end) as [Dostawa] ";
				}
				if (this.Wlasciwosci.Pola.Wyprzedaz == string.Empty || this.Wlasciwosci.Pola.Wyprzedaz == "()")
				{
					this.Wlasciwosci.Pola.Wyprzedaz = "Isnull((select 1 from [dbo].[cecCechaInfo] ci INNER JOIN [dbo].[cecLepiszaInfo] li ON ci.ceh_CechaId = li.lei_CechaId  INNER JOIN [dbo].[cenUstawienia] u ON u.[cen_UstawienieId] = ci.ceh_UstawienieId WHERE pro_ProdId = li.lei_ObiektId and u.[cen_UstawienieId] = @poID and ci.ceh_Rodzaj = 3 AND lei_Nazwa LIKE 'sale_end_at'), 0)";
				}
				if (this.Wlasciwosci.Pola.Spedytor == string.Empty || this.Wlasciwosci.Pola.Wyprzedaz == "()")
				{
					this.Wlasciwosci.Pola.Spedytor = "s.GD_Netto as [Spedytor]";
				}
				// Gabaryt, Negocjacja and Lokalizacja defaults begin with a comma, unlike the
				// columns above, so the template places them right after a column that has no
				// comma of its own.
				if (this.Wlasciwosci.Pola.Gabaryt == string.Empty || this.Wlasciwosci.Pola.Gabaryt == "()")
				{
					this.Wlasciwosci.Pola.Gabaryt = ", Isnull((select 1 from [dbo].[cecCechaInfo] ci INNER JOIN [dbo].[cecLepiszaInfo] li ON ci.ceh_CechaId = li.lei_CechaId  INNER JOIN [dbo].[cenUstawienia] u ON u.[cen_UstawienieId] = ci.ceh_UstawienieId WHERE pro_ProdId = li.lei_ObiektId and u.[cen_UstawienieId] = @poID and ci.ceh_Rodzaj = 3 AND lei_Nazwa LIKE 'uses_bulky_delivery'),0) as [Gabaryt]";
				}
				if (this.Wlasciwosci.Pola.Negocjacja == string.Empty || this.Wlasciwosci.Pola.Negocjacja == "()")
				{
					this.Wlasciwosci.Pola.Negocjacja = ", Isnull((select 1 from [dbo].[cecCechaInfo] ci INNER JOIN [dbo].[cecLepiszaInfo] li ON ci.ceh_CechaId = li.lei_CechaId  INNER JOIN [dbo].[cenUstawienia] u ON u.[cen_UstawienieId] = ci.ceh_UstawienieId WHERE pro_ProdId = li.lei_ObiektId and u.[cen_UstawienieId] = @poID and ci.ceh_Rodzaj = 3 AND lei_Nazwa LIKE 'uzgadnianie_ceny'),0) as [Negocjacja]";
				}
				if (this.Wlasciwosci.Pola.Lokalizacja == string.Empty || this.Wlasciwosci.Pola.Lokalizacja == "()")
				{
					this.Wlasciwosci.Pola.Lokalizacja = ", Isnull((select 1 from [dbo].[cecCechaInfo] ci INNER JOIN [dbo].[cecLepiszaInfo] li ON ci.ceh_CechaId = li.lei_CechaId  INNER JOIN [dbo].[cenUstawienia] u ON u.[cen_UstawienieId] = ci.ceh_UstawienieId WHERE pro_ProdId = li.lei_ObiektId and u.[cen_UstawienieId] = @poID and ci.ceh_Rodzaj = 3 AND lei_Nazwa LIKE 'location_exact'), 0) as [Lokalizacja]";
				}
				string text = string.Empty;
				// text2 is the default row filter, which keeps only rows not marked deleted in any
				// of the joined tables; the ProduktRoznica branch replaces it.
				string text2 = "WHERE pro_usuniety = 0 and cen_usuniety = 0 and tak_usuniety = 0 and prc_usuniety = 0 and lep_usuniety=0";
				if (this.Wlasciwosci.SQLParam.tylkoZaktualizowane)
				{
					// PaczkaAktualizowanych is appended as raw text after the modification date
					// and time, so it has to carry its own operator and value, for example a
					// comparison with a quoted date.
					text = string.Format("(cast(coalesce(lep_DataModyfikacji, lep_DataLepiszaInfo) as datetime) + cast(coalesce(lep_GodzinaModyfikacji, lep_GodzinaLepiszaInfo) as datetime)){0}", this.Wlasciwosci.PaczkaAktualizowanych);
					// Records the batch value as the setting's last export inside the same
					// transaction, so a failed product query rolls this update back as well.
					using (System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand("update [cenUstawienia] set cen_LastExport = @last where cen_UstawienieID = @poID", this.Conn, sqlTransaction))
					{
						sqlCommand.CommandType = CommandType.Text;
						sqlCommand.Parameters.Add("@poID", SqlDbType.Int).Value = this.Wlasciwosci.SQLParam.IdUstawienia;
						sqlCommand.Parameters.Add("@last", SqlDbType.NVarChar, 64).Value = this.Wlasciwosci.PaczkaAktualizowanych;
						sqlCommand.ExecuteNonQuery();
					}
				}
				else if (this.Wlasciwosci.ProduktRoznica)
				{
					// The time window unit is chosen by ProduktRoznicaJednostka: "H" gives hour,
					// "S" second, and anything else minute. For example, 15 with "H" keeps rows
					// modified within the last 15 hours. Rows also need pro_ilosc above zero.
					text2 = "(select top 1 lep_Smiec from cecLepiszaInfo with(nolock) where lep_ObiektId = pro_ProdId and lep_CentrumId = cell.cen_Centrum and lep_CechaId = '-1' and lep_Slownik = 0)=0";
					if (this.Wlasciwosci.ProduktyRoznicaCzas > 0)
					{
						text2 += string.Format(" and dateadd({1},{0},coalesce((cast(lep_DataModyfikacji as datetime) + cast(lep_GodzinaModyfikacji as datetime)), (cast(lep_DataLepiszaInfo as datetime) + cast(lep_GodzinaLepiszaInfo as datetime)))) > getdate()", this.Wlasciwosci.ProduktyRoznicaCzas, (this.Wlasciwosci.ProduktRoznicaJednostka == "H") ? "hour" : ((this.Wlasciwosci.ProduktRoznicaJednostka == "S") ? "second" : "minute"));
					}
					text2 += " and cennik_view.pro_ilosc>0  ";
				}
				string text3 = string.Empty;
				string text4 = string.Empty;
				string text5 = string.Empty;
				string text6 = string.Empty;
				string text7 = string.Empty;
				string text8 = string.Empty;
				// Example: EmoStan "5" gives "case when TotalilCalc < 5 then 0 else 1 end as Calc,
				// 5 as Prog, (TotalilCalc - 5) as CalcRest". The literal text "null" counts as
				// unset, like an empty string, and the value is inserted as raw SQL.
				if (!string.IsNullOrEmpty(this.Wlasciwosci.EmoStan) && this.Wlasciwosci.EmoStan != "null")
				{
					text3 = string.Format("  case when TotalilCalc < {0} then 0 else 1 end as Calc, {0} as Prog,  (TotalilCalc - {0}) as CalcRest", this.Wlasciwosci.EmoStan);
					text5 = string.Format(",sum(Ilosc) as TotalilCalc, (TotalilCalc - {0}) as CalcRest", this.Wlasciwosci.EmoStan);
					text4 = "2";
					text6 = string.Format("union all select(TotalilCalc - {0}) as MaxRest from #RezCalc where TotalilCalc - {0}>=0", this.Wlasciwosci.EmoStan);
					text8 = string.Format("alike.emoStan as total_stock, alike.pro_ilosc  - (select sum(stockPlus) as plus from #RezCalc where TotalilCalc >= {0} and IlProd >= 0)  + case when alike.pro_ilosc < 0 then  (select sum(stockPlus) from #RezCalc where TotalilCalc >= {0} and IlProd < 0) else 0 end as ilosc, ", this.Wlasciwosci.EmoStan);
					text7 = "select newid() as gui";
				}
				else
				{
					text3 = "  1 as Calc, 1 as Prog,  alike.pro_ilosc as CalcRest";
				}
				string text9 = string.Empty;
				string text10 = string.Empty;
				string text11 = string.Empty;
				string text12 = string.Empty;
				string text13 = " 0 as znPromo";
				string text14 = string.Empty;
				// text9 and text10 select the retail promo columns, and text11 and text12 the
				// wholesale ones. text14 limits tgt_Pozycja to 1 and 5 only when promocjaHurt is
				// set, and replaces the quantity slot further on.
				if (this.Wlasciwosci.promocjaSubiekt)
				{
					text9 = "tpr_Gui as gui";
					text10 = "gtu_TowId as gtu_TowId, gtu_Marza as gtu_Marza";
					text13 = " CAST(1 as bit) as znPromo";
					if (this.Wlasciwosci.promocjaHurt)
					{
						text11 = "tpw_Gui as guiHurt";
						text12 = "gtuh_TowId as gtuh_TowId ,gtuh_Marza as gtuh_Marza";
						text14 = " AND tgt_Pozycja in (1,5)";
					}
					// With promocjaHurt the sources are the #tmpPromoDetaliczne and
					// #tmpPromoHurtowe sets; without it, #tmpPromo and GRUP_TW_UPUST.
					if (this.Wlasciwosci.promocjaHurt)
					{
						text9 += string.Format(" from #tmpPromoDetaliczne as {0}", "rabatyDetal");
						text10 += string.Format(" from #tmpPromoDetaliczne as {0}", "gtuDetal");
						text11 += string.Format(" from #tmpPromoHurtowe as {0}", "rabatyHurt");
						text12 += string.Format(" from #tmpPromoHurtowe as {0}", "gtuHurt");
					}
					else
					{
						text9 += string.Format(" from {0}", "#tmpPromo");
						text10 += string.Format(" from {0}", "GRUP_TW_UPUST");
					}
					// The aliases are appended to all four texts, but text11 and text12 reach the
					// query only when promocjaSubiekt and promocjaHurt are both set.
					text9 += " as rabatyDetal WITH(nolock)";
					text10 += " as gtuDetal WITH(nolock)";
					text11 += " as rabatyHurt WITH(nolock)";
					text12 += " as gtuHurt WITH(nolock)";
				}
				else if (!string.IsNullOrEmpty(this.Wlasciwosci.Pola.Promocja) && this.Wlasciwosci.Pola.Promocja != "()")
				{
					string lowerInvariant = "(select case when [cen_Promocja] = 1 then dbo.fnEmoGetPromoTo(cennik_view.tow_towId, cell.cen_Centrum) when tgt_Wartosc = 1 then dbo.fnEmoGetGrupFromTo(cennik_view.tow_TowId, 0) when [cen_Promocja] = 0 then null else null end as dataPromo)";
					DateTime now = DateTime.Now;
					now = now.AddDays(3.0);
					text13 = string.Format(lowerInvariant, now.ToShortDateString());
				}
				// Example: jakieRezerwacje "3,7" gives "case when rez.rez_ZlecenieId in (3,7) then
				// 1 else 0 end". The value is used only when neither stanBezRezerwacji nor _sello
				// is set.
				string text15 = "false";
				if (!string.IsNullOrEmpty(this.Wlasciwosci.jakieRezerwacje))
				{
					text15 = string.Format("case when rez.rez_ZlecenieId in ({0}) then 1 else 0 end", this.Wlasciwosci.jakieRezerwacje);
				}
				string arg = string.Empty;
				// The context reuses Conn, so its Transaction must be the local one for the same
				// enlistment reason as in FillDT. A CommandTimeout of 0 lets the long export query
				// run without a time limit.
				using (emo.Context.dcDataContext dcDataContext = new emo.Context.dcDataContext(this.Conn))
				{
					((DataContext)dcDataContext).Transaction = sqlTransaction;
					((DataContext)dcDataContext).CommandTimeout = 0;
					// Reads the current database's collation twice, as columns named Nexo and
					// emos2s. ExecuteQuery turns {0} into a parameter holding the database name,
					// and it maps the columns to CollationViewModel properties by name.
					List<Nexo.CollationViewModel> list2 = ((DataContext)dcDataContext).ExecuteQuery<Nexo.CollationViewModel>("SELECT 'Nexo' = collation_name,'emos2s' = convert(nvarchar(1000), DATABASEPROPERTYEX({0}, 'Collation')) FROM sys.databases WHERE name = {0}", new object[]
					{
						((DataContext)dcDataContext).Connection.Database
					}).ToList<Nexo.CollationViewModel>();
					if (list2 != null)
					{
						Nexo.CollationViewModel collationViewModel = list2.FirstOrDefault<Nexo.CollationViewModel>();
						// A differing, non-empty collation becomes " collate name", which the
						// template gets through its own placeholder so that string comparisons use
						// one collation.
						if (collationViewModel != null && collationViewModel.emos2s != collationViewModel.Nexo && !string.IsNullOrEmpty(collationViewModel.Nexo))
						{
							arg = string.Format(" collate {0}", collationViewModel.Nexo);
						}
					}
					// The array is built before the assignment, so the entry text receives the
					// update condition from above and not this result. The Poziom settings fill
					// two slots each: "Poziom4" turns the first into cennik_view.ceb_Brutto3 and "
					// Poziom_4", with its leading space, turns the second into ceb_Brutto4, while
					// any other value passes unchanged to both. The "--" entries for
					// stanBezRezerwacji, _sello and DisableModel comment out the template line
					// they start.
					text = string.Format(Query, new object[]
					{
						this.Wlasciwosci.jakieMagazyny,
						"null as DostepnoscOpis",
						this.Wlasciwosci.Pola.innePole,
						this.Wlasciwosci.Pola.Nazwa,
						(this.Wlasciwosci.Cenniki.Detal == "0") ? "0" : this.Wlasciwosci.Cenniki.Detal,
						(this.Wlasciwosci.Cenniki.Detal == "Detal") ? "(ceb_Brutto1 * [ceh_PromoRatio]) as [cennikdetal]" : this.Wlasciwosci.Cenniki.Detal,
						(this.Wlasciwosci.Cenniki.Hurt == "Hurt") ? "(ceb_Brutto1 * [ceh_PromoRatio]) as [cennikhurt]" : this.Wlasciwosci.Cenniki.Hurt,
						(this.Wlasciwosci.Cenniki.Hurt == "0") ? "0" : this.Wlasciwosci.Cenniki.Hurt,
						(this.Wlasciwosci.Cenniki.CenaPromo == "Promo") ? "0" : this.Wlasciwosci.Cenniki.CenaPromo,
						(this.Wlasciwosci.Cenniki.CenaPromo == "Detal") ? "(ceb_Brutto1 * [ceh_PromoRatio]) as [Promo]" : this.Wlasciwosci.Cenniki.CenaPromo,
						(this.Wlasciwosci._dostepnoscOpis == "") ? "0" : this.Wlasciwosci._dostepnoscOpis,
						this.Wlasciwosci._dostepnoscOpisSQL,
						this.Wlasciwosci._filtrSQL,
						this.Wlasciwosci._stringProducent,
						(this.Wlasciwosci.Cenniki.Poziom3 == string.Empty) ? "0" : this.Wlasciwosci.Cenniki.Poziom3,
						(this.Wlasciwosci.Cenniki.Poziom3 == "Poziom_3") ? "cennik_view.ceb_Brutto2 as [Poziom3]" : this.Wlasciwosci.Cenniki.Poziom3,
						(this.Wlasciwosci.Cenniki.Poziom4 == "Poziom4") ? "cennik_view.ceb_Brutto3 as [Poziom4]" : this.Wlasciwosci.Cenniki.Poziom4,
						(this.Wlasciwosci.Cenniki.Poziom4 == " Poziom_4") ? "cennik_view.ceb_Brutto4 as [Poziom4]" : this.Wlasciwosci.Cenniki.Poziom4,
						(this.Wlasciwosci.Cenniki.Poziom5 == "Poziom5") ? "cennik_view.ceb_Brutto5 as [Poziom5]" : this.Wlasciwosci.Cenniki.Poziom5,
						(this.Wlasciwosci.Cenniki.Poziom5 == " Poziom_5") ? "cennik_view.ceb_Brutto6 as [Poziom5]" : this.Wlasciwosci.Cenniki.Poziom5,
						(this.Wlasciwosci.Cenniki.Poziom6 == "Poziom6") ? "cennik_view.ceb_Brutto7 as [Poziom6]" : this.Wlasciwosci.Cenniki.Poziom6,
						(this.Wlasciwosci.Cenniki.Poziom6 == " Poziom_6") ? "cennik_view.ceb_Brutto8 as [Poziom6]" : this.Wlasciwosci.Cenniki.Poziom6,
						(this.Wlasciwosci.Cenniki.Poziom7 == "Poziom7") ? "cennik_view.ceb_Brutto9 as [Poziom7]" : this.Wlasciwosci.Cenniki.Poziom7,
						(this.Wlasciwosci.Cenniki.Poziom7 == " Poziom_7") ? "cennik_view.ceb_Brutto10 as [Poziom7]" : this.Wlasciwosci.Cenniki.Poziom7,
						(this.Wlasciwosci.Cenniki.Poziom8 == "Poziom8") ? "cennik_view.ceb_Brutto11 as [Poziom8]" : this.Wlasciwosci.Cenniki.Poziom8,
						(this.Wlasciwosci.Cenniki.Poziom8 == " Poziom_8") ? "cennik_view.ceb_Brutto12 as [Poziom8]" : this.Wlasciwosci.Cenniki.Poziom8,
						(this.Wlasciwosci.Cenniki.Poziom9 == "Poziom9") ? "cennik_view.ceb_Brutto13 as [Poziom9]" : this.Wlasciwosci.Cenniki.Poziom9,
						(this.Wlasciwosci.Cenniki.Poziom9 == " Poziom_9") ? "cennik_view.ceb_Brutto14 as [Poziom9]" : this.Wlasciwosci.Cenniki.Poziom9,
						(this.Wlasciwosci.Cenniki.SRP == " Detal, ") ? "0.00 as [SRP]," : this.Wlasciwosci.Cenniki.SRP,
						(this.Wlasciwosci.Cenniki.SRP == "Brutto, ") ? "cennik_view.ceb_Brutto1 as [SRP]," : this.Wlasciwosci.Cenniki.SRP,
						this.Wlasciwosci.Pola.Waga,
						this.Wlasciwosci.stanBezRezerwacji ? "--" : (this.Wlasciwosci._sello ? "--" : string.Empty),
						this.Wlasciwosci._selloSQL,
						this.Wlasciwosci.Pola.Nowosc,
						this.Wlasciwosci.Pola.Promocja,
						this.Wlasciwosci.Pola.Start,
						this.Wlasciwosci.Pola.Bestseller,
						this.Wlasciwosci.Pola.Zapowiedz,
						this.Wlasciwosci.Pola.Dostawa,
						this.Wlasciwosci.Pola.Wyprzedaz,
						this.Wlasciwosci.innerPW,
						this.Wlasciwosci.Pola.Spedytor,
						text,
						this.Wlasciwosci.stanBezRezerwacji ? "--" : (this.Wlasciwosci._sello ? string.Empty : text15),
						this.Wlasciwosci.promocjaSubiekt && this.Wlasciwosci.promocjaHurt ? "left join #tmpPromoHurtowe on gtuh_TowId = cennik_view.tow_TowId" : (this.Wlasciwosci.promocjaSubiekt ? "left join #tmpPromoDetaliczne on gtu_TowId = cennik_view.tow_TowId" : string.Empty),
						this.Wlasciwosci.promocjaSubiekt ? text9 : "null as gui",
						this.Wlasciwosci.promocjaSubiekt ? text10 : "null as gtu_TowId",
						this.Wlasciwosci.promocjaSubiekt && this.Wlasciwosci.promocjaHurt ? "left join #tmpPromoDetaliczne on cennikdetal = gtu_TowId and ilosc2 between gtu_IloscOd and gtu_IloscDo " + this.Wlasciwosci.Cenniki.Detal.Replace("ceh_PromoRatio", string.Empty) + " where dbo.cdnOkreslStatusRealnosciGrupy(gtu_Stala,  gtu_DataTime, gtu_DataModified, gtu_GodzinaModified, gtu_OdKiedy, gtu_DoKiedy, getdate(), '19000101', '18001231') !=0" : (this.Wlasciwosci.promocjaSubiekt ? "left outer join [dbo].[cecCechaInfo] s on cech_nazwa = 'SKO' left outer join [dbo].[cecLepiszaInfo] lep_sko on pro_ProdId = lep_sko.lei_ObiektId and s.ceh_CechaId = lep_sko.lei_CechaId" : this.Wlasciwosci.Pola.Promocja),
						this.Wlasciwosci.Pola.Symbol,
						this.Wlasciwosci.promocjaSubiekt && this.Wlasciwosci.promocjaHurt ? text11 : "null as guiHurt",
						this.Wlasciwosci.promocjaSubiekt && this.Wlasciwosci.promocjaHurt ? text12 : "null as gtuh_TowId",
						this.Wlasciwosci.promocjaSubiekt && this.Wlasciwosci.promocjaHurt ? "null as gtu_Marza" : "null as gtu_Marza",
						text13,
						string.Empty,
						(this.Wlasciwosci.Pola.OpisSkrocony == string.Empty || this.Wlasciwosci.Pola.OpisSkrocony == "()") ? " '' AS [OpisSkrocony]" : this.Wlasciwosci.Pola.OpisSkrocony,
						text2,
						(text14 == string.Empty) ? "alike.pro_ilosc" : text14,
						"null as [caltot]",
						"null as [zdjecia]",
						this.Wlasciwosci.Pola.Gabaryt,
						this.Wlasciwosci.obslugaSklepu ? string.Format(", case when l.lep_ObiektId is null then 0 else 1 end AS [sprawdzenie]     LEFT OUTER JOIN [CDN].[CecLepiszaInfo] l WITH(nolock) ON l.lep_ObiektId = pro_prodid AND l.[lep_CechaId] = {0} AND l.[lep_CentrumId] = cell.cen_Centrum AND l.[lep_Slownik] = 0", this.Wlasciwosci.sklepCecha) : string.Empty,
						(this.Wlasciwosci.wyborZnacznika == "Detal") ? "visible" : "hidden",
						this.Wlasciwosci.Pola.Negocjacja,
						(this.Wlasciwosci.Pola.PoleOpis == " opis") ? "tow_Opis AS [Opis]" : this.Wlasciwosci.Pola.PoleOpis,
						arg,
						this.Wlasciwosci.DisableModel ? "--" : string.Empty,
						this.Wlasciwosci.ReserveForComponents,
						this.Wlasciwosci.Pola.Lokalizacja,
						text3,
						text4,
						text5,
						text7,
						text6,
						text8,
						(string.IsNullOrEmpty(this.Wlasciwosci.Pola.PoleDodatkowe1) || this.Wlasciwosci.Pola.PoleDodatkowe1 == "()") ? "null as [PoleDodatkowe1]" : this.Wlasciwosci.Pola.PoleDodatkowe1,
						(string.IsNullOrEmpty(this.Wlasciwosci.Pola.PoleDodatkowe2) || this.Wlasciwosci.Pola.PoleDodatkowe2 == "()") ? "null as [PoleDodatkowe2]" : this.Wlasciwosci.Pola.PoleDodatkowe2,
						(string.IsNullOrEmpty(this.Wlasciwosci.Pola.PoleDodatkowe3) || this.Wlasciwosci.Pola.PoleDodatkowe3 == "()") ? "null as [PoleDodatkowe3]" : this.Wlasciwosci.Pola.PoleDodatkowe3,
						(string.IsNullOrEmpty(this.Wlasciwosci.Pola.PoleDodatkowe4) || this.Wlasciwosci.Pola.PoleDodatkowe4 == "()") ? "null as [PoleDodatkowe4]" : this.Wlasciwosci.Pola.PoleDodatkowe4
					});
					// These are exact text replacements on the formatted SQL: quantity columns
					// move to alike.ilosc, the #ileRezProd table gets a p_ prefix, the category
					// filter looks up items through cdnTowaryKategorii, and policzKategorie gets
					// the item id and group symbol. Any change in spacing in the template stops
					// the matching replacement.
					text = text.Replace("alike.pro_ilosc", "alike.ilosc").Replace("#ileRezProd", "p_#ileRezProd").Replace("alike.pro_ilosc", "ilosc").Replace("ilosc] ", "ilosc]").Replace("(tow.tow_towid IN (SELECT Position from [dbo].[iSplit](@kategorie, ',')))", "(tow.tow_towid IN ((SELECT Position FROM[dbo].[cdnTowaryKategorii] k  WHERE k.[tok_TwrLink] IN(SELECT Position from[dbo].[iSplit](@kategorie, ',')))))").Replace("? ',') AND ([dbo].[policzKategorie](tow.tow_towid, null, 0, default))", "? ',') AND ([dbo].[policzKategorie](tow.[tow_TowId], tow.[tow_grupaSymbol], 0, default))");
					// The eleven values fill {0} to {10} as parameters in order, so the "WHERE
					// 1=1" text reaches SQL as a string value, not as query text. ToList reads all
					// rows while the context and transaction are still open.
					list = ((DataContext)dcDataContext).ExecuteQuery<ProductViewModel>(text, new object[]
					{
						this.Wlasciwosci.SQLParam.IdUstawienia,
						this.Wlasciwosci.SQLParam.tylkoZaktualizowane,
						this.Wlasciwosci.SQLParam.aktTylkoZdjecia,
						false,
						false,
						this.Wlasciwosci.SQLParam.exportAtrybutu,
						string.Format("WHERE 1=1 {0} ", this.Wlasciwosci.SQLParam.separatorAtrybutu),
						this.Wlasciwosci.SQLParam.separatorAtrybutu,
						this.Wlasciwosci.SQLParam.ExpAtrybutWaga,
						this.Wlasciwosci.SQLParam.bezZestawu,
						this.Wlasciwosci.SQLParam.RabatWcennikuPromocja
					}).ToList<ProductViewModel>();
				}
			}
			catch (Exception ex)
			{
				// Any exception, from the probes, the update or the main query, gives a null
				// result, which the code below turns into a rollback.
				list = null;
				this.ErrMsg = ex.Message;
				EventLogHelper evLog = this.evLog;
				if (evLog != null)
				{
					evLog.WriteEntry("<Error> " + ex.Message, EventLogEntryType.Error);
				}
			}
			// An empty list still commits, which keeps the cen_LastExport update; only a null list
			// rolls back.
			if (list != null)
			{
				sqlTransaction.Commit();
			}
			else
			{
				sqlTransaction.Rollback();
			}
			sqlTransaction = null;
			result = list;
			return result;
		}

		/// <summary>
		/// Builds a price expression with jakaCena used in three places. It gives 0 when a
		/// promotion starts on the fixed '18001231' value or in the future, and jakaCena when an
		/// announcement date is still ahead. Otherwise it picks [Promo] or jakaCena from znPromo
		/// and dataPromo, cast to decimal(16,2). The zn alias and the [dataPromo], [znPromo] and
		/// [Promo] columns must exist where the text is used.
		/// </summary>
		private string WarunekCeny(string jakaCena)
		{
			return string.Format("case when zn.[Start] = '18001231' and zn.[Promocja] = 1 then 0 when zn.[Start] > getdate() and zn.[Promocja] = 1 then 0 when zn.[Start] <= getdate() and zn.[Zapowiedz] is not null and datediff(day,now(),convert(datetime,zn.[Zapowiedz],121)) > 0 and zn.[Promocja] = 1 then {0}/* jeżeli jest zapowiedź promocji (start = '18001231' + data <= dzisiaj + wypełnione pole [Zapowiedz] + różnica zaokrąglona do dnia między dzisiejszą datą a datą z pola [Zapowiedz] jest większa niż zero + zn.[Promocja] = 1)*/\r\nelse cast(case when cast([dataPromo] as date) = '18001231' then case when [znPromo] = 0 then {0} else [Promo] end else (case when [znPromo] = 1 then [Promo] else {0} end) end as decimal(16,2)) end as cena", jakaCena);
		}

		private string SQLIlosc(bool czyPromocja)
		{
			return "IlPost as (SELECT TOP 1" + Environment.NewLine
				+ "case when IlProd < 0 then case WHEN IlMag + IlNieAkc + IlNieChAkc + IlAkc + IlChAkc + IlGM < 0 then IlMag + IlNieAkc + IlNieChAkc + IlAkc + IlChAkc + IlGM else 0 end end - #ile.ileRez as sumRez," + Environment.NewLine
				+ "case WHEN IlMag + IlNieAkc + IlNieChAkc + IlAkc + IlChAkc + IlGM < 0 then IlMag + IlNieAkc + IlNieChAkc + IlAkc + IlChAkc + IlGM else 0 end as ilosc," + Environment.NewLine
				+ "#curItemProduction.value as value," + Environment.NewLine
				+ "#tow.tow_towid as towId" + Environment.NewLine
				+ "FROM [dbo].[cdnPodajIlosci](@curProdId, @curIlosc, @iloscMag, @curProdId2,NULL)" + Environment.NewLine
				+ "left outer join #ile on #ile.pro_prodid = #item.pro_prodid and #ile.wielkosc = #item.wielkosc)";
		}

		public string Allegro(DaneAllegro dane)
		{
			string productSuffix = dane.ProduktSuffix;
			string nazwaProduktu = dane.NazwaProduktu;
			string text2 = string.Empty;
			string stan = dane.Stan;
			bool czyPromocje = dane.CzyPromocje;
			// Example: suffix "XL" and name "Kurtka" give "XL Kurtka", the suffix alone gives
			// "XL", and both empty give an empty string.
			if (productSuffix != string.Empty)
			{
				text2 = ((nazwaProduktu == string.Empty) ? string.Format("{0}", productSuffix) : string.Format("{0} {1}", productSuffix, nazwaProduktu));
			}
			else
			{
				text2 = ((nazwaProduktu == string.Empty) ? "" : string.Format("{0}", nazwaProduktu));
			}
			string arg = string.Empty;
			string arg2 = string.Empty;
			string arg3 = string.Empty;
			// The Vat column is '<TAX>WO</TAX>' when tpr_Podatek is 0, and otherwise the rate
			// inside the tags, so tpr_stawka 23 gives '<TAX>23</TAX>'.
			arg = "CASE WHEN tpr_Podatek = 0 THEN '<TAX>WO</TAX>' ELSE '<TAX>'+ CAST(tpr_stawka AS NVARCHAR(10)) +'</TAX>' END AS [Vat]";
			arg2 = "s.GD_Netto as [Spedytor]";
			// Slots {4}, {6} and {7} stay empty, so Htm5 is followed directly by VV. Anything
			// placed there later must end with a comma.
			string arg4 = string.Empty;
			string arg5 = string.Empty;
			return string.Format(string.Concat(new string[]
			{
				"--{0}",
				Environment.NewLine,
				"with #tmpPromo as(SELECT DISTINCT grt_TryDzialanie - 1 as grt_TryDzialanie  from [CDN].[GRUP_TOW_UPUST]) ,#tmpTerminyPromocji as(select distinct case when #tmpPromo.grt_TryDzialanie = 2 then '20011011' else grt_OdKiedy end as grt_OdKiedy, case when grt_TryDzialanie>0 and grt_Stala = 0 then '20011011' else grt_DoKiedy end as grt_DoKiedy, grt_TryDzialanie from [CDN].[GRUP_TOW_UPUST] join #tmpPromo on #tmpPromo.grt_TryDzialanie = grt_TryDzialanie),",
				Environment.NewLine,
				"#tmpPromoZUzyciem as (select grt_TryDzialanie = iif(min(grt_TryDzialanie) = 2,0,1) , min(case when grt_TryDzialanie = 2 then convert(datetime,'19000101') else grt_OdKiedy end)  as grt_OdKiedy, max(case when grt_TryDzialanie = 2 then convert(datetime,'19000101') else grt_DoKiedy end) as grt_DoKiedy  from #tmpTerminyPromocji join #tmpPromo on #tmpPromo.grt_TryDzialanie = #tmpTerminyPromocji.grt_TryDzialanie group by #tmpTerminyPromocji.grt_TryDzialanie),",
				Environment.NewLine,
				"#tmpPromoZUzyciem2 as(select grt_TryDzialanie = iif(grt_TryDzialanie = 2,0,1) , min(create_date)  as grt_OdKiedy, max(modify_date) as grt_DoKiedy  from sys.tables where name like '%promo_%' group by grt_TryDzialanie)",
				Environment.NewLine,
				",#TypPromocji as (SELECT idCechy = ceh_CechaId, df.ampromo_uzycie , df.ampromo_procent, df.ampromo_plusbonnb",
				Environment.NewLine,
				"FROM [dbo].[cecCechaInfo]  ",
				Environment.NewLine,
				"JOIN [cdn].[cenUstawienia] on cen_UstawienieId = @poID",
				Environment.NewLine,
				"join [dbo].dane_promocji df on dbo.IfNull(ceh_Nazwa,'') = df.nazwa",
				Environment.NewLine,
				"where ceh_UstawienieID=@poUstawienieID and ceh_Rodzaj = 3  and ((ceh_Typ = 1 and ceh_Przeznaczenie in (0,2)) ",
				Environment.NewLine,
				"OR (ceh_Typ = 0 and ceh_Przeznaczenie in (0,2))) and ceh_CechaId > 0) ,",
				Environment.NewLine,
				"#tmpPromoDetaliczne as (select DISTINCT tpr_towid as gtu_TowId, ceh_PromoRatio, tow_Marza as gtu_Marza, tpr_Termin as grt_DoKiedy, min(convert(datetime,tpr_Termin)) as gtu_Data, tpr_Wartosc  as grt_OdKiedy, Typ as grt_TryDzialanie ,null as Prog, 0 as Stala, 0 as Kwota,  tpr_Gui as [GrD_GRDId],tpr_Podatek,tpr_stawka from CDN.[tmp_promocje] join cennik_view with(noexpand) on cennik_view.tow_towId = tmp_promocje.tpr_towid where tpr_Promo = 1 and isnull(Zrodlo,1)!=4 group by tpr_towid, ceh_PromoRatio, tow_Marza, tpr_Termin, tpr_Wartosc, Typ,cennik_view.tow_towid, tpr_Gui,tpr_Podatek,tpr_stawka),",
				Environment.NewLine,
				"#tmpPromoHurtowe as (select DISTINCT tpw_towid as gtuh_TowId, ceh_PromoRatio as ceh_PromoRatiohurt,tow_Marza as gtuh_Marza, tpw_Termin as grt_DoKiedyh, min(convert(datetime,tpw_Termin)) as gtu_DATAh, tpw_Wartosc  as grt_OdKiedyh, Typ as grt_TryDzialaniehurt ,Prog, 0 as Stala, 0 as Kwota,  tpw_Gui as [GrD_GRDId] from CDN.[tmp_promocje_hurt] join cennik_view with (noexpand) on cennik_view.tow_towId = tmp_promocje_hurt.tpw_towid where tpw_Promo = 1 and isnull(Zrodlo,1)!=4 group by tpw_towid, ceh_PromoRatio, tow_Marza, tpw_Termin, tpw_Wartosc, Typ,cennik_view.tow_towid , Prog ,tpw_Gui),",
				this.SQLIlosc(czyPromocje),
				" ",
				Environment.NewLine,
				"select ID_AUKCJI = Cast(symbol as nvarchar(50)),",
				Environment.NewLine,
				"	TOW_ID = CAST( towId AS NVARCHAR(50)),",
				Environment.NewLine,
				"	SYMBOL_MAGAZYNU_GL =  Cast(symbol as nvarchar(50)),",
				Environment.NewLine,
				"	Ilosc = IlProd,",
				Environment.NewLine,
				"	Cena = convert(decimal(16,2), cena),",
				Environment.NewLine,
				"	Kategoria  = 'Czesci_' + CAST( [IDAllegro] AS NVARCHAR(20)),",
				Environment.NewLine,
				"	NAZWA_WARIANTU = ISNULL(NazwaPelna, ''),",
				Environment.NewLine,
				"	Htm1 = '{5}',",
				Environment.NewLine,
				"	Stan = '{1}',",
				Environment.NewLine,
				"	{2},",
				Environment.NewLine,
				"	Cena_hurt  = convert(decimal(16,2), cena_hurt),",
				Environment.NewLine,
				"	{3},",
				Environment.NewLine,
				"	Htm5 = Cast(symbol as nvarchar(50)),",
				Environment.NewLine,
				"	{4} {6} {7}",
				Environment.NewLine,
				"	VV = convert(bit,0) ",
				Environment.NewLine,
				"FROM #products ",
				Environment.NewLine,
				"where (pro_ilosc>0  or actsQty >0 or specyfikacja>0) and 1=1 order by towId"
			}), new object[]
			{
				"Allegro",
				Nexo.DoLiteralu(stan),
				arg,
				arg2,
				arg3,
				Nexo.DoLiteralu(text2),
				arg4,
				arg5
			});
		}

		/// <summary>
		/// Doubles single quotes so the value can sit inside a '...' SQL literal, so O'Neil becomes
		/// O''Neil. Null stays null, and string.Format prints it as an empty string.
		/// </summary>
		private static string DoLiteralu(string wartosc)
		{
			return (wartosc == null) ? null : wartosc.Replace("'", "''");
		}

		/// <summary>
		/// Only the exact, case-sensitive text Detal gives "visible"; any other value, including
		/// null, gives "Poziom_3".
		/// </summary>
		public string getZnacznik(string typ)
		{
			string result = "";
			if (!(typ == "Detal"))
			{
				result = "Poziom_3";
			}
			else
			{
				result = "visible";
			}
			return result;
		}

		/// <summary>
		/// Holds the two columns of the collation query. ExecuteQuery matches columns to properties
		/// by name, so the property names must stay equal to the aliases Nexo and emos2s.
		/// </summary>
		public class CollationViewModel
		{
			private string emos2sCollation;

			private string nexoCollation;

			[Obfuscation]
			public string emos2s
			{
				get
				{
					return this.emos2sCollation;
				}
				set
				{
					this.emos2sCollation = value;
				}
			}

			[Obfuscation]
			public string Nexo
			{
				get
				{
					return this.nexoCollation;
				}
				set
				{
					this.nexoCollation = value;
				}
			}
		}
	}
}
