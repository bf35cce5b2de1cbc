/*
 * These tests check CProbeAssembleOperate against the part library read from the
 * Machine/ProbeModule.xml copy that the base class lays down. Chain builds the same kind of
 * ListBox item collection the assembler takes, holding a DictionaryEntry for each part with the
 * part as key and its name as value. Transform reads the accumulated placement matrix for a
 * position in that chain. AddStyli writes two M2 stylus parts into the library, and any test whose
 * chain uses M2_30x1-To_M2 or M2_20x2 must call it first. The expected figures follow from the
 * library's part values.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using ProbeOperate.Model;
using Xunit;

namespace ProbeOperate.Tests
{
    /// <summary>The rules the jobs rest on: the chain transform, the figures of a saved probe, the names read back.</summary>
    public class ModelRuleTests : ProgramFolder
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so each test gets its own assembler over
        /// the freshly reset folder.
        /// </summary>
        private readonly CProbeAssembleOperate assemble = new CProbeAssembleOperate();

        private ListBox.ObjectCollection Chain(params string[] names)
        {
            ListBox.ObjectCollection chain = new ListBox().Items;
            foreach (string name in names)
            {
                CProbeInfomation part = null;
                // Every name must already exist in the library, or the helper fails the test here.
                Assert.True(assemble.cXMLOperate.ReadProbePartListParametersByName(name, ref part));
                chain.Add(new DictionaryEntry(part, part.Name));
            }
            return chain;
        }

        private double[] Transform(ListBox.ObjectCollection chain, int pos)
        {
            // The matrix is a 4x4 of 16 values, and the tests read the translation from elements
            // 12, 13 and 14.
            double[] matrix = new double[16];
            // A position of -1 covers the whole chain, while a smaller position covers less of it.
            assemble.Get_BeforeTrsfMatrix(ref matrix, pos, chain);
            return matrix;
        }

        private void AddStyli()
        {
            // The seeded library's highest ID is 304, so the new IDs 400 and 401 cannot collide
            // with existing parts.
            Assert.Equal(304, assemble.cXMLOperate.ReadProbeListMaxID());
            assemble.cXMLOperate.WriteOneProbePart(new CProbeInfomation("400", "6", "Styli_Exte", "M2_30x1-To_M2", "0", "-30", "1", "0", "0", "0", "0", "M2", "M2", "15", "255,255,255", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
            // The ball's END connector marks it as the last part of a chain, and its 2 later shows
            // up as the record's DIA.
            assemble.cXMLOperate.WriteOneProbePart(new CProbeInfomation("401", "7", "Styli_Ball", "M2_20x2", "0", "-20", "2", "0", "0", "0", "0", "M2", "END", "15", "255,255,255", "1,0,0,0,0,1,0,0,0,0,1,0", "0"));
        }

        [Fact]
        public void ChainTransformAddsEachLengthAndSkipsAnEndPartAfterAStarAdaptor()
        {
            ListBox.ObjectCollection chain = Chain("MH8", "TP20-TO_AG", "TP20_LF-TO_M2");
            double[] all = Transform(chain, -1);
            // Across the whole chain the parts add up to an offset of 5.7 in Y and -101.5 in Z.
            Assert.Equal(new[] { 0, 5.7, -101.5 }, new[] { all[12], all[13], all[14] });
            Assert.Equal(-63.5, Transform(chain, 1)[14]);
            // Even at position 0 the matrix stays homogeneous, with element 15 equal to 1.
            Assert.Equal(1.0, Transform(chain, 0)[15]);

            AddStyli();
            // The ball contributes -20, so the -7 that remains comes from the adaptor.
            Assert.Equal(-27, Transform(Chain("M2x7-TO_M3", "M2_20x2"), -1)[14]);
            // After a star adaptor the END ball is skipped, so only the adaptor's own -7.5
            // remains.
            Assert.Equal(-7.5, Transform(Chain("STAR_M2", "M2_20x2"), -1)[14]);
        }

        [Fact]
        public void SavedStylusProbeHasItsRecordFieldsIniFiguresAndPartNames()
        {
            AddStyli();
            // ProbeHeadRad is written beforehand, and the expected INI shows that saving keeps it
            // and adds the other keys after it.
            new Inspect_Model.CIniFile(FilePath("sys/ProbeHead.ini")).WriteIniFile("STYLUS", "ProbeHeadRad", "12");

            ListBox.ObjectCollection chain = Chain("MH8", "TP20-TO_AG", "TP20_LF-TO_M2", "M2_30x1-To_M2", "M2_20x2");
            assemble.SaveProbe("STYLUS", chain);

            XmlNode record = LoadXml("TempFolder/XML/INSTALL_RESULT.xml").SelectSingleNode("/dataroot/INSTALL_RESULT");
            // This is the first record, so ID is 1. STYLI_ID and DIA come from the ball written by
            // AddStyli. CENTER_DEF equals the 5.7 Y offset from the chain transform test.
            Assert.Equal(new[] { "1", "STYLUS", "TP20_LF-TO_M2", "401", "2", "5.7", "-108.5", "0" },
                new[] { "ID", "FILE_NAME", "SENSOR_NAME", "STYLI_ID", "DIA", "CENTER_DEF", "LENGTH", "AUTO" }.Select(f => record[f].InnerText));
            // dExtHeadLen and dStlyHeadLen are the magnitudes of the -30 and -20 lengths given to
            // the two styli.
            Assert.Equal(new[] { "[STYLUS]", "ProbeHeadRad=12", "ProbeHeadLen=106.5", "ModuleHeadLen=38", "ModuleHeadRad=3.5",
                "dExtHeadLen=30", "dExtHeadRad=1", "dStlyHeadLen=20", "dStlyHeadRad=1" }, File.ReadAllLines(FilePath("sys/ProbeHead.ini")));
            XmlDocument assembly = LoadXml("TempFolder/STYLUS.xml");
            // CURRCONFIG4 names the fifth part of the chain, the ball, as its type name joined to
            // its part name, followed by ";0".
            Assert.Equal("Styli_BallM2_20x2;0", assembly.SelectSingleNode("//CURRCONFIG4").InnerText);
            Assert.Equal("M2,-30,1", assembly.SelectSingleNode("//PROBE2/DEFINE").InnerText);
            Assert.Equal("M2,0,-20,2,0,0,;0", assembly.SelectSingleNode("//PROBE3/DEFINE").InnerText);

            List<string> names = null;
            Assert.True(assemble.cXMLOperate.ReadProbeNameListParameters("STYLUS", ref names));
            // The names come back in chain order.
            Assert.Equal(new[] { "MH8", "TP20-TO_AG", "TP20_LF-TO_M2", "M2_30x1-To_M2", "M2_20x2" }, names);

            string saved = File.ReadAllText(FilePath("TempFolder/STYLUS.xml"));
            assemble.SaveProbe("STYLUS", chain);
            // Saving the same chain again leaves the assembly file unchanged byte for byte.
            Assert.Equal(saved, File.ReadAllText(FilePath("TempFolder/STYLUS.xml")));
            // An empty chain writes no file and leaves no install record behind.
            assemble.SaveProbe("EMPTY", new ListBox().Items);
            Assert.False(File.Exists(FilePath("TempFolder/EMPTY.xml")));
            Assert.Null(assemble.cCInstallResult.Find("EMPTY"));
        }

        [Fact]
        public void ReplacingOrDeletingANameTakesEveryEntryWithIt()
        {
            CCInstallResultList records = new CCInstallResultList();
            records.Add(new CInstallResult { FileName = "A" });
            records.Add(new CInstallResult { FileName = "A" });
            // Adding with true replaces entries by name, and Count 1 shows that every earlier "A"
            // goes, not only the first one.
            records.Add(new CInstallResult { FileName = "A" }, true);
            Assert.Equal(1, records.Count);

            CProbeInfomationList parts = new CProbeInfomationList();
            parts.Add(new CProbeInfomation { Name = "H" });
            parts.Add(new CProbeInfomation { Name = "H" });
            // DeleteProbePart likewise removes every part with that name.
            parts.DeleteProbePart("H");
            Assert.Equal(0, parts.Count);
        }

        [Fact]
        public void PartNamesLoseTheirTypePrefixAndSegmentsAreNumbered()
        {
            string name = "Body-extensionPEL1x50-TO_M8";
            // The known type prefix is stripped and true is returned. A name without such a prefix
            // is left as it is and false is returned.
            Assert.True(CDataDefine.cProbePartType.RemoveContainsPart(ref name));
            Assert.Equal("PEL1x50-TO_M8", name);
            name = "HeadMyHead";
            Assert.True(CDataDefine.cProbePartType.RemoveContainsPart(ref name));
            Assert.Equal("MyHead", name);
            name = "PART";
            Assert.False(CDataDefine.cProbePartType.RemoveContainsPart(ref name));
            Assert.Equal("PART", name);

            string segment = null;
            // With true, the file name is lowercased, its extension dropped, and "-" plus the
            // index appended. A name without an extension yields an empty string.
            assemble.GetSegmentName(true, "PH10M.hsf", ref segment, null, 0);
            Assert.Equal("ph10m-0", segment);
            assemble.GetSegmentName(true, "PH10M", ref segment, null, 0);
            Assert.Equal("", segment);
            // With false, the name is kept as given and "-2" is appended.
            assemble.GetSegmentName(false, "测针", ref segment, null, 2);
            Assert.Equal("测针-2", segment);
        }
    }
}
