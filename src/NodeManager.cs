using C1.C1Excel;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using zkemkeeper;

namespace ZK1404
{
	public sealed partial class NodeManager : System.Windows.Forms.Form
	{
		/// <summary>
		/// The SDK object must exist before JoinDialog wires the buttons whose handlers use it.
		/// previousOutput is the device number passed to every SDK call that takes one.
		/// </summary>
		public NodeManager()
		{
			this.childFont = new CZKEMClass();
			this.keywordsID = (AspectContext.SelectConfig(2324) != 0);
			this.previousOutput = AspectContext.SelectConfig(2328);
			this.activeAddress = null;
			this.JoinDialog();
		}

		private void SaveSolution(object sender, EventArgs e)
		{
			// An empty box falls back to the same default that JoinDialog puts in it initially, so
			// a row is never added with a blank address, port or password.
			if (this.dataSet.Text.Equals(""))
			{
				this.dataSet.Text = DatabaseManager.QuoteLine(2270);
			}
			if (this.managerDisposed.Text.Equals(""))
			{
				this.managerDisposed.Text = DatabaseManager.QuoteLine(2297);
			}
			if (this.urlCount.Text.Equals(""))
			{
				this.urlCount.Text = DatabaseManager.QuoteLine(2306);
			}
			// The identity and status cells get empty strings rather than null, because the check
			// and upload passes read every cell as text.
			DataGridViewRowCollection rows = this.lastManager.Rows;
			object[] values = new object[AspectContext.SelectConfig(732)];
			values[AspectContext.SelectConfig(736)] = this.dataSet.Text;
			values[AspectContext.SelectConfig(740)] = this.managerDisposed.Text;
			values[AspectContext.SelectConfig(744)] = this.urlCount.Text;
			values[AspectContext.SelectConfig(748)] = "";
			values[AspectContext.SelectConfig(752)] = "";
			rows.Add(values);
		}

