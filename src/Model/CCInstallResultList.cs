/*
 * Keeps probe install records in memory as a list that can be read by index, appended to, searched
 * and pruned by FileName. Add with IsReplace and Remove(string) drop every record whose FileName
 * matches, so FileName works as the record key. GetMaxID scans for the largest ID so that a caller
 * can hand out the next one. CInstallResult is a plain record of one probe's settings: its
 * constructor sets each field to a fixed default, and Copy duplicates it field by field.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ProbeOperate.Model
{
    public class CCInstallResultList
    {
        /// <summary>
        /// Insertion order is kept, so a replaced record leaves its old slot and the new one goes
        /// to the end.
        /// </summary>
        private List<CInstallResult> fOutList = new List<CInstallResult>();

        public CCInstallResultList()
        {
        }

        /// <summary>
        /// The index goes straight to the list, so a value outside 0..Count-1 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public CInstallResult this[Int32 index]
        {
            get
            {
                return fOutList[index];
            }
        }

        public int Count
        {
            get
            {
                return fOutList.Count;
            }
        }

        public void Add(CInstallResult ThisObj)
        {
            fOutList.Add(ThisObj);
        }

        /// <summary>
        /// With IsReplace true, every stored record with ThisObj's FileName is removed first, so
        /// exactly one record with that name remains afterwards. In that case stored entries and
        /// ThisObj must not be null, because their FileName is read. With false it is the same as
        /// Add(ThisObj).
        /// </summary>
        public void Add(CInstallResult ThisObj, bool IsReplace)
        {
            if (IsReplace)
            {
                // RemoveAt moves the next item into slot i, so i steps back to look at it.
                for (int i = 0; i < fOutList.Count; i++)
                {
                    if (ThisObj.FileName== (fOutList[i]).FileName)
                    {
                        fOutList.RemoveAt(i);
                        i--;
                    }
                }
            }
            fOutList.Add(ThisObj);
        }

        /// <summary>
        /// Removes only the first entry equal to ThisObj. CInstallResult does not override Equals,
        /// so this is reference identity, and nothing happens when there is no match.
        /// </summary>
        public void Remove(CInstallResult ThisObj)
        {
            fOutList.Remove(ThisObj);
        }

        public void RemoveAt(int index)
        {
            fOutList.RemoveAt(index);
        }

        public void Clear()
        {
            fOutList.Clear();
        }

        /// <summary>
        /// Returns the first record whose FileName matches exactly, with case counted, or null for
        /// a null or empty name or no match. The stored object itself is returned, so changing it
        /// changes the list.
        /// </summary>
        public CInstallResult Find(string FileName)
        {
            if (string.IsNullOrEmpty(FileName))
            { return null; }
            for (Int32 i = 0; i < fOutList.Count; i++)
            {
                if (FileName== (fOutList[i]).FileName)
                {
                    return this[i];
                }
            }
            return null;
        }

        public bool Remove(string FileName)
        {
            if (string.IsNullOrEmpty(FileName))
            { return false; }
            // Uses the same forward RemoveAt loop as Add. It returns false when nothing matched.
            bool bRemoved = false;
            for (Int32 i = 0; i < fOutList.Count; i++)
            {
                if (FileName == (fOutList[i]).FileName)
                {
                    fOutList.RemoveAt(i);
                    i--;
                    bRemoved = true;
                }
            }
            return bRemoved;
        }

        /// <summary>
        /// The scan starts at 0 and skips null entries, so an empty list, or one whose IDs are all
        /// the default -1, gives 0. Example: IDs 3, -1, 7 give 7.
        /// </summary>
        public int GetMaxID()
        {
            if (fOutList.Count <= 0)
            { return 0; }

            int len = 0;
            CInstallResult cCInstallResult = null;
            for (Int32 i = 0; i < fOutList.Count; i++)
            {
                cCInstallResult = fOutList[i];
                if (cCInstallResult == null)
                { continue; }

                if (len < cCInstallResult.ID)
                {
                    len = cCInstallResult.ID;
                }
            }
            return len;
        }

    }


    /// <summary>
    /// 探针列表
    /// </summary>
    public  class CInstallResult
    {
        public int ID = -1;										// the id
        public string FileName;									// 探针名称
        public string SensorName;								// 传感器名称
        public int StyleID;									    // 传感器型号
        public int Auto;											// 传感器探针是否自动
        public double CenterDef;									// 传感器偏差长度
        public double Dia = 0.010000;								// 测球直径
        public double Length = 100.000000;							// 探针长度
        public int Ballr;										// 月牙深度
        public int Fashion;										// 月牙方向
        public double DA = 360.000000;								// 月牙角度1
        public double DB = 360.000000;								// 月牙角度2
        public double CenterX = 0.000000;							// 中心点X
        public double CenterY = 0.000000;							// 中心点Y
        public double CenterZ = 0.000000;							// 中心点Z
        public string Date = "00:00:00:00:00:00";							// 装配日期
        public int Mark;										// 采集完成表示
        public double SprobePAPR;									// Sprobe PA PR
        public double StarPARAH;									// StartprobeAH
        public double StarPARAW;									// Starprobe AW
        
        /// <summary>
        /// Repeats the field initializer values, so a new record has ID -1, empty names, Dia 0.01,
        /// Length 100 and both angles at 360.
        /// </summary>
        public CInstallResult()
        {
            ID = -1;
            FileName = "";
            SensorName = "";	
            StyleID = 0;									
            Auto = 0;											
            CenterDef = 0.0;								    
            Dia = 0.010000;								    
            Length = 100.000000;							    
            Ballr = 0;										
            Fashion = 0;										
            DA = 360.000000;								    
            DB = 360.000000;								    
            CenterX = 0.000000;							
            CenterY = 0.000000;							
            CenterZ = 0.000000;							
            Date = "00:00:00:00:00:00";					
            Mark = 0;	
            SprobePAPR=0;
            StarPARAH=0;
            StarPARAW =0;
        }

        /// <summary>
        /// Every field is a value type or an immutable string, so the copy shares nothing
        /// changeable with the original.
        /// </summary>
        public CInstallResult Copy()
        {
            CInstallResult cObj = new CInstallResult();

            cObj.ID = ID;
            cObj.FileName = FileName;
            cObj.SensorName = SensorName;
            cObj.StyleID = StyleID;
            cObj.Auto = Auto;
            cObj.CenterDef = CenterDef;
            cObj.Dia = Dia;
            cObj.Length = Length;
            cObj.Ballr = Ballr;
            cObj.Fashion = Fashion;
            cObj.DA = DA;
            cObj.DB = DB;
            cObj.CenterX = CenterX;
            cObj.CenterY = CenterY;
            cObj.CenterZ = CenterZ;
            cObj.Date = Date;
            cObj.Mark = Mark;
            cObj.SprobePAPR = SprobePAPR;
            cObj.StarPARAH = StarPARAH;
            cObj.StarPARAW = StarPARAW;

            return cObj;
        }
    }


}
