/*
 * Defines probe needle parts (extension bars and balls) and keeps a grid of the parts saved for
 * the chosen type and thread size. SetParameters must hand over the probe assembly before the form
 * loads, because loading reads its needle list and every later step uses it. Add validates the
 * inputs with CheckData, builds a part in FormToData, writes it to XML and to the in-memory list,
 * then refreshes the grid. DataPlusToGrid lists the parts whose type matches the combo and whose
 * From matches the thread size; the type change and thread size Leave events both call it. Delete
 * and Clear remove parts by the name in grid column 2, from both XML and the list.
 */
using Inspect_Model;
using ProbeOperate.Model;
using System;
using System.Windows.Forms;

namespace ProbeOperate
{
    public partial class FormDefineProbeNeedle : Form
    {
        /// <summary>
        /// Keys stored in the combo items; they also index the part type name table when a part is
        /// saved.
        /// </summary>
        private const int ExtensionBarType = 6;
        private const int BallType = 7;

        public FormDefineProbeNeedle()
        {
            InitializeComponent();
        }

        private CProbeAssembleOperate cProbeAssemble;
        /// <summary>
        /// A null argument is ignored and the earlier assembly is kept; if none was ever set,
        /// loading fails on first use.
        /// </summary>
        public void SetParameters(CProbeAssembleOperate cProbe)
        {
            if (cProbe != null)
            {
                this.cProbeAssemble = cProbe;
            }
        }

        public void Reset()
        {
            // Leaves the combo with no selection until DataToForm selects the first entry.
            AddComboListData();
            CtruCCTB_MSize.Text = "2";
            ResetForm();
            // Only the grid is emptied; the saved parts stay in XML and in the list.
            this.CtrlDGV_ProNeedle.Rows.Clear();
        }

        /// <summary>
        /// Keeps the needle type and thread size so several parts of one size can be added in a
        /// row.
        /// </summary>
        public void ResetForm()
        {
            CtruCCTB_Length.Text = "0";
            CtruCCTB_Diameter.Text = "0";
        }

        /// <summary>
        /// Each item is a DictionaryEntry whose Key is the type code and whose Value is the shown
        /// text, matching the designer's ValueMember and DisplayMember.
        /// </summary>
        public void AddComboListData()
        {
            CtruCComb_NeedleType.Items.Clear();
            CtruCComb_NeedleType.Items.Add(new System.Collections.DictionaryEntry(ExtensionBarType, "测针加长杆"));
            CtruCComb_NeedleType.Items.Add(new System.Collections.DictionaryEntry(BallType, "球形"));
        }

        public void DataToForm()
        {
            this.Reset();
            this.cProbeAssemble.ReadProbeNeedleInformation();
            // Setting the index raises SelectedIndexChanged, which fills the grid for the
            // extension bar type.
            this.CtruCComb_NeedleType.SelectedIndex = 0;
        }

