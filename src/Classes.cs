/*
 * Static helpers store the current user's recent items and checklist tasks in SQLite and feed them
 * to the UI. Every database method opens its own connection and filters by Settings.Default.User.
 * Recent items are trimmed to the newest 25 on load, and a new item's database ID is found after
 * insert by looking the row up again, then it can be placed in the main form's ribbon orb menu.
 * The file also holds colour-blending helpers, a small search form, a static progress and cancel
 * event hub, and a substring search over a word table that reports through that hub.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using Hoot.Properties;
using System.Reflection;
using System.Resources;
using System.Threading;

namespace Hoot
{
	/// <summary> Management of the Recent Items MenuList.
	/// </summary>
	public class RecentItems
	{
		/// <summary>
		/// Reads the current user's recent-item rows in the order the query returns them. If a
		/// SQLiteException with the matching error code is caught and the database is not
		/// read-only, tblRecentItems and its foreign key are created and an empty list is returned.
		/// Any other SQLiteException is swallowed, and the rows read before it are kept.
		/// </summary>
		public static List<RecentItem> LoadRecentItems()
		{
			List<RecentItem> recentItems = new List<RecentItem>();
			SQLiteConnection connection = new SQLiteConnection(Hoot.Properties.Settings.Default.SQLiteConnectionString);
			connection.Open();
			string command = "SELECT RecentID, RecentTag, RecentText from tblRecentItems WHERE tblRecentItems.UserID = " + Settings.Default.User.ToString();
			try
			{
				SQLiteCommand sqlCommand = new SQLiteCommand(command, connection);
				var reader = sqlCommand.ExecuteReader();
				if (reader.HasRows)
				{
					while (reader.Read())
					{
						RecentItem recentItem = new RecentItem();
						recentItem.ItemID = reader.GetInt32(0);
						recentItem.ItemTag = reader.GetString(1);
						recentItem.ItemText = reader.GetString(2);
						recentItems.Add(recentItem);
					}
				}
			}
			catch (SQLiteException ex)
			{
				// Only this error code leads to table creation; other SQLite errors skip straight
				// to closing the connection.
				if (ex.ErrorCode.Equals(-2147217865))  // no table?
				{
					System.Console.WriteLine("Missing table: error {0}", ex);
					if (!DBManager.IsInReadOnly(Hoot.Properties.Settings.Default.SQLiteDatabase))
					{
						DBManager.createTable("tblRecentItems (RecentID AUTOINCREMENT PRIMARY KEY, UserID INT, RecentTag TEXT(80), RecentText TEXT(255));");
						DBManager.tableCommand(@"ALTER TABLE tblRecentItems ADD CONSTRAINT UserLink FOREIGN KEY (UserID) REFERENCES tblUsers (UserID);");
					}
				}
				connection.Close();
			}
			connection.Close();
			const int count = 25;
			// Skip drops the oldest entries so at most 25 remain. With 30 rows, Max(0, 30-25) = 5
			// are skipped; with 10 rows, Max(0, -15) = 0 and nothing is skipped.
			var recents = recentItems.Skip(Math.Max(0, recentItems.Count() - count));
			return recents.ToList<RecentItem>();
		}

		/// <summary>
		/// Inserts a row for the current user with tag and text passed through
		/// hStringUtils.CleanSQL and returns false if the insert throws. On success it fills ItemID
		/// by looking the row up with GetRecentID.
		/// </summary>
		public static bool AddRecentItem(RecentItem recentItem)
		{
			SQLiteConnection connection = new SQLiteConnection(Hoot.Properties.Settings.Default.SQLiteConnectionString);
			connection.Open();
			string command = "INSERT INTO tblRecentItems (UserID, RecentTag, RecentText) VALUES ('" + Hoot.Properties.Settings.Default.User.ToString()
				+ "', '" + hStringUtils.CleanSQL(recentItem.ItemTag) + "', '" + hStringUtils.CleanSQL(recentItem.ItemText) + "')";
			try
			{
				SQLiteCommand sqlCommand = new SQLiteCommand(command, connection);
				sqlCommand.ExecuteNonQuery();
			}
			catch
			{
				connection.Close();
				return false;
			}
			connection.Close();
			// get the recentItem id after writing it
			recentItem.ItemID = GetRecentID(recentItem.ItemTag, recentItem.ItemText);
			return true;
		}

		/// <summary>
		/// ExecuteScalar yields the first column of the first matching row, so duplicate tag and
		/// text pairs resolve to whichever row SQLite returns first. When nothing matches, the null
		/// result converts to 0.
		/// </summary>
		public static int GetRecentID(string tag, string text)
		{
			SQLiteConnection connection = new SQLiteConnection(Hoot.Properties.Settings.Default.SQLiteConnectionString);
			connection.Open();
			string command = "SELECT RecentID from tblRecentItems WHERE tblRecentItems.UserID = " + Settings.Default.User.ToString() + " AND RecentTag = @tag AND RecentText = @text;";
			var sqlCommand = new SQLiteCommand(command, connection);
			sqlCommand.Parameters.AddWithValue("@tag", tag);
			sqlCommand.Parameters.AddWithValue("@text", text);
			var data = sqlCommand.ExecuteScalar();
			return Convert.ToInt32(data);
		}
		/// <summary>
		/// Needs the form named "frmHootGold" to be open, because the cast result is dereferenced.
		/// The entry is appended to the end of the orb's recent list, and its Value carries the
		/// database ID as text for OrbRecent_Click.
		/// </summary>
		public static void OrbAddRecentItem(RecentItem recent)
		{
			frmHootGold parent = (frmHootGold)Application.OpenForms["frmHootGold"];
			RibbonOrbRecentItem recentOrbItem = new RibbonOrbRecentItem();
			recentOrbItem.Tag = recent.ItemTag;
			recentOrbItem.Text = recent.ItemText;
			recentOrbItem.Value = recent.ItemID.ToString();
			parent.ribbonMain.OrbDropDown.RecentItems.Add(recentOrbItem);
			recentOrbItem.Click += new EventHandler(parent.OrbRecent_Click);
		}
		/// <summary>
		/// Same as OrbAddRecentItem, except the entry goes in at index 0, so it is shown first.
		/// </summary>
		public static void OrbInsertRecentItem(RecentItem recent)
		{
			frmHootGold parent = (frmHootGold)Application.OpenForms["frmHootGold"];
			RibbonOrbRecentItem recentOrbItem = new RibbonOrbRecentItem();
			recentOrbItem.Tag = recent.ItemTag;
			recentOrbItem.Text = recent.ItemText;
			recentOrbItem.Value = recent.ItemID.ToString();
			parent.ribbonMain.OrbDropDown.RecentItems.Insert(0, recentOrbItem);
			recentOrbItem.Click += new EventHandler(parent.OrbRecent_Click);
		}
	}
	/// <summary> Management of the Checklist
	/// </summary>
	public class Checklist
	{
		/// <summary>
		/// Inserts each task in order. Any task whose insert fails, such as one that breaks the
		/// UNIQUE (UserID, Task) rule created in LoadChecklists, is left out of the returned list.
		/// </summary>
		public static List<UserCheckItem> AddChecklist(string[] additions)
		{
			// add the tasks and return the ones that were added
			List<UserCheckItem> items = new List<UserCheckItem>();
			foreach (string task in additions)
			{
				UserCheckItem item = new UserCheckItem(task);
				// The item is passed by ref so that the ItemID assigned inside AddCheckItem
				// reaches the copy that is added to the list.
				if (AddCheckItem(ref item))
					items.Add(item);
			}
			return items;
		}

		/// <summary>
		/// Follows the same read-then-create-table pattern as LoadRecentItems, but takes its
		/// connection string from tblUsersTableAdapter and keeps every row with no cap. Completion
		/// is read as a 0 or 1 integer.
		/// </summary>
		public static List<UserCheckItem> LoadChecklists()
		{
			List<UserCheckItem> revisions = new List<UserCheckItem>();
			SQLiteDataSetTableAdapters.tblUsersTableAdapter usersTableAdapter = new SQLiteDataSetTableAdapters.tblUsersTableAdapter();
			SQLiteConnection connection = new SQLiteConnection(usersTableAdapter.Connection.ConnectionString);
			connection.Open();
			string command = "SELECT CheckListID, Completion, Task from tblChecklists WHERE tblChecklists.UserID = " + Settings.Default.User.ToString();
			try
			{
				SQLiteCommand sqlCommand = new SQLiteCommand(command, connection);
				var reader = sqlCommand.ExecuteReader();
				if (reader.HasRows)
				{
					while (reader.Read())
					{
						UserCheckItem item = new UserCheckItem();
						item.ItemID = reader.GetInt32(0);
						item.Completion = reader.GetInt32(1);
						item.Task = reader.GetString(2);
		  			revisions.Add(item);
					}
				}
			}
			catch (SQLiteException ex)
			{
				if (ex.ErrorCode.Equals(-2147217865))  // no table?
				{
					System.Console.WriteLine("Missing table: error {0}", ex);
					if (!DBManager.IsInReadOnly(Hoot.Properties.Settings.Default.SQLiteDatabase))
					{
						DBManager.createTable("tblChecklists (CheckListID AUTOINCREMENT PRIMARY KEY, UserID INT, Completion BIT DEFAULT FALSE, Task TEXT(255), UNIQUE (`UserID`, `Task`));");
						DBManager.tableCommand(@"ALTER TABLE tblChecklists ADD CONSTRAINT UserRef FOREIGN KEY (UserID) REFERENCES tblUsers (UserID);");
						DBManager.tableCommand(@"ALTER TABLE tblChecklists ADD CONSTRAINT UniqueCheck UNIQUE (UserID, Task);");
					}
				}
				connection.Close();
			}
			connection.Close();
			return revisions;
		}
		/// <summary>
		/// Writes every ListView row back to the database. Column 0 is the task, SubItems[1] must
		/// hold the integer CheckListID (int.Parse throws otherwise), and the check state maps to
		/// Completion 1 or 0.
		/// </summary>
		public static void SaveChecklists(ListView listView)
		{
			SQLiteDataSetTableAdapters.tblUsersTableAdapter usersTableAdapter = new SQLiteDataSetTableAdapters.tblUsersTableAdapter();
			SQLiteConnection connection = new SQLiteConnection(usersTableAdapter.Connection.ConnectionString);
			connection.Open();
			// One UserCheckItem is overwritten for each row. SaveCheckItem uses it before the next
			// row replaces its fields.
			UserCheckItem check = new UserCheckItem();
			for (int i = 0; i < listView.Items.Count; i++)
			{
				check.Task = listView.Items[i].Text;
				check.ItemID = int.Parse(listView.Items[i].SubItems[1].Text);
				check.UserID = Settings.Default.User;
				if (listView.Items[i].Checked)
					check.Completion = 1;
				else
					check.Completion = 0;
				SaveCheckItem(check);
			}
			connection.Close();
		}
		/// <summary>
		/// Filters by Settings.Default.User and the task given as a parameter. A task with no
		/// matching row gives 0.
		/// </summary>
		public static int GetCheckID(int UserID, string task)
		{
			SQLiteDataSetTableAdapters.tblUsersTableAdapter usersTableAdapter = new SQLiteDataSetTableAdapters.tblUsersTableAdapter();
			SQLiteConnection connection = new SQLiteConnection(usersTableAdapter.Connection.ConnectionString);
			connection.Open();
			string command = "SELECT CheckListID from tblChecklists WHERE tblChecklists.UserID = " + Settings.Default.User.ToString() + " AND Task = @task;";
			var sqlCommand = new SQLiteCommand(command, connection);
			sqlCommand.Parameters.AddWithValue("@task", task);
			var data = sqlCommand.ExecuteScalar();
			return Convert.ToInt32(data);
		}

		/// <summary>
		/// Inserts only UserID and Task, so Completion takes the column default. Returns false if
		/// the insert throws, which leaves ItemID unchanged.
		/// </summary>
		public static bool AddCheckItem(ref UserCheckItem checkitem)
		{
			SQLiteDataSetTableAdapters.tblUsersTableAdapter usersTableAdapter = new SQLiteDataSetTableAdapters.tblUsersTableAdapter();
			SQLiteConnection connection = new SQLiteConnection(usersTableAdapter.Connection.ConnectionString);
			connection.Open();
			string command = "INSERT INTO tblChecklists (UserID, Task) VALUES ('" + Settings.Default.User.ToString()
				+ "', '" + hStringUtils.CleanSQL(checkitem.Task) + "')";
			try
			{
				SQLiteCommand sqlCommand = new SQLiteCommand(command, connection);
				sqlCommand.ExecuteNonQuery();
			}
			catch
			{
				connection.Close();
				return false;
			}
			connection.Close();
			checkitem.ItemID = GetCheckID(checkitem.UserID, checkitem.Task);
			return true;
		}
		/// <summary>
		/// Deletes by CheckListID alone, with no user filter. An ID with no matching row deletes
		/// nothing, and no error is raised.
		/// </summary>
		public static void DeleteCheckItem(UserCheckItem checkitem)
		{
			SQLiteDataSetTableAdapters.tblUsersTableAdapter usersTableAdapter = new SQLiteDataSetTableAdapters.tblUsersTableAdapter();
			SQLiteConnection connection = new SQLiteConnection(usersTableAdapter.Connection.ConnectionString);
			connection.Open();
			string command = "DELETE FROM tblChecklists  WHERE CheckListID = " + checkitem.ItemID.ToString() + ";";
			SQLiteCommand Cmd = new SQLiteCommand(command, connection);
			Cmd.ExecuteNonQuery();
			connection.Close();
		}
		/// <summary>
		/// Updates only Completion. Exceptions from the command are not caught.
		/// </summary>
		public static void SaveCheck(UserCheckItem checkitem)
		{
			SQLiteDataSetTableAdapters.tblUsersTableAdapter usersTableAdapter = new SQLiteDataSetTableAdapters.tblUsersTableAdapter();
			SQLiteConnection connection = new SQLiteConnection(usersTableAdapter.Connection.ConnectionString);
			connection.Open();
			string command = "UPDATE tblChecklists SET Completion = " + checkitem.Completion.ToString() + " WHERE CheckListID = " + checkitem.ItemID.ToString() + ";";
			SQLiteCommand Cmd = new SQLiteCommand(command, connection);
			Cmd.ExecuteNonQuery();
			connection.Close();
		}
		/// <summary>
		/// Updates only the task text, passed as a parameter. A failing update returns false, but a
		/// null Task throws at the ToString call before the try is entered.
		/// </summary>
		public static bool SaveTask(UserCheckItem checkitem)
		{
			SQLiteDataSetTableAdapters.tblUsersTableAdapter usersTableAdapter = new SQLiteDataSetTableAdapters.tblUsersTableAdapter();
			SQLiteConnection connection = new SQLiteConnection(usersTableAdapter.Connection.ConnectionString);
			connection.Open();
			string command = "UPDATE tblChecklists SET Task = @task WHERE CheckListID = " + checkitem.ItemID.ToString() + ";";
			string task = checkitem.Task.ToString();
			try
			{
				SQLiteCommand sqlCommand = new SQLiteCommand(command, connection);
				sqlCommand.Parameters.AddWithValue("@task", task);
				sqlCommand.ExecuteNonQuery();
			}
			catch
			{
				connection.Close();
				return false;
			}
			connection.Close();
			return true;
		}
		/// <summary>
		/// Updates task and completion in one statement. It has no try block, so any database error
		/// reaches the caller.
		/// </summary>
		public static void SaveCheckItem(UserCheckItem checkitem)
		{
			SQLiteDataSetTableAdapters.tblUsersTableAdapter usersTableAdapter = new SQLiteDataSetTableAdapters.tblUsersTableAdapter();
			SQLiteConnection connection = new SQLiteConnection(usersTableAdapter.Connection.ConnectionString);
			connection.Open();
			string command = "UPDATE tblChecklists SET Task = @task, Completion = " + checkitem.Completion.ToString() + " WHERE CheckListID = " + checkitem.ItemID.ToString() + ";";
			SQLiteCommand Cmd = new SQLiteCommand(command, connection);
			Cmd.Parameters.AddWithValue("@task", checkitem.Task.ToString());
			Cmd.ExecuteNonQuery();
			connection.Close();
		}
	}
	/// <summary> Collection of lightening and darkening functions
	/// </summary>
	public class Coloring
	{
		/// <summary> Blend two colors together.
		/// </summary>
		public static Color Blend(Color color, Color backColor, double amount)
		{
			//blend the color, backcolor
			byte r = (byte)(color.R * amount + backColor.R * (1 - amount));
			// amount weights color against backColor. For example, with amount 0.25 and R values
			// of 200 and 100, the result is 200*0.25 + 100*0.75 = 125. The byte cast truncates any
			// fraction.
			byte g = (byte)(color.G * amount + backColor.G * (1 - amount));
			byte b = (byte)(color.B * amount + backColor.B * (1 - amount));
			// Neither input's alpha is used, so the result is always fully opaque.
			return Color.FromArgb(r, g, b);
		}

		/// <summary> Darken the color provided.
		/// </summary>
		public static Color Darken(Color color)
		{
			return ControlPaint.Dark(color);
		}

		/// <summary> Lighten the color provided.
		/// </summary>
		public static Color Lighten(Color color)
		{
			return ControlPaint.Light(color);
		}

		/// <summary> Progressively lighten the color provided.
		/// </summary>
		public static Color LightenMore(Color color)
		{
			// ControlPaint.LightLight gives a lighter shade than ControlPaint.Light, and DarkDark
			// below gives a darker shade than Dark.
			return ControlPaint.LightLight(color);
		}

		/// <summary> Progressively darken the color provided.
		/// </summary>
		public static Color DarkenMore(Color color)
		{
			return ControlPaint.DarkDark(color);
		}

	}

	public class Graphicas
	{
	}

	/// <summary> Collection of boxMessage functions
	/// </summary>
	public class Messages
	{
		/// <summary>
		/// Strings come from the "Hoot.Resources.Strings" resources in the assembly that holds
		/// Utilities. Only type 0 shows a dialog, a Yes/No/Cancel warning whose answer is returned.
		/// Every other value, 1 included, returns Cancel without showing anything.
		/// </summary>
		public DialogResult boxMessage(int msgtype)
		{
			Assembly currentAssembly = typeof(Utilities).Assembly;
			ResourceManager rm = new ResourceManager("Hoot.Resources.Strings", currentAssembly);

			switch (msgtype)
			{
				case 0:
					{
						string message = (rm.GetString("DBMyDocumentsMessage"));
						string caption = (rm.GetString("DBReadOnly"));
						DialogResult result = MessageBox.Show(message, caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
						return result;
					}
				case 1:
					{
						return DialogResult.Cancel;
					}
			}
			return DialogResult.Cancel;
		}

	}
	/// <summary>
	/// Form
	/// </summary>
	public class bwSearch : Form
	{
		private Button btnSearch;
		private ListBox lstResults;
		/// <summary> Initializes the Form
		/// </summary>
		public bwSearch()
		{
			InitializeComponent();
		}

		/// <summary> Search button clicked event handler
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnSearch_Click(object sender, EventArgs e)
		{
			// The value returned by Worker's ShowDialog becomes the list's data source.
			// DisplayMember makes each entry show its Word property.
			Worker work = new Worker();
			lstResults.DisplayMember = "Word";
			lstResults.DataSource = work.ShowDialog();
		}

		#region Components

		private System.ComponentModel.IContainer components = null;

		/// <summary> Clean up any resources being used.
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// components is only disposed when it was created and the call comes from Dispose()
			// rather than a finalizer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// This method is required for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnSearch = new System.Windows.Forms.Button();
			this.lstResults = new System.Windows.Forms.ListBox();
			this.SuspendLayout();
			// 
			// btnSearch
			// 
			this.btnSearch.Location = new System.Drawing.Point(188, 22);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(82, 38);
			this.btnSearch.TabIndex = 0;
			this.btnSearch.Text = "Search";
			this.btnSearch.UseVisualStyleBackColor = true;
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// lstResults
			// 
			this.lstResults.FormattingEnabled = true;
			this.lstResults.ItemHeight = 16;
			this.lstResults.Location = new System.Drawing.Point(16, 13);
			this.lstResults.Name = "lstResults";
			this.lstResults.Size = new System.Drawing.Size(166, 212);
			this.lstResults.TabIndex = 1;
			// 
			// bwSearch
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(282, 253);
			this.Controls.Add(this.lstResults);
			this.Controls.Add(this.btnSearch);
			this.Name = "bwSearch";
			this.Text = "bwSearch";
			this.ResumeLayout(false);

		}
		#endregion
		}
		/// <summary>
		/// Its static events link long-running search code to any listener without passing
		/// references. Because the events are static, a subscriber stays attached until it
		/// unsubscribes.
		/// </summary>
		public class bwSearchEngine
		{

			public static event ProgressChangedEventHandler ProgressChanged;
			public static event EventHandler<CancelEventArgs> CheckCancel;

			/// <summary>
			/// Raised with a null sender; the message travels in the UserState of
			/// ProgressChangedEventArgs.
			/// </summary>
			public static void OnProgressChanged(int progress, string message)
			{
				if (ProgressChanged != null)
				{
					ProgressChanged(null, new ProgressChangedEventArgs
						(progress, message));
				}
			}

			/// <summary>
			/// Copies the delegate to a local first, so an unsubscribe between the null check and
			/// the call cannot leave it null. Every handler receives the same CancelEventArgs, so
			/// the Cancel value left after all handlers run is returned. With no subscriber, the
			/// answer is false.
			/// </summary>
			public static bool OnCheckCancel()
			{
				var evt = CheckCancel;
				if (evt != null)
				{
					var e = new CancelEventArgs();
					evt(null, e);
					return e.Cancel;
				}
				return false;
			}
		}
	/// <summary> Collection of tExtensions functions.
	/// </summary>
	public class tExtensions
	{
		/// <summary>
		/// Returns rows from tblLanneRels whose Word contains word as a case-sensitive substring
		/// but is not word itself. Only words no longer than Flags.lenLimit are considered; for
		/// example, a limit of 7 gives the filter "Len(Word) &lt; 8".
		/// </summary>
		public static List<HookSet> get_Extensions(string word, SQLiteDataSet hayfield)
		{

			List<HookSet> results = new List<HookSet>();

			string rowfilter = String.Format("Len(Word) < {0}", Flags.lenLimit + 1);
			foreach (System.Data.DataRow row in hayfield.tblLanneRels.Select(rowfilter))
			{
				string hay = row["Word"].ToString();
				if (!word.Equals(hay))
				{
					if (hay.Contains(word))
					{
						results.Add(Conversions.DataRowToHookSet(row, hayfield));
						// At 100, 200, 300 and later matches, the count is reported as the message
						// with progress 0. Cancellation is then checked, and the loop pauses for
						// 100 ms.
						if ((results.Count > 0) && (results.Count % 100 == 0))
						{
							bwSearchEngine.OnProgressChanged(0, results.Count.ToString());
							if (bwSearchEngine.OnCheckCancel())
							{
								// Cancelling stops collecting, but the matches found so far are
								// still sorted and returned.
								break;
							}
							Thread.Sleep(100);
						}
					}
				}
			}
			// order the list by length then alphabetical
			results = results.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
			// When Flags.listLimited is set, the sorted list is passed to
			// Limits.get_LimitedResults and its result is returned instead.
			if (Flags.listLimited)
				return Limits.get_LimitedResults(results);
			else
				return results;
		}
	}
}
