/*
 * Builds a probe by chaining parts, draws the chain in a CAD view, and saves or reloads it as a
 * named probe file. CtrlLB_SelectParts holds the chosen chain in order, and each entry's key is a
 * CProbeInfomation. CtrlComB_PartList offers the parts that can attach to the chain's current end,
 * followed by two command entries that open the needle and probe definition dialogs. Every change
 * to the chain redraws parts through AddProbePartIntoCAD, where each part is placed by the
 * transforms of the parts before it, and then refills the candidates from the last part's To
 * value. cProbeAssemble is the shared model behind all lists and both dialogs.
 */
using Inspect_Model;
using ProbeOperate.Model;
using System;
using System.Collections;
using System.Windows.Forms;

namespace ProbeOperate
{
    public partial class FormProbeAssemble : Form
    {
        /// <summary>
        /// Created on first use by the define-needle button and reused on later clicks, so the
        /// dialog keeps its state between openings.
        /// </summary>
        public FormDefineProbeNeedle formDefineProbeNeedle;
        public CProbeAssembleOperate cProbeAssemble = new CProbeAssembleOperate();
        public FormProbeAssemble()
        {
            InitializeComponent();
            // Called after InitializeComponent, so the ActiveX control has finished EndInit before
            // it is initialised.
            axCadShow1.InitCtl(0, 0);
            axCadShow1.Size = new System.Drawing.Size(axCadShow1.Size.Width+1,axCadShow1.Size.Height);
        }