        public bool FormToData()
        {
            CProbeInfomation cProbeInfomation = new CProbeInfomation();
            // From is the ThreadSize prefix joined with the integer as text, so a thread size of 3
            // gives the prefix followed by "3", the same string DataPlusToGrid filters on.
            int minch = CPubData.ToInt(CtruCCTB_MSize.Text);
            cProbeInfomation.From = CDataDefine.ThreadSize + minch;
            // Length is stored as a negative number by putting a minus sign before the text, so
            // "30" is saved as -30; the name still uses the unsigned text.
            cProbeInfomation.Len = CPubData.ToDouble("-" + this.CtruCCTB_Length.Text);

            cProbeInfomation.Dia = CPubData.ToDouble(this.CtruCCTB_Diameter.Text);
            cProbeInfomation.Type = (int)((System.Collections.DictionaryEntry)this.CtruCComb_NeedleType.SelectedItem).Key;
            cProbeInfomation.Type_Name = CDataDefine.cProbePartType.probePartTypeList[cProbeInfomation.Type];
            // A ball ends the chain, so its To is the fixed end value; an extension bar passes the
            // thread through, so its To equals its From.
            if (cProbeInfomation.Type == BallType)
            {
                cProbeInfomation.To = CDataDefine.ProbeFromEnd;
                cProbeInfomation.Name = string.Format(CDataDefine.ProbeNeedleFormat, new object[] { cProbeInfomation.From, this.CtruCCTB_Length.Text, cProbeInfomation.Dia });
            }
            else
            {
                cProbeInfomation.To = cProbeInfomation.From;
                cProbeInfomation.Name = string.Format(CDataDefine.ProbePlusBarFormat, new object[] { cProbeInfomation.From, this.CtruCCTB_Length.Text
                    , cProbeInfomation.Dia, cProbeInfomation.To });
            }
            // A match on type name and part name asks before overwriting; Cancel, the default
            // button, returns false and writes nothing.
            if (this.cProbeAssemble.cProbeNeedle.Find(cProbeInfomation.Type_Name, cProbeInfomation.Name) != null)
            {
                string promptInfo = CPubData.LanguageInterface.GetFormToolTip(enumModuleName.ProbeOperate.ToString(), enumToopTipKey.ProbeOperate_FormDefineProbeNeedle_AddToolTip01.ToString(), "名称重复，是否覆盖？");
                string promptName = CPubData.LanguageInterface.GetFormToolTip(enumModuleName.ProbeOperate.ToString(), enumToopTipKey.ProbeOperate_FormDefineProbeNeedle_AddToolTip02.ToString(), "提示");
                if (MessageBox.Show(promptInfo, promptName,
                              System.Windows.Forms.MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.OK)
                {
                    return false;
                }

            }
            // The new ID is one past the highest ID read from the XML list, even when an existing
            // part is replaced.
            cProbeInfomation.ID = this.cProbeAssemble.cXMLOperate.ReadProbeListMaxID() + 1;
            cProbeInfomation.Material = 15.0;
            cProbeInfomation.RGB = "255,255,255";
            // Deleting by name first makes the write that follows replace an existing record
            // instead of adding a second one with the same name.
            this.cProbeAssemble.cXMLOperate.DeleteTheProbePart(cProbeInfomation.Name);
            this.cProbeAssemble.cXMLOperate.WriteOneProbePart(cProbeInfomation);
            this.cProbeAssemble.cProbeNeedle.Add(cProbeInfomation, true);
            this.ResetForm();
            this.DataPlusToGrid();
            return true;
        }

        /// <summary>
        /// Cell order follows the designer columns: the checkbox starts unchecked, then type, name,
        /// length and diameter. Delete and Clear read the name back from cell 2.
        /// </summary>
        public void DataGridView_AddRowData(string Type_Name, string Name, string Length, string Diameter)
        {
            int index = this.CtrlDGV_ProNeedle.Rows.Add();
            this.CtrlDGV_ProNeedle.Rows[index].Cells[0].Value = false;
            this.CtrlDGV_ProNeedle.Rows[index].Cells[1].Value = Type_Name;
            this.CtrlDGV_ProNeedle.Rows[index].Cells[2].Value = Name;
            this.CtrlDGV_ProNeedle.Rows[index].Cells[3].Value = Length;
            this.CtrlDGV_ProNeedle.Rows[index].Cells[4].Value = Diameter;
        }

        /// <summary>
        /// check data. 
        /// </summary>
        /// <returns></returns>
        public bool CheckData()
        {
            int minch = CPubData.ToInt(CtruCCTB_MSize.Text);
            // Accepts whole thread sizes from 2 to 9; text that converts outside that range is
            // rejected.
            if (minch > 9 || minch < 2)
            {
                MessageBox.Show(CPubData.LanguageInterface.GetFormToolTip(enumModuleName.ProbeOperate.ToString(), enumToopTipKey.ProbeOperate_FormDefineProbeNeedle_AddToolTip05.ToString(), "螺纹尺寸范围应在2-5之间"));
                return false;
            }

            double Length = CPubData.ToDouble(CtruCCTB_Length.Text);
            // Length must lie between 0.1 and 5000, and diameter between 0.1 and 50, both ends
            // included.
            if (Length > 5000 || Length < 0.1)
            {
                MessageBox.Show(CPubData.LanguageInterface.GetFormToolTip(enumModuleName.ProbeOperate.ToString(), enumToopTipKey.ProbeOperate_FormDefineProbeNeedle_AddToolTip06.ToString(), "长度范围应在0.1-5000.0之间"));
                return false;
            }
            double Diameter = CPubData.ToDouble(CtruCCTB_Diameter.Text);
            if (Diameter > 50 || Diameter < 0.1)
            {
                MessageBox.Show(CPubData.LanguageInterface.GetFormToolTip(enumModuleName.ProbeOperate.ToString(), enumToopTipKey.ProbeOperate_FormDefineProbeNeedle_AddToolTip07.ToString(), "直径范围应在0.1-50.0之间"));
                return false;
            }
            return true;
        }

        public void DataPlusToGrid()
        {
            // Returns early while the combo has no selection, as after Reset cleared its items.
            if (this.CtruCComb_NeedleType.SelectedIndex < 0)
            {
                return;
            }
            CProbeInfomationList probeList = this.cProbeAssemble.cProbeNeedle;
            if (probeList != null)
            {
                this.CtrlDGV_ProNeedle.Rows.Clear();
                CProbeInfomation cProbePart = null;
                int type = (int)((System.Collections.DictionaryEntry)this.CtruCComb_NeedleType.SelectedItem).Key;
                // The filter uses the integer form of the text, as saving does, so "03" lists the
                // parts saved as M3.
                string msize = CDataDefine.ThreadSize + CPubData.ToInt(this.CtruCCTB_MSize.Text);
                for (int i = 0; i < probeList.Count; i++)
                {
                    cProbePart = probeList[i];
                    // Only parts of the selected type and the same thread size are shown; null
                    // entries in the list are skipped.
                    if (cProbePart != null && type == cProbePart.Type && msize == cProbePart.From)
                    {
                        this.DataGridView_AddRowData(cProbePart.Type_Name, cProbePart.Name, cProbePart.Len.ToString(CPubData.ShowNumber), cProbePart.Dia.ToString(CPubData.ShowNumber));
                    }
                }
            }
        }

        /// <summary>
        ///  load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormDefineProbeNeedle_Load(object sender, EventArgs e)
        {
            // Language_load runs after the data is in place.
            this.DataToForm();
            this.Language_load();
        }

        /// <summary>
        /// language choose.
        /// </summary>
        void Language_load()
        {
            CPubData.LanguageInterface.SetFormLanguage(this.Name, this, CtrlTT_toolTip, CPubData.bIsWriteXml, true);
        }


        private void CtruCComb_NeedleType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.DataPlusToGrid();
        }

