namespace ProbeOperate
{
    partial class FormProbeAssemble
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormProbeAssemble));
            this.CtrlLB_SelectParts = new System.Windows.Forms.ListBox();
            this.CtrlBut_AddProbeAngle = new System.Windows.Forms.Button();
            this.CtrlBut_DefineProbeNeedle = new System.Windows.Forms.Button();
            this.CtrlBut_DeleteProbe = new System.Windows.Forms.Button();
            this.CtrlBut_AddProbe = new System.Windows.Forms.Button();
            this.CtrlLab_Name = new System.Windows.Forms.Label();
            this.CtrlComB_Name = new System.Windows.Forms.ComboBox();
            this.CtrlLab_PartList = new System.Windows.Forms.Label();
            this.CtrlLab_SelectParts = new System.Windows.Forms.Label();
            this.Ctrl_GB_PartList = new System.Windows.Forms.GroupBox();
            this.CtrlComB_PartList = new ReDrawBaseControl.CustomComboBox();
            this.Ctrl_GB_Name = new System.Windows.Forms.GroupBox();
            this.axCadShow1 = new AxCadShowLib.AxCadShow();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.CtrtlCMS_RightKeyOperate = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Ctrl_TSMI_Del = new System.Windows.Forms.ToolStripMenuItem();
            this.Ctrl_GB_PartList.SuspendLayout();
            this.Ctrl_GB_Name.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axCadShow1)).BeginInit();
            this.panel1.SuspendLayout();
            this.CtrtlCMS_RightKeyOperate.SuspendLayout();
            this.SuspendLayout();
            // 
            // CtrlLB_SelectParts
            // 
            this.CtrlLB_SelectParts.DisplayMember = "Value";
            this.CtrlLB_SelectParts.FormattingEnabled = true;
            this.CtrlLB_SelectParts.ItemHeight = 12;
            this.CtrlLB_SelectParts.Location = new System.Drawing.Point(6, 53);
            this.CtrlLB_SelectParts.Name = "CtrlLB_SelectParts";
            this.CtrlLB_SelectParts.Size = new System.Drawing.Size(218, 220);
            this.CtrlLB_SelectParts.TabIndex = 3;
            this.CtrlLB_SelectParts.ValueMember = "Key";
            this.CtrlLB_SelectParts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CtrlLB_SelectParts_KeyDown);
            this.CtrlLB_SelectParts.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CtrlLB_SelectParts_MouseDown);
            // 
            // CtrlBut_AddProbeAngle
            // 
            this.CtrlBut_AddProbeAngle.AllowDrop = true;
            this.CtrlBut_AddProbeAngle.FlatAppearance.BorderSize = 0;
            this.CtrlBut_AddProbeAngle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CtrlBut_AddProbeAngle.Image = ((System.Drawing.Image)(resources.GetObject("CtrlBut_AddProbeAngle.Image")));
            this.CtrlBut_AddProbeAngle.Location = new System.Drawing.Point(228, 344);
            this.CtrlBut_AddProbeAngle.Name = "CtrlBut_AddProbeAngle";
            this.CtrlBut_AddProbeAngle.Size = new System.Drawing.Size(33, 33);
            this.CtrlBut_AddProbeAngle.TabIndex = 14;
            this.CtrlBut_AddProbeAngle.UseVisualStyleBackColor = true;
            this.CtrlBut_AddProbeAngle.Visible = false;
            this.CtrlBut_AddProbeAngle.Click += new System.EventHandler(this.CtrlBut_AddProbeAngle_Click);
            // 
            // CtrlBut_DefineProbeNeedle
            // 
            this.CtrlBut_DefineProbeNeedle.AllowDrop = true;
            this.CtrlBut_DefineProbeNeedle.FlatAppearance.BorderSize = 0;
            this.CtrlBut_DefineProbeNeedle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CtrlBut_DefineProbeNeedle.Image = ((System.Drawing.Image)(resources.GetObject("CtrlBut_DefineProbeNeedle.Image")));
            this.CtrlBut_DefineProbeNeedle.Location = new System.Drawing.Point(6, 17);
            this.CtrlBut_DefineProbeNeedle.Name = "CtrlBut_DefineProbeNeedle";
            this.CtrlBut_DefineProbeNeedle.Size = new System.Drawing.Size(33, 33);
            this.CtrlBut_DefineProbeNeedle.TabIndex = 13;
            this.toolTip1.SetToolTip(this.CtrlBut_DefineProbeNeedle, "定义测针");
            this.CtrlBut_DefineProbeNeedle.UseVisualStyleBackColor = true;
            this.CtrlBut_DefineProbeNeedle.Click += new System.EventHandler(this.CtrlBut_DefineProbeNeedle_Click);
            // 
            // CtrlBut_DeleteProbe
            // 
            this.CtrlBut_DeleteProbe.AllowDrop = true;
            this.CtrlBut_DeleteProbe.FlatAppearance.BorderSize = 0;
            this.CtrlBut_DeleteProbe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CtrlBut_DeleteProbe.Image = ((System.Drawing.Image)(resources.GetObject("CtrlBut_DeleteProbe.Image")));
            this.CtrlBut_DeleteProbe.Location = new System.Drawing.Point(193, 14);
            this.CtrlBut_DeleteProbe.Name = "CtrlBut_DeleteProbe";
            this.CtrlBut_DeleteProbe.Size = new System.Drawing.Size(33, 33);
            this.CtrlBut_DeleteProbe.TabIndex = 12;
            this.toolTip1.SetToolTip(this.CtrlBut_DeleteProbe, "删除测头文件");
            this.CtrlBut_DeleteProbe.UseVisualStyleBackColor = true;
            this.CtrlBut_DeleteProbe.Click += new System.EventHandler(this.CtrlBut_DeleteProbe_Click);
            // 
            // CtrlBut_AddProbe
            // 
            this.CtrlBut_AddProbe.AllowDrop = true;
            this.CtrlBut_AddProbe.FlatAppearance.BorderSize = 0;
            this.CtrlBut_AddProbe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CtrlBut_AddProbe.Image = ((System.Drawing.Image)(resources.GetObject("CtrlBut_AddProbe.Image")));
            this.CtrlBut_AddProbe.Location = new System.Drawing.Point(155, 14);
            this.CtrlBut_AddProbe.Name = "CtrlBut_AddProbe";
            this.CtrlBut_AddProbe.Size = new System.Drawing.Size(33, 33);
            this.CtrlBut_AddProbe.TabIndex = 10;
            this.toolTip1.SetToolTip(this.CtrlBut_AddProbe, "添加测头文件");
            this.CtrlBut_AddProbe.UseVisualStyleBackColor = true;
            this.CtrlBut_AddProbe.Click += new System.EventHandler(this.CtrlBut_AddProbe_Click);
            // 
            // CtrlLab_Name
            // 
            this.CtrlLab_Name.AutoSize = true;
            this.CtrlLab_Name.Location = new System.Drawing.Point(276, 556);
            this.CtrlLab_Name.Name = "CtrlLab_Name";
            this.CtrlLab_Name.Size = new System.Drawing.Size(53, 12);
            this.CtrlLab_Name.TabIndex = 15;
            this.CtrlLab_Name.Text = "测头文件";
            // 
            // CtrlComB_Name
            // 
            this.CtrlComB_Name.DisplayMember = "Value";
            this.CtrlComB_Name.FormattingEnabled = true;
            this.CtrlComB_Name.Location = new System.Drawing.Point(6, 20);
            this.CtrlComB_Name.Name = "CtrlComB_Name";
            this.CtrlComB_Name.Size = new System.Drawing.Size(140, 20);
            this.CtrlComB_Name.TabIndex = 20;
            this.CtrlComB_Name.ValueMember = "Key";
            this.CtrlComB_Name.SelectedIndexChanged += new System.EventHandler(this.CtrlComB_Name_SelectedIndexChanged);
            // 
            // CtrlLab_PartList
            // 
            this.CtrlLab_PartList.AutoSize = true;
            this.CtrlLab_PartList.Location = new System.Drawing.Point(192, 572);
            this.CtrlLab_PartList.Name = "CtrlLab_PartList";
            this.CtrlLab_PartList.Size = new System.Drawing.Size(77, 12);
            this.CtrlLab_PartList.TabIndex = 22;
            this.CtrlLab_PartList.Text = "测头零件列表";
            // 
            // CtrlLab_SelectParts
            // 
            this.CtrlLab_SelectParts.AutoSize = true;
            this.CtrlLab_SelectParts.Location = new System.Drawing.Point(51, 572);
            this.CtrlLab_SelectParts.Name = "CtrlLab_SelectParts";
            this.CtrlLab_SelectParts.Size = new System.Drawing.Size(101, 12);
            this.CtrlLab_SelectParts.TabIndex = 23;
            this.CtrlLab_SelectParts.Text = "选择测头零件列表";
            // 
            // Ctrl_GB_PartList
            // 
            this.Ctrl_GB_PartList.Controls.Add(this.CtrlComB_PartList);
            this.Ctrl_GB_PartList.Controls.Add(this.CtrlLB_SelectParts);
            this.Ctrl_GB_PartList.Controls.Add(this.CtrlBut_DefineProbeNeedle);
            this.Ctrl_GB_PartList.Location = new System.Drawing.Point(8, 3);
            this.Ctrl_GB_PartList.Name = "Ctrl_GB_PartList";
            this.Ctrl_GB_PartList.Size = new System.Drawing.Size(230, 281);
            this.Ctrl_GB_PartList.TabIndex = 25;
            this.Ctrl_GB_PartList.TabStop = false;
            this.Ctrl_GB_PartList.Text = "测头零件列表";
            // 
            // CtrlComB_PartList
            // 
            this.CtrlComB_PartList.ArrowColor = System.Drawing.Color.FromArgb(87, 100, 108);
            this.CtrlComB_PartList.ArrowEnabled = true;
            this.CtrlComB_PartList.ArrowWidth = 2;
            this.CtrlComB_PartList.BorderColor = System.Drawing.Color.FromArgb(87, 100, 108);
            this.CtrlComB_PartList.BoxBackColor = System.Drawing.Color.FromArgb(232, 233, 237);
            this.CtrlComB_PartList.BoxBgEnColor = System.Drawing.Color.FromArgb(225, 224, 224);
            this.CtrlComB_PartList.BoxBgUnColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.CtrlComB_PartList.BoxBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.CtrlComB_PartList.DisplayMember = "Value";
            this.CtrlComB_PartList.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.CtrlComB_PartList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CtrlComB_PartList.FontColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.CtrlComB_PartList.FormattingEnabled = true;
            this.CtrlComB_PartList.Location = new System.Drawing.Point(44, 22);
            this.CtrlComB_PartList.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.CtrlComB_PartList.Name = "CtrlComB_PartList";
            this.CtrlComB_PartList.Size = new System.Drawing.Size(180, 22);
            this.CtrlComB_PartList.TabIndex = 117;
            this.CtrlComB_PartList.ValueMember = "key";
            this.CtrlComB_PartList.SelectedIndexChanged += new System.EventHandler(this.CtrlComB_PartList_SelectedIndexChanged);
            // 
            // Ctrl_GB_Name
            // 
            this.Ctrl_GB_Name.Controls.Add(this.CtrlBut_AddProbe);
            this.Ctrl_GB_Name.Controls.Add(this.CtrlBut_DeleteProbe);
            this.Ctrl_GB_Name.Controls.Add(this.CtrlComB_Name);
            this.Ctrl_GB_Name.Location = new System.Drawing.Point(8, 286);
            this.Ctrl_GB_Name.Name = "Ctrl_GB_Name";
            this.Ctrl_GB_Name.Size = new System.Drawing.Size(230, 58);
            this.Ctrl_GB_Name.TabIndex = 26;
            this.Ctrl_GB_Name.TabStop = false;
            this.Ctrl_GB_Name.Text = "测头文件";
            // 
            // axCadShow1
            // 
            this.axCadShow1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axCadShow1.Enabled = true;
            this.axCadShow1.Location = new System.Drawing.Point(0, 0);
            this.axCadShow1.Margin = new System.Windows.Forms.Padding(0);
            this.axCadShow1.Name = "axCadShow1";
            this.axCadShow1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axCadShow1.OcxState")));
            this.axCadShow1.Size = new System.Drawing.Size(230, 335);
            this.axCadShow1.TabIndex = 19;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.axCadShow1);
            this.panel1.Location = new System.Drawing.Point(243, 9);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(230, 335);
            this.panel1.TabIndex = 27;
            // 
            // CtrtlCMS_RightKeyOperate
            // 
            this.CtrtlCMS_RightKeyOperate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Ctrl_TSMI_Del});
            this.CtrtlCMS_RightKeyOperate.Name = "CtrtlCMS_RightKeyOperate";
            this.CtrtlCMS_RightKeyOperate.Size = new System.Drawing.Size(101, 26);
            // 
            // Ctrl_TSMI_Del
            // 
            this.Ctrl_TSMI_Del.Name = "Ctrl_TSMI_Del";
            this.Ctrl_TSMI_Del.Size = new System.Drawing.Size(100, 22);
            this.Ctrl_TSMI_Del.Text = "删除";
            this.Ctrl_TSMI_Del.Click += new System.EventHandler(this.Ctrl_TSMI_Del_Click);
            // 
            // FormProbeAssemble
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(478, 350);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Ctrl_GB_Name);
            this.Controls.Add(this.Ctrl_GB_PartList);
            this.Controls.Add(this.CtrlLab_SelectParts);
            this.Controls.Add(this.CtrlLab_PartList);
            this.Controls.Add(this.CtrlBut_AddProbeAngle);
            this.Controls.Add(this.CtrlLab_Name);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormProbeAssemble";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新建测头";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormProbeAssemble_FormClosing);
            this.Load += new System.EventHandler(this.FormProbeAssemble_Load);
            this.Ctrl_GB_PartList.ResumeLayout(false);
            this.Ctrl_GB_Name.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axCadShow1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.CtrtlCMS_RightKeyOperate.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ListBox CtrlLB_SelectParts;
        private System.Windows.Forms.Button CtrlBut_AddProbe;
        private System.Windows.Forms.Button CtrlBut_DeleteProbe;
        private System.Windows.Forms.Button CtrlBut_DefineProbeNeedle;
        private System.Windows.Forms.Button CtrlBut_AddProbeAngle;
        private System.Windows.Forms.Label CtrlLab_Name;
        private AxCadShowLib.AxCadShow axCadShow1;
        private System.Windows.Forms.ComboBox CtrlComB_Name;
        private System.Windows.Forms.Label CtrlLab_PartList;
        private System.Windows.Forms.Label CtrlLab_SelectParts;
        private System.Windows.Forms.GroupBox Ctrl_GB_PartList;
        private System.Windows.Forms.GroupBox Ctrl_GB_Name;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panel1;
        public ReDrawBaseControl.CustomComboBox CtrlComB_PartList;
        private System.Windows.Forms.ContextMenuStrip CtrtlCMS_RightKeyOperate;
        private System.Windows.Forms.ToolStripMenuItem Ctrl_TSMI_Del;
    }
}
