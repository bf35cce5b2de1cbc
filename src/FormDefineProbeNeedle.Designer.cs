namespace ProbeOperate
{
    partial class FormDefineProbeNeedle
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDefineProbeNeedle));
            ReDrawBaseControl.TTextBoxBorderRenderStyle tTextBoxBorderRenderStyle1 = new ReDrawBaseControl.TTextBoxBorderRenderStyle();
            ReDrawBaseControl.TTextBoxBorderRenderStyle tTextBoxBorderRenderStyle2 = new ReDrawBaseControl.TTextBoxBorderRenderStyle();
            ReDrawBaseControl.TTextBoxBorderRenderStyle tTextBoxBorderRenderStyle3 = new ReDrawBaseControl.TTextBoxBorderRenderStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.CtrlGB_InputParameter = new System.Windows.Forms.GroupBox();
            this.CtrlBut_Add = new System.Windows.Forms.Button();
            this.CtruCCTB_Diameter = new ReDrawBaseControl.CustomTextBox();
            this.CtruCCTB_Length = new ReDrawBaseControl.CustomTextBox();
            this.CtruCCTB_MSize = new ReDrawBaseControl.CustomTextBox();
            this.CtruCComb_NeedleType = new ReDrawBaseControl.CustomComboBox();
            this.CtrlLab_Diameter = new System.Windows.Forms.Label();
            this.CtrlLab_Length = new System.Windows.Forms.Label();
            this.CtrlLab_MSize = new System.Windows.Forms.Label();
            this.CtrlLab_NeedleType = new System.Windows.Forms.Label();
            this.CtrlBut_Out = new System.Windows.Forms.Button();
            this.CtrlBut_Clear = new System.Windows.Forms.Button();
            this.CtrlBut_Delete = new System.Windows.Forms.Button();
            this.CtrlTT_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.CtrlDGV_ProNeedle = new System.Windows.Forms.DataGridView();
            this.CtrlCBC_PN_Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CtrlTBC_PN_Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CtrlTBC_PN_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CtrlTBC_PN_Length = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CtrlTBC_PN_Diameter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CtrlGB_InputParameter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlDGV_ProNeedle)).BeginInit();
            this.SuspendLayout();
            // 
            // CtrlGB_InputParameter
            // 
            this.CtrlGB_InputParameter.Controls.Add(this.CtrlBut_Add);
            this.CtrlGB_InputParameter.Controls.Add(this.CtruCCTB_Diameter);
            this.CtrlGB_InputParameter.Controls.Add(this.CtruCCTB_Length);
            this.CtrlGB_InputParameter.Controls.Add(this.CtruCCTB_MSize);
            this.CtrlGB_InputParameter.Controls.Add(this.CtruCComb_NeedleType);
            this.CtrlGB_InputParameter.Controls.Add(this.CtrlLab_Diameter);
            this.CtrlGB_InputParameter.Controls.Add(this.CtrlLab_Length);
            this.CtrlGB_InputParameter.Controls.Add(this.CtrlLab_MSize);
            this.CtrlGB_InputParameter.Controls.Add(this.CtrlLab_NeedleType);
            this.CtrlGB_InputParameter.Location = new System.Drawing.Point(3, 3);
            this.CtrlGB_InputParameter.Name = "CtrlGB_InputParameter";
            this.CtrlGB_InputParameter.Size = new System.Drawing.Size(480, 78);
            this.CtrlGB_InputParameter.TabIndex = 0;
            this.CtrlGB_InputParameter.TabStop = false;
            this.CtrlGB_InputParameter.Text = "输入参数";
            // 
            // CtrlBut_Add
            // 
            this.CtrlBut_Add.AllowDrop = true;
            this.CtrlBut_Add.FlatAppearance.BorderSize = 0;
            this.CtrlBut_Add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CtrlBut_Add.Image = ((System.Drawing.Image)(resources.GetObject("CtrlBut_Add.Image")));
            this.CtrlBut_Add.Location = new System.Drawing.Point(443, 39);
            this.CtrlBut_Add.Name = "CtrlBut_Add";
            this.CtrlBut_Add.Size = new System.Drawing.Size(33, 33);
            this.CtrlBut_Add.TabIndex = 9;
            this.CtrlBut_Add.UseVisualStyleBackColor = true;
            this.CtrlBut_Add.Click += new System.EventHandler(this.CtrlBut_Add_Click);
            // 
            // CtruCCTB_Diameter
            // 
            this.CtruCCTB_Diameter.AllowReturn = false;
            this.CtruCCTB_Diameter.BackColor = System.Drawing.Color.White;
            tTextBoxBorderRenderStyle1.LineColor = System.Drawing.Color.FromArgb(124, 124, 124);
            tTextBoxBorderRenderStyle1.LineWidth = 1F;
            this.CtruCCTB_Diameter.BorderRenderStyle = tTextBoxBorderRenderStyle1;
            this.CtruCCTB_Diameter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CtruCCTB_Diameter.CheckType = ReDrawBaseControl.model.enumTBType.Number;
            this.CtruCCTB_Diameter.ForeColor = System.Drawing.Color.FromArgb(0, 0, 255);
            this.CtruCCTB_Diameter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CtruCCTB_Diameter.Location = new System.Drawing.Point(346, 49);
            this.CtruCCTB_Diameter.ModifiableColor = System.Drawing.Color.FromArgb(0, 0, 255);
            this.CtruCCTB_Diameter.Multiline = true;
            this.CtruCCTB_Diameter.Name = "CtruCCTB_Diameter";
            this.CtruCCTB_Diameter.Size = new System.Drawing.Size(90, 21);
            this.CtruCCTB_Diameter.TabIndex = 7;
            this.CtruCCTB_Diameter.Text = "0";
            this.CtruCCTB_Diameter.TextMargin = new System.Windows.Forms.Padding(1);
            this.CtruCCTB_Diameter.WordWrap = false;
            // 
            // CtruCCTB_Length
            // 
            this.CtruCCTB_Length.AllowReturn = false;
            this.CtruCCTB_Length.BackColor = System.Drawing.Color.White;
            tTextBoxBorderRenderStyle2.LineColor = System.Drawing.Color.FromArgb(124, 124, 124);
            tTextBoxBorderRenderStyle2.LineWidth = 1F;
            this.CtruCCTB_Length.BorderRenderStyle = tTextBoxBorderRenderStyle2;
            this.CtruCCTB_Length.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CtruCCTB_Length.CheckType = ReDrawBaseControl.model.enumTBType.Number;
            this.CtruCCTB_Length.ForeColor = System.Drawing.Color.FromArgb(0, 0, 255);
            this.CtruCCTB_Length.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CtruCCTB_Length.Location = new System.Drawing.Point(207, 49);
            this.CtruCCTB_Length.ModifiableColor = System.Drawing.Color.FromArgb(0, 0, 255);
            this.CtruCCTB_Length.Multiline = true;
            this.CtruCCTB_Length.Name = "CtruCCTB_Length";
            this.CtruCCTB_Length.Size = new System.Drawing.Size(90, 21);
            this.CtruCCTB_Length.TabIndex = 6;
            this.CtruCCTB_Length.Text = "0";
            this.CtruCCTB_Length.TextMargin = new System.Windows.Forms.Padding(1);
            this.CtruCCTB_Length.WordWrap = false;
            // 
            // CtruCCTB_MSize
            // 
            this.CtruCCTB_MSize.AllowReturn = false;
            this.CtruCCTB_MSize.BackColor = System.Drawing.Color.White;
            tTextBoxBorderRenderStyle3.LineColor = System.Drawing.Color.FromArgb(124, 124, 124);
            tTextBoxBorderRenderStyle3.LineWidth = 1F;
            this.CtruCCTB_MSize.BorderRenderStyle = tTextBoxBorderRenderStyle3;
            this.CtruCCTB_MSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CtruCCTB_MSize.CheckType = ReDrawBaseControl.model.enumTBType.Number;
            this.CtruCCTB_MSize.ForeColor = System.Drawing.Color.FromArgb(0, 0, 255);
            this.CtruCCTB_MSize.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CtruCCTB_MSize.Location = new System.Drawing.Point(68, 49);
            this.CtruCCTB_MSize.ModifiableColor = System.Drawing.Color.FromArgb(0, 0, 255);
            this.CtruCCTB_MSize.Multiline = true;
            this.CtruCCTB_MSize.Name = "CtruCCTB_MSize";
            this.CtruCCTB_MSize.Size = new System.Drawing.Size(90, 21);
            this.CtruCCTB_MSize.TabIndex = 5;
            this.CtruCCTB_MSize.Text = "2";
            this.CtruCCTB_MSize.TextMargin = new System.Windows.Forms.Padding(1);
            this.CtruCCTB_MSize.WordWrap = false;
            this.CtruCCTB_MSize.Leave += new System.EventHandler(this.CtruCCTB_MSize_Leave);
            // 
            // CtruCComb_NeedleType
            // 
            this.CtruCComb_NeedleType.ArrowColor = System.Drawing.Color.FromArgb(87, 100, 108);
            this.CtruCComb_NeedleType.ArrowEnabled = true;
            this.CtruCComb_NeedleType.ArrowWidth = 2;
            this.CtruCComb_NeedleType.BorderColor = System.Drawing.Color.FromArgb(87, 100, 108);
            this.CtruCComb_NeedleType.BoxBackColor = System.Drawing.Color.FromArgb(232, 233, 237);
            this.CtruCComb_NeedleType.BoxBgEnColor = System.Drawing.Color.FromArgb(225, 224, 224);
            this.CtruCComb_NeedleType.BoxBgUnColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.CtruCComb_NeedleType.BoxBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.CtruCComb_NeedleType.DisplayMember = "Value";
            this.CtruCComb_NeedleType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CtruCComb_NeedleType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CtruCComb_NeedleType.FontColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.CtruCComb_NeedleType.FormattingEnabled = true;
            this.CtruCComb_NeedleType.Location = new System.Drawing.Point(68, 17);
            this.CtruCComb_NeedleType.Name = "CtruCComb_NeedleType";
            this.CtruCComb_NeedleType.Size = new System.Drawing.Size(90, 22);
            this.CtruCComb_NeedleType.TabIndex = 4;
            this.CtruCComb_NeedleType.UseMouseWheelSelect = false;
            this.CtruCComb_NeedleType.ValueMember = "Key";
            this.CtruCComb_NeedleType.SelectedIndexChanged += new System.EventHandler(this.CtruCComb_NeedleType_SelectedIndexChanged);
            // 
            // CtrlLab_Diameter
            // 
            this.CtrlLab_Diameter.AutoSize = true;
            this.CtrlLab_Diameter.Location = new System.Drawing.Point(316, 54);
            this.CtrlLab_Diameter.Name = "CtrlLab_Diameter";
            this.CtrlLab_Diameter.Size = new System.Drawing.Size(29, 12);
            this.CtrlLab_Diameter.TabIndex = 3;
            this.CtrlLab_Diameter.Text = "直径";
            // 
            // CtrlLab_Length
            // 
            this.CtrlLab_Length.AutoSize = true;
            this.CtrlLab_Length.Location = new System.Drawing.Point(175, 54);
            this.CtrlLab_Length.Name = "CtrlLab_Length";
            this.CtrlLab_Length.Size = new System.Drawing.Size(29, 12);
            this.CtrlLab_Length.TabIndex = 2;
            this.CtrlLab_Length.Text = "长度";
            // 
            // CtrlLab_MSize
            // 
            this.CtrlLab_MSize.AutoSize = true;
            this.CtrlLab_MSize.Location = new System.Drawing.Point(11, 54);
            this.CtrlLab_MSize.Name = "CtrlLab_MSize";
            this.CtrlLab_MSize.Size = new System.Drawing.Size(53, 12);
            this.CtrlLab_MSize.TabIndex = 1;
            this.CtrlLab_MSize.Text = "螺纹尺寸";
            // 
            // CtrlLab_NeedleType
            // 
            this.CtrlLab_NeedleType.AutoSize = true;
            this.CtrlLab_NeedleType.Location = new System.Drawing.Point(11, 21);
            this.CtrlLab_NeedleType.Name = "CtrlLab_NeedleType";
            this.CtrlLab_NeedleType.Size = new System.Drawing.Size(53, 12);
            this.CtrlLab_NeedleType.TabIndex = 0;
            this.CtrlLab_NeedleType.Text = "测针类型";
            // 
            // CtrlBut_Out
            // 
            this.CtrlBut_Out.AllowDrop = true;
            this.CtrlBut_Out.FlatAppearance.BorderSize = 0;
            this.CtrlBut_Out.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CtrlBut_Out.Image = ((System.Drawing.Image)(resources.GetObject("CtrlBut_Out.Image")));
            this.CtrlBut_Out.Location = new System.Drawing.Point(446, 187);
            this.CtrlBut_Out.Name = "CtrlBut_Out";
            this.CtrlBut_Out.Size = new System.Drawing.Size(33, 33);
            this.CtrlBut_Out.TabIndex = 12;
            this.CtrlBut_Out.UseVisualStyleBackColor = true;
            this.CtrlBut_Out.Click += new System.EventHandler(this.CtrlBut_Out_Click);
            // 
            // CtrlBut_Clear
            // 
            this.CtrlBut_Clear.AllowDrop = true;
            this.CtrlBut_Clear.FlatAppearance.BorderSize = 0;
            this.CtrlBut_Clear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CtrlBut_Clear.Image = ((System.Drawing.Image)(resources.GetObject("CtrlBut_Clear.Image")));
            this.CtrlBut_Clear.Location = new System.Drawing.Point(54, 187);
            this.CtrlBut_Clear.Name = "CtrlBut_Clear";
            this.CtrlBut_Clear.Size = new System.Drawing.Size(33, 33);
            this.CtrlBut_Clear.TabIndex = 11;
            this.CtrlBut_Clear.UseVisualStyleBackColor = true;
            this.CtrlBut_Clear.Click += new System.EventHandler(this.CtrlBut_Clear_Click);
            // 
            // CtrlBut_Delete
            // 
            this.CtrlBut_Delete.AllowDrop = true;
            this.CtrlBut_Delete.FlatAppearance.BorderSize = 0;
            this.CtrlBut_Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CtrlBut_Delete.Image = ((System.Drawing.Image)(resources.GetObject("CtrlBut_Delete.Image")));
            this.CtrlBut_Delete.Location = new System.Drawing.Point(3, 187);
            this.CtrlBut_Delete.Name = "CtrlBut_Delete";
            this.CtrlBut_Delete.Size = new System.Drawing.Size(33, 33);
            this.CtrlBut_Delete.TabIndex = 10;
            this.CtrlBut_Delete.UseVisualStyleBackColor = true;
            this.CtrlBut_Delete.Click += new System.EventHandler(this.CtrlBut_Delete_Click);
            // 
            // CtrlDGV_ProNeedle
            // 
            this.CtrlDGV_ProNeedle.AllowUserToAddRows = false;
            this.CtrlDGV_ProNeedle.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.CtrlDGV_ProNeedle.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.CtrlDGV_ProNeedle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.CtrlDGV_ProNeedle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.CtrlDGV_ProNeedle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CtrlCBC_PN_Select,
            this.CtrlTBC_PN_Type,
            this.CtrlTBC_PN_Name,
            this.CtrlTBC_PN_Length,
            this.CtrlTBC_PN_Diameter});
            this.CtrlDGV_ProNeedle.ImeMode = System.Windows.Forms.ImeMode.On;
            this.CtrlDGV_ProNeedle.Location = new System.Drawing.Point(3, 84);
            this.CtrlDGV_ProNeedle.Name = "CtrlDGV_ProNeedle";
            this.CtrlDGV_ProNeedle.RowHeadersVisible = false;
            this.CtrlDGV_ProNeedle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.CtrlDGV_ProNeedle.RowTemplate.Height = 25;
            this.CtrlDGV_ProNeedle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.CtrlDGV_ProNeedle.Size = new System.Drawing.Size(480, 101);
            this.CtrlDGV_ProNeedle.TabIndex = 1;
            // 
            // CtrlCBC_PN_Select
            // 
            this.CtrlCBC_PN_Select.FillWeight = 5F;
            this.CtrlCBC_PN_Select.HeaderText = "选择";
            this.CtrlCBC_PN_Select.Name = "CtrlCBC_PN_Select";
            // 
            // CtrlTBC_PN_Type
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.CtrlTBC_PN_Type.DefaultCellStyle = dataGridViewCellStyle2;
            this.CtrlTBC_PN_Type.FillWeight = 10F;
            this.CtrlTBC_PN_Type.HeaderText = "类型";
            this.CtrlTBC_PN_Type.Name = "CtrlTBC_PN_Type";
            this.CtrlTBC_PN_Type.ReadOnly = true;
            // 
            // CtrlTBC_PN_Name
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.CtrlTBC_PN_Name.DefaultCellStyle = dataGridViewCellStyle3;
            this.CtrlTBC_PN_Name.FillWeight = 10F;
            this.CtrlTBC_PN_Name.HeaderText = "名称";
            this.CtrlTBC_PN_Name.Name = "CtrlTBC_PN_Name";
            this.CtrlTBC_PN_Name.ReadOnly = true;
            // 
            // CtrlTBC_PN_Length
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.CtrlTBC_PN_Length.DefaultCellStyle = dataGridViewCellStyle4;
            this.CtrlTBC_PN_Length.FillWeight = 10F;
            this.CtrlTBC_PN_Length.HeaderText = "长度";
            this.CtrlTBC_PN_Length.Name = "CtrlTBC_PN_Length";
            this.CtrlTBC_PN_Length.ReadOnly = true;
            // 
            // CtrlTBC_PN_Diameter
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.CtrlTBC_PN_Diameter.DefaultCellStyle = dataGridViewCellStyle5;
            this.CtrlTBC_PN_Diameter.FillWeight = 10F;
            this.CtrlTBC_PN_Diameter.HeaderText = "直径";
            this.CtrlTBC_PN_Diameter.Name = "CtrlTBC_PN_Diameter";
            this.CtrlTBC_PN_Diameter.ReadOnly = true;
            // 
            // FormDefineProbeNeedle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(487, 222);
            this.Controls.Add(this.CtrlBut_Out);
            this.Controls.Add(this.CtrlBut_Clear);
            this.Controls.Add(this.CtrlBut_Delete);
            this.Controls.Add(this.CtrlDGV_ProNeedle);
            this.Controls.Add(this.CtrlGB_InputParameter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FormDefineProbeNeedle";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "定义测针";
            this.Load += new System.EventHandler(this.FormDefineProbeNeedle_Load);
            this.CtrlGB_InputParameter.ResumeLayout(false);
            this.CtrlGB_InputParameter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlDGV_ProNeedle)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox CtrlGB_InputParameter;
        private System.Windows.Forms.Label CtrlLab_Diameter;
        private System.Windows.Forms.Label CtrlLab_Length;
        private System.Windows.Forms.Label CtrlLab_MSize;
        private System.Windows.Forms.Label CtrlLab_NeedleType;
        private ReDrawBaseControl.CustomComboBox CtruCComb_NeedleType;
        private ReDrawBaseControl.CustomTextBox CtruCCTB_Diameter;
        private ReDrawBaseControl.CustomTextBox CtruCCTB_Length;
        private ReDrawBaseControl.CustomTextBox CtruCCTB_MSize;
        private System.Windows.Forms.Button CtrlBut_Add;
        private System.Windows.Forms.DataGridView CtrlDGV_ProNeedle;
        private System.Windows.Forms.Button CtrlBut_Delete;
        private System.Windows.Forms.Button CtrlBut_Clear;
        private System.Windows.Forms.Button CtrlBut_Out;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CtrlCBC_PN_Select;
        private System.Windows.Forms.DataGridViewTextBoxColumn CtrlTBC_PN_Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn CtrlTBC_PN_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn CtrlTBC_PN_Length;
        private System.Windows.Forms.DataGridViewTextBoxColumn CtrlTBC_PN_Diameter;
        private System.Windows.Forms.ToolTip CtrlTT_toolTip;
    }
}