        private void CtrlBut_Add_Click(object sender, EventArgs e)
        {
            if (!CheckData())
            {
                return;
            }
            this.FormToData();
        }

        private void CtrlBut_Delete_Click(object sender, EventArgs e)
        {
            string needleName = "";
            for (int i = 0; i < CtrlDGV_ProNeedle.RowCount; i++)
            {
                // The checkbox value is cast to bool directly; rows are added with false, so each
                // row has a value.
                if ((bool)this.CtrlDGV_ProNeedle.Rows[i].Cells[0].Value)
                {
                    needleName = this.CtrlDGV_ProNeedle.Rows[i].Cells[2].Value.ToString().Trim();
                    this.cProbeAssemble.cXMLOperate.DeleteTheProbePart(needleName);
                    this.cProbeAssemble.cProbeNeedle.DeleteProbePart(needleName);
                    this.CtrlDGV_ProNeedle.Rows.RemoveAt(i);
                    // Stepping back one keeps the index on the row that moved into the removed
                    // row's place.
                    i--;
                }
            }
        }

        private void CtrlBut_Clear_Click(object sender, EventArgs e)
        {
            string needleName = "";
            // Only the rows now shown are removed, that is, the parts of the current type and
            // thread size; other parts stay.
            for (int i = 0; i < CtrlDGV_ProNeedle.RowCount; i++)
            {
                {
                    needleName = this.CtrlDGV_ProNeedle.Rows[i].Cells[2].Value.ToString().Trim();
                    this.cProbeAssemble.cXMLOperate.DeleteTheProbePart(needleName);
                    this.cProbeAssemble.cProbeNeedle.DeleteProbePart(needleName);
                }
            }
            this.CtrlDGV_ProNeedle.Rows.Clear();
        }

        private void CtruCCTB_MSize_Leave(object sender, EventArgs e)
        {
            // Leaving the thread size box refreshes the grid so it lists the parts for the new
            // size.
            this.DataPlusToGrid();
        }

        private void CtrlBut_Out_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
