/*
 * Gathers shared naming constants and small text helpers. The helpers read one number from a
 * comma-separated matrix string, split a colour string into three doubles, cut text between two
 * markers, and convert a string to the system ANSI code page through the Win32 WideCharToMultiByte
 * call. The static cProbePartType instance maps part type numbers to type names, and its
 * RemoveContainsPart strips a leading type name from a part name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;
using Inspect_Model;

namespace ProbeOperate.Model
{
    public class CDataDefine
    {
        public static string ProbeFromStart = "START";
        public static string ThreadSize="M";
        /// <summary>
        /// Filled with string.Format: arguments "A", "2" and "3" give "A_2x3".
        /// </summary>
        public static string ProbeNeedleFormat = "{0}_{1}x{2}";//模块_球径x螺距
        public static string ProbePlusBarFormat = "{0}_{1}x{2}-To_{3}";//模块_球径x螺距-To_From
        /// <summary>
        /// Get_BeforeTrsfMatrix compares a part's To value with this constant to decide whether the
        /// part's length is added.
        /// </summary>
        public static string ProbeFromEnd = "END";
        
        public static string ProbeDefaultName = "DEFAULT";//默认名称
        public static string SHANK = "MP_SHANK";//针柄

        public static CProbePartType cProbePartType = new CProbePartType();
       
        /// <summary>
        /// 获取当前时间
        /// </summary>
        /// <returns></returns>
        public static string GetCurrentTime()
        {
            // Uses the local clock with a 24-hour hour:minute pattern, so seconds are dropped.
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm");
        }

        /// <summary>
        /// 获取最后一个探针长度
        /// </summary>
        /// <param name="Matrix">逗号分隔的矩阵</param>
        /// <param name="Index">需要的索引</param>
        /// <returns></returns>
        public static double GetIndexMatrix(string Matrix, int Index)
        {
            // Returns 0.0 for a null or empty matrix or for an Index past the last field. A
            // negative Index passes the length check and throws IndexOutOfRangeException. Example:
            // "1,0,0,5" with Index 3 reads "5" after Trim.
            double ret = 0.0;
            if (string.IsNullOrEmpty(Matrix))
            { return ret; }

            // A regex split on a literal comma acts like a plain comma split, and IgnoreCase has
            // no effect here.
            string[] allstr = System.Text.RegularExpressions.Regex.Split(Matrix, ",", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            if (allstr.Length > Index)
            {
                ret = CPubData.ToDouble(allstr[Index].Trim());
            }
            return ret;
        }

        /// <summary>
        /// 分割RGB
        /// </summary>
        /// <param name="source"></param>
        /// <param name="split"></param>
        /// <returns></returns>
        public static double[] GetSplitRGBDouble(string source, char split = ',')
        {
            // Fields after the third are ignored and missing ones stay 0.0. A null source throws.
            string[] allstr = source.Split(split);
            double[] RGB = new double[3];
            for (int i = 0; i < allstr.Length; i++)
            {
                if (i < 3)
                {
                    RGB[i] = CPubData.ToDouble(allstr[i]);
                }
            }
            return RGB;
        }

        /// <summary>
        /// 转换成多字节
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string ConvertToMultiByte(string str)
        {
            // Code page 0 selects the system's active ANSI code page.
            UInt32 CP_ACP = 0;
            // The first call asks for the needed byte count, terminator included. The second call
            // writes the text into a buffer of that size.
            StringBuilder MultiByte = new StringBuilder(CDataDefine.WideCharToMultiByte(CP_ACP, 0, str, -1, null, 0,
                                                                      System.IntPtr.Zero, System.IntPtr.Zero));
            CDataDefine.WideCharToMultiByte(CP_ACP, 0, str, -1, MultiByte, MultiByte.Capacity, System.IntPtr.Zero,
                                            System.IntPtr.Zero);
            return MultiByte.ToString();
        }

        /// <summary>
        /// The LPStr marshaling of the StringBuilder turns the bytes written by the call back into
        /// a .NET string when the call returns.
        /// </summary>
        [DllImport("Kernel32.dll")]
        public static extern int WideCharToMultiByte(UInt32 CodePage, UInt32 dwFlags,
      [In][MarshalAs(UnmanagedType.LPWStr)]string lpWideCharStr, int cchWideChar,
      [Out][MarshalAs(UnmanagedType.LPStr)]StringBuilder lpMultiByteStr, int cbMultiByte,
      IntPtr lpDefaultChar, IntPtr lpUsedDefaultChar);

        /// <summary>
        /// 截取算法
        /// </summary>
        /// <param name="source"></param>
        /// <param name="startstr"></param>
        /// <param name="endstr"></param>
        /// <returns></returns>
        public static string MidStrEx_New(string source, string startstr, string endstr)
        {
            try
            {
                // Takes the text after the first startstr up to the first endstr. Example:
                // C:\a\b.txt with "\" and "." gives a\b. A missing or misplaced marker or a null
                // argument makes Substring throw, and the catch returns an empty string.
                int startindex = source.IndexOf(startstr) + startstr.Length;
                int endindex = source.IndexOf(endstr);
                return source.Substring(startindex, endindex - startindex);
            }
            catch (Exception)
            {
                return "";
            }

        }
    }


    public class CProbePartType
    {
        public Dictionary<int, string> probePartTypeList = new Dictionary<int, string>();

        /// <summary>
        /// Dictionary promises no order, but with only additions it enumerates in insertion order
        /// in practice. Adding "Body" after "Body-Adaptor" and "Body-extension" therefore lets
        /// RemoveContainsPart try the longer names first.
        /// </summary>
        public CProbePartType()
        {
            probePartTypeList.Clear();
             probePartTypeList.Add(0, "Head");
             probePartTypeList.Add(2, "Module");
             probePartTypeList.Add(3, "Body-Adaptor");
             probePartTypeList.Add(4, "Styli-Adaptor");
             probePartTypeList.Add(5, "Body-extension");
             probePartTypeList.Add(6, "Styli_Exte");
             probePartTypeList.Add(7, "Styli_Ball");
             probePartTypeList.Add(20, "Star-Adaptor");
             probePartTypeList.Add(1, "Body");
        }

        public bool RemoveContainsPart(ref string DefName)
        {
            if (string.IsNullOrEmpty(DefName))
            { return false; }
            // Stops at the first type name the text starts with. That prefix is removed, so a part
            // name holding a type name keeps it, then the text is cut at the first ';'.
            foreach (KeyValuePair<int, string> kv in probePartTypeList)
            {
                // Example: "Body-Adaptor_X;1" loses "Body-Adaptor", becomes "_X" at the ';' cut,
                // and true is returned. With no match, DefName is left unchanged.
                if (DefName.StartsWith(kv.Value))
                {
                    DefName = DefName.Substring(kv.Value.Length);
                    if(DefName.Contains(';'))
                    {
                        DefName = DefName.Split(';')[0];
                    }
                    return true;
                }                
            }
            return false;
        }
    }
}
