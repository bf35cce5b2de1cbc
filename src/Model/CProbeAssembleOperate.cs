/*
 * Drives probe assembly. It holds the in-memory probe list, the part library list and the stylus
 * list, and fills them through CXMLOperate. Saving reads the ordered parts from a ListBox
 * collection whose items are DictionaryEntry values keyed by CProbeInfomation. It multiplies their
 * transforms into one 4x4 matrix, builds a CInstallResult from that matrix and the module and ball
 * parts, then writes the record and its part-result file. Deleting removes the probe from the list
 * file, the in-memory list, and its part-result and angle files. The matrix helpers use row-major
 * 16-element arrays with the translation in elements 12 to 14.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Inspect_Model;

namespace ProbeOperate.Model
{
    public class CProbeAssembleOperate
    {
        /// <summary>
        /// XML操作接口
        /// </summary>
        public CXMLOperate cXMLOperate = new CXMLOperate();

        /// <summary>
        /// 探针列表
        /// </summary>
        public CCInstallResultList cCInstallResult = new CCInstallResultList();

        /// <summary>
        /// 探针装配，探针部件库列表
        /// </summary>
        public CProbeInfomationList cProbePartList = new CProbeInfomationList();

        /// <summary>
        /// 测针列表
        /// </summary>
        public CProbeInfomationList cProbeNeedle = new CProbeInfomationList();

        /// <summary>
        /// 探针装配文本
        /// </summary>
        public CProbeAssembleOperate()
        {
        }

        /// <summary>
        /// 保存探针装配序列
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="collection"></param>
        /// <returns></returns>
        public bool SaveProbe(string FileName, ListBox.ObjectCollection collection)
        {
            // Passing collection.Count as pos multiplies every part. The combined matrix feeds
            // both the record's Length and the part-result file, so it has to be built first.
            double[] out_matrix = new double[16];
            Get_BeforeTrsfMatrix(ref out_matrix, collection.Count, collection);

            // The record is added before SaveHsfPartResult, which receives the updated
            // cCInstallResult. The Boolean results of both calls are not checked, and true is
            // returned in every case.
            AddProbeToListAndFile(FileName,out_matrix, collection);
            cXMLOperate.SaveHsfPartResult(FileName, out_matrix, collection,cCInstallResult);
            return true;
        }

        /// <summary>
        /// 删除探针装配序列
        /// </summary>
        /// <param name="FileName"></param>
        /// <returns></returns>
        public bool DeleteProbe(string FileName)
        {
            // The list entry is dropped before the part-result and angle files are deleted. The
            // results of these calls are not checked, and true is returned in every case.
            DeleteProbeToListAndFile(FileName);
            cXMLOperate.DeleteHsfPartResult(FileName);
            cXMLOperate.DeleteProbeAngleFile(FileName);
            return true;
        }

        /// <summary>
        /// 读入所有探针列表
        /// </summary>
        /// <returns></returns>
        public bool ReadProbeInformation()
        {
            // The list is passed by ref, so the reader can replace cCInstallResult with another
            // instance.
            if (cXMLOperate.ReadProbeListParameters(ref cCInstallResult))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 读入测针列表
        /// </summary>
        /// <returns></returns>
        public bool ReadProbeNeedleInformation()
        {
            if (cXMLOperate.ReadProbeNeedleListParameters(ref cProbeNeedle))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 读客户自定义探针列表
        /// </summary>
        /// <returns></returns>
        public bool ReadCustomProbeListParameters()
        {
            // Fills the same cProbeNeedle list that ReadProbeNeedleInformation fills.
            if (cXMLOperate.ReadCustomProbeListParameters(ref cProbeNeedle))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 读入探针序列配件列表List和Path
        /// </summary>
        /// <param name="ToPart"></param>
        /// <returns></returns>
        public bool ReadProbePartInfomation(string ToPart)
        {
            if (cXMLOperate.ReadProbePartListParameters(ToPart, ref cProbePartList))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        ///浏览功能读入的探针列表List
        /// </summary>
        public CProbeInfomation GetProbePartInformation(string Type_Name,string Name)
        {
            // Returns the first library part matching both type name and name, or null.
            return cProbePartList.Find(Type_Name,Name);
        }

        /// <summary>
        /// 矩阵乘积
        /// </summary>
        /// <param name="out_matrix"></param>
        /// <param name="pos"></param>
        public void Get_BeforeTrsfMatrix(ref double[] out_matrix, int pos, ListBox.ObjectCollection collection)
        {
            // With a null collection, out_matrix is left as it was.
            if (collection == null)
            {
                return;
            }

            // Starts from the 4x4 identity, so when no part is processed (pos 0, or no part with
            // an HsfPartList) the result is the identity.
            double[] ThisInMatrix = new double[16];
            double[] matrix12 = new double[12];
            double[] matrix16 = new double[16];
            double[] out_matrix_1 = new double[16];

            ThisInMatrix[0] = 1.0;
            ThisInMatrix[5] = 1.0;
            ThisInMatrix[10] = 1.0;
            ThisInMatrix[15] = 1.0;

            // A pos of -1 means every item. Any other pos uses the first pos items, and a pos
            // above Count throws when collection[pos2] is read.
            int count = collection.Count;
            if (pos != -1)
            {
                count = pos;
            }

            int i = 0;
            string[] str;
            double Offset = 0.0;
            bool Isfirst = true;//是否第一个探针部件
            CProbeInfomation cProbeInfo = null;
            DictionaryEntry item;
            for (int pos2 = 0; pos2 < count; pos2++)
            {
                // Each item must be a DictionaryEntry whose Key is a CProbeInfomation, or the
                // casts throw InvalidCastException.
                item = (DictionaryEntry)collection[pos2];
                cProbeInfo = (CProbeInfomation)item.Key;

                //对于HSF部件
                if (cProbeInfo.HsfPartList != null)
                {
                    Offset = 0.0;
                    //长度补偿
                    //只补偿第一个部件的长度，而剩余的前向部件不补偿其From值，只补偿Len值
                    if (Isfirst || (!Isfirst && cProbeInfo.To != CDataDefine.ProbeFromEnd))
                    {
                        Offset = cProbeInfo.Len;
                    }

                    //第一个探针部件是加长杆AreaXADAPTOR，则第二个非加长杆部件不需要补偿长度
                    if (cProbeInfo.Type == 20)
                    {
                        // Isfirst only turns false at a type-20 part, after that part's own offset
                        // has been chosen. From the next part on, parts whose To is END get no Len
                        // offset.
                        Isfirst = false;
                    }

                    // Matrix needs at least 12 comma-separated fields, or str[11] throws. Fields
                    // 3, 7 and 11 are the X, Y and Z translation. Adding Offset to field 11 shifts
                    // the part along Z: Len -72.7 with Z 0 gives Z -72.7.
                    str = System.Text.RegularExpressions.Regex.Split(cProbeInfo.Matrix, ",", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    matrix12[0] = CPubData.ToDouble(str[0]);
                    matrix12[1] = CPubData.ToDouble(str[1]);
                    matrix12[2] = CPubData.ToDouble(str[2]);
                    matrix12[3] = CPubData.ToDouble(str[3]);

                    matrix12[4] = CPubData.ToDouble(str[4]);
                    matrix12[5] = CPubData.ToDouble(str[5]);
                    matrix12[6] = CPubData.ToDouble(str[6]);
                    matrix12[7] = CPubData.ToDouble(str[7]);

                    matrix12[8] = CPubData.ToDouble(str[8]);
                    matrix12[9] = CPubData.ToDouble(str[9]);
                    matrix12[10] = CPubData.ToDouble(str[10]);
                    matrix12[11] = CPubData.ToDouble(str[11]) + Offset;

                    Trans_Matrix12To16(ref matrix12, ref matrix16);
                    // The running matrix is multiplied on the left of each part's matrix, so part
                    // order changes the result. The product goes to a separate array and is copied
                    // back, because the multiply must not write into an array it is still reading.
                    Trans_MatrixMultiplication(ref ThisInMatrix, ref matrix16, ref out_matrix_1);
                    for (i = 0; i < 16; i++)
                    {
                        ThisInMatrix[i] = out_matrix_1[i];
                    }
                }
            }

            // Copies element by element into the caller's array, which must already hold at least
            // 16 elements.
            for (i = 0; i < 16; i++)
            {
                out_matrix[i] = ThisInMatrix[i];
            }
        }

        /// <summary>
        /// 把HSF格式的12矩阵转换为HSF格式的16矩阵
        /// </summary>
        /// <param name="matrix12"></param>
        /// <param name="matrix16"></param>
        public void Trans_Matrix12To16(ref double[] matrix12, ref double[] matrix16)
        {
            // Example: fields "1,0,0,5,0,1,0,6,0,0,1,7" become an identity rotation with 5, 6 and
            // 7 in elements 12, 13 and 14, and 1 in element 15.
            matrix16[0] = matrix12[0];
            matrix16[1] = matrix12[1];
            matrix16[2] = matrix12[2];
            matrix16[3] = 0.0;

            matrix16[4] = matrix12[4];
            matrix16[5] = matrix12[5];
            matrix16[6] = matrix12[6];
            matrix16[7] = 0.0;

            matrix16[8] = matrix12[8];
            matrix16[9] = matrix12[9];
            matrix16[10] = matrix12[10];
            matrix16[11] = 0.0;

            matrix16[12] = matrix12[3];
            matrix16[13] = matrix12[7];
            matrix16[14] = matrix12[11];
            matrix16[15] = 1.0;
        }

        /// <summary>
        ///矩阵乘积
        /// </summary>
        /// <param name="matrix1"></param>
        /// <param name="matrix2"></param>
        /// <param name="matrix_out"></param>
        public void Trans_MatrixMultiplication(ref double[] matrix1, ref double[] matrix2, ref double[] matrix_out)
        {
            // Element r*4+c is row r of matrix1 dotted with column c of matrix2. matrix_out must
            // be a different array from both inputs, because later lines read input elements that
            // earlier lines would overwrite.
            matrix_out[0] = matrix1[0] * matrix2[0] + matrix1[1] * matrix2[4] + matrix1[2] * matrix2[8] + matrix1[3] * matrix2[12];
            matrix_out[1] = matrix1[0] * matrix2[1] + matrix1[1] * matrix2[5] + matrix1[2] * matrix2[9] + matrix1[3] * matrix2[13];
            matrix_out[2] = matrix1[0] * matrix2[2] + matrix1[1] * matrix2[6] + matrix1[2] * matrix2[10] + matrix1[3] * matrix2[14];
            matrix_out[3] = matrix1[0] * matrix2[3] + matrix1[1] * matrix2[7] + matrix1[2] * matrix2[11] + matrix1[3] * matrix2[15];

            matrix_out[4] = matrix1[4] * matrix2[0] + matrix1[5] * matrix2[4] + matrix1[6] * matrix2[8] + matrix1[7] * matrix2[12];
            matrix_out[5] = matrix1[4] * matrix2[1] + matrix1[5] * matrix2[5] + matrix1[6] * matrix2[9] + matrix1[7] * matrix2[13];
            matrix_out[6] = matrix1[4] * matrix2[2] + matrix1[5] * matrix2[6] + matrix1[6] * matrix2[10] + matrix1[7] * matrix2[14];
            matrix_out[7] = matrix1[4] * matrix2[3] + matrix1[5] * matrix2[7] + matrix1[6] * matrix2[11] + matrix1[7] * matrix2[15];

            matrix_out[8] = matrix1[8] * matrix2[0] + matrix1[9] * matrix2[4] + matrix1[10] * matrix2[8] + matrix1[11] * matrix2[12];
            matrix_out[9] = matrix1[8] * matrix2[1] + matrix1[9] * matrix2[5] + matrix1[10] * matrix2[9] + matrix1[11] * matrix2[13];
            matrix_out[10] = matrix1[8] * matrix2[2] + matrix1[9] * matrix2[6] + matrix1[10] * matrix2[10] + matrix1[11] * matrix2[14];
            matrix_out[11] = matrix1[8] * matrix2[3] + matrix1[9] * matrix2[7] + matrix1[10] * matrix2[11] + matrix1[11] * matrix2[15];

            matrix_out[12] = matrix1[12] * matrix2[0] + matrix1[13] * matrix2[4] + matrix1[14] * matrix2[8] + matrix1[15] * matrix2[12];
            matrix_out[13] = matrix1[12] * matrix2[1] + matrix1[13] * matrix2[5] + matrix1[14] * matrix2[9] + matrix1[15] * matrix2[13];
            matrix_out[14] = matrix1[12] * matrix2[2] + matrix1[13] * matrix2[6] + matrix1[14] * matrix2[10] + matrix1[15] * matrix2[14];
            matrix_out[15] = matrix1[12] * matrix2[3] + matrix1[13] * matrix2[7] + matrix1[14] * matrix2[11] + matrix1[15] * matrix2[15];
        }

        /// <summary>
        /// Remove and delete the probe parameters with the given file name
        /// </summary>
        /// <param name="FileName"></param>
        /// <returns></returns>
        public bool DeleteProbeToListAndFile(string FileName)
        {
            // Returns true for any non-empty FileName. The in-memory records with that name are
            // removed only when DeleteTheProbe reports success.
            if (String.IsNullOrEmpty(FileName))
            { return false; }

            if (cXMLOperate.DeleteTheProbe(FileName))
            {
                cCInstallResult.Remove(FileName);
            }
            return true;
        }

        /// <summary>
        /// 把装配好的探针写入列表文件，同时更新list对象
        /// </summary>
        /// <returns></returns>
        public bool AddProbeToListAndFile(string FileName, double[] out_matrix, ListBox.ObjectCollection collection)
        {
            // Needs a name, a matrix of at least 16 elements and at least one part. Otherwise
            // nothing is written and false is returned.
            if (string.IsNullOrEmpty(FileName) || out_matrix.Length < 16)
            { return false; }

            if (collection == null || collection.Count == 0)
            { return false; }

            CProbeInfomation cProbeInfo = null;
            CInstallResult newone = new CInstallResult();

            // The new ID is one above the highest in memory, so an empty list gives 1. A replaced
            // name also gets a new ID.
            newone.ID = cCInstallResult.GetMaxID() + 1;
            newone.FileName = FileName;
            newone.Date = CDataDefine.GetCurrentTime();

            //获取相关变量
            cProbeInfo = (CProbeInfomation)((DictionaryEntry)collection[0]).Key;

            // Field 7 of the first part's 12-field matrix is its Y translation.
            newone.CenterDef = CDataDefine.GetIndexMatrix(cProbeInfo.Matrix, 7);
            // Length is the combined Z translation minus the first part's Dia, forced negative. Z
            // -150 with Dia 0 gives -150, and Z 20 with Dia 30 gives -10.
            newone.Length = - Math.Abs(out_matrix[14] - cProbeInfo.Dia);
            // Subatt 1 on the first part sets Auto to 1; any other value gives 0.
            if (cProbeInfo.Subatt == 1)
            { newone.Auto = 1; }
            else
            { newone.Auto = 0; }

            //获取相关变量
            int i = 0;
            for (i = 0; i < collection.Count; i++)
            {
                cProbeInfo = (CProbeInfomation)((DictionaryEntry)collection[i]).Key;

                //对于HSF部件
                if (cProbeInfo.HsfPartList != null)
                {
                    // With several module or ball parts, the last one in the collection sets the
                    // fields, since each match overwrites them.
                    switch (cProbeInfo.Type)
                    {
                        case 2:    //模块
                            newone.SensorName = cProbeInfo.Name;
                            break;
                        case 7:    //测球
                            newone.StyleID = cProbeInfo.ID;
                            newone.Dia = cProbeInfo.Dia;
                            break;
                    }
                }
            }

            // Any stored entry with this name is deleted from the list file before the new one is
            // saved. The in-memory list changes only if saving succeeds, and then older records
            // with the same name are dropped.
            cXMLOperate.DeleteTheProbe(newone.FileName);
            if (cXMLOperate.SaveProbeListParameters(newone))
            {
                cCInstallResult.Add(newone, true);
            }

            return true;
        }

        /// <summary>
        /// 截取出文件名
        /// </summary>
        public void GetSegmentName(bool IsPath, string Param, ref string name, ListBox.ObjectCollection collection, int Index)
        {
            // With IsPath, the text between the first backslash and the first dot is taken and its
            // remaining backslashes are removed. C:\dir\probe.xml with Index 2 gives "dirprobe-2".
            // If that cut is empty, name stays empty.
            name = "";
            string tmp = "";
            if (IsPath)
            {
                tmp = CDataDefine.MidStrEx_New(Param, "\\", ".");
                if (string.IsNullOrEmpty(tmp))
                { return; }

                tmp = tmp.Replace("\\", "");
                // Text of 257 or more characters is cut to its first 255; text of exactly 256 is
                // kept whole.
                if (tmp.Length > 256)
                {
                    tmp = tmp.Substring(0, 255);
                }
            }
            else
            {
                tmp = Param;
            }

            tmp = string.Format("{0}-{1}", tmp, Index);
            // The text goes through the ANSI code page conversion before lowercasing, so
            // characters that code page cannot hold are replaced by its default character.
            name = CDataDefine.ConvertToMultiByte(tmp).ToLower();
        }


    }

}
