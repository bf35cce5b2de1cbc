/*
 * A dialog for defining custom probe holders. The user enters name, length, diameter, interface,
 * offset and an auto-rotate flag. The Add button runs CheckData and then FormToData, which builds
 * a CProbeInfomation, writes it through cXMLOperate, adds it to cProbeNeedle and rebuilds the grid
 * from that list. Delete and Clear remove entries from both stores and from the grid.
 * SetParameters must supply a non-null assembly before the form loads, because the Load handler
 * calls DataToForm, which dereferences cProbeAssemble.
 */
using Inspect_Model;
using ProbeOperate.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ProbeOperate
{
    public class FormDefineProbe : Form
    {
        /// <summary>
        /// 测头配置
        /// </summary>
        CProbeAssembleOperate cProbeAssemble;

        /// <summary>
        /// 参数传入
        /// </summary>
        /// <param name="cProbe"></param>
        public void SetParameters(CProbeAssembleOperate cProbe)
        {
            // A null argument is ignored, so any assembly set earlier stays in place.
            if (cProbe != null)
            {
                cProbeAssemble = cProbe;
            }
        }

        public FormDefineProbe()
        {
            InitializeComponent();

            // The interface list is filled after InitializeComponent has created the combo box.
            // ResetForm's SelectedIndex = 0 depends on these items already existing.
            InitProbeInterfaceList();
        }

        /// <summary>
        /// 按钮
        /// </summary>
        /// <param name="sender"></param>

        private void CtrlBut_Delete_Click(object sender, EventArgs e)
        {
            string strSelectedProbe = "";
            // Column 0 holds the check box and column 1 holds the name, matching the order used by
            // DataGridView_AddRowData. After RemoveAt, i is decremented so that the row shifted
            // into slot i is also tested. For example, with rows A and B both checked, i=0 removes
            // A, B moves to index 0, and i goes to -1 then back to 0, so B is removed too.
            for (int i = 0; i < CtrlDGV_Probes.RowCount; i++)
            {
                if ((bool)CtrlDGV_Probes.Rows[i].Cells[0].Value)
                {
                    strSelectedProbe = CtrlDGV_Probes.Rows[i].Cells[1].Value.ToString().Trim();
                    cProbeAssemble.cXMLOperate.DeleteTheProbePart(strSelectedProbe);
                    cProbeAssemble.cProbeNeedle.DeleteProbePart(strSelectedProbe);

                    CtrlDGV_Probes.Rows.RemoveAt(i);
                    i--;
                }
            }
        }

        private void CtrlBut_Clear_Click(object sender, EventArgs e)
        {
            string strSelectedProbe = "";
            // Every listed probe is removed from the XML store and from cProbeNeedle by name, and
            // then the grid is emptied in one call.
            for (int i = 0; i < CtrlDGV_Probes.RowCount; i++)
            {
                strSelectedProbe = CtrlDGV_Probes.Rows[i].Cells[1].Value.ToString().Trim();
                cProbeAssemble.cXMLOperate.DeleteTheProbePart(strSelectedProbe);
                cProbeAssemble.cProbeNeedle.DeleteProbePart(strSelectedProbe);
            }
            CtrlDGV_Probes.Rows.Clear();
        }

        private void CtrlBut_Out_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void CtrlBut_Add_Click(object sender, EventArgs e)
        {
            // The result of FormToData is not used here. A cancelled overwrite or a missing
            // interface simply leaves the form as it is.
            if (!CheckData())
                return;

            FormToData();
        }

        public void Reset()
        {
            ResetForm();
            CtrlDGV_Probes.Rows.Clear();
        }

        private void InitProbeInterfaceList()
        {
            // The order of these items matters, because ResetForm selects index 0, which is "M3".
            this.CtrlComb_Interface.Items.Add("M3");
            this.CtrlComb_Interface.Items.Add("M8");
            this.CtrlComb_Interface.Items.Add("Aut20");
            this.CtrlComb_Interface.Items.Add("AUTOJOINT");
            this.CtrlComb_Interface.Items.Add("M2");
        }

        #region 自定义
        /// <summary>
        /// 重置窗体控件数值
        /// </summary>
        public void ResetForm()
        {
            // These defaults replace the design-time texts each time the form is reset.
            this.CtrlTB_Name.Text = "MY";
            this.CtrlTB_Length.Text = "10";
            this.CtrlTB_Diameter.Text = "3";
            this.CtrlComb_Interface.SelectedIndex = 0;
            this.CtrlTB_OffSet.Text = "5.7";
            this.CtrlCB_AutoProbe.Checked = false;
        }

        /// <summary>
        /// 控件数据导入
        /// </summary>
        public void DataToForm()
        {
            // Reset runs first so that an interface is selected, which lets DataPlusToGrid pass
            // its SelectedIndex guard. The assembly then reads the custom probe list before the
            // grid is rebuilt from cProbeNeedle.
            Reset();
            this.cProbeAssemble.ReadCustomProbeListParameters();
            DataPlusToGrid();
        }

        /// <summary>
        /// 控件数据输出
        /// </summary>
        public bool FormToData()
        {
            // Returns false without any message when no interface is chosen.
            if (this.CtrlComb_Interface.SelectedItem == null)
            {
                return false;
            }

            CProbeInfomation ProbeInfomation = new CProbeInfomation();
            ProbeInfomation.Name = this.CtrlTB_Name.Text;
            ProbeInfomation.Subatt = this.CtrlCB_AutoProbe.Checked ? 1 : 0;
            // Length and diameter are stored negated, so an entered length of 10 becomes Len =
            // -10. The grid later shows this stored, negated value.
            ProbeInfomation.Len = -1 * CPubData.ToDouble(this.CtrlTB_Length.Text);
            ProbeInfomation.Dia = -1 * CPubData.ToDouble(this.CtrlTB_Diameter.Text);
            ProbeInfomation.To = this.CtrlComb_Interface.SelectedItem.ToString();
            ProbeInfomation.Remark = "CUSTOM";
            ProbeInfomation.Para1 = "true";
            ProbeInfomation.Para2 = "true";
            ProbeInfomation.Para3 = "true";
            // The new ID is one more than the highest ID currently in the XML probe list.
            ProbeInfomation.ID = cProbeAssemble.cXMLOperate.ReadProbeListMaxID() + 1;
            // The offset is written as the eighth value (index 7) of a 12-value comma-separated
            // matrix. With offset 5.7 the string reads "...,0.00,1.00,0.00,5.7,0.00,..." and
            // DataPlusToGrid reads Split(',')[7] back as "5.7".
            ProbeInfomation.Matrix = string.Format("1.00,0.00,0.00,0.00,0.00,1.00,0.00,{0},0.00,0.00,1.00,0.00", CPubData.ToDouble(this.CtrlTB_OffSet.Text));

            //名称校验
            if(cProbeAssemble.cProbeNeedle.Find(ProbeInfomation.Type_Name, ProbeInfomation.Name) !=null)
            {
                string messageInfo = CPubData.LanguageInterface.GetFormToolTip(enumModuleName.ProbeOperate.ToString(), enumToopTipKey.ProbeOperate_ToolTip_Info_329.ToString(), "名称重复，是否覆盖？");
                string titleInfo = CPubData.LanguageInterface.GetFormToolTip(enumModuleName.ProbeOperate.ToString(), enumToopTipKey.ProbeOperate_ToolTip_Info_330.ToString(), "提示");

                if (MessageBox.Show(messageInfo, titleInfo, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.OK)
                {
                    return false;
                }
            }

            // A shank part is added in every case, with its geometry file named after the probe,
            // such as "MY_SHANK.hsf".
            CProbeHsfPart ProbeHsfPart = new CProbeHsfPart();
            //杆部
            ProbeHsfPart.Type = CDataDefine.SHANK;
            ProbeHsfPart.Path = string.Format("{0}_SHANK.hsf",ProbeInfomation.Name);
            ProbeHsfPart.RGB = "0,0,0";
            ProbeHsfPart.Material = 6;
            ProbeHsfPart.Matrix = "1,0,0,0,0,1,0,0,0,0,1,0";
            ProbeInfomation.HsfPartList.Add(ProbeHsfPart);

            // With auto-rotate checked, two more parts follow, for the B axis and then the A axis.
            // Each starts from Copy() of the previous part, and only Type and Path are reassigned.
            if (this.CtrlCB_AutoProbe.Checked)
            {
                //B轴
                ProbeHsfPart = ProbeHsfPart.Copy();
                ProbeHsfPart.Type = "MP_BAXIS";
                ProbeHsfPart.Path = string.Format("{0}_BAXIS.hsf",ProbeInfomation.Name);
                ProbeInfomation.HsfPartList.Add(ProbeHsfPart);
                //A轴
                ProbeHsfPart = ProbeHsfPart.Copy();
                ProbeHsfPart.Type = "MP_AAXIS";
                ProbeHsfPart.Path = string.Format("{0}_AAXIS.hsf",ProbeInfomation.Name);
                ProbeInfomation.HsfPartList.Add(ProbeHsfPart);
            }
            // The entry with the same name is deleted before writing, so a confirmed overwrite
            // replaces the stored probe instead of adding a second one.
            cProbeAssemble.cXMLOperate.DeleteTheProbePart(ProbeInfomation.Name);
            cProbeAssemble.cXMLOperate.WriteOneProbePart(ProbeInfomation);

            //添加
            cProbeAssemble.cProbeNeedle.Add(ProbeInfomation, true);


            // ResetForm selects interface index 0 again, so the grid refresh that follows is not
            // skipped by its guard.
            ResetForm();
            DataPlusToGrid();
            return true;
        }

        /// <summary>
        /// 添加数据展示行
        /// </summary>
        /// <param name="sName"></param>
        /// <param name="sLength"></param>
        /// <param name="sDiameter"></param>
        /// <param name="sInterfaceTo"></param>
        /// <param name="sOffset"></param>
        /// <param name="sAutoProbe"></param>
        public void DataGridView_AddRowData(string sName,
            string sLength, string sDiameter, string sInterfaceTo,
            string sOffset, string sAutoProbe)
        {

            // The cell order here defines the column indices that Delete, Clear and DataPlusToGrid
            // rely on. The check box starts as false, so the (bool) cast in Delete finds a bool
            // value.
            int rowNow = this.CtrlDGV_Probes.Rows.Add();
            CtrlDGV_Probes.Rows[rowNow].Cells[0].Value = false;
            CtrlDGV_Probes.Rows[rowNow].Cells[1].Value = sName;
            CtrlDGV_Probes.Rows[rowNow].Cells[2].Value = sLength;
            CtrlDGV_Probes.Rows[rowNow].Cells[3].Value = sDiameter;
            CtrlDGV_Probes.Rows[rowNow].Cells[4].Value = sInterfaceTo;
            CtrlDGV_Probes.Rows[rowNow].Cells[5].Value = sOffset;
            CtrlDGV_Probes.Rows[rowNow].Cells[6].Value = sAutoProbe;
        }
        

        /// <summary>
        /// 校验控件传入数据
        /// </summary>
        /// <returns></returns>
        public bool CheckData()
        {
            //名称验证
            string strName = this.CtrlTB_Name.Text.Trim();
            // An empty name, or one made only of spaces, is rejected. Later checks are not reached
            // until this one passes.
            if ("" == strName)
            {
                MessageBox.Show(CPubData.LanguageInterface.GetFormToolTip(enumModuleName.ProbeOperate.ToString(), enumToopTipKey.ProbeOperate_ToolTip_Info_325.ToString(), "测头座名称为空"));
                return false;
            }

            //长度验证
            double dbLength = CPubData.ToDouble(this.CtrlTB_Length.Text);
            // Both bounds are inclusive, so 0.1 and 5000 pass while 0.05 fails.
            if (dbLength > 5000 || dbLength < 0.1)
            {
                MessageBox.Show(CPubData.LanguageInterface.GetFormToolTip(enumModuleName.ProbeOperate.ToString(), enumToopTipKey.ProbeOperate_ToolTip_Info_326.ToString(), "长度范围应在0.1-5000.0之间"));
                return false;
            }

            //直径验证
            double dbDiameter = CPubData.ToDouble(this.CtrlTB_Diameter.Text);
            if (dbDiameter > 100 || dbDiameter < 0.1)
            {
                MessageBox.Show(CPubData.LanguageInterface.GetFormToolTip(enumModuleName.ProbeOperate.ToString(), enumToopTipKey.ProbeOperate_ToolTip_Info_327.ToString(), "直径范围应在0.1-100.0之间"));
                return false;
            }

            //接口验证
            int selectIndex = this.CtrlComb_Interface.SelectedIndex;
            // SelectedIndex is -1 when no interface is selected.
            if (0 > selectIndex)
            {
                MessageBox.Show(CPubData.LanguageInterface.GetFormToolTip(enumModuleName.ProbeOperate.ToString(), enumToopTipKey.ProbeOperate_ToolTip_Info_328.ToString(), "测头座接口必须选择"));
                return false;
            }

            //偏置
            double dbOffset = CPubData.ToDouble(this.CtrlTB_OffSet.Text);
            // The offset may be anywhere from 0 to 50 inclusive. This value ends up in the matrix
            // written by FormToData.
            if (dbOffset > 50 || dbOffset < 0)
            {
                MessageBox.Show(CPubData.LanguageInterface.GetFormToolTip(enumModuleName.ProbeOperate.ToString(), enumToopTipKey.ProbeOperate_ToolTip_Info_331.ToString(), "偏置范围应在0-50.0之间"));
                return false;
            }

            return true;

        }

        /// <summary>
        /// //添加数据到列表
        /// </summary>
        public void DataPlusToGrid()
        {
            //接口必须存在
            if (0 >CtrlComb_Interface.SelectedIndex)
            {
                // Without a selected interface the grid is left untouched, including any rows it
                // already shows.
                return ;
            }
            CProbeInfomationList ProbeList = this.cProbeAssemble.cProbeNeedle;
            if (ProbeList != null)
            {
                // The grid is rebuilt completely from cProbeNeedle on each call, so any checked
                // boxes are lost.
                this.CtrlDGV_Probes.Rows.Clear();
                CProbeInfomation ProbeInfo = null;
                for (int i = 0; i < ProbeList.Count; i++)
                {
                    //名称
                    ProbeInfo = ProbeList[i];
                    // Null entries in the list are skipped rather than shown as empty rows.
                    if (ProbeInfo != null)
                    {
                        DataGridView_AddRowData(ProbeInfo.Name,
                               ProbeInfo.Len.ToString( CPubData.ShowNumber), ProbeInfo.Dia.ToString(CPubData.ShowNumber), ProbeInfo.To,
                              ProbeInfo.Matrix.Split(',')[7],
                               ProbeInfo.Subatt.ToString());

                    }

                }

            }

        }

        #endregion

        private void FormDefineProbe_Load(object sender, EventArgs e)
        {

            // The data is loaded before the language strings are applied to the form's controls.
            DataToForm();
            Language_load();
        }

        #region 多语言
        private void Language_load()
        {

            CPubData.LanguageInterface.SetFormLanguage(this.Name, this, CtrlTT_toolTip, CPubData.bIsWriteXml, true);
        }
        #endregion

        #region 窗体设计
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Only components created through the components container are disposed here, before
            // the base Form disposes its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the four button click handlers and the Load handler. The
        /// grid's seven columns are added in the same order that DataGridView_AddRowData fills by
        /// index.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDefineProbe));
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle nameCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle lengthCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle diameterCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle interfaceCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            ReDrawBaseControl.TTextBoxBorderRenderStyle offsetBorderStyle = new ReDrawBaseControl.TTextBoxBorderRenderStyle();
            ReDrawBaseControl.TTextBoxBorderRenderStyle diameterBorderStyle = new ReDrawBaseControl.TTextBoxBorderRenderStyle();
            ReDrawBaseControl.TTextBoxBorderRenderStyle lengthBorderStyle = new ReDrawBaseControl.TTextBoxBorderRenderStyle();
            ReDrawBaseControl.TTextBoxBorderRenderStyle nameBorderStyle = new ReDrawBaseControl.TTextBoxBorderRenderStyle();
            this.CtrlBtn_Out = new System.Windows.Forms.Button();
            this.CtrlBtn_Clear = new System.Windows.Forms.Button();
            this.CtrlBtn_Delete = new System.Windows.Forms.Button();
            this.CtrlDGV_Probes = new ReDrawBaseControl.CustomDataGridView();
            this.CtrlCBC_PN_Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CtrlTBC_PN_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CtrlTBC_PN_Length = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CtrlTBC_PN_Diameter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CtrlTBC_PN_Interface = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CtrlTBC_PN_Offset = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CtrlTBC_PN_AutoProbe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CtrlGB_InputParameter = new System.Windows.Forms.GroupBox();
            this.CtrlCB_AutoProbe = new ReDrawBaseControl.CustomCheckBox();
            this.CtrlTB_OffSet = new ReDrawBaseControl.CustomTextBox();
            this.CtrlLab_OffSet = new System.Windows.Forms.Label();
            this.CtrlBtn_Add = new System.Windows.Forms.Button();
            this.CtrlTB_Diameter = new ReDrawBaseControl.CustomTextBox();
            this.CtrlTB_Length = new ReDrawBaseControl.CustomTextBox();
            this.CtrlTB_Name = new ReDrawBaseControl.CustomTextBox();
            this.CtrlComb_Interface = new ReDrawBaseControl.CustomComboBox();
            this.CtrlLab_Diameter = new System.Windows.Forms.Label();
            this.CtrlLab_Length = new System.Windows.Forms.Label();
            this.CtrlLab_Name = new System.Windows.Forms.Label();
            this.CtrlLab_Interface = new System.Windows.Forms.Label();
            this.CtrlTT_toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.CtrlDGV_Probes)).BeginInit();
            this.CtrlGB_InputParameter.SuspendLayout();
            this.SuspendLayout();
            // 
            // CtrlBtn_Out
            // 
            this.CtrlBtn_Out.AllowDrop = true;
            this.CtrlBtn_Out.FlatAppearance.BorderSize = 0;
            this.CtrlBtn_Out.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CtrlBtn_Out.Image = ((System.Drawing.Image)(resources.GetObject("CtrlBtn_Out.Image")));
            this.CtrlBtn_Out.Location = new System.Drawing.Point(447, 185);
            this.CtrlBtn_Out.Name = "CtrlBtn_Out";
            this.CtrlBtn_Out.Size = new System.Drawing.Size(33, 33);
            this.CtrlBtn_Out.TabIndex = 17;
            this.CtrlBtn_Out.UseVisualStyleBackColor = true;
            this.CtrlBtn_Out.Click += new System.EventHandler(this.CtrlBut_Out_Click);
            // 
            // CtrlBtn_Clear
            // 
            this.CtrlBtn_Clear.AllowDrop = true;
            this.CtrlBtn_Clear.FlatAppearance.BorderSize = 0;
            this.CtrlBtn_Clear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CtrlBtn_Clear.Image = ((System.Drawing.Image)(resources.GetObject("CtrlBtn_Clear.Image")));
            this.CtrlBtn_Clear.Location = new System.Drawing.Point(55, 185);
            this.CtrlBtn_Clear.Name = "CtrlBtn_Clear";
            this.CtrlBtn_Clear.Size = new System.Drawing.Size(33, 33);
            this.CtrlBtn_Clear.TabIndex = 16;
            this.CtrlBtn_Clear.UseVisualStyleBackColor = true;
            this.CtrlBtn_Clear.Click += new System.EventHandler(this.CtrlBut_Clear_Click);
            // 
            // CtrlBtn_Delete
            // 
            this.CtrlBtn_Delete.AllowDrop = true;
            this.CtrlBtn_Delete.FlatAppearance.BorderSize = 0;
            this.CtrlBtn_Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CtrlBtn_Delete.Image = ((System.Drawing.Image)(resources.GetObject("CtrlBtn_Delete.Image")));
            this.CtrlBtn_Delete.Location = new System.Drawing.Point(4, 185);
            this.CtrlBtn_Delete.Name = "CtrlBtn_Delete";
            this.CtrlBtn_Delete.Size = new System.Drawing.Size(33, 33);
            this.CtrlBtn_Delete.TabIndex = 15;
            this.CtrlBtn_Delete.UseVisualStyleBackColor = true;
            this.CtrlBtn_Delete.Click += new System.EventHandler(this.CtrlBut_Delete_Click);
            // 
            // CtrlDGV_Probes
            // 
            this.CtrlDGV_Probes.AllowUserToAddRows = false;
            this.CtrlDGV_Probes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.CtrlDGV_Probes.BackgroundColor = System.Drawing.Color.FromArgb(232, 233, 237);
            this.CtrlDGV_Probes.checkBoxIndex = 4;
            this.CtrlDGV_Probes.checkBoxLeft = 0;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.CtrlDGV_Probes.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.CtrlDGV_Probes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.CtrlDGV_Probes.columnName = "IsChecked";
            this.CtrlDGV_Probes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CtrlCBC_PN_Select,
            this.CtrlTBC_PN_Name,
            this.CtrlTBC_PN_Length,
            this.CtrlTBC_PN_Diameter,
            this.CtrlTBC_PN_Interface,
            this.CtrlTBC_PN_Offset,
            this.CtrlTBC_PN_AutoProbe});
            this.CtrlDGV_Probes.ImeMode = System.Windows.Forms.ImeMode.On;
            this.CtrlDGV_Probes.Location = new System.Drawing.Point(4, 82);
            this.CtrlDGV_Probes.Name = "CtrlDGV_Probes";
            this.CtrlDGV_Probes.RowHeadersVisible = false;
            this.CtrlDGV_Probes.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.CtrlDGV_Probes.RowTemplate.Height = 25;
            this.CtrlDGV_Probes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.CtrlDGV_Probes.Size = new System.Drawing.Size(480, 101);
            this.CtrlDGV_Probes.TabIndex = 14;
            // 
            // CtrlCBC_PN_Select
            // 
            this.CtrlCBC_PN_Select.FillWeight = 18.65482F;
            this.CtrlCBC_PN_Select.HeaderText = "选择";
            this.CtrlCBC_PN_Select.Name = "CtrlCBC_PN_Select";
            // 
            // CtrlTBC_PN_Name
            // 
            nameCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.CtrlTBC_PN_Name.DefaultCellStyle = nameCellStyle;
            this.CtrlTBC_PN_Name.FillWeight = 26.875F;
            this.CtrlTBC_PN_Name.HeaderText = "名称";
            this.CtrlTBC_PN_Name.Name = "CtrlTBC_PN_Name";
            this.CtrlTBC_PN_Name.ReadOnly = true;
            // 
            // CtrlTBC_PN_Length
            // 
            lengthCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.CtrlTBC_PN_Length.DefaultCellStyle = lengthCellStyle;
            this.CtrlTBC_PN_Length.FillWeight = 35.03214F;
            this.CtrlTBC_PN_Length.HeaderText = "长度";
            this.CtrlTBC_PN_Length.Name = "CtrlTBC_PN_Length";
            this.CtrlTBC_PN_Length.ReadOnly = true;
            // 
            // CtrlTBC_PN_Diameter
            // 
            diameterCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.CtrlTBC_PN_Diameter.DefaultCellStyle = diameterCellStyle;
            this.CtrlTBC_PN_Diameter.FillWeight = 45.9638F;
            this.CtrlTBC_PN_Diameter.HeaderText = "直径";
            this.CtrlTBC_PN_Diameter.Name = "CtrlTBC_PN_Diameter";
            this.CtrlTBC_PN_Diameter.ReadOnly = true;
            // 
            // CtrlTBC_PN_Interface
            // 
            interfaceCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.CtrlTBC_PN_Interface.DefaultCellStyle = interfaceCellStyle;
            this.CtrlTBC_PN_Interface.FillWeight = 60.61372F;
            this.CtrlTBC_PN_Interface.HeaderText = "接口";
            this.CtrlTBC_PN_Interface.Name = "CtrlTBC_PN_Interface";
            this.CtrlTBC_PN_Interface.ReadOnly = true;
            // 
            // CtrlTBC_PN_Offset
            // 
            this.CtrlTBC_PN_Offset.FillWeight = 28.93025F;
            this.CtrlTBC_PN_Offset.HeaderText = "偏置";
            this.CtrlTBC_PN_Offset.Name = "CtrlTBC_PN_Offset";
            // 
            // CtrlTBC_PN_AutoProbe
            // 
            this.CtrlTBC_PN_AutoProbe.FillWeight = 28.93025F;
            this.CtrlTBC_PN_AutoProbe.HeaderText = "自动旋转";
            this.CtrlTBC_PN_AutoProbe.Name = "CtrlTBC_PN_AutoProbe";
            // 
            // CtrlGB_InputParameter
            // 
            this.CtrlGB_InputParameter.BackColor = System.Drawing.Color.FromArgb(232, 233, 237);
            this.CtrlGB_InputParameter.Controls.Add(this.CtrlCB_AutoProbe);
            this.CtrlGB_InputParameter.Controls.Add(this.CtrlTB_OffSet);
            this.CtrlGB_InputParameter.Controls.Add(this.CtrlLab_OffSet);
            this.CtrlGB_InputParameter.Controls.Add(this.CtrlBtn_Add);
            this.CtrlGB_InputParameter.Controls.Add(this.CtrlTB_Diameter);
            this.CtrlGB_InputParameter.Controls.Add(this.CtrlTB_Length);
            this.CtrlGB_InputParameter.Controls.Add(this.CtrlTB_Name);
            this.CtrlGB_InputParameter.Controls.Add(this.CtrlComb_Interface);
            this.CtrlGB_InputParameter.Controls.Add(this.CtrlLab_Diameter);
            this.CtrlGB_InputParameter.Controls.Add(this.CtrlLab_Length);
            this.CtrlGB_InputParameter.Controls.Add(this.CtrlLab_Name);
            this.CtrlGB_InputParameter.Controls.Add(this.CtrlLab_Interface);
            this.CtrlGB_InputParameter.Location = new System.Drawing.Point(4, 1);
            this.CtrlGB_InputParameter.Name = "CtrlGB_InputParameter";
            this.CtrlGB_InputParameter.Size = new System.Drawing.Size(480, 78);
            this.CtrlGB_InputParameter.TabIndex = 13;
            this.CtrlGB_InputParameter.TabStop = false;
            this.CtrlGB_InputParameter.Text = "输入参数";
            // 
            // CtrlCB_AutoProbe
            // 
            this.CtrlCB_AutoProbe.AutoSize = true;
            this.CtrlCB_AutoProbe.BorderBgColor = System.Drawing.Color.FromArgb(232, 233, 237);
            this.CtrlCB_AutoProbe.FontColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.CtrlCB_AutoProbe.Location = new System.Drawing.Point(324, 50);
            this.CtrlCB_AutoProbe.Name = "CtrlCB_AutoProbe";
            this.CtrlCB_AutoProbe.SelImg = ((System.Drawing.Image)(resources.GetObject("CtrlCB_AutoProbe.SelImg")));
            this.CtrlCB_AutoProbe.Size = new System.Drawing.Size(72, 16);
            this.CtrlCB_AutoProbe.TabIndex = 12;
            this.CtrlCB_AutoProbe.Text = "自动旋转";
            this.CtrlCB_AutoProbe.UnSelImg = ((System.Drawing.Image)(resources.GetObject("CtrlCB_AutoProbe.UnSelImg")));
            this.CtrlCB_AutoProbe.UseVisualStyleBackColor = true;
            // 
            // CtrlTB_OffSet
            // 
            this.CtrlTB_OffSet.AllowReturn = false;
            this.CtrlTB_OffSet.BackColor = System.Drawing.Color.White;
            offsetBorderStyle.LineColor = System.Drawing.Color.FromArgb(124, 124, 124);
            offsetBorderStyle.LineWidth = 1F;
            this.CtrlTB_OffSet.BorderRenderStyle = offsetBorderStyle;
            this.CtrlTB_OffSet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CtrlTB_OffSet.CheckType = ReDrawBaseControl.model.enumTBType.Double;
            this.CtrlTB_OffSet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CtrlTB_OffSet.Location = new System.Drawing.Point(202, 47);
            this.CtrlTB_OffSet.Multiline = true;
            this.CtrlTB_OffSet.Name = "CtrlTB_OffSet";
            this.CtrlTB_OffSet.Size = new System.Drawing.Size(63, 21);
            this.CtrlTB_OffSet.TabIndex = 11;
            this.CtrlTB_OffSet.Text = "0";
            this.CtrlTB_OffSet.TextMargin = new System.Windows.Forms.Padding(1);
            this.CtrlTB_OffSet.WordWrap = false;
            // 
            // CtrlLab_OffSet
            // 
            this.CtrlLab_OffSet.AutoSize = true;
            this.CtrlLab_OffSet.Location = new System.Drawing.Point(169, 51);
            this.CtrlLab_OffSet.Name = "CtrlLab_OffSet";
            this.CtrlLab_OffSet.Size = new System.Drawing.Size(29, 12);
            this.CtrlLab_OffSet.TabIndex = 10;
            this.CtrlLab_OffSet.Text = "偏置";
            // 
            // CtrlBtn_Add
            // 
            this.CtrlBtn_Add.AllowDrop = true;
            this.CtrlBtn_Add.FlatAppearance.BorderSize = 0;
            this.CtrlBtn_Add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CtrlBtn_Add.Image = ((System.Drawing.Image)(resources.GetObject("CtrlBtn_Add.Image")));
            this.CtrlBtn_Add.Location = new System.Drawing.Point(441, 39);
            this.CtrlBtn_Add.Name = "CtrlBtn_Add";
            this.CtrlBtn_Add.Size = new System.Drawing.Size(33, 33);
            this.CtrlBtn_Add.TabIndex = 9;
            this.CtrlBtn_Add.UseVisualStyleBackColor = true;
            this.CtrlBtn_Add.Click += new System.EventHandler(this.CtrlBut_Add_Click);
            // 
            // CtrlTB_Diameter
            // 
            this.CtrlTB_Diameter.AllowReturn = false;
            this.CtrlTB_Diameter.BackColor = System.Drawing.Color.White;
            diameterBorderStyle.LineColor = System.Drawing.Color.FromArgb(124, 124, 124);
            diameterBorderStyle.LineWidth = 1F;
            this.CtrlTB_Diameter.BorderRenderStyle = diameterBorderStyle;
            this.CtrlTB_Diameter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CtrlTB_Diameter.CheckType = ReDrawBaseControl.model.enumTBType.Double;
            this.CtrlTB_Diameter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CtrlTB_Diameter.Location = new System.Drawing.Point(325, 16);
            this.CtrlTB_Diameter.Multiline = true;
            this.CtrlTB_Diameter.Name = "CtrlTB_Diameter";
            this.CtrlTB_Diameter.Size = new System.Drawing.Size(63, 21);
            this.CtrlTB_Diameter.TabIndex = 7;
            this.CtrlTB_Diameter.Text = "0";
            this.CtrlTB_Diameter.TextMargin = new System.Windows.Forms.Padding(1);
            this.CtrlTB_Diameter.WordWrap = false;
            // 
            // CtrlTB_Length
            // 
            this.CtrlTB_Length.AllowReturn = false;
            this.CtrlTB_Length.BackColor = System.Drawing.Color.White;
            lengthBorderStyle.LineColor = System.Drawing.Color.FromArgb(124, 124, 124);
            lengthBorderStyle.LineWidth = 1F;
            this.CtrlTB_Length.BorderRenderStyle = lengthBorderStyle;
            this.CtrlTB_Length.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CtrlTB_Length.CheckType = ReDrawBaseControl.model.enumTBType.Double;
            this.CtrlTB_Length.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CtrlTB_Length.Location = new System.Drawing.Point(202, 16);
            this.CtrlTB_Length.Multiline = true;
            this.CtrlTB_Length.Name = "CtrlTB_Length";
            this.CtrlTB_Length.Size = new System.Drawing.Size(63, 21);
            this.CtrlTB_Length.TabIndex = 6;
            this.CtrlTB_Length.Text = "0";
            this.CtrlTB_Length.TextMargin = new System.Windows.Forms.Padding(1);
            this.CtrlTB_Length.WordWrap = false;
            // 
            // CtrlTB_Name
            // 
            this.CtrlTB_Name.AllowReturn = false;
            this.CtrlTB_Name.BackColor = System.Drawing.Color.White;
            nameBorderStyle.LineColor = System.Drawing.Color.FromArgb(124, 124, 124);
            nameBorderStyle.LineWidth = 1F;
            this.CtrlTB_Name.BorderRenderStyle = nameBorderStyle;
            this.CtrlTB_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CtrlTB_Name.CheckType = ReDrawBaseControl.model.enumTBType.Normal;
            this.CtrlTB_Name.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CtrlTB_Name.Location = new System.Drawing.Point(48, 16);
            this.CtrlTB_Name.Multiline = true;
            this.CtrlTB_Name.Name = "CtrlTB_Name";
            this.CtrlTB_Name.Size = new System.Drawing.Size(63, 21);
            this.CtrlTB_Name.TabIndex = 5;
            this.CtrlTB_Name.Text = "2";
            this.CtrlTB_Name.TextMargin = new System.Windows.Forms.Padding(1);
            this.CtrlTB_Name.WordWrap = false;
            // 
            // CtrlComb_Interface
            // 
            this.CtrlComb_Interface.ArrowColor = System.Drawing.Color.FromArgb(87, 100, 108);
            this.CtrlComb_Interface.ArrowEnabled = true;
            this.CtrlComb_Interface.ArrowWidth = 2;
            this.CtrlComb_Interface.BorderColor = System.Drawing.Color.FromArgb(87, 100, 108);
            this.CtrlComb_Interface.BoxBackColor = System.Drawing.Color.FromArgb(232, 233, 237);
            this.CtrlComb_Interface.BoxBgEnColor = System.Drawing.Color.FromArgb(225, 224, 224);
            this.CtrlComb_Interface.BoxBgUnColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.CtrlComb_Interface.BoxBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.CtrlComb_Interface.DisplayMember = "Value";
            this.CtrlComb_Interface.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CtrlComb_Interface.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CtrlComb_Interface.FontColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.CtrlComb_Interface.FormattingEnabled = true;
            this.CtrlComb_Interface.Location = new System.Drawing.Point(48, 48);
            this.CtrlComb_Interface.Name = "CtrlComb_Interface";
            this.CtrlComb_Interface.Size = new System.Drawing.Size(63, 22);
            this.CtrlComb_Interface.TabIndex = 4;
            this.CtrlComb_Interface.ValueMember = "Key";
            // 
            // CtrlLab_Diameter
            // 
            this.CtrlLab_Diameter.AutoSize = true;
            this.CtrlLab_Diameter.Location = new System.Drawing.Point(295, 21);
            this.CtrlLab_Diameter.Name = "CtrlLab_Diameter";
            this.CtrlLab_Diameter.Size = new System.Drawing.Size(29, 12);
            this.CtrlLab_Diameter.TabIndex = 3;
            this.CtrlLab_Diameter.Text = "直径";
            // 
            // CtrlLab_Length
            // 
            this.CtrlLab_Length.AutoSize = true;
            this.CtrlLab_Length.Location = new System.Drawing.Point(169, 20);
            this.CtrlLab_Length.Name = "CtrlLab_Length";
            this.CtrlLab_Length.Size = new System.Drawing.Size(29, 12);
            this.CtrlLab_Length.TabIndex = 2;
            this.CtrlLab_Length.Text = "长度";
            // 
            // CtrlLab_Name
            // 
            this.CtrlLab_Name.AutoSize = true;
            this.CtrlLab_Name.Location = new System.Drawing.Point(13, 21);
            this.CtrlLab_Name.Name = "CtrlLab_Name";
            this.CtrlLab_Name.Size = new System.Drawing.Size(29, 12);
            this.CtrlLab_Name.TabIndex = 1;
            this.CtrlLab_Name.Text = "名称";
            // 
            // CtrlLab_Interface
            // 
            this.CtrlLab_Interface.AutoSize = true;
            this.CtrlLab_Interface.Location = new System.Drawing.Point(13, 52);
            this.CtrlLab_Interface.Name = "CtrlLab_Interface";
            this.CtrlLab_Interface.Size = new System.Drawing.Size(29, 12);
            this.CtrlLab_Interface.TabIndex = 0;
            this.CtrlLab_Interface.Text = "接口";
            // 
            // FormDefineProbe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(232, 233, 237);
            this.ClientSize = new System.Drawing.Size(490, 223);
            this.Controls.Add(this.CtrlBtn_Out);
            this.Controls.Add(this.CtrlBtn_Clear);
            this.Controls.Add(this.CtrlBtn_Delete);
            this.Controls.Add(this.CtrlDGV_Probes);
            this.Controls.Add(this.CtrlGB_InputParameter);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDefineProbe";
            this.ShowIcon = false;
            this.Text = "新建测头座";
            this.Load += new System.EventHandler(this.FormDefineProbe_Load);
            ((System.ComponentModel.ISupportInitialize)(this.CtrlDGV_Probes)).EndInit();
            this.CtrlGB_InputParameter.ResumeLayout(false);
            this.CtrlGB_InputParameter.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button CtrlBtn_Out;
        private System.Windows.Forms.Button CtrlBtn_Clear;
        private System.Windows.Forms.Button CtrlBtn_Delete;
        /// <summary>
        /// Rows in this grid are only added by DataGridView_AddRowData, because AllowUserToAddRows
        /// is false.
        /// </summary>
        private ReDrawBaseControl.CustomDataGridView CtrlDGV_Probes;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CtrlCBC_PN_Select;
        private System.Windows.Forms.DataGridViewTextBoxColumn CtrlTBC_PN_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn CtrlTBC_PN_Length;
        private System.Windows.Forms.DataGridViewTextBoxColumn CtrlTBC_PN_Diameter;
        private System.Windows.Forms.DataGridViewTextBoxColumn CtrlTBC_PN_Interface;
        private System.Windows.Forms.DataGridViewTextBoxColumn CtrlTBC_PN_Offset;
        private System.Windows.Forms.DataGridViewTextBoxColumn CtrlTBC_PN_AutoProbe;
        private System.Windows.Forms.GroupBox CtrlGB_InputParameter;
        private ReDrawBaseControl.CustomCheckBox CtrlCB_AutoProbe;
        private ReDrawBaseControl.CustomTextBox CtrlTB_OffSet;
        private System.Windows.Forms.Label CtrlLab_OffSet;
        private System.Windows.Forms.Button CtrlBtn_Add;
        private ReDrawBaseControl.CustomTextBox CtrlTB_Diameter;
        private ReDrawBaseControl.CustomTextBox CtrlTB_Length;
        private ReDrawBaseControl.CustomTextBox CtrlTB_Name;
        private ReDrawBaseControl.CustomComboBox CtrlComb_Interface;
        private System.Windows.Forms.Label CtrlLab_Diameter;
        private System.Windows.Forms.Label CtrlLab_Length;
        private System.Windows.Forms.Label CtrlLab_Name;
        private System.Windows.Forms.Label CtrlLab_Interface;
        private System.Windows.Forms.ToolTip CtrlTT_toolTip;
        #endregion
    }
}
