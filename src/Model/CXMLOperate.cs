/*
 * Keeps three kinds of XML data: a catalogue of probe part records, a list of install result
 * records, and per-assembly files that describe an ordered chain of parts. Every method works
 * through the one shared cXMLFile object. A method opens a file on it, edits the loaded
 * XmlDocument, then saves, so a later call replaces whatever an earlier call had loaded. Catalogue
 * reads go through GetNodeList, which rebuilds the catalogue from built-in rows when it can't be
 * opened. Part records can be given their model pieces from the machine module file.
 * SaveHsfPartResult turns a chosen list of parts into an ASSEMBLY file and writes derived lengths
 * and radii to an INI section named after that file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace ProbeOperate.Model
{
    /// <summary>
    /// XML 操作
    /// </summary>
    public class CXMLOperate
    {
        /// <summary>
        /// Shared by every method, so the loaded document changes with each call.
        /// DeleteTheProbePart relies on this: it saves the document that GetNodeList opened just
        /// before.
        /// </summary>
        protected XMLOperate.IXMLFile cXMLFile = new XMLOperate.CXMLFile();
        /// <summary>
        /// Fixed when the object is built, from the application start folder.
        /// ReadProbeHsfPartListParameters combines it with ProbeModuleName.
        /// </summary>
        protected string MachinePath = Application.StartupPath + "\\Machine\\";       //机台路径
        /// <summary>
        /// The module file's root is PROBEMODULE, and it holds one child element per part name.
        /// Each child of that element is one model piece.
        /// </summary>
        protected string ProbeModuleName = "ProbeModule.xml";                          //模块配置文件
        /// <summary>
        /// Assembly files live directly in this folder as FileName + ".xml". SaveHsfPartResult
        /// writes them, ReadProbeNameListParameters reads them and DeleteHsfPartResult deletes
        /// them.
        /// </summary>
        protected string TempFolderPath = Application.StartupPath + "\\TempFolder\\"; //临时目录
        /// <summary>
        /// Holds the part catalogue and the install result file. DeleteProbeAngleFile also deletes
        /// FileName + ".xml" from this folder, which is not the folder the assembly files use.
        /// </summary>
        protected string XMLPath = Application.StartupPath + "\\TempFolder\\XML\\";   //XML路径
        /// <summary>
        /// Install result records are read and written under /dataroot/INSTALL_RESULT in this file.
        /// </summary>
        protected string InstallResultName = "INSTALL_RESULT.xml";
        /// <summary>
        /// The part catalogue. Its records are PROBE_INFO elements directly under the dataroot
        /// root.
        /// </summary>
        protected string ProbeInfoName = "PROBE_INFO.xml";

        /// <summary>
        /// 读取探针部件数据
        /// </summary>
        public bool ReadProbePartListParameters(string ToPart, ref CProbeInfomationList cProbePartList)
        {
            // An empty ToPart returns false before any file is opened, and the caller's list is
            // left unchanged.
            if (string.IsNullOrEmpty(ToPart))
                return false;

            XmlNodeList nodeList = null;
            // If the catalogue can't be read, the method returns false and the list keeps its
            // previous contents.
            if (false == GetNodeList(ref nodeList))
                return false;

            // The list is cleared only after the catalogue has been read, so a failed read never
            // empties it.
            cProbePartList.Clear();
            CProbeInfomation cProbe = null;
            for (int i = 0; i < nodeList.Count; i++)
            {
                // Records are matched by exact, case-sensitive comparison of the FROM text. For
                // ToPart "M8", a record whose FROM is "m8" or " M8" is skipped.
                if (nodeList[i].SelectSingleNode("FROM").InnerText != ToPart)
                    continue;

                // GetSinglePartResult assigns a new object to cProbe each time, so each matching
                // record starts clean.
                if (GetSinglePartResult(nodeList[i], ref cProbe))
                {
                    // This opens the machine module file on the shared cXMLFile. After the first
                    // match, the loaded document may be the module file rather than the catalogue.
                    // The return value is ignored, so a part with no module entry is still added.
                    ReadProbeHsfPartListParameters(cProbe.Name, ref cProbe.HsfPartList);
                    cProbePartList.Add(cProbe.Copy());
                }
            }

            // Returns true even when no record matched, and the caller then gets an empty list.
            return true;
        }

        /// <summary>
        /// 读取自定义探针
        /// </summary>
        public bool ReadCustomProbeListParameters(ref CProbeInfomationList cProbePartList)
        {
            // Unlike ReadProbePartListParameters, this takes no name filter, so it only fails when
            // the catalogue itself can't be read.
            XmlNodeList nodeList = null;
            if (false == GetNodeList(ref nodeList))
                return false;

            cProbePartList.Clear();
            CProbeInfomation cProbe = null;
            string strRemark = "";
            string strType = "";
            for (int i = 0; i < nodeList.Count; i++)
            {
                // Both texts are read for every record before filtering, so every record must
                // carry REMARK and TYPE_NAME elements.
                strRemark = nodeList[i].SelectSingleNode("REMARK").InnerText;
                strType = nodeList[i].SelectSingleNode("TYPE_NAME").InnerText;

                // Both comparisons are exact and case-sensitive. A record is kept only when
                // TYPE_NAME is "Head" and REMARK is "CUSTOM".
                if ("Head" == strType && "CUSTOM" == strRemark)
                {
                    // No module pieces are loaded here, so these entries keep whatever HsfPartList
                    // a new CProbeInfomation starts with.
                    if (GetSinglePartResult(nodeList[i], ref cProbe))
                    {
                        cProbePartList.Add(cProbe.Copy());
                    }
                }
            }

            // Returns true even when no custom head was found.
            return true;
        }

        /// <summary>
        /// 读取探针部件数据By名称
        /// </summary>
        public bool ReadProbePartListParametersByName(string Name, ref CProbeInfomation cProbe)
        {
            // An empty name gives false, and cProbe is left as the caller passed it.
            if (string.IsNullOrEmpty(Name))
                return false;

            XmlNodeList nodeList = null;
            if (false == GetNodeList(ref nodeList))
                return false;

            // Records are searched in file order, and the search stops at the first match.
            for (int i = 0; i < nodeList.Count; i++)
            {
                // Names are compared exactly. If a name was written twice by WriteOneProbePart,
                // only the earlier record is returned.
                if (nodeList[i].SelectSingleNode("NAME").InnerText != Name)
                    continue;

                // cProbe is replaced only here. When no record matches, the caller's object is
                // never touched.
                if (GetSinglePartResult(nodeList[i], ref cProbe))
                {
                    // The module lookup result is ignored, so true means the record was found,
                    // whether or not the module file had pieces for it.
                    ReadProbeHsfPartListParameters(cProbe.Name, ref cProbe.HsfPartList);
                    return true;
                }
            }

            // Reached only when no record has this NAME.
            return false;
        }

        /// <summary>
        /// 读取针尖列表
        /// </summary>
        public bool ReadProbeNeedleListParameters(ref CProbeInfomationList cProbePartList)
        {
            // Reads the records whose numeric TYPE marks them as needle parts. Module pieces are
            // not looked up.
            XmlNodeList nodeList = null;
            if (false == GetNodeList(ref nodeList))
                return false;

            // Cleared only after a successful catalogue read.
            cProbePartList.Clear();
            CProbeInfomation cProbe = null;
            int iType = 0;
            for (int i = 0; i < nodeList.Count; i++)
            {
                // TYPE is read as an integer, so it must be present on every record.
                iType = Inspect_Model.CPubData.ToInt(nodeList[i].SelectSingleNode("TYPE").InnerText);
                // Types 6 and 7 are the same two values that SetNeedlePartData and
                // SaveHsfPartResult handle as needle parts. Keep all three places in step.
                if ((iType == 6) || (iType == 7)) //针尖类型
                {
                    if (GetSinglePartResult(nodeList[i], ref cProbe))
                    {
                        cProbePartList.Add(cProbe.Copy());
                    }
                }
            }
            // Returns true even when no needle record exists.
            return true;
        }

        /// <summary>
        /// 读取探针部件数据的最大ID
        /// </summary>
        public int ReadProbeListMaxID()
        {
            XmlNodeList nodeList = null;
            // An unreadable catalogue also gives 0, the same result as a catalogue whose IDs are
            // all 0 or below.
            if (false == GetNodeList(ref nodeList))
                return 0;
            // Starting at 0 means negative IDs never raise the result. For IDs 3, 17 and 9, the
            // loop ends with 17.
            int iMaxID = 0;
            int iID = 0;
            for (int i = 0; i < nodeList.Count; i++)
            {
                iID = Inspect_Model.CPubData.ToInt(nodeList[i].SelectSingleNode("ID").InnerText);
                if (iID > iMaxID)
                {
                    iMaxID = iID;
                }
            }
            return iMaxID;
        }

        /// <summary>
        /// 提取探针部件数据
        /// </summary>
        public bool GetSinglePartResult(XmlNode node, ref CProbeInfomation cProbe)
        {
            // A null node gives false, and cProbe is left unchanged.
            if (null == node)
                return false;
            // A new object is assigned through ref on every call, so earlier results held by the
            // caller are not modified.
            cProbe = new CProbeInfomation();
            // The element names read here are the ones SaveProbePartInfoToXml writes. Renaming one
            // side breaks reading records saved by the other.
            cProbe.From = node.SelectSingleNode("FROM").InnerText;
            cProbe.ID = Inspect_Model.CPubData.ToInt(node.SelectSingleNode("ID").InnerText);
            cProbe.Type = Inspect_Model.CPubData.ToInt(node.SelectSingleNode("TYPE").InnerText);
            cProbe.Type_Name = node.SelectSingleNode("TYPE_NAME").InnerText;
            cProbe.Name = node.SelectSingleNode("NAME").InnerText;
            cProbe.Subatt = Inspect_Model.CPubData.ToInt(node.SelectSingleNode("SUBATT").InnerText);
            cProbe.Len = Inspect_Model.CPubData.ToDouble(node.SelectSingleNode("LEN").InnerText);
            cProbe.Dia = Inspect_Model.CPubData.ToDouble(node.SelectSingleNode("DIA").InnerText);
            cProbe.Para1 = node.SelectSingleNode("PARA1").InnerText;
            cProbe.Para2 = node.SelectSingleNode("PARA2").InnerText;
            cProbe.Para3 = node.SelectSingleNode("PARA3").InnerText;
            cProbe.Flag = Inspect_Model.CPubData.ToDouble(node.SelectSingleNode("FLAG").InnerText);
            cProbe.To = node.SelectSingleNode("TO").InnerText;
            cProbe.Material = Inspect_Model.CPubData.ToDouble(node.SelectSingleNode("MATERIAL").InnerText);
            cProbe.RGB = node.SelectSingleNode("RGB").InnerText;
            cProbe.Matrix = node.SelectSingleNode("MATRIX").InnerText;
            cProbe.Remark = node.SelectSingleNode("REMARK").InnerText;
            // Returns true for any non-null node. Field values are not checked.
            return true;
        }

        /// <summary>
        /// 初始化探针数据
        /// </summary>
        public bool DefaultProbePartInfomation()
        {
            // Same root name that GetNodeList and WriteOneProbePart use for the catalogue.
            string rootFieldName = "dataroot";
            string strPath = XMLPath + ProbeInfoName;
            // Opened with the flag true, as every writing method here does. A negative result
            // means failure.
            int iRet = cXMLFile.OpenDocument(strPath, true, rootFieldName);
            if (iRet < 0)
            {
                return false;
            }
            // The loaded XmlDocument is edited in place and written by SaveDocument at the end.
            XmlDocument xmlDoc = cXMLFile.GetXmlDocument();
            XmlElement root = xmlDoc.DocumentElement;

            //根元素下没有子节点
            root.RemoveAll();

            // Rows are appended in this order, which becomes the file order that every reader
            // walks. First arguments 1 to 22 form the group whose third argument is "Head".
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("1", "0", "Head", "MCP", "0", "-72.7", "0", "0", "0", "0", "0", "START", "M3", "6", "0,0,0", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("2", "0", "Head", "MH8", "0", "-63.5", "-43", "0", "0", "0", "0", "START", "M8", "6", "0,0,0", "1,0,0,0,0,1,0,5.7,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("3", "0", "Head", "MH20", "0", "-73", "-47", "0", "0", "0", "0", "START", "Aut20", "6", "0,0,0", "1,0,0,0,0,1,0,0.0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("4", "0", "Head", "MH20i", "0", "-61", "-37", "0", "0", "0", "0", "START", "Aut20", "6", "0,0,0", "1,0,0,0,0,1,0,5.7,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("5", "0", "Head", "MIP", "0", "-76", "-43", "0", "0", "0", "0", "START", "M3", "6", "0,0,0", "1,0,0,0,0,1,0,5.7,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("6", "0", "Head", "MIH", "1", "-71", "-76", "0", "0", "0", "0", "START", "AUTOJOINT", "6", "0,0,0", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("7", "0", "Head", "PH6", "0", "-28", "0", "0", "0", "0", "0", "START", "M8", "6", "0,0,0", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("8", "0", "Head", "PH6M", "0", "-40", "0", "0", "0", "0", "0", "START", "AUTOJOINT", "6", "0,0,0", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("9", "0", "Head", "PH9", "1", "-102", "-80", "0", "0", "0", "0", "START", "M8", "6", "0,0,0", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("10", "0", "Head", "PH10M", "1", "-117", "-79", "0", "0", "0", "0", "START", "AUTOJOINT", "6", "0,0,0", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("11", "0", "Head", "PH10MQ", "1", "-73", "-35", "0", "0", "0", "0", "START", "AUTOJOINT", "6", "0,0,0", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("12", "0", "Head", "PH10T", "1", "-102", "-77", "0", "0", "0", "0", "START", "M8", "6", "0,0,0", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("13", "0", "Head", "RTP20", "0", "-81.85", "-38.55", "0", "0", "0", "0", "START", "Aut20", "6", "0,0,0", "1,0,0,0,0,1,0,5.7,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("14", "0", "Head", "SP80", "0", "-109", "0", "0", "0", "0", "0", "START", "SH80", "6", "0,0,0", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("15", "0", "Head", "SP600", "0", "-76.5", "0", "0", "0", "0", "0", "START", "SH600", "6", "0,0,0", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("16", "0", "Head", "SP600Q", "0", "-55.5", "0", "0", "0", "0", "0", "START", "SH600", "6", "0,0,0", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("17", "0", "Head", "TP1s", "0", "-46", "-0", "0", "0", "0", "0", "START", "M3", "6", "0,0,0", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("18", "0", "Head", "TESASTAR-M", "0", "-107.3", "-60.3", "0", "0", "0", "0", "START", "TKJ", "6", "0,0,0", "1,0,0,0,0,1,0,-12,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("19", "0", "Head", "TESASTAR-M7_5", "0", "-115", "-67.5", "0", "0", "0", "0", "START", "TKJ", "6", "0,0,0", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("20", "0", "Head", "TESASTAR-M_M8", "0", "-107.3", "-60.3", "0", "0", "0", "0", "START", "M8", "6", "0,0,0", "1,0,0,0,0,1,0,-12,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("21", "0", "Head", "TESASTAR-M7_5_M8", "0", "-115", "-67.5", "0", "0", "0", "0", "START", "M8", "6", "0,0,0", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("22", "0", "Head", "PH20", "1", "-118.5", "-71.5", "-105,105", "-180,180", "0.1", "1", "START", "Aut20", "6", "0,0,0", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));

            // Rows 51 to 58 form the "Body" group.
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("51", "1", "Body", "TP20-TO_AG", "0", "-18.5", "0", "0", "0", "0", "0", "M8", "Aut20", "6", "0,0,0", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("52", "1", "Body", "TP200-TO_AG", "0", "-30", "0", "0", "0", "0", "0", "M8", "Aut200", "6", "0,0,0", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("53", "1", "Body", "SP25M-TO_AG", "0", "-45.55", "0", "0", "0", "0", "0", "AUTOJOINT", "Aut25", "6", "0,0,0", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("54", "1", "Body", "TP2-TO_M2", "0", "-38", "0", "0", "0", "0", "0", "M8", "M2", "6", "0,0,0", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("55", "1", "Body", "TP6-TO_M3", "0", "-41", "0", "0", "0", "0", "0", "M8", "M3", "6", "0,0,0", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("56", "1", "Body", "TP6A-TO-M3", "0", "-49", "0", "0", "0", "0", "0", "AUTOJOINT", "M3", "6", "0,0,0", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("57", "1", "Body", "SP600M-TO_SH600", "0", "-95", "0", "0", "0", "0", "0", "AUTOJOINT", "SH600", "6", "0,0,0", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("58", "1", "Body", "TESASTAR-MP-TO_AG", "0", "-20.3", "0", "0", "0", "0", "0", "M8", "AutMP", "6", "0,0,0", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));

            // Rows 101 to 108 form the "Body-Adaptor" group.
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("101", "3", "Body-Adaptor", "PAA1x32-TO_M8", "0", "-32", "0", "0", "0", "0", "0", "AUTOJOINT", "M8", "8", "125,125,125", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("102", "3", "Body-Adaptor", "PAA2x140-TO_M8", "0", "-140", "0", "0", "0", "0", "0", "AUTOJOINT", "M8", "15", "125,125,125", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("103", "3", "Body-Adaptor", "PAA3x300-TO_M8", "0", "-300", "0", "0", "0", "0", "0", "AUTOJOINT", "M8", "15", "125,125,125", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("104", "3", "Body-Adaptor", "PEMx25-TO_AUTO", "0", "-25", "0", "0", "0", "0", "0", "AUTOJOINT", "AUTOJOINT", "8", "125,125,125", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("105", "3", "Body-Adaptor", "PEM1x50-TO_AUTO", "0", "-50", "0", "0", "0", "0", "0", "AUTOJOINT", "AUTOJOINT", "15", "125,125,125", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("106", "3", "Body-Adaptor", "PEM2x100-TO_AUTO", "0", "-100", "0", "0", "0", "0", "0", "AUTOJOINT", "AUTOJOINT", "15", "125,125,125", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("107", "3", "Body-Adaptor", "PEM3x200-TO_AUTO", "0", "-200", "0", "0", "0", "0", "0", "AUTOJOINT", "AUTOJOINT", "15", "125,125,125", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("108", "3", "Body-Adaptor", "TESASTAR-TO_M8", "0", "-30", "0", "0", "0", "0", "0", "TKJ", "M8", "6", "0,0,0", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));

            // Rows 151 to 160 form the "Body-extension" group.
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("151", "5", "Body-extension", "PEL1x50-TO_M8", "0", "-50", "0", "0", "0", "0", "0", "M8", "M8", "15", "125,125,125", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("152", "5", "Body-extension", "PEL2x100-TO_M8", "0", "-100", "0", "0", "0", "0", "0", "M8", "M8", "15", "125,125,125", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("153", "5", "Body-extension", "PEL3x200-TO_M8", "0", "-200", "0", "0", "0", "0", "0", "M8", "M8", "15", "125,125,125", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("154", "5", "Body-extension", "PEL4x300-TO_M8", "0", "-300", "0", "0", "0", "0", "0", "M8", "M8", "15", "125,125,125", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("155", "5", "Body-extension", "TM25_20-TO_AG", "0", "-16.95", "0", "0", "0", "0", "0", "Aut25", "Aut20", "6", "0,0,0", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("156", "5", "Body-extension", "SM25_1-TO_SH25", "0", "-26.25", "0", "0", "0", "0", "0", "Aut25", "SH25-1", "6", "0,0,0", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("157", "5", "Body-extension", "SM25_2-TO_SH25", "0", "-33.85", "0", "0", "0", "0", "0", "Aut25", "SH25-2", "6", "0,0,0", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("158", "5", "Body-extension", "SM25_3-TO_SH25", "0", "-48.05", "0", "0", "0", "0", "0", "Aut25", "SH25-3", "6", "0,0,0", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("159", "5", "Body-extension", "SM25_4-TO_SH25", "0", "-63.05", "0", "0", "0", "0", "0", "Aut25", "SH25-4", "6", "0,0,0", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("160", "5", "Body-extension", "SM25_5-TO_SH25", "0", "-36.5", "0", "0", "0", "0", "0", "Aut25", "SH25-5", "6", "0,0,0", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));

            // Rows 201 to 226 form the "Module" group, and rows 227 and 228 below continue it.
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("201", "2", "Module", "TP200_LF-TO_M2", "0", "-13", "0", "0", "0", "0", "0", "Aut200", "M2", "6", "0,0,0", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("202", "2", "Module", "TP200_SF-TO_M2", "0", "-13", "0", "0", "0", "0", "0", "Aut200", "M2", "6", "0,0,0", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("203", "2", "Module", "TP200_EO-TO_M2", "0", "-24", "0", "0", "0", "0", "0", "Aut200", "M2", "6", "0,0,0", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("204", "2", "Module", "TP20_LF-TO_M2", "0", "-19.5", "0", "0", "0", "0", "0", "Aut20", "M2", "18", "0,255,0", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("205", "2", "Module", "TP20_SF-TO_M2", "0", "-19.5", "0", "0", "0", "0", "0", "Aut20", "M2", "6", "0,0,0", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("206", "2", "Module", "TP20_MF-TO_M2", "0", "-19.5", "0", "0", "0", "0", "0", "Aut20", "M2", "6", "125,125,125", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("207", "2", "Module", "TP20_EF-TO_M2", "0", "-19.5", "0", "0", "0", "0", "0", "Aut20", "M2", "1", "64,0,64", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("208", "2", "Module", "TP20_6W-TO_M2", "0", "-23.5", "0", "0", "0", "0", "0", "Aut20", "M2", "18", "0,0,255", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("209", "2", "Module", "TP20_EM1-TO_M2", "0", "-69.5", "0", "0", "0", "0", "0", "Aut20", "M2", "6", "0,0,0", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("210", "2", "Module", "TP20_EM2-TO_M2", "0", "-94.5", "0", "0", "0", "0", "0", "Aut20", "M2", "6", "0,0,0", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("211", "2", "Module", "SH80-TO_SHM5", "0", "-20", "0", "0", "0", "0", "0", "SH80", "SHM5", "15", "125,125,125", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("212", "2", "Module", "SH25-1-TO_M3", "0", "-2.25", "0", "0", "0", "0", "0", "SH25-1", "M3", "15", "125,125,125", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("213", "2", "Module", "SH25-2-TO_M3", "0", "-32.25", "0", "0", "0", "0", "0", "SH25-2", "M3", "15", "125,125,125", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("214", "2", "Module", "SH25-3-TO_M3", "0", "-101.8", "0", "0", "0", "0", "0", "SH25-3", "M3", "15", "125,125,125", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("215", "2", "Module", "SH25-4-TO_M3", "0", "-202.25", "0", "0", "0", "0", "0", "SH25-4", "M3", "15", "125,125,125", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("216", "2", "Module", "SH25-5-TO_M3", "0", "-2.25", "0", "0", "0", "0", "0", "SH25-5", "M3", "15", "125,125,125", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("217", "2", "Module", "SH25-2A-TO_M3", "0", "-32.25", "0", "0", "0", "0", "0", "SH25-2", "M3", "15", "125,125,125", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("218", "2", "Module", "SH25-3A-TO_M3", "0", "-101.8", "0", "0", "0", "0", "0", "SH25-3", "M3", "15", "125,125,125", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("219", "2", "Module", "SH25-4A-TO_M3", "0", "-202.25", "0", "0", "0", "0", "0", "SH25-4", "M3", "15", "125,125,125", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("220", "2", "Module", "TP7M-TO_M4", "0", "-52", "0", "0", "0", "0", "0", "AUTOJOINT", "M4", "6", "0,0,0", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("221", "2", "Module", "TESASTAR-MP_LF-TO_M2", "0", "-16.8", "0", "0", "0", "0", "0", "AutMP", "M2", "6", "0,0,0", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("222", "2", "Module", "TESASTAR-MP_SF-TO_M2", "0", "-16.8", "0", "0", "0", "0", "0", "AutMP", "M2", "6", "0,0,0", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("223", "2", "Module", "TESASTAR-MP_MF-TO_M2", "0", "-16.8", "0", "0", "0", "0", "0", "AutMP", "M2", "6", "0,0,0", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("224", "2", "Module", "TESASTAR-MP_EF-TO_M2", "0", "-16.8", "0", "0", "0", "0", "0", "AutMP", "M2", "6", "0,0,0", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("225", "2", "Module", "SH600_EXT-TO_M4", "0", "-12.5", "0", "0", "0", "0", "0", "SH600", "M4", "6", "0,0,0", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("226", "2", "Module", "SH600_STD-TO_M4", "0", "-12.5", "0", "0", "0", "0", "0", "SH600", "M4", "6", "0,0,0", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));

            // These two "Module" rows carry "END" among their arguments, where other rows name a
            // joint.
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("227", "2", "Module", "LASER_M8", "0", "-60", "0", "0", "0", "0", "0", "M8", "END", "6", "0,0,0", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("228", "2", "Module", "LASER_AUTO", "0", "-60", "0", "0", "0", "0", "0", "AUTOJOINT", "END", "6", "0,0,0", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));

            // Rows 251 to 253 form the "Styli-Adaptor" group.
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("251", "4", "Styli-Adaptor", "M2x7-TO_M3", "0", "-7", "0", "0", "0", "0", "0", "M2", "M3", "15", "125,125,125", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("252", "4", "Styli-Adaptor", "M3x5-TO_M2", "0", "-5", "0", "0", "0", "0", "0", "M3", "M2", "15", "125,125,125", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("253", "4", "Styli-Adaptor", "M4x5-TO_M2", "0", "-5", "0", "0", "0", "0", "0", "M4", "M2", "15", "125,125,125", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));

            // Rows 301 to 304 form the "Star-Adaptor" group. Their seventh and eighth arguments
            // are not zero, unlike most other rows.
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("301", "20", "Star-Adaptor", "STAR_M2", "0", "-7.5", "7.0", "-2", "0", "0", "0", "M2", "M2", "15", "125,125,125", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("302", "20", "Star-Adaptor", "STAR_M3", "0", "-13", "10.0", "-6", "0", "0", "0", "M3", "M3", "15", "125,125,125", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("303", "20", "Star-Adaptor", "STAR_M4", "0", "-18", "15.0", "-6", "0", "0", "0", "M4", "M4", "15", "125,125,125", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            SaveProbePartInfoToXml(xmlDoc, root, new CProbeInfomation("304", "20", "Star-Adaptor", "STAR_M5", "0", "-21", "22.0", "-10", "0", "0", "0", "SHM5", "M5", "15", "125,125,125", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));

            // The save result is returned, but GetNodeList ignores it and reads whatever document
            // is loaded afterwards.
            return cXMLFile.SaveDocument();
        }

        /// <summary>
        /// 写入探针部件数据
        /// </summary>
        public bool WriteOneProbePart(CProbeInfomation cProbe)
        {
            //获取XML文件
            string rootFieldName = "dataroot";
            // The same catalogue path that GetNodeList reads.
            string strPath = XMLPath + ProbeInfoName;
            // Opened with the flag true, so the record is appended to the existing catalogue
            // rather than to an empty one.
            int iRet = cXMLFile.OpenDocument(strPath, true, rootFieldName);
            if (iRet < 0)
            {
                return false;
            }
            // Taken after a successful open, so the new record is added to the document just
            // loaded.
            XmlDocument xmlDoc = cXMLFile.GetXmlDocument();
            XmlElement root = xmlDoc.DocumentElement;

            //在XML中写入数据
            SaveProbePartInfoToXml(xmlDoc, root, cProbe);
            // The record is appended without any check for an existing ID or NAME. A repeated name
            // gives two records: ReadProbePartListParametersByName returns the earlier one, and
            // DeleteTheProbePart removes both. SaveProbePartInfoToXml's result is ignored, so a
            // null cProbe still leads to a save of the unchanged document.
            return cXMLFile.SaveDocument();
        }

        /// <summary>
        /// 保存直测头数据到XML文件
        /// </summary>
        public bool SaveProbePartInfoToXml(XmlDocument xmlDoc, XmlNode node, CProbeInfomation cProbe)
        {
            // Any null argument gives false, and nothing is added.
            if (null == cProbe || null == xmlDoc || null == node)
                return false;
            // The element name PROBE_INFO is what GetNodeList selects with /dataroot/PROBE_INFO. A
            // record appended under any node other than the root is not found by the readers.
            XmlElement xmlNode = xmlDoc.CreateElement("PROBE_INFO");
            // Child order here is the order stored in the file. Readers look children up by name,
            // so the order does not affect reading.
            xmlNode.AppendChild(CreateNode(xmlDoc, "ID", cProbe.ID.ToString()));
            xmlNode.AppendChild(CreateNode(xmlDoc, "TYPE", cProbe.Type.ToString()));
            xmlNode.AppendChild(CreateNode(xmlDoc, "TYPE_NAME", cProbe.Type_Name));
            xmlNode.AppendChild(CreateNode(xmlDoc, "NAME", cProbe.Name));
            xmlNode.AppendChild(CreateNode(xmlDoc, "SUBATT", cProbe.Subatt.ToString()));
            // Double.ToString uses the current culture, so the stored text for LEN, DIA, FLAG and
            // MATERIAL follows the machine's number format.
            xmlNode.AppendChild(CreateNode(xmlDoc, "LEN", cProbe.Len.ToString()));
            xmlNode.AppendChild(CreateNode(xmlDoc, "DIA", cProbe.Dia.ToString()));
            xmlNode.AppendChild(CreateNode(xmlDoc, "PARA1", cProbe.Para1));
            xmlNode.AppendChild(CreateNode(xmlDoc, "PARA2", cProbe.Para2));
            xmlNode.AppendChild(CreateNode(xmlDoc, "PARA3", cProbe.Para3));
            xmlNode.AppendChild(CreateNode(xmlDoc, "FLAG", cProbe.Flag.ToString()));
            xmlNode.AppendChild(CreateNode(xmlDoc, "FROM", cProbe.From));
            xmlNode.AppendChild(CreateNode(xmlDoc, "TO", cProbe.To));
            xmlNode.AppendChild(CreateNode(xmlDoc, "MATERIAL", cProbe.Material.ToString()));
            xmlNode.AppendChild(CreateNode(xmlDoc, "RGB", cProbe.RGB));
            xmlNode.AppendChild(CreateNode(xmlDoc, "MATRIX", cProbe.Matrix));
            xmlNode.AppendChild(CreateNode(xmlDoc, "REMARK", cProbe.Remark));
            // The new record goes after all existing children of node.
            node.AppendChild(xmlNode);
            return true;
        }

        /// <summary>
        /// 删除探针部件数据中选中的部件数据
        /// </summary>
        public bool DeleteTheProbePart(string Name)
        {
            // An empty name gives false, and nothing is opened or saved.
            if (string.IsNullOrEmpty(Name))
                return false;

            XmlNodeList nodeList = null;
            // Loads the catalogue on cXMLFile, so the SaveDocument call below saves this same
            // document.
            if (false == GetNodeList(ref nodeList))
                return false;

            // Every record whose NAME matches is removed, not just the first one.
            for (int i = 0; i < nodeList.Count; i++)
            {
                // Each matching node is detached from its own parent, so this works wherever the
                // record sits in the document.
                if (nodeList[i].SelectSingleNode("NAME").InnerText == Name)
                    nodeList[i].ParentNode.RemoveChild(nodeList[i]);
            }

            // The save result is ignored. The method returns true whether or not any record
            // matched and whether or not the save worked.
            cXMLFile.SaveDocument();
            return true;
        }

        /// <summary>
        /// 读取文件中的PROBE_INFO
        /// </summary>
        public bool GetNodeList(ref XmlNodeList nodeList)
        {
            // Must match the root name that DefaultProbePartInfomation writes.
            string rootFieldName = "dataroot";
            string strPath = XMLPath + ProbeInfoName;
            // The path is built from non-empty fields, so this test only matters if those fields
            // are changed.
            if (string.IsNullOrEmpty(strPath))
                return false;

            //获取XML文件
            if (cXMLFile.OpenDocument(strPath, false, rootFieldName) < 0)
            {
                // Writes the built-in catalogue, which opens and saves with the flag true. When
                // that succeeds, the default document stays loaded on cXMLFile and is what
                // ReadNodes reads next.
                this.DefaultProbePartInfomation(); //重新保存一份默认文件;
            }

            //读取小节点信息
            if (cXMLFile.ReadNodes("/dataroot/PROBE_INFO", ref nodeList) < 0)
            {
                // Only a failed node read gives false. The result of the default rebuild is not
                // checked.
                return false;
            }

            // On success, nodeList holds the PROBE_INFO elements in file order.
            return true;
        }

        /// <summary>
        /// 读取高斯部件数据
        /// </summary>
        public bool ReadProbeHsfPartListParameters(string PartName, ref CProbeHsfPartList cProbeHsfPartList)
        {
            // An empty name gives false, and the list is left unchanged.
            if (string.IsNullOrEmpty(PartName))
                return false;

            // Built from MachinePath, not the temp XML folder, so this file lives apart from the
            // catalogue.
            string strPath = MachinePath + ProbeModuleName;
            if (string.IsNullOrEmpty(strPath))
                return false;

            // Opened with the flag false and root name PROBEMODULE. Failure gives false, and the
            // list is not cleared.
            if (cXMLFile.OpenDocument(strPath, false, "PROBEMODULE") < 0)
            {
                return false;
            }

            //根目录
            XmlNode node = cXMLFile.GetXmlDocument().DocumentElement[PartName];
            // The XmlElement indexer returns the first child element whose name equals PartName,
            // or null. A part with no module entry leaves the list untouched and returns false.
            if (null == node)
                return false;

            XmlNode node2 = null;
            // Cleared only once the part's element has been found.
            cProbeHsfPartList.Clear();
            CProbeHsfPart cProbeHsfPart = null;

            // Each child of the part element is read as one piece, in document order.
            for (int i = 0; i < node.ChildNodes.Count; i++)
            {
                node2 = node.ChildNodes[i];

                if (GetSingleHsfPartResult(node2, ref cProbeHsfPart))
                {
                    // Each piece is added as the Copy of a fresh object from
                    // GetSingleHsfPartResult.
                    cProbeHsfPartList.Add(cProbeHsfPart.Copy());
                }
            }
            return true;
        }

        /// <summary>
        /// 提取高斯部件数据
        /// </summary>
        public bool GetSingleHsfPartResult(XmlNode node, ref CProbeHsfPart cProbe)
        {
            // A null node gives false, and cProbe is left unchanged.
            if (null == node)
                return false;
            // Always a new object. Define is not read here and is only filled by
            // SetNeedlePartData.
            cProbe = new CProbeHsfPart();
            // These five element names match what SaveSingleHsfPartResult writes for pieces that
            // are not needles. Needle pieces are saved without PATH.
            cProbe.Type = node.SelectSingleNode("TYPE").InnerText;
            cProbe.Path = node.SelectSingleNode("PATH").InnerText;
            cProbe.RGB = node.SelectSingleNode("RGB").InnerText;
            cProbe.Material = Inspect_Model.CPubData.ToDouble(node.SelectSingleNode("MATERIAL").InnerText);
            cProbe.Matrix = node.SelectSingleNode("MATRIX").InnerText;
            // Returns true for any non-null node.
            return true;
        }

        /// <summary>
        /// 读取探针名称集合
        /// </summary>
        public bool ReadProbeNameListParameters(string FileName, ref List<string> ProbePartList)
        {
            // An empty name gives false, and the caller's list is not replaced.
            if (string.IsNullOrEmpty(FileName))
                return false;

            // The same path that SaveHsfPartResult writes and DeleteHsfPartResult deletes.
            string strPath = TempFolderPath + FileName + ".xml";
            if (string.IsNullOrEmpty(strPath))
                return false;

            // Root name ASSEMBLY matches what SaveHsfPartResult writes. A negative code means the
            // file could not be opened.
            int iRet = cXMLFile.OpenDocument(strPath, false, "ASSEMBLY");
            if (iRet < 0)
            {
                return false;
            }

            //根目录
            XmlNode node = cXMLFile.GetXmlDocument().DocumentElement.SelectSingleNode("CONFIG");
            // A file without a CONFIG child gives false, and the caller's list is not replaced.
            if ((iRet < 0) || (null == node))
                return false;

            // The caller's list is replaced by a new one, not cleared, so other references to the
            // old list keep their contents.
            ProbePartList = new List<string>();

            string strName = "";
            for (int i = 0; i < node.ChildNodes.Count; i++)
            {
                // Contains matches CURRCONFIG0, CURRCONFIG1 and so on, which SaveHsfPartResult
                // numbers in collection order. The names therefore come back in the order the
                // parts were saved.
                if (node.ChildNodes[i].Name.Contains("CURRCONFIG"))
                {
                    // The stored text is Type_Name + Name. For type 7 parts, ";" and the trimmed
                    // Para3 follow.
                    strName = node.ChildNodes[i].InnerText;
                    // The name is passed by ref, and whatever RemoveContainsPart leaves in it is
                    // added.
                    CDataDefine.cProbePartType.RemoveContainsPart(ref strName);
                    ProbePartList.Add(strName);
                }
            }
            // Returns true even when CONFIG has no CURRCONFIG entries.
            return true;
        }

        /// <summary>
        /// 保存探针定义文件数据
        /// </summary>
        public bool SaveHsfPartResult(string FileName, double[] out_matrix, ListBox.ObjectCollection collection, CCInstallResultList cCInstallResult)
        {
            // out_matrix must hold at least 16 values, because indexes up to 14 are read below.
            // The collection must hold at least one entry, because entry 0 is read
            // unconditionally.
            if (string.IsNullOrEmpty(FileName) || (out_matrix.Length < 16) || null == collection || 0 == collection.Count)
                return false;

            // Assembly file path. ReadProbeNameListParameters and DeleteHsfPartResult build the
            // same path.
            string strPath = TempFolderPath + FileName + ".xml";
            // The INI file that receives the derived lengths and radii, in a section named by
            // FileName.
            string strPathCfg = Application.StartupPath + "\\sys\\ProbeHead.ini";

            // The path is built from non-empty parts, so this test only matters if TempFolderPath
            // changes.
            if (string.IsNullOrEmpty(strPath))
                return false;

            //获取XML文件
            if (cXMLFile.OpenDocument(strPath, true, "ASSEMBLY") < 0)
            {
                // Failing to open returns false before anything is written, including the INI
                // file.
                return false;
            }

            // Each array holds { length, width }. The width is written halved under the Rad keys,
            // so 80.0 becomes 40 for ProbeHeadRad.
            double[] probe1 = new double[] { 0, 80.0 };  //探针和支架（长，半径）
            // Nothing in this method changes probe2[1], so ModuleHeadRad, when it is written, is
            // always 3.5.
            double[] probe2 = new double[] { 0, 7.0 };   //探针转换器（长，半径）
            // The length grows with each type 6 part. The width rises to the largest |Dia| among
            // them but never drops below 2.0.
            double[] probe3 = new double[] { 0, 2.0 };   //九宫格转接件（长，半径）
            // The length is set, not added, for type 7 parts, so the last one wins. The width
            // starts at 1.0 and only grows.
            double[] probe4 = new double[] { 0, 1.0 };   //规则珠笔(长，半径)

            XmlDocument xmlDoc = cXMLFile.GetXmlDocument();
            XmlElement root = xmlDoc.DocumentElement;

            //根元素下没有子节点
            root.RemoveAll();

            // CONFIG holds the home position, rotate centre and the CURRCONFIG names that
            // ReadProbeNameListParameters reads back.
            XmlElement nodeConfig = CreateNode(xmlDoc, "CONFIG", "");
            root.AppendChild(nodeConfig);

            // Shank pieces are written under SHANK as SHANK0, SHANK1 and so on, numbered across
            // all parts.
            XmlElement nodeShank = CreateNode(xmlDoc, "SHANK", "");
            root.AppendChild(nodeShank);

            // Every other piece goes under PROBE as PROBE0, PROBE1 and so on, also numbered across
            // all parts.
            XmlElement nodeProbe = CreateNode(xmlDoc, "PROBE", "");
            root.AppendChild(nodeProbe);

            CProbeHsfPart cProbeHsfPart = null;
            // Counters run over the whole collection, not per part, so element names stay unique
            // within each container.
            int iConfig = 0;
            int iShank = 0;
            int iProbe = 0;
            CProbeInfomation cProbe = null;
            // Indexes 12, 13 and 14 of out_matrix become HOME-POSITION. For values 1.5, 0 and -20,
            // the text is "1.5,0,-20".
            string strMatrix = string.Format("{0},{1},{2}", out_matrix[12], out_matrix[13], out_matrix[14]);
            nodeConfig.AppendChild(CreateNode(xmlDoc, "HOME-POSITION", strMatrix));

            // Each collection item must be a DictionaryEntry whose Key is a CProbeInfomation, and
            // item 0 is the first part of the chain.
            cProbe = (CProbeInfomation)((DictionaryEntry)collection[0]).Key;
            // Only the first part's Dia is used. Dia 43 gives "0,0,43", since string.Format prints
            // 0.0 as "0".
            string strRotateCenter = string.Format("{0},{1},{2}", 0.0, 0.0, cProbe.Dia);

            //探针值
            nodeConfig.AppendChild(CreateNode(xmlDoc, "ROTATE-CENTER", strRotateCenter));
            // The first part's absolute Len seeds the length written as ProbeHeadLen.
            probe1[0] = Math.Abs(cProbe.Len);
            // Kept for the final ProbeHeadLen adjustment after the loop.
            double dFeelerPointDia = cProbe.Dia;

            // Running signed sum of Len for the parts already handled. Each part's pieces receive
            // the sum of the parts before it.
            double dAllLen = 0.0;
            string strName;
            for (int i = 0; i < collection.Count; i++)
            {
                // Same cast as for item 0, so every item must have the same shape.
                cProbe = (CProbeInfomation)((DictionaryEntry)collection[i]).Key;
                // A part with no piece list gets no CURRCONFIG entry, and its Len is not added to
                // dAllLen. Item 0 still feeds probe1 even if it is skipped here.
                if (null == cProbe.HsfPartList)
                    continue;
                // No separator is placed between the two texts: Type_Name "Body" and Name "P1"
                // give "BodyP1".
                strName = cProbe.Type_Name + cProbe.Name;
                if (7 == cProbe.Type)//特殊针尖类型，长度放在传感器名称里面
                {
                    // For Para3 " 30 ", the stored name ends with ";30".
                    strName += ";" + cProbe.Para3.Trim();
                }
                // iConfig counts only parts that were written, so the numbers have no gaps.
                nodeConfig.AppendChild(CreateNode(xmlDoc, "CURRCONFIG" + iConfig, strName));
                iConfig++;

                //探针类型为6或者7，计算探针+针尖的总长度
                SetNeedlePartData(cProbe);
                // SetNeedlePartData has just replaced the piece list of a type 6 or 7 part with
                // one generated piece. The inner loop below sees only that piece for these parts.
                if (6 == cProbe.Type)
                {
                    // Type 6 lengths add up. Two parts with Len -10 and -15 give probe3[0] = 25.
                    probe3[0] += Math.Abs(cProbe.Len);
                    if (probe3[1] < Math.Abs(cProbe.Dia))
                    {
                        probe3[1] = Math.Abs(cProbe.Dia);
                    }
                }
                else if (7 == cProbe.Type)
                {
                    // Each type 7 part overwrites the value, so only the last type 7 part's |Len|
                    // remains.
                    probe4[0] = Math.Abs(cProbe.Len);
                    if (probe4[1] < Math.Abs(cProbe.Dia))
                    {
                        probe4[1] = Math.Abs(cProbe.Dia);
                    }
                }
                // Reset for each part, so every part's first piece can get a rebuilt matrix.
                bool bSetMatrix = false;
                // Pieces are handled in list order, which also sets their SHANK or PROBE numbers.
                for (int j = 0; j < cProbe.HsfPartList.Count; j++)
                {
                    // A copy is given the saved matrix, so the part's own pieces stay as read.
                    cProbeHsfPart = cProbe.HsfPartList[j]?.Copy();
                    if (null == cProbeHsfPart)
                        continue;
                    // The piece type decides the container and whether out_matrix may be used.
                    if (cProbeHsfPart.Type == CDataDefine.SHANK)
                    {
                        // SetMatrix is told to rebuild the matrix only while no piece of this
                        // part has done so yet. It returns true on success, so only the first
                        // non-null piece of each part gets the rebuilt matrix. Later pieces keep
                        // their stored matrix and only get the length appended.
                        bSetMatrix = SetMatrix(cProbe, cProbeHsfPart, dAllLen, out_matrix, false, !bSetMatrix);
                        // Shank pieces pass false for bUseOutMatrix, so they keep their stored
                        // matrix apart from the length changes. They are saved with PATH and
                        // without DEFINE.
                        SaveSingleHsfPartResult(xmlDoc, nodeShank, cProbeHsfPart, iShank, false);
                        iShank++;
                    }
                    else
                    {
                        // The flag is shared with shank pieces, so out_matrix is used only when
                        // the first non-null piece of a part is not a shank.
                        bSetMatrix = SetMatrix(cProbe, cProbeHsfPart, dAllLen, out_matrix, true, !bSetMatrix);
                        // Needle types 6 and 7 are saved with IsNeedle true: PATH is left out and
                        // DEFINE is added.
                        if ((cProbe.Type != 6) && (cProbe.Type != 7))
                        {
                            SaveSingleHsfPartResult(xmlDoc, nodeProbe, cProbeHsfPart, iProbe, false);
                        }
                        else
                        {
                            SaveSingleHsfPartResult(xmlDoc, nodeProbe, cProbeHsfPart, iProbe, true);
                        }

                        // Advanced for every non-shank piece, needle or not.
                        iProbe++;
                    }
                }
                // Added after the part's pieces are written. With parts of Len -40, -30 and -20,
                // the pieces get 0, -40 and -70, and dAllLen ends at -90.
                dAllLen += cProbe.Len;
            }

            // A failed XML save returns false before the INI file is touched.
            if (!cXMLFile.SaveDocument())
                return false;

            //长度减去探针+针尖的总长度
            probe2[0] = Math.Abs(dAllLen) - Math.Abs(probe1[0]) - Math.Abs(probe3[0]) - Math.Abs(probe4[0]);
            // With a first part of |Len| 40 and Dia 43, ProbeHeadLen becomes |40 - 43| = 3.
            probe1[0] = Math.Abs(probe1[0] - dFeelerPointDia);

            // Writes to the sys folder's INI file. The section is the assembly FileName, so each
            // assembly keeps its own values.
            Inspect_Model.CIniFile iniFile = new Inspect_Model.CIniFile(strPathCfg);
            string section = FileName;
            string key = "ProbeHeadLen";
            // The length keys are always overwritten on every save.
            iniFile.WriteIniFile(section, key, probe1[0].ToString());//探针值

            key = "ProbeHeadRad";
            // A Rad key is written only when its current value parses below 0. A missing key reads
            // as the default "-1" and gets written, while an existing non-negative value is kept.
            if (Inspect_Model.CPubData.ToDouble(iniFile.ReadIniFile(section, key, "-1")) < 0.0)
                iniFile.WriteIniFile(section, key, (probe1[1] / 2.0).ToString());//探针值

            key = "ModuleHeadLen";
            iniFile.WriteIniFile(section, key, probe2[0].ToString());
            key = "ModuleHeadRad";
            if (Inspect_Model.CPubData.ToDouble(iniFile.ReadIniFile(section, key, "-1")) < 0.0)
                iniFile.WriteIniFile(section, key, (probe2[1] / 2.0).ToString());

            key = "dExtHeadLen";
            // The dExt and dStly keys, lengths and radii alike, are overwritten on every save.
            iniFile.WriteIniFile(section, key, probe3[0].ToString());
            key = "dExtHeadRad";
            // With no type 6 part, this writes 1, half of the starting 2.0. A largest |Dia| of 4
            // writes 2.
            iniFile.WriteIniFile(section, key, (probe3[1] / 2).ToString());

            key = "dStlyHeadLen";
            iniFile.WriteIniFile(section, key, probe4[0].ToString());
            key = "dStlyHeadRad";
            // With no type 7 part, this writes 0.5, half of the starting 1.0.
            iniFile.WriteIniFile(section, key, (probe4[1] / 2).ToString());
            // The INI writes are not checked, so true only reflects the XML save.
            return true;
        }

        /// <summary>
        /// 保存直测头结果到XML文件
        /// </summary>
        public bool SaveSingleHsfPartResult(XmlDocument xmlDoc, XmlNode node, CProbeHsfPart cProbe, int Index, bool IsNeedle)
        {
            // Any null argument gives false, and nothing is appended.
            if (null == cProbe || null == xmlDoc || null == node)
                return false;

            // The element name is the container name plus the index: "SHANK" with 2 gives
            // "SHANK2", "PROBE" with 0 gives "PROBE0".
            XmlElement xmlNode = xmlDoc.CreateElement(node.Name + Index);
            xmlNode.AppendChild(CreateNode(xmlDoc, "TYPE", cProbe.Type));

            // Needle pieces have no PATH, so GetSingleHsfPartResult, which requires PATH, can't
            // read them back.
            if (!IsNeedle)
            {
                xmlNode.AppendChild(CreateNode(xmlDoc, "PATH", cProbe.Path));
            }
            // RGB, MATERIAL and MATRIX are written for every piece, in this order.
            xmlNode.AppendChild(CreateNode(xmlDoc, "RGB", cProbe.RGB));
            xmlNode.AppendChild(CreateNode(xmlDoc, "MATERIAL", cProbe.Material.ToString()));
            xmlNode.AppendChild(CreateNode(xmlDoc, "MATRIX", cProbe.Matrix));
            // DEFINE comes last and only for needle pieces. It holds the text built by
            // SetNeedlePartData.
            if (IsNeedle)
            {
                xmlNode.AppendChild(CreateNode(xmlDoc, "DEFINE", cProbe.Define));
            }
            // Appended after the pieces already in the container, which keeps the numbering in
            // file order.
            node.AppendChild(xmlNode);
            return true;
        }

        /// <summary>
        /// 删除探针结果数据文件
        /// </summary>
        public bool DeleteHsfPartResult(string FileName)
        {
            // An empty name gives false, and nothing is deleted.
            if (string.IsNullOrEmpty(FileName))
                return false;

            // The assembly path in TempFolderPath. The INI section that SaveHsfPartResult wrote
            // under this name is left in place.
            string strPath = TempFolderPath + FileName + ".xml";
            if (string.IsNullOrEmpty(strPath))
                return false;

            // A negative code from DeleteDocument means failure.
            if (cXMLFile.DeleteDocument(strPath) < 0)
                return false;

            return true;
        }

        /// <summary>
        /// 设置配置文件中针尖部分的参数
        /// </summary>
        public bool SetNeedlePartData(CProbeInfomation cProbe)
        {
            // Other types give false, and their piece list is left as it is.
            if ((cProbe.Type != 6) && (cProbe.Type != 7))
            {
                return false;
            }
            // One generated piece replaces whatever the module file supplied for this part.
            CProbeHsfPart cProbeHsfPart = new CProbeHsfPart();
            if (cProbe.Type == 7)
            {
                // Fields are joined with commas, and Para3 follows ",;". For From "M2", Subatt 0,
                // Len -20, Dia 2, Para1 "0", Para2 "0" and Para3 "30", Define is
                // "M2,0,-20,2,0,0,;30".
                cProbeHsfPart.Type = "MP_STYLI";
                cProbeHsfPart.Define = string.Format("{0},{1},{2},{3},{4},{5},;{6}", cProbe.From, cProbe.Subatt, cProbe.Len, cProbe.Dia, cProbe.Para1, cProbe.Para2, cProbe.Para3);
            }
            else if (cProbe.Type == 6)
            {
                cProbeHsfPart.Type = "MP_STYLI_EXTENSION";
                // Only From, Len and Dia are stored. From "M3", Len -10 and Dia 3 give "M3,-10,3".
                cProbeHsfPart.Define = string.Format("{0},{1},{2}", cProbe.From, cProbe.Len, cProbe.Dia);
            }

            // The piece takes its colour, material and matrix from the part itself. The matrix is
            // then rewritten by SetMatrix in the caller.
            cProbeHsfPart.RGB = cProbe.RGB;
            cProbeHsfPart.Material = cProbe.Material;
            cProbeHsfPart.Matrix = cProbe.Matrix;
            // The part's own piece list is cleared and refilled, so after SaveHsfPartResult the
            // part holds only this generated piece.
            cProbe.HsfPartList.Clear();
            cProbe.HsfPartList.Add(cProbeHsfPart);
            // Returns true only for types 6 and 7.
            return true;
        }

        /// <summary>
        /// 设置各探针的MATRIX
        /// </summary>
        /// <param name="bSetMatrix">是否重新设置探针矩阵值</param>
        public bool SetMatrix(CProbeInfomation cProbe, CProbeHsfPart cProbeHsf, double AllLength, double[] out_matrix, bool bUseOutMatrix, bool bSetMatrix)
        {
            // Either null gives false, and SaveHsfPartResult then treats the next piece as still
            // needing a rebuild.
            if ((null == cProbe) || (null == cProbeHsf))
                return false;

            string[] strArr;

            // When bSetMatrix is false, the stored matrix is kept and only the length value is
            // appended.
            if (bSetMatrix)
            {
                if (bUseOutMatrix)
                {
                    // Builds 12 values from out_matrix indexes 0, 1, 2, 12, 4, 5, 6, 13, 8, 9, 10
                    // and 14. Each group of four takes three entries from one row and one of
                    // entries 12 to 14.
                    cProbeHsf.Matrix = string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11}", out_matrix[0], out_matrix[1], out_matrix[2]
                        , out_matrix[12], out_matrix[4], out_matrix[5], out_matrix[6], out_matrix[13], out_matrix[8], out_matrix[9], out_matrix[10], out_matrix[14]);
                }
                // A plain comma split. The IgnoreCase option has no effect on a comma.
                strArr = System.Text.RegularExpressions.Regex.Split(cProbeHsf.Matrix, ",", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                if (0 != strArr.Length)
                {
                    //最后一个是z方向探针总长度
                    strArr[strArr.Length - 1] = AllLength.ToString();
                }
            }
            else
            {
                // The stored matrix text is kept as it is, including its last value.
                strArr = System.Text.RegularExpressions.Regex.Split(cProbeHsf.Matrix, ",", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            }

            // Type 0 parts always get ",0" appended.
            if (cProbe.Type == 0)
            {
                cProbeHsf.Matrix = string.Join(",", strArr) + ",0";
            }
            else
            {
                // Other types get their own Len appended. Continuing the example with Len -30, the
                // matrix ends in "1,-40,-30", giving 13 values from the original 12.
                cProbeHsf.Matrix = string.Join(",", strArr) + "," + cProbe.Len.ToString();
            }

            // Returns true whenever both objects are non-null.
            return true;
        }

        /// <summary>
        /// 读取探头套件数据
        /// </summary>
        public bool ReadProbeListParameters(ref CCInstallResultList resultList)
        {
            //获取路径
            string strPath = XMLPath + InstallResultName;
            // Built from non-empty fields, so this test only matters if they change.
            if (string.IsNullOrEmpty(strPath))
                return false;

            //获取XML文件
            int iRet = cXMLFile.OpenDocument(strPath, false, "dataroot");
            // Opened with the flag false. A missing or unreadable file gives false, and the list
            // is left unchanged.
            if (iRet < 0)
            {
                return false;
            }

            //读取小节点信息
            XmlNodeList nodeList = null;
            // A failed node read gives false, and the list keeps its old contents.
            if (cXMLFile.ReadNodes("/dataroot/INSTALL_RESULT", ref nodeList) < 0)
            {
                return false;
            }

            // Cleared only after the nodes have been read successfully.
            resultList.Clear();
            CInstallResult cInstall = null;
            for (int i = 0; i < nodeList.Count; i++)
            {
                // When a node is present, GetSingleInstallResult always creates a new object, so
                // every INSTALL_RESULT node gives one list entry.
                GetSingleInstallResult(nodeList[i], ref cInstall);
                if (null != cInstall)
                    resultList.Add(cInstall.Copy());
            }
            // Returns true even when the file has no INSTALL_RESULT records.
            return true;
        }

        /// <summary>
        /// 提取探头角度数据
        /// </summary>
        public bool GetSingleInstallResult(XmlNode node, ref CInstallResult cInstall)
        {
            // A null node gives false, and cInstall is left unchanged.
            if (null == node)
                return false;
            // A new object on each call, so earlier results are not modified.
            cInstall = new CInstallResult();
            // These element names pair with the ones SetSingleAngle writes, such as STYLI_ID for
            // StyleID and SPROBE_PARA for SprobePAPR. Both sides must change together.
            cInstall.ID = Inspect_Model.CPubData.ToInt(node.SelectSingleNode("ID").InnerText);
            cInstall.FileName = node.SelectSingleNode("FILE_NAME").InnerText;
            cInstall.SensorName = node.SelectSingleNode("SENSOR_NAME").InnerText;
            cInstall.StyleID = Inspect_Model.CPubData.ToInt(node.SelectSingleNode("STYLI_ID").InnerText);
            cInstall.Auto = Inspect_Model.CPubData.ToInt(node.SelectSingleNode("AUTO").InnerText);
            cInstall.CenterDef = Inspect_Model.CPubData.ToDouble(node.SelectSingleNode("CENTER_DEF").InnerText);
            cInstall.Dia = Inspect_Model.CPubData.ToDouble(node.SelectSingleNode("DIA").InnerText);
            cInstall.Length = Inspect_Model.CPubData.ToDouble(node.SelectSingleNode("LENGTH").InnerText);
            cInstall.Ballr = Inspect_Model.CPubData.ToInt(node.SelectSingleNode("BALLR").InnerText);
            cInstall.Fashion = Inspect_Model.CPubData.ToInt(node.SelectSingleNode("FASHION").InnerText);
            cInstall.DA = Inspect_Model.CPubData.ToDouble(node.SelectSingleNode("DA").InnerText);
            cInstall.DB = Inspect_Model.CPubData.ToDouble(node.SelectSingleNode("DB").InnerText);
            cInstall.CenterX = Inspect_Model.CPubData.ToDouble(node.SelectSingleNode("CENTER_X").InnerText);
            cInstall.CenterY = Inspect_Model.CPubData.ToDouble(node.SelectSingleNode("CENTER_Y").InnerText);
            cInstall.CenterZ = Inspect_Model.CPubData.ToDouble(node.SelectSingleNode("CENTER_Z").InnerText);
            cInstall.Date = node.SelectSingleNode("DATE").InnerText;
            cInstall.Mark = Inspect_Model.CPubData.ToInt(node.SelectSingleNode("MARK").InnerText);
            cInstall.SprobePAPR = Inspect_Model.CPubData.ToDouble(node.SelectSingleNode("SPROBE_PARA").InnerText);
            cInstall.StarPARAH = Inspect_Model.CPubData.ToDouble(node.SelectSingleNode("STAR_PARA_H").InnerText);
            cInstall.StarPARAW = Inspect_Model.CPubData.ToDouble(node.SelectSingleNode("STAR_PARA_W").InnerText);
            // Returns true for any non-null node.
            return true;
        }

        /// <summary>
        /// 保存探头角度数据
        /// </summary>
        public bool SaveProbeListParameters(CInstallResult cInstall)
        {
            // A null record gives false before any file is opened.
            if (null == cInstall)
                return false;

            //获取路径
            string strPath = XMLPath + InstallResultName;
            // Built from non-empty fields, so this test only matters if they change.
            if (string.IsNullOrEmpty(strPath))
                return false;

            //获取XML文件
            if (cXMLFile.OpenDocument(strPath, true, "dataroot") < 0)
            {
                // Opened with the flag true, so the record is added to the existing records.
                return false;
            }

            // The loaded install result document, which SetSingleAngle appends to.
            XmlDocument xmlDoc = cXMLFile.GetXmlDocument();
            XmlElement root = xmlDoc.DocumentElement;

            //保存信息
            SetSingleAngle(xmlDoc, root, cInstall);
            // Appended without a FILE_NAME check. DeleteTheProbe later removes every record with
            // that FILE_NAME.
            return cXMLFile.SaveDocument();
        }

        /// <summary>
        /// 保存直测头结果到XML文件
        /// </summary>
        public bool SetSingleAngle(XmlDocument xmlDoc, XmlNode node, CInstallResult cInstall)
        {
            // cInstall is not checked here, so callers must pass a non-null record.
            // SaveProbeListParameters checks it before calling.
            if (null == xmlDoc || null == node)
                return false;

            // Must be INSTALL_RESULT, because ReadProbeListParameters and DeleteTheProbe select
            // /dataroot/INSTALL_RESULT.
            XmlElement xmlNode = xmlDoc.CreateElement("INSTALL_RESULT");
            xmlNode.AppendChild(CreateNode(xmlDoc, "ID", cInstall.ID.ToString()));
            xmlNode.AppendChild(CreateNode(xmlDoc, "FILE_NAME", cInstall.FileName));
            xmlNode.AppendChild(CreateNode(xmlDoc, "SENSOR_NAME", cInstall.SensorName));
            xmlNode.AppendChild(CreateNode(xmlDoc, "STYLI_ID", cInstall.StyleID.ToString()));
            xmlNode.AppendChild(CreateNode(xmlDoc, "AUTO", cInstall.Auto.ToString()));
            xmlNode.AppendChild(CreateNode(xmlDoc, "CENTER_DEF", cInstall.CenterDef.ToString()));
            xmlNode.AppendChild(CreateNode(xmlDoc, "DIA", cInstall.Dia.ToString()));
            xmlNode.AppendChild(CreateNode(xmlDoc, "LENGTH", cInstall.Length.ToString()));
            xmlNode.AppendChild(CreateNode(xmlDoc, "BALLR", cInstall.Ballr.ToString()));
            xmlNode.AppendChild(CreateNode(xmlDoc, "FASHION", cInstall.Fashion.ToString()));

            // Numbers are written with ToString, which uses the current culture's format.
            xmlNode.AppendChild(CreateNode(xmlDoc, "DA", cInstall.DA.ToString()));
            xmlNode.AppendChild(CreateNode(xmlDoc, "DB", cInstall.DB.ToString()));
            xmlNode.AppendChild(CreateNode(xmlDoc, "CENTER_X", cInstall.CenterX.ToString()));
            xmlNode.AppendChild(CreateNode(xmlDoc, "CENTER_Y", cInstall.CenterY.ToString()));
            xmlNode.AppendChild(CreateNode(xmlDoc, "CENTER_Z", cInstall.CenterZ.ToString()));
            xmlNode.AppendChild(CreateNode(xmlDoc, "DATE", cInstall.Date));
            xmlNode.AppendChild(CreateNode(xmlDoc, "MARK", cInstall.Mark.ToString()));
            xmlNode.AppendChild(CreateNode(xmlDoc, "SPROBE_PARA", cInstall.SprobePAPR.ToString()));
            xmlNode.AppendChild(CreateNode(xmlDoc, "STAR_PARA_H", cInstall.StarPARAH.ToString()));
            xmlNode.AppendChild(CreateNode(xmlDoc, "STAR_PARA_W", cInstall.StarPARAW.ToString()));
            // Added as the last child of node. In SaveProbeListParameters, node is the document
            // root.
            node.AppendChild(xmlNode);
            return true;
        }

        /// <summary>
        /// 删除探头角度数据中选中的探头数据
        /// </summary>
        public bool DeleteTheProbe(string Name)
        {
            // An empty name gives false, and the file is not opened.
            if (string.IsNullOrEmpty(Name))
                return false;

            //获取路径
            string strPath = XMLPath + InstallResultName;
            // Built from non-empty fields, so this test only matters if they change.
            if (string.IsNullOrEmpty(strPath))
                return false;

            //获取XML文件
            if (cXMLFile.OpenDocument(strPath, true, "dataroot") < 0)
            {
                // Opened with the flag true, the same way SaveProbeListParameters opens it.
                return false;
            }

            //读取小节点信息
            XmlNodeList nodeList = null;
            // A failed node read gives false, and nothing is saved.
            if (cXMLFile.ReadNodes("/dataroot/INSTALL_RESULT", ref nodeList) < 0)
            {
                return false;
            }

            // Every record with a matching FILE_NAME is removed, not just the first.
            for (int i = 0; i < nodeList.Count; i++)
            {
                // Compared by exact, case-sensitive FILE_NAME text.
                if (nodeList[i].SelectSingleNode("FILE_NAME").InnerText == Name)
                    nodeList[i].ParentNode.RemoveChild(nodeList[i]);
            }

            // The save result is ignored, and true is returned even when nothing matched.
            cXMLFile.SaveDocument();
            return true;
        }

        /// <summary>
        /// 删除保存在xml文件夹下探头角度文件
        /// </summary>
        public bool DeleteProbeAngleFile(string FileName)
        {
            // An empty name gives false, and nothing is deleted.
            if (string.IsNullOrEmpty(FileName))
                return false;

            // Uses XMLPath, not TempFolderPath, so it never touches the assembly file of the same
            // name.
            string strPath = XMLPath + FileName + ".xml";
            if (string.IsNullOrEmpty(strPath))
                return false;

            // A negative code from DeleteDocument means failure.
            if (cXMLFile.DeleteDocument(strPath) < 0)
                return false;

            return true;
        }

        /// <summary>
        /// 创建节点
        /// </summary>
        public XmlElement CreateNode(XmlDocument xmlDoc, string FileName, string Value)
        {
            // Gives null for a null document or an empty name. Every caller here passes a fixed,
            // non-empty element name.
            if ((null == xmlDoc) || string.IsNullOrEmpty(FileName))
                return null;

            // FileName is used as the element name, and the element is created in xmlDoc but not
            // attached. Callers append it themselves.
            XmlElement xmlNode = xmlDoc.CreateElement(FileName);
            // Setting InnerText stores Value as text, so characters such as < and & are escaped
            // when the document is saved.
            xmlNode.InnerText = Value;
            return xmlNode;
        }
    }
}