        public void Reset()
        {
            CtrlComB_PartList.Items.Clear();
            CtrlLB_SelectParts.Items.Clear();
            CtrlComB_Name.Items.Clear();
            // The items are cleared first, so the default name is left as free text in the box
            // rather than as a selected entry.
            CtrlComB_Name.Text = CDataDefine. ProbeDefaultName;
            axCadShow1.ClearAll();
        }
        public  void DataToForm()
        {
            // Reset comes before the read, so no stale parts, names or drawings survive a reload.
            // ReadProbeInformation fills cCInstallResult, which ProbePlusToList reads next.
            Reset();
            cProbeAssemble.ReadProbeInformation();
            //测头文件
            ProbePlusToList();
            //测头零件列表
            ProbePartPlusToPartList(CDataDefine.ProbeFromStart);
        }
        public  void ProbePlusToList()
        {
            // Each non-null install result becomes an entry keyed by the result object.
            // DisplayMember "Value" makes the combo show its FileName.
            CCInstallResultList cCInstallResultList = cProbeAssemble.cCInstallResult;
            CtrlComB_Name.Items.Clear();
            CInstallResult cInstallResult = null;
            for (int i = 0; i < cCInstallResultList.Count; i++)
            {
                cInstallResult = cCInstallResultList[i];
                if (cInstallResult != null)
                {
                    CtrlComB_Name.Items.Add(new DictionaryEntry(cInstallResult, cInstallResult.FileName));
                }
            }
        }
        public void ProbePartPlusToPartList(String ToPartName)
        {
            // Loads into cProbePartList the parts that can attach after ToPartName. If that list
            // is null, the combo keeps its previous items.
            cProbeAssemble.ReadProbePartInfomation(ToPartName);
            CProbeInfomationList cProbePartList = cProbeAssemble.cProbePartList;
            if (cProbePartList == null)
            {
                return;
            }
            CtrlComB_PartList.Items.Clear();
            CProbeInfomation cProbeInfomation = null;
            String ShowStr = "";
            DictionaryEntry de = new DictionaryEntry();
            for (int i = 0; i < cProbePartList.Count; i++)
            {
                cProbeInfomation = cProbePartList[i];
                if (cProbeInfomation != null)
                {
                    // The entry text is the name and type separated by two spaces, for example "A
                    // B" for name A and type B.
                    ShowStr = String.Format("{0}  {1}", cProbeInfomation.Name, cProbeInfomation.Type_Name);
                    de = new DictionaryEntry(cProbeInfomation, ShowStr);
                    CtrlComB_PartList.Items.Add(de);
                }
            }
            String btnAddProbeNeedleStr = "添加测针";
            String btnAddProbeStr = "添加测头";
            // The localized text goes into the local strings before the DictionaryEntry values are
            // built, so the entries show it.
            CPubData.LanguageInterface.SetTextLanguage(enumModuleName.ProbeOperate.ToString(), "btnAddProbeNeedle", ref btnAddProbeNeedleStr, CPubData.bIsWriteXml);
            CPubData.LanguageInterface.SetTextLanguage(enumModuleName.ProbeOperate.ToString(), "btnAddProbe", ref btnAddProbeStr, CPubData.bIsWriteXml);
            // These keys are plain strings rather than CProbeInfomation objects.
            // SelectedProbeIndexChanged recognises them by these exact texts, so the two sites
            // must match.
            DictionaryEntry AddProbeNeedle = new DictionaryEntry("AddProbeNeedleStr", btnAddProbeNeedleStr);
            DictionaryEntry AddProbe = new DictionaryEntry("AddProbeStr", btnAddProbeStr);
            CtrlComB_PartList.Items.Add(AddProbeNeedle);
            CtrlComB_PartList.Items.Add(AddProbe);
        }
        //重新绘制列表里的模型
        public void RefreshAddedPart()
        {
            // Redraws the whole chain from an empty view. After the loop, cProbeInfomation holds
            // the last entry, which decides where the candidate list continues. When the list is
            // empty, or the last key is null, the candidates restart from the probe start.
            axCadShow1.ClearAll();
            CProbeInfomation cProbeInfomation = null;
            for (int i = 0; i < CtrlLB_SelectParts.Items.Count; i++)
            {
                cProbeInfomation = (CProbeInfomation)((DictionaryEntry)CtrlLB_SelectParts.Items[i]).Key;
                if (cProbeInfomation != null)
                {
                    AddProbePartIntoCAD(cProbeInfomation, i);
                }
            }
            if (cProbeInfomation != null)
            {
                ProbePartPlusToPartList(cProbeInfomation.To);
            }
            else
            {
                ProbePartPlusToPartList(CDataDefine.ProbeFromStart);
            }
         
        }
        public void AddProbePartIntoCAD(CProbeInfomation cProbe,int Index)
        {
            if (cProbe == null)
            {
                return;
            }
            CProbeHsfPartList hsfPartList = cProbe.HsfPartList;
            CProbeHsfPart hsfPartData = null;
            String probeHsfPath = "";
            double[] RGB = null;
            String path="";
            double[] matrixDouble=null;
            // Always yields a 16-element array built from the parts at positions 0 to Index-1, so
            // this part is placed at the end of the chain before it.
            SetSegmentMatrix(Index, ref matrixDouble);
          
            RGB = CDataDefine.GetSplitRGBDouble(cProbe.RGB);
            // Registers the part's parameters with the control. RGB must split into at least three
            // values, and cProbe.Matrix must have at least 12.
            axCadShow1.SetPartParam(cProbe.ID, cProbe.Type, cProbe.Type_Name, cProbe.Name, cProbe.Subatt.ToString(), cProbe.Len, cProbe.Dia, cProbe.Para1, cProbe.Para2, cProbe.Para3, (int)cProbe.Flag,cProbe.From,cProbe.To, cProbe.Material.ToString(), RGB[0], RGB[1], RGB[2], cProbe.Remark,
                cProbe.Matrix[0],cProbe.Matrix[1],cProbe.Matrix[2],cProbe.Matrix[3],cProbe.Matrix[4],cProbe.Matrix[5],cProbe.Matrix[6],cProbe.Matrix[7],
                cProbe.Matrix[8],cProbe.Matrix[9],cProbe.Matrix[10],cProbe.Matrix[11]);
         
           // Parts whose type name contains "Styli_", "Styli-Adaptor" or "Star-Adaptor" are drawn
           // as one segment named from the part itself. All other parts draw every HSF model in
           // their list, each with its own type and colour.
           if(!cProbe.Type_Name.Contains("Styli_")&&!cProbe.Type_Name.Contains("Styli-Adaptor")&&!cProbe.Type_Name.Contains("Star-Adaptor"))
            {
                for (int i = 0; i < hsfPartList.Count; i++)
                {
                    hsfPartData = hsfPartList[i];
                    if (hsfPartData != null)
                    {

                        // GetSegmentName receives the chosen-parts collection and Index to produce
                        // the segment path passed to the control.
                        cProbeAssemble.GetSegmentName(true, hsfPartData.Path, ref probeHsfPath,CtrlLB_SelectParts.Items, Index);
                        RGB = CDataDefine.GetSplitRGBDouble(hsfPartData.RGB);
                        axCadShow1.SetMachinePartPara(CPubData.ToInt(hsfPartData.Type), cProbe.ID, probeHsfPath, cProbe.Para3.Trim(),  RGB[0], RGB[1], RGB[2]);
                        path = hsfPartData.Path;
                        // Each HSF model is placed by its own Path, with the chain matrix computed
                        // for this part.
                        axCadShow1.SetModellingMatrix( path,matrixDouble[0],matrixDouble[1],matrixDouble[2],matrixDouble[3],matrixDouble[4],matrixDouble[5],matrixDouble[6],matrixDouble[7],
                matrixDouble[8],matrixDouble[9],matrixDouble[10],matrixDouble[11],matrixDouble[12],matrixDouble[13],matrixDouble[14],matrixDouble[15]);

                    }
                }
            }
            else
            {
                //根据文件的类型把文件分类处理
                cProbeAssemble.GetSegmentName(false, cProbe.Name, ref probeHsfPath,CtrlLB_SelectParts.Items, Index);

                // RGB here is still the part's own colour, split above, because this branch does
                // not read HSF entries.
                axCadShow1.SetMachinePartPara(cProbe.Type, cProbe.ID, probeHsfPath, cProbe.Para3.Trim(), RGB[0], RGB[1], RGB[2]);
                axCadShow1.SetModellingMatrix(path, matrixDouble[0], matrixDouble[1], matrixDouble[2], matrixDouble[3], matrixDouble[4], matrixDouble[5], matrixDouble[6], matrixDouble[7],
matrixDouble[8], matrixDouble[9], matrixDouble[10], matrixDouble[11], matrixDouble[12], matrixDouble[13], matrixDouble[14], matrixDouble[15]);

            }
           // Resets to the default view after every part, so the view ends on it once the whole
           // chain is drawn.
           axCadShow1.SetViewDir(0);// 默认视图
        }
        public bool SetSegmentMatrix(int index,ref double[] out_matrix)
        {
         
            // Matrix receives the accumulated transform of the preceding parts. out_matrix is
            // always replaced by a new array, so any array the caller passed in is discarded.
            double[] Matrix = new double[16];
            out_matrix = new double[16];
            // As a row-major 4x4 matrix, this swaps the first two axes, negates the third and
            // applies no translation.
            double[] worldMatrix = new double[] { 0, 1, 0, 0, 1, 0, 0, 0, 0, 0, -1, 0, 0, 0, 0, 1 };
            // A throwaway CheckedListBox owns the collection, so the preceding parts can be handed
            // to Get_BeforeTrsfMatrix without touching the visible list.
            System.Windows.Forms.CheckedListBox.ObjectCollection tmpParts = new System.Windows.Forms.CheckedListBox.ObjectCollection(new CheckedListBox());
            tmpParts.Clear();
            // Index is clamped to 0..Count. For example, index 5 with three parts uses all three,
            // and index -1 or 0 uses none.
            if (index >= this.CtrlLB_SelectParts.Items.Count)
            {
                index = this.CtrlLB_SelectParts.Items.Count;
            }
            else if (index < 0)
            {
                index= 0;
            }
            for (int i = 0; i < index; i++)
            {
                tmpParts.Add(CtrlLB_SelectParts.Items[i]);

            }
            
            cProbeAssemble.Get_BeforeTrsfMatrix(ref Matrix, tmpParts.Count, tmpParts);

            // The accumulated chain transform is combined with the fixed world matrix to give the
            // matrix used for drawing. The method returns true on every path.
            cProbeAssemble.Trans_MatrixMultiplication(ref Matrix, ref worldMatrix, ref out_matrix);
            return true;

        }
        public void RefreshTreeList()
        {
            // Continues the candidates from the To value of the last chosen part, or from the
            // probe start when nothing is chosen. A null key on the last entry leaves the combo
            // unchanged.
            if (CtrlLB_SelectParts.Items.Count > 0)
            {
                CProbeInfomation cProbe = (CProbeInfomation)((DictionaryEntry)CtrlLB_SelectParts.Items[CtrlLB_SelectParts.Items.Count - 1]).Key;
                if (cProbe == null)
                {
                    return;
                }
                ProbePartPlusToPartList(cProbe.To);
            }
            else
            {
                ProbePartPlusToPartList(CDataDefine.ProbeFromStart);
            }
        }
        private void Language_Load()
        {
            // Applies localized texts to this form's controls and tooltips, using the form's Name
            // as the section.
            CPubData.LanguageInterface.SetFormLanguage(Name,this, toolTip1, CPubData.bIsWriteXml);
        }
        private bool SelectedProbeIndexChanged()
        {
            String AddProbeNeedleStr = "AddProbeNeedleStr";
            String AddProbeStr = "AddProbeStr";
            // Returns true when a command entry was picked, after running its dialog. Clearing the
            // selection afterwards lets the same command be picked again, because the event fires
            // only when the index changes.
            if (((DictionaryEntry)CtrlComB_PartList.SelectedItem).Key.ToString()== AddProbeNeedleStr)
            {
                AddDefineProbeNeedle();
                CtrlComB_PartList.SelectedItem = null;
                return true;
            }
            if (((DictionaryEntry)CtrlComB_PartList.SelectedItem).Key.ToString() == AddProbeStr)
            {
                AddDefineProbe();
                CtrlComB_PartList.SelectedItem = null;
                return true;
            }
            return false;
        }
        private void AddDefineProbeNeedle()
        {
            // This local dialog shadows the reused field and is disposed after closing. It shares
            // cProbeAssemble, so its edits appear in the refreshed candidates.
            FormDefineProbeNeedle formDefineProbeNeedle = new FormDefineProbeNeedle();
            formDefineProbeNeedle.SetParameters(cProbeAssemble);
            formDefineProbeNeedle.ShowDialog();
            formDefineProbeNeedle.Dispose();
            RefreshTreeList();
        }
        private void AddDefineProbe()
        {
            FormDefineProbe formDefineProbe = new FormDefineProbe();
            formDefineProbe.SetParameters(cProbeAssemble);
            formDefineProbe.ShowDialog();
            formDefineProbe.Dispose();
            // Re-reads the start parts after the dialog, then rebuilds the candidates from the
            // current chain end.
            cProbeAssemble.ReadProbePartInfomation(CDataDefine.ProbeFromStart);
            RefreshTreeList();
        }