		/// <summary>
		/// The check pass connects to each row in turn, records the connection status, and reads
		/// the device identity and version details into the row.
		/// </summary>
		private void ListAssembly(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			for (int i = AspectContext.SelectConfig(756); i < this.lastManager.RowCount; i += AspectContext.SelectConfig(800))
			{
				// The status is set before the connect attempt, so a slow or hanging connection
				// leaves this value visible on the row.
				this.lastManager[DatabaseManager.QuoteLine(2309), i].Value = DatabaseManager.QuoteLine(2322);
				// The address check runs before any connection. A row that fails it gets a status
				// only, and the progress label is not updated for it.
				if ((this.DetachView(this.lastManager[DatabaseManager.QuoteLine(2329), i].Value.ToString()) ? 1 : 0) == AspectContext.SelectConfig(760))
				{
					this.lastManager[DatabaseManager.QuoteLine(2309), i].Value = DatabaseManager.QuoteLine(2334);
				}
				else
				{
					if (this.lastManager[DatabaseManager.QuoteLine(2353), i].Value.ToString().Equals(""))
					{
						this.lastManager[DatabaseManager.QuoteLine(2353), i].Value = DatabaseManager.QuoteLine(2306);
					}
					// An empty password cell is first filled with a default. Convert.ToInt32
					// throws on non-numeric or out-of-range text, which ends the whole pass at
					// that row.
					this.childFont.SetCommPassword(Convert.ToInt32(this.lastManager[DatabaseManager.QuoteLine(2353), i].Value.ToString()));
					// keywordsID is overwritten with each row's connect result. The single
					// CZKEMClass instance serves one device at a time, in row order.
					this.keywordsID = this.childFont.Connect_Net(this.lastManager[DatabaseManager.QuoteLine(2329), i].Value.ToString(), Convert.ToInt32(this.lastManager[DatabaseManager.QuoteLine(2368), i].Value.ToString()));
					if (this.keywordsID)
					{
						this.lastManager[DatabaseManager.QuoteLine(2309), i].Value = DatabaseManager.QuoteLine(2377);
						string name = "";
						// When the identity read fails, the info column is left as it was, but the
						// connection is still closed below.
						if (this.childFont.GetDeviceMAC(this.previousOutput, ref name))
						{
							this.lastManager[DatabaseManager.QuoteLine(2386), i].Value = name;
							string text = "";
							string text2 = "";
							string text3 = "";
							// The return values of these three reads are ignored. A failed read
							// leaves its string empty, and that empty value goes into the joined
							// text.
							this.childFont.GetFirmwareVersion(this.previousOutput, ref text3);
							this.childFont.GetProductCode(this.previousOutput, out text);
							this.childFont.GetSerialNumber(this.previousOutput, out text2);
							string[] parts = new string[AspectContext.SelectConfig(764)];
							parts[AspectContext.SelectConfig(768)] = DatabaseManager.QuoteLine(2416);
							parts[AspectContext.SelectConfig(772)] = text3;
							parts[AspectContext.SelectConfig(776)] = DatabaseManager.QuoteLine(2449);
							parts[AspectContext.SelectConfig(780)] = text;
							parts[AspectContext.SelectConfig(784)] = DatabaseManager.QuoteLine(2466);
							parts[AspectContext.SelectConfig(788)] = text2;
							parts[AspectContext.SelectConfig(792)] = DatabaseManager.QuoteLine(2051);
							this.lastManager[DatabaseManager.QuoteLine(2403), i].Value = string.Concat(parts);
						}
						// Disconnect runs only on the connected branch, since a failed Connect_Net
						// leaves nothing to close.
						this.childFont.Disconnect();
					}
					else
					{
						this.lastManager[DatabaseManager.QuoteLine(2309), i].Value = DatabaseManager.QuoteLine(2491);
					}
					this.captionList.Text = (i + AspectContext.SelectConfig(796)).ToString() + DatabaseManager.QuoteLine(2512) + this.lastManager.RowCount.ToString();
					this.lastManager.Refresh();
					// DoEvents repaints the grid between devices, but it also processes clicks, so
					// other handlers can change the rows while this loop is running.
					Application.DoEvents();
				}
			}
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// The upload pass connects to each row the check pass connected, picks a firmware file
		/// from the identity prefix, uploads it, and restarts the device on success.
		/// </summary>
		private void RegisterSolution(object sender, EventArgs e)
		{
			for (int i = AspectContext.SelectConfig(804); i < this.lastManager.RowCount; i += AspectContext.SelectConfig(860))
			{
				// Only rows whose status equals the value the check pass writes after a successful
				// connect are processed, since only that connect fills in their identity.
				if (Convert.ToString(this.lastManager[DatabaseManager.QuoteLine(2309), i].Value).Equals(DatabaseManager.QuoteLine(2377)))
				{
					if (this.lastManager[DatabaseManager.QuoteLine(2353), i].Value.ToString().Equals(""))
					{
						this.lastManager[DatabaseManager.QuoteLine(2353), i].Value = DatabaseManager.QuoteLine(2306);
					}
					this.childFont.SetCommPassword(Convert.ToInt32(this.lastManager[DatabaseManager.QuoteLine(2353), i].Value.ToString()));
					this.keywordsID = this.childFont.Connect_Net(this.lastManager[DatabaseManager.QuoteLine(2329), i].Value.ToString(), Convert.ToInt32(this.lastManager[DatabaseManager.QuoteLine(2368), i].Value.ToString()));
					if (this.keywordsID)
					{
						string text = "";
						// An identity cell with no value, as the database import leaves it, reads as
						// an empty string and so matches no prefix.
						string macPrefix = Convert.ToString(this.lastManager[DatabaseManager.QuoteLine(2386), i].Value);
						// Only a fixed slice of the stored identity is compared, and only when the
						// value is longer than the configured length. Shorter values are compared
						// whole.
						if (macPrefix.Length > AspectContext.SelectConfig(808))
						{
							macPrefix = macPrefix.Substring(AspectContext.SelectConfig(812), AspectContext.SelectConfig(816));
						}
						// The prefix decides the firmware file. One prefix maps to a fixed name,
						// five prefixes use the prefix itself as the name, one prefix takes its
						// own route through ExitBitmap, and any other prefix marks the row and
						// moves on.
						if (macPrefix.Equals(DatabaseManager.QuoteLine(2515)))
						{
							text = DatabaseManager.QuoteLine(2606);
						}
						else if (macPrefix.Equals(DatabaseManager.QuoteLine(2528))
							|| macPrefix.Equals(DatabaseManager.QuoteLine(2541))
							|| macPrefix.Equals(DatabaseManager.QuoteLine(2554))
							|| macPrefix.Equals(DatabaseManager.QuoteLine(2567))
							|| macPrefix.Equals(DatabaseManager.QuoteLine(2580)))
						{
							text = macPrefix;
						}
						else if (macPrefix.Equals(DatabaseManager.QuoteLine(2593)))
						{
							if (this.ExitBitmap())
							{
								this.lastManager[DatabaseManager.QuoteLine(2309), i].Value = DatabaseManager.QuoteLine(2617);
							}
							else
							{
								this.lastManager[DatabaseManager.QuoteLine(2309), i].Value = DatabaseManager.QuoteLine(2640);
							}
							this.childFont.Disconnect();
							// The continue statements skip the upload and the progress update at
							// the end of the loop body, so the progress label still shows an
							// earlier row.
							continue;
						}
						else
						{
							this.lastManager[DatabaseManager.QuoteLine(2309), i].Value = DatabaseManager.QuoteLine(2640);
							this.childFont.Disconnect();
							continue;
						}
						// The status is shown and the UI pumped before UpdateFirmware, because
						// that call blocks and nothing repaints until it returns.
						this.lastManager[DatabaseManager.QuoteLine(2309), i].Value = DatabaseManager.QuoteLine(2691);
						this.lastManager.Refresh();
						Application.DoEvents();
						// The file path is StartupPath, a fixed piece, the chosen name and a fixed
						// suffix joined by Concat with no separator added, so the fixed pieces
						// must carry any path separator and extension.
						if (this.childFont.UpdateFirmware(string.Concat(Application.StartupPath, DatabaseManager.QuoteLine(2726), text, DatabaseManager.QuoteLine(2739))))
						{
							// The device is restarted only after a successful upload. Each of the
							// three outcomes writes a different status.
							if (this.childFont.RestartDevice(this.previousOutput))
							{
								this.lastManager[DatabaseManager.QuoteLine(2309), i].Value = DatabaseManager.QuoteLine(2617);
							}
							else
							{
								this.lastManager[DatabaseManager.QuoteLine(2309), i].Value = DatabaseManager.QuoteLine(2758);
							}
						}
						else
						{
							this.lastManager[DatabaseManager.QuoteLine(2309), i].Value = DatabaseManager.QuoteLine(2781);
						}
						this.childFont.Disconnect();
					}
					else
					{
						this.lastManager[DatabaseManager.QuoteLine(2309), i].Value = DatabaseManager.QuoteLine(2491);
					}
					this.captionList.Text = (i + AspectContext.SelectConfig(856)).ToString() + DatabaseManager.QuoteLine(2512) + this.lastManager.RowCount.ToString();
					this.lastManager.Refresh();
					Application.DoEvents();
				}
			}
		}

		/// <summary>
		/// This loads device rows from the first sheet of a spreadsheet, one grid row per sheet row
		/// until the first empty key cell.
		/// </summary>
		private void CheckProcess(string fileName)
		{
			// Existing rows are discarded before the import, so loading a file replaces the list
			// rather than appending to it.
			this.lastManager.Rows.Clear();
			C1XLBook xlbook = new C1XLBook();
			xlbook.Load(fileName);
			for (int i = AspectContext.SelectConfig(1240); i < xlbook.Sheets[AspectContext.SelectConfig(1288)].Rows.Count; i += AspectContext.SelectConfig(1284))
			{
				// Import stops at the first row whose key cell is empty, so any rows after a gap
				// in the sheet are not loaded.
				if (xlbook.Sheets[AspectContext.SelectConfig(1244)][i, AspectContext.SelectConfig(1248)].Value == null)
				{
					break;
				}
				int rowIndex = this.lastManager.Rows.Add();
				// Sheet column j is written into grid column j by position, so the spreadsheet's
				// column order must match the grid's column order.
				for (int j = AspectContext.SelectConfig(1252); j < AspectContext.SelectConfig(1280); j += AspectContext.SelectConfig(1276))
				{
					// An empty cell is replaced with an empty string in the loaded workbook, so
					// the ToString call below never sees null.
					if (xlbook.Sheets[AspectContext.SelectConfig(1256)][i, j].Value == null)
					{
						xlbook.Sheets[AspectContext.SelectConfig(1260)][i, j].Value = "";
					}
					// The grid row is addressed as i minus a fixed offset, not through rowIndex.
					// The grid was cleared and gains one row per sheet row, so the two agree only
					// while that offset equals the loop's starting row.
					this.lastManager[j, i - AspectContext.SelectConfig(1264)].Value = xlbook.Sheets[AspectContext.SelectConfig(1268)][i, j].Value.ToString().TrimEnd();
				}
			}
			// Clear releases the workbook contents once every row has been copied into the grid.
			xlbook.Clear();
		}

		private void DisconnectRegistry(object sender, EventArgs e)
		{
			// The loop walks selected rows from last to first. Each removal shrinks SelectedRows,
			// so going downward keeps the remaining lower indices valid.
			for (int i = this.lastManager.SelectedRows.Count - AspectContext.SelectConfig(1324); (i < AspectContext.SelectConfig(1332) ? 1 : 0) == AspectContext.SelectConfig(1336); i -= AspectContext.SelectConfig(1328))
			{
				this.lastManager.Rows.Remove(this.lastManager.SelectedRows[i]);
			}
		}

		private void CloneAssistant(object sender, EventArgs e)
		{
			FormLayout database = new FormLayout();
			// The grid is cleared only after ReplaceView succeeds. On failure the current rows are
			// left untouched.
			if (database.ReplaceView(DatabaseManager.QuoteLine(3571)))
			{
				this.lastManager.Rows.Clear();
				DataTable dataTable = database.ViewMemory(DatabaseManager.QuoteLine(3588));
				for (int i = AspectContext.SelectConfig(1380); i < dataTable.Rows.Count; i += AspectContext.SelectConfig(1412))
				{
					DataGridViewRowCollection rows = this.lastManager.Rows;
					object[] values = new object[AspectContext.SelectConfig(1384)];
					// Source columns are read by position, and a DBNull field turns into an empty
					// string through ToString.
					values[AspectContext.SelectConfig(1388)] = dataTable.Rows[i][AspectContext.SelectConfig(1392)].ToString();
					values[AspectContext.SelectConfig(1396)] = dataTable.Rows[i][AspectContext.SelectConfig(1400)].ToString();
					values[AspectContext.SelectConfig(1404)] = dataTable.Rows[i][AspectContext.SelectConfig(1408)].ToString();
					rows.Add(values);
				}
			}
		}

		/// <summary>
		/// An address is valid when it has four dot-separated parts, each a whole number from 0
		/// to 255.
		/// </summary>
		private bool DetachView(string address)
		{
			string[] parts = address.Split('.');
			if (parts.Length != 4)
			{
				return false;
			}
			foreach (string part in parts)
			{
				byte value;
				if (!byte.TryParse(part, NumberStyles.None, CultureInfo.InvariantCulture, out value))
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// This family's firmware file, named as the others are, goes to the connected device as
		/// a file; the restart that follows decides the result.
		/// </summary>
		private bool ExitBitmap()
		{
			if (this.childFont.SendFile(this.previousOutput, string.Concat(Application.StartupPath, DatabaseManager.QuoteLine(2726), DatabaseManager.QuoteLine(2593), DatabaseManager.QuoteLine(2739))))
			{
				return this.childFont.RestartDevice(this.previousOutput);
			}
			return false;
		}

		private void SearchBuilder(object sender, EventArgs e)
		{
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				dialog.Filter = "Excel (*.xls;*.xlsx)|*.xls;*.xlsx";
				if (dialog.ShowDialog() == DialogResult.OK)
				{
					this.CheckProcess(dialog.FileName);
				}
			}
		}

		private void ProcessRegistry(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// This method builds the form's controls. The default texts below must stay in step with
		/// the fallbacks in SaveSolution, and the grid's column names with the keys used by the
		/// handlers.
		/// </summary>
		private void JoinDialog()
		{
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(NodeManager));
			this.logPosition = new Button();
			this.dataSet = new TextBox();
			this.managerDisposed = new TextBox();
			this.addressCache = new Label();
			this.variableCount = new Label();
			this.firstOptions = new GroupBox();
			this.lastNode = new Button();
			this.dataMap = new Label();
			this.urlCount = new TextBox();
			this.nameCollection = new Button();
			this.namesCount = new GroupBox();
			this.lastManager = new DataGridView();
			this.messageHandle = new Button();
			this.fontHandle = new Button();
			this.logDisposed = new Button();
			this.captionList = new Label();
			this.currentReason = new Label();
			this.log = new Button();
			this.lastOptions = new DataGridViewTextBoxColumn();
			this.wrapperCache = new DataGridViewTextBoxColumn();
			this.rootHandler = new DataGridViewTextBoxColumn();
			this.firstNode = new DataGridViewTextBoxColumn();
			this.valuesID = new DataGridViewTextBoxColumn();
			this.syncObjectMap = new DataGridViewTextBoxColumn();
			// Layout is suspended while the controls are configured and resumed at the end. Each
			// SuspendLayout and BeginInit here needs its matching call below.
			this.firstOptions.SuspendLayout();
			this.namesCount.SuspendLayout();
			((ISupportInitialize)this.lastManager).BeginInit();
			base.SuspendLayout();
			this.logPosition.Anchor = (AnchorStyles)AspectContext.SelectConfig(1644);
			this.logPosition.Location = new Point(AspectContext.SelectConfig(1648), AspectContext.SelectConfig(1652));
			this.logPosition.Name = DatabaseManager.QuoteLine(3869);
			this.logPosition.Size = new Size(AspectContext.SelectConfig(1656), AspectContext.SelectConfig(1660));
			this.logPosition.TabIndex = AspectContext.SelectConfig(1664);
			this.logPosition.Text = DatabaseManager.QuoteLine(3882);
			this.logPosition.UseVisualStyleBackColor = (AspectContext.SelectConfig(1668) != 0);
			this.logPosition.Click += this.SaveSolution;
			this.dataSet.Anchor = (AnchorStyles)AspectContext.SelectConfig(1672);
			this.dataSet.Location = new Point(AspectContext.SelectConfig(1676), AspectContext.SelectConfig(1680));
			this.dataSet.Name = DatabaseManager.QuoteLine(3893);
			this.dataSet.RightToLeft = (RightToLeft)AspectContext.SelectConfig(1684);
			this.dataSet.Size = new Size(AspectContext.SelectConfig(1688), AspectContext.SelectConfig(1692));
			this.dataSet.TabIndex = AspectContext.SelectConfig(1696);
			// This initial text is the same default SaveSolution restores when the box is empty.
			this.dataSet.Text = DatabaseManager.QuoteLine(2270);
			this.dataSet.TextAlign = (HorizontalAlignment)AspectContext.SelectConfig(1700);
			this.managerDisposed.Anchor = (AnchorStyles)AspectContext.SelectConfig(1704);
			this.managerDisposed.Location = new Point(AspectContext.SelectConfig(1708), AspectContext.SelectConfig(1712));
			this.managerDisposed.Name = DatabaseManager.QuoteLine(3904);
			this.managerDisposed.RightToLeft = (RightToLeft)AspectContext.SelectConfig(1716);
			this.managerDisposed.Size = new Size(AspectContext.SelectConfig(1720), AspectContext.SelectConfig(1724));
			this.managerDisposed.TabIndex = AspectContext.SelectConfig(1728);
			this.managerDisposed.Text = DatabaseManager.QuoteLine(2297);
			this.managerDisposed.TextAlign = (HorizontalAlignment)AspectContext.SelectConfig(1732);
			this.addressCache.Anchor = (AnchorStyles)AspectContext.SelectConfig(1736);
			this.addressCache.AutoSize = (AspectContext.SelectConfig(1740) != 0);
			this.addressCache.Location = new Point(AspectContext.SelectConfig(1744), AspectContext.SelectConfig(1748));
			this.addressCache.Name = DatabaseManager.QuoteLine(3919);
			this.addressCache.Size = new Size(AspectContext.SelectConfig(1752), AspectContext.SelectConfig(1756));
			this.addressCache.TabIndex = AspectContext.SelectConfig(1760);
			this.addressCache.Text = DatabaseManager.QuoteLine(3932);
			this.variableCount.Anchor = (AnchorStyles)AspectContext.SelectConfig(1764);
			this.variableCount.AutoSize = (AspectContext.SelectConfig(1768) != 0);
			this.variableCount.Location = new Point(AspectContext.SelectConfig(1772), AspectContext.SelectConfig(1776));
			this.variableCount.Name = DatabaseManager.QuoteLine(3953);
			this.variableCount.Size = new Size(AspectContext.SelectConfig(1780), AspectContext.SelectConfig(1784));
			this.variableCount.TabIndex = AspectContext.SelectConfig(1788);
			this.variableCount.Text = DatabaseManager.QuoteLine(3966);
			this.firstOptions.Anchor = (AnchorStyles)AspectContext.SelectConfig(1792);
			this.firstOptions.Controls.Add(this.lastNode);
			this.firstOptions.Controls.Add(this.logPosition);
			this.firstOptions.Controls.Add(this.dataMap);
			this.firstOptions.Controls.Add(this.variableCount);
			this.firstOptions.Controls.Add(this.dataSet);
			this.firstOptions.Controls.Add(this.addressCache);
			this.firstOptions.Controls.Add(this.urlCount);
			this.firstOptions.Controls.Add(this.managerDisposed);
			this.firstOptions.Location = new Point(AspectContext.SelectConfig(1796), AspectContext.SelectConfig(1800));
			this.firstOptions.Name = DatabaseManager.QuoteLine(3975);
			this.firstOptions.Size = new Size(AspectContext.SelectConfig(1804), AspectContext.SelectConfig(1808));
			this.firstOptions.TabIndex = AspectContext.SelectConfig(1812);
			this.firstOptions.TabStop = (AspectContext.SelectConfig(1816) != 0);
			this.lastNode.Anchor = (AnchorStyles)AspectContext.SelectConfig(1820);
			this.lastNode.Location = new Point(AspectContext.SelectConfig(1824), AspectContext.SelectConfig(1828));
			this.lastNode.Name = DatabaseManager.QuoteLine(3994);
			this.lastNode.Size = new Size(AspectContext.SelectConfig(1832), AspectContext.SelectConfig(1836));
			this.lastNode.TabIndex = AspectContext.SelectConfig(1840);
			this.lastNode.Text = DatabaseManager.QuoteLine(4015);
			this.lastNode.UseVisualStyleBackColor = (AspectContext.SelectConfig(1844) != 0);
			this.lastNode.Click += this.DisconnectRegistry;
			this.dataMap.Anchor = (AnchorStyles)AspectContext.SelectConfig(1848);
			this.dataMap.AutoSize = (AspectContext.SelectConfig(1852) != 0);
			this.dataMap.Location = new Point(AspectContext.SelectConfig(1856), AspectContext.SelectConfig(1860));
			this.dataMap.Name = DatabaseManager.QuoteLine(4022);
			this.dataMap.Size = new Size(AspectContext.SelectConfig(1864), AspectContext.SelectConfig(1868));
			this.dataMap.TabIndex = AspectContext.SelectConfig(1872);
			this.dataMap.Text = DatabaseManager.QuoteLine(4035);
			this.urlCount.Anchor = (AnchorStyles)AspectContext.SelectConfig(1876);
			this.urlCount.Location = new Point(AspectContext.SelectConfig(1880), AspectContext.SelectConfig(1884));
			this.urlCount.Name = DatabaseManager.QuoteLine(4058);
			this.urlCount.RightToLeft = (RightToLeft)AspectContext.SelectConfig(1888);
			this.urlCount.Size = new Size(AspectContext.SelectConfig(1892), AspectContext.SelectConfig(1896));
			this.urlCount.TabIndex = AspectContext.SelectConfig(1900);
			this.urlCount.Text = DatabaseManager.QuoteLine(2306);
			this.urlCount.TextAlign = (HorizontalAlignment)AspectContext.SelectConfig(1904);
			this.nameCollection.Anchor = (AnchorStyles)AspectContext.SelectConfig(1908);
			this.nameCollection.Location = new Point(AspectContext.SelectConfig(1912), AspectContext.SelectConfig(1916));
			this.nameCollection.Name = DatabaseManager.QuoteLine(4079);
			this.nameCollection.Size = new Size(AspectContext.SelectConfig(1920), AspectContext.SelectConfig(1924));
			this.nameCollection.TabIndex = AspectContext.SelectConfig(1928);
			this.nameCollection.Text = DatabaseManager.QuoteLine(4108);
			this.nameCollection.UseVisualStyleBackColor = (AspectContext.SelectConfig(1932) != 0);
			this.nameCollection.Click += this.SearchBuilder;
			this.namesCount.Controls.Add(this.lastManager);
			this.namesCount.Location = new Point(AspectContext.SelectConfig(1936), AspectContext.SelectConfig(1940));
			this.namesCount.Name = DatabaseManager.QuoteLine(4137);
			this.namesCount.Size = new Size(AspectContext.SelectConfig(1944), AspectContext.SelectConfig(1948));
			this.namesCount.TabIndex = AspectContext.SelectConfig(1952);
			this.namesCount.TabStop = (AspectContext.SelectConfig(1956) != 0);
			this.lastManager.AllowUserToAddRows = (AspectContext.SelectConfig(1960) != 0);
			this.lastManager.AllowUserToDeleteRows = (AspectContext.SelectConfig(1964) != 0);
			this.lastManager.ColumnHeadersHeightSizeMode = (DataGridViewColumnHeadersHeightSizeMode)AspectContext.SelectConfig(1968);
			DataGridViewColumnCollection columns = this.lastManager.Columns;
			// Column order here sets the positional indices that CheckProcess and CloneAssistant
			// use when they fill rows.
			DataGridViewColumn[] gridColumns = new DataGridViewColumn[AspectContext.SelectConfig(1972)];
			gridColumns[AspectContext.SelectConfig(1976)] = this.lastOptions;
			gridColumns[AspectContext.SelectConfig(1980)] = this.wrapperCache;
			gridColumns[AspectContext.SelectConfig(1984)] = this.rootHandler;
			gridColumns[AspectContext.SelectConfig(1988)] = this.firstNode;
			gridColumns[AspectContext.SelectConfig(1992)] = this.valuesID;
			gridColumns[AspectContext.SelectConfig(1996)] = this.syncObjectMap;
			columns.AddRange(gridColumns);
			this.lastManager.Dock = (DockStyle)AspectContext.SelectConfig(2000);
			this.lastManager.Location = new Point(AspectContext.SelectConfig(2004), AspectContext.SelectConfig(2008));
			this.lastManager.Name = DatabaseManager.QuoteLine(4156);
			this.lastManager.RowHeadersWidth = AspectContext.SelectConfig(2012);
			this.lastManager.SelectionMode = (DataGridViewSelectionMode)AspectContext.SelectConfig(2016);
			this.lastManager.Size = new Size(AspectContext.SelectConfig(2020), AspectContext.SelectConfig(2024));
			this.lastManager.TabIndex = AspectContext.SelectConfig(2028);
			this.messageHandle.Anchor = (AnchorStyles)AspectContext.SelectConfig(2032);
			this.messageHandle.Location = new Point(AspectContext.SelectConfig(2036), AspectContext.SelectConfig(2040));
			this.messageHandle.Name = DatabaseManager.QuoteLine(4163);
			this.messageHandle.Size = new Size(AspectContext.SelectConfig(2044), AspectContext.SelectConfig(2048));
			this.messageHandle.TabIndex = AspectContext.SelectConfig(2052);
			this.messageHandle.Text = DatabaseManager.QuoteLine(4182);
			this.messageHandle.UseVisualStyleBackColor = (AspectContext.SelectConfig(2056) != 0);
			this.messageHandle.Click += this.RegisterSolution;
			this.fontHandle.Anchor = (AnchorStyles)AspectContext.SelectConfig(2060);
			this.fontHandle.Location = new Point(AspectContext.SelectConfig(2064), AspectContext.SelectConfig(2068));
			this.fontHandle.Name = DatabaseManager.QuoteLine(4191);
			this.fontHandle.Size = new Size(AspectContext.SelectConfig(2072), AspectContext.SelectConfig(2076));
			this.fontHandle.TabIndex = AspectContext.SelectConfig(2080);
			this.fontHandle.Text = DatabaseManager.QuoteLine(4210);
			this.fontHandle.UseVisualStyleBackColor = (AspectContext.SelectConfig(2084) != 0);
			this.fontHandle.Click += this.ListAssembly;
			this.logDisposed.Anchor = (AnchorStyles)AspectContext.SelectConfig(2088);
			this.logDisposed.Location = new Point(AspectContext.SelectConfig(2092), AspectContext.SelectConfig(2096));
			this.logDisposed.Name = DatabaseManager.QuoteLine(4231);
			this.logDisposed.Size = new Size(AspectContext.SelectConfig(2100), AspectContext.SelectConfig(2104));
			this.logDisposed.TabIndex = AspectContext.SelectConfig(2108);
			this.logDisposed.Text = DatabaseManager.QuoteLine(4256);
			this.logDisposed.UseVisualStyleBackColor = (AspectContext.SelectConfig(2112) != 0);
			this.logDisposed.Click += this.CloneAssistant;
			this.captionList.BackColor = Color.White;
			this.captionList.BorderStyle = (BorderStyle)AspectContext.SelectConfig(2116);
			this.captionList.Font = new Font(DatabaseManager.QuoteLine(4295), AspectContext.DisableComponent(2120), (FontStyle)AspectContext.SelectConfig(2124), (GraphicsUnit)AspectContext.SelectConfig(2128), (byte)AspectContext.SelectConfig(2132));
			this.captionList.Location = new Point(AspectContext.SelectConfig(2136), AspectContext.SelectConfig(2140));
			this.captionList.Name = DatabaseManager.QuoteLine(4308);
			this.captionList.Size = new Size(AspectContext.SelectConfig(2144), AspectContext.SelectConfig(2148));
			this.captionList.TabIndex = AspectContext.SelectConfig(2152);
			this.captionList.Text = DatabaseManager.QuoteLine(2306);
			this.captionList.TextAlign = (ContentAlignment)AspectContext.SelectConfig(2156);
			this.currentReason.BackColor = Color.LightYellow;
			this.currentReason.Dock = (DockStyle)AspectContext.SelectConfig(2160);
			this.currentReason.Font = new Font(DatabaseManager.QuoteLine(4295), AspectContext.DisableComponent(2164), (FontStyle)AspectContext.SelectConfig(2168), (GraphicsUnit)AspectContext.SelectConfig(2172), (byte)AspectContext.SelectConfig(2176));
			this.currentReason.ForeColor = Color.Red;
			this.currentReason.Location = new Point(AspectContext.SelectConfig(2180), AspectContext.SelectConfig(2184));
			this.currentReason.Name = DatabaseManager.QuoteLine(4321);
			this.currentReason.Size = new Size(AspectContext.SelectConfig(2188), AspectContext.SelectConfig(2192));
			this.currentReason.TabIndex = AspectContext.SelectConfig(2196);
			this.currentReason.Text = DatabaseManager.QuoteLine(4334);
			this.log.Anchor = (AnchorStyles)AspectContext.SelectConfig(2200);
			this.log.Location = new Point(AspectContext.SelectConfig(2204), AspectContext.SelectConfig(2208));
			this.log.Name = DatabaseManager.QuoteLine(4602);
			this.log.Size = new Size(AspectContext.SelectConfig(2212), AspectContext.SelectConfig(2216));
			this.log.TabIndex = AspectContext.SelectConfig(2220);
			this.log.Text = DatabaseManager.QuoteLine(4619);
			this.log.UseVisualStyleBackColor = (AspectContext.SelectConfig(2224) != 0);
			this.log.Click += this.ProcessRegistry;
			dataGridViewCellStyle.Alignment = (DataGridViewContentAlignment)AspectContext.SelectConfig(2228);
			this.lastOptions.DefaultCellStyle = dataGridViewCellStyle;
			this.lastOptions.FillWeight = AspectContext.DisableComponent(2232);
			this.lastOptions.HeaderText = DatabaseManager.QuoteLine(4640);
			// The column Name strings set here are the keys every handler uses to read and write
			// grid cells, so renaming a column breaks those lookups.
			this.lastOptions.Name = DatabaseManager.QuoteLine(2329);
			this.lastOptions.Width = AspectContext.SelectConfig(2236);
			dataGridViewCellStyle2.Alignment = (DataGridViewContentAlignment)AspectContext.SelectConfig(2240);
			this.wrapperCache.DefaultCellStyle = dataGridViewCellStyle2;
			this.wrapperCache.HeaderText = DatabaseManager.QuoteLine(3966);
			this.wrapperCache.Name = DatabaseManager.QuoteLine(2368);
			dataGridViewCellStyle3.Alignment = (DataGridViewContentAlignment)AspectContext.SelectConfig(2244);
			this.rootHandler.DefaultCellStyle = dataGridViewCellStyle3;
			this.rootHandler.HeaderText = DatabaseManager.QuoteLine(4035);
			this.rootHandler.Name = DatabaseManager.QuoteLine(2353);
			this.firstNode.HeaderText = DatabaseManager.QuoteLine(4659);
			// This column holds the hardware identity read by the check pass. The upload pass
			// takes its prefix from it to choose the firmware file.
			this.firstNode.Name = DatabaseManager.QuoteLine(2386);
			this.firstNode.ReadOnly = (AspectContext.SelectConfig(2248) != 0);
			this.valuesID.FillWeight = AspectContext.DisableComponent(2252);
			this.valuesID.HeaderText = DatabaseManager.QuoteLine(4674);
			// This column holds the per-row status. The upload pass compares it against the value
			// written after a successful connect to decide which rows to process.
			this.valuesID.Name = DatabaseManager.QuoteLine(2309);
			this.valuesID.ReadOnly = (AspectContext.SelectConfig(2256) != 0);
			this.valuesID.Width = AspectContext.SelectConfig(2260);
			this.syncObjectMap.FillWeight = AspectContext.DisableComponent(2264);
			this.syncObjectMap.HeaderText = DatabaseManager.QuoteLine(4685);
			this.syncObjectMap.Name = DatabaseManager.QuoteLine(2403);
			this.syncObjectMap.Width = AspectContext.SelectConfig(2268);
			base.AutoScaleMode = (AutoScaleMode)AspectContext.SelectConfig(2272);
			base.ClientSize = new Size(AspectContext.SelectConfig(2276), AspectContext.SelectConfig(2280));
			base.Controls.Add(this.log);
			base.Controls.Add(this.nameCollection);
			base.Controls.Add(this.logDisposed);
			base.Controls.Add(this.fontHandle);
			base.Controls.Add(this.messageHandle);
			base.Controls.Add(this.firstOptions);
			base.Controls.Add(this.currentReason);
			base.Controls.Add(this.captionList);
			base.Controls.Add(this.namesCount);
			this.Font = new Font(DatabaseManager.QuoteLine(4295), AspectContext.DisableComponent(2284), (FontStyle)AspectContext.SelectConfig(2288), (GraphicsUnit)AspectContext.SelectConfig(2292), (byte)AspectContext.SelectConfig(2296));
			base.FormBorderStyle = (FormBorderStyle)AspectContext.SelectConfig(2300);
			base.Icon = (Icon)resources.GetObject(DatabaseManager.QuoteLine(4700));
			base.MaximizeBox = (AspectContext.SelectConfig(2304) != 0);
			base.Name = DatabaseManager.QuoteLine(4721);
			this.RightToLeft = (RightToLeft)AspectContext.SelectConfig(2308);
			this.Text = DatabaseManager.QuoteLine(4742);
			this.firstOptions.ResumeLayout(AspectContext.SelectConfig(2312) != 0);
			this.firstOptions.PerformLayout();
			this.namesCount.ResumeLayout(AspectContext.SelectConfig(2316) != 0);
			((ISupportInitialize)this.lastManager).EndInit();
			base.ResumeLayout(AspectContext.SelectConfig(2320) != 0);
		}

		/// <summary>
		/// A single SDK instance is shared by the check and upload passes, so only one device
		/// connection is open at any time.
		/// </summary>
		public CZKEMClass childFont;

		/// <summary>
		/// This field holds the result of the most recent Connect_Net call.
		/// </summary>
		private bool keywordsID;

		private int previousOutput;

		private IContainer activeAddress;

		private Button logPosition;

		private TextBox dataSet;

		private TextBox managerDisposed;

		private Label addressCache;

		private Label variableCount;

		private GroupBox firstOptions;

		private Button nameCollection;

		private Label dataMap;

		private TextBox urlCount;

		private GroupBox namesCount;

		private DataGridView lastManager;

		private Button messageHandle;

		private Button fontHandle;

		private Button lastNode;

		private Button logDisposed;

		private Label captionList;

		private Label currentReason;

		private Button log;

		private DataGridViewTextBoxColumn lastOptions;

		private DataGridViewTextBoxColumn wrapperCache;

		private DataGridViewTextBoxColumn rootHandler;

		private DataGridViewTextBoxColumn firstNode;

		private DataGridViewTextBoxColumn valuesID;

		private DataGridViewTextBoxColumn syncObjectMap;
	}
}
