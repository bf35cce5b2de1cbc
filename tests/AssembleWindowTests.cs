/*
 * Drives the probe assembly window through its own controls and checks both what it shows and what
 * it writes to the program folder. Parts are chosen by setting the selected item of the part-list
 * combo. After each step the tests read back the chain list, the CAD stub's placed segments, the
 * saved-name combo and the files under TempFolder and sys. Every window opened through Open is
 * kept and disposed with the test class, before the base class's own disposal.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using AxCadShowLib;
using ProbeOperate.Model;
using ReDrawBaseControl;
using Xunit;

namespace ProbeOperate.Tests
{
    /// <summary>Jobs 1 to 6 and 9: the assembly window as Program.Main opens it.</summary>
    public class AssembleWindowTests : ProgramFolder
    {
        private readonly List<Form> opened = new List<Form>();

        private FormProbeAssemble Open()
        {
            FormProbeAssemble form = new FormProbeAssemble();
            form.Show();
            opened.Add(form);
            return form;
        }

        public override void Dispose()
        {
            opened.ForEach(f => f.Dispose());
            base.Dispose();
        }

        internal static List<string> PartList(Form form)
        {
            CustomComboBox combo = Get<CustomComboBox>(form, "CtrlComB_PartList");
            // Entries are read as shown text: the part name, two spaces, then the type, e.g.
            // "PH10M  Head".
            return combo.Items.Cast<object>().Select(combo.GetItemText).ToList();
        }

        internal static void Choose(Form form, string entry)
        {
            CustomComboBox combo = Get<CustomComboBox>(form, "CtrlComB_PartList");
            // First throws when no entry has that text, so choosing a part that isn't offered
            // fails at this call; the tests rely on the window reacting to the selection change.
            combo.SelectedItem = combo.Items.Cast<object>().First(item => combo.GetItemText(item) == entry);
        }

        private static List<string> Chain(Form form)
        {
            // The chain list holds DictionaryEntry items whose Value is the part name.
            return Get<ListBox>(form, "CtrlLB_SelectParts").Items.Cast<DictionaryEntry>().Select(e => (string)e.Value).ToList();
        }

        private static List<string> View(Form form)
        {
            return Get<AxCadShow>(form, "axCadShow1").Segments.ToList();
        }

        private static ComboBox NameBox(Form form)
        {
            return Get<ComboBox>(form, "CtrlComB_Name");
        }

        private static List<string> Saved(Form form)
        {
            return NameBox(form).Items.Cast<DictionaryEntry>().Select(e => (string)e.Value).ToList();
        }

        private static List<string> Save(Form form, string name, string answer = "OK")
        {
            NameBox(form).Text = name;
            // The returned list comes from Messages while the add button is clicked, with answer
            // as the reply, and the tests compare it with the message texts they expect from the
            // click.
            return Messages(() => Get<Button>(form, "CtrlBut_AddProbe").PerformClick(), answer);
        }

        private static void LoadProbe(Form form, string name)
        {
            // Saved names are listed in upper case, so callers pass "LASER" for a probe saved as
            // "laser".
            NameBox(form).SelectedItem = NameBox(form).Items.Cast<DictionaryEntry>().First(e => (string)e.Value == name);
        }

        [Fact]
        public void OpeningWritesTheLibraryAndListsTheHeadsThenClosing()
        {
            FormProbeAssemble form = Open();

            // Opening the window alone writes the 83-record library, and the part list then offers
            // 22 heads followed by the two add entries.
            Assert.Equal(83, LoadXml("TempFolder/XML/PROBE_INFO.xml").SelectNodes("/dataroot/PROBE_INFO").Count);
            List<string> parts = PartList(form);
            Assert.Equal(24, parts.Count);
            Assert.Equal("MCP  Head", parts[0]);
            Assert.All(parts.Take(22), p => Assert.EndsWith("  Head", p));
            Assert.Equal(new[] { "添加测针", "添加测头" }, parts.Skip(22));
            Assert.Equal("DEFAULT", NameBox(form).Text);
            Assert.Equal("新建测头", form.Text);

            form.Close();
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void ChoosingAPartDrawsItAfterTheChainAndListsThePartsThatFit()
        {
            FormProbeAssemble form = Open();
            Choose(form, "PH10M  Head");
            Choose(form, "PEM1x50-TO_AUTO  Body-Adaptor");

            Assert.Equal(new[] { "PH10M", "PEM1x50-TO_AUTO" }, Chain(form));
            // The head sits at the origin and the next part at z 117; after the adaptor, only the
            // 14 parts that fit it are offered.
            Assert.Equal(new[] { "ph10m-0  (0, 0, 0)", "pem1x50-to_auto-1  (0, 0, 117)" }, View(form));
            List<string> parts = PartList(form);
            Assert.Equal(14, parts.Count);
            Assert.Contains("LASER_AUTO  Module", parts);
            Assert.Contains("SP25M-TO_AG  Body", parts);
            Assert.Contains("TP7M-TO_M4  Module", parts);
            Assert.Contains("PAA1x32-TO_M8  Body-Adaptor", parts);
        }

        [Fact]
        public void RemovingAPartRemovesItAndEveryPartAfterIt()
        {
            FormProbeAssemble form = Open();
            Choose(form, "PH10M  Head");
            Choose(form, "PEM1x50-TO_AUTO  Body-Adaptor");
            Choose(form, "LASER_AUTO  Module");
            ListBox chain = Get<ListBox>(form, "CtrlLB_SelectParts");

            // Removing the part at index 1 also drops the module after it, and the adaptor is
            // offered again.
            chain.SelectedIndex = 1;
            Get<ToolStripMenuItem>(form, "Ctrl_TSMI_Del").PerformClick();
            Assert.Equal(new[] { "PH10M" }, Chain(form));
            Assert.Equal(new[] { "ph10m-0  (0, 0, 0)" }, View(form));
            Assert.Contains("PEM1x50-TO_AUTO  Body-Adaptor", PartList(form));

            chain.SelectedIndex = 0;
            // The private KeyDown handler is invoked directly with a Delete key event; removing
            // index 0 empties the chain and brings back all 24 start entries.
            typeof(FormProbeAssemble).GetMethod("CtrlLB_SelectParts_KeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(form, new object[] { chain, new KeyEventArgs(Keys.Delete) });
            Assert.Empty(Chain(form));
            Assert.Empty(View(form));
            Assert.Equal(24, PartList(form).Count);
        }

        [Fact]
        public void SavingWritesTheRecordTheAssemblyFileAndTheIniSection()
        {
            FormProbeAssemble form = Open();
            Choose(form, "PH10M  Head");
            Choose(form, "LASER_AUTO  Module");

            // The name is stored upper-cased as LASER, and as the first saved record it gets ID 1.
            Assert.Empty(Save(form, "laser"));

            XmlNode record = LoadXml("TempFolder/XML/INSTALL_RESULT.xml").SelectSingleNode("/dataroot/INSTALL_RESULT[FILE_NAME='LASER']");
            Assert.Equal("1", record["ID"].InnerText);
            Assert.Equal("LASER_AUTO", record["SENSOR_NAME"].InnerText);
            Assert.Equal("1", record["AUTO"].InnerText);
            Assert.Equal("-98", record["LENGTH"].InnerText);
            // Only the date part is compared, against today's date.
            Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), record["DATE"].InnerText.Substring(0, 10));
            XmlDocument assembly = LoadXml("TempFolder/LASER.xml");
            Assert.Equal("0,0,-177", assembly.SelectSingleNode("/ASSEMBLY/CONFIG/HOME-POSITION").InnerText);
            Assert.Equal("0,0,-79", assembly.SelectSingleNode("/ASSEMBLY/CONFIG/ROTATE-CENTER").InnerText);
            Assert.Equal("HeadPH10M", assembly.SelectSingleNode("/ASSEMBLY/CONFIG/CURRCONFIG0").InnerText);
            Assert.Equal("ModuleLASER_AUTO", assembly.SelectSingleNode("/ASSEMBLY/CONFIG/CURRCONFIG1").InnerText);
            Assert.Equal("PH10M.hsf", assembly.SelectSingleNode("/ASSEMBLY/SHANK/SHANK0/PATH").InnerText);
            Assert.Equal("1,0,0,0,0,1,0,0,0,0,1,-117,-60", assembly.SelectSingleNode("/ASSEMBLY/PROBE/PROBE0/MATRIX").InnerText);
            // The whole ini file is compared, so it must hold only the section written by this
            // save.
            Assert.Equal(new[] { "[LASER]", "ProbeHeadLen=196", "ProbeHeadRad=40", "ModuleHeadLen=60", "ModuleHeadRad=3.5",
                "dExtHeadLen=0", "dExtHeadRad=1", "dStlyHeadLen=0", "dStlyHeadRad=0.5" }, File.ReadAllLines(FilePath("sys/ProbeHead.ini")));
            Assert.Equal(new[] { "LASER" }, Saved(form));
            // A successful save lists the name and empties the chain for the next probe.
            Assert.Empty(Chain(form));
        }

        [Fact]
        public void SavingRefusesAnOpenChainAnIllegalNameAndOverwritesOnlyWhenAsked()
        {
            FormProbeAssemble form = Open();
            Choose(form, "PH10M  Head");
            // Checks run in this order: an unfinished chain is refused before the name is looked
            // at, and an empty name gives the same message as one with an illegal character. None
            // of these refusals writes the record file.
            Assert.Equal(new[] { "尚未装配完全" }, Save(form, "laser"));
            Choose(form, "LASER_AUTO  Module");
            Assert.Equal(new[] { "名字包含非法字符！" }, Save(form, "a/b"));
            Assert.Equal(new[] { "名字包含非法字符！" }, Save(form, ""));
            Assert.False(File.Exists(FilePath("TempFolder/XML/INSTALL_RESULT.xml")));

            Save(form, "laser");
            Choose(form, "PH10M  Head");
            Choose(form, "LASER_AUTO  Module");
            // Saving "Laser" over "LASER" counts as a duplicate, so names are compared after
            // upper-casing. Cancel keeps record ID 1, while OK replaces it with a single record of
            // ID 2.
            Assert.Equal(new[] { "名称重复，是否覆盖？" }, Save(form, "Laser", "Cancel"));
            Assert.Equal(new[] { "1" }, RecordIds("LASER"));
            Assert.Equal(new[] { "名称重复，是否覆盖？" }, Save(form, "Laser"));
            Assert.Equal(new[] { "2" }, RecordIds("LASER"));
        }

        private static IEnumerable<string> RecordIds(string name)
        {
            // Selects the ID of each record whose FILE_NAME equals name, going through the parent
            // axis.
            return LoadXml("TempFolder/XML/INSTALL_RESULT.xml").SelectNodes("//FILE_NAME[.='" + name + "']/../ID").Cast<XmlNode>().Select(n => n.InnerText);
        }

        [Fact]
        public void LoadingASavedProbeListsAndDrawsItsParts()
        {
            FormProbeAssemble form = Open();
            Choose(form, "PH10M  Head");
            Choose(form, "LASER_AUTO  Module");
            Save(form, "laser");

            LoadProbe(form, "LASER");

            Assert.Equal(new[] { "PH10M", "LASER_AUTO" }, Chain(form));
            Assert.Equal(new[] { "ph10m-0  (0, 0, 0)", "laser_auto-1  (0, 0, 117)" }, View(form));
            // After the loaded chain, which is complete, only the two add entries remain in the
            // part list.
            Assert.Equal(new[] { "添加测针", "添加测头" }, PartList(form));
        }

        [Fact]
        public void LoadingStopsAtAPartNoLongerInTheLibrary()
        {
            FormProbeAssemble form = Open();
            Choose(form, "PH10M  Head");
            Choose(form, "LASER_AUTO  Module");
            Save(form, "laser");
            // The module is removed from the library after saving, so loading finds PH10M but not
            // the module, shows one message and keeps PH10M in the chain.
            new CXMLOperate().DeleteTheProbePart("LASER_AUTO");

            Assert.Equal(new[] { "未找到装配的测头部件" }, Messages(() => LoadProbe(form, "LASER")));
            Assert.Equal(new[] { "PH10M" }, Chain(form));
        }

        [Fact]
        public void DeletingASavedProbeRemovesItsRecordAndFiles()
        {
            FormProbeAssemble form = Open();
            Choose(form, "PH10M  Head");
            Choose(form, "LASER_AUTO  Module");
            Save(form, "laser");
            Choose(form, "PH6M  Head");
            Choose(form, "LASER_AUTO  Module");
            Save(form, "other");
            // A second file named after the probe is created under TempFolder/XML, so the test can
            // see that deleting the probe removes it as well.
            File.WriteAllText(FilePath("TempFolder/XML/LASER.xml"), "<ANGLE/>");

            LoadProbe(form, "LASER");
            Get<Button>(form, "CtrlBut_DeleteProbe").PerformClick();

            // Only LASER's record and files go, while OTHER's record and assembly file remain.
            Assert.Equal(new[] { "OTHER" }, Saved(form));
            Assert.Equal(new[] { "OTHER" }, LoadXml("TempFolder/XML/INSTALL_RESULT.xml").SelectNodes("//FILE_NAME").Cast<XmlNode>().Select(n => n.InnerText));
            Assert.False(File.Exists(FilePath("TempFolder/LASER.xml")));
            Assert.False(File.Exists(FilePath("TempFolder/XML/LASER.xml")));
            Assert.True(File.Exists(FilePath("TempFolder/OTHER.xml")));
        }
    }
}