        private void FormProbeAssemble_Load(object sender, EventArgs e)
        {
            // Data is loaded before the language texts are applied.
            DataToForm();
            Language_Load();
        }

        private void CtrlBut_AddProbe_Click(object sender, EventArgs e)
        {
            // Saving needs a chain whose last part ends at ProbeFromEnd. An empty or unfinished
            // chain only shows a message.
            if (CtrlLB_SelectParts.Items.Count <= 0)
            {
                return;
            }
            CProbeInfomation cProbeInfomation = (CProbeInfomation)((DictionaryEntry)CtrlLB_SelectParts.Items[CtrlLB_SelectParts.Items.Count-1]).Key;
            if (cProbeInfomation.To != CDataDefine.ProbeFromEnd)
            {
                MessageBox.Show(CPubData.LanguageInterface.GetFormToolTip(enumModuleName.FormMeasure.ToString(), enumToopTipKey.ProbeAssemble_IncompleteAssembly.ToString(), "尚未装配完全"));
                return;
            }
            // The name is upper-cased before both the duplicate check and the save. For example,
            // "probe1" is looked up and stored as "PROBE1".
            String probeName = CtrlComB_Name.Text.ToUpper();
            if (cProbeAssemble.cCInstallResult.Find(probeName)!=null)
            {
                String msg = CPubData.LanguageInterface.GetFormToolTip(enumModuleName.FormMeasure.ToString(), enumToopTipKey.ProbeAssemble_NameIsExists.ToString(),  "名称重复，是否覆盖？");
                String title = CPubData.LanguageInterface.GetFormToolTip(enumModuleName.FormMeasure.ToString(), enumToopTipKey.ProbeAssemble_tips.ToString(), "提示");
                // Button2 makes Cancel the default, so pressing Enter does not overwrite an
                // existing probe.
                if (MessageBox.Show(msg,title, MessageBoxButtons.OKCancel,  MessageBoxIcon.Question,  MessageBoxDefaultButton.Button2)!= DialogResult.OK)
                {
                    return;
                }
            }

            //检查文件名是否合法
            if (!CPubData.CheckNameValid(probeName))
            {
                MessageBox.Show("名字包含非法字符！");
                return;
            }
            // After saving, DataToForm reloads everything and clears the chain just built.
            cProbeAssemble .SaveProbe(probeName, CtrlLB_SelectParts.Items);
            DataToForm();
        }
        private void CtrlBut_DeleteProbe_Click(object sender, EventArgs e)
        {
            if (CtrlComB_Name.SelectedItem == null)
            {
                return;
            }
            // Deletes the file of the probe selected in the combo. If the text was only typed and
            // no item was selected, the method returns above.
            CInstallResult cInstall = (CInstallResult)((DictionaryEntry)CtrlComB_Name.SelectedItem).Key;
           
            cProbeAssemble.DeleteProbe(cInstall.FileName);
            DataToForm();
        }
        private void CtrlBut_DefineProbeNeedle_Click(object sender, EventArgs e)
        {
            if (formDefineProbeNeedle == null)
            {
                formDefineProbeNeedle = new FormDefineProbeNeedle();
                formDefineProbeNeedle.SetParameters(cProbeAssemble);
            }
            formDefineProbeNeedle.ShowDialog();
            RefreshTreeList();
        }
        private void CtrlBut_AddProbeAngle_Click(object sender, EventArgs e)
        {

        }

