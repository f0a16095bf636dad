using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;

namespace dravalio.schoolmaster.g_siilsu_get
{
    public class Form1 : Form
    {
        public Form1(int mode)
        {
        }

        /// <summary>
        /// The specialist teacher's classes from the timetable in year_table.mdb, in anow order.
        /// Each period entry "과-32" (subject's first character, grade, class) becomes "3과학-2반",
        /// the subject taken from orid.ini [subjlong] for that grade. Only entries that contain
        /// filter are kept; "" keeps all.
        /// </summary>
        public List<string> jundam_subj_list(string filter)
        {
            List<string> entries = new List<string>();
            OleDbConnection Conny = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=year_table.mdb");
            Conny.Open();
            OleDbCommand cmd = new OleDbCommand("Select asubj From year_table Where asubj like ? order by anow", Conny);
            cmd.Parameters.AddWithValue("@asubj", "_-__%");
            OleDbDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                string entry = dr[0].ToString();
                if (entry.Contains(filter) && !entries.Contains(entry))
                {
                    entries.Add(entry);
                }
            }
            dr.Close();
            Conny.Close();

            List<string> list = new List<string>();
            foreach (string entry in entries)
            {
                string grade = entry[2].ToString();
                string subject = entry[0].ToString();
                foreach (string ss in inicls.IniControl.getIni(".\\orid.ini", "subjlong", grade).Split(','))
                {
                    if (ss.StartsWith(subject))
                    {
                        subject = ss;
                        break;
                    }
                }
                list.Add(grade + subject + "-" + entry.Substring(3) + "반");
            }
            return list;
        }
    }
}
