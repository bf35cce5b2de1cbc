/*
 * Exercises the stylus dialog and the probe-head dialog, both when opened from the assembly
 * window's part list through WhileModal and when opened directly with their own
 * CProbeAssembleOperate. Each test fills the boxes by control name and clicks add, delete or
 * clear. It then checks the dialog's grid, the messages raised and the library records that
 * LibraryPart returns by name.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using ProbeOperate.Model;
using ReDrawBaseControl;
using Xunit;

namespace ProbeOperate.Tests
{
    /// <summary>Jobs 7 and 8: the stylus and probe-head dialogs.</summary>
    public class DialogTests : ProgramFolder
    {
        private static void Fill(Form dialog, Dictionary<string, string> texts)
        {
            foreach (KeyValuePair<string, string> text in texts)
                Get<Control>(dialog, text.Key).Text = text.Value;
        }

        private static void Stylus(FormDefineProbeNeedle dialog, int type, string size, string length, string diameter)
        {
            // Type index 0 gives thread adaptors named like "M3_30x1-To_M3", and index 1 gives
            // styli balls named like "M2_20x2", as the tests below expect.
            Get<CustomComboBox>(dialog, "CtruCComb_NeedleType").SelectedIndex = type;
            Fill(dialog, new Dictionary<string, string> { { "CtruCCTB_MSize", size }, { "CtruCCTB_Length", length }, { "CtruCCTB_Diameter", diameter } });
        }

        private static void Head(FormDefineProbe dialog, string name, string length, string diameter, string offset)
        {
            Fill(dialog, new Dictionary<string, string> { { "CtrlTB_Name", name }, { "CtrlTB_Length", length }, { "CtrlTB_Diameter", diameter }, { "CtrlTB_OffSet", offset } });
        }

        /// <summary>The names the dialog's grid lists: column 2 of the styli grid, column 1 of the heads grid.</summary>
        private static List<string> Grid(Form dialog)
        {
            DataGridView grid = Get<DataGridView>(dialog, dialog is FormDefineProbe ? "CtrlDGV_Probes" : "CtrlDGV_ProNeedle");
            // Column 0 of both grids holds the check box that the delete test sets.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[dialog is FormDefineProbe ? 1 : 2].Value).ToList();
        }

        private static FormDefineProbeNeedle OpenStyli()
        {
            FormDefineProbeNeedle dialog = new FormDefineProbeNeedle();
            // Each dialog opened directly gets a new CProbeAssembleOperate of its own, not the
            // assembly window's.
            dialog.SetParameters(new CProbeAssembleOperate());
            dialog.Show();
            return dialog;
        }

        private static FormDefineProbe OpenHeads()
        {
            FormDefineProbe dialog = new FormDefineProbe();
            dialog.SetParameters(new CProbeAssembleOperate());
            dialog.Show();
            return dialog;
        }

        [Fact]
        public void StylusDefinedFromThePartListIsOfferedWhereItFits()
        {
            FormProbeAssemble form = new FormProbeAssemble();
            form.Show();
            AssembleWindowTests.Choose(form, "MCP  Head");
            // With an MCP head and an M2 adaptor in the chain, the new M2 ball shows up in the
            // part list.
            AssembleWindowTests.Choose(form, "M3x5-TO_M2  Styli-Adaptor");
            List<string> listed = null;

            // Closing the dialog inside the callback ends its modal loop, so the outer call can
            // return.
            WhileModal(() => AssembleWindowTests.Choose(form, "添加测针"), dialog =>
            {
                Stylus((FormDefineProbeNeedle)dialog, 1, "2", "20", "2");
                Get<Button>(dialog, "CtrlBut_Add").PerformClick();
                listed = Grid(dialog);
                dialog.Close();
            });

            Assert.Equal(new[] { "M2_20x2" }, listed);
            XmlNode ball = LibraryPart("M2_20x2");
            // Length is stored negated (-20) and diameter as entered; FROM is the thread size and
            // TO is END.
            Assert.Equal(new[] { "305", "7", "Styli_Ball", "-20", "2", "M2", "END" },
                new[] { "ID", "TYPE", "TYPE_NAME", "LEN", "DIA", "FROM", "TO" }.Select(f => ball[f].InnerText));
            Assert.Contains("M2_20x2  Styli_Ball", AssembleWindowTests.PartList(form));
            form.Dispose();
        }

        [Fact]
        public void HeadDefinedFromThePartListIsOfferedAmongTheStartParts()
        {
            FormProbeAssemble form = new FormProbeAssemble();
            form.Show();
            List<string> listed = null;

            WhileModal(() => AssembleWindowTests.Choose(form, "添加测头"), dialog =>
            {
                Head((FormDefineProbe)dialog, "MY HEAD", "10", "20", "5.7");
                Get<ComboBox>(dialog, "CtrlComb_Interface").SelectedItem = "AUTOJOINT";
                Get<CheckBox>(dialog, "CtrlCB_AutoProbe").Checked = true;
                Get<Button>(dialog, "CtrlBtn_Add").PerformClick();
                listed = Grid(dialog);
                dialog.Close();
            });

            Assert.Equal(new[] { "MY HEAD" }, listed);
            XmlNode head = LibraryPart("MY HEAD");
            // For a head, both length and diameter are stored negated, the interface goes into TO,
            // and SUBATT is expected to be 1 with the auto box checked.
            Assert.Equal(new[] { "305", "Head", "CUSTOM", "START", "AUTOJOINT", "-10", "-20", "1" },
                new[] { "ID", "TYPE_NAME", "REMARK", "FROM", "TO", "LEN", "DIA", "SUBATT" }.Select(f => head[f].InnerText));
            // The offset is field 7 of the comma-separated MATRIX.
            Assert.Equal("5.7", head["MATRIX"].InnerText.Split(',')[7]);
            CProbeHsfPartList pieces = form.cProbeAssemble.cProbeNeedle.Find("Head", "MY HEAD").HsfPartList;
            // The new head is expected to carry three pieces, in this order.
            Assert.Equal(new[] { "MP_SHANK", "MP_BAXIS", "MP_AAXIS" }, Enumerable.Range(0, pieces.Count).Select(i => pieces[i].Type));
            Assert.Contains("MY HEAD  Head", AssembleWindowTests.PartList(form));
            form.Dispose();
        }

        [Fact]
        public void OutOfRangeInputShowsItsMessageAndWritesNothing()
        {
            FormDefineProbeNeedle styli = OpenStyli();
            Button add = Get<Button>(styli, "CtrlBut_Add");
            Stylus(styli, 0, "10", "20", "2");
            // Each out-of-range value gives one message: thread size 2 to 5, stylus length 0.1 to
            // 5000 and stylus diameter 0.1 to 50.
            Assert.Equal(new[] { "螺纹尺寸范围应在2-5之间" }, Messages(add.PerformClick));
            Stylus(styli, 0, "2", "5001", "2");
            Assert.Equal(new[] { "长度范围应在0.1-5000.0之间" }, Messages(add.PerformClick));
            Stylus(styli, 0, "2", "20", "0");
            Assert.Equal(new[] { "直径范围应在0.1-50.0之间" }, Messages(add.PerformClick));

            FormDefineProbe heads = OpenHeads();
            add = Get<Button>(heads, "CtrlBtn_Add");
            Head(heads, "  ", "10", "20", "5");
            // A name made only of spaces counts as empty; head diameter allows up to 100, and
            // offset 0 to 50.
            Assert.Equal(new[] { "测头座名称为空" }, Messages(add.PerformClick));
            Head(heads, "H", "0.05", "20", "5");
            Assert.Equal(new[] { "长度范围应在0.1-5000.0之间" }, Messages(add.PerformClick));
            Head(heads, "H", "10", "101", "5");
            Assert.Equal(new[] { "直径范围应在0.1-100.0之间" }, Messages(add.PerformClick));
            Head(heads, "H", "10", "20", "51");
            Assert.Equal(new[] { "偏置范围应在0-50.0之间" }, Messages(add.PerformClick));

            // The library still holds 83 records, so no rejected click wrote to it.
            Assert.Equal(83, LoadXml("TempFolder/XML/PROBE_INFO.xml").SelectNodes("/dataroot/PROBE_INFO").Count);
            heads.ResetForm();
            // After ResetForm the add succeeds with no message and creates a head named MY with
            // DIA -3.
            Assert.Empty(Messages(add.PerformClick));
            Assert.Equal("-3", LibraryPart("MY")["DIA"].InnerText);
            styli.Dispose();
            heads.Dispose();
        }

        [Fact]
        public void AnExistingNameIsReplacedOnlyWhenTheUserAgrees()
        {
            FormDefineProbeNeedle dialog = OpenStyli();
            Button add = Get<Button>(dialog, "CtrlBut_Add");
            Stylus(dialog, 0, "3", "30", "1");
            add.PerformClick();
            Assert.Equal("M3", LibraryPart("M3_30x1-To_M3")["TO"].InnerText);

            Stylus(dialog, 0, "3", "30", "1");
            // Cancel leaves the first record with ID 305; agreeing replaces it with ID 306, and
            // exactly one record by that name remains.
            Assert.Equal(new[] { "名称重复，是否覆盖？" }, Messages(add.PerformClick, "Cancel"));
            Assert.Equal("305", LibraryPart("M3_30x1-To_M3")["ID"].InnerText);
            Stylus(dialog, 0, "3", "30", "1");
            Assert.Equal(new[] { "名称重复，是否覆盖？" }, Messages(add.PerformClick));
            Assert.Equal("306", LibraryPart("M3_30x1-To_M3")["ID"].InnerText);
            Assert.Single(LoadXml("TempFolder/XML/PROBE_INFO.xml").SelectNodes("//NAME[.='M3_30x1-To_M3']"));
            dialog.Dispose();
        }

        [Fact]
        public void DeleteRemovesTheCheckedRowsAndClearEveryListedRow()
        {
            FormDefineProbeNeedle styli = OpenStyli();
            foreach (string length in new[] { "10", "20", "30" })
            {
                Stylus(styli, 1, "2", length, "2");
                Get<Button>(styli, "CtrlBut_Add").PerformClick();
            }
            Stylus(styli, 1, "3", "40", "2");
            Get<Button>(styli, "CtrlBut_Add").PerformClick();
            Stylus(styli, 1, "2", "0", "0");
            Get<CustomComboBox>(styli, "CtruCComb_NeedleType").SelectedIndex = 0;
            // Switching the type away and back makes the grid list again, and with size 2 entered
            // it shows only the three M2 balls, not M3_40x2.
            Get<CustomComboBox>(styli, "CtruCComb_NeedleType").SelectedIndex = 1;
            Assert.Equal(new[] { "M2_10x2", "M2_20x2", "M2_30x2" }, Grid(styli));
            Get<DataGridView>(styli, "CtrlDGV_ProNeedle").Rows[1].Cells[0].Value = true;
            // Delete removes only the checked rows, from both the grid and the library.
            Get<Button>(styli, "CtrlBut_Delete").PerformClick();
            Assert.Equal(new[] { "M2_10x2", "M2_30x2" }, Grid(styli));
            Assert.Null(LibraryPart("M2_20x2"));
            // Clear removes every row the grid lists, yet M3_40x2, which wasn't listed, stays in
            // the library.
            Get<Button>(styli, "CtrlBut_Clear").PerformClick();
            Assert.Null(LibraryPart("M2_10x2"));
            Assert.Null(LibraryPart("M2_30x2"));
            Assert.NotNull(LibraryPart("M3_40x2"));

            FormDefineProbe heads = OpenHeads();
            foreach (string name in new[] { "H1", "H2" })
            {
                Head(heads, name, "10", "20", "5");
                Get<Button>(heads, "CtrlBtn_Add").PerformClick();
            }
            Get<DataGridView>(heads, "CtrlDGV_Probes").Rows[0].Cells[0].Value = true;
            Get<Button>(heads, "CtrlBtn_Delete").PerformClick();
            Assert.Equal(new[] { "H2" }, Grid(heads));
            Assert.Null(LibraryPart("H1"));
            Get<Button>(heads, "CtrlBtn_Clear").PerformClick();
            Assert.Empty(Grid(heads));
            Assert.Null(LibraryPart("H2"));
            styli.Dispose();
            heads.Dispose();
        }
    }
}