        private void CtrlComB_Name_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Loads a saved probe: the file gives the ordered part names, and each name is
            // resolved to its part record.
            CInstallResult cInstallResult = (CInstallResult)((DictionaryEntry)CtrlComB_Name.SelectedItem).Key;
            System.Collections.Generic.List<String> Listitem = new System.Collections.Generic.List<string>();
            cProbeAssemble.cXMLOperate.ReadProbeNameListParameters(cInstallResult.FileName, ref Listitem);

            this.CtrlLB_SelectParts.Items.Clear();
            CProbeInfomation cProbeInfomation = null;

            axCadShow1.ClearAll();
            DictionaryEntry partEntry;
            for (int i = 0; i < Listitem.Count; i++)
            {
                if (!cProbeAssemble.cXMLOperate.ReadProbePartListParametersByName(Listitem[i], ref cProbeInfomation))
                {
                  
                    MessageBox.Show(CPubData.LanguageInterface.GetFormToolTip(enumModuleName.ProbeOperate.ToString(), enumToopTipKey.ProbeAssemble_FailFindPartName.ToString(), "未找到装配的测头部件" ));
                    // Stops at the first unresolved name. The parts resolved before it stay in the
                    // list and the view, and the candidate list is not refreshed.
                    return;
                }
                partEntry = new DictionaryEntry(cProbeInfomation, cProbeInfomation.Name);
                CtrlLB_SelectParts.Items.Add(partEntry);
                // Index i equals the part's position in CtrlLB_SelectParts, because the part was
                // added just before drawing. SetSegmentMatrix then accumulates only the earlier
                // parts.
                AddProbePartIntoCAD(cProbeInfomation, i);
            }
            if (cProbeInfomation != null)
            {
                // After a full load, the candidates continue from the last loaded part.
                ProbePartPlusToPartList(cProbeInfomation.To);
            }
        }
        private void CtrlBut_Out_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void CtrlComB_PartList_SelectedIndexChanged(object sender, EventArgs e)
        {
            //判断是否为 “添加测针和添加测头”
            if (SelectedProbeIndexChanged())
            {
                return;
            }
            // Drawn at index Count before the entry is appended, so the placement accumulates
            // every part already chosen.
            CProbeInfomation cInstInfo =(CProbeInfomation)((DictionaryEntry)CtrlComB_PartList.SelectedItem).Key;
            AddProbePartIntoCAD(cInstInfo, CtrlLB_SelectParts.Items.Count);
            ProbePartPlusToPartList(cInstInfo.To);
            DictionaryEntry partEntry = new DictionaryEntry(cInstInfo, cInstInfo.Name);
            CtrlLB_SelectParts.Items.Add(partEntry);
            CtrlComB_PartList.Refresh();
            
        }

