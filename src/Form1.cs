/*
 * Shows two grids side by side: on the left, the rows of one sj table (unit, content, date, week)
 * from sj1.mdb or sj2.mdb; on the right, the rows of the subject tables in suh_s.mdb, whose
 * Column8 week value the user can edit. Changing a week, or double-clicking a left row while a
 * right row is selected, writes aweekt, asigim, asigiw, amd and sgno back to suh_s.mdb at once,
 * taking date, month and calendar week from year_table.mdb. Because writes are immediate, the Save
 * button and the close prompt work through a copy of suh_s.mdb in a user directory: startup and
 * Save copy the working file there, and answering No on close copies it back over the working
 * file. The stok and loading flags keep grid and combo events from loading or saving while the
 * form fills its own grids. Window position, size and maximized state are kept in the current
 * user's registry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
using Microsoft.Win32;
using g_siilsu_get = global::dravalio.schoolmaster.g_siilsu_get;
using hmake_simple = global::dravalio.schoolmaster.simple_hy;

namespace dravalio.schoolmaster.suh_sigiedit
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Default points at year_table.mdb in the current directory; Form1_Load rebuilds it with
        /// db_path in front when db_path is set.
        /// </summary>
        string ConStry = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=year_table.mdb";
        string st2y = "";
        /// <summary>
        /// Week defaults used when time_table or inis.ini give no value: the first radio button
        /// offers weeks 1..st1week, the second offers st2week..lastweek, which is 1..20 and 21..55
        /// (35 entries) with these values.
        /// </summary>
        int st1week = 20;
        int st2week = 21;
        int lastweek = 55;
        /// <summary>
        /// Stays false until Form1_Shown has filled both grids; while false, the combo handler,
        /// CellValueChanged and save_db do nothing.
        /// </summary>
        bool stok = false;
        /// <summary>
        /// Set by any week change, double-click save or automatic adjustment and cleared by the
        /// Save button; only when it is true does closing ask whether to keep the changes.
        /// </summary>
        bool dbchanged = false;
        /// <summary>
        /// Raised around every programmatic write into dataGridView2 so that CellValueChanged does
        /// not treat those writes as user edits and save them.
        /// </summary>
        bool loading = false;
        /// <summary>
        /// Read from usd.ini in set_subjlist; the value "0" switches the form into jundam mode.
        /// </summary>
        string ayear = "";
        string db_path = "";
        string hakgi_com = "";
        private bool jundam = false;
        /// <summary>
        /// Table names from suh_s.mdb's schema, built only on the first jundam load and reused
        /// afterwards.
        /// </summary>
        private List<string> jundam_suhlist = new List<string>();
        /// <summary>
        /// Kept in step with comboBox_subj.Items in jundam mode: entry i is the sj table name for
        /// combo item i, so get_sjtable can index it by SelectedIndex.
        /// </summary>
        private List<string> jundam_sj = new List<string>();
        private const string RegRoot = "Software\\BelbeVel\\SchoolMaster\\2012";
        private string RegSetting = "Software\\BelbeVel\\SchoolMaster\\2012\\suh_sigiedit";
        /// <summary>
        /// Cached after the first read from usd.ini by either copy method.
        /// </summary>
        private string userdir = "";

        public Form1()
        {
            InitializeComponent();
            // The Icon constructor loads this file from the current directory and throws if it
            // cannot, so the form cannot be created without it.
            this.Icon = new Icon("smico6.i");
            //실행아이콘 ★
        }


        /// <summary>
        /// Set by the creator before the form loads. It is prepended directly to file names such as
        /// "suh_s.mdb", so it must end with a path separator or be empty for the current directory.
        /// </summary>
        public string Db_path
        {
            get
            {
                return db_path;
            }
            set
            {
                this.db_path = value;
            }
        }


        /// <summary>
        /// Only the value "2" has an effect: Form1_Load then checks radioButton_2hak; any other
        /// value leaves the first radio button checked.
        /// </summary>
        public string Hakgi_com
        {
            get
            {
                return hakgi_com;
            }
            set
            {
                this.hakgi_com = value;
            }
        }


        private void save_regi()
        {
            // A minimized window's Location and Size do not describe its normal placement, so
            // nothing is stored in that state.
            if (this.WindowState == FormWindowState.Minimized)
            {
                return;
            }

            try
            {
                // Opened writable; if the key does not exist yet it is created, so the first close
                // always leaves all five values behind.
                RegistryKey Rkey = Registry.CurrentUser.OpenSubKey(RegSetting, true);
                if (Rkey == null)
                {
                    Rkey = Registry.CurrentUser.CreateSubKey(RegSetting);
                }
                int PosX = 10;
                int PosY = 10;
                try
                {
                    PosX = this.Location.X;
                    PosY = this.Location.Y;
                }
                catch
                {
                    PosX = 10; PosY = 10;
                }
                Rkey.SetValue("positionX", PosX, RegistryValueKind.DWord);
                Rkey.SetValue("positionY", PosY, RegistryValueKind.DWord);
                Rkey.SetValue("sizeX", this.Size.Width, RegistryValueKind.DWord);
                Rkey.SetValue("sizeY", this.Size.Height, RegistryValueKind.DWord);
                // "max" is stored as 1 or 0; load_regi only reacts to 1.
                if (this.WindowState == FormWindowState.Maximized)
                {
                    Rkey.SetValue("max", 1, RegistryValueKind.DWord);
                }
                else
                {
                    Rkey.SetValue("max", 0, RegistryValueKind.DWord);
                }
                Rkey.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Each of the three groups (position, size, maximized) sits in its own try, so a missing
        /// or malformed value only skips that group; GetValue returning null makes ToString or the
        /// int cast throw and land in the catch.
        /// </summary>
        private void load_regi()
        {
            RegistryKey Rkey = Registry.CurrentUser.OpenSubKey(RegSetting);
            if (Rkey != null)
            {
                int screen_X = Screen.PrimaryScreen.Bounds.Width;
                int screen_Y = Screen.PrimaryScreen.Bounds.Height;
                try
                {
                    int PosX = 10;
                    int PosY = 10;
                    string pxst = Rkey.GetValue("positionX").ToString();
                    string pyst = Rkey.GetValue("positionY").ToString();
                    // Values of five characters or more keep the defaults of 10, 10; for example a
                    // stored "-32000" (six characters) is replaced by 10, 10 instead of being
                    // parsed.
                    if (pxst.Length < 5 && pyst.Length < 5)
                    {
                        PosX = int.Parse(pxst);
                        PosY = int.Parse(pyst);
                    }
                    // The stored point is used only when it lies left of and above the primary
                    // screen's width and height; otherwise the form is centered instead.
                    if ((PosX < screen_X) && (PosY < screen_Y))
                    {
                        this.StartPosition = FormStartPosition.Manual;
                        this.Location = new Point(PosX, PosY);
                    }
                    else
                    {
                        this.StartPosition = FormStartPosition.CenterParent;
                    }
                }
                catch
                {
                }
                try
                {
                    string sxst = Rkey.GetValue("sizeX").ToString();
                    string syst = Rkey.GetValue("sizeY").ToString();
                    int SizeX = this.Width;
                    int SizeY = this.Height;
                    if (sxst.Length < 5 && syst.Length < 5)
                    {
                        SizeX = int.Parse(sxst);
                        SizeY = int.Parse(syst);
                    }
                    // A stored size is applied only when both sides are larger than 100 and
                    // smaller than the primary screen; for example 1200 x 80 is rejected because
                    // the height is not over 100.
                    if ((SizeX < screen_X) && (SizeY < screen_Y)
                        && (SizeX > 100) && (SizeY > 100))
                    {
                        this.Size = new Size(SizeX, SizeY);
                    }
                }
                catch
                {
                }
                try
                {
                    // GetValue returns a boxed int for a DWord value, which the cast unwraps; a
                    // missing value gives null and the cast throws into the catch.
                    int winstate = (int)Rkey.GetValue("max");
                    if (winstate == 1)
                    {
                        this.WindowState = FormWindowState.Maximized;
                    }
                }
                catch
                {
                }
                Rkey.Close();
            }
        }

        /// <summary>
        /// The order matters: ConStry must be final before open_year_table reads the week limits,
        /// and those limits must exist before set_suh_week_range fills Column8. set_subjlist
        /// selects combo index 0, but stok is still false, so that selection loads nothing; the
        /// grids are filled in Form1_Shown.
        /// </summary>
        void Form1_Load(object sender, EventArgs e)
        {
            load_regi();
            if (db_path != "")
            {
                // Every later year_table connection, in get_mmww and both save paths, uses this
                // string.
                ConStry = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + db_path + "year_table.mdb";
            }
            if (hakgi_com == "2")
            {
                radioButton_2hak.Checked = true;
            }
            set_hakgibutton_style();
            open_year_table();
            set_suh_week_range();
            set_subjlist();
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            string hakgi = "1";
            if (radioButton_2hak.Checked)
            {
                hakgi = "2";
            }
            // The left grid is loaded before the right so that later clicks on the right can find
            // rows on the left; the subject comes from the combo selection made during Load.
            load_sj(get_sjtable(), hakgi, "");
            load_suh();
            this.button1.Focus();
            
            // Snapshots the freshly opened working file into the user directory; this copy is what
            // a No answer on closing restores.
            copy_db_to_user("suh_s.mdb");
            // Only now may events load or save; setting it earlier would let CellValueChanged save
            // while load_suh fills the grid.
            stok = true;
        }



        /// <summary>
        /// Yes copies the working suh_s.mdb to the user directory, No copies the user copy back
        /// over it and so drops every write made since the last copy, and Cancel keeps the form
        /// open. save_regi runs in all three cases, cancel included.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (dbchanged)
            {
                kjuclass.Form1 opf = new kjuclass.Form1((int)kjuclass.Form1.poptype.three_are_you_sure,
                    true
                    , "변경된 내용을 저장하시겠습니까?"
                    , "예"
                    , "아니오"
                    , "취소"
                    , kjuclass.Form1.poptext_aligion.center);
                opf.kju_margin_x = 20;
                opf.kju_image_view = true;
                opf.kju_image_size = new Size(40, 40);
                opf.kju_image = kjuclass.Form1.image_selection.question;
                opf.kju_Parent_location = this.Location;
                opf.kju_Parent_size = this.Size;
                opf.kju_X_move = -10;

                DialogResult BB = opf.ShowDialog();
                if (BB == DialogResult.Yes)
                {
                    // Moves focus away from dataGridView2 before copying, so an open cell edit can
                    // end and be saved first.
                    label2.Focus();
                    copy_db_to_user("suh_s.mdb");
                }
                else if (BB == DialogResult.No)
                {
                    copy_db_from_user("suh_s.mdb");
                }
                else if (BB == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
                opf.Dispose();
            }
            save_regi();
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// When several time_table rows match a filter, the last one read wins. int.Parse throws on
        /// a non-numeric stw, and that exception is not caught here, so it leaves Form1_Load.
        /// lastweek alone is optional: a failing read or parse of inis.ini keeps its previous
        /// value.
        /// </summary>
        private void open_year_table()
        {
            OleDbConnection Conny = new OleDbConnection(ConStry);
            Conny.Open();
            OleDbCommand cmdy = new OleDbCommand("Select st2, stw From time_table Where u1 = '2'", Conny);
            OleDbDataReader dry = cmdy.ExecuteReader();
            while (dry.Read())
            {
                this.st2y = dry[0].ToString();
                this.st2week = int.Parse(dry[1].ToString());
            }
            dry.Close();
            OleDbCommand cmdy2 = new OleDbCommand("Select stw From time_table Where u1 = '1'", Conny);
            dry = cmdy2.ExecuteReader();
            while (dry.Read())
            {
                this.st1week = int.Parse(dry[0].ToString());
            }
            dry.Close();
            try
            {
                this.lastweek = int.Parse(inicls.IniControl.getIni(".\\inis.ini", "ayear", "lastweek"));
            }
            catch
            {
            }
            Conny.Close();
        }

        /// <summary>
        /// Rebuilds comboBox_subj, replacing the two items set in the designer. In jundam mode the
        /// items come from g_siilsu_get's list and jundam_sj is filled alongside; otherwise they
        /// come from orid.ini under the key ayear, with "A" and "B" appended.
        /// </summary>
        private void set_subjlist()
        {
            this.ayear = inicls.IniControl.getIni(".\\usd.ini", "login", "ayear");
            if (ayear == "0")
            {
                jundam = true;
                this.comboBox_subj.Size = new Size(180, 20);
                this.comboBox_subj.Items.Clear();
                jundam_sj.Clear();
                g_siilsu_get.Form1 g_siilsu = new g_siilsu_get.Form1(1);
                List<string> getlist = g_siilsu.jundam_subj_list("");
                foreach (string ss in getlist)
                {
                    // Items whose second character is one of the values is_changche accepts are
                    // left out of both the combo and jundam_sj, so the two lists stay the same
                    // length. A one-character item would make ss[1] throw.
                    if (!is_changche(ss[1].ToString()))
                    {
                        this.comboBox_subj.Items.Add(ss);
                        // Builds the sj table name from the first two characters, an underscore
                        // and the part after the first '-' without its last character; for
                        // "ab-cdef" that is "ab_" + "cde" = "ab_cde". An item without '-' makes
                        // Split(...)[1] throw.
                        string sjsj = ss.Split('-')[1];
                        jundam_sj.Add(ss.Substring(0, 2) + "_" + sjsj.Substring(0, sjsj.Length - 1));
                    }
                }
            }
            else
            {
                // An empty ini value still yields one empty item, because Split returns a
                // one-element array for an empty string.
                string[] setsubj = inicls.IniControl.getIni(".\\orid.ini", "subjlong", ayear).Split(new char[] { ',' });
                this.comboBox_subj.Items.Clear();
                foreach (string ss in setsubj)
                {
                    this.comboBox_subj.Items.Add(ss);
                }
                this.comboBox_subj.Items.Add("A");
                this.comboBox_subj.Items.Add("B");
            }
            if (this.comboBox_subj.Items.Count > 0)
            {
                this.comboBox_subj.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// True for exactly five single-character values; anything else, including an empty string,
        /// gives false.
        /// </summary>
        private bool is_changche(string a)
        {
            if (a == "창")
            {
                return true;
            }
            else if (a == "자")
            {
                return true;
            }
            else if (a == "동")
            {
                return true;
            }
            else if (a == "봉")
            {
                return true;
            }
            else if (a == "진")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Rows are cleared first because their Column8 values may not be among the new week items;
        /// the caller reloads them with load_suh.
        /// </summary>
        private void set_suh_week_range()
        {
            this.dataGridView2.Rows.Clear();
            this.Column8.Items.Clear();
            if (radioButton_1hak.Checked)
            {
                for (int i = 1; i <= this.st1week; i++)
                {
                    this.Column8.Items.Add(i.ToString());
                }
            }
            else
            {
                for (int i = this.st2week; i <= this.lastweek; i++)
                {
                    this.Column8.Items.Add(i.ToString());
                }
            }
        }

        /// <summary>
        /// The one-, two- and three-argument overloads fill in whatever is missing (sj table from
        /// the combo via get_sjtable, the 1 or 2 from the radio buttons, an empty unit) and end in
        /// the five-argument version.
        /// </summary>
        private void load_sj()
        {
            string hakgi = "1";
            if (radioButton_2hak.Checked)
            {
                hakgi = "2";
            }
            load_sj(get_sjtable(), hakgi, "");
        }

        private void load_sj(string dan)
        {
            string hakgi = "1";
            if (radioButton_2hak.Checked)
            {
                hakgi = "2";
            }
            load_sj(get_sjtable(), hakgi, dan);
        }

        private void load_sj(string sub, string dan)
        {
            string hakgi = "1";
            if (radioButton_2hak.Checked)
            {
                hakgi = "2";
            }
            load_sj(sub, hakgi, dan);
        }

        private void load_sj(string sub, string hakgi, string dan)
        {
            // The 1 or 2 picks sj1.mdb or sj2.mdb, so the two radio buttons read different files.
            string ConsStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=sj" + hakgi + ".mdb";
            if (db_path != "")
            {
                ConsStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + db_path + "sj" + hakgi + ".mdb";
            }
            OleDbConnection Connsj = new OleDbConnection(ConsStr);
            Connsj.Open();
            OleDbConnection Conny = new OleDbConnection(ConStry);
            Conny.Open();

            load_sj(sub, hakgi, dan, Connsj, Conny);

            Connsj.Close();
            Conny.Close();
        }

        /// <summary>
        /// Fills dataGridView1 in designer column order: Column1 sdan, Column2 ssub, Column3 the
        /// year_table date for sgno, Column4 aweekt, hidden Column9 sno and hidden Column11 sgno. A
        /// non-empty dan then marks matching unit rows Khaki, the view scrolls to the first of
        /// them, and the left row whose sgno equals the selected right row's Column12 is selected.
        /// </summary>
        private void load_sj(string sub, string hakgi, string dan, OleDbConnection Connsj, OleDbConnection Conny)
        {
            string danc = dan.Replace(" ", "");
            dataGridView1.Rows.Clear();
            // sub is inserted into the SQL as a table name, so it must be a table in the opened sj
            // file; a missing table makes ExecuteReader throw, and that is not caught here.
            OleDbCommand cmd = new OleDbCommand("Select sno, sdan, ssub, aweekt, sgno From " + sub + " order by sno", Connsj);
            OleDbDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                // Any row whose lookup or add throws is skipped, so one bad row does not stop the
                // rest from loading.
                try
                {
                    string sgno = dr[4].ToString();
                    dataGridView1.Rows.Add(new object[] {
                    dr[1].ToString(),
                    dr[2].ToString(),
                    get_mmdd_from_yeartable(sgno,Conny),
                    dr[3].ToString(),
                    dr[0].ToString(),
                    sgno});
                }
                catch
                {
                }
            }
            dr.Close();
            if (dan != "")
            {
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    // Spaces are removed on both sides, so "1 단원" and "1단원" count as the same
                    // unit.
                    if (dataGridView1[0, i].FormattedValue.ToString().Replace(" ", "") == danc)
                    {
                        // Rows were just cleared, so no earlier highlight has to be reset to White
                        // here, unlike in dataGridView2_CellMouseClick.
                        dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.Khaki;
                    }
                }
            }
            set_view_current();
            dataGridView1.ClearSelection();
            if (dataGridView2.SelectedCells.Count > 0)
            {
                int crr = dataGridView2.SelectedCells[0].RowIndex;
                if (crr >= 0)
                {
                    string sgno = dataGridView2["Column12", crr].FormattedValue.ToString();
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        if (dataGridView1["Column11", i].FormattedValue.ToString() == sgno)
                        {
                            dataGridView1.Rows[i].Selected = true;
                            dataGridView1.CurrentCell = dataGridView1[0, i];
                            break;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Returns the adate of the first year_table row whose anow equals sgno; an empty sgno or
        /// no matching row gives "".
        /// </summary>
        private string get_mmdd_from_yeartable(string sgno, OleDbConnection Conny)
        {
            string ret = "";
            if (sgno != "")
            {
                OleDbCommand cmd = new OleDbCommand("Select adate From year_table Where anow = ?", Conny);
                cmd.Parameters.AddWithValue("@anow", sgno);
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    ret = dr[0].ToString();
                    break;
                }
                dr.Close();
            }
            return ret;
        }

        /// <summary>
        /// Needs a current selection: in jundam mode SelectedIndex -1 is outside jundam_sj and
        /// throws, and otherwise an empty Text makes Text[0] throw. Outside jundam mode only the
        /// first character of the combo text is used as the sj table name.
        /// </summary>
        private string get_sjtable()
        {
            if (jundam)
            {
                return jundam_sj[this.comboBox_subj.SelectedIndex];
            }
            else
            {
                return this.comboBox_subj.Text[0].ToString();
            }
        }

        /// <summary>
        /// Swaps the first two characters around a '-' and appends the part after the first '_';
        /// for "ab_cd" it returns "b-a" + "cd" = "b-acd". Without a '_' it returns "".
        /// </summary>
        private string conv_jj(string a)
        {
            string[] aa = a.Split(new char[] { '_' });
            if (aa.Length >= 2)
            {
                return a[1].ToString() + "-" + a[0].ToString() + aa[1];
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// The loading flag is raised here and again in each deeper overload; every level clears it
        /// on the way out, so it is false once the outermost call returns normally.
        /// </summary>
        private void load_suh()
        {
            loading = true;
            string hakgi = "1";
            if (radioButton_2hak.Checked)
            {
                hakgi = "2";
            }
            load_suh(hakgi);
            loading = false;
        }

        private void load_suh(string hakgi)
        {
            loading = true;
            string ConsStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=suh_s.mdb";
            if (db_path != "")
            {
                ConsStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + db_path + "suh_s.mdb";
            }
            OleDbConnection Connsuh = new OleDbConnection(ConsStr);
            Connsuh.Open();

            load_suh(hakgi, Connsuh);

            Connsuh.Close();
            loading = false;
        }

        /// <summary>
        /// Outside jundam mode every combo item, "A" and "B" included, is read as a table in
        /// suh_s.mdb, limited to rows whose ahak equals the 1 or 2 and ordered by sno. Column0
        /// holds the table name, which other methods compare against the combo text.
        /// </summary>
        private void load_suh(string hakgi, OleDbConnection Connsuh)
        {
            if (jundam)
            {
                load_suh_jd(hakgi, Connsuh);
                return;
            }
            loading = true;
            dataGridView2.Rows.Clear();
            for (int i = 0; i < this.comboBox_subj.Items.Count; i++)
            {
                string subj = this.comboBox_subj.Items[i].ToString();
                // The subject is inserted into the SQL as a table name, so a combo item with no
                // matching table makes ExecuteReader throw.
                OleDbCommand cmd = new OleDbCommand("Select sdan, anae, aweekt, prim, sgno From " + subj + " where ahak = ? order by sno", Connsuh);
                cmd.Parameters.AddWithValue("@ahak", hakgi);
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    dataGridView2.Rows.Add(new object[] {
                        subj,
                        dr[0].ToString(), //단원
                        dr[1].ToString(), //수행평가 내용
                        dr[2].ToString(), //총주
                        dr[3].ToString(),  //prim
                        dr[4].ToString()
                        });
                }
                dr.Close();
            }
            // Shading switches on at each change of subject. nowsubj starts at a fixed name, so if
            // the first rows carry that name they stay white; otherwise the first block is shaded.
            // For subjects X, X, Y, Z with neither X nor Y nor Z equal to the start value, X is
            // shaded, Y is not and Z is shaded.
            string nowsubj = "국어";
            bool bi = false;
            for (int i = 0; i < dataGridView2.Rows.Count; i++)
            {
                string subj = dataGridView2[0, i].FormattedValue.ToString();
                if (subj != nowsubj)
                {
                    bi = !bi;
                    nowsubj = subj;
                }
                if (bi)
                {
                    // Only columns 0 to 2 are shaded, so Column8 keeps its yellow default style as
                    // the editable column.
                    dataGridView2[0, i].Style.BackColor = dataGridView2[1, i].Style.BackColor = dataGridView2[2, i].Style.BackColor = Color.Gainsboro;
                }
            }
            dataGridView2.ClearSelection();
            loading = false;
        }

        /// <summary>
        /// In jundam mode the right grid lists suh_s.mdb's own tables instead of the combo items.
        /// </summary>
        private void load_suh_jd(string hakgi, OleDbConnection Connsuh)
        {
            if (jundam_suhlist.Count == 0)
            {
                // In the OLE DB tables schema, item 2 of each row is TABLE_NAME; the "TABLE"
                // restriction leaves out views and system tables.
                DataTable tables = Connsuh.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                for (int i = 0; i < tables.Rows.Count; i++)
                {
                    string table = tables.Rows[i].ItemArray[2].ToString();
                    // Names containing "TMPCLP" or "ex", or equal to "print" or "spp", are never
                    // read.
                    if (!table.Contains("TMPCLP") && !table.Contains("ex") && table != "print" && table != "spp")
                    {
                        jundam_suhlist.Add(table);
                    }
                }
            }


            loading = true;
            dataGridView2.Rows.Clear();
            for (int i = 0; i < jundam_suhlist.Count; i++)
            {
                string subj = jundam_suhlist[i];
                string subj0 = subj[0].ToString();
                // Of the cached tables, only those whose name starts with a digit from 0 to 6 are
                // queried.
                if (subj0 == "1" || subj0 == "2" || subj0 == "3" || subj0 == "4" || subj0 == "5" || subj0 == "6" || subj0 == "0")
                {
                    OleDbCommand cmd = new OleDbCommand("Select sdan, anae, aweekt, prim, sgno From " + subj + " where ahak = ? order by sno", Connsuh);
                    cmd.Parameters.AddWithValue("@ahak", hakgi);
                    OleDbDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        dataGridView2.Rows.Add(new object[] {
                        subj, //과목
                        dr[0].ToString(), //단원
                        dr[1].ToString(), //수행평가 내용
                        dr[2].ToString(), //총주
                        dr[3].ToString(),  //prim
                        dr[4].ToString()
                        });
                    }
                    dr.Close();
                }
            }
            string nowsubj = "국어";
            bool bi = false;
            for (int i = 0; i < dataGridView2.Rows.Count; i++)
            {
                string subj = dataGridView2[0, i].FormattedValue.ToString();
                if (subj != nowsubj)
                {
                    bi = !bi;
                    nowsubj = subj;
                }
                if (bi)
                {
                    dataGridView2[0, i].Style.BackColor = dataGridView2[1, i].Style.BackColor = dataGridView2[2, i].Style.BackColor = Color.Gainsboro;
                }
            }
            dataGridView2.ClearSelection();
            loading = false;
        }


        /// <summary>
        /// Scrolls dataGridView1 so that the first Khaki row is at the top. If the grid refuses
        /// that index, it scrolls as far down as the displayed row count allows instead; any other
        /// failure is ignored.
        /// </summary>
        private void set_view_current()
        {
            try
            {
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    if (dataGridView1.Rows[i].DefaultCellStyle.BackColor == Color.Khaki)
                    {
                        try
                        {
                            dataGridView1.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }
                        catch
                        {
                            dataGridView1.FirstDisplayedScrollingRowIndex = dataGridView1.RowCount - dataGridView1.DisplayedRowCount(false);
                            break;
                        }
                    }
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Ignored until stok is set, both during startup and while dataGridView2_CellMouseClick
        /// changes the selection itself and then loads with a unit to highlight.
        /// </summary>
        private void comboBox_subj_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!stok)
            {
                return;
            }
            load_sj();
            dataGridView1.Focus();
        }

        /// <summary>
        /// Both radio buttons are wired here. The week range is reset before load_suh refills
        /// dataGridView2, so the new rows' Column8 values are checked against the new week list.
        /// </summary>
        private void radioButton_1hak_Click(object sender, EventArgs e)
        {
            set_hakgibutton_style();
            set_suh_week_range();
            load_sj();
            load_suh();
        }

        private void set_hakgibutton_style()
        {
            if (this.radioButton_1hak.Checked)
            {
                this.radioButton_1hak.ForeColor = Color.Crimson;
                this.radioButton_1hak.Font = new Font(this.Font, FontStyle.Bold);
                this.radioButton_2hak.ForeColor = Color.Black;
                this.radioButton_2hak.Font = new Font(this.Font, FontStyle.Regular);
            }
            else
            {
                this.radioButton_1hak.ForeColor = Color.Black;
                this.radioButton_1hak.Font = new Font(this.Font, FontStyle.Regular);
                this.radioButton_2hak.ForeColor = Color.Crimson;
                this.radioButton_2hak.Font = new Font(this.Font, FontStyle.Bold);
            }
        }

        /// <summary>
        /// Uses the row of the first selected cell, not e.RowIndex. If that row's subject is the
        /// current combo subject, the left grid is re-highlighted in place; otherwise the combo is
        /// switched to that subject and the sj table is reloaded with its unit highlighted.
        /// </summary>
        private void dataGridView2_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dataGridView2.SelectedCells.Count <= 0)
            {
                return;
            }
            int crr = dataGridView2.SelectedCells[0].RowIndex;
            string sj = dataGridView2["Column5", crr].FormattedValue.ToString();
            string selsj = this.comboBox_subj.Text;
            if (jundam)
            {
                // In jundam mode combo items have the form prefix-rest and dataGridView2 holds
                // only the prefix, so just the part before '-' is compared.
                selsj = selsj.Split('-')[0];
            }
            if (sj == selsj)
            {
                string dan = dataGridView2[1, crr].FormattedValue.ToString().Replace(" ", "");
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    if (dataGridView1[0, i].FormattedValue.ToString().Replace(" ", "") == dan)
                    {
                        dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.Khaki;
                    }
                    else
                    {
                        // Rows from an earlier click are reset to White here, since the grid is
                        // not reloaded.
                        dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
                }
                set_view_current();
                dataGridView1.ClearSelection();
                string sgno = dataGridView2["Column12", crr].FormattedValue.ToString();
                if (sgno != "")
                {
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        if (dataGridView1["Column11", i].FormattedValue.ToString() == sgno)
                        {
                            dataGridView1.Rows[i].Selected = true;
                            dataGridView1.CurrentCell = dataGridView1[0, i];
                            break;
                        }
                    }
                }
            }
            else
            {
                for (int i = 0; i < this.comboBox_subj.Items.Count; i++)
                {
                    string tsj = this.comboBox_subj.Items[i].ToString();
                    if (jundam)
                    {
                        tsj = tsj.Split('-')[0];
                    }
                    if (tsj == sj)
                    {
                        string dan = dataGridView2[1, crr].FormattedValue.ToString();
                        // stok is cleared so the SelectedIndexChanged handler does not run its own
                        // load_sj and focus change; load_sj(dan) below does the load and the
                        // highlighting instead.
                        stok = false;
                        this.comboBox_subj.SelectedIndex = i;
                        stok = true;
                        load_sj(dan);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The working file already holds every edit, so saving only copies it to the user
        /// directory, which becomes the new restore point for a No answer on closing.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            dbchanged = false;
            copy_db_to_user("suh_s.mdb");
        }

        /// <summary>
        /// Saves the row of the first selected cell in dataGridView2; with nothing selected nothing
        /// is written.
        /// </summary>
        private void save_db()
        {
            if (!stok)
            {
                return;
            }
            if (loading)
            {
                return;
            }
            if (dataGridView2.SelectedCells.Count > 0)
            {
                int crr = dataGridView2.SelectedCells[0].RowIndex;
                save_db(crr);
            }
        }

        private void save_db(int rr)
        {
            if (loading)
            {
                return;
            }
            if (rr < 0)
            {
                return;
            }
            string ConsStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=suh_s.mdb";
            if (db_path != "")
            {
                ConsStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + db_path + "suh_s.mdb";
            }
            OleDbConnection Connsuh = new OleDbConnection(ConsStr);
            Connsuh.Open();
            OleDbConnection Conny = new OleDbConnection(ConStry);
            Conny.Open();
            save_db(rr, Connsuh, Conny);
            Connsuh.Close();
            Conny.Close();
        }

        /// <summary>
        /// Reads the row's prim, Column8 week, subject and unit, resolves date, month, calendar
        /// week and sgno through get_mmww, and updates the suh row with matching prim. If any of
        /// prim, week, subject, date, month or calendar week is empty, nothing is written.
        /// </summary>
        private void save_db(int rr, OleDbConnection Conn, OleDbConnection Conny)
        {
            if (loading)
            {
                return;
            }
            if (rr < 0)
            {
                return;
            }
            // Ends any open edit so Column8's FormattedValue below is the value just chosen.
            dataGridView2.EndEdit();
            string prim = dataGridView2["Column10", rr].FormattedValue.ToString();
            string aweekt = dataGridView2["Column8", rr].FormattedValue.ToString();
            string sbj = dataGridView2["Column5", rr].FormattedValue.ToString();
            string dan = dataGridView2["Column6", rr].FormattedValue.ToString();
            string[] mm_ww_sgno = get_mmww(aweekt, sbj, dan, Conny);
            if (prim == "" || aweekt == "" || sbj == "" || mm_ww_sgno[0] == "" || mm_ww_sgno[1] == "" || mm_ww_sgno[2] == "")
            {
                // Closing here leaves the caller's later Close on this connection as a no-op,
                // since OleDbConnection.Close may be called on a closed connection.
                Conn.Close();
                return;
            }
            // The week, month, calendar week, sgno and prim are placed into the SQL text as bare
            // values, so they must be numeric text for the statement to run; only amd is passed as
            // a parameter.
            OleDbCommand cmd = new OleDbCommand("update " + sbj + " set aweekt = " + aweekt
                + ", asigim = " + mm_ww_sgno[1]
                + ", asigiw = " + mm_ww_sgno[2]
                + ", amd = ?"
                + ", sgno = " + mm_ww_sgno[3]
                + " where prim = " + prim, Conn);
            cmd.Parameters.AddWithValue("@amd", mm_ww_sgno[0]);
            cmd.ExecuteNonQuery();
            loading = true;
            // Column12 gets the new sgno under the loading flag, so this write does not fire
            // another save through CellValueChanged.
            dataGridView2["Column12", rr].Value = mm_ww_sgno[3];
            loading = false;
        }

        /// <summary>
        /// Returns { date, month, calendar week, sgno }, trying sources in order: a matching row in
        /// dataGridView1, then year_table by week and subject among ailsu '1' or '5', then by week
        /// among those ailsu values, then by week alone. With no match anywhere, all four strings
        /// are empty.
        /// </summary>
        private string[] get_mmww(string aweekt, string subj, string dan, OleDbConnection Conny)
        {
            string mmdd = "";
            string mm = "";
            string ww = "";
            string sgno = "";
            // The left grid is used only when it is showing this subject's sj table.
            if (this.comboBox_subj.Text.Split('-')[0] == subj)
            {
                // Scanning runs from the bottom, so when several rows share the week and unit, the
                // lowest one decides the date.
                for (int i = this.dataGridView1.Rows.Count - 1; i >= 0; i--)
                {
                    if (this.dataGridView1["Column4", i].FormattedValue.ToString() == aweekt
                        && this.dataGridView1["Column1", i].FormattedValue.ToString() == dan)
                    {
                        mmdd = this.dataGridView1["Column3", i].FormattedValue.ToString();
                        // The month is the text before the first '.' of the date; "3.15" gives
                        // "3".
                        mm = mmdd.Split('.')[0];
                        sgno = this.dataGridView1["Column11", i].FormattedValue.ToString();
                        OleDbCommand cmdx = new OleDbCommand("Select mweek From year_table Where anow = ?", Conny);
                        cmdx.Parameters.AddWithValue("@anow", sgno);
                        OleDbDataReader drx = cmdx.ExecuteReader();
                        while (drx.Read())
                        {
                            ww = drx[0].ToString();
                        }
                        drx.Close();
                        // Returns as soon as the row matches, even if year_table gave no mweek;
                        // save_db then writes nothing because the calendar week is empty.
                        return new string[] { mmdd, mm, ww, sgno };
                    }
                }
            }
            string a = "Select adate, amm, mweek, anow From year_table Where aweekt = ? and asubj = ? and ailsu in ('1', '5')";
            // Outside jundam mode only the subject's first character is matched against asubj.
            string asubj = subj[0].ToString();
            if (this.ayear == "0")
            {
                if (subj.Length > 2)
                {
                    // Swaps the first two characters around a '-' and matches it anywhere in
                    // asubj; for "ab_cde" the pattern is "%b-a%".
                    string newjundamsj = subj[1].ToString() + "-" + subj[0].ToString();
                    a = "Select adate, amm, mweek, anow From year_table Where aweekt = ? and asubj like ? and ailsu in ('1', '5')";
                    asubj = "%" + newjundamsj + "%";
                }
            }
            OleDbCommand cmd = new OleDbCommand(a, Conny);
            cmd.Parameters.AddWithValue("@aweekt", aweekt);
            cmd.Parameters.AddWithValue("@asubj", asubj);
            OleDbDataReader dr = cmd.ExecuteReader();
            // When several rows match, the last one read wins; this holds for all three year_table
            // fallbacks.
            while (dr.Read())
            {
                mmdd = dr[0].ToString();
                mm = dr[1].ToString();
                ww = dr[2].ToString();
                sgno = dr[3].ToString();
            }
            dr.Close();
            if (mmdd != "")
            {
                return new string[] { mmdd, mm, ww, sgno };
            }
            a = "Select adate, amm, mweek, anow From year_table Where aweekt = ? and ailsu in ('1', '5')";
            OleDbCommand cmdk = new OleDbCommand(a, Conny);
            cmdk.Parameters.AddWithValue("@aweekt", aweekt);
            OleDbDataReader drk = cmdk.ExecuteReader();
            while (drk.Read())
            {
                mmdd = drk[0].ToString();
                mm = drk[1].ToString();
                ww = drk[2].ToString();
                sgno = drk[3].ToString();
            }
            drk.Close();
            if (mmdd != "")
            {
                return new string[] { mmdd, mm, ww, sgno };
            }
            a = "Select adate, amm, mweek, anow From year_table Where aweekt = ?";
            OleDbCommand cmdq = new OleDbCommand(a, Conny);
            cmdq.Parameters.AddWithValue("@aweekt", aweekt);
            OleDbDataReader drq = cmdq.ExecuteReader();
            while (drq.Read())
            {
                mmdd = drq[0].ToString();
                mm = drq[1].ToString();
                ww = drq[2].ToString();
                sgno = drq[3].ToString();
            }
            drq.Close();

            return new string[] { mmdd, mm, ww, sgno };
        }

        
        /// <summary>
        /// userdir is read from usd.ini once and then cached. The source is dbname in db_path, or
        /// relative to the current directory when db_path is empty. Any failure is swallowed.
        /// </summary>
        private void copy_db_to_user(string dbname)
        {
            try
            {
                if (userdir == "")
                {
                    userdir = inicls.IniControl.getIni(".\\usd.ini", "login", "user");
                }
                string ymdb = db_path + dbname;
                // Overwrite is allowed, so each call replaces the previous snapshot.
                string usymd = userdir + "\\" + dbname;
                File.Copy(ymdb, usymd, true);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reverses copy_db_to_user: the user copy overwrites the working file, discarding every
        /// write made since the last snapshot. Any failure is swallowed, so a missing copy leaves
        /// the working file as it is.
        /// </summary>
        private void copy_db_from_user(string dbname)
        {
            try
            {
                if (userdir == "")
                {
                    userdir = inicls.IniControl.getIni(".\\usd.ini", "login", "user");
                }
                string usymd = userdir + "\\" + dbname;
                string ymdb = db_path + dbname;
                File.Copy(usymd, ymdb, true);
            }
            catch
            {
            }
            
        }

        /// <summary>
        /// Fires for any cell, but save_db saves the row of the selected cell, which is the edited
        /// row for a user change.
        /// </summary>
        private void dataGridView2_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (loading || !stok)
            {
                return;
            }
            dbchanged = true;
            save_db();
        }

        /// <summary>
        /// Having a handler at all stops DataGridView's default error dialog; values not in
        /// Column8.Items, for example after the week range changes, are dropped here without a
        /// message.
        /// </summary>
        private void dataGridView2_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // 값 변경("Column8") 오류 예외
        }

        private void dataGridView2_MouseHover(object sender, EventArgs e)
        {
            int col = 0;
            // With no selection the index throws, col stays 0, and no commit happens, since
            // Column8 is at index 3.
            try
            {
                col = dataGridView2.SelectedCells[0].ColumnIndex;
            }
            catch
            {
            }
            // Column8 is the week combo. Committing lets CellValueChanged save without leaving the
            // cell.
            if (col == Column8.Index)
            {
                //값 변경후 바로 저장
                dataGridView2.CommitEdit(DataGridViewDataErrorContexts.CurrentCellChange);
            }
        }

        private void dataGridView1_MouseHover(object sender, EventArgs e)
        {
            // Hovering over either grid gives it keyboard focus.
            dataGridView1.Focus();
        }

        private void dataGridView2_MouseEnter(object sender, EventArgs e)
        {
            dataGridView2.Focus();
        }

        /// <summary>
        /// Copies the double-clicked left row's week and sgno into the selected right row, but only
        /// if the left row has an sgno, a right row is selected, the subjects match, and a unit
        /// mismatch is confirmed with Yes; the row is then written through save_doubleclick_nae.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.SelectedCells.Count == 0)
            {
                return;
            }
            int crr1 = dataGridView1.SelectedCells[0].RowIndex;
            if (crr1 < 0)
            {
                return;
            }
            string sgno = dataGridView1["Column11", crr1].FormattedValue.ToString();
            string aweekt1 = dataGridView1["Column4", crr1].FormattedValue.ToString();
            string dan = dataGridView1["Column1", crr1].FormattedValue.ToString();

            ////날짜 없는 진도를 누르면 ★
            if (sgno == "")
            {
                show_popup_message("클릭한 진도는 날짜 정보가 입력되지 않았습니다.", kjuclass.Form1.image_selection.warning);
                return;
            }

            List<int> selectedrows = new List<int>();
            DataGridViewSelectedCellCollection ddss = dataGridView2.SelectedCells;
            // dataGridView2 does not allow multiselect, so this collects at most one distinct row;
            // only selectedrows[0] is used.
            for (int i = 0; i < ddss.Count; i++)
            {
                int indx = ddss[i].RowIndex;
                if (!selectedrows.Contains(indx))
                {
                    selectedrows.Add(indx);
                }
            }
            if (selectedrows.Count == 0)
            {
                show_popup_message("클릭한 진도에 해당되는 수행평가를 오른쪽에서 먼저 선택하세요.", kjuclass.Form1.image_selection.warning);
                return;
            }

            string sj = dataGridView2["Column5", selectedrows[0]].FormattedValue.ToString();
            // Compares only the part before '-', the same form dataGridView2 holds in jundam mode.
            string sel_sj = this.comboBox_subj.Text.Split('-')[0];
            if (sel_sj != sj)
            {
                show_popup_message("클릭한 과목과 선택된 수행평가의 과목이 일치하지 않습니다.", kjuclass.Form1.image_selection.warning);
                return;
            }

            string dan2 = dataGridView2["Column6", selectedrows[0]].FormattedValue.ToString();
            if (dan != dan2)
            {
                kjuclass.Form1 opf = new kjuclass.Form1((int)kjuclass.Form1.poptype.two_yes_no,
                    true
                    , "클릭한 진도의 단원과 선택한 수행평가의 단원이 다릅니다.\r\n선택한 진도의 날짜로 수행평가 날짜를 조정할까요?"
                    , "예"
                    , "아니오"
                    , "취소"
                    , kjuclass.Form1.poptext_aligion.center);
                opf.kju_margin_x = 20;
                opf.kju_image_view = true;
                opf.kju_image_size = new Size(40, 40);
                opf.kju_image = kjuclass.Form1.image_selection.question;
                opf.kju_Parent_location = this.TopLevelControl.Location;
                opf.kju_Parent_size = this.TopLevelControl.Size;
                opf.kju_X_move = -10;
                DialogResult BB = opf.ShowDialog();
                // Only Yes falls through to the update; No and Cancel both return after disposing.
                if (BB == DialogResult.Yes)
                {
                }
                else if (BB == DialogResult.No)
                {
                    opf.Dispose();
                    return;
                }
                else if (BB == DialogResult.Cancel)
                {
                    opf.Dispose();
                    return;
                }
                opf.Dispose();
            }
            try
            {
                // The cell writes are done under loading so CellValueChanged does not also save
                // through save_db, which would resolve the date by week instead of by this sgno.
                loading = true;
                this.dataGridView2["Column8", selectedrows[0]].Value = aweekt1;
                this.dataGridView2["Column12", selectedrows[0]].Value = sgno;
                loading = false;
            }
            catch
            {
                loading = false;
                show_popup_message("총주 설정이 잘못되었습니다.", kjuclass.Form1.image_selection.critical);
                return;
            }
            dbchanged = true;
            save_doubleclick_nae(sgno, selectedrows[0]);
        }

        /// <summary>
        /// Opens both databases itself and closes them on both exits; prim and subject come from
        /// row rr of dataGridView2.
        /// </summary>
        private void save_doubleclick_nae(string sgno, int rr)
        {
            string ConsStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=suh_s.mdb";
            if (db_path != "")
            {
                ConsStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + db_path + "suh_s.mdb";
            }
            OleDbConnection Connsuh = new OleDbConnection(ConsStr);
            Connsuh.Open();
            OleDbConnection Conny = new OleDbConnection(ConStry);
            Conny.Open();

            string prim = dataGridView2["Column10", rr].FormattedValue.ToString();
            string sbj = dataGridView2["Column5", rr].FormattedValue.ToString();

            string mm = "";
            string mmdd = "";
            string ww = "";
            string aweekt = "";
            OleDbCommand cmdx = new OleDbCommand("Select adate, aweekt, amm, mweek From year_table Where anow = ?", Conny);
            cmdx.Parameters.AddWithValue("@anow", sgno);
            OleDbDataReader drx = cmdx.ExecuteReader();
            // If several year_table rows share this anow, the last one read wins.
            while (drx.Read())
            {
                mmdd = drx[0].ToString();
                aweekt = drx[1].ToString();
                mm = drx[2].ToString();
                ww = drx[3].ToString();
            }
            drx.Close();

            // Week, month and calendar week come from the year_table row whose anow equals sgno,
            // not from the grid. Without that row nothing is written.
            if (aweekt == "" || mm == "" || ww == "")
            {
                Connsuh.Close();
                Conny.Close();
                show_popup_message("총주 설정이 잘못되었습니다.", kjuclass.Form1.image_selection.critical);
                return;
            }
            // Writes the same five columns as save_db, with the values taken from year_table
            // rather than from get_mmww.
            OleDbCommand cmd = new OleDbCommand("update " + sbj + " set aweekt = " + aweekt
                + ", asigim = " + mm
                + ", asigiw = " + ww
                + ", amd = ?"
                + ", sgno = " + sgno
                + " where prim = " + prim, Connsuh);
            cmd.Parameters.AddWithValue("@amd", mmdd);
            cmd.ExecuteNonQuery();

            Connsuh.Close();
            Conny.Close();

        }

        /// <summary>
        /// Shows a modal one-button dialog with the given icon; its result is not used.
        /// </summary>
        private void show_popup_message(string message, kjuclass.Form1.image_selection icon)
        {
            kjuclass.Form1 opf = new kjuclass.Form1((int)kjuclass.Form1.poptype.one_just_press,
                true
                , message
                , "확 인"
                , "아니오"
                , "취소"
                , kjuclass.Form1.poptext_aligion.center);
            opf.kju_margin_x = 20;
            opf.kju_image_view = true;
            opf.kju_image_size = new Size(40, 40);
            opf.kju_image = icon;
            opf.kju_Parent_location = this.TopLevelControl.Location;
            opf.kju_Parent_size = this.TopLevelControl.Size;
            opf.kju_X_move = -10;
            DialogResult BB = opf.ShowDialog();
            if (BB == DialogResult.Yes)
            {
            }
            opf.Dispose();
        }

        /// <summary>
        /// Only a Yes answer goes on. The adjustment itself is done by hmake_simple's
        /// auto_select_suhp_sgno_nae for the current 1 or 2 and ayear, after which both grids are
        /// reloaded from the databases.
        /// </summary>
        private void button_autosigi_Click(object sender, EventArgs e)
        {
            string hakgi = "1";
            if (this.radioButton_2hak.Checked)
            {
                hakgi = "2";
            }
            kjuclass.Form1 opf = new kjuclass.Form1((int)kjuclass.Form1.poptype.two_yes_no,
                true
                , hakgi + "학기 수행평가 시기를 자동으로 조절할까요?"
                , "예"
                , "아니오"
                , "취소"
                , kjuclass.Form1.poptext_aligion.center);
            opf.kju_margin_x = 20;
            opf.kju_image_view = true;
            opf.kju_image_size = new Size(40, 40);
            opf.kju_image = kjuclass.Form1.image_selection.question;
            opf.kju_Parent_location = this.TopLevelControl.Location;
            opf.kju_Parent_size = this.TopLevelControl.Size;
            opf.kju_X_move = -10;
            DialogResult BB = opf.ShowDialog();
            if (BB == DialogResult.Yes)
            {
            }
            else if (BB == DialogResult.No)
            {
                opf.Dispose();
                return;
            }
            else if (BB == DialogResult.Cancel)
            {
                opf.Dispose();
                return;
            }
            opf.Dispose();
            Cursor.Current = Cursors.WaitCursor;
            hmake_simple.Form1 hy = new hmake_simple.Form1(1);
            hy.auto_select_suhp_sgno_nae(hakgi, ayear);
            hy.Dispose();
            Cursor.Current = Cursors.Default;
            // The adjustment writes to the working files, so dbchanged is set and closing will ask
            // whether to keep or restore.
            dbchanged = true;
            load_sj(get_sjtable(), hakgi, "");
            load_suh();
            show_popup_message(hakgi + "학기 수행평가 시기를 자동으로 조절했습니다.", kjuclass.Form1.image_selection.success);
        }
    }
}
