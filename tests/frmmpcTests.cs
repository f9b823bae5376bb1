/*
 * Drives the member form through its grid and buttons against a fresh copy of data.mdb for each
 * test, then checks button captions, text boxes, message boxes and the rows left in the data file.
 * Open seeds tbl_anggota over its own connection, sets the form's static connection and shows a
 * new form. The helpers find controls by name, click buttons, raise grid events through reflection
 * and close the blocking message boxes. Dispose releases the form and deletes the temp file, so
 * each test starts from data.mdb plus only its own seeded rows.
 */
extern alias app;

using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using app::IXVOTRA;
using app::System.Data.OleDb;
using Xunit;

// frmmpc keeps its connection and modes in static fields, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IXVOTRA.Tests
{
    public class frmmpcTests : IDisposable
    {
        /// <summary>
        /// GetTempFileName creates an empty file at once, so Open must copy over it with overwrite
        /// on, while the empty-file test uses it as it is.
        /// </summary>
        private readonly string path = Path.GetTempFileName();
        private frmmpc form;

        public void Dispose()
        {
            if (form != null)
                form.Dispose();
            File.Delete(path);
        }

        // Points the form at a copy of data.mdb holding the given members, and shows it.
        private void Open(params string[][] members)
        {
            File.Copy("data.mdb", path, true);
            string connect = "Provider = Microsoft.Jet.OleDb.4.0;Data Source=" + path;
            OleDbConnection seed = new OleDbConnection(connect);
            seed.Open();
            foreach (string[] member in members)
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = seed;
                // Parameters bind by position, so each member array's seven values fill the
                // columns in table order, id first; Budi and Sari keep that layout.
                cmd.CommandText = "INSERT INTO tbl_anggota VALUES (?, ?, ?, ?, ?, ?, ?)";
                foreach (string value in member)
                    cmd.Parameters.AddWithValue("@value", value);
                cmd.ExecuteNonQuery();
            }
            // This is set before Show because the start tests expect the table to be read while
            // the new form comes up; the seed connection stays separate.
            frmmpc.conn = new OleDbConnection(connect);
            Show();
        }

        private void Show()
        {
            // The mode flags are static and would carry over from an earlier test's form, so every
            // new form starts with both turned off.
            frmmpc.create = frmmpc.edit = false;
            form = new frmmpc();
            form.Show();
        }

        private Control Find(string name)
        {
            return form.Controls[name];
        }

        private DataGridView Grid
        {
            get { return (DataGridView)Find("gridmpc"); }
        }

        private void Click(string button)
        {
            ((Button)Find(button)).PerformClick();
        }

        private void Type(string nim, string nama, string kelas, string jurusan, string nohp, string email)
        {
            Find("txtnim").Text = nim;
            Find("txtnama").Text = nama;
            Find("txtkls").Text = kelas;
            Find("txtjrsn").Text = jurusan;
            Find("txtnohp").Text = nohp;
            Find("txtemail").Text = email;
        }

        private string Fields()
        {
            return string.Join("|", Find("txtnim").Text, Find("txtnama").Text, Find("txtkls").Text,
                Find("txtjrsn").Text, Find("txtnohp").Text, Find("txtemail").Text);
        }

        private string Captions()
        {
            // Six values: the caption and enabled state of the create and edit buttons, the exit
            // caption, and whether the NIM box is editable. Idle mode reads
            // Create|True|Edit|True|Exit|False.
            return string.Join("|", Find("cmdcreate").Text, Find("cmdcreate").Enabled, Find("cmdedit").Text,
                Find("cmdedit").Enabled, Find("cmdexit").Text, Find("txtnim").Enabled);
        }

        // The rows of the data file, sorted by id, each as its columns joined by '|'.
        private string[] Rows()
        {
            DataSet ds = new DataSet();
            using (OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM tbl_anggota ORDER BY ID_IXVOTRA", frmmpc.conn))
                da.Fill(ds);
            // Sari's empty email joins as a trailing '|', which is why string.Join over her array
            // matches her stored row.
            return Array.ConvertAll(ds.Tables[0].Select(), r => string.Join("|", r.ItemArray));
        }

        private void Raise(string gridEvent, int row)
        {
            // These handlers are protected, so reflection invokes them the way a user click would,
            // with column 1 and the given row index.
            typeof(DataGridView).GetMethod(gridEvent, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Grid, new object[] { new DataGridViewCellEventArgs(1, row) });
        }

        // Runs the action and closes the message box that it shows, returning that box's text
        // (null when none was shown). MessageBox.Show blocks, so a timer on this thread closes it.
        private static string Message(Action action)
        {
            string text = null;
            // A WinForms timer ticks on this thread, which the message box's modal loop keeps
            // pumping. The tick therefore runs while action is blocked, and it checks every 50 ms
            // for an open box.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        if (open.GetType().Name != "MessageBoxForm")
                            continue;
                        // The text comes from the private field msgbox_text of the MessageBoxForm
                        // type, so this depends on that implementation detail.
                        text = (string)open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open);
                        open.Close();
                        break;
                    }
                };
                timer.Start();
                action();
            }
            // This stays null when the action showed no box before returning.
            return text;
        }

        private static readonly string[] Budi = { "IXVOTRA002", "1002", "Budi", "TI-1", "Informatika", "0811", "budi@mail.id" };
        private static readonly string[] Sari = { "IXVOTRA001", "1001", "Sari", "TI-2", "Sistem", "0812", "" };

        [Fact]
        public void StartListsMembersSortedByIdWithFieldsDisabled()
        {
            Open(Budi, Sari);

            // The two members plus the grid's blank new row make three.
            Assert.Equal(3, Grid.RowCount);
            Assert.Equal("IXVOTRA001", Grid.Rows[0].Cells[0].Value);
            Assert.Equal("IXVOTRA002", Grid.Rows[1].Cells[0].Value);
            Assert.Equal("Email", Grid.Columns[6].Name);
            Assert.Equal("Create|True|Edit|True|Exit|False", Captions());
        }

        [Fact]
        public void StartShowsAnErrorReadingTheTable()
        {
            // An empty file has no tbl_anggota, so showing the form must report an error that
            // names the table.
            File.WriteAllBytes(path, new byte[0]);
            frmmpc.conn = new OleDbConnection("Data Source=" + path);

            Assert.Contains("tbl_anggota", Message(Show));
        }

        [Fact]
        public void SelectingARowShowsTheMember()
        {
            Open(Budi, Sari);

            // Moving the current cell is enough to fill the text boxes from that row; the ID
            // column is not among them.
            Grid.CurrentCell = Grid.Rows[1].Cells[2];
            Assert.Equal("1002|Budi|TI-1|Informatika|0811|budi@mail.id", Fields());

            Find("txtnama").Text = "typed";
            // A content click reads the row again and overwrites what was typed.
            Raise("OnCellContentClick", 1);
            Assert.Equal("1002|Budi|TI-1|Informatika|0811|budi@mail.id", Fields());
        }

        [Fact]
        public void AddingMembersNumbersThemFromTheGridRowCount()
        {
            Open();

            Click("cmdcreate");
            Assert.Equal("Create|False|OK|True|Cancel|True", Captions());
            Type("1001", "Sari", "TI-2", "Sistem", "0812", "");
            Click("cmdedit");
            Assert.Equal("Create|True|Edit|True|Exit|False", Captions());

            Click("cmdcreate");
            Type("1002", "Budi", "TI-1", "Informatika", "0811", "budi@mail.id");
            Click("cmdedit");

            // The ids come out as IXVOTRA001 and then IXVOTRA002, in the order the members were
            // added, so the whole rows match the Sari and Budi arrays.
            Assert.Equal(new[] { string.Join("|", Sari), string.Join("|", Budi) }, Rows());
            Assert.Equal(3, Grid.RowCount);
        }

        [Fact]
        public void AddingRefusesADuplicateNimAndAMissingRequiredField()
        {
            Open(Sari);
            Click("cmdcreate");

            Type("1001", "Budi", "TI-1", "Informatika", "0811", "");
            // 1001 is already Sari's NIM, so the form refuses it. After each refusal the form
            // stays in create mode and writes nothing, as the checks below confirm.
            Assert.Equal("NIM sudah ada..!!!!", Message(() => Click("cmdedit")));

            Type("1002", "Budi", "TI-1", "Informatika", "", "budi@mail.id");
            Assert.Equal("Data Belum Lengkap", Message(() => Click("cmdedit")));

            Assert.Equal(new[] { string.Join("|", Sari) }, Rows());
            Assert.Equal("Create|False|OK|True|Cancel|True", Captions());
        }

        [Fact]
        public void EditingUpdatesTheSelectedMember()
        {
            Open(Sari, Budi);
            Grid.CurrentCell = Grid.Rows[1].Cells[0];

            Click("cmdedit");
            // In edit mode the create button becomes OK and confirms the change, while exit
            // becomes Cancel.
            Assert.Equal("OK|True|Edit|False|Cancel|True", Captions());
            Find("txtnama").Text = "Budi Santoso";
            Click("cmdcreate");

            Assert.Equal("Create|True|Edit|True|Exit|False", Captions());
            Assert.Equal(new[] { string.Join("|", Sari), "IXVOTRA002|1002|Budi Santoso|TI-1|Informatika|0811|budi@mail.id" }, Rows());
        }

        [Fact]
        public void EditingIsNotStartedOnTheBlankRow()
        {
            Open();

            // With no members the current row is the blank one, so Edit leaves the form idle.
            Click("cmdedit");
            Assert.Equal("Create|True|Edit|True|Exit|False", Captions());
        }

        [Fact]
        public void EditingByDoubleClickRefusesAMissingRequiredField()
        {
            Open(Sari);
            Click("cmdcreate");
            // While creating, a double-click does not switch the form to editing, and exit then
            // cancels the create.
            Raise("OnCellContentDoubleClick", 0);
            Assert.Equal("Create|False|OK|True|Cancel|True", Captions());
            Click("cmdexit");

            Grid.CurrentCell = Grid.Rows[0].Cells[2];

            Raise("OnCellContentDoubleClick", 0);
            Assert.Equal("OK|True|Edit|False|Cancel|True", Captions());
            Find("txtkls").Text = "";
            Assert.Equal("Data Belum Lengkap", Message(() => Click("cmdcreate")));

            Assert.Equal(new[] { string.Join("|", Sari) }, Rows());
        }

        [Fact]
        public void CancelDropsWhatWasTypedAndExitCloses()
        {
            Open(Sari);

            Click("cmdcreate");
            Type("1002", "Budi", "TI-1", "Informatika", "0811", "");
            Click("cmdexit");
            Assert.Equal("Create|True|Edit|True|Exit|False", Captions());

            Click("cmdedit");
            Find("txtnama").Text = "typed";
            Click("cmdexit");
            Assert.Equal("Create|True|Edit|True|Exit|False", Captions());
            // Cancelling an edit restores the fields from the selected member, so the typed name
            // is dropped.
            Assert.Equal("1001|Sari|TI-2|Sistem|0812|", Fields());
            Assert.Equal(new[] { string.Join("|", Sari) }, Rows());

            // In idle mode the exit button closes the form, which disposes it.
            Click("cmdexit");
            Assert.True(form.IsDisposed);
        }
    }
}
