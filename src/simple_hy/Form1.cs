using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;

namespace dravalio.schoolmaster.simple_hy
{
    public class Form1 : Form
    {
        public Form1(int mode)
        {
        }

        /// <summary>
        /// Places every assessment of the semester at the last dated lesson, by sno, of its unit
        /// (units compared with spaces removed), writing the week, month, week of month, date and
        /// sgno of that lesson's year_table row. An assessment whose unit has no dated lesson stays.
        /// Works on suh_s.mdb, sj(hakgi).mdb and year_table.mdb in the current folder.
        /// </summary>
        public void auto_select_suhp_sgno_nae(string hakgi, string ayear)
        {
            OleDbConnection Connsuh = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=suh_s.mdb");
            OleDbConnection Connsj = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=sj" + hakgi + ".mdb");
            OleDbConnection Conny = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=year_table.mdb");
            Connsuh.Open();
            Connsj.Open();
            Conny.Open();
            foreach (KeyValuePair<string, string> tables in get_tables(ayear))
            {
                // The last lesson with an sgno wins, so the dictionary is filled in sno order.
                Dictionary<string, string> lastsgno = new Dictionary<string, string>();
                OleDbCommand cmdsj = new OleDbCommand("Select sdan, sgno From " + tables.Value + " order by sno", Connsj);
                OleDbDataReader drsj = cmdsj.ExecuteReader();
                while (drsj.Read())
                {
                    if (drsj[1].ToString() != "")
                    {
                        lastsgno[drsj[0].ToString().Replace(" ", "")] = drsj[1].ToString();
                    }
                }
                drsj.Close();

                List<string[]> rows = new List<string[]>();
                OleDbCommand cmdsuh = new OleDbCommand("Select prim, sdan From " + tables.Key + " where ahak = ?", Connsuh);
                cmdsuh.Parameters.AddWithValue("@ahak", hakgi);
                OleDbDataReader drsuh = cmdsuh.ExecuteReader();
                while (drsuh.Read())
                {
                    rows.Add(new string[] { drsuh[0].ToString(), drsuh[1].ToString().Replace(" ", "") });
                }
                drsuh.Close();

                foreach (string[] row in rows)
                {
                    if (lastsgno.ContainsKey(row[1]))
                    {
                        save_sgno(tables.Key, row[0], lastsgno[row[1]], Connsuh, Conny);
                    }
                }
            }
            Connsuh.Close();
            Connsj.Close();
            Conny.Close();
        }

        /// <summary>
        /// Assessment table to progress table, for the subjects the editor shows for ayear.
        /// </summary>
        private Dictionary<string, string> get_tables(string ayear)
        {
            Dictionary<string, string> tables = new Dictionary<string, string>();
            if (ayear == "0")
            {
                g_siilsu_get.Form1 g_siilsu = new g_siilsu_get.Form1(1);
                foreach (string ss in g_siilsu.jundam_subj_list(""))
                {
                    string suh = ss.Split('-')[0];
                    // 창체 entries are left out, and a grade takes its first class's progress table.
                    if (!"창자동봉진".Contains(ss[1].ToString()) && !tables.ContainsKey(suh))
                    {
                        string sjsj = ss.Split('-')[1];
                        tables.Add(suh, ss.Substring(0, 2) + "_" + sjsj.Substring(0, sjsj.Length - 1));
                    }
                }
                g_siilsu.Dispose();
            }
            else
            {
                List<string> subjects = new List<string>(inicls.IniControl.getIni(".\\orid.ini", "subjlong", ayear).Split(','));
                subjects.Add("A");
                subjects.Add("B");
                foreach (string ss in subjects)
                {
                    tables[ss] = ss[0].ToString();
                }
            }
            return tables;
        }

        private void save_sgno(string table, string prim, string sgno, OleDbConnection Connsuh, OleDbConnection Conny)
        {
            OleDbCommand cmdy = new OleDbCommand("Select adate, aweekt, amm, mweek, anow From year_table Where anow = ?", Conny);
            cmdy.Parameters.AddWithValue("@anow", sgno);
            OleDbDataReader dry = cmdy.ExecuteReader();
            if (dry.Read())
            {
                OleDbCommand cmd = new OleDbCommand("update " + table + " set aweekt = ?, asigim = ?, asigiw = ?, amd = ?, sgno = ? where prim = ?", Connsuh);
                cmd.Parameters.AddWithValue("@aweekt", dry[1]);
                cmd.Parameters.AddWithValue("@asigim", dry[2]);
                cmd.Parameters.AddWithValue("@asigiw", dry[3]);
                cmd.Parameters.AddWithValue("@amd", dry[0]);
                cmd.Parameters.AddWithValue("@sgno", dry[4]);
                cmd.Parameters.AddWithValue("@prim", prim);
                cmd.ExecuteNonQuery();
            }
            dry.Close();
        }
    }
}
