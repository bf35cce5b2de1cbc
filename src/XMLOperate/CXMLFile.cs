/*
 * Wraps one XmlDocument together with the path given to OpenDocument, which SaveDocument later
 * writes back to, so OpenDocument must come first. OpenDocument returns 0 when the file loaded, 1
 * when a new document was built, and -1 when it failed.
 */
using System;
using System.IO;
using System.Xml;

namespace XMLOperate
{
    /// <summary>
    /// XML文件操作：每次打开都读入一个新的文档，调用者此前取得的节点仍属于原文档
    /// </summary>
    public class CXMLFile : IXMLFile
    {
        private XmlDocument xmlDoc = new XmlDocument();
        private string strPath = "";

        public int OpenDocument(string path, bool create, string rootName)
        {
            strPath = path;
            xmlDoc = new XmlDocument();
            try
            {
                xmlDoc.Load(path);
                return 0;
            }
            catch (Exception)
            {
                if (!create)
                { return -1; }
            }
            // A missing or unparsable file gets a fresh document with a UTF-8 declaration and the
            // root element, and it exists only in memory until SaveDocument runs.
            xmlDoc = new XmlDocument();
            xmlDoc.AppendChild(xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null));
            xmlDoc.AppendChild(xmlDoc.CreateElement(rootName));
            return 1;
        }

        public XmlDocument GetXmlDocument()
        {
            return xmlDoc;
        }

        public int ReadNodes(string xpath, ref XmlNodeList nodes)
        {
            nodes = xmlDoc.SelectNodes(xpath);
            // On -1, nodes is still assigned, as an empty list.
            if (null == nodes || nodes.Count == 0)
            { return -1; }
            return nodes.Count;
        }

        public bool SaveDocument()
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(strPath));
                xmlDoc.Save(strPath);
                return true;
            }
            catch (Exception)
            {
                // Any failure, including the empty path held before any open, comes back as false
                // rather than as an exception.
                return false;
            }
        }

        public int DeleteDocument(string path)
        {
            if (!File.Exists(path))
            { return -1; }
            try
            {
                File.Delete(path);
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }
    }
}