        private void FormProbeAssemble_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Releases the CAD control while the form closes.
            axCadShow1.ReleaseCtl();
        }
        private void Ctrl_TSMI_Del_Click(object sender, EventArgs e)
        {
            if (CtrlLB_SelectParts.Items.Count == 0)
            {
                return;
            }
            // Removing a part also removes every part after it, because each later part's
            // placement depends on those before it.
            int index = CtrlLB_SelectParts.SelectedIndex;
            if (0 >index)
            {
                return;
            }
            int count = CtrlLB_SelectParts.Items.Count - 1;
            // Goes from the end down to the selected index so that earlier indexes stay valid. For
            // example, with five parts and index 2, it removes 4, 3 and then 2, leaving 0 and 1.
            for (int i = count; i >= index; i--)
            {
                CtrlLB_SelectParts.Items.Remove(CtrlLB_SelectParts.Items[i]);
            }
            //重新绘制视图，添加零件
            RefreshAddedPart();
        }

        private void CtrlLB_SelectParts_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button==MouseButtons.Right)
            {
                // The menu is shown at the cursor position, converted to list-box coordinates.
                CtrtlCMS_RightKeyOperate.Show(CtrlLB_SelectParts, CtrlLB_SelectParts.PointToClient(Cursor.Position));
            }
        }

        private void CtrlLB_SelectParts_KeyDown(object sender, KeyEventArgs e)
        {
            // The Delete key truncates the chain in the same way as the context menu's delete
            // item.
            if (e.KeyCode==Keys.Delete)
            {
                if (CtrlLB_SelectParts.SelectedItem==null)
                {
                    return;
                }
                
                int index = CtrlLB_SelectParts.SelectedIndex;
                if (0 > index)
                {
                    return;
                }
                int count = CtrlLB_SelectParts.Items.Count - 1;
                for (int i = count; i >= index; i--)
                {
                    CtrlLB_SelectParts.Items.Remove(CtrlLB_SelectParts.Items[i]);
                }
                //重新绘制视图，添加零件
                RefreshAddedPart();

            }
        }

        private void delete()
        {
           
        }
    }
}
