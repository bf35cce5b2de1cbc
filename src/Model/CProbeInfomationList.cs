using System;
using System.Collections.Generic;
using Inspect_Model;

namespace ProbeOperate.Model
{
    /// <summary>
    /// Saving the The probe is part of the object list
    /// </summary>
    public class CProbeInfomationList
    {
        private List<CProbeInfomation> fOutList = new List<CProbeInfomation>();
        /// <summary>
        /// Get the Probe list Constructor
        /// </summary>
        public CProbeInfomationList()
        { }

        /// <summary>
        /// the CProbeInfomation Enumerator
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public CProbeInfomation this[Int32 index]
        {
            get
            {
                return fOutList[index];
            }
        }

        /// <summary>
        /// Get the total number of probes
        /// </summary>
        public int Count
        {
            get
            {
                return fOutList.Count;
            }
        }

        /// <summary>
        /// Add a probe
        /// </summary>
        /// <param name="ThisObj"></param>
        public void Add(CProbeInfomation ThisObj)
        {
            fOutList.Add(ThisObj);
        }

        /// <summary>
        /// Add a probe IsReplace if true, replace if there is a
        /// </summary>
        /// <param name="ThisObj"></param>
        /// <param name="IsReplace"></param>
        public void Add(CProbeInfomation ThisObj, bool IsReplace)
        {
            if (IsReplace)
            {
                for (int i = 0; i < fOutList.Count; i++)
                {
                    // Replacement matches on Name only, and works the same way as the forward
                    // removal in the install-result list.
                    if (ThisObj.Name == (fOutList[i]).Name)
                    {
                        fOutList.RemoveAt(i);
                        i--;
                    }
                }
            }
            fOutList.Add(ThisObj);
        }

        /// <summary>
        /// Remove the probe
        /// </summary>
        /// <param name="ThisObj"></param>
        public void Remove(CProbeInfomation ThisObj)
        {
            fOutList.Remove(ThisObj);
        }

        /// <summary>
        /// Remove the probe locate
        /// </summary>
        /// <param name="index"></param>
        public void RemoveAt(int index)
        {
            fOutList.RemoveAt(index);
        }

        /// <summary>
        /// clear
        /// </summary>
        public void Clear()
        {
            fOutList.Clear();
        }

