/*
 * Translates UI texts from one XML language file, loaded into a cached document the first time a
 * lookup needs it. SetTextLanguage does every lookup: it matches an ITEM by exact MODULE and KEY.
 * When nothing matches and writing is on, it appends an ITEM holding the current text and saves
 * the file at once. SetFormLanguage passes the form caption to it and then, recursively, every
 * control under the form, using the form name as MODULE for all of them.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace Inspect_Model
{
    /// <summary>
    /// 多语言接口：译文在一个语言文件中，每条为 &lt;ITEM MODULE="模块" KEY="键"&gt;译文&lt;/ITEM&gt;。
    /// 文件或条目不存在时保留原文；写入标志为真时，把缺少的条目连同原文写入文件，以便翻译。
    /// </summary>
    public class CLanguageInterface
    {
        private string strPath = "";
        /// <summary>
        /// Stays null until a load or creation succeeds, and while it is null each call checks the
        /// file again.
        /// </summary>
        private XmlDocument xmlDoc = null;

        public CLanguageInterface(string Path)
        {
            strPath = Path;
        }

        /// <summary>
        /// 获取提示信息的译文，没有译文时返回默认文本
        /// </summary>
        public string GetFormToolTip(string ModuleName, string Key, string DefaultText)
        {
            string text = DefaultText;
            SetTextLanguage(ModuleName, Key, ref text, CPubData.bIsWriteXml);
            return text;
        }

        /// <summary>
        /// 用译文替换文本
        /// </summary>
        public void SetTextLanguage(string ModuleName, string Key, ref string Text, bool bIsWriteXml)
        {
            XmlDocument doc = GetDocument(bIsWriteXml);
            // An empty text returns before the lookup, so empty captions and controls without a
            // tooltip never get an entry written.
            if (null == doc || string.IsNullOrEmpty(Text))
            { return; }
            // Only direct children of the root are searched, the comparison is case-sensitive, and
            // the first matching item wins.
            foreach (XmlNode node in doc.DocumentElement.SelectNodes("ITEM"))
            {
                if (node.Attributes["MODULE"]?.Value == ModuleName && node.Attributes["KEY"]?.Value == Key)
                {
                    Text = node.InnerText;
                    return;
                }
            }
            if (bIsWriteXml)
            {
                XmlElement item = doc.CreateElement("ITEM");
                item.SetAttribute("MODULE", ModuleName);
                item.SetAttribute("KEY", Key);
                item.InnerText = Text;
                doc.DocumentElement.AppendChild(item);
                // Each missing entry costs one save of the whole file.
                doc.Save(strPath);
            }
        }

        /// <summary>
        /// 按控件名翻译窗体、控件的文本和提示；bIsSetGrid为真时也翻译表格列头
        /// </summary>
        public void SetFormLanguage(string FormName, Form form, ToolTip toolTip, bool bIsWriteXml, bool bIsSetGrid = false)
        {
            string text = form.Text;
            SetTextLanguage(FormName, FormName, ref text, bIsWriteXml);
            form.Text = text;
            SetControlsLanguage(FormName, form.Controls, toolTip, bIsWriteXml, bIsSetGrid);
        }

        private void SetControlsLanguage(string FormName, Control.ControlCollection controls, ToolTip toolTip, bool bIsWriteXml, bool bIsSetGrid)
        {
            string text = "";
            foreach (Control control in controls)
            {
                if (control is Label || control is ButtonBase || control is GroupBox)
                {
                    text = control.Text;
                    SetTextLanguage(FormName, control.Name, ref text, bIsWriteXml);
                    control.Text = text;
                }
                if (null != toolTip)
                {
                    text = toolTip.GetToolTip(control);
                    // Tooltips are keyed by the control name plus "_ToolTip", so they don't clash
                    // with the entry for the control's own caption.
                    SetTextLanguage(FormName, control.Name + "_ToolTip", ref text, bIsWriteXml);
                    toolTip.SetToolTip(control, text);
                }
                if (bIsSetGrid && control is DataGridView)
                {
                    foreach (DataGridViewColumn column in ((DataGridView)control).Columns)
                    {
                        text = column.HeaderText;
                        // Column headers are keyed by the column name alone, so columns with the
                        // same name in two grids of one form share an entry.
                        SetTextLanguage(FormName, column.Name, ref text, bIsWriteXml);
                        column.HeaderText = text;
                    }
                }
                // The recursion reaches controls inside panels and group boxes; a GroupBox gets
                // its own caption translated and its children visited.
                SetControlsLanguage(FormName, control.Controls, toolTip, bIsWriteXml, bIsSetGrid);
            }
        }

        /// <summary>
        /// 读入语言文件；文件不存在时，写入标志为真则新建
        /// </summary>
        private XmlDocument GetDocument(bool bCreate)
        {
            if (null == xmlDoc && File.Exists(strPath))
            {
                try
                {
                    xmlDoc = new XmlDocument();
                    xmlDoc.Load(strPath);
                }
                catch (Exception)
                {
                    // On a parse error the document is dropped. If bCreate is true, an empty
                    // LANGUAGE document takes its place, and the next save writes that document
                    // over the file.
                    xmlDoc = null;
                }
            }
            if (null == xmlDoc && bCreate)
            {
                xmlDoc = new XmlDocument();
                xmlDoc.AppendChild(xmlDoc.CreateElement("LANGUAGE"));
            }
            return xmlDoc;
        }
    }
}
