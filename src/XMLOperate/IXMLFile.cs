using System.Xml;

namespace XMLOperate
{
    /// <summary>
    /// XML文件操作接口
    /// </summary>
    public interface IXMLFile
    {
        /// <summary>
        /// 打开文件；文件不存在或不可读时，create为真则新建根节点为rootName的文档，否则返回负值
        /// </summary>
        int OpenDocument(string path, bool create, string rootName);

        /// <summary>
        /// 当前打开的文档
        /// </summary>
        XmlDocument GetXmlDocument();

        /// <summary>
        /// 按XPath读取节点，没有节点时返回负值
        /// </summary>
        int ReadNodes(string xpath, ref XmlNodeList nodes);

        /// <summary>
        /// 保存当前文档到其路径
        /// </summary>
        bool SaveDocument();

        /// <summary>
        /// 删除文件，不能删除时返回负值
        /// </summary>
        int DeleteDocument(string path);
    }
}