        /// <summary>
        ///Find to meet the conditions of the probe
        /// </summary>
        /// <param name="Type_Name"></param>
        /// <param name="Name"></param>
        /// <returns></returns>
        public CProbeInfomation Find(string Type_Name,string Name)
        {
            // Both the type name and the name must match, and the first match is returned.
            if (string.IsNullOrEmpty(Type_Name) || string.IsNullOrEmpty(Name))
            { return  null; }
            for (Int32 i = 0; i < fOutList.Count; i++)
            {
                if (Type_Name == (fOutList[i]).Type_Name &&
                    Name == (fOutList[i]).Name)
                {
                    return this[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Delete to meet the conditions of the probe
        /// </summary>
        /// <param name="Name"></param>
        /// <returns></returns>
        public bool DeleteProbePart(string Name)
        {
            if (string.IsNullOrEmpty(Name))
            { return false; }
            for (Int32 i = 0; i < fOutList.Count; i++)
            {
                // Every entry with this name goes. RemoveAt moves the next entry into slot i, so i
                // steps back to look at it.
                if (Name == (fOutList[i]).Name)
                {
                    fOutList.RemoveAt(i);
                    i--;
                }
            }
            return true;
        }

    }
    


      /// <summary>
    /// 探针装配交互中，探针部件库列表
    /// </summary>
    public class CProbeInfomation
    {
        //探针装配部件库使用参数
        public int ID;				//id
        public int Type;			         //类型
        public string Type_Name;             //类型名称
        public string Name;			         //名
        public int Subatt;			         //属性
        public double Len;			         //总长度
        public double Dia;			         //总直径
        public string Para1;		         //参数1
        public string Para2;		         //参数2
        public string Para3;		         //参数3
        public double Flag;			         //用于表示测尖工作区
        public string From;			         //UI专用
        public string To;			         //UI专用，可为"END"
        public double Material;		         //材料类型号
        public string RGB;			         //UI专用：列表颜色的RGB值
        /// <summary>
        /// Must hold 12 comma-separated numbers, three rows of rotation then translation, for the
        /// assembly matrix to work.
        /// </summary>
        public string Matrix;		           //转换矩阵（可以为空，为空在建立矩阵的时候显示Error）
        public string Remark;                //类型为SHANK(部件库针们序列第一个)的Remark为1 or 2，其它为0;
        public CProbeHsfPartList HsfPartList;//6个文件参数（6个结构对象列表）


        public CProbeInfomation()
        {
            ID = 0;
            Type = 0;
            Type_Name = "Head";
            Name = "";
            Subatt = 0;
            // This default Len goes straight into the Z offset when the part starts a chain.
            Len = -72.7;
            Dia = 0.0;
            Para1 = "0";
            Para2 = "0";
            Para3 = "0";
            Flag = 0.0;
            From = CDataDefine.ProbeFromStart;
            To = "M3";
            Material = 6.0;
            RGB = "0,0,0";
            Matrix = "1.00,0.00,0.00,0.00,0.00,1.00,0.00,0.00,0.00,0.00,1.00,0.00";//单位矩阵
            Remark = "0";
            HsfPartList = new CProbeHsfPartList();
        }

        public CProbeInfomation(string sID, string sType, string sType_Name, string sName, string sSubatt, string sLen, string sDia,
            string sPara1, string sPara2, string sPara3, string sFlag, string sFrom, string sTo, string sMaterial, string sRGB,
            string sMatrix, string sRemark)
        {
            ID = CPubData.ToInt(sID);
            Type = CPubData.ToInt(sType);
            Type_Name = sType_Name;
            Name = sName;
            Subatt = CPubData.ToInt(sSubatt);
            Len = CPubData.ToDouble(sLen);
            Dia = CPubData.ToDouble(sDia);
            Para1 = sPara1;
            Para2 = sPara2;
            Para3 = sPara3;
            Flag = CPubData.ToDouble(sFlag);
            From = sFrom;
            To = sTo;
            Material = CPubData.ToDouble(sMaterial);
            RGB = sRGB;
            Matrix = sMatrix;
            Remark = sRemark;
            HsfPartList = new CProbeHsfPartList();
        }

        public CProbeInfomation Copy()
        {
            CProbeInfomation cObj = new CProbeInfomation();

            cObj.ID = ID;
            cObj.Type = Type;
            cObj.Type_Name = Type_Name;
            cObj.Name = Name;
            cObj.Subatt = Subatt;
            cObj.Len = Len;
            cObj.Dia = Dia;
            cObj.Para1 = Para1;
            cObj.Para2 = Para2;
            cObj.Para3 = Para3;
            cObj.Flag = Flag;
            cObj.From = From;
            cObj.To = To;
            cObj.Material = Material;
            cObj.RGB = RGB;
            cObj.Matrix = Matrix;
            cObj.Remark = Remark;
            // A deep copy, so changing the copy's part list leaves the original alone.
            cObj.HsfPartList = HsfPartList.Copy();
            return cObj;
        }

        /// <summary>
        /// Equality checks ID only; Name and the other fields are ignored.
        /// </summary>
        public bool Equals(CProbeInfomation cProbe)
        {
            if (cProbe == null)
            {
                return false;
            }
            if (this.ID == cProbe.ID)
            {
                return true;
            }
            return false;
        }
    }

    /// <summary>
    /// 探针列表中探针部件对象列表
    /// </summary>
    public class CProbeHsfPartList
    {
        private List<CProbeHsfPart> fOutList = new List<CProbeHsfPart>();
        /// <summary>
        /// Get the Probe list Constructor
        /// </summary>
        public CProbeHsfPartList()
        { }

        /// <summary>
        /// the CProbeHsfPart Enumerator
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public CProbeHsfPart this[Int32 index]
        {
            get
            {
                return fOutList[index];
            }
        }

        /// <summary>
        /// Get the total number of probes
        /// </summary>
        public int Count
        {
            get
            {
                return fOutList.Count;
            }
        }

        /// <summary>
        /// Add a probe
        /// </summary>
        /// <param name="ThisObj"></param>
        public void Add(CProbeHsfPart ThisObj)
        {
            fOutList.Add(ThisObj);
        }

        /// <summary>
        /// Remove the probe
        /// </summary>
        /// <param name="ThisObj"></param>
        public void Remove(CProbeHsfPart ThisObj)
        {
            fOutList.Remove(ThisObj);
        }

        /// <summary>
        /// Remove the probe locate
        /// </summary>
        /// <param name="index"></param>
        public void RemoveAt(int index)
        {
            fOutList.RemoveAt(index);
        }

        /// <summary>
        /// clear
        /// </summary>
        public void Clear()
        {
            fOutList.Clear();
        }

        /// <summary>
        /// 探针类表中对应探针部件对象库List拷贝复制
        /// </summary>
        /// <returns></returns>
        public CProbeHsfPartList Copy()
        {
            CProbeHsfPartList cObj = new CProbeHsfPartList();
            for (Int32 i = 0; i < fOutList.Count; i++)
            {
                cObj.Add(this[i].Copy());
            }
            
            return cObj;
        }

        /// <summary>
        ///Find to meet the conditions of the probe
        /// </summary>
        /// <param name="Type_Name"></param>
        /// <returns></returns>
        public CProbeHsfPart Find(string Type_Name)
        {
            if (string.IsNullOrEmpty(Type_Name))
            { return null; }
            for (Int32 i = 0; i < fOutList.Count; i++)
            {
                // Matches on the part's Type string, which the field comment calls its file name.
                if (Type_Name == (fOutList[i]).Type)
                {
                    return this[i];
                }
            }
            return null;
        }
    }

    /// <summary>
    /// 探针列表中，探针部件库对象链表
    /// </summary>
    public class CProbeHsfPart
    {
        public string Type;        //文件名
        public string Path;			 //文件路径
        public string RGB;			 //颜色
        public double Material;		 //材料号
        public string Matrix;		 //rawMatrix
        public string Define;		 //物理参数

        public CProbeHsfPart()
        {
            Type = "";
            Path = "";
            Material = 6.0;
            RGB = "0,0,0";
            Matrix = "1.00,0.00,0.00,0.00,0.00,1.00,0.00,0.00,0.00,0.00,1.00,0.00";
            Define = "M2, 0, -10, 2, 0, 0, ;0";
        }

        /// <summary>
        ///  探针类表中对应探针部件库列表的探针部件对象链表元素拷贝子函数
        /// </summary>
        /// <returns></returns>
        public CProbeHsfPart Copy()
        {
            CProbeHsfPart cObj = new CProbeHsfPart();

            cObj.Type = Type;
            cObj.Path = Path;
            cObj.Material = Material;
            cObj.RGB = RGB;
            cObj.Matrix = Matrix;
            cObj.Define = Define;

            return cObj;
        }

       
    }



    
    
}
