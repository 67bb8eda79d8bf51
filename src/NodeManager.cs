/*
 * Keeps a grid of devices, one row each with address, port, password, identity, status and
 * details, and talks to them through the zkemkeeper SDK. Rows come from the entry boxes, a
 * spreadsheet or a database table, and each loader writes cells by position in the grid's column
 * order. A check pass connects to each row in turn and writes its status, identity and details. An
 * upload pass acts only on rows that the check pass marked as connected, so the check must run
 * first. Both passes share one SDK object, the connected flag and deviceNumber, and call
 * Application.DoEvents after each row so the window repaints between blocking device calls.
 */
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
		/// The SDK object must exist before InitializeComponent wires the buttons whose handlers
		/// use it. deviceNumber is the device number passed to every SDK call that takes one.
		/// </summary>
		public NodeManager()
		{
			this.sdk = new CZKEMClass();
			// connected starts from a configured value, but each pass overwrites it with every
			// Connect_Net result, so it only ever reflects the most recent connect.
			this.connected = (AspectContext.SelectConfig(2324) != 0);
			this.deviceNumber = AspectContext.SelectConfig(2328);
			this.components = null;
			this.InitializeComponent();
		}

		private void AddRow(object sender, EventArgs e)
		{
			// An empty box falls back to the same default that InitializeComponent puts in it
			// initially, so a row is never added with a blank address, port or password.
			if (this.addressBox.Text.Equals(""))
			{
				this.addressBox.Text = DatabaseManager.QuoteLine(2270);
			}
			if (this.portBox.Text.Equals(""))
			{
				this.portBox.Text = DatabaseManager.QuoteLine(2297);
			}
			if (this.keyBox.Text.Equals(""))
			{
				this.keyBox.Text = DatabaseManager.QuoteLine(2306);
			}
			// The identity and status cells get empty strings rather than null, because the check
			// and upload passes read every cell as text.
			object[] values = new object[AspectContext.SelectConfig(732)];
			values[AspectContext.SelectConfig(736)] = this.addressBox.Text;
			values[AspectContext.SelectConfig(740)] = this.portBox.Text;
			values[AspectContext.SelectConfig(744)] = this.keyBox.Text;
			values[AspectContext.SelectConfig(748)] = "";
			values[AspectContext.SelectConfig(752)] = "";
			// Rows.Add with an object array fills cells in column order, so the array positions
			// must match the column order set in InitializeComponent.
			this.grid.Rows.Add(values);
		}

		/// <summary>
		/// For each row, this validates the address, connects with the row's password and port, and
		/// on success reads identity and details before disconnecting. A row whose address fails
		/// IsValidAddress gets its status and nothing else, and it skips the progress update at the
		/// end of the loop.
		/// </summary>
		private void CheckDevices(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			for (int i = AspectContext.SelectConfig(756); i < this.grid.RowCount; i += AspectContext.SelectConfig(800))
			{
				// The status is reset first, so no row keeps the result of an earlier pass, even
				// if a later step throws.
				this.grid[DatabaseManager.QuoteLine(2309), i].Value = DatabaseManager.QuoteLine(2322);
				if ((this.IsValidAddress(this.grid[DatabaseManager.QuoteLine(2329), i].Value.ToString()) ? 1 : 0) == AspectContext.SelectConfig(760))
				{
					this.grid[DatabaseManager.QuoteLine(2309), i].Value = DatabaseManager.QuoteLine(2334);
				}
				else
				{
					// An empty password cell gets the same default as the password box.
					// Convert.ToInt32 throws FormatException on non-numeric text, which ends the
					// whole pass.
					if (this.grid[DatabaseManager.QuoteLine(2353), i].Value.ToString().Equals(""))
					{
						this.grid[DatabaseManager.QuoteLine(2353), i].Value = DatabaseManager.QuoteLine(2306);
					}
					this.sdk.SetCommPassword(Convert.ToInt32(this.grid[DatabaseManager.QuoteLine(2353), i].Value.ToString()));
					// connected is overwritten with each row's connect result. The single
					// CZKEMClass instance serves one device at a time, in row order.
					this.connected = this.sdk.Connect_Net(this.grid[DatabaseManager.QuoteLine(2329), i].Value.ToString(), Convert.ToInt32(this.grid[DatabaseManager.QuoteLine(2368), i].Value.ToString()));
					if (this.connected)
					{
						this.grid[DatabaseManager.QuoteLine(2309), i].Value = DatabaseManager.QuoteLine(2377);
						string mac = "";
						// Identity and details are written only when GetDeviceMAC succeeds;
						// otherwise the row keeps whatever those cells held before.
						if (this.sdk.GetDeviceMAC(this.deviceNumber, ref mac))
						{
							this.grid[DatabaseManager.QuoteLine(2386), i].Value = mac;
							string product = "";
							string serial = "";
							string firmware = "";
							// The return values of these three calls are not checked, so the
							// details text is built from whatever the calls leave in the three
							// strings.
							this.sdk.GetFirmwareVersion(this.deviceNumber, ref firmware);
							this.sdk.GetProductCode(this.deviceNumber, out product);
							this.sdk.GetSerialNumber(this.deviceNumber, out serial);
							// string.Concat joins the array in index order, so the configured
							// indices decide how the fixed labels and the three values interleave.
							string[] parts = new string[AspectContext.SelectConfig(764)];
							parts[AspectContext.SelectConfig(768)] = DatabaseManager.QuoteLine(2416);
							parts[AspectContext.SelectConfig(772)] = firmware;
							parts[AspectContext.SelectConfig(776)] = DatabaseManager.QuoteLine(2449);
							parts[AspectContext.SelectConfig(780)] = product;
							parts[AspectContext.SelectConfig(784)] = DatabaseManager.QuoteLine(2466);
							parts[AspectContext.SelectConfig(788)] = serial;
							parts[AspectContext.SelectConfig(792)] = DatabaseManager.QuoteLine(2051);
							this.grid[DatabaseManager.QuoteLine(2403), i].Value = string.Concat(parts);
						}
						// Disconnect runs only after a successful connect; a failed connect leaves
						// nothing open.
						this.sdk.Disconnect();
					}
					else
					{
						this.grid[DatabaseManager.QuoteLine(2309), i].Value = DatabaseManager.QuoteLine(2491);
					}
					// The progress text is the row index plus a configured offset, a separator and
					// the row count.
					this.progressLabel.Text = (i + AspectContext.SelectConfig(796)).ToString() + DatabaseManager.QuoteLine(2512) + this.grid.RowCount.ToString();
					this.grid.Refresh();
					Application.DoEvents();
				}
			}
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// The upload pass connects to each row the check pass connected, picks a firmware file
		/// from the identity prefix, uploads it, and restarts the device on success.
		/// </summary>
		private void UploadFirmware(object sender, EventArgs e)
		{
			for (int i = AspectContext.SelectConfig(804); i < this.grid.RowCount; i += AspectContext.SelectConfig(860))
			{
				// Only rows whose status equals the value the check pass writes after a successful
				// connect are processed, since only that connect fills in their identity.
				if (Convert.ToString(this.grid[DatabaseManager.QuoteLine(2309), i].Value).Equals(DatabaseManager.QuoteLine(2377)))
				{
					if (this.grid[DatabaseManager.QuoteLine(2353), i].Value.ToString().Equals(""))
					{
						this.grid[DatabaseManager.QuoteLine(2353), i].Value = DatabaseManager.QuoteLine(2306);
					}
					// Each row is connected again with its own password and port, because the
					// check pass disconnected after reading it.
					this.sdk.SetCommPassword(Convert.ToInt32(this.grid[DatabaseManager.QuoteLine(2353), i].Value.ToString()));
					this.connected = this.sdk.Connect_Net(this.grid[DatabaseManager.QuoteLine(2329), i].Value.ToString(), Convert.ToInt32(this.grid[DatabaseManager.QuoteLine(2368), i].Value.ToString()));
					if (this.connected)
					{
						string firmwareName = "";
						// An identity cell with no value, as the database import leaves it, reads as
						// an empty string and so matches no prefix.
						string macPrefix = Convert.ToString(this.grid[DatabaseManager.QuoteLine(2386), i].Value);
						// Only a string longer than the configured length is cut to a prefix; a
						// shorter string is compared whole.
						if (macPrefix.Length > AspectContext.SelectConfig(808))
						{
							macPrefix = macPrefix.Substring(AspectContext.SelectConfig(812), AspectContext.SelectConfig(816));
						}
						// The prefix decides the firmware file. One prefix maps to a fixed name,
						// five prefixes use the prefix itself as the name, one prefix takes its
						// own route through SendFirmwareAndRestart, and any other prefix marks the
						// row and moves on.
						if (macPrefix.Equals(DatabaseManager.QuoteLine(2515)))
						{
							firmwareName = DatabaseManager.QuoteLine(2606);
						}
						else if (macPrefix.Equals(DatabaseManager.QuoteLine(2528))
							|| macPrefix.Equals(DatabaseManager.QuoteLine(2541))
							|| macPrefix.Equals(DatabaseManager.QuoteLine(2554))
							|| macPrefix.Equals(DatabaseManager.QuoteLine(2567))
							|| macPrefix.Equals(DatabaseManager.QuoteLine(2580)))
						{
							firmwareName = macPrefix;
						}
						else if (macPrefix.Equals(DatabaseManager.QuoteLine(2593)))
						{
							// This route skips the shared progress update below, because continue
							// jumps straight to the next row.
							if (this.SendFirmwareAndRestart())
							{
								this.grid[DatabaseManager.QuoteLine(2309), i].Value = DatabaseManager.QuoteLine(2617);
							}
							else
							{
								this.grid[DatabaseManager.QuoteLine(2309), i].Value = DatabaseManager.QuoteLine(2640);
							}
							this.sdk.Disconnect();
							continue;
						}
						else
						{
							// An unknown prefix gets the same status value as a failed
							// SendFirmwareAndRestart.
							this.grid[DatabaseManager.QuoteLine(2309), i].Value = DatabaseManager.QuoteLine(2640);
							this.sdk.Disconnect();
							continue;
						}
						// The status is written and painted before UpdateFirmware blocks, so the
						// row shows its in-progress state while the upload runs.
						this.grid[DatabaseManager.QuoteLine(2309), i].Value = DatabaseManager.QuoteLine(2691);
						this.grid.Refresh();
						Application.DoEvents();
						// The path is StartupPath, a fixed part, the firmware name and a fixed
						// suffix. The restart is tried only after a successful update, giving
						// three outcomes: done, restart failed or update failed.
						if (this.sdk.UpdateFirmware(string.Concat(Application.StartupPath, DatabaseManager.QuoteLine(2726), firmwareName, DatabaseManager.QuoteLine(2739))))
						{
							if (this.sdk.RestartDevice(this.deviceNumber))
							{
								this.grid[DatabaseManager.QuoteLine(2309), i].Value = DatabaseManager.QuoteLine(2617);
							}
							else
							{
								this.grid[DatabaseManager.QuoteLine(2309), i].Value = DatabaseManager.QuoteLine(2758);
							}
						}
						else
						{
							this.grid[DatabaseManager.QuoteLine(2309), i].Value = DatabaseManager.QuoteLine(2781);
						}
						this.sdk.Disconnect();
					}
					else
					{
						// A failed connect writes the same status value the check pass writes for
						// a failed connect.
						this.grid[DatabaseManager.QuoteLine(2309), i].Value = DatabaseManager.QuoteLine(2491);
					}
					this.progressLabel.Text = (i + AspectContext.SelectConfig(856)).ToString() + DatabaseManager.QuoteLine(2512) + this.grid.RowCount.ToString();
					this.grid.Refresh();
					Application.DoEvents();
				}
			}
		}

		/// <summary>
		/// Replaces every grid row with rows read from a sheet of the workbook, up to a configured
		/// column count per row.
		/// </summary>
		private void LoadSpreadsheet(string fileName)
		{
			this.grid.Rows.Clear();
			C1XLBook xlbook = new C1XLBook();
			xlbook.Load(fileName);
			for (int i = AspectContext.SelectConfig(1240); i < xlbook.Sheets[AspectContext.SelectConfig(1288)].Rows.Count; i += AspectContext.SelectConfig(1284))
			{
				// Reading stops at the first row whose key cell is empty, so rows after a gap are
				// never loaded.
				if (xlbook.Sheets[AspectContext.SelectConfig(1244)][i, AspectContext.SelectConfig(1248)].Value == null)
				{
					break;
				}
				int rowIndex = this.grid.Rows.Add();
				for (int j = AspectContext.SelectConfig(1252); j < AspectContext.SelectConfig(1280); j += AspectContext.SelectConfig(1276))
				{
					// Null cells are set to an empty string in the loaded book, so the ToString
					// below never sees null.
					if (xlbook.Sheets[AspectContext.SelectConfig(1256)][i, j].Value == null)
					{
						xlbook.Sheets[AspectContext.SelectConfig(1260)][i, j].Value = "";
					}
					// The grid row is addressed as i minus a configured offset, not by the index
					// Rows.Add returned. TrimEnd strips trailing spaces that would otherwise break
					// address checks and prefix matches.
					this.grid[j, i - AspectContext.SelectConfig(1264)].Value = xlbook.Sheets[AspectContext.SelectConfig(1268)][i, j].Value.ToString().TrimEnd();
				}
			}
			// The book is cleared once every wanted row has been copied to the grid.
			xlbook.Clear();
		}

		/// <summary>
		/// Counts down from the end of SelectedRows, so removing a row does not shift the entries
		/// still to be visited.
		/// </summary>
		private void DeleteSelectedRows(object sender, EventArgs e)
		{
			for (int i = this.grid.SelectedRows.Count - AspectContext.SelectConfig(1324); (i < AspectContext.SelectConfig(1332) ? 1 : 0) == AspectContext.SelectConfig(1336); i -= AspectContext.SelectConfig(1328))
			{
				this.grid.Rows.Remove(this.grid.SelectedRows[i]);
			}
		}

		private void ImportFromDatabase(object sender, EventArgs e)
		{
			FormLayout database = new FormLayout();
			// The grid is cleared only after LoadSettings succeeds. On failure the current rows are
			// left untouched.
			if (database.LoadSettings(DatabaseManager.QuoteLine(3571)))
			{
				this.grid.Rows.Clear();
				// DataRow fields holding DBNull turn into empty strings through ToString.
				DataTable dataTable = database.GetTable(DatabaseManager.QuoteLine(3588));
				for (int i = AspectContext.SelectConfig(1380); i < dataTable.Rows.Count; i += AspectContext.SelectConfig(1412))
				{
					// Only three cells per row are set; the identity, status and details cells
					// stay null.
					object[] values = new object[AspectContext.SelectConfig(1384)];
					values[AspectContext.SelectConfig(1388)] = dataTable.Rows[i][AspectContext.SelectConfig(1392)].ToString();
					values[AspectContext.SelectConfig(1396)] = dataTable.Rows[i][AspectContext.SelectConfig(1400)].ToString();
					values[AspectContext.SelectConfig(1404)] = dataTable.Rows[i][AspectContext.SelectConfig(1408)].ToString();
					this.grid.Rows.Add(values);
				}
			}
		}

		/// <summary>
		/// An address is valid when it has four dot-separated parts, each a whole number from 0
		/// to 255.
		/// </summary>
		private bool IsValidAddress(string address)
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
		private bool SendFirmwareAndRestart()
		{
			// This family's file goes out through SendFile, not UpdateFirmware. The result is
			// false when the send fails, or when the send succeeds but the restart then fails.
			if (this.sdk.SendFile(this.deviceNumber, string.Concat(Application.StartupPath, DatabaseManager.QuoteLine(2726), DatabaseManager.QuoteLine(2593), DatabaseManager.QuoteLine(2739))))
			{
				return this.sdk.RestartDevice(this.deviceNumber);
			}
			return false;
		}

		private void ChooseSpreadsheet(object sender, EventArgs e)
		{
			// Cancelling the dialog leaves the grid unchanged, and the using block disposes the
			// dialog either way.
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				dialog.Filter = "Excel (*.xls;*.xlsx)|*.xls;*.xlsx";
				if (dialog.ShowDialog() == DialogResult.OK)
				{
					this.LoadSpreadsheet(dialog.FileName);
				}
			}
		}

		private void CloseWindow(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// This method builds the form's controls. The default texts below must stay in step with
		/// the fallbacks in AddRow, and the grid's column names with the keys used by the
		/// handlers.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(NodeManager));
			this.addButton = new Button();
			this.addressBox = new TextBox();
			this.portBox = new TextBox();
			this.addressLabel = new Label();
			this.portLabel = new Label();
			this.entryGroup = new GroupBox();
			this.deleteButton = new Button();
			this.keyLabel = new Label();
			this.keyBox = new TextBox();
			this.spreadsheetButton = new Button();
			this.gridGroup = new GroupBox();
			this.grid = new DataGridView();
			this.uploadButton = new Button();
			this.checkButton = new Button();
			this.databaseButton = new Button();
			this.progressLabel = new Label();
			this.noticeLabel = new Label();
			this.closeButton = new Button();
			this.addressColumn = new DataGridViewTextBoxColumn();
			this.portColumn = new DataGridViewTextBoxColumn();
			this.keyColumn = new DataGridViewTextBoxColumn();
			this.macColumn = new DataGridViewTextBoxColumn();
			this.statusColumn = new DataGridViewTextBoxColumn();
			this.detailsColumn = new DataGridViewTextBoxColumn();
			this.entryGroup.SuspendLayout();
			this.gridGroup.SuspendLayout();
			((ISupportInitialize)this.grid).BeginInit();
			base.SuspendLayout();
			this.addButton.Anchor = (AnchorStyles)AspectContext.SelectConfig(1644);
			this.addButton.Location = new Point(AspectContext.SelectConfig(1648), AspectContext.SelectConfig(1652));
			this.addButton.Name = DatabaseManager.QuoteLine(3869);
			this.addButton.Size = new Size(AspectContext.SelectConfig(1656), AspectContext.SelectConfig(1660));
			this.addButton.TabIndex = AspectContext.SelectConfig(1664);
			this.addButton.Text = DatabaseManager.QuoteLine(3882);
			this.addButton.UseVisualStyleBackColor = (AspectContext.SelectConfig(1668) != 0);
			this.addButton.Click += this.AddRow;
			this.addressBox.Anchor = (AnchorStyles)AspectContext.SelectConfig(1672);
			this.addressBox.Location = new Point(AspectContext.SelectConfig(1676), AspectContext.SelectConfig(1680));
			this.addressBox.Name = DatabaseManager.QuoteLine(3893);
			this.addressBox.RightToLeft = (RightToLeft)AspectContext.SelectConfig(1684);
			this.addressBox.Size = new Size(AspectContext.SelectConfig(1688), AspectContext.SelectConfig(1692));
			this.addressBox.TabIndex = AspectContext.SelectConfig(1696);
			// This initial text is the same default AddRow restores when the box is empty.
			this.addressBox.Text = DatabaseManager.QuoteLine(2270);
			this.addressBox.TextAlign = (HorizontalAlignment)AspectContext.SelectConfig(1700);
			this.portBox.Anchor = (AnchorStyles)AspectContext.SelectConfig(1704);
			this.portBox.Location = new Point(AspectContext.SelectConfig(1708), AspectContext.SelectConfig(1712));
			this.portBox.Name = DatabaseManager.QuoteLine(3904);
			this.portBox.RightToLeft = (RightToLeft)AspectContext.SelectConfig(1716);
			this.portBox.Size = new Size(AspectContext.SelectConfig(1720), AspectContext.SelectConfig(1724));
			this.portBox.TabIndex = AspectContext.SelectConfig(1728);
			this.portBox.Text = DatabaseManager.QuoteLine(2297);
			this.portBox.TextAlign = (HorizontalAlignment)AspectContext.SelectConfig(1732);
			this.addressLabel.Anchor = (AnchorStyles)AspectContext.SelectConfig(1736);
			this.addressLabel.AutoSize = (AspectContext.SelectConfig(1740) != 0);
			this.addressLabel.Location = new Point(AspectContext.SelectConfig(1744), AspectContext.SelectConfig(1748));
			this.addressLabel.Name = DatabaseManager.QuoteLine(3919);
			this.addressLabel.Size = new Size(AspectContext.SelectConfig(1752), AspectContext.SelectConfig(1756));
			this.addressLabel.TabIndex = AspectContext.SelectConfig(1760);
			this.addressLabel.Text = DatabaseManager.QuoteLine(3932);
			this.portLabel.Anchor = (AnchorStyles)AspectContext.SelectConfig(1764);
			this.portLabel.AutoSize = (AspectContext.SelectConfig(1768) != 0);
			this.portLabel.Location = new Point(AspectContext.SelectConfig(1772), AspectContext.SelectConfig(1776));
			this.portLabel.Name = DatabaseManager.QuoteLine(3953);
			this.portLabel.Size = new Size(AspectContext.SelectConfig(1780), AspectContext.SelectConfig(1784));
			this.portLabel.TabIndex = AspectContext.SelectConfig(1788);
			this.portLabel.Text = DatabaseManager.QuoteLine(3966);
			this.entryGroup.Anchor = (AnchorStyles)AspectContext.SelectConfig(1792);
			this.entryGroup.Controls.Add(this.deleteButton);
			this.entryGroup.Controls.Add(this.addButton);
			this.entryGroup.Controls.Add(this.keyLabel);
			this.entryGroup.Controls.Add(this.portLabel);
			this.entryGroup.Controls.Add(this.addressBox);
			this.entryGroup.Controls.Add(this.addressLabel);
			this.entryGroup.Controls.Add(this.keyBox);
			this.entryGroup.Controls.Add(this.portBox);
			this.entryGroup.Location = new Point(AspectContext.SelectConfig(1796), AspectContext.SelectConfig(1800));
			this.entryGroup.Name = DatabaseManager.QuoteLine(3975);
			this.entryGroup.Size = new Size(AspectContext.SelectConfig(1804), AspectContext.SelectConfig(1808));
			this.entryGroup.TabIndex = AspectContext.SelectConfig(1812);
			this.entryGroup.TabStop = (AspectContext.SelectConfig(1816) != 0);
			this.deleteButton.Anchor = (AnchorStyles)AspectContext.SelectConfig(1820);
			this.deleteButton.Location = new Point(AspectContext.SelectConfig(1824), AspectContext.SelectConfig(1828));
			this.deleteButton.Name = DatabaseManager.QuoteLine(3994);
			this.deleteButton.Size = new Size(AspectContext.SelectConfig(1832), AspectContext.SelectConfig(1836));
			this.deleteButton.TabIndex = AspectContext.SelectConfig(1840);
			this.deleteButton.Text = DatabaseManager.QuoteLine(4015);
			this.deleteButton.UseVisualStyleBackColor = (AspectContext.SelectConfig(1844) != 0);
			this.deleteButton.Click += this.DeleteSelectedRows;
			this.keyLabel.Anchor = (AnchorStyles)AspectContext.SelectConfig(1848);
			this.keyLabel.AutoSize = (AspectContext.SelectConfig(1852) != 0);
			this.keyLabel.Location = new Point(AspectContext.SelectConfig(1856), AspectContext.SelectConfig(1860));
			this.keyLabel.Name = DatabaseManager.QuoteLine(4022);
			this.keyLabel.Size = new Size(AspectContext.SelectConfig(1864), AspectContext.SelectConfig(1868));
			this.keyLabel.TabIndex = AspectContext.SelectConfig(1872);
			this.keyLabel.Text = DatabaseManager.QuoteLine(4035);
			this.keyBox.Anchor = (AnchorStyles)AspectContext.SelectConfig(1876);
			this.keyBox.Location = new Point(AspectContext.SelectConfig(1880), AspectContext.SelectConfig(1884));
			this.keyBox.Name = DatabaseManager.QuoteLine(4058);
			this.keyBox.RightToLeft = (RightToLeft)AspectContext.SelectConfig(1888);
			this.keyBox.Size = new Size(AspectContext.SelectConfig(1892), AspectContext.SelectConfig(1896));
			this.keyBox.TabIndex = AspectContext.SelectConfig(1900);
			this.keyBox.Text = DatabaseManager.QuoteLine(2306);
			this.keyBox.TextAlign = (HorizontalAlignment)AspectContext.SelectConfig(1904);
			this.spreadsheetButton.Anchor = (AnchorStyles)AspectContext.SelectConfig(1908);
			this.spreadsheetButton.Location = new Point(AspectContext.SelectConfig(1912), AspectContext.SelectConfig(1916));
			this.spreadsheetButton.Name = DatabaseManager.QuoteLine(4079);
			this.spreadsheetButton.Size = new Size(AspectContext.SelectConfig(1920), AspectContext.SelectConfig(1924));
			this.spreadsheetButton.TabIndex = AspectContext.SelectConfig(1928);
			this.spreadsheetButton.Text = DatabaseManager.QuoteLine(4108);
			this.spreadsheetButton.UseVisualStyleBackColor = (AspectContext.SelectConfig(1932) != 0);
			this.spreadsheetButton.Click += this.ChooseSpreadsheet;
			this.gridGroup.Controls.Add(this.grid);
			this.gridGroup.Location = new Point(AspectContext.SelectConfig(1936), AspectContext.SelectConfig(1940));
			this.gridGroup.Name = DatabaseManager.QuoteLine(4137);
			this.gridGroup.Size = new Size(AspectContext.SelectConfig(1944), AspectContext.SelectConfig(1948));
			this.gridGroup.TabIndex = AspectContext.SelectConfig(1952);
			this.gridGroup.TabStop = (AspectContext.SelectConfig(1956) != 0);
			this.grid.AllowUserToAddRows = (AspectContext.SelectConfig(1960) != 0);
			this.grid.AllowUserToDeleteRows = (AspectContext.SelectConfig(1964) != 0);
			this.grid.ColumnHeadersHeightSizeMode = (DataGridViewColumnHeadersHeightSizeMode)AspectContext.SelectConfig(1968);
			// Column order here sets the positional indices that LoadSpreadsheet and
			// ImportFromDatabase use when they fill rows.
			DataGridViewColumn[] gridColumns = new DataGridViewColumn[AspectContext.SelectConfig(1972)];
			gridColumns[AspectContext.SelectConfig(1976)] = this.addressColumn;
			gridColumns[AspectContext.SelectConfig(1980)] = this.portColumn;
			gridColumns[AspectContext.SelectConfig(1984)] = this.keyColumn;
			gridColumns[AspectContext.SelectConfig(1988)] = this.macColumn;
			gridColumns[AspectContext.SelectConfig(1992)] = this.statusColumn;
			gridColumns[AspectContext.SelectConfig(1996)] = this.detailsColumn;
			this.grid.Columns.AddRange(gridColumns);
			this.grid.Dock = (DockStyle)AspectContext.SelectConfig(2000);
			this.grid.Location = new Point(AspectContext.SelectConfig(2004), AspectContext.SelectConfig(2008));
			this.grid.Name = DatabaseManager.QuoteLine(4156);
			this.grid.RowHeadersWidth = AspectContext.SelectConfig(2012);
			this.grid.SelectionMode = (DataGridViewSelectionMode)AspectContext.SelectConfig(2016);
			this.grid.Size = new Size(AspectContext.SelectConfig(2020), AspectContext.SelectConfig(2024));
			this.grid.TabIndex = AspectContext.SelectConfig(2028);
			this.uploadButton.Anchor = (AnchorStyles)AspectContext.SelectConfig(2032);
			this.uploadButton.Location = new Point(AspectContext.SelectConfig(2036), AspectContext.SelectConfig(2040));
			this.uploadButton.Name = DatabaseManager.QuoteLine(4163);
			this.uploadButton.Size = new Size(AspectContext.SelectConfig(2044), AspectContext.SelectConfig(2048));
			this.uploadButton.TabIndex = AspectContext.SelectConfig(2052);
			this.uploadButton.Text = DatabaseManager.QuoteLine(4182);
			this.uploadButton.UseVisualStyleBackColor = (AspectContext.SelectConfig(2056) != 0);
			this.uploadButton.Click += this.UploadFirmware;
			this.checkButton.Anchor = (AnchorStyles)AspectContext.SelectConfig(2060);
			this.checkButton.Location = new Point(AspectContext.SelectConfig(2064), AspectContext.SelectConfig(2068));
			this.checkButton.Name = DatabaseManager.QuoteLine(4191);
			this.checkButton.Size = new Size(AspectContext.SelectConfig(2072), AspectContext.SelectConfig(2076));
			this.checkButton.TabIndex = AspectContext.SelectConfig(2080);
			this.checkButton.Text = DatabaseManager.QuoteLine(4210);
			this.checkButton.UseVisualStyleBackColor = (AspectContext.SelectConfig(2084) != 0);
			this.checkButton.Click += this.CheckDevices;
			this.databaseButton.Anchor = (AnchorStyles)AspectContext.SelectConfig(2088);
			this.databaseButton.Location = new Point(AspectContext.SelectConfig(2092), AspectContext.SelectConfig(2096));
			this.databaseButton.Name = DatabaseManager.QuoteLine(4231);
			this.databaseButton.Size = new Size(AspectContext.SelectConfig(2100), AspectContext.SelectConfig(2104));
			this.databaseButton.TabIndex = AspectContext.SelectConfig(2108);
			this.databaseButton.Text = DatabaseManager.QuoteLine(4256);
			this.databaseButton.UseVisualStyleBackColor = (AspectContext.SelectConfig(2112) != 0);
			this.databaseButton.Click += this.ImportFromDatabase;
			this.progressLabel.BackColor = Color.White;
			this.progressLabel.BorderStyle = (BorderStyle)AspectContext.SelectConfig(2116);
			this.progressLabel.Font = new Font(DatabaseManager.QuoteLine(4295), AspectContext.DisableComponent(2120), (FontStyle)AspectContext.SelectConfig(2124), (GraphicsUnit)AspectContext.SelectConfig(2128), (byte)AspectContext.SelectConfig(2132));
			this.progressLabel.Location = new Point(AspectContext.SelectConfig(2136), AspectContext.SelectConfig(2140));
			this.progressLabel.Name = DatabaseManager.QuoteLine(4308);
			this.progressLabel.Size = new Size(AspectContext.SelectConfig(2144), AspectContext.SelectConfig(2148));
			this.progressLabel.TabIndex = AspectContext.SelectConfig(2152);
			this.progressLabel.Text = DatabaseManager.QuoteLine(2306);
			this.progressLabel.TextAlign = (ContentAlignment)AspectContext.SelectConfig(2156);
			this.noticeLabel.BackColor = Color.LightYellow;
			this.noticeLabel.Dock = (DockStyle)AspectContext.SelectConfig(2160);
			this.noticeLabel.Font = new Font(DatabaseManager.QuoteLine(4295), AspectContext.DisableComponent(2164), (FontStyle)AspectContext.SelectConfig(2168), (GraphicsUnit)AspectContext.SelectConfig(2172), (byte)AspectContext.SelectConfig(2176));
			this.noticeLabel.ForeColor = Color.Red;
			this.noticeLabel.Location = new Point(AspectContext.SelectConfig(2180), AspectContext.SelectConfig(2184));
			this.noticeLabel.Name = DatabaseManager.QuoteLine(4321);
			this.noticeLabel.Size = new Size(AspectContext.SelectConfig(2188), AspectContext.SelectConfig(2192));
			this.noticeLabel.TabIndex = AspectContext.SelectConfig(2196);
			this.noticeLabel.Text = DatabaseManager.QuoteLine(4334);
			this.closeButton.Anchor = (AnchorStyles)AspectContext.SelectConfig(2200);
			this.closeButton.Location = new Point(AspectContext.SelectConfig(2204), AspectContext.SelectConfig(2208));
			this.closeButton.Name = DatabaseManager.QuoteLine(4602);
			this.closeButton.Size = new Size(AspectContext.SelectConfig(2212), AspectContext.SelectConfig(2216));
			this.closeButton.TabIndex = AspectContext.SelectConfig(2220);
			this.closeButton.Text = DatabaseManager.QuoteLine(4619);
			this.closeButton.UseVisualStyleBackColor = (AspectContext.SelectConfig(2224) != 0);
			this.closeButton.Click += this.CloseWindow;
			dataGridViewCellStyle.Alignment = (DataGridViewContentAlignment)AspectContext.SelectConfig(2228);
			this.addressColumn.DefaultCellStyle = dataGridViewCellStyle;
			this.addressColumn.FillWeight = AspectContext.DisableComponent(2232);
			this.addressColumn.HeaderText = DatabaseManager.QuoteLine(4640);
			this.addressColumn.Name = DatabaseManager.QuoteLine(2329);
			this.addressColumn.Width = AspectContext.SelectConfig(2236);
			dataGridViewCellStyle2.Alignment = (DataGridViewContentAlignment)AspectContext.SelectConfig(2240);
			this.portColumn.DefaultCellStyle = dataGridViewCellStyle2;
			this.portColumn.HeaderText = DatabaseManager.QuoteLine(3966);
			this.portColumn.Name = DatabaseManager.QuoteLine(2368);
			dataGridViewCellStyle3.Alignment = (DataGridViewContentAlignment)AspectContext.SelectConfig(2244);
			this.keyColumn.DefaultCellStyle = dataGridViewCellStyle3;
			this.keyColumn.HeaderText = DatabaseManager.QuoteLine(4035);
			this.keyColumn.Name = DatabaseManager.QuoteLine(2353);
			this.macColumn.HeaderText = DatabaseManager.QuoteLine(4659);
			this.macColumn.Name = DatabaseManager.QuoteLine(2386);
			this.macColumn.ReadOnly = (AspectContext.SelectConfig(2248) != 0);
			this.statusColumn.FillWeight = AspectContext.DisableComponent(2252);
			this.statusColumn.HeaderText = DatabaseManager.QuoteLine(4674);
			// This column holds the per-row status. The upload pass compares it against the value
			// written after a successful connect to decide which rows to process.
			this.statusColumn.Name = DatabaseManager.QuoteLine(2309);
			this.statusColumn.ReadOnly = (AspectContext.SelectConfig(2256) != 0);
			this.statusColumn.Width = AspectContext.SelectConfig(2260);
			this.detailsColumn.FillWeight = AspectContext.DisableComponent(2264);
			this.detailsColumn.HeaderText = DatabaseManager.QuoteLine(4685);
			this.detailsColumn.Name = DatabaseManager.QuoteLine(2403);
			this.detailsColumn.Width = AspectContext.SelectConfig(2268);
			base.AutoScaleMode = (AutoScaleMode)AspectContext.SelectConfig(2272);
			base.ClientSize = new Size(AspectContext.SelectConfig(2276), AspectContext.SelectConfig(2280));
			base.Controls.Add(this.closeButton);
			base.Controls.Add(this.spreadsheetButton);
			base.Controls.Add(this.databaseButton);
			base.Controls.Add(this.checkButton);
			base.Controls.Add(this.uploadButton);
			base.Controls.Add(this.entryGroup);
			base.Controls.Add(this.noticeLabel);
			base.Controls.Add(this.progressLabel);
			base.Controls.Add(this.gridGroup);
			this.Font = new Font(DatabaseManager.QuoteLine(4295), AspectContext.DisableComponent(2284), (FontStyle)AspectContext.SelectConfig(2288), (GraphicsUnit)AspectContext.SelectConfig(2292), (byte)AspectContext.SelectConfig(2296));
			base.FormBorderStyle = (FormBorderStyle)AspectContext.SelectConfig(2300);
			base.Icon = (Icon)resources.GetObject(DatabaseManager.QuoteLine(4700));
			base.MaximizeBox = (AspectContext.SelectConfig(2304) != 0);
			base.Name = DatabaseManager.QuoteLine(4721);
			this.RightToLeft = (RightToLeft)AspectContext.SelectConfig(2308);
			this.Text = DatabaseManager.QuoteLine(4742);
			this.entryGroup.ResumeLayout(AspectContext.SelectConfig(2312) != 0);
			this.entryGroup.PerformLayout();
			this.gridGroup.ResumeLayout(AspectContext.SelectConfig(2316) != 0);
			((ISupportInitialize)this.grid).EndInit();
			base.ResumeLayout(AspectContext.SelectConfig(2320) != 0);
		}

		/// <summary>
		/// This one SDK object is created in the constructor and shared by both passes, each of
		/// which connects and disconnects one device per row.
		/// </summary>
		public CZKEMClass sdk;

		/// <summary>
		/// This field holds the last Connect_Net result and is read straight after each connect.
		/// </summary>
		private bool connected;

		/// <summary>
		/// deviceNumber is read once from configuration and passed to every SDK call that needs a
		/// device number.
		/// </summary>
		private int deviceNumber;

		private IContainer components;

		private Button addButton;

		private TextBox addressBox;

		private TextBox portBox;

		private Label addressLabel;

		private Label portLabel;

		private GroupBox entryGroup;

		private Button spreadsheetButton;

		private Label keyLabel;

		private TextBox keyBox;

		private GroupBox gridGroup;

		/// <summary>
		/// The grid is the only store of device rows. Handlers look up cells by column name, while
		/// the loaders write them by position.
		/// </summary>
		private DataGridView grid;

		private Button uploadButton;

		private Button checkButton;

		private Button deleteButton;

		private Button databaseButton;

		private Label progressLabel;

		private Label noticeLabel;

		private Button closeButton;

		private DataGridViewTextBoxColumn addressColumn;

		private DataGridViewTextBoxColumn portColumn;

		private DataGridViewTextBoxColumn keyColumn;

		private DataGridViewTextBoxColumn macColumn;

		private DataGridViewTextBoxColumn statusColumn;

		private DataGridViewTextBoxColumn detailsColumn;
	}
}
