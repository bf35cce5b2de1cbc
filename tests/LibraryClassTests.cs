/*
 * These tests check the helper classes that the model reads and writes through: number parsing,
 * name checks, the INI file, the XML file wrapper and the language file. The ProgramFolder base
 * class empties the program folder before each test, so every file these tests touch starts out
 * missing. Each test then builds its files through the class under test and checks the text that
 * lands on disk.
 */
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Inspect_Model;
using XMLOperate;
using Xunit;

namespace ProbeOperate.Tests
{
    /// <summary>The classes the program's model reads and writes through: numbers, names, INI, XML and language files.</summary>
    public class LibraryClassTests : ProgramFolder
    {
        [Fact]
        public void NumbersParseAsWrittenAndNamesMustSuitAFile()
        {
            Assert.Equal(-72.7, CPubData.ToDouble((-72.7).ToString()));
            // Empty or non-numeric text yields 0 instead of throwing.
            Assert.Equal(0, CPubData.ToDouble(""));
            Assert.Equal(0, CPubData.ToDouble("abc"));
            Assert.Equal(7, CPubData.ToInt("7"));
            // A decimal string is not truncated to an int; ToInt treats it as unparsable and
            // returns 0.
            Assert.Equal(0, CPubData.ToInt("2.5"));
            // Letters, digits, underscores and hyphens pass, while an empty name, a colon or a
            // pipe fails.
            Assert.True(CPubData.CheckNameValid("PH10M_LASER-1"));
            Assert.False(CPubData.CheckNameValid(""));
            Assert.False(CPubData.CheckNameValid("A:B"));
            Assert.False(CPubData.CheckNameValid("A|B"));
        }

        [Fact]
        public void IniFileGivesDefaultsWhenMissingAndKeepsSectionsApart()
        {
            // The sys folder does not exist yet, so the first read can only come back with the
            // default.
            CIniFile ini = new CIniFile(Application.StartupPath + "\\sys\\ProbeHead.ini");
            Assert.Equal("-1", ini.ReadIniFile("A", "Len", "-1"));

            // Len in section A is written twice, and B is created between the two writes.
            ini.WriteIniFile("A", "Len", "1");
            ini.WriteIniFile("B", "Len", "2");
            ini.WriteIniFile("A", "Rad", "3");
            ini.WriteIniFile("A", "Len", "4");

            // The second write to Len replaces the value in place, ahead of Rad, rather than
            // appending a new line. A new key goes into its own section even after a later section
            // exists. The file holds no blank lines and no spaces around "=".
            Assert.Equal(new[] { "[A]", "Len=4", "Rad=3", "[B]", "Len=2" }, File.ReadAllLines(FilePath("sys/ProbeHead.ini")));
            Assert.Equal("2", ini.ReadIniFile("B", "Len", "-1"));
            // A key that exists only in another section, or a section that does not exist, both
            // give the default.
            Assert.Equal("-1", ini.ReadIniFile("B", "Rad", "-1"));
            Assert.Equal("-1", ini.ReadIniFile("C", "Len", "-1"));
        }

        [Fact]
        public void XmlFileCreatesOnlyWhenAskedAndDeletesOnlyWhatExists()
        {
            string path = Application.StartupPath + "\\TempFolder\\XML\\T.xml";
            IXMLFile file = new CXMLFile();
            XmlNodeList nodes = null;
            // Opening without the create flag and deleting a file that does not exist both signal
            // failure with a negative result.
            Assert.True(file.OpenDocument(path, false, "dataroot") < 0);
            Assert.True(file.DeleteDocument(path) < 0);

            Assert.True(file.OpenDocument(path, true, "dataroot") >= 0);
            // A freshly created document holds only the dataroot root, so ReadNodes reports no
            // match with a negative value rather than 0.
            Assert.True(file.ReadNodes("/dataroot/ITEM", ref nodes) < 0);
            file.GetXmlDocument().DocumentElement.AppendChild(file.GetXmlDocument().CreateElement("ITEM"));
            Assert.True(file.SaveDocument());

            Assert.True(file.OpenDocument(path, false, "dataroot") >= 0);
            // When nodes match, ReadNodes returns their count.
            Assert.Equal(1, file.ReadNodes("/dataroot/ITEM", ref nodes));
            // Reopening loads a new XmlDocument, so nodes read earlier stay tied to the old one.
            Assert.True(file.OpenDocument(path, true, "dataroot") >= 0);
            Assert.NotSame(nodes[0].OwnerDocument, file.GetXmlDocument());
            // DeleteDocument returns 0 when it removes an existing file.
            Assert.Equal(0, file.DeleteDocument(path));
            Assert.False(File.Exists(FilePath("TempFolder/XML/T.xml")));
        }

        [Fact]
        public void LanguageFileTranslatesByControlNameAndCollectsMissingTexts()
        {
            string path = FilePath("sys/Language.xml");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // Entries are looked up by their MODULE and KEY attributes, and the inner text is the
            // translation.
            File.WriteAllText(path, "<LANGUAGE><ITEM MODULE=\"F\" KEY=\"Lab1\">Probe</ITEM><ITEM MODULE=\"M\" KEY=\"K\">Hint</ITEM></LANGUAGE>");
            CLanguageInterface language = new CLanguageInterface(path);
            Form form = new Form { Text = "测头" };
            Label lab1 = new Label { Name = "Lab1", Text = "测头" };
            Label lab2 = new Label { Name = "Lab2", Text = "直径" };
            form.Controls.Add(new GroupBox { Name = "Box", Controls = { lab1, lab2 } });

            // Lab1 sits inside the GroupBox and is still translated, so nested controls are
            // searched. The form and Lab2 have no entry under module F, so they keep their texts.
            language.SetFormLanguage("F", form, new ToolTip(), false);
            Assert.Equal(new[] { "测头", "Probe", "直径" }, new[] { form.Text, lab1.Text, lab2.Text });
            Assert.Equal("Hint", language.GetFormToolTip("M", "K", "提示"));
            // A key with no entry returns the fallback text passed in.
            Assert.Equal("提示", language.GetFormToolTip("M", "Other", "提示"));

            string text = "长度";
            // With true, a key missing from the file is written to it with the current text, which
            // the next line checks by reading the file from disk.
            language.SetTextLanguage("M", "New", ref text, true);
            Assert.Equal("长度", new XmlDocument { InnerXml = File.ReadAllText(path) }.SelectSingleNode("//ITEM[@KEY='New']").InnerText);
        }
    }
}
