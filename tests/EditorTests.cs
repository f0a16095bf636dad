/*
 * Drives the editor's main form as a user would and checks what it shows and what it writes. Each
 * test builds a Sandbox, a temporary folder of databases made current, and opens the form through
 * Program, optionally with caller arguments. It then acts through controls or through private
 * handlers called by reflection. Checks read grid columns, the popup messages recorded by Popups,
 * and database rows read back through sqlite3. Popups answers dialogs in the order they open, so
 * its answer list must match the number and order of dialogs each test raises.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using dravalio.schoolmaster.suh_sigiedit;
using Microsoft.Win32;
using Xunit;
using static Sandbox;

public class EditorTests
{
    /// <summary>
    /// Uses FormattedValue, so combo cells compare as their displayed text and empty cells as "".
    /// </summary>
    static string[] column(DataGridView grid, string name)
    {
        return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[name].FormattedValue.ToString()).ToArray();
    }

    /// <summary>
    /// The current cell is set to column 1 of the row before the handler runs, matching what a real
    /// click leaves behind.
    /// </summary>
    static void click_assessment(Form1 form, int row)
    {
        DataGridView grid = control<DataGridView>(form, "dataGridView2");
        grid.CurrentCell = grid[1, row];
        call(form, "dataGridView2_CellMouseClick", grid, new DataGridViewCellMouseEventArgs(1, row, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
    }

    static void double_click_lesson(Form1 form, int row)
    {
        // Column 0 of the row becomes current, and the same cell is passed to the double-click
        // handler.
        DataGridView grid = control<DataGridView>(form, "dataGridView1");
        grid.CurrentCell = grid[0, row];
        call(form, "dataGridView1_CellDoubleClick", grid, new DataGridViewCellEventArgs(0, row));
    }

    /// <summary>
    /// Picks a week in the 총주 combo of an assessment as a user does: the combo's editing control
    /// takes the item, and hovering over the grid commits it.
    /// </summary>
    static void pick_week(Form1 form, int row, string week)
    {
        DataGridView grid = control<DataGridView>(form, "dataGridView2");
        grid.CurrentCell = grid["Column8", row];
        // BeginEdit creates the combo editing control that the cast below needs. Without an active
        // edit, EditingControl is null.
        grid.BeginEdit(false);
        ((ComboBox)grid.EditingControl).SelectedItem = week;
        call(form, "dataGridView2_MouseHover", grid, System.EventArgs.Empty);
    }

    [Fact]
    public void Open_shows_lessons_assessments_and_weeks_and_copies_to_the_user_folder()
    {
        using (Sandbox box = new Sandbox())
        {
            Form1 form = open();
            DataGridView lessons = control<DataGridView>(form, "dataGridView1");
            DataGridView assessments = control<DataGridView>(form, "dataGridView2");
            // Subject list for the default sandbox grade 4.
            Assert.Equal(new[] { "국어", "수학", "A", "B" }, control<ComboBox>(form, "comboBox_subj").Items.Cast<string>());
            // Lessons without a date show an empty date cell.
            Assert.Equal(new[] { "3.2", "3.3", "3.9", "", "3.10", "3.16", "3.17", "" }, column(lessons, "Column3"));
            Assert.Equal(new[] { "국어", "국어", "국어", "수학" }, column(assessments, "Column5"));
            Assert.Equal(new[] { "1", "2", "6", "3" }, column(assessments, "Column8"));
            // Semester 1 offers weeks 1 to 20 in the assessment week combo.
            Assert.Equal(Enumerable.Range(1, 20).Select(i => i.ToString()), ((DataGridViewComboBoxColumn)assessments.Columns["Column8"]).Items.Cast<string>());
            // Opening the editor copies suh_s.mdb into the user folder.
            Assert.True(File.Exists(Path.Combine(box.dir, "user", "suh_s.mdb")));
        }
    }

    [Fact]
    public void Caller_settings_give_the_database_folder_and_semester_2()
    {
        // The databases go into a db subfolder and the path is passed as the first argument; the
        // second argument "2" selects semester 2.
        using (Sandbox box = new Sandbox(dbfolder: "db"))
        using (new Popups("아니오"))
        {
            Form1 form = open(Path.Combine(box.dir, "db") + Path.DirectorySeparatorChar, "2");
            Assert.True(control<RadioButton>(form, "radioButton_2hak").Checked);
            Assert.Equal(new[] { "8.10", "8.17", "8.24", "" }, column(control<DataGridView>(form, "dataGridView1"), "Column3"));
            Assert.Equal(new[] { "26", "27", "25" }, column(control<DataGridView>(form, "dataGridView2"), "Column8"));

            // The snapshot and the roll-back on No use the files in that folder.
            pick_week(form, 0, "24");
            // A picked week is written to the database at once, before any save.
            Assert.Equal(new[] { "24" }, box.rows("db/suh_s.mdb", "select aweekt from 국어 where prim = 4"));
            form.Close();
            // Answering No on close restores the value held when the form opened.
            Assert.Equal(new[] { "26" }, box.rows("db/suh_s.mdb", "select aweekt from 국어 where prim = 4"));
        }
    }

    [Fact]
    public void Switching_subject_reloads_the_lessons()
    {
        using (new Sandbox())
        {
            Form1 form = open();
            // Selecting index 1 (수학) reloads the lesson grid with that subject's units.
            control<ComboBox>(form, "comboBox_subj").SelectedIndex = 1;
            Assert.Equal(new[] { "분수 ÷ 자연수", "분수 나눗셈 활용", "각기둥", "각뿔" }, column(control<DataGridView>(form, "dataGridView1"), "Column2"));
        }
    }

    [Fact]
    public void Switching_semester_reloads_style_weeks_and_both_grids()
    {
        using (new Sandbox())
        {
            Form1 form = open();
            RadioButton second = control<RadioButton>(form, "radioButton_2hak");
            second.PerformClick();
            DataGridView assessments = control<DataGridView>(form, "dataGridView2");
            Assert.Equal(Color.Crimson, second.ForeColor);
            // Semester 2 weeks start at 24, so Range(24, 20) gives 24 to 43.
            Assert.Equal(Enumerable.Range(24, 20).Select(i => i.ToString()), ((DataGridViewComboBoxColumn)assessments.Columns["Column8"]).Items.Cast<string>());
            Assert.Equal(new[] { "8.10", "8.17", "8.24", "" }, column(control<DataGridView>(form, "dataGridView1"), "Column3"));
            Assert.Equal(new[] { "비유 글쓰기", "요약문 쓰기", "소수 나눗셈" }, column(assessments, "Column7"));
        }
    }

    [Fact]
    public void Clicking_an_assessment_marks_its_unit_and_switches_subject()
    {
        using (new Sandbox())
        {
            Form1 form = open();
            DataGridView lessons = control<DataGridView>(form, "dataGridView1");
            click_assessment(form, 1);
            // Assessment row 1 belongs to the unit of lessons 4 to 6, which turn khaki, and the
            // first of them is selected.
            Assert.Equal(new[] { false, false, false, false, true, true, true, false }, lessons.Rows.Cast<DataGridViewRow>().Select(r => r.DefaultCellStyle.BackColor == Color.Khaki));
            Assert.Equal(new[] { 4 }, lessons.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index));

            // Row 3 is the 수학 assessment, so the subject combo switches and the lessons reload
            // before rows 0 and 1 are marked.
            click_assessment(form, 3);
            Assert.Equal("수학", control<ComboBox>(form, "comboBox_subj").Text);
            Assert.Equal(new[] { true, true, false, false }, lessons.Rows.Cast<DataGridViewRow>().Select(r => r.DefaultCellStyle.BackColor == Color.Khaki));
            Assert.Equal(new[] { 2 }, lessons.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index));
        }
    }

    [Fact]
    public void A_week_picked_is_saved_with_date_month_week_of_month_and_sgno()
    {
        using (Sandbox box = new Sandbox())
        {
            Form1 form = open();
            pick_week(form, 1, "3");
            // Columns are week, month, week of month, date and sgno: week 3 gives 3, 3, 3, 3.17
            // and 311.
            Assert.Equal(new[] { "3|3|3|3.17|311" }, box.rows("suh_s.mdb", "select aweekt, asigim, asigiw, amd, sgno from 국어 where prim = 2"));
        }
    }

    [Fact]
    public void Double_clicking_a_lesson_moves_the_selected_assessment_there()
    {
        using (Sandbox box = new Sandbox())
        using (Popups popups = new Popups("확 인", "예", "예", "확 인"))
        {
            Form1 form = open();
            click_assessment(form, 0);
            // Lesson row 3 has no date, so only a notice appears and the assessment keeps its
            // values.
            double_click_lesson(form, 3);
            Assert.Equal("클릭한 진도는 날짜 정보가 입력되지 않았습니다.", popups.messages.Single());
            Assert.Equal(new[] { "1|3|1|3.2|101" }, box.rows("suh_s.mdb", "select aweekt, asigim, asigiw, amd, sgno from 국어 where prim = 1"));

            // The assessment's unit is written "1.시의 세계", so the lesson's is another: it asks.
            double_click_lesson(form, 4);
            Assert.StartsWith("클릭한 진도의 단원과", popups.messages[1]);
            Assert.Equal(new[] { "2|3|2|3.10|211" }, box.rows("suh_s.mdb", "select aweekt, asigim, asigiw, amd, sgno from 국어 where prim = 1"));
            Assert.Equal("2", control<DataGridView>(form, "dataGridView2")["Column8", 0].Value);

            // A lesson whose sgno has no year_table row leaves the assessment as it was.
            box.rows("year_table.mdb", "delete from year_table where anow = 301");
            double_click_lesson(form, 5);
            Assert.Equal("총주 설정이 잘못되었습니다.", popups.messages[3]);
            Assert.Equal(new[] { "2|3|2|3.10|211" }, box.rows("suh_s.mdb", "select aweekt, asigim, asigiw, amd, sgno from 국어 where prim = 1"));
        }
    }

    [Fact]
    public void Double_clicking_warns_without_an_assessment_or_for_another_subject_and_No_keeps_the_row()
    {
        using (Sandbox box = new Sandbox())
        using (Popups popups = new Popups("확 인", "확 인", "아니오"))
        {
            Form1 form = open();
            // With no assessment selected yet, the first warning appears.
            double_click_lesson(form, 0);
            click_assessment(form, 3);
            // The 수학 assessment stays selected while the grid shows 국어, so the next double-click
            // warns of a subject mismatch.
            control<ComboBox>(form, "comboBox_subj").SelectedIndex = 0;
            double_click_lesson(form, 0);
            click_assessment(form, 0);
            // No to the differing-unit question leaves both rows unchanged.
            double_click_lesson(form, 4);
            Assert.Equal(new[] {
                "클릭한 진도에 해당되는 수행평가를 오른쪽에서 먼저 선택하세요.",
                "클릭한 과목과 선택된 수행평가의 과목이 일치하지 않습니다." }, popups.messages.Take(2));
            Assert.StartsWith("클릭한 진도의 단원과", popups.messages[2]);
            Assert.Equal(new[] { "1|3.2|101" }, box.rows("suh_s.mdb", "select aweekt, amd, sgno from 국어 where prim = 1"));
            Assert.Equal(new[] { "3|3.16|302" }, box.rows("suh_s.mdb", "select aweekt, amd, sgno from 수학 where prim = 1"));
        }
    }

    [Fact]
    public void Auto_adjust_moves_each_assessment_to_the_last_dated_lesson_of_its_unit()
    {
        using (Sandbox box = new Sandbox())
        using (Popups popups = new Popups("예", "확 인"))
        {
            Form1 form = open();
            // Yes confirms the adjustment, and OK dismisses the closing notice.
            control<Button>(form, "button_autosigi").PerformClick();
            // Only semester 1 rows move. Rows 4 and 5 keep weeks 26 and 27, the values shown when
            // semester 2 opens.
            Assert.Equal(new[] {
                "1|2|3|2|3.9|201",
                "2|3|3|3|3.17|311",
                "3|6|4|1|4.6|601",
                "4|26|8|4|8.24|2601",
                "5|27|8|5|8.31|2701" }, box.rows("suh_s.mdb", "select prim, aweekt, asigim, asigiw, amd, sgno from 국어"));
            // The 수학 semester 2 row stays at week 25.
            Assert.Equal(new[] { "2|3.9|202", "25|8.17|2502" }, box.rows("suh_s.mdb", "select aweekt, amd, sgno from 수학"));
            // The grid reloads with the new weeks.
            Assert.Equal(new[] { "2", "3", "6", "2" }, column(control<DataGridView>(form, "dataGridView2"), "Column8"));
            Assert.Equal("1학기 수행평가 시기를 자동으로 조절했습니다.", popups.messages[1]);
        }
    }

    [Fact]
    public void Saving_refreshes_the_user_copy()
    {
        using (Sandbox box = new Sandbox())
        {
            Form1 form = open();
            pick_week(form, 1, "3");
            // Saving copies the changed file over the user folder's copy.
            control<Button>(form, "button1").PerformClick();
            Assert.Equal(new[] { "3|3.17" }, box.rows("user/suh_s.mdb", "select aweekt, amd from 국어 where prim = 2"));
        }
    }

    [Fact]
    public void Closing_after_changes_rolls_back_on_No_and_stays_open_on_Cancel()
    {
        using (Sandbox box = new Sandbox())
        using (Popups popups = new Popups("취소", "아니오"))
        {
            Form1 form = open();
            pick_week(form, 1, "3");
            // The first close is answered Cancel, so the form stays visible. The second is
            // answered No, which rolls the change back, and no third prompt appears.
            form.Close();
            Assert.True(form.Visible);
            form.Close();
            Assert.Equal(new[] { "2|3.10" }, box.rows("suh_s.mdb", "select aweekt, amd from 국어 where prim = 2"));
            Assert.Equal(2, popups.messages.Count);
        }
    }

    [Fact]
    public void The_window_place_and_size_are_restored()
    {
        using (new Sandbox())
        {
            // Clears any stored window place before and after the test, so it starts with none and
            // leaves none behind.
            Registry.CurrentUser.DeleteSubKeyTree("Software\\BelbeVel\\SchoolMaster\\2012\\suh_sigiedit", false);
            Form1 form = open();
            form.Bounds = new Rectangle(120, 80, 700, 450);
            form.Close();
            form = open();
            Assert.Equal(new Rectangle(120, 80, 700, 450), form.Bounds);
            Registry.CurrentUser.DeleteSubKeyTree("Software\\BelbeVel\\SchoolMaster\\2012\\suh_sigiedit", false);
        }
    }

    [Fact]
    public void Jundam_mode_lists_the_specialist_classes_and_saves_a_week_through_the_like_pattern()
    {
        // Passing "0" writes ayear=0 into usd.ini, which switches the editor to the
        // specialist-class lists.
        using (Sandbox box = new Sandbox("0"))
        {
            Form1 form = open();
            // Subjects come from the timetable entries, named grade, subject and class.
            Assert.Equal(new[] { "3과학-1반", "3과학-2반" }, control<ComboBox>(form, "comboBox_subj").Items.Cast<string>());
            Assert.Equal(new[] { "고체와 액체", "기체", "자석 놀이", "자석의 극" }, column(control<DataGridView>(form, "dataGridView1"), "Column2"));
            Assert.Equal(new[] { "3과학", "3과학" }, column(control<DataGridView>(form, "dataGridView2"), "Column5"));
            pick_week(form, 1, "4");
            // The last period of week 4 is 자-31 (444); the like pattern %과-3% takes 443.
            Assert.Equal(new[] { "4|3|4|3.27|443" }, box.rows("suh_s.mdb", "select aweekt, asigim, asigiw, amd, sgno from \\\"3과학\\\" where prim = 2"));
        }
    }
}
