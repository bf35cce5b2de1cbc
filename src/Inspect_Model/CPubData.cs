/*
 * Holds static settings shared across the module, along with lenient conversions from text.
 */
using System;
using System.Windows.Forms;

namespace Inspect_Model
{
    /// <summary>
    /// 公共数据
    /// </summary>
    public class CPubData
    {
        /// <summary>
        /// 长度、直径的显示格式
        /// </summary>
        public static string ShowNumber = "0.000";

        /// <summary>
        /// 是否把缺少的语言条目写入语言文件
        /// </summary>
        public static bool bIsWriteXml = false;

        /// <summary>
        /// 语言接口，语言文件在程序目录下
        /// </summary>
        public static CLanguageInterface LanguageInterface = new CLanguageInterface(Application.StartupPath + "\\Language.xml");

        /// <summary>
        /// 字符串转换为double，空或非数字为0
        /// </summary>
        public static double ToDouble(string Value)
        {
            double ret = 0.0;
            // TryParse uses the current culture, and null, empty or non-numeric text such as "abc"
            // all end as 0, so a real 0 cannot be told apart from a bad entry.
            if (!double.TryParse(Value, out ret))
            { ret = 0.0; }
            return ret;
        }

        /// <summary>
        /// 字符串转换为int，空或非数字为0
        /// </summary>
        public static int ToInt(string Value)
        {
            int ret = 0;
            if (!int.TryParse(Value, out ret))
            { ret = 0; }
            return ret;
        }

        /// <summary>
        /// 名称是否可作为文件名（不为空，不含 \ / : * ? " &lt; &gt; |）
        /// </summary>
        public static bool CheckNameValid(string Name)
        {
            if (string.IsNullOrEmpty(Name))
            { return false; }
            // Only an empty name and the listed characters are refused: "a/b" fails, but a name
            // made only of spaces passes.
            return Name.IndexOfAny("\\/:*?\"<>|".ToCharArray()) < 0;
        }
    }
}
