/*
 * Shows the table tbl_anggota from an Access file in a grid and lets the user add or change one
 * row at a time through six text boxes. One shared connection is opened when the form loads and is
 * used by every later query. Refresh reloads the whole table after each save or cancel. Two static
 * flags, create and edit, hold the current mode, and the buttons swap roles with them: the button
 * that did not start the mode becomes OK, and Exit becomes Cancel. Selecting a grid row copies its
 * cells into the text boxes, which stay disabled unless a mode is active.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;

namespace IXVOTRA
{
    public partial class frmmpc : Form
    {

        /// <summary>
        /// True from pressing Create until OK or Cancel, and while it is set cmdedit inserts a row.
        /// At most one of create and edit is set, because entering either mode disables the button
        /// that would start the other.
        /// </summary>
        public static bool create = false;

        public static string connect = "Provider = Microsoft.Jet.OleDb.4.0;Data Source=data.mdb";
        /// <summary>
        /// Shared by every adapter and command in the form and opened once in frmmpc_Load; the
        /// ExecuteNonQuery calls below depend on it already being open.
        /// </summary>
        public static OleDbConnection conn = new OleDbConnection(connect);
        public static bool edit = false;

        public frmmpc()
        {
            InitializeComponent();
        }



        /// <summary>
        /// Returns true when the second column (NIM) of any data row equals nim as exact,
        /// case-sensitive text. The loop stops one short of Rows.Count because the last grid row is
        /// the empty new-row placeholder; with 3 records Count is 4, so rows 0 to 2 are checked.
        /// </summary>
        public static bool NimExists(DataGridView grid, string nim)
        {
            for (int i = 0; i < grid.Rows.Count - 1; i++)
            {
                if (grid.Rows[i].Cells[1].Value.ToString() == nim)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Rebinds the grid to a fresh copy of the table. Clearing DataSource first raises
        /// SelectionChanged with no current cell, which that handler ignores. Columns are used by
        /// index here and in the handlers in the order ID, NIM, Nama, Kelas, Jurusan, NoHP, Email.
        /// </summary>
        public static void Refresh(DataGridView gridmpc)
        {
            gridmpc.DataSource = null;
            string str = "SELECT * FROM tbl_anggota";
            using (OleDbDataAdapter da = new OleDbDataAdapter(str, conn))
            {
                DataSet ds = new DataSet();
                da.Fill(ds);
                gridmpc.DataSource = ds.Tables[0];

                gridmpc.Columns[0].Width = 70;
                gridmpc.Columns[1].Width = 70;
                gridmpc.Columns[2].Width = 150;
                gridmpc.Columns[6].Width = 192;

                gridmpc.Sort(gridmpc.Columns["ID_IXVOTRA"], ListSortDirection.Ascending);
            }
        }

        private void frmmpc_Load(object sender, EventArgs e)
        {
            // This call sits outside the try, so a failure to open is not reported by the message
            // box below.
            conn.Open();
            txtnim.Enabled = txtnama.Enabled = txtkls.Enabled = txtjrsn.Enabled = txtnohp.Enabled = txtemail.Enabled = false;
            try
            {
                Refresh(gridmpc);
            }

            catch(OleDbException exc)
            {
                MessageBox.Show(exc.ToString());
            }

        }

        /// <summary>
        /// Has two roles: during edit mode it is OK and saves the change, and otherwise it starts
        /// create mode.
        /// </summary>
        private void cmdcreate_Click(object sender, EventArgs e)
        {

            if (edit == true)
            {
                string nim = txtnim.Text;
                string nama = txtnama.Text;
                string kelas = txtkls.Text;
                string jurusan = txtjrsn.Text;
                string nohp = txtnohp.Text;
                string email = txtemail.Text;

                // Email is the only optional field. Count() is the LINQ character count, so a
                // value made only of spaces still passes.
                if (nim.Count() == 0 || nama.Count() == 0 || kelas.Count() == 0 || jurusan.Count() == 0 || nohp.Count() == 0)
                    MessageBox.Show("Data Belum Lengkap");
                else
                {
                    // The row is found by its ID in column 0 rather than by NIM, so the NIM itself
                    // can be changed.
                    int row = gridmpc.CurrentCell.RowIndex;
                    string id = gridmpc.Rows[row].Cells[0].Value.ToString();

                    string query = "UPDATE tbl_anggota SET NIM = ?, Nama = ?, Kelas = ?, Jurusan = ?, NoHP = ?, Email = ? WHERE ID_IXVOTRA = ?";
                    OleDbCommand cmd = new OleDbCommand();
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = query;
                    // OleDb binds ? placeholders by position and ignores these names, so the order
                    // of the calls must match the SET list followed by the WHERE id.
                    cmd.Parameters.AddWithValue("@nim", nim);
                    cmd.Parameters.AddWithValue("@nama", nama);
                    cmd.Parameters.AddWithValue("@kelas", kelas);
                    cmd.Parameters.AddWithValue("@jurusan", jurusan);
                    cmd.Parameters.AddWithValue("@nohp", nohp);
                    cmd.Parameters.AddWithValue("@email", email);
                    cmd.Parameters.AddWithValue("@id", id);
                    cmd.ExecuteNonQuery();

                    txtnim.Enabled = txtnama.Enabled = txtkls.Enabled = txtjrsn.Enabled = txtnohp.Enabled = txtemail.Enabled = false;
                    edit = false;
                    cmdcreate.Text = "Create";
                    cmdexit.Text = "Exit";
                    cmdedit.Enabled = true;

                    Refresh(gridmpc);
                }
            }
            else
            {
                txtnim.Enabled = txtnama.Enabled = txtkls.Enabled = txtjrsn.Enabled = txtnohp.Enabled = txtemail.Enabled = true;
                // Clears the values that SelectionChanged copied in, so the new record starts
                // blank.
                txtnim.Text = txtnama.Text = txtkls.Text = txtjrsn.Text = txtnohp.Text = txtemail.Text = "";
                create = true;
                cmdedit.Text = "OK";
                cmdexit.Text = "Cancel";
                cmdcreate.Enabled = false;
                txtnim.Focus();
            }

        }



        private void cmdedit_Click(object sender, EventArgs e)
        {

            if (create == true)
            {
                //Create
                string nim = txtnim.Text;
                string nama = txtnama.Text;
                string kelas = txtkls.Text;
                string jurusan = txtjrsn.Text;
                string nohp = txtnohp.Text;
                string email = txtemail.Text;

                // The duplicate check runs on the grid contents and comes before the empty-field
                // check.
                if (NimExists(gridmpc, nim))
                    MessageBox.Show("NIM sudah ada..!!!!");
                else
                {

                    if (nim.Count() == 0 || nama.Count() == 0 || kelas.Count() == 0 || jurusan.Count() == 0 || nohp.Count() == 0)
                        MessageBox.Show("Data Belum Lengkap");
                    else
                    {
                        string id;

                        id = "IXVOTRA";
                        // RowCount includes the new-row placeholder, so it is one more than the
                        // number of records: with 11 records it is 12 and the new ID is
                        // IXVOTRA012.
                        int row = gridmpc.RowCount;

                        // The suffix is zero-padded to three digits: 7 gives IXVOTRA007, 42 gives
                        // IXVOTRA042. Above 999 the number is appended as it is.
                        if (row <= 9)
                        {
                            id = id + "00" + Convert.ToString(row);
                        }
                        else if (row <= 99)
                        {
                            id = id + "0" + Convert.ToString(row);
                        }
                        else
                        {
                            id += Convert.ToString(row);
                        }

                        // No column list is given, so the seven values fill the table's columns in
                        // their stored order, starting with the generated ID.
                        string query = "INSERT INTO tbl_anggota VALUES (?, ?, ?, ?, ?, ?, ?)";
                        OleDbCommand cmd = new OleDbCommand();
                        cmd.Connection = conn;
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText = query;
                        cmd.Parameters.AddWithValue("@id", id);
                        cmd.Parameters.AddWithValue("@nim", nim);
                        cmd.Parameters.AddWithValue("@nama", nama);
                        cmd.Parameters.AddWithValue("@kelas", kelas);
                        cmd.Parameters.AddWithValue("@jurusan", jurusan);
                        cmd.Parameters.AddWithValue("@nohp", nohp);
                        cmd.Parameters.AddWithValue("@email", email);
                        cmd.ExecuteNonQuery();

                        txtnim.Enabled = txtnama.Enabled = txtkls.Enabled = txtjrsn.Enabled = txtnohp.Enabled = txtemail.Enabled = false;
                        create = false;
                        cmdedit.Text = "Edit";
                        cmdexit.Text = "Exit";
                        cmdcreate.Enabled = true;

                        Refresh(gridmpc);
                    }
                }
               
            }
            else if (gridmpc.CurrentCell != null && !gridmpc.CurrentRow.IsNewRow)
            {
                // This is reached only outside create mode and only when a real record is
                // selected. The text boxes already hold that record, so editing starts from its
                // current values.
                edit = true;
                txtnim.Enabled = txtnama.Enabled = txtkls.Enabled = txtjrsn.Enabled = txtnohp.Enabled = txtemail.Enabled = true;
                cmdcreate.Text = "OK";
                cmdexit.Text = "Cancel";
                cmdedit.Enabled = false;
            }
        }
        

        private void cmdexit_Click(object sender, EventArgs e)
        {
            // Works as Cancel in either mode. It resets flags and labels, then reloads the grid,
            // whose new selection refills the text boxes and drops anything typed.
            if(create == true || edit == true)
            {
                txtnim.Enabled = txtnama.Enabled = txtkls.Enabled = txtjrsn.Enabled = txtnohp.Enabled = txtemail.Enabled = false;
                create = false;
                edit = false;
                cmdedit.Text = "Edit";
                cmdexit.Text = "Exit";
                cmdcreate.Text = "Create";
                cmdcreate.Enabled = true;
                cmdedit.Enabled = true;

                Refresh(gridmpc);
            }
            else
                this.Close();
        }

        private void gridmpc_SelectionChanged(object sender, EventArgs e)
        {
            // Guards against the moment during Refresh when the grid is unbound and against an
            // empty grid.
            if (gridmpc.CurrentCell == null)
                return;

            int row = gridmpc.CurrentCell.RowIndex;
            // Convert.ToString turns null and DBNull into an empty string, so selecting the
            // placeholder row or a record with no email clears those boxes.
            txtnim.Text = Convert.ToString(gridmpc.Rows[row].Cells[1].Value);
            txtnama.Text = Convert.ToString(gridmpc.Rows[row].Cells[2].Value);
            txtkls.Text = Convert.ToString(gridmpc.Rows[row].Cells[3].Value);
            txtjrsn.Text = Convert.ToString(gridmpc.Rows[row].Cells[4].Value);
            txtnohp.Text = Convert.ToString(gridmpc.Rows[row].Cells[5].Value);
            txtemail.Text = Convert.ToString(gridmpc.Rows[row].Cells[6].Value);
        }

        /// <summary>
        /// Outside create mode, double-clicking enters edit mode exactly as the Edit button does.
        /// </summary>
        private void gridmpc_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Ignored during create mode so both modes cannot be active at once. During edit mode
            // it only repeats the same setup.
            if (gridmpc.CurrentCell == null || gridmpc.CurrentRow.IsNewRow || create == true)
                return;

            edit = true;

            txtnim.Enabled = txtnama.Enabled = txtkls.Enabled = txtjrsn.Enabled = txtnohp.Enabled = txtemail.Enabled = true;
            cmdcreate.Text = "OK";
            cmdexit.Text = "Cancel";
            cmdedit.Enabled = false;
        }

        private void gridmpc_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (gridmpc.CurrentCell == null)
                return;

            int row = gridmpc.CurrentCell.RowIndex;
            // Repeats the copy done in SelectionChanged for a click on cell content, with the same
            // column-to-box mapping.
            txtnim.Text = gridmpc.Rows[row].Cells[1].Value.ToString();
            txtnama.Text = gridmpc.Rows[row].Cells[2].Value.ToString();
            txtkls.Text = gridmpc.Rows[row].Cells[3].Value.ToString();
            txtjrsn.Text = gridmpc.Rows[row].Cells[4].Value.ToString();
            txtnohp.Text = gridmpc.Rows[row].Cells[5].Value.ToString();
            txtemail.Text = gridmpc.Rows[row].Cells[6].Value.ToString();
        }
    }
}
